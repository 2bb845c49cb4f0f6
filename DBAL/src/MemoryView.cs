/*
 * A flat row for an item in a named memory: RowName, Quantity with its measurement, GoodPrice, the
 * user by User_ID and username, and Deletes as a nullable byte, with no navigation properties.
 */
using System;

namespace DBAL
{
    public  class MemoryView
    {
        public int RowID { get; set; }
        public string RowName { get; set; }
        public string username { get; set; }
        public double Quantity { get; set; }
        public string MemoryName { get; set; }
        public string FDate { get; set; }
        public string FTime { get; set; }
        public Nullable<System.DateTime> MDate { get; set; }
        public Nullable<decimal> GoodPrice { get; set; }
        public Nullable<byte> Deletes { get; set; }
        public string measurement { get; set; }
        public int User_ID { get; set; }
    }
}
