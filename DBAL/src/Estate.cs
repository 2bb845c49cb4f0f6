/*
 * Entity for an estate item, holding its name, code, optional category, person, default location
 * and measure unit, opening stock quantity and value, and image bytes. The constructor creates
 * empty sets for the document lines and per-location stock rows that reference it.
 */
namespace DBAL
{
    using System;
    using System.Collections.Generic;
    
    public partial class Estate
    {
        public Estate()
        {
            this.EhDocD = new HashSet<EhDocD>();
            this.EstateLocationStock = new HashSet<EstateLocationStock>();
        }
        
        public int RowID { get; set; }
        public string RowName { get; set; }
        public string RowCode { get; set; }
        public string RowDesc { get; set; }
        /// <summary>
        /// This is a single location link; stock split across several locations is kept in
        /// EstateLocationStock.
        /// </summary>
        public Nullable<int> EstateLocation_ID { get; set; }
        public Nullable<int> Person_ID { get; set; }
        public Nullable<int> EstateCategory_ID { get; set; }
        /// <summary>
        /// The opening quantity is a double and its value a decimal, matching the quantity and
        /// price types used in EhDocD.
        /// </summary>
        public Nullable<double> FirstStock { get; set; }
        public Nullable<decimal> FirstStockValue { get; set; }
        public byte[] Image { get; set; }
        public Nullable<int> MeasureUnit_ID { get; set; }
    
        public virtual ICollection<EhDocD> EhDocD { get; set; }
        public virtual EstateLocation EstateLocation { get; set; }
        public virtual MeasureUnit MeasureUnit { get; set; }
        public virtual Person Person { get; set; }
        public virtual ICollection<EstateLocationStock> EstateLocationStock { get; set; }
    }
}
