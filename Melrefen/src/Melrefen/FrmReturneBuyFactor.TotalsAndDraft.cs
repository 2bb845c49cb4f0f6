/*
 * Keeps the form's discount, tax and payable totals in step as fields are edited, draws quantity
 * cells centred, and saves a draft of the document in the background. Discount and tax edits
 * update the shared DiscountAmount and TaxAmount values, then call PayableAmount to recompute the
 * payable total. The first background worker moves itself onto the UI thread. It then updates the
 * draft header named by whDocHTempID, or inserts a new header and keeps its RowID so later runs
 * take the update branch. The second worker loads the goods stock for the current warehouse and
 * financial year into GoodView.
 */
using Atf.UI;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Validator;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using Models;
using System;
using BLL.Models.Converting;
using System.Linq;
using System.Windows.Forms;

namespace Melrefen
{
    public partial class FrmReturneBuyFactor : DevExpress.XtraEditors.XtraForm
    {
        private void txtDiscountPrice_EditValueChanged(object sender, EventArgs e)
        {
            // IsEditorActive is true only while the user is typing in this editor, so only a
            // direct edit of the price clears the percent; values assigned from code leave the
            // percent as it is.
            if (txtDiscountPrice.IsEditorActive)
                txtDiscountPercent.EditValue = 0;
            DiscountAmount = Convert.ToDecimal(txtDiscountPrice.EditValue);
            PayableAmount();
        }
        private void txtTaxPercent_EditValueChanged(object sender, EventArgs e)
        {
            // Tax is taken from the total amount, not the discounted amount. For example, 9 in the
            // percent field and a total of 2,000,000 give 0.09 × 2,000,000 = 180,000, shown with
            // "N0" as a whole number with group separators.
            decimal TaxPercent = Convert.ToDecimal(txtTaxPercent.EditValue) / 100;
            decimal GoodPrice = Convert.ToDecimal(txtTotalAmount.EditValue);
            TaxAmount = TaxPercent * GoodPrice;
            txtTaxAmount.Text = TaxAmount.ToString("N0");
            PayableAmount();
        }

        private void DiscountAmountEdit_EditValueChanged(object sender, EventArgs e)
        {
            // Editing a row's discount amount resets that row's DiscountPercent cell to 0.
            dgvGoods.SetFocusedRowCellValue("DiscountPercent", 0);
        }
        private void TaxAmountEdit_EditValueChanged(object sender, EventArgs e)
        {
            // Likewise, editing a row's tax amount resets that row's TaxPercent cell to 0.
            dgvGoods.SetFocusedRowCellValue("TaxPercent", 0);
        }

        private void DgvSearchGood_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (e.Column.FieldName == "Quantity")
            {
                System.Drawing.StringFormat format = new System.Drawing.StringFormat
                {
                    Alignment = System.Drawing.StringAlignment.Center,
                    LineAlignment = System.Drawing.StringAlignment.Center
                };
                // Setting Handled stops the grid's default drawing, which would otherwise paint
                // the text a second time over the centred text.
                e.Appearance.DrawString(e.Cache, e.DisplayText, e.Bounds, format);
                format.Dispose();
                e.Handled = true;
            }
        }

