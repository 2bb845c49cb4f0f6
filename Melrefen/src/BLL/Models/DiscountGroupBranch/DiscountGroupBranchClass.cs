/*
 * Holds one branch discount group with no behaviour. Branch_ID is a required int here, not
 * nullable as in the other discount groups.
 */
using System;

namespace BLL.Models.DiscountGroupBranch
{
    public class DiscountGroupBranchClass
    {
        public int RowID { get; set; }
        public string RowName { get; set; }
        public int Branch_ID { get; set; }
        public bool IsActive { get; set; }
        public string RowDesc { get; set; }
        public Guid? UniqueIdentifierValue { get; set; }
        public Byte? IsSend { get; set; }
        public int? Reversion { get; set; }

    }
}
