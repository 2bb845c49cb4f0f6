/*
 * Holds one branch row with no behaviour. Its Guid, Reversion, ServerID and ClientID are
 * non-nullable, so a new instance starts them at their type defaults rather than null.
 */
using System;

namespace BLL.Models.Branch
{
    public class BranchModelclass
    {
        public int RowID { get; set; }
        /// <summary>
        /// RowCode is a long here, not a string.
        /// </summary>
        public long RowCode { get; set; }
        public string RowName { get; set; }
        public bool IsActive { get; set; }
        public string RowDesc { get; set; }
        public Guid UniqueIdentifierValue { get; set; }
        public int Reversion { get; set; }
        public int ServerID { get; set; }
        public int ClientID { get; set; }
        public int? Warehouse_ID { get; set; }
        public bool? MainBranch { get; set; }

    }
}
