/*
 * Declares branch-scoped lookups of fix reports, returning model lists or single entities keyed by
 * section id or row description.
 */
using Models;
using System.Collections.Generic;

namespace DBAL
{
    public interface IFixReportsRepository
    {
        List<FixReportModel> GetReportsBySectionId(long id, int branchId);

        Fix_Reports GetReportBySectionId(long id, int branchId);

        Fix_Reports GetFixReportByRowDesc(int sectionId, string rowDesc, int branchId);
    }
}
