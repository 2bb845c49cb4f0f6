/*
 * Holds one flattened row describing a warehouse document, with text in place of most foreign keys
 * (person, branch, warehouse, inserting and updating user) and settlement totals split by method.
 * It has no navigation references and no logic.
 */
namespace DBAL
{
    using System;
    
    public partial class WhDochView
    {
        public int ID { get; set; }
        public string RowName { get; set; }
        public string PersonName { get; set; }
        public string PersonCode { get; set; }
        public int BranchID { get; set; }
        public string BranchName { get; set; }
        public long DocNo { get; set; }
        public string FDate { get; set; }
        public Nullable<System.DateTime> MDate { get; set; }
        public Nullable<double> DiscountPercent { get; set; }
        public Nullable<decimal> DiscountPrice { get; set; }
        /// <summary>
        /// Cash, card reader, bank account, increase, decrease and marketer commission amounts are
        /// non-nullable and read 0 when unset, while ChequeSettlement and NotSettledRemainder are
        /// nullable and may be null.
        /// </summary>
        public decimal CashSettlement { get; set; }
        public Nullable<double> TaxPercent { get; set; }
        public Nullable<decimal> TaxPrice { get; set; }
        public Nullable<decimal> TotalPrice { get; set; }
        public decimal IncreasePrice { get; set; }
        public decimal DecreasePrice { get; set; }
        public Nullable<decimal> PayablePrice { get; set; }
        public string Reference { get; set; }
        public string Description { get; set; }
        public string UpdateDate { get; set; }
        public string InsertTime { get; set; }
        public string UpdateTime { get; set; }
        public string SettlementDeadline { get; set; }
        public Nullable<System.DateTime> MDateSettlementDeadline { get; set; }
        public string InsertBy { get; set; }
        public string UpdateBy { get; set; }
        public Nullable<short> InsertByID { get; set; }
        public decimal CardReaderSettlement { get; set; }
        public decimal BankAccountSettlement { get; set; }
        public string Warehouse { get; set; }
        /// <summary>
        /// IsSettled is a plain bool here, while the header column of the same name is nullable.
        /// </summary>
        public bool IsSettled { get; set; }
        public decimal MarketerCommission { get; set; }
        public Nullable<decimal> ChequeSettlement { get; set; }
        public string FinancialName { get; set; }
        public short FinancialYear_ID { get; set; }
        public byte Fix_WhDocType2_ID { get; set; }
        public string InsertDate { get; set; }
        public Nullable<decimal> NotSettledRemainder { get; set; }
        public Nullable<short> RowUpdateVersion { get; set; }
        public Nullable<bool> OfficialBill { get; set; }
        public string Color { get; set; }
    }
}
