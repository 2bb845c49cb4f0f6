using System;
using System.Linq;
using Stimulsoft.Report;
using Stimulsoft.Report.Export;


namespace ir.melbeza.kiosk.Reporter
{
    public class Reporter
    {
        /// <summary>
        /// One report object is shared by every method. Each call reloads a template into it, so
        /// calls must not overlap.
        /// </summary>
        private StiReport reportImp = new StiReport();
        public string rootPath;

        public Reporter()
        {
            // Templates are expected in a "Report Files" folder beside the executable.
            rootPath = AppDomain.CurrentDomain.BaseDirectory + @"\Report Files";

            // Without a printer name, receipts go to this fixed receipt printer.
            reportImp.PrinterSettings.PrinterName = "EPSON TM-T20 Receipt";
        }

        /// <summary>
        /// Constructor with printer name
        /// </summary>
        /// <param name="printer"></param>
        public Reporter(string printer)
        {
            rootPath = AppDomain.CurrentDomain.BaseDirectory + @"\Report Files";

            reportImp.PrinterSettings.PrinterName = printer;
        }

        /// <summary>
        /// Prints balance information
        /// </summary>
        /// <param name="balance">BalanceInfo class instance</param>
        /// <param name="responseCode">message from bank</param>
        public void BalanceReport(BalanceInfo balance, string responseCode)
        {
            // Loading replaces whatever template and data the shared report held from the previous
            // call.
            reportImp.Load(rootPath + @"\BalanceReport.mrt");
            // The name must match the data source name declared inside the template, or its fields
            // print empty. The responseCode argument is not used.
            reportImp.RegData("BalanceReport", balance);   // Registering declared class in report file
            reportImp.Render(); //Render the report
            // Passing false prints without showing a print dialog, as a kiosk needs.
            reportImp.Print(false); //print report
        }
        /// <summary>
        /// Prints sale information
        /// </summary>
        /// <param name="sale">SaleInfo class instance</param>
        /// <param name="responseCode">message from bank</param>
        public void SaleReport(SaleInfo sale, string responseCode)
        {
            reportImp.Load(rootPath + @"\SaleReport.mrt");
            reportImp.RegData("SaleReport", sale);   // Registering declared class in report file
            reportImp.Render(); //Render the report
            reportImp.Print(false); //print report
        }
        /// <summary>
        /// Prints voucher information
        /// </summary>
        /// <param name="voucher">VoucherInfo class instance</param>
        public void VoucherReport(VoucherInfo voucher)
        {
            reportImp.Load(rootPath + @"\VoucherReport.mrt");
            reportImp.RegData("VoucherReport", voucher);   // Registering declared class in report file

            reportImp.Render(); //Render the report
            reportImp.Print(false); //print report
        }
        /// <summary>
        /// Prints bill payment information
        /// </summary>
        /// <param name="billPayment">BillPaymentInfo class instance</param>
        public void BillPaymentReport(BillPaymentInfo billPayment)
        {
            reportImp.Load(rootPath + @"\BillPaymentReport.mrt");
            reportImp.RegData("BillPaymentReport", billPayment);   // Registering declared class in report file
            reportImp.Render(); //Render the report
            reportImp.Print(false); //print report
        }

        public void saveAsPDF(SaleInfo report)
        {
            reportImp.Load(rootPath + @"\SaleReport.mrt");
            reportImp.RegData("SaleReport", report);   // Registering declared class in report file
            reportImp.Render(); //Render the report
            StiPdfExportSettings pdfSetting = new StiPdfExportSettings();

            StiPdfExportService pdfService = new StiPdfExportService();
            System.IO.MemoryStream stream = new System.IO.MemoryStream();
            // The file name is relative, so the PDF lands in the process's current directory and
            // overwrites any earlier file. The settings object and memory stream are not used by
            // this call.
            pdfService.ExportPdf(reportImp, "test.pdf");

        }
    }
}
