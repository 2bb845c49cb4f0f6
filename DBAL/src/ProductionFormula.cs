/*
 * Pairs Product_Good_ID with Primary_Good_ID and a ConsumeValue, plus audit fields. Both keys are
 * non-nullable int, so they read 0 until set.
 */
namespace DBAL
{
    using System;
    
    public partial class ProductionFormula
    {
        public int RowID { get; set; }
        public Nullable<int> Branch_ID { get; set; }
        public int Product_Good_ID { get; set; }
        public int Primary_Good_ID { get; set; }
        /// <summary>
        /// ConsumeValue is double, so combining it with decimal amounts needs an explicit cast.
        /// </summary>
        public double ConsumeValue { get; set; }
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
        public Nullable<byte> IsSend { get; set; }
    
        public virtual Branch Branch { get; set; }
        /// <summary>
        /// Good and Good1 share one type. Nothing here says which of Product_Good_ID or
        /// Primary_Good_ID each one belongs to, and setting a key does not change either reference.
        /// </summary>
        public virtual Good Good { get; set; }
        public virtual Good Good1 { get; set; }
    }
}
