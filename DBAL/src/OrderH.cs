/*
 * Holds one order header as a mutable object. Scalar properties carry stored values, single
 * references point at related records, and collections hold the records that point back at this
 * order. A scalar key such as Person_ID and its matching reference such as Person are separate
 * members, and nothing here keeps them in step, so code that sets one has to set or reload the
 * other. The class is partial, so more members can be declared in another file.
 */
namespace DBAL
{
    using System;
    using System.Collections.Generic;
    
    public partial class OrderH
    {
        public OrderH()
        {
            // Each collection starts as an empty HashSet, so a new order can take child rows
            // through Add at once. A setter can still replace a collection, even with null. A
            // HashSet skips any item that the element type's Equals and GetHashCode treat as
            // already present.
            this.OrderD = new HashSet<OrderD>();
            this.OrderHInvoiceDecrease = new HashSet<OrderHInvoiceDecrease>();
            this.OrderHInvoiceIncrease = new HashSet<OrderHInvoiceIncrease>();
            this.WhDocHEdited = new HashSet<WhDocHEdited>();
            this.WhDocH = new HashSet<WhDocH>();
        }
    
        public long RowID { get; set; }
        public Nullable<int> Branch_ID { get; set; }
        /// <summary>
        /// This property is non-nullable, so a new order reads 0 here until it is set. Branch_ID
        /// and Person_ID read null instead.
        /// </summary>
        public short FinancialYear_ID { get; set; }
        public byte Fix_RecordStatusType_ID { get; set; }
        public Nullable<byte> Fix_DiscountType_ID { get; set; }
        public Nullable<int> Person_ID { get; set; }
        public long DocNo { get; set; }
        /// <summary>
        /// Dates held as strings get no format or range check from this class. These include FDate,
        /// ExpirationDate and FDateInsert. Only MDate and the server date-time members are typed
        /// DateTime?.
        /// </summary>
        public string FDate { get; set; }
        public Nullable<System.DateTime> MDate { get; set; }
        /// <summary>
        /// Percents are double and amounts are decimal, and C# has no implicit conversion between
        /// the two. So code that combines them needs a cast. For example, (decimal)10.0 / 100 *
        /// 200m gives 20m.
        /// </summary>
        public Nullable<double> DiscountPercent { get; set; }
        public Nullable<decimal> DiscountPrice { get; set; }
        public Nullable<double> TaxPercent { get; set; }
        public Nullable<decimal> TaxPrice { get; set; }
        /// <summary>
        /// Lifted operators on decimal? return null when either side is null. So TotalPrice null
        /// plus ShippingCost 5m gives null, not 5m, unless the null is first replaced, for example
        /// with ?? 0.
        /// </summary>
        public Nullable<decimal> TotalPrice { get; set; }
        public Nullable<decimal> QuantityInUnitPrice { get; set; }
        public Nullable<decimal> TotalDiscountPriceItems { get; set; }
        public Nullable<decimal> TotalTaxPriceItems { get; set; }
        public Nullable<decimal> TotalIncreasePrice { get; set; }
        public Nullable<decimal> TotalDecreasePrice { get; set; }
        public Nullable<decimal> ShippingCost { get; set; }
        public Nullable<decimal> PayablePrice { get; set; }
        public string ReferenceValue { get; set; }
        public bool DefinedBySystem { get; set; }
        public Nullable<bool> IsOnlineOrder { get; set; }
        public string Conditions { get; set; }
        public string ExpirationDays { get; set; }
        public string ExpirationDate { get; set; }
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
        /// <summary>
        /// IsSend is byte?, not bool?, so it can hold null or any of 256 values. This class gives
        /// none of them a meaning.
        /// </summary>
        public Nullable<byte> IsSend { get; set; }
        public Nullable<long> OrderDeliveryAddress_ID { get; set; }
        public Nullable<byte> Fix_OrderPaymentMethod_ID { get; set; }
        public string DepositTrackingNumber { get; set; }
        public Nullable<decimal> DepositAmount { get; set; }
        /// <summary>
        /// The deposit moment is split into separate string parts, from year down to minute.
        /// Nothing here checks that they form a valid date or time.
        /// </summary>
        public string DepositYear { get; set; }
        public string DepositMonth { get; set; }
        public string DepositDay { get; set; }
        public string DepositHour { get; set; }
        public string DepositMinute { get; set; }
        public string DepositLastFourDigitsOfCreditCard { get; set; }
        public string PaymentConfirmationFDate { get; set; }
        public string PaymentConfirmationFtime { get; set; }
        public Nullable<decimal> PaymentConfirmationAmount { get; set; }
        public Nullable<int> PaymentConfirmationBankAccount_ID { get; set; }
        public Nullable<int> PaymentConfirmationCoffer_ID { get; set; }
        public Nullable<byte> Fix_OrderPaymentConfirmationStatus_ID { get; set; }
        public Nullable<byte> Fix_OrderDeliveryStatus_ID { get; set; }
        public Nullable<bool> IsWebUserCanEditRecord { get; set; }
        public Nullable<bool> IsWebUserCanSeeRecord { get; set; }
        public Nullable<int> DepositBankAccount_ID { get; set; }
    
        /// <summary>
        /// BankAccount and BankAccount1 have the same type. This class does not tie either one to
        /// DepositBankAccount_ID or PaymentConfirmationBankAccount_ID.
        /// </summary>
        public virtual BankAccount BankAccount { get; set; }
        public virtual BankAccount BankAccount1 { get; set; }
        public virtual Branch Branch { get; set; }
        public virtual Coffer Coffer { get; set; }
        public virtual FinancialYear FinancialYear { get; set; }
        public virtual Fix_DiscountType Fix_DiscountType { get; set; }
        public virtual Fix_OrderDeliveryStatus Fix_OrderDeliveryStatus { get; set; }
        public virtual Fix_OrderPaymentConfirmationStatus Fix_OrderPaymentConfirmationStatus { get; set; }
        public virtual Fix_OrderPaymentMethod Fix_OrderPaymentMethod { get; set; }
        public virtual Fix_RecordStatusType Fix_RecordStatusType { get; set; }
        public virtual ICollection<OrderD> OrderD { get; set; }
        public virtual OrderDeliveryAddress OrderDeliveryAddress { get; set; }
        public virtual Person Person { get; set; }
        public virtual ICollection<OrderHInvoiceDecrease> OrderHInvoiceDecrease { get; set; }
        public virtual ICollection<OrderHInvoiceIncrease> OrderHInvoiceIncrease { get; set; }
        public virtual ICollection<WhDocHEdited> WhDocHEdited { get; set; }
        public virtual ICollection<WhDocH> WhDocH { get; set; }
    }
}
