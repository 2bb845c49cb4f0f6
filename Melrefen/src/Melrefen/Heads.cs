/*
 * Entity classes for the CofferDb sets Heads, Goods and Pays, each with a RowID. Goods has an Hid
 * value, but no navigation property or key attribute ties it to Heads in this code.
 */
using System;

namespace Melrefen
{
    public class Heads
    {
        public string PersonName { get; set; }
        public string PersonCode { get; set; }
        public long RowID { get; set; }

        public bool Delete { get; set; }
    }
    public class Goods
    {
        public string GoodName { get; set; }
        public long Fi { get; set; }
        public long RowID { get; set; }
        public long  Kol { get; set; }
        public long Consumer { get; set; }
        /// <summary>
        /// Amount and the price and tax totals use decimal, while Fi, Kol and Consumer are whole
        /// numbers stored as long.
        /// </summary>
        public decimal Amount { get; set; }
        public int DefaultUnitID { get; set; }
        public long Hid { get; set; }
        public decimal SumConsumerPrice { get; set; }
        public decimal SumTotalPrice { get; set; }
        public decimal DiscountAmount { get; set; }
        public decimal DiscountedSalePrice { get; set; }
        public decimal TaxAmount { get; set; }
        public int Index { get; set; }
    }
    public class Pays
    {
        public string Name { get; set; }
        public long PosID { get; set; }
        public int RowID { get; set; }
        public string Posname { get; set; }
        public long Price { get; set; }
        public Byte  type { get; set; }
    }
}
