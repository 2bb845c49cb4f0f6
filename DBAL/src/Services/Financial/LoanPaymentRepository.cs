/*
 * Repository for LoanPaymentNew rows that adds nothing to the generic repository but keeps its own
 * reference to the context.
 */
using Models;

namespace DBAL.Services.Financial
{
    public class LoanPaymentRepository : GenericRepository<LoanPaymentNew>, DBAL.Repositories.Financial.ILoanPaymentRepository
    {
        MelreFenDBEntities _mydb;

        public LoanPaymentRepository(MelreFenDBEntities mydb)
            : base(mydb)
        {
            _mydb = mydb;
        }
    }
}
