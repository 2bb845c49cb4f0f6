/*
 * Records a table by its string name along with a nullable RecordID, a Reversion and Flags.
 */
using System;

namespace DBAL
{
    public class DeleteInfo
    {
        public long RowID { get; set; }
        public string TableName { get; set; }
        public Nullable<long> RecordID { get; set; }
        public Nullable<int> Reversion { get; set; }
        public Nullable<bool> Flags { get; set; }
    }
}
