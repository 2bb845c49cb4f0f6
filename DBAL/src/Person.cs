/*
 * Holds one person record. Scalars carry contact, identity, pricing and credit values, single
 * references point at lookup records, and the many collections hold documents and rows that point
 * back at this person. Key scalars and their references are separate members that this class never
 * syncs. Every non-nullable value type reads 0 or false on a new instance, while the nullable ones
 * read null.
 */
namespace DBAL
{
    using System;
    using System.Collections.Generic;
    
    public partial class Person
    {
        public Person()
        {
            // Fifteen collections start as empty HashSets, so a new person can gain related rows
            // through Add straight away. Each setter may still replace or null a collection.
            this.ChequePayH = new HashSet<ChequePayH>();
            this.ChequeRecD = new HashSet<ChequeRecD>();
            this.ChequeRecH = new HashSet<ChequeRecH>();
            this.DeletedInvoicesH = new HashSet<DeletedInvoicesH>();
            this.EhDocH = new HashSet<EhDocH>();
            this.Estate = new HashSet<Estate>();
            this.Loan = new HashSet<Loan>();
            this.OrderDeliveryAddress = new HashSet<OrderDeliveryAddress>();
            this.OrderH = new HashSet<OrderH>();
            this.ProformaH = new HashSet<ProformaH>();
            this.WhDocHMarketerPercent = new HashSet<WhDocHMarketerPercent>();
            this.WhDocDEdited = new HashSet<WhDocDEdited>();
            this.WhDocHEdited = new HashSet<WhDocHEdited>();
            this.WhDocH = new HashSet<WhDocH>();
            this.WhDocD = new HashSet<WhDocD>();
        }
    
        /// <summary>
        /// RowID is int, the same type underlying OrderH.Person_ID (int?), so every key here fits
        /// there.
        /// </summary>
        public int RowID { get; set; }
        public Nullable<int> Branch_ID { get; set; }
        public byte Fix_PersonType_ID { get; set; }
        public Nullable<byte> PersonKind_ID { get; set; }
        public Nullable<int> PersonCategory_ID { get; set; }
        /// <summary>
        /// Fix_PersonType_ID and Fix_PersonRemainderType_ID are non-nullable bytes, so they read 0
        /// until set.
        /// </summary>
        public byte Fix_PersonRemainderType_ID { get; set; }
        public Nullable<int> DiscountGroupPerson_ID { get; set; }
        public string RowCode { get; set; }
        public string RowName { get; set; }
        public string PhoneNumber { get; set; }
        public string MobileNumber { get; set; }
        public string FaxNumber { get; set; }
        public string EconomicCode { get; set; }
        public string FatherName { get; set; }
        public string NationalCode { get; set; }
        public string BornLocation { get; set; }
        public string AccountNumber1 { get; set; }
        public string AccountNumber2 { get; set; }
        public string AccountNumber3 { get; set; }
        public string Postalcode { get; set; }
        public string RegistrationCode { get; set; }
        public string Email { get; set; }
        public string Adress { get; set; }
        /// <summary>
        /// FDate is a plain string with no format check. MDate is a DateTime?, and nothing here
        /// keeps the two in step.
        /// </summary>
        public string FDate { get; set; }
        public Nullable<System.DateTime> MDate { get; set; }
        /// <summary>
        /// RemainderTot is a non-nullable decimal that starts at 0m. IndebtednessRemanence is
        /// nullable and starts at null.
        /// </summary>
        public decimal RemainderTot { get; set; }
        /// <summary>
        /// IMG_1 reads null until set.
        /// </summary>
        public byte[] IMG_1 { get; set; }
        public Nullable<decimal> IndebtednessRemanence { get; set; }
        /// <summary>
        /// IsActive is bool, so a new Person is inactive until it is set to true.
        /// </summary>
        public bool IsActive { get; set; }
        public string RowDesc { get; set; }
        public Nullable<short> InsertedBy { get; set; }
        public Nullable<short> UpdatedBy { get; set; }
        public string FDateInsert { get; set; }
        public string FDateUpdate { get; set; }
        public string FTimeInsert { get; set; }
        public string FTimeUpdate { get; set; }
        public Nullable<System.DateTime> InsertServerDateTime { get; set; }
        public Nullable<System.DateTime> UpdateServerDateTime { get; set; }
        public Nullable<short> RowUpdateVersion { get; set; }
        public Nullable<System.Guid> UniqueIdentifierValue { get; set; }
        public string ConvertRowID { get; set; }
        public Nullable<byte> IsSend { get; set; }
        public string MobileForSMS { get; set; }
        public Nullable<long> Province_ID { get; set; }
        public Nullable<long> County_ID { get; set; }
        public Nullable<long> City_ID { get; set; }
        public Nullable<byte> Fix_MarketerPercentType_ID { get; set; }
        public Nullable<byte> Fix_MarketerPriceCriterionType_ID { get; set; }
        /// <summary>
        /// PercentPrice is decimal? and MarketerPercent is double?. Combining them needs an
        /// explicit cast, and a null on either side makes a lifted result null.
        /// </summary>
        public Nullable<decimal> PercentPrice { get; set; }
        public Nullable<double> MarketerPercent { get; set; }
        public Nullable<bool> AutomaticSettelAfterSale { get; set; }
        public Nullable<bool> AutomaticSettelAfterSaleReturn { get; set; }
        public string OnlinePassword { get; set; }
        public Nullable<bool> IsRegisteredOnline { get; set; }
        /// <summary>
        /// The birth date is split into bytes for day and month and a short for year. Nothing here
        /// checks the ranges, so BornMonth could hold 200.
        /// </summary>
        public Nullable<byte> BornDay { get; set; }
        public Nullable<byte> BornMonth { get; set; }
        public Nullable<short> BornYear { get; set; }
        /// <summary>
        /// The string City and the City1 reference of type City are distinct members. The reference
        /// cannot also be named City because a member already has that name.
        /// </summary>
        public string City { get; set; }
        public Nullable<byte> Fix_Sex_ID { get; set; }
        public Nullable<byte> Company_Type_ID { get; set; }
        /// <summary>
        /// CreditLimitPrice null is distinct from 0m. Code comparing a balance against it must
        /// handle the null case separately.
        /// </summary>
        public Nullable<decimal> CreditLimitPrice { get; set; }
        public Nullable<byte> Fix_CreditLimitActionType_ID { get; set; }
        public string FDateLastSMS_ForDebt { get; set; }
        public Nullable<System.DateTime> MDateLastSMS_ForDebt { get; set; }
        public Nullable<int> Reversion { get; set; }
        public Nullable<int> ServerRowID { get; set; }
        public Nullable<int> ClientRowID { get; set; }
        public string SubscriptionCode { get; set; }
        public string BankName1 { get; set; }
        public string BankName2 { get; set; }
        public string BankName3 { get; set; }
        public Nullable<bool> CreditSelling { get; set; }
    
