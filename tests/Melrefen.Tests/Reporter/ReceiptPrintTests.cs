/*
 * Prints a sale receipt through the kiosk Reporter, using a printer name that does not exist, and
 * also saves a receipt as a PDF file. Each test then reads the written file as text and looks for
 * the sale's field values in it. The print test points MELREFEN_PRINT_DIR at a new temp folder.
 * The export test switches the process's current directory to a new folder, because the file is
 * written there. Both tests undo their process-wide change and delete the folder in finally.
 */
using System;
using System.IO;
using ir.melbeza.kiosk.Reporter;
using Xunit;

namespace Melrefen.Tests.Reporter
{
    /// <summary>
    /// The kiosk reporter prints a sale receipt from the sale's fields, or saves it as a file. Without a
    /// printer the report stand-in writes the printed text to MELREFEN_PRINT_DIR.
    /// </summary>
    public class ReceiptPrintTests
    {
        [Fact]
        public void SaleReceiptPrintsTheSaleFields()
        {
            // A GUID in "N" format makes the folder name unique, so a folder left over from
            // another run is never read.
            string folder = Path.Combine(Path.GetTempPath(), "melrefen-print-" + Guid.NewGuid().ToString("N"));
            Environment.SetEnvironmentVariable("MELREFEN_PRINT_DIR", folder);
            try
            {
                SaleInfo sale = new SaleInfo();
                sale.SetFields("فروشگاه نمونه", "02112345678", "T1001", "603799******1234", "ملی", "000123", "03/05/12", "10 : 30", "987654321", "150000", "M55", "تراکنش موفق");

                new ir.melbeza.kiosk.Reporter.Reporter("no such printer").SaleReport(sale, "00");

                // Only the first file in the folder is read. If nothing was written, the index
                // throws and the test fails.
                string text = File.ReadAllText(Directory.GetFiles(folder)[0]);
                Assert.Contains("Printer: no such printer", text);
                Assert.Contains("[SaleReport]", text);
                foreach (string value in new[] { "فروشگاه نمونه", "T1001", "603799******1234", "000123", "987654321", "150000", "M55", "تراکنش موفق" })
                {
                    Assert.Contains(value, text);
                }
            }
            finally
            {
                // Setting the variable to null removes it, so later tests in the same process do
                // not write into the deleted folder.
                Environment.SetEnvironmentVariable("MELREFEN_PRINT_DIR", null);
                if (Directory.Exists(folder))
                {
                    Directory.Delete(folder, true);
                }
            }
        }

        [Fact]
        public void SaleReceiptSavedAsPdf_WritesTheSaleFieldsToTheFile()
        {
            string folder = Path.Combine(Path.GetTempPath(), "melrefen-export-" + Guid.NewGuid().ToString("N"));
            // The current directory is shared by the whole process, so its old value is kept here
            // to be restored afterwards.
            string before = Directory.GetCurrentDirectory();
            Directory.CreateDirectory(folder);
            try
            {
                SaleInfo sale = new SaleInfo();
                sale.SetFields("فروشگاه نمونه", "02112345678", "T1002", "603799******5678", "ملت", "000124", "03/05/12", "11 : 00", "987654322", "250000", "M56", "تراکنش موفق");
                // The receipt is saved as test.pdf in the current folder.
                Directory.SetCurrentDirectory(folder);

                new ir.melbeza.kiosk.Reporter.Reporter("no such printer").saveAsPDF(sale);

                // The file is read as plain text, so each assertion only needs the field values to
                // appear somewhere in it.
                string text = File.ReadAllText(Path.Combine(folder, "test.pdf"));
                Assert.Contains("[SaleReport]", text);
                foreach (string value in new[] { "T1002", "603799******5678", "000124", "987654322", "250000" })
                {
                    Assert.Contains(value, text);
                }
            }
            finally
            {
                // The old directory is restored before the delete, because Windows does not delete
                // a folder that is a process's current directory.
                Directory.SetCurrentDirectory(before);
                Directory.Delete(folder, true);
            }
        }
    }
}
