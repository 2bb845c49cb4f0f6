
/*
 * Declares a lookup that returns one LoanNew for a long key.
 */
namespace DBAL
{
    public interface ILoanRepository
    {
        LoanNew GetLoanByinvoice(long whid );
    }
}
