/*
 * Declares generating the next document number for shift headers.
 */
namespace DBAL
{
    public interface IShiftDocHRepository
    {
        long GenerateDocNo();
    }
}
