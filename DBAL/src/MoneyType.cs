/*
 * Holds a name, a description, a nullable Status and an Image stored as a byte array.
 */
using System;

namespace DBAL
{
    public class MoneyType
    {
        public int RowID { get; set; }
        public string RowName { get; set; }
        public string RowDesc { get; set; }
        public Nullable<bool> Status { get; set; }
        public byte[] Image { get; set; }
    }
}
