/*
 * Previews or prints a Stimulsoft report. Showing the form renders the report held by
 * stiViewerControl1 for on-screen preview. With WithoutPreview, the LoadReport overloads render
 * that same report and send it to a printer instead. LoadReport2 follows the same flow on the
 * separate sti field. The designer leaves stiViewerControl1.Report null, so a caller must assign
 * it before the form loads.
 */
using Stimulsoft.Report;
using Stimulsoft.Report.Viewer;
using System;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace Melrefen
{
    /// <summary>
    /// Whether FrmShowReports shows the report or sends it to the printer.
    /// </summary>
    public enum ReportPreview
    {
        WithPreview,
        WithoutPreview
    }

    public partial class FrmShowReports : DevExpress.XtraEditors.XtraForm
    {
        public StiViewerControl stiViewerControl1;
        public StiViewerControl stiViewerControl3;
        public StiReport sti = new StiReport();
        public FrmShowReports()
        {
            InitializeComponent();
        }



        private void FrmShowReports_Load(object sender, EventArgs e)
        {


            // The load handler always takes the preview path with one copy.
            LoadReport(ReportPreview.WithPreview, 1);

        }
        public void LoadReport(ReportPreview reportPreview, int countPrint)
        {



            if (reportPreview == ReportPreview.WithoutPreview)

            {

                // Rendering must come before Print so the printed pages exist.
                stiViewerControl1.Report.Render(false);



                stiViewerControl1.Report.PageCopyNumber = countPrint;

                stiViewerControl1.Report.PrinterSettings.PrinterName = "";


                // The short cast is unchecked by default and keeps only the low 16 bits, so 70000
                // copies becomes 4464.
                this.stiViewerControl1.Report.Print(false, (short)countPrint);

            }

            else


            {
                this.stiViewerControl1.Report.Render();

            }
        }


        public void LoadReport(ReportPreview reportPreview, int countPrint, string printer)

        {

            // Only the printer name and copy count are changed from a new PrinterSettings.
            PrinterSettings PrinterSet = new PrinterSettings();

            if (reportPreview == ReportPreview.WithoutPreview)

            {



                PrinterSet.PrinterName = printer;

                // Convert.ToInt16 throws OverflowException for counts outside the 16-bit range, so
                // such a count fails before anything prints.
                PrinterSet.Copies = (Int16)Convert.ToInt16(countPrint);

                stiViewerControl1.Report.Render(false);




                stiViewerControl1.Report.Print(false, PrinterSet);

            }

            else


            {

                stiViewerControl1.Report.Render();

            }
        }


        /// <summary>
        /// This overload works on sti, which no viewer control shown here displays, so its preview
        /// branch only renders the report.
        /// </summary>
        public void LoadReport2(ReportPreview reportPreview, int countPrint, string printer)

        {

            PrinterSettings PrinterSet = new PrinterSettings();

            if (reportPreview == ReportPreview.WithoutPreview)

            {

                PrinterSet.Copies = (Int16)Convert.ToInt16(countPrint);

                PrinterSet.PrinterName = printer;




                sti.Render(false);

                sti.Print(false, PrinterSet);

            }

            else

            {

                sti.Render();

            }
        }
    }
}
