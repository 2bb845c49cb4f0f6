/*
 * Looks up Systems rows over the shared context: the highest Reversion, one row by name or IP, or
 * one row by activation code.
 */
using System.Linq;

namespace DBAL
{
    public class SystemRepository : GenericRepository<Systems>, ISystemRepository
    {
        MelreFenDBEntities _mydb;
        public SystemRepository(MelreFenDBEntities mydb) : base(mydb)
        {
            this._mydb = mydb;
        }

        public int GetMaxReversion()
        {
            // Max over no rows, or over only null Reversions, gives null, which is returned as 0.
            return _mydb.Systems.Max(x => x.Reversion) ?? 0;
        }

        public Systems GetSystemByDeviceNameOrIP(string systemName, string ip)
        {
            return _mydb.Systems.FirstOrDefault(x => x.RowName == systemName || x.RowIP == ip);
        }

        public Systems GetSystemByActivationCode(string activationCode)
        {
            return _mydb.Systems.FirstOrDefault(x => x.ActivationCode == activationCode);
        }
    }
}
