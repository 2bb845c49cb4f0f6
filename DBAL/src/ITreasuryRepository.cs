/*
 * Declares treasury reads: the highest Reversion, the first remainder as a DocD, and the remainder
 * model per financial year.
 */
using Models;

namespace DBAL
{
    public interface ITreasuryRepository
    {
        int GetMaxReversion();

        DocD GetTreasuryFirstRemainder(long treasuryId, short financialYear);

        RemainderModel GetTreasuryRemainder(int treasuryId, short financialYearId);
    }
}
