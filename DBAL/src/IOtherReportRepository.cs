/*
 * Declares fetching the OtherReport list matched to a form by a string value.
 */
using System.Collections.Generic;

namespace DBAL
{
    public interface IOtherReportRepository
    {
        List<OtherReport> GetReportByForm(string value);
    }
}
