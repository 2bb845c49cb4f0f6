/*
 * Contract for finding discount group goods by name.
 */
using System.Collections.Generic;

namespace DBAL
{
    public interface IDiscountGroupGoodRepository
    {
        IEnumerable<DiscountGroupGood> GetDiscountGroupGoodByName(string name);
    }
}
