/*
 * Entity for a location. The constructor creates empty sets for the three things that reference
 * it: EhDocH documents, Estate records whose default location it is, and EstateLocationStock rows.
 */
namespace DBAL
{
    using System.Collections.Generic;
    
    public partial class EstateLocation
    {
        public EstateLocation()
        {
            this.EhDocH = new HashSet<EhDocH>();
            this.Estate = new HashSet<Estate>();
            this.EstateLocationStock = new HashSet<EstateLocationStock>();
        }
        
        public int RowID { get; set; }
        public string RowName { get; set; }
        public string RowDesc { get; set; }
    
        public virtual ICollection<EhDocH> EhDocH { get; set; }
        public virtual ICollection<Estate> Estate { get; set; }
        public virtual ICollection<EstateLocationStock> EstateLocationStock { get; set; }
    }
}
