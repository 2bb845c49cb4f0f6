/*
 * Event handlers for the sale invoice form, all working on shared form state: the goodForGrids
 * line list, PersonID and the increase, decrease and discount totals. Header toolbar buttons open
 * related forms, and most of them bring an already open window of the same Name to the front
 * instead of opening a second one. The goods toolbar, barcode box and search popup change
 * goodForGrids, then rebind the grid, move focus, and recompute totals and stock in that order.
 * Customer entry goes through SetPerson, and the increase and decrease dialogs edit their lists in
 * place before PayableAmount reprices the invoice.
 */
using System;
using System.Linq;
using System.Timers;
using System.Windows.Forms;
using BLL;
using DBAL;
using Models;

namespace Melrefen
{
    /// <summary>
    /// The handlers the sale invoice's Load and designer attach and the first commit lacks: the
    /// header toolbar, the goods toolbar, the customer and goods entry, the search popup and the
    /// invoice increases and decreases.
    /// </summary>
    public partial class FrmSellFactor : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Raised off the UI thread by the System.Timers.Timer created in Load, so it only starts
        /// the draft worker and touches no controls.
        /// </summary>
        private void Timer_Elapsed(object sender, ElapsedEventArgs e)
        {
            // Only a new invoice is kept as a draft; the worker may still be busy with the last run.
            if (ID == 0 && !BackgroundWorker1.IsBusy)
                BackgroundWorker1.RunWorkerAsync();
        }

        #region Header toolbar

