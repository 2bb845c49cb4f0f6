/*
 * Totals card-reader settlements on warehouse documents with a raw SQL query over
 * WhDocHBankAccount rows joined to their WhDocH headers.
 */
using Models;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Linq;

namespace DBAL
{
    public class WhDocHBankAccountRepository : GenericRepository<WhDocHBankAccount>, IWhDocHBankAccountRepository
    {
        MelreFenDBEntities _mydb;
        public WhDocHBankAccountRepository(MelreFenDBEntities mydb) : base(mydb)
        {
            this._mydb = mydb;

        }
        /// <summary>
        /// Only rows with a POS_ID are summed, for one document type, one inserting user, an
        /// inclusive MDate range and one fiscal year. The two queries differ only in the branch
        /// condition, so financial is placeholder {5} in one and {4} in the other. The arguments
        /// must stay in placeholder order.
        /// </summary>
        public decimal GetCardReaderReceivePrice(byte whDocHType, int? userId, System.DateTime time1, System.DateTime time2, int? branchId, bool isAdmin, int financial)
        {

            DbRawSqlQuery<decimal?> q;
            // A null or 0 branch id drops the branch filter; any other value filters by branch.
            if (branchId.HasValue && branchId != 0)
            {
                q = _mydb.Database.SqlQuery<decimal?>("SELECT SUM(WhDocHBankAccount.SettlePrice) AS settle FROM WhDocHBankAccount INNER JOIN WhDocH ON WhDocH.RowID = WhDocHBankAccount.WhDocH_ID WHERE POS_ID IS NOT NULL AND WhDocH.Fix_WhDocType2_ID = {0} AND WhDocH.InsertedBy = {1} AND WhDocH.MDate >= {2} AND WhDocH.MDate <= {3} AND WhDocH.Branch_ID = {4} and WhDocH.FinancialYear_ID={5} ", whDocHType, userId, time1, time2, branchId, financial);
            }
            else
            {
                q = _mydb.Database.SqlQuery<decimal?>("SELECT SUM(WhDocHBankAccount.SettlePrice) AS settle FROM WhDocHBankAccount INNER JOIN WhDocH ON WhDocH.RowID = WhDocHBankAccount.WhDocH_ID WHERE POS_ID IS NOT NULL AND WhDocH.Fix_WhDocType2_ID = {0} AND WhDocH.InsertedBy = {1} AND WhDocH.MDate >= {2} AND WhDocH.MDate <= {3} and WhDocH.FinancialYear_ID={4} ", whDocHType, userId, time1, time2, financial);
            }
            // SUM over no matching rows yields NULL, which becomes 0 here.
            return q?.FirstOrDefault() ?? 0;

        }


    }
}
