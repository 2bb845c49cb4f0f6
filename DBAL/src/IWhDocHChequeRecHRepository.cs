/*
 * Declares internal cheque-receipt reads: the link for a received cheque, a document's settlement,
 * and receipts summed over dates, where user and branch default to null and financial to 0.
 */
using System;

namespace DBAL
{
    internal interface IWhDocHChequeRecHRepository
    {
        WhDocHChequeRecH GetWhDocHChequeRecHByChequeRecH(int chequeRecHId);

        decimal GetChequeSettlement(int whDocHId);

        decimal GetChequeReceive(short whDocHTypeId, DateTime time1, DateTime time2, short? userId = null, int? branchId = null, int financial = 0);
    }
}
