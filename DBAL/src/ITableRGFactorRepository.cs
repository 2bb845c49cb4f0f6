/*
 * Declares return-factor operations: a Table_RGfactor fetch by long number, a completeness check
 * by string number, and flagging returns.
 */
using System.Collections.Generic;

namespace DBAL
{
    public interface ITableRGFactorRepository
    {
        Table_RGfactor GetTableRGFactorByDocNo(long docNo);

        bool FactorIsCompleteReturned(string docNo);

        bool ReturnFactorFlag(int whDocHId, List<WhDocD> newWhDocDs);
    }
}