        private void BarButtonItem21_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Opens an independent new-invoice window with all constructor arguments zero or null,
            // while the current invoice stays open.
            new FrmSellFactor(0, null, 0, null) { Name = "FrmNewSellFactor", Text = "افزودن فاکتور فروش" }.Show();
        }

        private void BarButtonItem22_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The lookup matches the Name set in the initializer, so renaming either one breaks
            // the reuse of an open window.
            if (Application.OpenForms["FrmEditFactors"] == null)
                new FrmEditFactors(1) { Name = "FrmEditFactors", Text = "ویرایش فاکتورها" }.Show();
            else
                Application.OpenForms["FrmEditFactors"].Activate();
        }

        private void BarButtonItem23_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            using (FrmAddGoods frm = new FrmAddGoods(null, 0) { Name = "FrmAddGoods", Text = "افزودن کالا/خدمات" })
            {
                frm.ShowDialog();
            }
            // Runs the second worker's work method directly on this thread with null arguments, so
            // the search source is reloaded before the handler returns and a newly added good can
            // be found.
            BackgroundWorker2_DoWork(null, null);
        }

        private void BarButtonItem24_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // With no lines there is no focused row to read an ID from.
            if (dgvGoods.RowCount > 0)
            {
                int goodId = Convert.ToInt32(dgvGoods.GetFocusedRowCellValue("ID"));
                using (FrmAddGoods frm = new FrmAddGoods(null, goodId) { Name = "FrmEditGoods", Text = "ویرایش کالا/خدمات" })
                {
                    frm.ShowDialog();
                }
            }
        }

        private void BarButtonItem25_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (dgvGoods.RowCount > 0)
            {
                if (Application.OpenForms["FrmExistingGood"] == null)
                    new FrmExistingGood { GoodID = Convert.ToInt32(dgvGoods.GetFocusedRowCellValue("ID")), Name = "FrmExistingGood", Text = "موجودی کالا" }.Show();
                else
                    Application.OpenForms["FrmExistingGood"].Activate();
            }
        }

        private void BarButtonItem26_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmAddPerson frm = new FrmAddPerson(null, 0) { Name = "FormAddPerson", Text = "افزودن شخص" };
            frm.ShowDialog();
            // A non-zero PersonInFactorID means the dialog saved a person; the user is then asked
            // whether it should replace the invoice's account party.
            if (frm.PersonInFactorID != 0 && lantanex.Show("آیا می‌خواهید شخص ثبت شده به عنوان طرف حساب انتخاب شود؟", "هشدار", MessageBoxButtonYesNo.YesNo, MessageBoxIconYesNo.Question) == DialogResult.Yes)
                SetPerson(UnitOfWork.PersonRepository.GetById(frm.PersonInFactorID));
        }

        private void BarButtonItem27_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Editing needs a selected person.
            if (PersonID != 0)
            {
                new FrmAddPerson(null, PersonID) { Name = "FormEditPerson", Text = "ویرایش شخص" }.ShowDialog();
                // The edited person is reread through a separate unit of work that is disposed
                // right after.
                using (var unitOfWork = new UnitOfWork())
                {
                    SetPerson(unitOfWork.PersonRepository.GetById(PersonID));
                }
            }
        }

        private void BarButtonItem28_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (Application.OpenForms["FrmHelpWork"] == null)
                new FrmHelpWork { Name = "FrmHelpWork", Text = "راهنمای کلیدهای میانبر" }.Show();
            else
                Application.OpenForms["FrmHelpWork"].Activate();
        }

        private void BarButtonItem29_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (dgvGoods.RowCount > 0)
            {
                if (Application.OpenForms["FrmLast10Price"] == null)
                    new FrmLast10Price
                    {
                        // Filters past prices by sale documents, the focused good and the current
                        // person, which is 0 when none is chosen.
                        Name = "FrmLast10Price",
                        Text = "مشاهده ده قیمت اخر کالا",
                        WhDocType2 = (int)FixWhDocType2.SaleDocument,
                        GoodID = Convert.ToInt64(dgvGoods.GetFocusedRowCellValue("ID")),
                        PersonID = PersonID
                    }.Show();
                else
                    Application.OpenForms["FrmLast10Price"].Activate();
            }
        }

        private void BarButtonItem32_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (PersonID != 0)
            {
                if (Application.OpenForms["FrmFilePerson"] == null)
                    new FrmFilePerson { PersonID = PersonID, Name = "FrmFilePerson", Text = "پرونده شخص" }.Show();
                else
                    Application.OpenForms["FrmFilePerson"].Activate();
            }
        }

        private void BarButtonItem33_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (dgvGoods.RowCount > 0)
            {
                if (Application.OpenForms["FrmGoodsFile"] == null)
                    new FrmGoodsFile(Convert.ToInt32(dgvGoods.GetFocusedRowCellValue("ID")), "") { Name = "FrmGoodsFile", Text = "پرونده کالا" }.Show();
                else
                    Application.OpenForms["FrmGoodsFile"].Activate();
            }
        }

        #endregion

        #region Goods toolbar

        private void BarButtonMoveUp_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Index is the line's stored position, not the grid row handle.
            int index = Convert.ToInt32(dgvGoods.GetFocusedRowCellValue("Index"));
            goodForGrids = ChangeGoodGridItems.MoveUp(goodForGrids, index);
            DgvGoodsBindGrid();
            // MoveBy moves relative to the focused row. If focus is on the first row after
            // rebinding and Index is 1-based, Index 3 moves to position 2 and MoveBy(1) lands on
            // handle 1.
            dgvGoods.MoveBy(index - 2);
        }

        private void BarButtonMoveDown_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int index = Convert.ToInt32(dgvGoods.GetFocusedRowCellValue("Index"));
            goodForGrids = ChangeGoodGridItems.MoveDown(goodForGrids, index);
            DgvGoodsBindGrid();
            // On the same terms, Index 3 moves down to position 4 and MoveBy(3) lands on handle 3.
            dgvGoods.MoveBy(index);
        }

        private void BarButtonRemove_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            RemoveSelectedGoods();
        }

        private void BarButtonSelectAll_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            dgvGoods.SelectAll();
        }

        private void RemoveSelectedGoods()
        {
            if (lantanex.Show("آیا از حذف مطمئن هستید؟", "هشدار", MessageBoxButtonYesNo.YesNo, MessageBoxIconYesNo.Question) != DialogResult.Yes)
                return;
            // The grid is rebound only after the loop, so each handle still reads the Index shown
            // before any removal.
            foreach (int rowHandle in dgvGoods.GetSelectedRows())
                goodForGrids = ChangeGoodGridItems.RemoveItems(goodForGrids, Convert.ToInt32(dgvGoods.GetRowCellValue(rowHandle, "Index")));
            // With no lines left the invoice-level increases, decreases and discount go too.
            if (goodForGrids.Count == 0)
            {
                whDocHInvoiceIncreaseForGrids.Clear();
                whDocHInvoiceDecreaseForGrids.Clear();
                InvoiceIncreasePrice = 0;
                InvoiceDecreasePrice = 0;
                DiscountAmount = 0;
                txtDiscountPrice.Text = "0";
                txtDiscountPercent.Text = "0";
                txtInvoiceIncreaseFactor.Text = "0";
                txtInvoiceDecreaseFactor.Text = "0";
            }
            // The order matters: rebind first, focus the last line, then recompute the payable
            // total and stock from the new list.
            DgvGoodsBindGrid();
            dgvGoods.MoveLast();
            PayableAmount();
            GetGoodStock();
        }

        /// <summary>
        /// True when a line asks for more of a good than its MaxCount allows (in the good's main
        /// unit, all lines of that good together).
        /// </summary>
        private bool CheckingForMaxCount()
        {
            // Each good is checked once, with one repository read each, and the first good over
            // its limit ends the check.
            foreach (var goodId in goodForGrids.Select(x => x.ID).Distinct())
            {
                // A TransformRatio of 0 counts as 1. For example, good 5 with 2 boxes at ratio 12
                // and 3 units at ratio 0 sums to 27, which is over a MaxCount of 25.
                double sumCounts = goodForGrids.Where(x => x.ID == goodId).Sum(x => x.Amount * (x.TransformRatio == 0 ? 1 : x.TransformRatio));
                var good = UnitOfWork.GoodRepository.GetById((int)goodId);
                // A missing good or a MaxCount of 0 or less puts no limit on the amount.
                if (good != null && good.MaxCount > 0 && sumCounts > good.MaxCount)
                    return true;
            }
            return false;
        }

        #endregion

        #region Customer and goods entry

        private void SetPerson(Person person)
        {
            // Passing null clears the person; PersonID becomes 0.
            PersonID = person?.RowID ?? 0;
            txtPersonCode.Text = person?.RowCode ?? "";
            labelPersonName.Text = person?.RowName ?? "";
            // The remainder is refreshed only while its checkbox is ticked.
            if (cbShowRemainder.Checked)
                ShowPersonRemainder();
        }

        private void ShowPersonRemainder()
        {
            if (PersonID == 0)
                return;
            // Item1 is shown with thousands separators, followed by the text in Item2, for the
            // current financial year.
            var remainder = new PersonBLL(UnitOfWork).GetPersonRemainder(PersonID, Variable.FinancialYearID);
            labelReamainMoney.Text = remainder.Item1.ToString("N0") + " " + remainder.Item2;
        }

        private void TxtPersonCode_KeyDown(object sender, KeyEventArgs e)
        {
            // Reacts only to Enter. The code is not trimmed, unlike the barcode.
            if (e.KeyCode != Keys.Return || txtPersonCode.Text == "")
                return;
            // Only active persons match, and if codes repeat the first match is taken.
            Person person = UnitOfWork.PersonRepository.Get(x => x.RowCode == txtPersonCode.Text && x.IsActive).FirstOrDefault();
            if (person == null)
            {
                lantanex.Show("طرف حسابی با این کد پیدا نشد", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
                return;
            }
            SetPerson(person);
            // Focus moves to the barcode box so goods can be scanned next.
            txtGoodBarcode.Focus();
        }

        private void BtnAddPerson_Click(object sender, EventArgs e)
        {
            FrmSearch frm = new FrmSearch(SearchEnums.person, 0, this);
            // The search form reports a pick with DialogResult.Yes.
            if (frm.ShowDialog() == DialogResult.Yes)
            {
                SetPerson(UnitOfWork.PersonRepository.GetById(frm.ID));
                txtGoodBarcode.Focus();
            }
        }

        private void BtnClearPerson_Click(object sender, EventArgs e)
        {
            SetPerson(null);
            // ShowPersonRemainder returns early when PersonID is 0, so the old remainder text must
            // be cleared here.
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
            // The current lines and branch are passed to the barcode lookup along with the text.
            GoodModel good = new GoodBLL(UnitOfWork).GetGoodByBarcode(txtGoodBarcode.Text.Trim(), GoodType, true, goodForGrids, Variable.BranchID, ref isScale);
            if (good == null)
                lantanex.Show("بارکد وارد شده یافت نشد", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
            else if (!good.IsActive)
                lantanex.Show("کالای وارد شده غیرفعال می‌باشد", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
            else
            {
                goodForGrids.Add(good);
                DgvGoodsBindGrid();
                // The new line is last, so moving focus there makes DgvGoodsEditing work on it.
                dgvGoods.MoveLast();
                DgvGoodsEditing();
                GetGoodStock();
            }
            // The box is cleared in every case, including not found or inactive.
            txtGoodBarcode.ResetText();
        }

        /// <summary>
        /// Shows the goods of the warehouse (filled by BackgroundWorker2) whose name or barcode
        /// holds the search text. The worker calls it from its own thread, so it hands itself to the
        /// form's thread.
        /// </summary>
        private void GoodSearchBindGrid()
        {
            // When a worker thread calls this, it queues itself onto the form's thread without
            // waiting and returns.
            if (InvokeRequired)
            {
                BeginInvoke(new Action(GoodSearchBindGrid));
                return;
            }
            string text = popupContainerSearch.Text.Trim();
            // An empty filter lists every good. Null names and barcodes count as empty, and the
            // match is case-sensitive.
            gridControlSearch.DataSource = GoodSearchView
                .Where(x => text == "" || (x.ProductName ?? "").Contains(text) || (x.ProductBarcode ?? "").Contains(text)).ToList();
        }

        /// <summary>
        /// Adds the goods selected in the search popup, and the focused one, as sale lines.
        /// </summary>
        private void SaveSelectedItems()
        {
            GoodBLL goodBLL = new GoodBLL(UnitOfWork);
            var rows = dgvSearchGood.GetSelectedRows().ToList();
            // The focused row is added only if it is not already selected; negative handles mark
            // special grid rows and are skipped.
            if (!rows.Contains(dgvSearchGood.FocusedRowHandle) && dgvSearchGood.FocusedRowHandle >= 0)
                rows.Add(dgvSearchGood.FocusedRowHandle);
            foreach (int row in rows)
                goodForGrids.Add(goodBLL.GetGoodForFactorsGrid(Convert.ToInt32(dgvSearchGood.GetRowCellValue(row, "ID")), true, goodForGrids, Variable.BranchID));
            // The selection and text are cleared and the popup is closed before rebinding, so the
            // next search starts empty.
            dgvSearchGood.ClearSelection();
            popupContainerSearch.ResetText();
            popupContainerSearch.ClosePopup();
            DgvGoodsBindGrid();
            // Each new line gets its totals as if it had been edited.
            for (int i = goodForGrids.Count - rows.Count; i < goodForGrids.Count; i++)
            {
                dgvGoods.FocusedRowHandle = i;
                DgvGoodsEditing();
            }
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
            // The dialog edits the list through ref, and the total it gets is parsed from the
            // formatted box text using the current culture.
            new FrmInvoiceIncreaseFactor(ref whDocHInvoiceIncreaseForGrids, Convert.ToDecimal(txtTotalAmount.Text)).ShowDialog();
            // The sum is reread after the dialog, so cancelled or partial edits are reflected as
            // the list stands.
            InvoiceIncreasePrice = whDocHInvoiceIncreaseForGrids.Sum(x => x.IncreasePrice) ?? 0;
            txtInvoiceIncreaseFactor.Text = InvoiceIncreasePrice.ToString("N0");
            PayableAmount();
        }

        private void BtnInvoiceDecreaseFactor_Click(object sender, EventArgs e)
        {
            new FrmInvoiceDecreaseFactor(ref whDocHInvoiceDecreaseForGrids, Convert.ToDecimal(txtTotalAmount.Text)).ShowDialog();
            InvoiceDecreasePrice = whDocHInvoiceDecreaseForGrids.Sum(x => x.DecreasePrice) ?? 0;
            txtInvoiceDecreaseFactor.Text = InvoiceDecreasePrice.ToString("N0");
            PayableAmount();
        }

        #endregion

        private void BtnExit_Click(object sender, EventArgs e)
        {
            // Closing raises FormClosed, where Load's handler stops and disposes the draft timer.
            Close();
        }
    }
}
