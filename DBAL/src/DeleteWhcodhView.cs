/*
 * A flat row describing a deleted document. It joins amounts, dates and the settlement deadline
 * with names: person, branch, financial year, and the users who inserted, updated and deleted it.
 * It has no navigation properties, so every name is already a string in the row.
 */
namespace DBAL
{
    using System;

    public partial class DeleteWhcodhView
    {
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
        public Nullable<double> TaxPercent { get; set; }
        public Nullable<decimal> TaxPrice { get; set; }
        public Nullable<decimal> TotalPrice { get; set; }
        public Nullable<decimal> PayablePrice { get; set; }
        public string Reference { get; set; }
        public string Description { get; set; }
        public string UpdateDate { get; set; }
        public string InsertTime { get; set; }
        public string UpdateTime { get; set; }
        public string SettlementDeadline { get; set; }
        public Nullable<System.DateTime> MDateSettlementDeadline { get; set; }
        /// <summary>
        /// InsertBy and UpdateBy are display strings, while InsertedBy keeps the numeric short user
        /// id. No numeric id is kept for the updater or the deleter.
        /// </summary>
        public string InsertBy { get; set; }
        public string UpdateBy { get; set; }
        public Nullable<short> InsertedBy { get; set; }
        public string FinancialName { get; set; }
        public short FinancialYear_ID { get; set; }
        /// <summary>
        /// The same byte document type is stored as Fix_WhDocType2_ID on DeletedInvoicesH.
        /// </summary>
        public byte Fix_WhDocType2_ID { get; set; }
        public string InsertDate { get; set; }
        public Nullable<short> RowUpdateVersion { get; set; }
        public int RowID { get; set; }
        /// <summary>
        /// The deletion moment is split into DeleteTime and DeleteFDate strings plus a nullable
        /// DeleteMDate.
        /// </summary>
        public string DeleteTime { get; set; }
        public Nullable<System.DateTime> DeleteMDate { get; set; }
        public string DeleteFDate { get; set; }
        public string deleteby { get; set; }
    }
}
