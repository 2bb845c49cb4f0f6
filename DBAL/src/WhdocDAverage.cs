/*
 * Row shape pairing a good's PurchaseAverage per branch with unit and total prices and two dates,
 * FDate as text and MDate.
 */
using System;

namespace DBAL
{
    public class WhdocDAverage
    {
        public int Good_ID { get; set; }
        public Nullable<decimal> PurchaseAverage { get; set; }
        public Nullable<int> Branch_ID { get; set; }
        public string FDate { get; set; }
        public Nullable<System.DateTime> MDate { get; set; }
        public int RowID { get; set; }
        public decimal UnitPrice { get; set; }
        public decimal TotalPrice { get; set; }
    }
}
