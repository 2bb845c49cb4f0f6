/*
 * Reads bank accounts and their ledger figures through the shared Entity Framework context.
 * Lookups by code or id and the card-reader list use LINQ on the BankAccount set. The balance
 * comes from a raw SQL query over DocD rows joined to their DocH headers and bank accounts.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace DBAL
{
    public class BankAccountRepository : GenericRepository<BankAccount>, IBankAccountRepository
    {
        MelreFenDBEntities _mydb;
        public BankAccountRepository(MelreFenDBEntities mydb) : base(mydb)
        {
            this._mydb=mydb;

        }
        public BankAccount GetBankAccountByRowCode(string code)
        {
            return _mydb.BankAccount.FirstOrDefault(x => x.RowCode == code);
        }

        public BankAccount GetBankAccountByRowid(int code)
        {
            return _mydb.BankAccount.FirstOrDefault(x => x.RowID == code);
        }

        /// <summary>
        /// Sums BedPrice and BesPrice for one account in one fiscal year, and sets Type to 1 when
        /// their difference is positive and 0 otherwise. For example, BedPrice 1000 and BesPrice
        /// 400 give Remainder 600 and Type 1. The HAVING clause drops a zero balance, so that case
        /// returns null.
        /// </summary>
        public Models.RemainderModel GetBankAccountRemainder(int bankAccountId, short financialYearId)
        {
            var q = _mydb.Database.SqlQuery<Models.RemainderModel>("SELECT B.RowID AS ID, SUM(D.BedPrice) AS BedPrice, SUM(D.BesPrice) AS BesPrice, SUM(D.BedPrice) - SUM(D.BesPrice) AS Remainder, COALESCE (CASE WHEN SUM(D.BedPrice) - SUM(D.BesPrice) > 0 THEN 1 ELSE 0 END, 1) AS Type FROM dbo.DocD D INNER JOIN dbo.BankAccount B ON D.Acc2RowID = B.RowID INNER JOIN dbo.DocH H ON D.DocH_ID = H.RowID WHERE (D.Fix_Acc1_ID = 5) AND (D.Fix_Acc2Type_ID = 2) AND H.FinancialYear_ID = {0} AND D.Acc2RowID = {1} GROUP BY B.RowID HAVING (SUM(D.BedPrice) - SUM(D.BesPrice) <> 0)", financialYearId, bankAccountId);
            return q.FirstOrDefault();
        }

        public IEnumerable<BankAccount> GetBankAccountsWithCardReader()
        {
            return _mydb.BankAccount.Where(x => x.HasCardReader == true && x.IsActive == true);
        }

        /// <summary>
        /// Returns the first matching detail row under a header of type 16, or null when none
        /// matches.
        /// </summary>
        public DocD GetDocDPrices(long bankAccountId, short financialYear)
        {
            return _mydb.DocD.FirstOrDefault(x => x.Fix_Acc1_ID == 5 && x.Fix_Acc2Type_ID == 2 && x.DocH.FinancialYear_ID == financialYear && x.DocH.Fix_DocHType_ID == 16 && x.Acc2RowID == bankAccountId);
        }
    }
}
