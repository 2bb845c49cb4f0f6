/*
 * Records one deletion as a table name, the removed record's nullable long ID and a Reversion
 * value.
 */
namespace BLL.Models.DeleteInfo
{
    public class DeleteInfoClass
    {
        public long RowID { get; set; }
        public string TableName { get; set; }
        public long? RecordID { get; set; }
        public int? Reversion { get; set; }

    }
}
