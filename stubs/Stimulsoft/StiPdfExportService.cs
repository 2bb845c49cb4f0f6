// Stand-in for the Stimulsoft Reports.Net PDF export and the engine version enum (not served here).
// Nothing designed is rendered, so the "PDF" holds the report's registered data as text.
namespace Stimulsoft.Report.Export
{
    public class StiPdfExportSettings
    {
    }

    public class StiPdfExportService
    {
        public void ExportPdf(StiReport report, string fileName)
        {
            report.ExportDocument(StiExportFormat.Pdf, fileName);
        }
    }
}

namespace Stimulsoft.Report.Engine
{
    public enum StiEngineVersion
    {
        EngineV1,
        EngineV2
    }
}
