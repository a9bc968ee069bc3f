using System;
using System.IO;

namespace CMS
{
    /// <summary>
    /// Base of the two account kinds: the general fields, their console input and the first six
    /// fields of a saved record.
    /// </summary>
    abstract class Customer
    {
        /// <summary>
        /// The number the next new customer gets; loading a record moves it past that record's
        /// number, so no number is given twice.
        /// </summary>
        static private int nextAccountNumber = 1;
        protected decimal balance;

        public CUSTOMERCATEGORY AccountCategory { get; set; }
        public int AccountNumber { get; private set; }
        public string Name { get; set; }
        public string Address { get; set; }
        public string Phone { get; set; }
        public decimal Balance
        {
            get
            {
                return balance;
            }
        }

        public Customer()
        {
            AccountNumber = nextAccountNumber++;
        }
        /// <summary>
        /// Reads the fields in the order SaveData writes them.
        /// </summary>
        public Customer(string[] info)
        {
            AccountCategory = (CUSTOMERCATEGORY)Convert.ToInt32(info[0]);
            AccountNumber = Convert.ToInt32(info[1]);
            Name = info[2];
            balance = Convert.ToDecimal(info[3]);
            Address = info[4];
            Phone = info[5];
            nextAccountNumber = Math.Max(nextAccountNumber, AccountNumber + 1);
        }

        public abstract Customer CreateNewCustomer();
        public abstract void ShowCountSpecialMessage();
        public abstract void ModifySpecialInfo();
        public abstract bool SaveData(StreamWriter sw);

        public void Modify()
        {
            GetGeneralInfo();
            ModifySpecialInfo();
        }
        /// <summary>
        /// A balance that is not a number is asked again.
        /// </summary>
        protected void GetGeneralInfo()
        {
            Console.Write("请输入客户姓名：");
            Name = Console.ReadLine();
            while (true)
            try
            {
                Console.Write("请输入账户余额：");
                balance = Convert.ToDecimal(Console.ReadLine());
                break;
            }
            catch (Exception)
            {
                continue;
            }
            Console.Write("请输入客户地址：");
            Address = Console.ReadLine();
            Console.Write("请输入客户电话：");
            Phone = Console.ReadLine();
        }
    }
}
