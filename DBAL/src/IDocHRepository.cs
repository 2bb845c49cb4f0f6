/*
 * Contract for finding a DocH by related row id and type, and for a document's description.
 */
namespace DBAL
{
    public interface IDocHRepository
    {
        DocH GetDocHByRelateRowID(long relateRowId, byte docHTypeId);
        string GetDocDescription(int docHTypeID, long docId);
    }
}
