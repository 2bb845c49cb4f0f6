/*
 * A named company row whose POS collection lists its POS rows; the constructor starts that
 * collection empty.
 */
namespace DBAL
{
    using System.Collections.Generic;
    
    public partial class Company
    {
        public Company()
        {
            this.POS = new HashSet<POS>();
        }
    
        public int RowID { get; set; }
        public string RowName { get; set; }
        public string RowDesc { get; set; }
    
        public virtual ICollection<POS> POS { get; set; }
    }
}
