/*
 * Holds a long ScaleID, the string values Servername, DbName, username and Password, and a
 * nullable Active flag.
 */
using System;

namespace DBAL
{
    public class ScaleDB
    {
        public long ScaleID { get; set; }
        public string Servername { get; set; }
        public string DbName { get; set; }
        public string username { get; set; }
        public string Password { get; set; }
        public Nullable<bool> Active { get; set; }
    }
}
