/*
 * Provides the draft saving, totals arithmetic and goods search for a sales-return invoice form.
 * The first background worker saves the form as a draft header with its goods list. It inserts the
 * draft on the first run and keeps the returned RowID, so later runs update that same draft. The
 * total, discount and tax handlers feed each other and then call PayableAmount, so each edit
 * refreshes the payable figure. The search popup and its grid let the user pick goods into
 * goodForGrids, which is rebound to the goods grid, while the second worker loads warehouse stock
 * into GoodView.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Models;
using DBAL;
using DevExpress.XtraEditors;
using BLL;
using BLL.Models.Converting;
using System.Data.SqlClient;
using System.IO.Ports;
using System.Drawing.Printing;

namespace Melrefen
{
    public partial class FrmReturneSellyFactor : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Saves a draft only when the goods grid has rows and ID is zero; any exception inside the
        /// body is caught and the method just ends.
        /// </summary>
        private void BackgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                if (InvokeRequired)
                {
                    // Everything below reads form controls, so the method re-runs itself on the UI
                    // thread and returns, which makes the body run once, on that thread.
                    Invoke(new Action(() => BackgroundWorker1_DoWork(sender, e)));
                    return;
                }
                if (dgvGoods.RowCount > 0 && ID == 0)
                {
                    WhDocHTempBLL whDocHTempBLL = new WhDocHTempBLL(UnitOfWork);
                    // A nonzero whDocHTempID means an earlier run already inserted the draft, so
                    // the stored row is loaded and overwritten instead of inserting a second one.
                    if (whDocHTempID != 0)
                    {
                        WhDocHTemp whDocHTemp = UnitOfWork.WhDocHTempRepository.GetById(whDocHTempID);
                        whDocHTemp.Warehouse_ID = Convert.ToInt16(WareHouseId);
                        // Discount type is Price only when the percent text is exactly "0" or
                        // empty; for example "0.0" or "5" gives Percent.
                        whDocHTemp.Fix_DiscountType_ID = txtDiscountPercent.Text == "0" || txtDiscountPercent.Text == "" ? (byte)PublicEnums.Fix_DiscountType.Price : (byte)PublicEnums.Fix_DiscountType.Percent;
                        // A missing person is stored as -1.
                        whDocHTemp.Person_ID = PersonID != 0 ? PersonID : -1;
                        whDocHTemp.DocNo = Convert.ToInt64(txtDocNo.Text);
                        // An unset date is saved as an empty string rather than null.
                        whDocHTemp.FDate = (dtInsertFactor.Value.HasValue ? Converting.ToShamsi(dtInsertFactor.Value.Value) : null) ?? "";
                        // Percent fields fall back to 0 when they don't parse, but the amount
                        // fields go through Convert.ToDecimal, so non-numeric text there throws
                        // and leaves the draft unsaved.
                        whDocHTemp.DiscountPercent = Convert.ToDouble(double.TryParse(txtDiscountPercent.Text, out double disPercent) ? disPercent : 0);
                        whDocHTemp.DiscountPrice = Convert.ToDecimal(txtDiscountPrice.Text);
                        whDocHTemp.TaxPercent = Convert.ToDouble(double.TryParse(txtTaxPercent.Text, out double taxPercent) ? taxPercent : 0);
                        whDocHTemp.TaxPrice = Convert.ToDecimal(txtTaxAmount.Text);
                        whDocHTemp.TotalPrice = Convert.ToDecimal(txtTotalAmount.Text);
                        whDocHTemp.PayablePrice = Convert.ToDecimal(txtTotalPayableAmount.Text);
                        whDocHTemp.RowDesc = txtDescription.Text;
                        whDocHTempBLL.UpdateWhDocHTemp(whDocHTemp, goodForGrids);
                    }
                    else
                    {
                        // A new draft is typed as a return-invoice draft, with ExitFactor as its
                        // first document type and RecieptFactor as its second.
                        WhDocHTemp whDocHTempModel = new WhDocHTemp()
                        {
                            Fix_WhDocType1_ID = (byte)PublicEnums.Fix_InventoryDocumentType1.ExitFactor,
                            Fix_WhDocHTempType_ID = (byte)PublicEnums.Fix_WhDocHTempType.WhForReturnInvoice,
                            Fix_WhDocType2_ID = (byte)PublicEnums.Fix_InventoryDocumentType1.RecieptFactor,
                            Warehouse_ID = Convert.ToInt16(WareHouseId),
                        };
                        whDocHTempModel.Fix_DiscountType_ID = txtDiscountPercent.Text == "0" || txtDiscountPercent.Text == "" ? (byte)PublicEnums.Fix_DiscountType.Price : (byte)PublicEnums.Fix_DiscountType.Percent;
                        whDocHTempModel.Person_ID = PersonID != 0 ? PersonID : -1;
                        whDocHTempModel.DocNo = Convert.ToInt64(txtDocNo.Text);
                        whDocHTempModel.FDate = (dtInsertFactor.Value.HasValue ? Converting.ToShamsi(dtInsertFactor.Value.Value) : null) ?? "";
                        whDocHTempModel.DiscountPercent = Convert.ToDouble(double.TryParse(txtDiscountPercent.Text, out double disPercent) ? disPercent : 0);
                        whDocHTempModel.DiscountPrice = Convert.ToDecimal(txtDiscountPrice.Text);
                        whDocHTempModel.TaxPercent = Convert.ToDouble(double.TryParse(txtTaxPercent.Text, out double taxPercent) ? taxPercent : 0);
                        whDocHTempModel.TaxPrice = Convert.ToDecimal(txtTaxAmount.Text);
                        whDocHTempModel.TotalPrice = Convert.ToDecimal(txtTotalAmount.Text);
                        whDocHTempModel.PayablePrice = Convert.ToDecimal(txtTotalPayableAmount.Text);
                        whDocHTempModel.RowDesc = txtDescription.Text;
                        whDocHTempModel.InsertedBy = UserId;
                        whDocHTempBLL.InsertWhDocHTemp(whDocHTempModel, goodForGrids);
                        // The inserted row's RowID is kept so that the next run takes the update
                        // branch.
                        whDocHTempID = whDocHTempModel?.RowID ?? 0;
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        private void lookUpWarehouse_EditValueChanged(object sender, EventArgs e)
        {
            WareHouseId = Convert.ToInt16(lookUpWarehouse.EditValue);
            GetGoodStock();
        }
        private void txtTotalAmount_EditValueChanged(object sender, EventArgs e)
        {
            // Percent-based increase and decrease rows are recomputed from the new total, while
            // price-based rows keep their stored amount; both kinds are summed.
            decimal totalAmount = Convert.ToDecimal(txtTotalAmount.Text);

            #region Factors
            foreach (var item in whDocHInvoiceIncreaseForGrids.Where(x => x.PercentOrPriceID == (byte)PublicEnums.PercentOrPrice.Percent))
            {
                // Example: a 10% increase on a total of 2,000,000 gives an IncreasePrice of
                // 200,000.
                item.IncreasePrice = (decimal)item.IncreasePercent.Value / 100m * totalAmount;
            }
            InvoiceIncreasePrice = whDocHInvoiceIncreaseForGrids.Sum(x => x.IncreasePrice).Value;
            foreach (var item in whDocHInvoiceDecreaseForGrids.Where(x => x.PercentOrPriceID == (byte)PublicEnums.PercentOrPrice.Percent))
            {
                item.DecreasePrice = (decimal)item.DecreasePercent.Value / 100m * totalAmount;
            }
            InvoiceDecreasePrice = whDocHInvoiceDecreaseForGrids.Sum(x => x.DecreasePrice).Value;
            txtInvoiceIncreaseFactor.Text = InvoiceIncreasePrice.ToString("N0");
            txtInvoiceDecreaseFactor.Text = InvoiceDecreasePrice.ToString("N0");
            PayableAmount();
            #endregion
        }
        private void txtDiscountPercent_EditValueChanged(object sender, EventArgs e)
        {
            // A percent cleared because the user is typing an amount must not overwrite that amount.
            if (txtDiscountPrice.IsEditorActive) return;
            if (!double.TryParse(txtDiscountPercent.Text, out double discountPercent))
            {
                discountPercent = 0;
            }


            // The entered percent becomes a fraction and is applied to the total; for example 5 on
            // 1,000,000 sets the discount amount to 50,000. Setting it raises
            // txtDiscountAmount_EditValueChanged, which recalculates the payable amount.
            discountPercent = discountPercent / 100;
            double totalAmount = Convert.ToDouble(txtTotalAmount.Text);
            txtDiscountPrice.EditValue = discountPercent * totalAmount;
        }
        private void txtDiscountAmount_EditValueChanged(object sender, EventArgs e)
        {
            // When the user types the amount directly, the percent is reset to 0. That raises the
            // percent handler, which returns early while this editor is active, so the typed
            // amount survives.
            if (txtDiscountPrice.IsEditorActive)
            {
                txtDiscountPercent.EditValue = 0;
            }
            // DiscountAmount must be set before PayableAmount runs, because the payable figure is
            // computed from it.
            DiscountAmount = Convert.ToDecimal(txtDiscountPrice.EditValue);
            PayableAmount();
        }
        private void txtTaxPercent_EditValueChanged(object sender, EventArgs e)
        {
            // Example: 9% on a total of 1,000,000 gives a TaxAmount of 90,000, shown without
            // decimals.
            decimal taxPercent = Convert.ToDecimal(txtTaxPercent.EditValue) / 100;
            decimal totalAmount = Convert.ToDecimal(txtTotalAmount.EditValue);
            TaxAmount = (taxPercent * totalAmount);
            txtTaxAmount.Text = TaxAmount.ToString("N0");
            PayableAmount();
        }
        private void popupContainerSearch_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Down:
                    // Down moves keyboard focus from the search box into the results, but only
                    // when there are results.
                    if (dgvSearchGood.RowCount > 0)
                    {
                        dgvSearchGood.Focus();
                    }
                    break;
                case Keys.Return:
                    // Return adds the focused result only while the popup is open, so pressing
                    // Enter in a closed search box does nothing.
                    if (dgvSearchGood.RowCount > 0 && popupContainerSearch.IsPopupOpen)
                    {
                        int rowHandle = dgvSearchGood.FocusedRowHandle;
                        dgvSearchGood.SelectRow(rowHandle);
                        SaveSelectedItems();
                    }
                    break;
                default:
                    break;
            }
        }
        private void popupContainerSearch_TextChanged(object sender, EventArgs e)
        {
            // The popup is sized to the search box and rebuilt on every keystroke. Focus goes back
            // to the box so the user can keep typing.
            popupContainerControl1.Width = popupContainerSearch.Width;
            GoodSearchBindGrid();
            popupContainerSearch.ShowPopup();
            popupContainerSearch.Focus();
        }
        private void gridControlSearch_DoubleClick_1(object sender, EventArgs e)
        {
            GoodBLL goodBLL = new GoodBLL(UnitOfWork);
            // The focused result's ID column identifies the good; the current list and branch are
            // passed along with it to build the new row.
            int valueID = Convert.ToInt32(dgvSearchGood.GetFocusedRowCellValue("ID"));
            goodForGrids.Add(goodBLL.GetGoodForFactorsGrid(valueID, true, goodForGrids, Variable.BranchID));
            DgvGoodsBindGrid();
            // After the list changes, the grid is rebound, the new last row is shown, the totals
            // and stock are refreshed, and the search is cleared for the next barcode.
            dgvGoods.MoveLast();
            PayableAmount();
            GetGoodStock();
            popupContainerSearch.ResetText();
            txtGoodBarcode.Focus();
        }
        private void gridControlSearch_KeyDown_1(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    int rowHandle = dgvSearchGood.FocusedRowHandle;
                    dgvSearchGood.SelectRow(rowHandle);
                    SaveSelectedItems();
                    break;
                case Keys.Delete:
                    // Delete clears any selected search rows.
                    dgvSearchGood.ClearSelection();
                    break;

                case Keys.Up:
                    // Up on the first result hands focus back to the search box.
                    if (dgvSearchGood.FocusedRowHandle == 0)
                    {
                        popupContainerSearch.Focus();
                    }
                    break;
                default:
                    break;
            }
        }
        private void BackgroundWorker2_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // Runs on the worker thread and reads WareHouseId, so it reflects whichever warehouse
            // was selected when the work started.
            this.GoodView = UnitOfWork.GoodRepository.GetGoodStocks((int)WareHouseId, Variable.FinancialYearID).ToList();
        }
        private void LeaveHighlight(object sender, EventArgs e)
        {
            // Removes the highlight from both the person label and the person code box.
            highlighter1.SetHighlightColor(labelPersonName, DevComponents.DotNetBar.Validator.eHighlightColor.None);
            highlighter1.SetHighlightColor(txtPersonCode, DevComponents.DotNetBar.Validator.eHighlightColor.None);
        }
        public void DgvGoodsBindGrid()
        {
            // ToList passes the grid a new list each time, so rows added to goodForGrids show up
            // after each rebind.
            gridControlGoods.DataSource = goodForGrids.ToList();
        }
        private void FrmReturneSellyFactor_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        /// <summary>
        /// Disposes the designer's component container, then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
