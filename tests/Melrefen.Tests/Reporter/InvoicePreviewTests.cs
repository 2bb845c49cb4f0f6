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
    /// shows the invoice's header and lines through the format row the invoice list prints with.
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
            try
            {
                // Fix_Reports row 1001 is the sale invoice's A4 format of the seed.
                Screens.Answering(() => new PrintClass().FactorPrint(whDocHId, 1001, false), form =>
                {
                    shown = ((FrmShowReports)form).stiViewerControl1.Report.DataSources;
                    form.Close();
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

            Assert.Equal("500.0000", shown.Single(x => x.TableName == "InvoiceHeader").Rows[0]["PayablePrice"]);
            var line = shown.Single(x => x.TableName == "SubInvoice").Rows.Cast<DataRow>().Single();
            Assert.Equal(goodName, line["Good"]);
            Assert.Equal("2", line["Values"]);
        }
    }
}
