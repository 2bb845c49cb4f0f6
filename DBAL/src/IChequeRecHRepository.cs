/*
 * Contract for cheque-rec alarms, document finalizing up to a time, and a cheque tracking number.
 */
using System;

namespace DBAL
{
    public interface IChequeRecHRepository
    {
        bool HasChequeRecAlarm(short days);
        void DocumentFinalizing(DateTime time);
        long GetChequeTrackingNumber();

    }
}
