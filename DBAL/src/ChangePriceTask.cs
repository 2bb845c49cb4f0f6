/*
 * Holds a GoodID, a Type code, NumberStock and NewPrice decimals, and a Start and ends DateTime
 * pair.
 */
using System;

namespace DBAL
{
    public class ChangePriceTask
    {
        public long RowID { get; set; }
        public string RowName { get; set; }
        public Nullable<int> Type { get; set; }
        public Nullable<int> GoodID { get; set; }
        public Nullable<decimal> NumberStock { get; set; }
        public Nullable<System.DateTime> Start { get; set; }
        /// <summary>
        /// Nothing in this class checks that ends falls after Start, and either one may be null.
        /// </summary>
        public Nullable<System.DateTime> ends { get; set; }
        public Nullable<decimal> NewPrice { get; set; }
        public Nullable<int> Insertedby { get; set; }
        public string insertFdate { get; set; }
        public Nullable<System.DateTime> Mdate { get; set; }
    }
}
