/*
 * Contract for cheque-pay alarms within a day count, document finalizing up to a time, and cheque
 * book pages.
 */
using System;
using System.Collections.Generic;

namespace DBAL
{
    public interface IChequePayHRepository
    {
        bool HasChequePayAlarm(short days);
        void DocumentFinalizing(DateTime time);

        IEnumerable<int> GetChequeBookPages();
    }
}
