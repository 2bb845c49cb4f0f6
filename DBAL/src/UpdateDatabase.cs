namespace DBAL
{
    /// <summary>
    /// Runs an update script that the caller hands over (SqlQueryBLL.UpdateTables) on the
    /// program's database, in one command.
    /// </summary>
    public class UpdateDatabase
    {
        public void UpdateTables(string script)
        {
            using (MelreFenDBEntities db = new MelreFenDBEntities())
            {
                db.Database.ExecuteSqlCommand(script);
            }
        }
    }
}
