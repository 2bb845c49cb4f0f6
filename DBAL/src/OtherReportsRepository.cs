using System.Collections.Generic;
using System.Linq;

namespace DBAL
{
    public class OtherReportsRepository : GenericRepository<OtherReport>, IOtherReportRepository
    {
        MelreFenDBEntities _mydb;
        public OtherReportsRepository(MelreFenDBEntities mydb) : base(mydb)
        {
            this._mydb = mydb;
        }

        /// <summary>
        /// A report is kept under the name of the form it belongs to, in uniquename.
        /// </summary>
        public List<OtherReport> GetReportByForm(string value)
        {
            return _mydb.OtherReport.Where(x => x.uniquename == value).ToList();
        }
    }
}
