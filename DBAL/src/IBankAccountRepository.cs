/*
 * Contract for bank account lookups by row code, accounts with a card reader, DocD prices and
 * per-year remainders.
 */
using System.Collections.Generic;
using Models;

namespace DBAL
{
    public interface IBankAccountRepository
    {
        BankAccount GetBankAccountByRowCode(string code);
        IEnumerable<BankAccount> GetBankAccountsWithCardReader();
        DocD GetDocDPrices(long bankAccountId, short financialYear);

        RemainderModel GetBankAccountRemainder(int bankAccountId, short financialYearId);
    }
}
