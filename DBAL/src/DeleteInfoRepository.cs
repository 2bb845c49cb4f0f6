using System.Linq;

namespace DBAL
{
    /// <summary>
    /// Deletions to hand on to the other systems: one row per deleted record of a table, numbered
    /// by Reversion.
    /// </summary>
    public class DeleteInfoRepository : GenericRepository<DeleteInfo>
    {
        MelreFenDBEntities _mydb;

        public DeleteInfoRepository(MelreFenDBEntities mydb)
            : base(mydb)
        {
            _mydb = mydb;
        }

        /// <summary>
        /// Records that recordId of tableName was deleted here, with the next Reversion. It is
        /// saved with the caller's Save, together with the delete itself.
        /// </summary>
        public void GetMaxDelete(long recordId, string tableName)
        {
            var reversion = _mydb.DeleteInfo.Max(x => x.Reversion) ?? 0;
            Insert(new DeleteInfo { RecordID = recordId, TableName = tableName, Reversion = reversion + 1, Flags = true });
        }
    }
}
