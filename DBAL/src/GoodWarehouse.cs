/*
 * Entity row that holds one good's stock in one warehouse, optionally scoped to a branch and a
 * financial year, with navigation properties to all four.
 */
#region Using directives

using System;
using System.Data.Entity;
using Models;

#endregion

namespace DBAL
{
    public partial class GoodWarehouse
    {
        public int RowID { get; set; }
        public Nullable<int> Branch_ID { get; set; }
        public int Good_ID { get; set; }
        public short Warehouse_ID { get; set; }
        /// <summary>
        /// Stock is a non-nullable double, so a new row starts at 0 until it is set.
        /// </summary>
        public double Stock { get; set; }
        public Nullable<System.Guid> UniqueIdentifierValue { get; set; }
        public Nullable<byte> IsSend { get; set; }
        public Nullable<short> FinancialYear_ID { get; set; }
    
        public virtual Branch Branch { get; set; }
        public virtual FinancialYear FinancialYear { get; set; }
        public virtual Good Good { get; set; }
        public virtual Warehouse Warehouse { get; set; }
    }

}
