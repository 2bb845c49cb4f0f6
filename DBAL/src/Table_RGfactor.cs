/*
 * Pairs docnofactor with docnoretfactor as text, along with a flag bool and an optional whdochid
 * long.
 */
namespace DBAL
{
    using System;
    
    public class Table_RGfactor
    {
        public int id { get; set; }
        public string docnofactor { get; set; }
        public string docnoretfactor { get; set; }
        public bool flag { get; set; }
        public Nullable<long> whdochid { get; set; }
    }
}
