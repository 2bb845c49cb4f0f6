/*
 * Stamps each measure unit inserted or updated through this repository with a Reversion one above
 * the table's current highest, so the latest change carries the largest number.
 */
using Models;
using System.Linq;

namespace DBAL
{
    public class MeasureUnitRepository : GenericRepository<MeasureUnit>, IMeasureUnitRepository
    {
        MelreFenDBEntities _mydb;

        public override bool Insert(MeasureUnit entity)
        {
            entity.Reversion = GetMaxReversion() + 1;
            return base.Insert(entity);
        }
        public override bool Update(MeasureUnit entity)
        {
            entity.Reversion = GetMaxReversion() + 1;
            return base.Update(entity);
        }
        public MeasureUnitRepository(MelreFenDBEntities mydb) : base(mydb)
        {
            _mydb = mydb;
        }
        public int GetMaxReversion()
        {
            // An empty table, or one with only null Reversion values, gives 0, so the first unit
            // stamped gets 1; a max of 12 gives 13.
            return _mydb.MeasureUnit.Max(x => x.Reversion).GetValueOrDefault();
        }
        public MeasureUnit GetMeasureUnitByServerId(int serverId)
        {
            return _mydb.MeasureUnit.FirstOrDefault(x => x.ServerRowID == serverId);
        }
    }
}
