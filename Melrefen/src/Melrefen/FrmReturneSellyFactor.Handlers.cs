/*
 * Builds and prices the lines of a sale-return invoice and picks its customer. Goods come from
 * barcode entry or the search popup and are appended to goodForGrids. The grid is then rebound and
 * each new line goes through DgvGoodsEditing, which runs GridCalculating and then PayableAmount.
 * PayableAmount also reads DiscountAmount, TaxAmount and the invoice increase and decrease prices,
 * so those fields must be current before it runs. Every customer change goes through SetPerson,
 * which keeps PersonID, the code box and the name label in step.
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
    /// The handlers and line arithmetic the sale return's Load and designer use and the first
    /// commit lacks: the header toolbar's first buttons, customer and goods entry, the search
    /// popup and the line and total sums.
    /// </summary>
    public partial class FrmReturneSellyFactor : DevExpress.XtraEditors.XtraForm
    {
        #region Lines and totals

        /// <summary>
        /// Recomputes the focused line (a percent wins over a typed amount, tax is taken after the
        /// discount) and the totals.
        /// </summary>
        private void DgvGoodsEditing()
        {
            // Gross value of the focused line, for example Amount 3 × UnitPrice 1000 = 3000.
            decimal amountPrice = Convert.ToDecimal(dgvGoods.GetFocusedRowCellValue("Amount")) * Convert.ToDecimal(dgvGoods.GetFocusedRowCellValue("UnitPrice"));
            double discountPercent = Convert.ToDouble(dgvGoods.GetFocusedRowCellValue("DiscountPercent"));
            // With DiscountPercent 10 the discount becomes 10 / 100 × 3000 = 300; with 0 the
            // DiscountAmount already typed in the cell is kept.
            decimal discount = discountPercent == 0 ? Convert.ToDecimal(dgvGoods.GetFocusedRowCellValue("DiscountAmount")) : (decimal)discountPercent / 100 * amountPrice;
            double taxPercent = Convert.ToDouble(dgvGoods.GetFocusedRowCellValue("TaxPercent"));
            // Tax is charged on the discounted value, so 9% of 3000 − 300 = 2700 gives 243; a zero
            // percent keeps the typed TaxAmount.
            decimal tax = taxPercent == 0 ? Convert.ToDecimal(dgvGoods.GetFocusedRowCellValue("TaxAmount")) : (decimal)taxPercent / 100 * (amountPrice - discount);
            // Both amounts are written back because GridCalculating reads DiscountAmount and
            // TaxAmount from the cells, not from these locals.
            dgvGoods.SetFocusedRowCellValue("DiscountAmount", discount);
            dgvGoods.SetFocusedRowCellValue("TaxAmount", tax);
            // GridCalculating must run before PayableAmount, which sums the SumTotalPrice values
            // it writes.
            GridCalculating();
            PayableAmount();
            dgvGoods.UpdateCurrentRow();
        }

        /// <summary>
        /// Every line's total: quantity times unit price, less its discount, plus its tax.
        /// </summary>
        private void GridCalculating()
        {
            // Every data row is recomputed, not only the focused one; with the numbers above a
            // line totals 3000 − 300 + 243 = 2943.
            for (int i = 0; i < dgvGoods.DataRowCount; i++)
            {
                decimal sum = Convert.ToDecimal(dgvGoods.GetRowCellValue(i, "Amount")) * Convert.ToDecimal(dgvGoods.GetRowCellValue(i, "UnitPrice"))
                    - Convert.ToDecimal(dgvGoods.GetRowCellValue(i, "DiscountAmount")) + Convert.ToDecimal(dgvGoods.GetRowCellValue(i, "TaxAmount"));
                dgvGoods.SetRowCellValue(i, "SumTotalPrice", sum);
            }
        }

        public void PayableAmount()
        {
            // The header total is the sum of the line totals, shown without decimals.
            txtTotalAmount.Text = (goodForGrids.Sum(x => x.SumTotalPrice) ?? 0).ToString("N0");
            // Header discount and tax come from the form's fields, not the text boxes; for example
            // 2943 − 100 + 50 + 0 − 20 = 2873.
            decimal payableAmount = Convert.ToDecimal(txtTotalAmount.EditValue) - DiscountAmount + TaxAmount + InvoiceIncreasePrice - InvoiceDecreasePrice;
            txtTotalPayableAmount.Text = payableAmount.ToString("N0");
        }

        /// <summary>
        /// Shows the focused good's unit and stock in the current warehouse, but only for goods of
        /// type Kala; any other line clears both labels.
        /// </summary>
        public void GetGoodStock()
        {
            // Undoes the red colour a previous line may have left.
            labelGoodStock.ResetForeColor();
            int goodId = Convert.ToInt32(dgvGoods.GetFocusedRowCellValue("ID"));
            // A row with ID 0 skips the lookup and falls into the clearing branch.
            Good good = goodId == 0 ? null : UnitOfWork.GoodRepository.GetById(goodId);
            if (good != null && good.Fix_GoodType_ID == (byte)GoodTypeIdEnum.Kala)
            {
                labelControlUnit.Text = good.MeasureUnit?.RowName;
                // WareHouseId is refreshed from the lookup so stock reflects the warehouse chosen
                // now.
                WareHouseId = Convert.ToInt16(lookUpWarehouse.EditValue);
                double stock = UnitOfWork.GoodRepository.GetGoodStock(goodId, WareHouseId, Variable.FinancialYearID);
                // Whole stock shows without decimals, while 2.5 shows as "2.500".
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

        #region Header toolbar

        private void BarButtonItem21_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Each click opens a further new return form; no single-instance check is made here.
            new FrmReturneSellyFactor(Variable.UserId, DateTime.Now) { Name = "FrmNewReturneSellyFactor", Text = "افزودن فاکتور برگشت از فروش" }.Show();
        }

        private void BarButtonItem22_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The editor is found by Name in OpenForms, so a second click activates the open one.
            if (Application.OpenForms["FrmEditFactors"] == null)
                new FrmEditFactors(3) { Name = "FrmEditFactors", Text = "ویرایش فاکتورها" }.Show();
            else
                Application.OpenForms["FrmEditFactors"].Activate();
        }

        private void BarButtonItem23_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            new FrmAddGoods(null, 0) { Name = "FrmAddGoods", Text = "افزودن کالا/خدمات" }.ShowDialog();
        }

        private void BarButtonItem24_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Guards against an empty grid before reading the focused row's ID.
            if (dgvGoods.RowCount > 0)
                new FrmAddGoods(null, Convert.ToInt32(dgvGoods.GetFocusedRowCellValue("ID"))) { Name = "FrmEditGoods", Text = "ویرایش کالا/خدمات" }.ShowDialog();
        }

        private void BarButtonItem25_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (dgvGoods.RowCount > 0)
                new FrmExistingGood { GoodID = Convert.ToInt32(dgvGoods.GetFocusedRowCellValue("ID")), Name = "FrmExistingGood", Text = "موجودی کالا" }.Show();
        }

        private void BarButtonItem26_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmAddPerson frm = new FrmAddPerson(null, 0) { Name = "FormAddPerson", Text = "افزودن شخص" };
            frm.ShowDialog();
            // The prompt appears only when the dialog reports a saved person through a non-zero
            // PersonInFactorID.
            if (frm.PersonInFactorID != 0 && lantanex.Show("آیا می‌خواهید شخص ثبت شده به عنوان طرف حساب انتخاب شود؟", "هشدار", MessageBoxButtonYesNo.YesNo, MessageBoxIconYesNo.Question) == DialogResult.Yes)
                SetPerson(UnitOfWork.PersonRepository.GetById(frm.PersonInFactorID));
        }

        #endregion

        #region Customer and goods entry

        /// <summary>
        /// A null person clears PersonID to 0 and empties the code and name.
        /// </summary>
        private void SetPerson(Person person)
        {
            PersonID = person?.RowID ?? 0;
            txtPersonCode.Text = person?.RowCode ?? "";
            labelPersonName.Text = person?.RowName ?? "";
            if (cbShowRemainder.Checked)
                ShowPersonRemainder();
        }

        private void ShowPersonRemainder()
        {
            // No customer chosen means there is no remainder to show.
            if (PersonID == 0)
                return;
            var remainder = new PersonBLL(UnitOfWork).GetPersonRemainder(PersonID, Variable.FinancialYearID);
            // Item1 is formatted as a whole amount and Item2 is appended after a space.
            labelReamainMoney.Text = remainder.Item1.ToString("N0") + " " + remainder.Item2;
        }

        private void CbShowRemainder_CheckedChanged(object sender, EventArgs e)
        {
            labelReamainMoney.Visible = cbShowRemainder.Checked;
            if (cbShowRemainder.Checked)
                ShowPersonRemainder();
        }

        private void TxtPersonCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return || txtPersonCode.Text == "")
                return;
            // Only active persons with exactly this code match; if several match, the first is
            // used.
            Person person = UnitOfWork.PersonRepository.Get(x => x.RowCode == txtPersonCode.Text && x.IsActive).FirstOrDefault();
            if (person == null)
            {
                lantanex.Show("طرف حسابی با این کد پیدا نشد", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
                return;
            }
            SetPerson(person);
            // Focus moves on to goods entry once a customer is set.
            txtGoodBarcode.Focus();
        }

        private void BtnAddPerson_Click(object sender, EventArgs e)
        {
            FrmSearch frm = new FrmSearch(SearchEnums.person, 0, this);
            // The search dialog signals a choice with DialogResult.Yes and exposes it through its
            // ID.
            if (frm.ShowDialog() == DialogResult.Yes)
                SetPerson(UnitOfWork.PersonRepository.GetById(frm.ID));
        }

        private void BtnClearPerson_Click(object sender, EventArgs e)
        {
            SetPerson(null);
        }

        private void TxtGoodBarcode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return || txtGoodBarcode.Text.Trim() == "")
                return;
            bool isScale = false;
            // The current lines and branch are passed along with the barcode; isScale is filled by
            // reference.
            GoodModel good = new GoodBLL(UnitOfWork).GetGoodByBarcode(txtGoodBarcode.Text.Trim(), GoodType, true, goodForGrids, Variable.BranchID, ref isScale);
            if (good == null)
                lantanex.Show("بارکد وارد شده یافت نشد", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
            else
            {
                // The good is appended, the grid rebound, and the last row focused so
                // DgvGoodsEditing prices the new line.
                goodForGrids.Add(good);
                DgvGoodsBindGrid();
                dgvGoods.MoveLast();
                DgvGoodsEditing();
                GetGoodStock();
            }
            // The box is cleared whether or not the barcode was found, ready for the next scan.
            txtGoodBarcode.ResetText();
        }

        /// <summary>
        /// Shows the goods of the warehouse (filled by BackgroundWorker2, on its own thread) whose
        /// name or barcode holds the search text.
        /// </summary>
        private void GoodSearchBindGrid()
        {
            // The search can be triggered off the UI thread, so the call is marshalled onto it
            // with BeginInvoke.
            if (InvokeRequired)
            {
                BeginInvoke(new Action(GoodSearchBindGrid));
                return;
            }
            string text = popupContainerSearch.Text.Trim();
            // Empty search text lists every good; null names or barcodes count as empty, and
            // Contains is case-sensitive.
            gridControlSearch.DataSource = GoodView
                .Where(x => text == "" || (x.ProductName ?? "").Contains(text) || (x.ProductBarcode ?? "").Contains(text)).ToList();
        }

        /// <summary>
        /// Adds the goods selected in the search popup, and the focused one, as return lines.
        /// </summary>
        private void SaveSelectedItems()
        {
            GoodBLL goodBLL = new GoodBLL(UnitOfWork);
            var rows = dgvSearchGood.GetSelectedRows().ToList();
            // The focused row is added when it is not selected, so selected rows 2 and 5 with row
            // 7 focused give three lines; a negative handle is skipped.
            if (!rows.Contains(dgvSearchGood.FocusedRowHandle) && dgvSearchGood.FocusedRowHandle >= 0)
                rows.Add(dgvSearchGood.FocusedRowHandle);
            foreach (int row in rows)
                goodForGrids.Add(goodBLL.GetGoodForFactorsGrid(Convert.ToInt32(dgvSearchGood.GetRowCellValue(row, "ID")), true, goodForGrids, Variable.BranchID));
            dgvSearchGood.ClearSelection();
            popupContainerSearch.ResetText();
            popupContainerSearch.ClosePopup();
            DgvGoodsBindGrid();
            // Each new line gets its totals as if it had been edited.
            for (int i = goodForGrids.Count - rows.Count; i < goodForGrids.Count; i++)
            {
                // New lines sit at the end of the list, so with 4 existing and 3 added, handles 4,
                // 5 and 6 are focused in turn.
                dgvGoods.FocusedRowHandle = i;
                DgvGoodsEditing();
            }
            // Stock is shown for the last line focused by the loop.
            GetGoodStock();
            txtGoodBarcode.Focus();
        }

        private void BtnSaveSelected_Click(object sender, EventArgs e)
        {
            SaveSelectedItems();
        }

        #endregion

        private void BtnExit_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
