/*
 * Data holder for a discount group row with its percent, branch name, optional scheduling flag and
 * active state.
 */
using System;

namespace Models
{
    public class DiscountGroupPersonModel
    {
        public long DiscountId { get; set; }
        public double DiscountPercent { get; set; }

        public string DiscountGroupName { get; set; }

        public string BranchName { get; set; }

        public bool? IsScheduled { get; set; }

        public string DateStart { get; set; }
        public string DateEnd { get; set; }

        public string Description { get; set; }

        public bool IsActive { get; set; }
        /// <summary>
        /// Nullable DateTime values that sit beside the string DateStart and DateEnd fields.
        /// </summary>
        public DateTime? MDateStart { get; set; }

        public DateTime? MDateEnd { get; set; }
    }
}
