/*
 * Describes a financial year: name, start and end dates as both strings and nullable DateTime,
 * description, branch text and active flag.
 */
using System;

namespace Models
{
    public class FinancialYearModel
    {
        public int ID { get; set; }

        public string RowName { get; set; }

        public string FDateStart { get; set; }

        public string FDateEnd { get; set; }

        public DateTime? MDateStart { get; set; }

        public DateTime? MDateEnd { get; set; }

        public string RowDesc { get; set; }

        public string Branch { get; set; }

        public bool IsActive { get; set; }
    }
}
