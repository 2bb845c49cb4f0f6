/*
 * Holds a supplier's code, name, CEO name, type fields, contact details, activity text and active
 * flag, plus the insert and update fields also found on SimpleDoc and Treasury. Contact details
 * come in three sets: a general one, one suffixed Factory and one suffixed SalesOffice. Each set
 * has a postal code, phone, fax and email, and the last two sets add a free-text field named after
 * the place. The class has no navigation properties and no Branch_ID.
 */
namespace DBAL
{
    using System;
    
    public class Supplier
    {
        public int RowID { get; set; }
        public string RowCode { get; set; }
        public string RowName { get; set; }
        public string RowNameCEO { get; set; }
        public string CompanyType { get; set; }
        public string PersonType { get; set; }
        public string ActivityType { get; set; }
        public string PostalCode { get; set; }
        public string PhoneNumber { get; set; }
        public string FaxNumber { get; set; }
        public string Email { get; set; }
        public string History { get; set; }
        public string CentralOffice { get; set; }
        public string FieldOfActivity { get; set; }
        /// <summary>
        /// IsActive is a plain bool and is false on a new object, so a supplier created in code
        /// starts inactive unless it is set.
        /// </summary>
        public bool IsActive { get; set; }
        public string RowDesc { get; set; }
        public Nullable<short> InsertedBy { get; set; }
        public Nullable<short> UpdatedBy { get; set; }
        public string FDateInsert { get; set; }
        public string FDateUpdate { get; set; }
        public string FTimeInsert { get; set; }
        public string FTimeUpdate { get; set; }
        /// <summary>
        /// These nullable server date-times are separate from the FDate and FTime strings above,
        /// and nothing in this class keeps the two in step.
        /// </summary>
        public Nullable<System.DateTime> InsertServerDateTime { get; set; }
        public Nullable<System.DateTime> UpdateServerDateTime { get; set; }
        public Nullable<short> RowUpdateVersion { get; set; }
        public Nullable<System.Guid> UniqueIdentifierValue { get; set; }
        public Nullable<byte> IsSend { get; set; }
        public string PostalCodeFactory { get; set; }
        public string PhoneNumberFactory { get; set; }
        public string FaxNumberFactory { get; set; }
        public string EmailFactory { get; set; }
        public string Factory { get; set; }
        public string PostalCodeSalesOffice { get; set; }
        public string PhoneNumberSalesOffice { get; set; }
        public string FaxNumberSalesOffice { get; set; }
        public string EmailSalesOffice { get; set; }
        public string SalesOffice { get; set; }
    }
}
