/*
 * A flat record with no constructor and no references. Its two byte-array members and its string
 * members read null until set. The key is spelled RowId, not RowID, so code that looks members up
 * by exact name must use this spelling.
 */
namespace DBAL
{
    using System;
    
    public partial class OtherReport
    {
        public long RowId { get; set; }
        public string RowName { get; set; }
        public string RowDesc { get; set; }
        public byte[] reportfile { get; set; }
        public byte[] reports { get; set; }
        public string uniquename { get; set; }
        public Nullable<int> sectionid { get; set; }
        public string reportstring { get; set; }
        public Nullable<int> Branch_ID { get; set; }
    }
}
