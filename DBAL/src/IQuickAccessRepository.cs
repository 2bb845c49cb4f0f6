/*
 * Declares fetching the quick-access record of a user by short user id.
 */
namespace DBAL
{
    public interface IQuickAccessRepository
    {
        QuickAccess GetQuickAccessByUserID(short userId);
    }
}
