/*
 * Recomputes a purchase invoice's derived amounts whenever its total changes: percentage-based
 * increases, decreases, discount and tax, which then feed PayableAmount. The discount can be
 * entered as a percent or as an amount, and each editor updates the other; whether the amount
 * editor is active decides which one wins. Keyboard handlers move focus between the search popup
 * and its result grid and commit the focused row on Enter. Choosing a unit for a goods row copies
 * that unit's prices into the grid, and closing the form disposes the form-wide unit of work.
 */
using DevComponents.DotNetBar.Validator;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Models;
using System;
using System.Linq;
using System.Windows.Forms;

namespace Melrefen
{
    public partial class FrmBuyFactor : DevExpress.XtraEditors.XtraForm
    {
        #region PayableAmount

        private void txtTotalAmount_EditValueChanged(object sender, EventArgs e)
        {
            decimal invoiceAmount = Convert.ToDecimal(txtTotalAmount.Text);
            //Invoice increase price
            foreach (var invoiceIncrease in whDocHInvoiceIncreaseForGrids.Where(x => x.PercentOrPriceID == (byte)PublicEnums.PercentOrPrice.Percent))
                invoiceIncrease.IncreasePrice = (decimal)invoiceIncrease.IncreasePercent.Value / 100 * invoiceAmount;
            // The sum covers both percent and fixed entries; Sum over nullable prices skips nulls
            // and returns 0 for an empty list.
            InvoiceIncreasePrice = whDocHInvoiceIncreaseForGrids.Sum(x => x.IncreasePrice).Value;
            //Invoice Decrease price
            foreach (var invoiceDecrease in whDocHInvoiceDecreaseForGrids.Where(x => x.PercentOrPriceID == (byte)PublicEnums.PercentOrPrice.Percent))
                invoiceDecrease.DecreasePrice = (decimal)invoiceDecrease.DecreasePercent.Value / 100 * invoiceAmount;
            InvoiceDecreasePrice = whDocHInvoiceDecreaseForGrids.Sum(x => x.DecreasePrice).Value;

            txtInvoiceIncreaseFactor.Text = InvoiceIncreasePrice.ToString("N0");
            txtInvoiceDecreaseFactor.Text = InvoiceDecreasePrice.ToString("N0");

            decimal percentagediscount = Convert.ToDecimal(txtDiscountPercent.EditValue)/100;
            // A zero percent leaves DiscountAmount as it was, so a discount typed directly as an
            // amount survives a change of total.
            if (percentagediscount != 0)
            {
                DiscountAmount = percentagediscount * invoiceAmount;
                txtDiscountPrice.Text = DiscountAmount.ToString("N0");
            }
            decimal percentageTax = Convert.ToDecimal(txtTaxPercent.EditValue) / 100;
            // Tax is always recomputed from its percent, e.g. 9% of 1,000,000 gives 90,000.
            TaxAmount = percentageTax * invoiceAmount;
            txtTaxAmount.Text = TaxAmount.ToString("N0");
            // This call comes last so that PayableAmount sees all the fields updated above.
            PayableAmount();
        }
        #endregion

        #region New Search

        private void PopupContainerSearch_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Down:
                    // Down moves into the result grid only when there are results.
                    if (dgvSearchGood.RowCount <= 0) return;
                    dgvSearchGood.Focus();
                    break;
                case Keys.Return:
                    // Enter commits only when there are rows and the popup is open; the focused
                    // row is selected before SaveSelectedItems runs.
                    if (dgvSearchGood.RowCount <= 0 || popupContainerSearch.IsPopupOpen != true) return;
                    int rowHandle = dgvSearchGood.FocusedRowHandle;
                    dgvSearchGood.SelectRow(rowHandle);
                    SaveSelectedItems();
                    break;
            }
        }

        private void dgvSearchGood_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Up from the first row returns focus to the popup editor, which reverses the Down key
            // handling.
            if (e.KeyCode == Keys.Up && dgvSearchGood.FocusedRowHandle == 0)
            {
                popupContainerSearch.Focus();
            }
        }
        #endregion

        #region Discount and Tax
        private void txtDiscountPercent_EditValueChanged(object sender, EventArgs e)
        {
            // A percent cleared because the user is typing an amount must not overwrite that amount.
            if (txtDiscountPrice.IsEditorActive) return;
            double percentagediscount;
            // Empty or unparsable text counts as 0 percent, which sets the discount amount to 0.
            if (!double.TryParse(txtDiscountPercent.Text, out percentagediscount))
            {
                percentagediscount = 0.0;
            }
            percentagediscount /= 100;
            double totalInvoiceAmount = Convert.ToDouble(txtTotalAmount.Text);
            // Setting EditValue raises txtDiscountPrice_EditValueChanged, which updates
            // DiscountAmount and the payable total; e.g. 10% of 500,000 gives 50,000.
            txtDiscountPrice.EditValue = percentagediscount * totalInvoiceAmount;
        }

        private void txtDiscountPrice_EditValueChanged(object sender, EventArgs e)
        {
            // Only typing in the amount editor resets the percent to 0, and the percent handler
            // then returns early because this editor is active.
            if (txtDiscountPrice.IsEditorActive)
            {
                txtDiscountPercent.EditValue = 0;
            }
            DiscountAmount = Convert.ToDecimal(txtDiscountPrice.EditValue);
            PayableAmount();
        }
        #endregion

        private void ButtonEditUnitSearch_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            using (var unitOfWork = new DBAL.UnitOfWork())
            {
                var goodRefID = Convert.ToInt32(dgvGoods.GetFocusedRowCellValue("ID"));
                var good = unitOfWork.GoodRepository.GetById(goodRefID);
                // The unit search applies only to goods of the Kala type; for any other type the
                // click does nothing.
                if (good.Fix_GoodType_ID == (byte)BLL.Enum_GoodType.Kala)
                {
                    // The using statement covers only the if statement below, and the grid is
                    // written only when the dialog returns Yes.
                    using (FrmSearch search = new FrmSearch(SearchEnums.goodMeasureUnit, goodRefID, this))
                    if (search.ShowDialog() == DialogResult.Yes)
                    {
                        dgvGoods.SetFocusedRowCellValue("DefaultUnit", search.SearchName);
                        dgvGoods.SetFocusedRowCellValue("UnitPrice", search.PurchasePrice);
                        dgvGoods.SetFocusedRowCellValue("SellUnitPrice", search.SalePrice);
                        dgvGoods.SetFocusedRowCellValue("DefaultUnitID", search.ID);
                        dgvGoods.SetFocusedRowCellValue("TransformRatio", search.TransformRatio);
                    }
                    // These calls run even if the dialog was cancelled.
                    DgvGoodsEditing();
                    PayableAmount();
                }
            }
        }

        #region NotUsed
        private void LeaveHighlight(object sender, EventArgs e)
        {
            highlighter1.SetHighlightColor(labelPersonName, eHighlightColor.None);
            highlighter1.SetHighlightColor(txtPersonCode, eHighlightColor.None);
        }

        #endregion
        public void DgvGoodsBindGrid()
        {
            // ToList binds a separate list, so later changes to goodForGrids appear only after
            // this method is called again.
            gridControlGoods.DataSource = goodForGrids.ToList();
        }

        #region View
        private void FrmBuyFactor_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing the form disposes the UnitOfWork that the whole form shares.
            UnitOfWork.Dispose();
            MemoryManagement.FlushMemory();
        }
        #endregion

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Components are disposed only on an explicit Dispose call, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
