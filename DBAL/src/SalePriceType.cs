/*
 * Holds a named sale price type with an active flag and audit stamps; its GoodSalePrice collection
 * starts empty, ready for prices to be added.
 */
using System;
using System.Collections.Generic;

namespace DBAL
{
    public class SalePriceType
    {
        public SalePriceType()
        {
            this.GoodSalePrice = new HashSet<GoodSalePrice>();
        }
    
        /// <summary>
        /// The key is a long, unlike the int keys of several other entities.
        /// </summary>
        public long RowID { get; set; }
        public string RowName { get; set; }
        public bool IsActive { get; set; }
        public string RowDesc { get; set; }
        /// <summary>
        /// Audit fields: user IDs as short, dates and times as text, plus server DateTime stamps;
        /// nothing in this class sets them.
        /// </summary>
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
        /// GoodSalePrice rows refer back to this type.
        /// </summary>
        public virtual ICollection<GoodSalePrice> GoodSalePrice { get; set; }
    }
}
