/*
 * Plain row of two decimal totals and a stored Remainder, which is not computed from them.
 */
using System;

namespace Models
{
    public class RemainderModel
    {
        public int ID { get; set; }
        public decimal BedPrice { get; set; }
        public decimal BesPrice { get; set; }
        public decimal Remainder { get; set; }
        public int Type { get; set; }
    }
}
