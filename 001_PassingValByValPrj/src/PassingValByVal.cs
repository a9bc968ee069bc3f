using System;
/*
 * 3.2.2 值参数
 */
namespace PassingValByValPrj
{
    class PassingValByVal
    {

        static void SquareIt(int x) // The parameter x is passed by value. 
        {
            // Squares only the local copy: with 5 passed in, x becomes 25 here while the caller's
            // n stays 5.
            x *= x;
            Console.WriteLine("方法内的x变量值为：{0}",x);
        }
      
        static void Main()
        {
            int n = 5;
            Console.WriteLine("调用方法前n的值为：{0}", n);
            SquareIt(n); // Passing a copy. 
            //The following line shows that the content of n was not changed by the method. 
            Console.WriteLine("调用方法后n的值为：{0}", n);
            
            Console.WriteLine("请按回车结束程序");
            // Keeps the console window open until Enter is pressed.
            Console.ReadLine();
        }
    }
}
