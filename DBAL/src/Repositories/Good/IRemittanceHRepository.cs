
/*
 * Declares an empty public class with no members or behaviour.
 */
namespace DBAL.Repositories.Good
{
   public class IRemittanceHRepository
    {
        
    }
}
