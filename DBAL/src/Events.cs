/*
 * Entity with a long RowID, a string date, a description and an optional Guid.
 */
namespace DBAL
{
    using System;
    
    public partial class Events
    {
        public long RowID { get; set; }
        public string FDate { get; set; }
        public string RowDesc { get; set; }
        public Nullable<System.Guid> UniqueIdentifierValue { get; set; }
    }
}
