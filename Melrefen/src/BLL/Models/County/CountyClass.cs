/*
 * Holds one county row with no behaviour: a nullable long link to its province, a name, an active
 * flag and audit fields.
 */
using System;

namespace BLL.Models.County
{
    public class CountyClass
    {
        public long RowID { get; set; }
        public long? Province_ID { get; set; }
        public string RowName { get; set; }
        public bool IsActive { get; set; }
        public string RowDesc { get; set; }
        public short? InsertedBy { get; set; }
        public short? UpdatedBy { get; set; }
        public string FDateInsert { get; set; }
        public string FDateUpdate { get; set; }
        public string FTimeInsert { get; set; }
        public string FTimeUpdate { get; set; }
        /// <summary>
        /// The server stamps are DateTime?, while the FDate/FTime fields are strings. The two forms
        /// are set independently.
        /// </summary>
        public DateTime? InsertServerDateTime { get; set; }
        public DateTime? UpdateServerDateTime { get; set; }
        public short? RowUpdateVersion { get; set; }
        public int? Reversion { get; set; }
    }
}
