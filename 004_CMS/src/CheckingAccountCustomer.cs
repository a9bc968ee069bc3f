/*
 * Models a checking-account customer, which adds a cheque type on top of the general customer
 * data. The cheque type is set in one of three ways: read from index 6 of a string array, asked
 * for at the console when a new customer is created, or asked for again when the customer is
 * modified. SaveData writes the record as one pipe-separated line with seven fields, and the
 * cheque type is the last of them.
 */
using System;
using System.IO;

namespace CMS
{
    /// <summary>
    /// Each number is what the user types at the cheque-type prompt, and it is also the value
    /// SaveData writes.
    /// </summary>
    enum CHECKINGCATEGORY
        {
            CASHCHEQUE = 1,
            TRAVELERSCHEQUE = 2
        };
    class CheckingAccountCustomer : Customer
    {
        /// <summary>
        /// The parameterless constructor leaves this at 0, which is not a defined member, so both
        /// switches fall to their default case until a type is chosen.
        /// </summary>
        private CHECKINGCATEGORY checkingCategory;
        public CheckingAccountCustomer()
        {
            AccountCategory = CUSTOMERCATEGORY.CHECKINGACCOUNT;
        }
        public CheckingAccountCustomer(string[] info) : base(info)
        {
            // Non-numeric text throws here. A number outside 1-2 is cast without error and is
            // later shown as an undefined cheque type.
            checkingCategory = (CHECKINGCATEGORY)Convert.ToInt32(info[6]);
        }


        public override void ShowCountSpecialMessage()
        {
            switch (checkingCategory)
            {
                case CHECKINGCATEGORY.CASHCHEQUE:
                    Console.WriteLine("现金支票客户");
                    break;
                case CHECKINGCATEGORY.TRAVELERSCHEQUE:
                    Console.WriteLine("旅行支票客户");
                    break;
                default:
                    Console.WriteLine("未定义支票客户");
                    break;
            }
        }
        public override Customer CreateNewCustomer()
        {
            Console.Clear();
            Console.WriteLine("创建新客户账号：");
            Console.WriteLine("当前客户账号：{0}", AccountNumber.ToString());
            // General data is gathered before the cheque type, so the prompts appear in that
            // order.
            GetGeneralInfo();
            checkingCategory = GetCheckingCategory();

            // Returns the same instance the method was called on, now filled in.
            return this;
        }
        public override void ModifySpecialInfo()
        {
            switch (checkingCategory)
            {
                case CHECKINGCATEGORY.CASHCHEQUE:
                    Console.WriteLine("客户当前支票类型：现金支票");
                    break;
                case CHECKINGCATEGORY.TRAVELERSCHEQUE:
                    Console.WriteLine("客户当前支票类型：旅行支票");
                    break;
                default:
                    Console.WriteLine("客户当前支票类型：未定义支票");
                    break;
            }
            // The current type is printed first, but the user must pick again because there is no
            // option to keep it.
            checkingCategory = GetCheckingCategory();
        }
        public override bool SaveData(StreamWriter sw)
        {
            bool ret = false;
            string SaveString = "";
            // Field order, for example for category 2, account 1001 and cheque type 1:
            // "2|1001|name|balance|address|phone|1".
            SaveString += Convert.ToInt32(AccountCategory).ToString() + "|";
            SaveString += AccountNumber.ToString() + "|";
            SaveString += Name.Trim() + "|";
            SaveString += balance.ToString() + "|";
            SaveString += Address.Trim() + "|";
            SaveString += Phone.ToString() +"|";
            SaveString += Convert.ToInt32(checkingCategory).ToString();
            // Both a null writer and any write exception give false. No exception reaches the
            // caller.
            if (sw != null)
            {
                try
                {
                    sw.WriteLine(SaveString.Trim());
                    ret = true;
                }
                catch (Exception)
                {
                    ret = false;
                }
            }
            else
            {
                ret = false;
            }
            return ret;
        }
        protected CHECKINGCATEGORY GetCheckingCategory()
        {
            // Repeats until 1 or 2 is entered. Non-numeric input throws inside the try and
            // restarts the loop, and any other number also loops again.
            while(true)
            try
            {
                Console.WriteLine("选择客户支票类型：");
                Console.WriteLine("\t1.现金支票");
                Console.WriteLine("\t2.旅行支票");
                Console.WriteLine();
                Console.Write("请选择(1-2)：");
                string str = Console.ReadLine();
                int i = Convert.ToInt32(str);
                if (i == 1)
                {
                    return CHECKINGCATEGORY.CASHCHEQUE;
                }
                if (i == 2)
                {
                    return CHECKINGCATEGORY.TRAVELERSCHEQUE;
                }
            }
            catch (Exception)
            {
                continue;
            }
        }
    }
}
