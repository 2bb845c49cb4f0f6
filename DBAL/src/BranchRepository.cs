/*
 * Adds a branch and, in one transaction, gives it its own copy of every Fix_Reports row that
 * belongs to branch 1, so a new branch starts with that report set. Both saves go through the
 * context passed to the base repository. GetRowCodeAutoForBranch supplies the next free branch
 * code.
 */
using Models;
using System;
using System.Linq;

namespace DBAL
{
    public class BranchRepository : GenericRepository<Branch>, IBranchRepository
    {
        MelreFenDBEntities _mydb;
        public BranchRepository(MelreFenDBEntities mydb) : base(mydb)
        {
            _mydb = mydb;
        }

        public override bool Insert(Branch branch)
        {
            // Both SaveChanges calls run inside this transaction, and Dispose in finally without
            // Commit rolls back the branch row as well if copying fails.
            var tran = _mydb.Database.BeginTransaction();
            try
            {
                _mydb.Branch.Add(branch);
                _mydb.SaveChanges();
                // New report IDs are assigned here rather than by the database: with a current max
                // of 40 and three branch-1 reports, the copies get 41, 42 and 43.
                var maxMainReport = _mydb.Fix_Reports.Max(x => x.RowID);
                var mainReports = _mydb.Fix_Reports.Where(x => x.Branch_id == 1);

                // Each copy keeps the source content, sets Branch_id to the saved branch's RowID
                // and records its source row in MainRowID.
                foreach (var item in mainReports)
                    _mydb.Fix_Reports.Add(new Fix_Reports
                    {
                        RowID = ++maxMainReport,
                        RowName = item.RowName,
                        ReportFile = item.ReportFile,
                        RowDesc = item.RowDesc,
                        UniqueIdentifierValue = item.UniqueIdentifierValue,
                        sectionid = item.sectionid,
                        reportstring = item.reportstring,
                        Branch_id = branch.RowID,
                        MainRowID = item.RowID
                    });

                _mydb.SaveChanges();
                tran.Commit();
                return true;
            }
            catch (Exception err)
            {
                // A failure in either save ends here, and the caller only sees false.
                return false;
            }
            finally
            {
                tran.Dispose();
            }
        }

        public long GetRowCodeAutoForBranch()
        {
            var list = _mydb.Branch.Select(x => x.RowCode).ToList();

            // With no branches the first code is 1; otherwise it is the highest code plus one, so
            // codes 3 and 7 yield 8.
            if (list.Count == 0)
                return 1;

            var lastCode = _mydb.Branch.Max(x => x.RowCode);

            return lastCode + 1;
        }
    }
}
