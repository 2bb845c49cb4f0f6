using Data.Infrastructure;
using Models.Models;

namespace DBAL
{
    public interface ILoanRepository
    {
        LoanNew GetLoanByinvoice(long whid );
    }
}
