/*
 * Entity row that gives one measure unit for a good, with its TransformRatio, purchase and sale
 * prices, audit and sync columns, and links to Branch, Good and MeasureUnit. It also links to the
 * GoodMeasureUnitCodingSystems rows that point back to it through GoodMeasureUnit_ID.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.Data.Entity;
using Models;

#endregion

namespace DBAL
{
    public partial class GoodMeasureUnit
    {

        public GoodMeasureUnit()
        {
            // The code collection starts empty, so a new unit can take code rows before it is
            // saved.
            this.GoodMeasureUnitCodingSystems = new HashSet<GoodMeasureUnitCodingSystems>();
        }
    
        public int RowID { get; set; }
        public Nullable<int> Branch_ID { get; set; }
        /// <summary>
        /// Good_ID is nullable, so a unit row can exist without a good.
        /// </summary>
        public Nullable<int> Good_ID { get; set; }
        public int MeasureUnit_ID { get; set; }
        /// <summary>
        /// TransformRatio is double while both prices are decimal, so combining them needs an
        /// explicit cast in C#.
        /// </summary>
        public double TransformRatio { get; set; }
        public decimal PurchasePrice { get; set; }
        public decimal SalePrice { get; set; }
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
        public Nullable<byte> IsSend { get; set; }
        public Nullable<int> ServerRowID { get; set; }
        public Nullable<int> Reversion { get; set; }
        public Nullable<int> ClientRowID { get; set; }
    
        public virtual Branch Branch { get; set; }
        public virtual Good Good { get; set; }
        public virtual MeasureUnit MeasureUnit { get; set; }
        public virtual ICollection<GoodMeasureUnitCodingSystems> GoodMeasureUnitCodingSystems { get; set; }
    }

}
