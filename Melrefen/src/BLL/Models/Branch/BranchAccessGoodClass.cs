/*
 * A three-field record that pairs a RowID with a nullable BID and a nullable MainBranch int, with
 * no logic.
 */
namespace BLL.Models.Branch
{
    public class BranchAccessGoodClass
    {
        public int RowID { get; set; }
        public int? BID { get; set; }
        public int? MainBranch { get; set; }
    }
}
