/*
 * Contract for coffer remainders by financial year and a maximum reversion value.
 */
using Models;

namespace DBAL
{
    public interface ICofferRepository
    {
        int MaxReversion();
        DocD GetCofferFirstRemainder(long cofferId, short financialYear);
        RemainderModel GetCofferRemainder(int cofferId, short financialYearId);
    }
}
