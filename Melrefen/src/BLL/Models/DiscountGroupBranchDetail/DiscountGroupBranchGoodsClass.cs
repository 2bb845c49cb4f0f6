/*
 * Links one good to a branch discount group through DiscountGroupBranch_ID. The percent and the
 * fixed price are both optional, and Reversion is a long?.
 */
namespace BLL.Models.DiscountGroupBranchDetail
{
    public class DiscountGroupBranchGoodsClass
    {
        public int RowID { get; set; }
        public int GoodID { get; set; }
        public double? DiscountPercent { get; set; }
        public decimal? DiscountPrice { get; set; }
        public int DiscountGroupBranch_ID { get; set; }
        public long? Reversion { get; set; }
    }
}
