/*
 * Represents one goods line with quantity, price, discount and tax, and derives totals, cost and
 * profit from them. Each setter on a derived property discards its value, and both purchase-price
 * getters query the database through the instance's own UnitOfWork on every read.
 */
using DBAL;
using System;
using System.Linq;

namespace BLL
{
    public  class GoodForMarketerPercent
    {
        UnitOfWork UnitOfWork = new UnitOfWork();
        public int ID { get; set; }
        public string GoodName { get; set; }
        public double Quantity { get; set; }
        public decimal UnitPrice { get; set; }
        /// <summary>
        /// Example: Quantity 3, UnitPrice 100, Discount 20 and Tax 10 give TotalPrice 300,
        /// TotalPriceWithoutDiscount 280 and PayablePrice 290.
        /// </summary>
        public decimal TotalPrice { get { return (decimal)Quantity * UnitPrice; } set { } }
        public decimal Discount { get; set; }
        public decimal Tax { get; set; }
        public int MeasureUnitID { get; set; }
        public int MainUnitID { get; set; }
        public decimal TotalPriceWithoutDiscount { get { return TotalPrice - Discount; } set { } }
        public decimal PayablePrice { get { return TotalPriceWithoutDiscount+Tax; } set { } }

        public decimal PurchasePrice
        { 
            get 
            {
                var good = UnitOfWork.GoodRepository.GetById(ID);
                decimal purchasePrice = 0;
                // A unit other than the main one is priced from its GoodMeasureUnit row, and 0
                // when there is none.
                if (MeasureUnitID == good.Main_MeasureUnit_ID)
                    purchasePrice = good.PurchasePrice;
                else
                    purchasePrice = UnitOfWork.GoodMeasureUnitRepository
                    .Get(x=>x.Good_ID==ID && x.MeasureUnit_ID==MeasureUnitID).Select(x=>x.PurchasePrice).FirstOrDefault();
                return purchasePrice;
            }
            set { }
        }
        public decimal PurchasePriceAverage
        {
            get
            {
                var good = UnitOfWork.GoodRepository.GetById(ID);
                decimal purchasePrice = 0;
                try
                {
                    // A null PurchasePriceAverage throws here and is caught, leaving 0.
                    purchasePrice = good.PurchasePriceAverage.Value;
                }
                catch (Exception) { }
                
                
                return purchasePrice;
            }
            set { }
        }

        /// <summary>
        /// With PurchasePrice 70 and Quantity 3 the cost is 210 and, against PayablePrice 290, the
        /// profit is 80.
        /// </summary>
        public decimal CostOnLastPurchasePrice { get { return PurchasePrice * (decimal)Quantity; } set { } }
        public decimal ProfitOnLastPurchasePrice { get { return PayablePrice - CostOnLastPurchasePrice; } set { } }
        public decimal CostOnAverage { get { return PurchasePriceAverage * (decimal)Quantity; } set { } }
        public decimal ProfitOnAverage { get { return PayablePrice - CostOnAverage; } set { } }

    }
}
