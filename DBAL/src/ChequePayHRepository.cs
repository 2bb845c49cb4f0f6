using System;
using System.Collections.Generic;
using System.Linq;

namespace DBAL
{
    public class ChequePayHRepository : GenericRepository<ChequePayH>, IChequePayHRepository
    {
        MelreFenDBEntities _mydb;
        public ChequePayHRepository(MelreFenDBEntities mydb) : base(mydb)
        {
            this._mydb = mydb;
        }

        /// <summary>
        /// True when a registered cheque (status 1) falls due (MDate2) within the coming days,
        /// or is already past due, as the paid-cheque warning list takes them.
        /// </summary>
        public bool HasChequePayAlarm(short days)
        {
            var dateLimit = DateTime.Now.AddDays(days);
            return _mydb.ChequePayH.Any(x => x.MDate2 <= dateLimit && x.Fix_ChequePayStatus_ID == 1);
        }

        /// <summary>
        /// Sets record status 2 on every cheque registered (MDate1) up to the end of the given day.
        /// </summary>
        public void DocumentFinalizing(DateTime time)
        {
            var date = new DateTime(time.Year, time.Month, time.Day, 23, 59, 59);
            foreach (var item in _mydb.ChequePayH.Where(x => x.MDate1 <= date).ToList())
            {
                item.Fix_RecordStatusType_ID = 2;
            }
        }

        /// <summary>
        /// The cheque book pages already used by a paid cheque.
        /// </summary>
        public IEnumerable<int> GetChequeBookPages()
        {
            return _mydb.ChequePayH.Select(x => x.ChequeBookPage_ID).ToList();
        }
    }
}
