using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BLL;
using DBAL;
using Melrefen.Tests.BLL;
using Melrefen.Tests.Reports;
using Models;
using Xunit;

namespace Melrefen.Tests.Reporter
{
    /// <summary>
    /// A saved sale invoice printed by a user whose print settings ask for a preview: the preview window
    /// shows the invoice's header and lines through the format row the invoice list prints with, and closes from its toolbar.
    /// </summary>
    public class InvoicePreviewTests
    {
        [Fact]
        public void InvoicePrint_WithPreview_ShowsTheInvoicesHeaderAndLines()
        {
            Program.OpenSession();
            int whDocHId;
            string goodName;
            bool? preview;
            using (var unitOfWork = new UnitOfWork())
            {
                var good = BllRows.NewGood(unitOfWork, 100, 250);
                good.RowName = "کالای پیش نمایش " + BllRows.NewNumber();
                goodName = good.RowName;
                var whDocH = BllRows.NewInvoice(21, BllRows.NewPerson(unitOfWork).RowID, 500, 0);
                Assert.Equal(DBChangesEnum.Success, new WhDocHBLL(unitOfWork).InsertWhDocH(whDocH, new List<GoodModel> { BllRows.Line(good, 2, 250) }, BllRows.NoIncreases, BllRows.NoDecreases, (byte)DocHType.Sale));
                whDocHId = whDocH.RowID;
                var settings = unitOfWork.AppUserSettingsRepository.GetAppUserSettingsByUserID(Variable.UserId);
                preview = settings.InvoicePrintPreview;
                settings.InvoicePrintPreview = true;
                Assert.True(unitOfWork.Save());
            }
            IList<DataTable> shown = null;
            ToolStripItem close = null;
            try
            {
                // Fix_Reports row 1001 is the sale invoice's A4 format of the seed.
                Screens.Answering(() => new PrintClass().FactorPrint(whDocHId, 1001, false), form =>
                {
                    var viewer = ((FrmShowReports)form).stiViewerControl1;
                    shown = viewer.Report.DataSources;
                    // The preview is closed from its own window, by the close button of the viewer's toolbar.
                    close = viewer.Controls.OfType<ToolStrip>().Single().Items.Cast<ToolStripItem>().SingleOrDefault(x => x.Text == "Close");
                    (close == null ? (System.Action)form.Close : close.PerformClick)();
                }, new List<string>());
            }
            finally
            {
                using (var unitOfWork = new UnitOfWork())
                {
                    unitOfWork.AppUserSettingsRepository.GetAppUserSettingsByUserID(Variable.UserId).InvoicePrintPreview = preview;
                    unitOfWork.Save();
                }
            }

            Assert.NotNull(close);
            Assert.Equal("500.0000", shown.Single(x => x.TableName == "InvoiceHeader").Rows[0]["PayablePrice"]);
            var line = shown.Single(x => x.TableName == "SubInvoice").Rows.Cast<DataRow>().Single();
            Assert.Equal(goodName, line["Good"]);
            Assert.Equal("2", line["Values"]);
        }
    }
}