        private void BackgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                // DoWork runs off the UI thread but reads many controls, so the whole method is
                // re-run through Invoke; the return stops the body from running twice.
                if (InvokeRequired)
                {
                    Invoke(new Action(() => BackgroundWorker1_DoWork(sender, e)));
                    return;
                }
                // A draft is saved only for a document that has no ID yet and has at least one
                // goods row.
                if (dgvGoods.RowCount > 0 && ID == 0)
                {
                    BLL.WhDocHTempBLL BLL_WhDocHTemp = new BLL.WhDocHTempBLL(UnitOfWork);
                    DBAL.WhDocHTemp OBJ_WhDocHTemp;
                    if (whDocHTempID != 0)
                    {
                        OBJ_WhDocHTemp = UnitOfWork.WhDocHTempRepository.GetById(whDocHTempID);

                        OBJ_WhDocHTemp.Warehouse_ID = WareHouseId;
                        // Type 2 is chosen when the discount percent is empty or "0"; any other
                        // text gives type 1.
                        OBJ_WhDocHTemp.Fix_DiscountType_ID = ((txtDiscountPercent.Text == "0") || (txtDiscountPercent.Text == "")) ? (byte)2 : (byte)1;
                        // When no person is selected, -1 is stored instead of 0.
                        OBJ_WhDocHTemp.Person_ID = (PersonID != 0) ? PersonID : -1;
                        OBJ_WhDocHTemp.DocNo = Convert.ToInt64(txtDocNo.Text);
                        DateTime? insertDate = dtInsertFactor.Value;
                        OBJ_WhDocHTemp.FDate = (insertDate.HasValue ? Converting.ToShamsi(insertDate.GetValueOrDefault()) : null) ?? "";
                        // Percent text that does not parse is stored as 0. Convert.ToDecimal on
                        // the amount fields throws on non-numeric text instead; the empty catch
                        // below absorbs that, and no draft is written on that run.
                        OBJ_WhDocHTemp.DiscountPercent = double.TryParse(txtDiscountPercent.Text, out double DISCOUNTPERCENT) ? DISCOUNTPERCENT : 0;
                        OBJ_WhDocHTemp.DiscountPrice = Convert.ToDecimal(txtDiscountPrice.Text);
                        OBJ_WhDocHTemp.TaxPercent = double.TryParse(txtTaxPercent.Text, out double TAXPERCENT) ? TAXPERCENT : 0;
                        OBJ_WhDocHTemp.TaxPrice = Convert.ToDecimal(txtTaxAmount.Text);
                        OBJ_WhDocHTemp.TotalPrice = Convert.ToDecimal(txtTotalAmount.Text);
                        OBJ_WhDocHTemp.PayablePrice = Convert.ToDecimal(txtTotalPayableAmount.Text);
                        OBJ_WhDocHTemp.RowDesc = txtDescription.Text;
                        BLL_WhDocHTemp.UpdateWhDocHTemp(OBJ_WhDocHTemp, goodForGrids);
                    }
                    else
                    {
                        // A new header gets fixed type IDs and the current warehouse; the
                        // remaining fields are copied from the controls, as in the update branch.
                        OBJ_WhDocHTemp = new DBAL.WhDocHTemp
                        {
                            Fix_WhDocType1_ID = 1,
                            Fix_WhDocHTempType_ID = 1,
                            Fix_WhDocType2_ID = 22,
                            Warehouse_ID = WareHouseId
                        };
                        OBJ_WhDocHTemp.Fix_DiscountType_ID = ((txtDiscountPercent.Text == "0") || (txtDiscountPercent.Text == "")) ? (byte)2 : (byte)1;
                        OBJ_WhDocHTemp.Person_ID = (PersonID != 0) ? PersonID : -1;
                        OBJ_WhDocHTemp.DocNo = Convert.ToInt64(txtDocNo.Text);
                        DateTime? insertDate = dtInsertFactor.Value;
                        OBJ_WhDocHTemp.FDate = (insertDate.HasValue ? Converting.ToShamsi(insertDate.GetValueOrDefault()) : null) ?? "";
                        OBJ_WhDocHTemp.DiscountPercent = double.TryParse(txtDiscountPercent.Text, out double DISCOUNTPERCENT) ? DISCOUNTPERCENT : 0;
                        OBJ_WhDocHTemp.DiscountPrice = Convert.ToDecimal(txtDiscountPrice.Text);
                        OBJ_WhDocHTemp.TaxPercent = double.TryParse(txtTaxPercent.Text, out double TAXPERCENT) ? TAXPERCENT : 0;
                        OBJ_WhDocHTemp.TaxPrice = Convert.ToDecimal(txtTaxAmount.Text);
                        OBJ_WhDocHTemp.TotalPrice = Convert.ToDecimal(txtTotalAmount.Text);
                        OBJ_WhDocHTemp.PayablePrice = Convert.ToDecimal(txtTotalPayableAmount.Text);
                        OBJ_WhDocHTemp.RowDesc = txtDescription.Text;
                        // InsertedBy is set only when the draft is first created.
                        OBJ_WhDocHTemp.InsertedBy = Variable.UserId;
                        BLL_WhDocHTemp.InsertWhDocHTemp(OBJ_WhDocHTemp, goodForGrids);
                        // Storing the new RowID makes the next run update this draft instead of
                        // inserting a duplicate.
                        whDocHTempID = OBJ_WhDocHTemp?.RowID ?? 0;

                    }
                }

            }
            catch (Exception)
            {
            }
        }
        private void BackgroundWorker2_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // This runs on the worker thread and replaces GoodView with a fresh list of stock
            // rows.
            GoodView = UnitOfWork.GoodRepository.GetGoodStocks(WareHouseId, Variable.FinancialYearID).ToList();
        }
        private void LeaveHighlight(object sender, EventArgs e)
        {
            highlighter1.SetHighlightColor(labelPersonName, eHighlightColor.None);
            highlighter1.SetHighlightColor(txtPersonCode, eHighlightColor.None);
        }
        public void DgvGoodsBindGrid()
        {
            // ToList gives the grid a new list on each call, so the grid picks up the current
            // contents of goodForGrids.
            gridControlGoods.DataSource = goodForGrids.ToList();
        }
        private void FrmReturneBuyFactor_FormClosing(object sender, FormClosingEventArgs e)
        {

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
