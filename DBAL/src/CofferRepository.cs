using Models;
using System.Linq;

namespace DBAL
{
    public class CofferRepository : GenericRepository<Coffer>, ICofferRepository
    {
        MelreFenDBEntities _mydb;
        public CofferRepository(MelreFenDBEntities mydb) : base(mydb)
        {
            this._mydb = mydb;
        }

        public int MaxReversion()
        {
            return _mydb.Coffer.Max(x => x.Reversion) ?? 0;
        }

        /// <summary>
        /// The cash box's opening-balance row (document type 17) of the financial year, or null.
        /// Cash-box rows are Fix_Acc1_ID 7 with Fix_Acc2Type_ID 3, as CofferBLL writes them.
        /// </summary>
        public DocD GetCofferFirstRemainder(long cofferId, short financialYear)
        {
            return _mydb.DocD.FirstOrDefault(x => x.Fix_Acc1_ID == 7 && x.Fix_Acc2Type_ID == 3 && x.DocH.FinancialYear_ID == financialYear && x.DocH.Fix_DocHType_ID == 17 && x.Acc2RowID == cofferId);
        }

        /// <summary>
        /// Cash box balance for a financial year: debit minus credit, Type 1 when it is positive.
        /// As with the bank and treasury balances, a zero balance gives null.
        /// </summary>
        public RemainderModel GetCofferRemainder(int cofferId, short financialYearId)
        {
            var rows = _mydb.DocD.Where(x => x.Fix_Acc1_ID == 7 && x.Fix_Acc2Type_ID == 3 && x.DocH.FinancialYear_ID == financialYearId && x.Acc2RowID == cofferId);
            var bedPrice = rows.Sum(x => (decimal?)x.BedPrice) ?? 0;
            var besPrice = rows.Sum(x => (decimal?)x.BesPrice) ?? 0;
            if (bedPrice - besPrice == 0)
                return null;
            return new RemainderModel
            {
                ID = cofferId,
                BedPrice = bedPrice,
                BesPrice = besPrice,
                Remainder = bedPrice - besPrice,
                Type = bedPrice - besPrice > 0 ? 1 : 0
            };
        }
    }
}
