/*
 * Links a discount group, by name and description, to a branch by id and name, with an active
 * flag.
 */
namespace Models
{
    public class DiscountGroupBranchModel
    {
        public int ID { get; set; }
        public string DiscountGroupName { get; set; }
        public string Description { get; set; }
        public string BranchName { get; set; }
        public int BranchID { get; set; }
        public bool IsActive { get; set; }
    }
}
