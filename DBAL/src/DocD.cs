/*
 * Entity for one row of a DocH document. Each row must belong to a header through DocH_ID and to a
 * Fix_Acc1 record, and may also point to a Fix_Acc2Type plus an Acc2RowID. The virtual properties
 * let Entity Framework load those related records.
 */
namespace DBAL
{
    using System;
    
    public partial class DocD
    {
        public int RowID { get; set; }
        public Nullable<int> Branch_ID { get; set; }
        public int DocH_ID { get; set; }
        public byte Fix_Acc1_ID { get; set; }
        public Nullable<byte> Fix_Acc2Type_ID { get; set; }
        /// <summary>
        /// Nullable, like Fix_Acc2Type_ID, so a row can carry only the required Fix_Acc1 link.
        /// </summary>
        public Nullable<long> Acc2RowID { get; set; }
        /// <summary>
        /// Both amounts are non-nullable decimals, so an unset side reads as 0, not null.
        /// </summary>
        public decimal BedPrice { get; set; }
        public decimal BesPrice { get; set; }
        public string RowDesc { get; set; }
        public Nullable<System.Guid> UniqueIdentifierValue { get; set; }
        public Nullable<byte> IsSend { get; set; }
        public string DocRowDesc { get; set; }
        public Nullable<long> RelateRowID { get; set; }
        public string Color { get; set; }
        public string Description { get; set; }
        public string Note { get; set; }
    
        public virtual Branch Branch { get; set; }
        public virtual DocH DocH { get; set; }
        public virtual Fix_Acc1 Fix_Acc1 { get; set; }
        public virtual Fix_Acc2Type Fix_Acc2Type { get; set; }
    }
}
