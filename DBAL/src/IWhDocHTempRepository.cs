/*
 * Declares rebuilding a WhDocHTemp record, by id, into a list of GoodModel rows.
 */
using Models;
using System.Collections.Generic;

namespace DBAL
{
    public interface IWhDocHTempRepository
    {
        List<GoodModel> RestoreFactors(int whDocHTempId);
    }
}
