/*
 * Lookup row with a byte key, name, description and optional GUID only.
 */
using System;

namespace DBAL
{
    public class Fix_Sex
    {
        public byte RowID { get; set; }
        public string RowName { get; set; }
        public string RowDesc { get; set; }
        public Nullable<System.Guid> UniqueIdentifierValue { get; set; }
    }
}
