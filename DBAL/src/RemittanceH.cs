/*
 * Owns a set of RemittanceD items through its RemittanceD collection, alongside warehouse, branch,
 * date, check flag and text fields.
 */
using System;
using System.Collections.Generic;

namespace DBAL
{
    public class RemittanceH
    {
        public RemittanceH()
        {
            // The collection starts as an empty HashSet, so items can be added at once. Adding the
            // same instance twice keeps one entry, because RemittanceD overrides no equality and
            // so the set compares by reference.
            this.RemittanceD = new HashSet<RemittanceD>();
        }
    
        public long RowID { get; set; }
        public Nullable<long> WhID { get; set; }
        public string Fdate { get; set; }
        public Nullable<System.DateTime> Mdate { get; set; }
        public Nullable<int> InsertBy { get; set; }
        public Nullable<System.DateTime> InsertDatetime { get; set; }
        /// <summary>
        /// FinalCheck and FailCheck are separate nullable flags, so both, one or neither can be set
        /// at the same time.
        /// </summary>
        public Nullable<bool> FinalCheck { get; set; }
        public Nullable<bool> FailCheck { get; set; }
        public Nullable<byte> Type { get; set; }
        public Nullable<short> ToWarehouse { get; set; }
        public Nullable<long> DocNo { get; set; }
        public Nullable<int> Branch_ID { get; set; }
        public Nullable<short> FromWarehouse { get; set; }
        public string RowDesc { get; set; }
        public Nullable<short> FinancialID { get; set; }
        public string DriverName { get; set; }
        public string DriverTel { get; set; }
        public string Barnameh { get; set; }
        public string p1 { get; set; }
        public string p2 { get; set; }
        public string p3 { get; set; }
        public string p4 { get; set; }
    
        public virtual Branch Branch { get; set; }
        public virtual ICollection<RemittanceD> RemittanceD { get; set; }
        public virtual Warehouse Warehouse { get; set; }
        public virtual Warehouse Warehouse1 { get; set; }
    }
}
