namespace DBAL.Repositories.Financial
{
    /// <summary>
    /// Payments on loan instalments; the generic repository members only.
    /// </summary>
    public interface ILoanPaymentRepository
    {
    }
}
