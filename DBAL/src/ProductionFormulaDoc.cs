/*
 * Holds one entry with a required Product_Good_ID, Primary_Doc_ID and ConsumeValue, along with
 * insert and update fields, price and account ids, and overridable ExpenseType and Good
 * references.
 */
using System;

namespace DBAL
{
    public class ProductionFormulaDoc
    {
        public int RowID { get; set; }
        public Nullable<int> Branch_ID { get; set; }
        /// <summary>
        /// Product_Good_ID, Primary_Doc_ID and ConsumeValue are non-nullable, so a new instance
        /// starts them at 0, not null.
        /// </summary>
        public int Product_Good_ID { get; set; }
        public int Primary_Doc_ID { get; set; }
        public double ConsumeValue { get; set; }
        public string RowDesc { get; set; }
        public Nullable<short> InsertedBy { get; set; }
        public Nullable<short> UpdatedBy { get; set; }
        /// <summary>
        /// Insert and update moments are each held three ways: a string date, a string time and a
        /// server DateTime. Nothing here keeps them consistent.
        /// </summary>
        public string FDateInsert { get; set; }
        public string FDateUpdate { get; set; }
        public string FTimeInsert { get; set; }
        public string FTimeUpdate { get; set; }
        public Nullable<System.DateTime> InsertServerDateTime { get; set; }
        public Nullable<System.DateTime> UpdateServerDateTime { get; set; }
        public Nullable<short> RowUpdateVersion { get; set; }
        public Nullable<System.Guid> UniqueIdentifierValue { get; set; }
        public Nullable<byte> IsSend { get; set; }
        public Nullable<decimal> CurrentPrice { get; set; }
        public Nullable<short> TypePrice { get; set; }
        public Nullable<long> Doc_Account { get; set; }
        public Nullable<int> Doc_Acc1 { get; set; }
        public Nullable<int> Doc_Acc2 { get; set; }
        public Nullable<bool> AutoDoc { get; set; }
        public Nullable<long> Reversion { get; set; }
        public Nullable<int> ClientID { get; set; }
        public Nullable<int> ServerID { get; set; }
    
        public virtual ExpenseType ExpenseType { get; set; }
        public virtual Good Good { get; set; }
    }
}
