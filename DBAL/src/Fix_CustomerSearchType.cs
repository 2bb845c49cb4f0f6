/*
 * Plain lookup row: byte key, name, description and optional GUID, with no related collections.
 */
using System;

namespace DBAL
{
    public class Fix_CustomerSearchType
    {
        public byte RowID { get; set; }
        public string RowName { get; set; }
        public string RowDesc { get; set; }
        public Nullable<System.Guid> UniqueIdentifierValue { get; set; }
    }
}
