/*
 * Names a tax group with a TaxPercent and holds the Good rows in it through the Good collection.
 * The constructor starts that collection as an empty HashSet, so goods can be added right away
 * without a null check.
 */
namespace DBAL
{
    using System;
    using System.Collections.Generic;
    
    public class TaxGroupGood
    {
        public TaxGroupGood()
        {
            this.Good = new HashSet<Good>();
        }

        public int RowID { get; set; }
        public Nullable<int> Branch_ID { get; set; }
        public string RowName { get; set; }
        /// <summary>
        /// TaxPercent is a double, so any figure computed from it is floating point, unlike the
        /// decimal prices on the document records.
        /// </summary>
        public double TaxPercent { get; set; }
        public bool IsActive { get; set; }
        public string RowDesc { get; set; }
        public Nullable<System.Guid> UniqueIdentifierValue { get; set; }
        public Nullable<byte> IsSend { get; set; }
    
        public virtual Branch Branch { get; set; }
        public virtual ICollection<Good> Good { get; set; }
    }
}
