/*
 * Declares summing card-reader receipts for a document type, date range and financial period, with
 * nullable user and branch filters.
 */
using System;

namespace DBAL
{
    public interface IWhDocHBankAccountRepository
    {
        decimal GetCardReaderReceivePrice(byte whDocHType, int? userId, DateTime time1, DateTime time2, int? branchId, bool isAdmin, int financial);
    }
}
