/*
 * Entity Framework entity for one product category, linked to itself through the nullable
 * GoodCategory_ID so categories form a tree, and holding the products assigned to it. The
 * constructor starts both collections empty so subcategories and products can be added before
 * saving.
 */
using System;
using System.Collections.Generic;

namespace DBAL
{
    public class GoodCategory
    {
        public GoodCategory()
        {
            this.Good = new HashSet<Good>();
            this.GoodCategory1 = new HashSet<GoodCategory>();
        }

        public int RowID { get; set; }
        public Nullable<int> Branch_ID { get; set; }
        /// <summary>
        /// Points to the parent category, with null marking a top-level one; GoodCategory2 is the
        /// matching parent reference and GoodCategory1 the collection of direct children.
        /// </summary>
        public Nullable<int> GoodCategory_ID { get; set; }
        public string RowCode { get; set; }
        public string RowName { get; set; }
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
        public string ConvertRowID { get; set; }
        public Nullable<byte> IsSend { get; set; }
        public string GoodCategoryMoreInfo { get; set; }    
        public string URL { get; set; }
        /// <summary>
        /// FullRowCode, FullRowName and RowLevel are plain stored values; this class does not
        /// recompute them when a category is moved or renamed.
        /// </summary>
        public string FullRowCode { get; set; }
        public string FullRowName { get; set; }
        public Nullable<bool> IsShowInOnlineShop { get; set; }
        public Nullable<byte> RowLevel { get; set; }

        public virtual Branch Branch { get; set; }
        public virtual ICollection<Good> Good { get; set; }
        /// <summary>
        /// Holds only direct subcategories, so walking the whole tree takes a load per level.
        /// </summary>
        public virtual ICollection<GoodCategory> GoodCategory1 { get; set; }
        public virtual GoodCategory GoodCategory2 { get; set; }
    }
}
