/*
 * Holds one city row with no behaviour: a nullable link to its county, a name, an active flag and
 * audit fields.
 */
using System;

namespace BLL.Models.City
{
    public class CityClass
    {
        /// <summary>
        /// RowID and County_ID are long, wider than the int keys used by most records here.
        /// </summary>
        public long RowID { get; set; }
        public long? County_ID { get; set; }
        public string RowName { get; set; }
        public bool IsActive { get; set; }
        public string RowDesc { get; set; }
        public short? InsertedBy { get; set; }
        public short? UpdatedBy { get; set; }
        /// <summary>
        /// Insert and update stamps appear twice, once as date and time strings and once as
        /// DateTime? server values. Nothing here keeps the two forms consistent.
        /// </summary>
        public string FDateInsert { get; set; }
        public string FDateUpdate { get; set; }
        public string FTimeInsert { get; set; }
        public string FTimeUpdate { get; set; }
        public DateTime? InsertServerDateTime { get; set; }
        public DateTime? UpdateServerDateTime { get; set; }
        public short? RowUpdateVersion { get; set; }
        public int? Reversion { get; set; }

    }
}
