using System;
using System.IO;
using ir.melbeza.kiosk.Reporter;
using Xunit;

namespace Melrefen.Tests.Reporter
{
    /// <summary>
    /// The kiosk reporter prints a sale receipt from the sale's fields. Without a printer the
    /// report stand-in writes the printed text to MELREFEN_PRINT_DIR.
    /// </summary>
    public class ReceiptPrintTests
    {
        [Fact]
        public void SaleReceiptPrintsTheSaleFields()
        {
            string folder = Path.Combine(Path.GetTempPath(), "melrefen-print-" + Guid.NewGuid().ToString("N"));
            Environment.SetEnvironmentVariable("MELREFEN_PRINT_DIR", folder);
            try
            {
                SaleInfo sale = new SaleInfo();
                sale.SetFields("فروشگاه نمونه", "02112345678", "T1001", "603799******1234", "ملی", "000123", "03/05/12", "10 : 30", "987654321", "150000", "M55", "تراکنش موفق");

                new ir.melbeza.kiosk.Reporter.Reporter("no such printer").SaleReport(sale, "00");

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
                Environment.SetEnvironmentVariable("MELREFEN_PRINT_DIR", null);
                if (Directory.Exists(folder))
                {
                    Directory.Delete(folder, true);
                }
            }
        }
    }
}
