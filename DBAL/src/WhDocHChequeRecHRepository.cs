using System;
using System.Data.Entity.Infrastructure;
using System.Linq;

namespace DBAL
{
    public class WhDocHChequeRecHRepository : GenericRepository<WhDocHChequeRecH>, IWhDocHChequeRecHRepository
    {
        MelreFenDBEntities _mydb;

        public WhDocHChequeRecHRepository(MelreFenDBEntities mydb) : base(mydb)
        {
            this._mydb = mydb;
        }

        /// <summary>
        /// Sums received cheque prices for documents of one type, entered by one user (all users
        /// when userId is null) within an inclusive date range and fiscal year. A null sum returns 0.
        /// </summary>
        public decimal GetChequeReceive(short whDocHTypeId, DateTime time1, DateTime time2, short? userId = null, int? branchId = null, int financial = 0)
        {
            DbRawSqlQuery<decimal?> q;
            // A null or 0 branch id drops the branch filter; any other value filters by branch.
            if (branchId.HasValue && branchId != 0)
            {
                // A null userId drops the user filter, so the default call sums every user's
                // cheques.
                q = _mydb.Database.SqlQuery<decimal?>("SELECT SUM(ChequeRecH.ChequePrice) FROM WhDocHChequeRecH INNER JOIN ChequeRecH ON ChequeRecH.RowID = WhDocHChequeRecH.ChequeRecH_ID INNER JOIN WhDocH ON WhDocH.RowID = WhDocHChequeRecH.WhDocH_ID WHERE WhDocH.Fix_WhDocType2_ID = {0} AND ({1} IS NULL OR WhDocH.InsertedBy = {1}) AND WhDocH.MDate >= {2} AND WhDocH.MDate <= {3} AND WhDocH.Branch_ID = {4} and WhDocH.FinancialYear_ID={5} ", whDocHTypeId, userId, time1, time2, branchId, financial);
            }
            else
            {
                q = _mydb.Database.SqlQuery<decimal?>("SELECT SUM(ChequeRecH.ChequePrice) FROM WhDocHChequeRecH INNER JOIN ChequeRecH ON ChequeRecH.RowID = WhDocHChequeRecH.ChequeRecH_ID INNER JOIN WhDocH ON WhDocH.RowID = WhDocHChequeRecH.WhDocH_ID WHERE WhDocH.Fix_WhDocType2_ID = {0} AND ({1} IS NULL OR WhDocH.InsertedBy = {1}) AND WhDocH.MDate >= {2} AND WhDocH.MDate <= {3} and WhDocH.FinancialYear_ID={4} ", whDocHTypeId, userId, time1, time2, financial);
            }
            return q?.FirstOrDefault() ?? 0;
        }

        /// <summary>
        /// Counts only received cheques. The pay-side version also adds paid cheques.
        /// </summary>
        public decimal GetChequeSettlement(int whDocHId)
        {
            decimal result;
            result = 0;
            var ch = _mydb.WhDocHChequeRecH.Where(x => x.WhDocH_ID == whDocHId).ToList();
            result += ch?.Select(c => c.ChequeRecH)?.Sum(p => p.ChequePrice) ?? 0;
            return result;
        }

        public WhDocHChequeRecH GetWhDocHChequeRecHByChequeRecH(int chequeRecHId)
        {
            return _mydb.WhDocHChequeRecH.FirstOrDefault(x => x.ChequeRecH_ID == chequeRecHId);
        }
    }
}
