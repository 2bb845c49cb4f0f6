/*
 * Logs one deleted row by its DeletedRowID and its table by Fix_PublishTables_ID, which refers to
 * the rows that SaveAllForm registers.
 */
namespace DBAL
{
    using System;
    
    public partial class DeletedRecords
    {
        public long RowID { get; set; }
        public short Fix_PublishTables_ID { get; set; }
        public long DeletedRowID { get; set; }
        public Nullable<byte> IsSend { get; set; }
        public Nullable<int> Reversion { get; set; }
    
        public virtual Fix_PublishTables Fix_PublishTables { get; set; }
    }
}
