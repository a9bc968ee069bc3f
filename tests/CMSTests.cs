/*
 * Drives the customer program's Main through Run.Main with scripted console input, in a fresh
 * working directory seeded with data file lines, and then checks what it printed and the file it
 * saved. Every script ends with choice 7, because only that choice returns from Main and writes
 * the file the tests read back. Records are category|number|name|balance|address|phone, and the
 * checking kind adds a seventh field.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

namespace Tests
{
    public class CMSTests
    {
        const string SavingRecord = "1|5001|张三|100|武汉|111";
        const string CheckingRecord = "2|5002|李四|200|北京|222|1";

        /// <summary>Starts the customer program in a new working directory that holds the given data file lines.</summary>
        static string Start(string input, out string[] saved, params string[] records)
        {
            string start = Environment.CurrentDirectory;
            // A random temporary folder keeps each test's data file apart from the others and from
            // the repository.
            string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(dir);
            Environment.CurrentDirectory = dir;
            try
            {
                if (records.Length > 0)
                    File.WriteAllLines("customers.txt", records);
                // Newlines become the platform's, so each scripted answer is read by a separate
                // ReadLine.
                string output = Run.Main("CMS.Program, CMS", input.Replace("\n", Environment.NewLine));
                saved = File.ReadAllLines("customers.txt");
                return output;
            }
            finally
            {
                // The working directory is moved back before the folder is deleted, so the
                // deletion does not target the current directory.
                Environment.CurrentDirectory = start;
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void NewOfEachKindGetsNumbersPastTheLoadedOnesAndIsShownAndSaved()
        {
            string[] saved;
            // After each phone answer one more line answers the kind's own question; then 6 lists
            // everyone and 7 saves and exits.
            string output = Start("1\n1\n王五\n300\n上海\n333\n1\n2\n赵六\n400\n广州\n444\n2\n6\n7\n", out saved,
                "1|90001|张三|100|武汉|111");

            int[] numbers = Regex.Matches(output, "当前客户账号：(\\d+)").Cast<Match>().Select(m => int.Parse(m.Groups[1].Value)).ToArray();
            Assert.Equal(2, numbers.Length);
            Assert.True(numbers[0] > 90001 && numbers[1] > numbers[0]);
            Assert.Contains("客户姓名：王五", output);
            Assert.Contains("储蓄账号客户，月利率为：1.00%", output);
            Assert.Contains("客户姓名：赵六", output);
            Assert.Contains("旅行支票客户", output);
            Assert.Equal(new[] { "1|90001|张三|100|武汉|111", "1|" + numbers[0] + "|王五|300|上海|333", "2|" + numbers[1] + "|赵六|400|广州|444|2" }, saved);
        }

        [Fact]
        public void ModifyShowsTheCustomerAndAsksAgainUntilTheBalanceIsANumber()
        {
            string[] saved;
            // "abc" is not a number, so the balance is asked again and 400 is taken; the final 2
            // changes the check field from 1 to 2.
            string output = Start("2\n5002\n赵六\nabc\n400\n广州\n444\n2\n7\n", out saved, SavingRecord, CheckingRecord);

            Assert.Contains("客户姓名：李四", output);
            Assert.Contains("客户当前支票类型：现金支票", output);
            Assert.Equal(new[] { SavingRecord, "2|5002|赵六|400|广州|444|2" }, saved);
        }

        [Fact]
        public void DeleteRemovesOnlyThatCustomer()
        {
            string[] saved;
            Start("3\n5001\n7\n", out saved, SavingRecord, CheckingRecord);

            Assert.Equal(new[] { CheckingRecord }, saved);
        }

        [Fact]
        public void DisplayPhoneShowsEveryCustomerWithThatPhone()
        {
            string[] saved;
            string output = Start("4\n111\n7\n", out saved, SavingRecord, CheckingRecord, "2|5003|王五|300|上海|111|2");

            Assert.Contains("客户姓名：张三", output);
            Assert.Contains("客户姓名：王五", output);
            Assert.DoesNotContain("李四", output);
        }

        [Fact]
        public void DisplayCountNumberShowsThatCustomer()
        {
            string[] saved;
            string output = Start("5\n5002\n7\n", out saved, SavingRecord, CheckingRecord);

            // The expected block is rebuilt with the platform newline so it matches Show's
            // consecutive WriteLine output anywhere.
            Assert.Contains("客户账号：5002\r\n客户姓名：李四\r\n账户余额：200\r\n客户地址：北京\r\n客户电话：222\r\n现金支票客户".Replace("\r\n", Environment.NewLine), output);
            Assert.DoesNotContain("张三", output);
        }

        [Fact]
        public void ExitSavesWhatTheNextStartLoadsWithEachKindsOwnField()
        {
            string[] saved;
            // Listing and exiting without changes must write back exactly the loaded lines,
            // showing save and load agree on both formats.
            string output = Start("6\n7\n", out saved, SavingRecord, CheckingRecord);

            Assert.Contains("储蓄账号客户", output);
            Assert.Contains("现金支票客户", output);
            Assert.Equal(new[] { SavingRecord, CheckingRecord }, saved);
        }

        [Fact]
        public void WrongChoicesAndUnknownAccountsShowAMessageAndTheMenuAgain()
        {
            string[] saved;
            // Trace: 9 and x are wrong menu choices (two messages); 1 then 3 is a wrong kind; 5, 2
            // and 3 each meet an unknown account; 4 meets an unknown phone; the menu prompt
            // appears eight times, the last before 7.
            string output = Start("9\nx\n1\n3\n5\n999\n2\nx\n3\n999\n4\n999\n7\n", out saved, SavingRecord);

            Assert.Equal(2, Regex.Matches(output, "选择错误，请输入1-7").Count);
            Assert.Contains("选择错误" + Environment.NewLine, output);
            Assert.Equal(3, Regex.Matches(output, "没有此账号的客户").Count);
            Assert.Contains("没有此电话的客户", output);
            Assert.Equal(8, Regex.Matches(output, "请选择\\(1-7\\)").Count);
            Assert.Equal(new[] { SavingRecord }, saved);
        }
    }
}
