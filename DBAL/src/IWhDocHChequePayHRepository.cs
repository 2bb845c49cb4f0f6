/*
 * Declares reading a cheque-payment link by cheque id and a document's cheque settlement.
 */
namespace DBAL
{
    public interface IWhDocHChequePayHRepository
    {
        WhDocHChequePayH GetWhDocHChequePayHByChequePayH(int chequePayHId);

        decimal GetChequeSettlement(int whDocHId);
    }
}
