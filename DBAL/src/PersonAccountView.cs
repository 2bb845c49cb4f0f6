/*
 * A flat read shape with no constructor and no references. It pairs a person's contact fields with
 * a nullable Remainder, a person type and category, and a FinancialYear_ID.
 */
namespace DBAL
{
    using System;
    
    public partial class PersonAccountView
    {
        public string Name { get; set; }
        public string Code { get; set; }
        public string Mobile { get; set; }
        public string Phone { get; set; }
        public string NationalCode { get; set; }
        public string AccountNumber1 { get; set; }
        public string AccountNumber2 { get; set; }
        public string AccountNumber3 { get; set; }
        public string Address { get; set; }
        public string MobileForSMS { get; set; }
        public string FatherName { get; set; }
        public string EconomicCode { get; set; }
        public Nullable<decimal> Remainder { get; set; }
        public int @int { get; set; }
        /// <summary>
        /// PersonID and FinancialYear_ID are non-nullable, so they read 0 when unset.
        /// </summary>
        public int PersonID { get; set; }
        public string LastSmsDate { get; set; }
        public Nullable<System.DateTime> LastSmsDateTime { get; set; }
        public byte Fix_PersonType_ID { get; set; }
        public string PersonType { get; set; }
        public string PersonCategory { get; set; }
        public short FinancialYear_ID { get; set; }
    }
}
