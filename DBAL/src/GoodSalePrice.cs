/*
 * Entity row that pairs a Good with a SalePriceType and holds nullable sale and consumer prices
 * for that pair. SalePriceType_ID is a long while Good_ID is an int.
 */
#region Using directives

using System;
using System.Data.Entity;
using Models;

#endregion

namespace DBAL
{
    public partial class GoodSalePrice
    {
        public int RowID { get; set; }
        public int Good_ID { get; set; }
        public long SalePriceType_ID { get; set; }
        public Nullable<decimal> SalePrice { get; set; }
        public string RowDesc { get; set; }
        public Nullable<System.Guid> UniqueIdentifierValue { get; set; }
        public Nullable<decimal> ConsumerPrice { get; set; }
    
        public virtual Good Good { get; set; }
        public virtual SalePriceType SalePriceType { get; set; }
    }

}
