/*
 * Reports whether the database can be reached by opening and closing a connection on a short-lived
 * context.
 */
using System.Data.SqlClient;

namespace DBAL
{
   public class DBConnection
    {
       /// <summary>
       /// A SqlException on open yields false. Any other exception type propagates to the caller.
       /// </summary>
       public bool CheckConnection()
        {
            using (MelreFenDBEntities db = new MelreFenDBEntities())
            {
                try
                {
                    db.Database.Connection.Open();
                    db.Database.Connection.Close();
                }
                catch (SqlException)
                {
                    return false;
                }
                return true;
            }
        }

    }
}
