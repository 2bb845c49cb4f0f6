/*
 * Holds one grid row: an item's name, amount, sale price and total price.
 */
namespace BLL
{
   public class WhocDForGrid
    {
        public long RowID { get; set; }
        public string RowName { get; set; }
        public double Amount { get; set; }
        public double SalePrice {get;set;}
        public double TotalPrice { get; set; }

    }
}
