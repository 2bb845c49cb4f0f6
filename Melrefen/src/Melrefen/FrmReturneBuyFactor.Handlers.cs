/*
 * Purchase-return form handlers, covering the toolbar buttons, the line and invoice arithmetic,
 * supplier lookup, adding goods and the invoice increases and decreases. Barcode entry and the
 * search popup both append lines to goodForGrids, rebind the grid and recompute. Totals always
 * flow in the same order: the focused row's discount and tax, then every row's SumTotalPrice, then
 * PayableAmount, which sums goodForGrids. The increase and decrease dialogs edit their lists by
 * ref. Their sums feed the same PayableAmount formula.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using BLL;
using DBAL;
using Models;

namespace Melrefen
{
    /// <summary>
    /// The members the purchase return's pieces call and the first commit lacks: the three first
    /// header buttons, the line and total arithmetic (as the purchase invoice does it), the
    /// supplier and goods entry, the search popup and the invoice increases and decreases.
    /// </summary>
    public partial class FrmReturneBuyFactor : DevExpress.XtraEditors.XtraForm
    {
        #region Header toolbar

        private void BarButtonItem21_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Opens a second, empty return form (id 0, no data) without a dialog, so several can
            // be open at once.
            new FrmReturneBuyFactor(0, null) { Name = "FrmNewReturneBuyFactor", Text = "افزودن فاکتور برگشت از خرید" }.Show();
        }

        private void BarButtonItem22_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Looks up the open form by its Name so an existing edit list is brought forward
            // instead of being opened twice.
            if (Application.OpenForms["FrmEditFactors"] == null)
                new FrmEditFactors(2) { Name = "FrmEditFactors", Text = "ویرایش فاکتورها" }.Show();
            else
                Application.OpenForms["FrmEditFactors"].Activate();
        }

        private void BarButtonItem23_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            using (FrmAddGoods frm = new FrmAddGoods(null, 0) { Name = "FrmAddGoods", Text = "افزودن کالا/خدمات" })
            {
                frm.ShowDialog();
            }
            // Runs after the modal dialog closes, so goods added there appear in the search popup.
            GetGoodSearch();
        }

        #endregion

        #region Lines and totals

        /// <summary>
        /// Recomputes the focused line after an edit: a percent wins over a typed amount for the
        /// discount and for the tax (taken on the discounted amount), then every line total and the
        /// payable amount.
        /// </summary>
        private void DgvGoodsEditing()
        {
            // Worked example: quantity 3 at price 1000 gives 3000; 10% discount gives 300; 9% tax
            // on 2700 gives 243; the line total is 3000 - 300 + 243 = 2943.
            decimal total = Convert.ToDecimal(dgvGoods.GetFocusedRowCellValue("Amount")) * Convert.ToDecimal(dgvGoods.GetFocusedRowCellValue("UnitPrice"));
            double discountPercent = Convert.ToDouble(dgvGoods.GetFocusedRowCellValue("DiscountPercent"));
            // A zero percent keeps the amount typed in the cell; any nonzero percent overwrites
            // the typed amount.
            decimal discount = discountPercent == 0 ? Convert.ToDecimal(dgvGoods.GetFocusedRowCellValue("DiscountAmount")) : (decimal)discountPercent / 100 * total;
            double taxPercent = Convert.ToDouble(dgvGoods.GetFocusedRowCellValue("TaxPercent"));
            decimal tax = taxPercent == 0 ? Convert.ToDecimal(dgvGoods.GetFocusedRowCellValue("TaxAmount")) : (decimal)taxPercent / 100 * (total - discount);
            // The derived amounts are written back so that GridCalculating reads the same values
            // for this row.
            dgvGoods.SetFocusedRowCellValue("DiscountAmount", discount);
            dgvGoods.SetFocusedRowCellValue("TaxAmount", tax);
            // This order is required: PayableAmount sums SumTotalPrice, which GridCalculating must
            // have written first.
            GridCalculating();
            PayableAmount();
            // Commits the focused row's pending edits to the grid's data source.
            dgvGoods.UpdateCurrentRow();
        }

        /// <summary>
        /// Each line's total is its quantity times its unit price, less its discount, plus its tax.
        /// </summary>
        public void GridCalculating()
        {
            // Recomputes every data row, not only the focused one, so one edit refreshes all
            // totals.
            for (int i = 0; i < dgvGoods.DataRowCount; i++)
            {
                // Uses only the stored discount and tax amounts; percents affect a row only
                // through DgvGoodsEditing.
                decimal total = Convert.ToDecimal(dgvGoods.GetRowCellValue(i, "Amount")) * Convert.ToDecimal(dgvGoods.GetRowCellValue(i, "UnitPrice"))
                    - Convert.ToDecimal(dgvGoods.GetRowCellValue(i, "DiscountAmount")) + Convert.ToDecimal(dgvGoods.GetRowCellValue(i, "TaxAmount"));
                dgvGoods.SetRowCellValue(i, "SumTotalPrice", total);
            }
        }

        /// <summary>
        /// The total of the lines, less the invoice discount, plus its tax, plus the increases, less
        /// the decreases.
        /// </summary>
        public void PayableAmount()
        {
            // N0 drops the fractional part and adds group separators to the displayed total.
            txtTotalAmount.Text = (goodForGrids.Sum(x => x.SumTotalPrice) ?? 0).ToString("N0");
            // DiscountAmount and TaxAmount here are the invoice-level members, not row cells; e.g.
            // total 2943, discount 100, tax 0, increases 50, decreases 20 gives 2873.
            decimal payable = Convert.ToDecimal(txtTotalAmount.EditValue) - DiscountAmount + TaxAmount + InvoiceIncreasePrice - InvoiceDecreasePrice;
            txtTotalPayableAmount.Text = payable.ToString("N0");
        }

        public void GetGoodStock()
        {
            // Clears any red colour left from the previous good before the new one is checked.
            labelGoodStock.ResetForeColor();
            int goodId = Convert.ToInt32(dgvGoods.GetFocusedRowCellValue("ID"));
            // Id 0 means the focused row holds no good, so no lookup is made.
            Good good = goodId == 0 ? null : UnitOfWork.GoodRepository.GetById(goodId);
            // Stock and unit are shown only for goods of type Kala; other goods clear both labels.
            if (good != null && good.Fix_GoodType_ID == (byte)GoodTypeIdEnum.Kala)
            {
                labelControlUnit.Text = good.MeasureUnit.RowName;
                double stock = UnitOfWork.GoodRepository.GetGoodStock(goodId, WareHouseId, Variable.FinancialYearID);
                // Whole stock prints without decimals (5 → "5"); fractional stock prints with
                // three places (2.5 → "2.500").
                labelGoodStock.Text = stock % 1 == 0 ? stock.ToString() : stock.ToString("F3");
                // Zero or negative stock is flagged in red.
                if (stock <= 0)
                    labelGoodStock.ForeColor = System.Drawing.Color.Red;
            }
            else
            {
                labelGoodStock.ResetText();
                labelControlUnit.ResetText();
            }
        }

        #endregion

        #region Supplier and goods entry

        private void SetPerson(Person person)
        {
            // A null person clears the supplier: id 0 and empty code and name.
            PersonID = person?.RowID ?? 0;
            txtPersonCode.Text = person?.RowCode ?? "";
            labelPersonName.Text = person?.RowName ?? "";
            if (cbShowRemainder.Checked)
                ShowPersonRemainder();
        }

        private void ShowPersonRemainder()
        {
            // Id 0 means no supplier is set, so the label keeps whatever text it already has.
            if (PersonID == 0)
                return;
            var remainder = new PersonBLL(UnitOfWork).GetPersonRemainder(PersonID, Variable.FinancialYearID);
            // Shows the formatted amount from Item1, followed by Item2 after a space.
            labelReamainMoney.Text = remainder.Item1.ToString("N0") + " " + remainder.Item2;
        }

        private void TxtPersonCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return || txtPersonCode.Text == "")
                return;
            // Only active persons match; if a code is shared, the first match is used.
            Person person = UnitOfWork.PersonRepository.Get(x => x.RowCode == txtPersonCode.Text && x.IsActive).FirstOrDefault();
            if (person == null)
            {
                lantanex.Show("طرف حسابی با این کد پیدا نشد", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
                return;
            }
            SetPerson(person);
            // Moves focus to the barcode box so goods entry can continue from the keyboard.
            txtGoodBarcode.Focus();
        }

        private void BtnAddPerson_Click(object sender, EventArgs e)
        {
            FrmSearch frm = new FrmSearch(SearchEnums.person, 0, this);
            // Only a Yes result counts as a selection; any other close leaves the supplier
            // unchanged.
            if (frm.ShowDialog() == DialogResult.Yes)
            {
                SetPerson(UnitOfWork.PersonRepository.GetById(frm.ID));
                txtGoodBarcode.Focus();
            }
        }

        private void BtnClearPerson_Click(object sender, EventArgs e)
        {
            SetPerson(null);
            // Cleared here because ShowPersonRemainder returns early for id 0 and would leave the
            // old remainder visible.
            labelReamainMoney.ResetText();
        }

        private void CbShowRemainder_CheckedChanged(object sender, EventArgs e)
        {
            labelReamainMoney.Visible = cbShowRemainder.Checked;
            if (cbShowRemainder.Checked)
                ShowPersonRemainder();
        }

        private void TxtGoodBarcode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return || txtGoodBarcode.Text.Trim() == "")
                return;
            bool isScale = false;
            // goodForGrids is passed along with the barcode so the lookup can see the lines
            // already on the invoice.
            GoodModel good = new GoodBLL(UnitOfWork).GetGoodByBarcode(txtGoodBarcode.Text.Trim(), GoodType, false, goodForGrids, Variable.BranchID, ref isScale);
            if (good == null)
                lantanex.Show("بارکد وارد شده یافت نشد", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
            else if (!good.IsActive)
                lantanex.Show("کالای وارد شده غیرفعال می‌باشد", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
            else
            {
                goodForGrids.Add(good);
                // Rebinding and then moving to the last row focuses the new line, so
                // DgvGoodsEditing recomputes that line.
                DgvGoodsBindGrid();
                dgvGoods.MoveLast();
                DgvGoodsEditing();
                GetGoodStock();
            }
            // The barcode box is cleared on every outcome, including not found and inactive.
            txtGoodBarcode.ResetText();
        }

        /// <summary>
        /// Reads the warehouse's goods and their stock again and shows them in the search popup.
        /// </summary>
        private void GetGoodSearch()
        {
            // A null result leaves GoodView null; GoodSearchBindGrid treats that as an empty list.
            GoodView = UnitOfWork.GoodRepository.GetGoodStocks(WareHouseId, Variable.FinancialYearID)?.ToList();
            GoodSearchBindGrid();
        }

        /// <summary>
        /// Shows the goods of the warehouse whose name or barcode holds the search text.
        /// </summary>
        private void GoodSearchBindGrid()
        {
            string text = popupContainerSearch.Text.Trim();
            // Empty text shows every good; otherwise string.Contains does an ordinal,
            // case-sensitive match, and null names or barcodes count as empty.
            gridControlSearch.DataSource = (GoodView ?? new System.Collections.Generic.List<GoodSearchModel>())
                .Where(x => text == "" || (x.ProductName ?? "").Contains(text) || (x.ProductBarcode ?? "").Contains(text)).ToList();
        }

        /// <summary>
        /// Adds the goods selected in the search popup as return lines at their purchase price.
        /// </summary>
        private void SaveSelectedItems()
        {
            GoodBLL goodBLL = new GoodBLL(UnitOfWork);
            // Every selected search row becomes a new line, looked up by the row's ID cell.
            foreach (int row in dgvSearchGood.GetSelectedRows())
                goodForGrids.Add(goodBLL.GetGoodForFactorsGrid(Convert.ToInt32(dgvSearchGood.GetRowCellValue(row, "ID")), false, goodForGrids, Variable.BranchID));
            dgvSearchGood.ClearSelection();
            popupContainerSearch.ClosePopup();
            DgvGoodsBindGrid();
            dgvGoods.MoveLast();
            // No per-line DgvGoodsEditing runs here; only row totals and the payable amount are
            // recomputed.
            GridCalculating();
            PayableAmount();
            GetGoodStock();
            txtGoodBarcode.Focus();
        }

        private void BtnSaveSelected_Click(object sender, EventArgs e)
        {
            SaveSelectedItems();
        }

        #endregion

        #region Invoice increases and decreases

        private void BtnInvoiceIncreaseFactor_Click(object sender, EventArgs e)
        {
            // The formatted total is parsed back with the current culture; after the dialog
            // closes, the edited list's prices are summed into InvoiceIncreasePrice.
            new FrmInvoiceIncreaseFactor(ref whDocHInvoiceIncreaseForGrids, Convert.ToDecimal(txtTotalAmount.Text)).ShowDialog();
            InvoiceIncreasePrice = whDocHInvoiceIncreaseForGrids.Sum(x => x.IncreasePrice) ?? 0;
            txtInvoiceIncreaseFactor.Text = InvoiceIncreasePrice.ToString("N0");
            PayableAmount();
        }

        private void BtnInvoiceDecreaseFactor_Click(object sender, EventArgs e)
        {
            // Mirrors the increase handler, but for DecreasePrice values, which PayableAmount
            // subtracts.
            new FrmInvoiceDecreaseFactor(ref whDocHInvoiceDecreaseForGrids, Convert.ToDecimal(txtTotalAmount.Text)).ShowDialog();
            InvoiceDecreasePrice = whDocHInvoiceDecreaseForGrids.Sum(x => x.DecreasePrice) ?? 0;
            txtInvoiceDecreaseFactor.Text = InvoiceDecreasePrice.ToString("N0");
            PayableAmount();
        }

        #endregion

        private void BtnExit_Click(object sender, EventArgs e)
        {
            // Closes only this return form; other open forms stay open.
            Close();
        }
    }
}
