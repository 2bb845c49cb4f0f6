/*
 * One priced line per POS under a CloseCofferH header, which reaches its lines through its
 * CloseCofferD collection.
 */
namespace DBAL
{
    using System;
    
    public partial class CloseCofferD
    {
        public int RowID { get; set; }
        public Nullable<int> Branch_ID { get; set; }
        public int CloseCofferH_ID { get; set; }
        public int POS_ID { get; set; }
        public decimal Price { get; set; }
        public string RowDesc { get; set; }
    
        public virtual CloseCofferH CloseCofferH { get; set; }
        public virtual POS POS { get; set; }
    }
}
