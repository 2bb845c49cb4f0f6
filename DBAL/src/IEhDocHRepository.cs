/*
 * Contract for per-type, per-year document numbers and for a document's type id.
 */
namespace DBAL
{
    public interface IEhDocHRepository
    {
        long GenerateDocNo(int ehDocHTypeId, int financial);
        short GetEhDocTypeID(int ehDocHId);
    }
}
