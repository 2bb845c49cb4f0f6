/*
 * Lets callers test the database connection without referencing DBAL.DBConnection themselves.
 */
using DBAL;
namespace BLL
{
    public class DBConnection
    {
        public bool CheckConnection()
        {
            DBAL.DBConnection connection = new DBAL.DBConnection();
            return connection.CheckConnection();
        }

    }
}
