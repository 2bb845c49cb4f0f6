/*
 * Plain data holder for one item line with barcode, name, quantity, price, tax and discount;
 * amount and the percentages are decimal, while price, taxprice and discountprice are whole Int64
 * values.
 */
using System;

namespace Melrefen.Class
{
    public class CopyClass
    {
        public Int64 Id { get; set; }
        public string Barcode { get; set; }
        public string Name { get; set; }
        public decimal amount { get; set; }
        public Int64 price { get; set; }
        public decimal taxpercent { get; set; }
        public Int64 taxprice { get; set; }
        public decimal discountpercent { get; set; }
        public Int64 discountprice { get; set; }
        public string description { get; set; }
    }
}
