/*
 * Declares reading the highest measure-unit Reversion and a lookup by server id.
 */
namespace DBAL
{
    public interface IMeasureUnitRepository
    {
        int GetMaxReversion();
        MeasureUnit GetMeasureUnitByServerId(int serverId);
    }
}
