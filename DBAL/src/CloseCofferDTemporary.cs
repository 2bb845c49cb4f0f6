/*
 * Has the same scalar fields as CloseCofferD, a Price per POS_ID under CloseCofferH_ID, but no
 * navigation properties.
 */
namespace DBAL
{
    using System;
    
    public partial class CloseCofferDTemporary
    {
        public int RowID { get; set; }
        public Nullable<int> Branch_ID { get; set; }
        public int CloseCofferH_ID { get; set; }
        public int POS_ID { get; set; }
        public decimal Price { get; set; }
        public string RowDesc { get; set; }
    }
}
