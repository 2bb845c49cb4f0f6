/*
 * Declares document-number generation for manufacture headers and fetching their detail rows by
 * header id.
 */
using System.Collections.Generic;

namespace DBAL
{
    public interface IManufactureDocHRepository
    {
        long GenerateDocNo();

        IEnumerable<ManufactureDocD> GetManufactureDocDByManufactureDocHId(int ManufactureDocHId);
    }
}
