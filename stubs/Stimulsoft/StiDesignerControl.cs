// Stand-in for Stimulsoft.Report.Design.StiDesignerControl (Stimulsoft Reports.Net designer, not served here).
// No template can be designed: it keeps the report's template bytes as they are and shows the data sources and
// variables registered for it, so the code's save of the template round-trips.
using System.Windows.Forms;
using Stimulsoft.Report.Viewer;

namespace Stimulsoft.Report.Design
{
    public class StiDesignerControl : UserControl, IStiDesigner
    {
        private StiReport report;
        private readonly Panel pages = new Panel { Dock = DockStyle.Fill, AutoScroll = true };

        public bool ReportNeverSaved { get; set; }

        public StiDesignerControl()
        {
            Controls.Add(pages);
        }

        public StiReport Report
        {
            get { return report; }
            set
            {
                report = value;
                if (report != null)
                {
                    report.Designer = this;
                }
                StiViewerControl.ShowReport(pages, report);
            }
        }

        void IStiDesigner.Refresh()
        {
            StiViewerControl.ShowReport(pages, report);
        }
    }
}
