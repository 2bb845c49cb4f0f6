/*
 * Declares reading the highest Reversion value held for Pos rows.
 */
namespace DBAL
{
    public interface IPosRepository
    {
        int GetMaxReversion();
    }
}
