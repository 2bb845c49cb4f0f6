/*
 * Looks up report rows for one branch, either by section alone or by section and description, and
 * lists a section's reports as ID and name pairs. Single lookups return the first match or null.
 */
using Models;
using System.Collections.Generic;
using System.Linq;

namespace DBAL
{
    public class FixReportsRepository:GenericRepository<Fix_Reports>, IFixReportsRepository
    {
        MelreFenDBEntities _mydb;
        public FixReportsRepository(MelreFenDBEntities mydb) : base(mydb)
        {
            _mydb = mydb;
        }

        public Fix_Reports GetFixReportByRowDesc(int sectionId, string rowDesc, int branchId)
        {
            return _mydb.Fix_Reports.FirstOrDefault(x => x.sectionid == sectionId && x.RowDesc == rowDesc && x.Branch_id == branchId);
        }

        public Fix_Reports GetReportBySectionId(long sectionId,int branchId)
        {
            return _mydb.Fix_Reports.FirstOrDefault(x => x.sectionid == sectionId && x.Branch_id==branchId);
        }

        public List<FixReportModel> GetReportsBySectionId(long sectionId, int branchId)
        {
            var result = new List<Fix_Reports>();

            // Sections 6 to 9 are handled as one group, so asking for section 7 returns the
            // branch's reports from all four sections, not only section 7.
            if(sectionId>=6 && sectionId <= 9)
            {
                result = _mydb.Fix_Reports.Where(x => x.sectionid >= 6 && x.sectionid <= 9 && x.Branch_id == branchId).ToList();
            }
            else
            {
                result = _mydb.Fix_Reports.Where(x => x.sectionid == sectionId && x.Branch_id == branchId).ToList();
            }

            // The model's RowName is filled from RowDesc, not from the entity's RowName.
            return result.Select(x => new FixReportModel
            {
                RowID = x.RowID,
                RowName = x.RowDesc
            }).ToList();

        }
    }
}
