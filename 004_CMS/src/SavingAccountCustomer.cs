/*
 * Models a savings-account customer. Every savings customer shares one static interest rate, which
 * starts at 0.01 and is shown as a percentage. There is no savings-specific field, so modifying
 * special info does nothing, and SaveData writes only the six general fields as one pipe-separated
 * line.
 */
using System;
using System.IO;

namespace CMS
{
    class SavingAccountCustomer :Customer
    {
        /// <summary>
        /// Static, so changing it through InterestRate affects every savings customer at once. The
        /// setter does no range check.
        /// </summary>
        static private decimal interestRate = 0.01M;
        public SavingAccountCustomer()
        {
            AccountCategory = CUSTOMERCATEGORY.SAVINGACCOUNT;
        }
        /// <summary>
        /// There is no savings-specific field to read from the array.
        /// </summary>
        public SavingAccountCustomer(string[] info):base(info)
        {
        }
        static public decimal InterestRate
        {
            set
            {
                interestRate = value;
            }
            get
            {
                return interestRate;
            }
        }
        public override Customer CreateNewCustomer()
        {
            Console.Clear();
            Console.WriteLine("创建新客户账号：");
            Console.WriteLine("当前客户账号：{0}", AccountNumber.ToString());
            GetGeneralInfo();

            return this;
        }
        public override void ShowCountSpecialMessage()
        {
            // The "0.00%" format multiplies by 100, so the rate 0.01 prints as "1.00%".
            Console.WriteLine("储蓄账号客户，月利率为：{0}", String.Format("{0:0.00%}", interestRate));
        }
        /// <summary>
        /// Left empty because there is nothing savings-specific to edit.
        /// </summary>
        public override void ModifySpecialInfo()
        { }
        public override bool SaveData(StreamWriter sw)
        {
            bool ret = false;
            string SaveString = "";
            SaveString += Convert.ToInt32(AccountCategory).ToString() + "|";
            SaveString += AccountNumber.ToString() + "|";
            SaveString += Name.Trim() + "|";
            SaveString += balance.ToString() + "|";
            SaveString += Address.Trim() + "|";
            // Phone is the last field and has no trailing pipe. That gives six fields, against
            // seven for checking records.
            SaveString += Phone.ToString();
            // A null writer or a failed write returns false instead of throwing.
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
    }
}
