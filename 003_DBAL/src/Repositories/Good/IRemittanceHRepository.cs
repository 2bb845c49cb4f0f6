using Data.Infrastructure;
using Models.Models;

namespace DBAL.Repositories.Good
{
   public class IRemittanceHRepository
    {
        
    }
}
