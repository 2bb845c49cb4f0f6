/*
 * Declares system lookups by device name or IP, or by activation code, and the highest Reversion.
 */
using Models;

namespace DBAL
{
    public interface ISystemRepository
    {
        int GetMaxReversion();

        Systems GetSystemByDeviceNameOrIP(string systemName, string ip);

        Systems GetSystemByActivationCode(string activationCode);
    }
}
