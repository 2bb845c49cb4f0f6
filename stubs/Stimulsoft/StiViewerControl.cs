// Stand-in for Stimulsoft.Report.Viewer.StiViewerControl (Stimulsoft Reports.Net viewer, not served here).
// It shows the report's registered data sources, a grid each, and its variables, with a print, an export and a close
// button (Esc closes too: the window the viewer sits in).
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Stimulsoft.Report.Viewer
{
    public class StiViewerControl : UserControl
    {
        private StiReport report;
        private readonly Panel pages = new Panel { Dock = DockStyle.Fill, AutoScroll = true };

        /// <summary>
        /// These four settings are kept but change nothing here, unlike Stimulsoft, where they show
        /// or hide parts of the viewer.
        /// </summary>
        public bool ShowBookmarksPanel { get; set; }
        public bool ShowThumbsPanel { get; set; }
        public bool ShowZoom { get; set; }
        public bool ThumbsPanelEnabled { get; set; }

        public StiViewerControl()
        {
            var tools = new ToolStrip { Dock = DockStyle.Top };
            tools.Items.Add("Print", null, (s, e) => report?.Print(false));
            tools.Items.Add("Export", null, (s, e) => Export());
            tools.Items.Add("Close", null, (s, e) => FindForm()?.Close());
            Controls.Add(pages);
            Controls.Add(tools);
        }

        public StiReport Report
        {
            get { return report; }
            set
            {
                if (report != null)
                {
                    report.Rendered -= ReportRendered;
                }
                report = value;
                if (report != null)
                {
                    report.Rendered += ReportRendered;
                }
                ShowReport(pages, report);
            }
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Escape && FindForm() != null)
            {
                FindForm().Close();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Empty here, as the grids have no zoom; Stimulsoft fits one whole page in view.
        /// </summary>
        public void SetZoomOnePage()
        {
        }

        private void ReportRendered(object sender, EventArgs e)
        {
            ShowReport(pages, report);
        }

        private void Export()
        {
            using (var dialog = new SaveFileDialog { Filter = "CSV|*.csv|Text|*.txt", FileName = report?.ReportName })
            {
                if (report != null && dialog.ShowDialog(this) == DialogResult.OK)
                {
                    // Only CSV and plain text can be chosen, where Stimulsoft offers many export
                    // formats.
                    report.ExportDocument(dialog.FilterIndex == 1 ? StiExportFormat.Csv : StiExportFormat.Text, dialog.FileName);
                }
            }
        }

        /// <summary>
        /// Lays out a caption and a grid per data source, then the variables, top to bottom.
        /// </summary>
        internal static void ShowReport(Panel panel, StiReport report)
        {
            panel.Controls.Clear();
            if (report == null)
            {
                return;
            }
            var variables = new DataTable("Variables");
            variables.Columns.Add("Name");
            variables.Columns.Add("Value");
            foreach (var variable in report.Dictionary.Variables)
            {
                variables.Rows.Add(variable.Name, variable.Value);
            }
            foreach (var table in report.DataSources.Concat(new[] { variables }))
            {
                var grid = new DataGridView
                {
                    Dock = DockStyle.Top,
                    ReadOnly = true,
                    AllowUserToAddRows = false
                };
                // The column headers, each row and a horizontal scroll bar, so a short source shows all its rows.
                grid.Height = Math.Min(300, grid.ColumnHeadersHeight + grid.RowTemplate.Height * Math.Max(1, table.Rows.Count) + SystemInformation.HorizontalScrollBarHeight + 4);
                grid.DataBindingComplete += (s, e) => grid.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
                grid.DataSource = table;
                var caption = new Label { Dock = DockStyle.Top, Text = table.TableName, Height = 22 };
                panel.Controls.Add(caption);
                panel.Controls.Add(grid);
                caption.BringToFront();
                grid.BringToFront();
            }
        }
    }
}
