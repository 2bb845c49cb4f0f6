using System;
using System.Linq;

namespace DBAL
{
    public class ChequeRecHRepository : GenericRepository<ChequeRecH>, IChequeRecHRepository
    {
        MelreFenDBEntities _mydb;
        public ChequeRecHRepository(MelreFenDBEntities mydb) : base(mydb)
        {
            this._mydb = mydb;
        }

        /// <summary>
        /// True when a received cheque still in hand (status 1) falls due (MDate2) within the
        /// coming days, or is already past due.
        /// </summary>
        public bool HasChequeRecAlarm(short days)
        {
            var dateLimit = DateTime.Now.AddDays(days);
            return _mydb.ChequeRecH.Any(x => x.MDate2 <= dateLimit && x.Fix_ChequeRecStatus_ID == 1);
        }

        /// <summary>
        /// Sets record status 2 on every cheque received (MDate1) up to the end of the given day.
        /// </summary>
        public void DocumentFinalizing(DateTime time)
        {
            var date = new DateTime(time.Year, time.Month, time.Day, 23, 59, 59);
            foreach (var item in _mydb.ChequeRecH.Where(x => x.MDate1 <= date).ToList())
            {
                item.Fix_RecordStatusType_ID = 2;
            }
        }

        /// <summary>
        /// The highest tracking number plus 1, or 1 when there is none.
        /// </summary>
        public long GetChequeTrackingNumber()
        {
            return (_mydb.ChequeRecH.Max(x => x.ChequeTrackingNumber) ?? 0) + 1;
        }
    }
}
