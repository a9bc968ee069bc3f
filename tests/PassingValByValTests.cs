/*
 * Runs the program's Main with one Enter as input and checks that n is still 5 after the method
 * squared its copy to 25.
 */
using System;
using Xunit;

namespace Tests
{
    public class PassingValByValTests
    {
        [Fact]
        public void MainSquaresTheCopyAndLeavesTheCallersValue()
        {
            string output = Run.Main("PassingValByValPrj.PassingValByVal, PassingValByValPrj", Environment.NewLine);

            Assert.Equal(new[] { "调用方法前n的值为：5", "方法内的x变量值为：25", "调用方法后n的值为：5", "请按回车结束程序" },
                output.Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries));
        }
    }
}
