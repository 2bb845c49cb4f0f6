/*
 * Row shape for a goods report across all warehouses: product identity and names, smallest unit,
 * category, type id and a nullable quantity.
 */
namespace DBAL
{
    public class ViewReportGoodAllWarehouse
    {
        public int ID { get; set; }
        public string ProductBarcode { get; set; }
        public string ProductName { get; set; }
        public string LatinProductName { get; set; }
        public string ProductNickName { get; set; }
        public string SmallestUnit { get; set; }
        public string CategoryName { get; set; }
        public double? quantity { get; set; }
        public byte Fix_GoodType_ID { get; set; }
    }

}
