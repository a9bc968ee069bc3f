/*
 * Loads customers from a data file at start, then runs a console menu that creates, modifies,
 * deletes, searches and lists them in an in-memory list. Each line of the file is split on '|',
 * and its first field picks which account kind's constructor reads it. The customer constructors
 * that read a record move the shared account counter past every loaded number, so new customers
 * never reuse one. Changes stay only in the list until the exit choice rewrites the whole file in
 * list order and returns from Main.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace CMS
{
    class Program
    {
        /// <summary>
        /// Kept in the working directory, one record a line as SaveData writes it.
        /// </summary>
        const string DataFile = "customers.txt";
        /// <summary>
        /// Holds every customer of this run; the file is read into it once at start and written
        /// from it once at exit.
        /// </summary>
        static List<Customer> customers;

        static void Main()
        {
            customers = new List<Customer>();
            // Without the file the list starts empty, and numbering starts from the counter's
            // initial value.
            if (File.Exists(DataFile))
                foreach (string line in File.ReadAllLines(DataFile))
                {
                    string[] info = line.Split('|');
                    // Any category other than savings, including an unknown number, is loaded as a
                    // checking customer.
                    if ((CUSTOMERCATEGORY)Convert.ToInt32(info[0]) == CUSTOMERCATEGORY.SAVINGACCOUNT)
                        customers.Add(new SavingAccountCustomer(info));
                    else
                        customers.Add(new CheckingAccountCustomer(info));
                }

            while (true)
            {
                Console.WriteLine();
                Console.WriteLine("客户管理系统：");
                Console.WriteLine("\t1.新建客户");
                Console.WriteLine("\t2.修改客户");
                Console.WriteLine("\t3.删除客户");
                Console.WriteLine("\t4.按电话查询客户");
                Console.WriteLine("\t5.按账号查询客户");
                Console.WriteLine("\t6.显示所有客户");
                Console.WriteLine("\t7.退出");
                Console.WriteLine();
                Console.Write("请选择(1-7)：");
                Customer c;
                // The menu numbers its choices 1 to 7; anything else, including the 0 ReadNumber
                // gives for text, falls to default and the loop prints the menu again.
                switch ((STATUS)ReadNumber())
                {
                    case STATUS.NEW:
                        Console.WriteLine("选择客户类型：");
                        Console.WriteLine("\t1.储蓄账户");
                        Console.WriteLine("\t2.支票账户");
                        Console.WriteLine();
                        Console.Write("请选择(1-2)：");
                        switch ((CUSTOMERCATEGORY)ReadNumber())
                        {
                            case CUSTOMERCATEGORY.SAVINGACCOUNT:
                                // The list gets whatever CreateNewCustomer returns; the object it
                                // is called on has already drawn a number from the counter in the
                                // base constructor.
                                customers.Add(new SavingAccountCustomer().CreateNewCustomer());
                                break;
                            case CUSTOMERCATEGORY.CHECKINGACCOUNT:
                                customers.Add(new CheckingAccountCustomer().CreateNewCustomer());
                                break;
                            default:
                                Console.WriteLine("选择错误");
                                break;
                        }
                        break;
                    case STATUS.MODIFY:
                        c = FindByAccountNumber();
                        if (c != null)
                        {
                            Show(c);
                            // Show first prints the current values; Modify then asks for the
                            // general fields again and then for the kind's own fields.
                            c.Modify();
                        }
                        break;
                    case STATUS.DELETE:
                        c = FindByAccountNumber();
                        if (c != null)
                        {
                            customers.Remove(c);
                            // c still refers to the removed object, so its number can be printed
                            // after removal.
                            Console.WriteLine("已删除客户：{0}", c.AccountNumber);
                        }
                        break;
                    case STATUS.DISPLAYPHONE:
                        Console.Write("请输入客户电话：");
                        string phone = Console.ReadLine();
                        // Several customers may share one phone, and all of them are shown; the
                        // match is exact text, so "111 " does not match "111".
                        List<Customer> found = customers.FindAll(x => x.Phone == phone);
                        if (found.Count == 0)
                            Console.WriteLine("没有此电话的客户");
                        found.ForEach(Show);
                        break;
                    case STATUS.DISPLAYCOUNTNUMBER:
                        c = FindByAccountNumber();
                        if (c != null)
                            Show(c);
                        break;
                    case STATUS.DISPLAYALL:
                        customers.ForEach(Show);
                        break;
                    case STATUS.EXIT:
                        // The writer replaces any existing file, so the file ends up holding
                        // exactly the customers left in the list, one record a line.
                        using (StreamWriter sw = new StreamWriter(DataFile))
                            foreach (Customer customer in customers)
                                customer.SaveData(sw);
                        return;
                    default:
                        Console.WriteLine("选择错误，请输入1-7");
                        break;
                }
            }
        }

        /// <summary>
        /// Input that is not a number reads as 0, which no menu uses.
        /// </summary>
        static int ReadNumber()
        {
            // Convert.ToInt32 turns a null line (end of input) into 0; text or a number too large
            // for an int throws and also becomes 0.
            try
            {
                return Convert.ToInt32(Console.ReadLine());
            }
            catch (Exception)
            {
                return 0;
            }
        }

        static Customer FindByAccountNumber()
        {
            Console.Write("请输入客户账号：");
            string number = Console.ReadLine();
            // The typed text is compared with the number's string form: "5002" finds account 5002,
            // but "05002" or " 5002" finds nothing.
            Customer c = customers.Find(x => x.AccountNumber.ToString() == number);
            if (c == null)
                Console.WriteLine("没有此账号的客户");
            return c;
        }

        /// <summary>
        /// Prints the general fields, then lets the account kind add its own lines.
        /// </summary>
        static void Show(Customer c)
        {
            Console.WriteLine();
            Console.WriteLine("客户账号：{0}", c.AccountNumber);
            Console.WriteLine("客户姓名：{0}", c.Name);
            Console.WriteLine("账户余额：{0}", c.Balance);
            Console.WriteLine("客户地址：{0}", c.Address);
            Console.WriteLine("客户电话：{0}", c.Phone);
            c.ShowCountSpecialMessage();
        }
    }
}
