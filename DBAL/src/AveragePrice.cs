/*
 * Pairs a good id with its nullable average purchase price.
 */
namespace DBAL
{
    using System;
    
    public partial class AveragePrice
    {
        public int GoodID { get; set; }
        public Nullable<decimal> PurchaseAverage { get; set; }
    }
}
