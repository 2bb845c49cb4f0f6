/*
 * Holds one diagram row: name, principal_id, diagram_id, a nullable version and the definition as
 * a byte array.
 */
namespace DBAL
{
    using System;
    
    public class sysdiagrams
    {
        public string name { get; set; }
        public int principal_id { get; set; }
        public int diagram_id { get; set; }
        public Nullable<int> version { get; set; }
        public byte[] definition { get; set; }
    }
}
