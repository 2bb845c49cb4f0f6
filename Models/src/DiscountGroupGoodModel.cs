/*
 * Defines a goods discount group: name, description, active flag and a percentage, with an
 * optional schedule whose start and end dates are kept both as strings and as nullable DateTime.
 */
using System;

namespace Models
{
    public class DiscountGroupGoodModel
    {
        public int DiscountGroupGoodId { get; set; }

        public string DiscountGroupGoodName { get; set; }

        public string Description { get; set; }

        public bool IsActive { get; set; }

        public double DiscountPercent { get; set; }

        public string DateStart { get; set; }

        public string DateEnd { get; set; }

        public bool? IsScheduled { get; set; }

        public DateTime? MDateStart { get; set; }

        public DateTime? MDateEnd { get; set; }
    }
}
