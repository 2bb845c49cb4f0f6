/*
 * Lookup row with a byte key, name, two caption strings, description and optional GUID; it links
 * to no other type.
 */
using System;

namespace DBAL
{
    public class Fix_TrueFalse
    {
        public byte RowID { get; set; }
        public string RowName { get; set; }
        public string Caption_1 { get; set; }
        public string Caption_2 { get; set; }
        public string RowDesc { get; set; }
        public Nullable<System.Guid> UniqueIdentifierValue { get; set; }
    }
}
