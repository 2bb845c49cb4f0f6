/*
 * Declares fetching Pos result models for one branch between two dates.
 */
using Models;
using System;
using System.Collections.Generic;

namespace DBAL
{
    public interface IPosResultRepository
    {
        IEnumerable<PosResultModel> GetPosResults(DateTime date1, DateTime date2, int branchId);
    }
}