        public virtual Branch Branch { get; set; }
        public virtual ICollection<ChequePayH> ChequePayH { get; set; }
        public virtual ICollection<ChequeRecD> ChequeRecD { get; set; }
        public virtual ICollection<ChequeRecH> ChequeRecH { get; set; }
        public virtual City City1 { get; set; }
        public virtual CompanyType CompanyType { get; set; }
        public virtual County County { get; set; }
        public virtual ICollection<DeletedInvoicesH> DeletedInvoicesH { get; set; }
        public virtual DiscountGroupPerson DiscountGroupPerson { get; set; }
        public virtual ICollection<EhDocH> EhDocH { get; set; }
        public virtual ICollection<Estate> Estate { get; set; }
        public virtual Fix_CreditLimitActionType Fix_CreditLimitActionType { get; set; }
        public virtual Fix_MarketerPercentType Fix_MarketerPercentType { get; set; }
        public virtual Fix_MarketerPriceCriterionType Fix_MarketerPriceCriterionType { get; set; }
        public virtual Fix_PersonRemainderType Fix_PersonRemainderType { get; set; }
        public virtual Fix_PersonType Fix_PersonType { get; set; }
        public virtual ICollection<Loan> Loan { get; set; }
        public virtual ICollection<OrderDeliveryAddress> OrderDeliveryAddress { get; set; }
        public virtual ICollection<OrderH> OrderH { get; set; }
        public virtual PersonCategory PersonCategory { get; set; }
        public virtual PersonKind PersonKind { get; set; }
        public virtual Province Province { get; set; }
        public virtual ICollection<ProformaH> ProformaH { get; set; }
        public virtual ICollection<WhDocHMarketerPercent> WhDocHMarketerPercent { get; set; }
        public virtual ICollection<WhDocDEdited> WhDocDEdited { get; set; }
        public virtual ICollection<WhDocHEdited> WhDocHEdited { get; set; }
        public virtual ICollection<WhDocH> WhDocH { get; set; }
        public virtual ICollection<WhDocD> WhDocD { get; set; }
    }
}
