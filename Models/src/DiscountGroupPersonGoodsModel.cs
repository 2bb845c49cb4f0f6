/*
 * Holds one good in a person discount group, with code and name and an optional percentage and an
 * optional price, either or both of which may be null.
 */
namespace Models
{
    public class DiscountGroupPersonGoodsModel
    {
        public long RowID { get; set; }

        public string GoodCode { get; set; }

        public string GoodName { get; set; }

        public double? DiscountPercent { get; set; }

        public decimal? DiscountPrice { get; set; }

        public string Description { get; set; }

        public bool IsActive { get; set; }
    }
}
