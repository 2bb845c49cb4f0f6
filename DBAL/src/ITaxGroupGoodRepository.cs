/*
 * Declares searching tax-group goods by name, returning a sequence of matches.
 */
using System.Collections.Generic;

namespace DBAL
{
    public interface ITaxGroupGoodRepository
    {
        IEnumerable<TaxGroupGood> GetTaxGroupGoodByName(string name);
    }
}
