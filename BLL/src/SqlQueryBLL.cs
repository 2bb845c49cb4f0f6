/*
 * Passes a script to this object's own UpdateDatabase instance to run.
 */
using DBAL;

namespace BLL
{
    public class SqlQueryBLL
    {
        private UpdateDatabase UpdateDatabase = new UpdateDatabase();

        public void UpdateTables(string script)
        {
            UpdateDatabase.UpdateTables(script);
        }
    }
}
