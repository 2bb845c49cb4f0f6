/*
 * Declares generating the next proforma document number for a byte document type.
 */
namespace DBAL
{
    public interface IProformaHRepository
    {
        long GenerateDocNo(byte whDocType2Id);
    }
}
