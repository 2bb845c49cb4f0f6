/*
 * Drives part of the pre-sales invoice form: the goods search grid's cell drawing and focused-row
 * colors, loading stock for that grid on a background worker, and rebinding the goods grid. When
 * the total amount text changes, percent-based invoice increases and decreases are recalculated
 * from it and their sums are shown before PayableAmount is called.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using DBAL;
using DevComponents.DotNetBar.Validator;
using DevExpress.Skins;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Models;

namespace Melrefen
{
    public partial class FrmPreSalesFactor : XtraForm
    {
        private void TaxAmountEdit_EditValueChanged(object sender, EventArgs e)
        {
            dgvGoods.SetFocusedRowCellValue("TaxPercent", 0);
        }

        private void DgvSearchGood_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (e.Column.FieldName == "Quantity")
            {
                var format = new StringFormat();
                format.Alignment = StringAlignment.Center;
                format.LineAlignment = StringAlignment.Center;
                e.Appearance.DrawString(e.Cache, e.DisplayText, e.Bounds, format);
                format.Dispose();
                // Marking the event handled stops the grid's default drawing, so the centered
                // Quantity text isn't drawn a second time.
                e.Handled = true;
            }
        }

        private void BackgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // Runs on the worker thread and only assigns GoodSearchView; ToList runs the query
            // here rather than later.
            GoodSearchView = UnitOfWork.GoodRepository.GetGoodStocks(WareHouseId, Variable.FinancialYearID).ToList();
        }

        private void DgvSearchGood_RowStyle(object sender, RowStyleEventArgs e)
        {
            if (e.RowHandle == dgvSearchGood.FocusedRowHandle)
            {
                var skin = CommonSkins.GetSkin(LookAndFeel);

                var Highlight = skin.Colors["Highlight"];
                var HighlightText = skin.Colors["HighlightText"];

                e.Appearance.BackColor = Highlight;
                e.Appearance.ForeColor = HighlightText;
                // HighPriority lets these skin colors win over other appearance settings for the
                // focused row.
                e.HighPriority = true;
            }
        }

        private void TxtTotalAmount_TextChanged(object sender, EventArgs e)
        {
            #region محاسبه افزایش و کاهش فاکتور

            // The total text must parse as a decimal in the current culture, or Convert throws.
            var TotalAmount = Convert.ToDecimal(txtTotalAmount.Text);

            foreach (var proformaHInvoiceIncreaseModel in
                proformaHInvoiceIncreaseForGrids.Where(x => x.PercentOrPriceID == (byte)PublicEnums.PercentOrPrice.Percent).ToList())
            {
                // Only percent rows are recalculated, and fixed-price rows keep their price; for
                // example, 5% of a 2,000,000 total gives 5 / 100 * 2,000,000 = 100,000.
                proformaHInvoiceIncreaseModel.IncreasePrice =
                    (decimal)proformaHInvoiceIncreaseModel.IncreasePercent.Value / 100 * TotalAmount;
            }

            // Sum over nullable decimals skips nulls and returns 0 for an empty list, so Value is
            // safe to read.
            InvoiceIncreasePrice = proformaHInvoiceIncreaseForGrids.Sum(x => x.IncreasePrice).Value;


            foreach (var proformaHInvoiceDecreaseModel in
                proformaHInvoiceDecreaseForGrids.Where(x => x.PercentOrPriceID == (byte)PublicEnums.PercentOrPrice.Percent).ToList())
            {
                proformaHInvoiceDecreaseModel.DecreasePrice =
                    (decimal)proformaHInvoiceDecreaseModel.DecreasePercent.Value / 100 * TotalAmount;
            }

            InvoiceDecreasePrice = proformaHInvoiceDecreaseForGrids.Sum(x => x.DecreasePrice).Value;

            // N0 rounds to whole units and adds group separators.
            txtInvoiceIncreaseFactor.Text = InvoiceIncreasePrice.ToString("N0");
            txtInvoiceDecreaseFactor.Text = InvoiceDecreasePrice.ToString("N0");

            #endregion


            PayableAmount();
        }

        #region دراپ-داون مشتری

        private void LeaveHighlight(object sender, EventArgs e)
        {
            highlighter1.SetHighlightColor(labelPersonName,
                eHighlightColor.None);
            highlighter1.SetHighlightColor(txtPersonCode,
                eHighlightColor.None);
        }

        #endregion

        public void DgvGoodsBindGrid()
        {
            // Binds a new list, so rows added to or removed from goodForGrids appear only after
            // this is called again.
            gridControlGoods.DataSource = goodForGrids.ToList();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
