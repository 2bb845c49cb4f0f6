/*
 * Contract with one method that produces a long document number.
 */
namespace DBAL
{
    public interface ICofferSettlementHRepository
    {
        long GenerateDocNo();
    }
}
