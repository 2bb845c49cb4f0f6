/*
 * Holds one person row for reporting and has no logic. Branch, PersonCategory, kinds and location
 * are text rather than keys. The birth date is split into nullable BornDay, BornMonth and
 * BornYear, so any part can be missing on its own. Marketer settings repeat the fields of
 * Marketer, but MarketerPercent is nullable here.
 */
using System;

namespace Melrefen
{
    /// <summary>
    /// Declared internal, so only code in the same assembly can use it, and no public member of a
    /// public type can return or accept it.
    /// </summary>
    internal class PersonsReport
    {
        public int RowID { get; set; }
        public string Branch { get; set; }
        /// <summary>
        /// حقوقی/حقیقی
        /// </summary>
        public string Fix_PersonType { get; set; }
        public string PersonKind { get; set; }
        /// <summary>
        /// دسته بندی شخص
        /// </summary>
        public string PersonCategory { get; set; }
        /// <summary>
        /// بدهکار/بستانکار
        /// </summary>
        public string Fix_PersonRemainderType { get; set; }
        public string DiscountGroupPerson { get; set; }
        public string RowCode { get; set; }
        public string RowName { get; set; }
        public string PhoneNumber { get; set; }
        public string MobileNumber { get; set; }
        public string FaxNumber { get; set; }
        public string EconomicCode { get; set; }
        public string FatherName { get; set; }
        public string NationalCode { get; set; }
        public string BornLocation { get; set; }
        /// <summary>
        /// شماره حساب 1
        /// </summary>
        public string AccountNumber1 { get; set; }
        public string AccountNumber2 { get; set; }
        public string AccountNumber3 { get; set; }
        public string Postalcode { get; set; }
        public string RegistrationCode { get; set; }
        public string Email { get; set; }
        public string Adress { get; set; }
        /// <summary>
        /// RemainderTot is a decimal while IndebtednessRemanence below is a double. Copying between
        /// them needs an explicit cast and can lose precision or throw on out-of-range values.
        /// </summary>
        public decimal RemainderTot { get; set; }
        /// <summary>
        /// Indebtedness - بدهکار
        ///  Remanence - مانده
        /// </summary>
        public double IndebtednessRemanence { get; set; }
        public bool IsActive { get; set; }
        public string RowDesc { get; set; }
        public string MobileForSMS { get; set; }
        public string Province { get; set; }
        public string County { get; set; }
        public string City { get; set; }
        public string Fix_MarketerPercentType { get; set; }
        public string Fix_MarketerPriceCriterionType { get; set; }
        /// <summary>
        /// PercentPrice is a non-nullable double and reads 0 until set, while the MarketerPercent
        /// beside it can be null.
        /// </summary>
        public double PercentPrice { get; set; }
        public Nullable<double> MarketerPercent { get; set; }
        /// <summary>
        /// The byte type caps day and month at 255 and the short caps year at 32767. No range check
        /// is made, so a day of 40 is accepted.
        /// </summary>
        public Nullable<byte> BornDay { get; set; }
        public Nullable<byte> BornMonth { get; set; }
        public Nullable<short> BornYear { get; set; }
    }
}
