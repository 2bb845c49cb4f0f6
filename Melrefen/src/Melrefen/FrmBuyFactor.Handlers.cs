/*
 * Handles the purchase invoice form's toolbars, supplier entry, goods search popup and
 * invoice-level surcharges and deductions. Toolbar buttons open related forms, and most of them
 * reuse an open window found by its Name in Application.OpenForms rather than opening a second
 * one. Every change to the goods lines goes through goodForGrids: the list is rebuilt, the grid is
 * rebound, and PayableAmount and GetGoodStock are run again. The supplier is set only through
 * SetPerson, which keeps PersonID, the code box and the name label in step. The search popup
 * filters GoodView, which BackgroundWorker2 fills.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using BLL;
using DBAL;
using Models;
using Melrefen.Forms.Operation.Factors;

namespace Melrefen
{
    /// <summary>
    /// The handlers the purchase invoice's Load and designer attach and the first commit lacks:
    /// the header toolbar, the goods toolbar, the supplier and goods entry, the search popup and the
    /// invoice increases and decreases; and the constructor the purchase-request list calls.
    /// </summary>
    public partial class FrmBuyFactor : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Opened from the purchase-request list (BuyRequest) to turn its pro-forma proformaHID into
        /// a purchase invoice; viewMode opens it read-only. The list's kind argument is not used.
        /// </summary>
        public FrmBuyFactor(int id, FrmEditFactors frmEditFactors, int proformaHID, BuyRequest buyRequest, bool viewMode, int type)
            : this(id, frmEditFactors, proformaHID, (FrmEditPreFactor)null)
        {
            // ViewMode is set after the chained constructor has run but before Load, so Load's
            // read-only block still sees it. The buyRequest argument is not stored.
            ViewMode = viewMode;
        }

        #region Header toolbar

        private void BarButtonAddNewFactor_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // An ID of 0 opens a blank new invoice as a separate window beside this one.
            new FrmBuyFactor(0, null, 0, null) { Name = "FrmNewBuyFactor", Text = "افزودن فاکتور خرید" }.Show();
        }

        private void BarButtonEDitFactor_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The list form is kept to a single instance: an existing window is brought forward,
            // not opened again.
            if (Application.OpenForms["FrmEditFactors"] == null)
                new FrmEditFactors(0) { Name = "FrmEditFactors", Text = "ویرایش فاکتورها" }.Show();
            else
                Application.OpenForms["FrmEditFactors"].Activate();
        }

        private void BarButtonAddGood_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // A good ID of 0 opens the dialog for a new good, and the using block disposes the
            // dialog once it closes.
            using (FrmAddGoods frm = new FrmAddGoods(null, 0) { Name = "FrmAddGoods", Text = "افزودن کالا/خدمات" })
            {
                frm.ShowDialog();
            }
            // Reloads GoodView so a newly added good can appear in the search popup. The worker
            // method is called directly on the UI thread, so the form waits until the stock query
            // returns.
            BackgroundWorker2_DoWork(null, null);
        }

        private void BarButtonEditGood_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (dgvGoods.RowCount > 0)
            {
                // The RowCount check ensures a focused row exists before its ID cell is read.
                int goodId = Convert.ToInt32(dgvGoods.GetFocusedRowCellValue("ID"));
                using (FrmAddGoods frm = new FrmAddGoods(null, goodId) { Name = "FrmEditGoods", Text = "ویرایش کالا/خدمات" })
                {
                    frm.ShowDialog();
                }
            }
        }

        private void BarButtonShowStock_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (dgvGoods.RowCount > 0)
            {
                if (Application.OpenForms["FrmExistingGood"] == null)
                    new FrmExistingGood { GoodID = Convert.ToInt32(dgvGoods.GetFocusedRowCellValue("ID")), Name = "FrmExistingGood", Text = "موجودی کالا" }.Show();
                else
                    Application.OpenForms["FrmExistingGood"].Activate();
            }
        }

        private void BarButtonAddPerson_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmAddPerson frm = new FrmAddPerson(null, 0) { Name = "FormAddPerson", Text = "افزودن شخص" };
            frm.ShowDialog();
            // A nonzero PersonInFactorID means the dialog saved a person. Only then is the user
            // asked whether to make that person the invoice's counterparty.
            if (frm.PersonInFactorID != 0 && lantanex.Show("آیا می‌خواهید شخص ثبت شده به عنوان طرف حساب انتخاب شود؟", "هشدار", MessageBoxButtonYesNo.YesNo, MessageBoxIconYesNo.Question) == DialogResult.Yes)
                SetPerson(UnitOfWork.PersonRepository.GetById(frm.PersonInFactorID));
        }

        private void BarButtonEditPerson_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (PersonID != 0)
            {
                // After the modal edit closes, the person is read again so the code and name boxes
                // show any changes.
                new FrmAddPerson(null, PersonID) { Name = "FormEditPerson", Text = "ویرایش شخص" }.ShowDialog();
                using (var unitOfWork = new UnitOfWork())
                {
                    SetPerson(unitOfWork.PersonRepository.GetById(PersonID));
                }
            }
        }

        private void BarButtonShorkutKeyHelp_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (Application.OpenForms["FrmHelpWork"] == null)
                new FrmHelpWork { Name = "FrmHelpWork", Text = "راهنمای کلیدهای میانبر" }.Show();
            else
                Application.OpenForms["FrmHelpWork"].Activate();
        }

        private void BarButtonShowLastPrice_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (dgvGoods.RowCount > 0)
            {
                if (Application.OpenForms["FrmLast10Price"] == null)
                    new FrmLast10Price
                    {
                        Name = "FrmLast10Price",
                        Text = "مشاهده ده قیمت اخر کالا",
                        WhDocType2 = 1,
                        GoodID = Convert.ToInt64(dgvGoods.GetFocusedRowCellValue("ID")),
                        PersonID = PersonID
                    }.Show();
                else
                    Application.OpenForms["FrmLast10Price"].Activate();
            }
        }

        private void BarButtonPersonFile_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (PersonID != 0)
            {
                if (Application.OpenForms["FrmFilePerson"] == null)
                    new FrmFilePerson { PersonID = PersonID, Name = "FrmFilePerson", Text = "پرونده شخص" }.Show();
                else
                    Application.OpenForms["FrmFilePerson"].Activate();
            }
        }

        private void BarButtonGoodFile_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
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
            // Index is read before the list is rebuilt, because rebinding replaces the grid's rows
            // and their focus.
            int index = Convert.ToInt32(dgvGoods.GetFocusedRowCellValue("Index"));
            goodForGrids = ChangeGoodGridItems.MoveUp(goodForGrids, index);
            DgvGoodsBindGrid();
            // Moves focus relative to the current row so the highlight follows the moved line.
            dgvGoods.MoveBy(index - 2);
        }

        private void BarButtonMoveDown_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int index = Convert.ToInt32(dgvGoods.GetFocusedRowCellValue("Index"));
            goodForGrids = ChangeGoodGridItems.MoveDown(goodForGrids, index);
            DgvGoodsBindGrid();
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
            // Nothing is removed unless the user confirms.
            if (lantanex.Show("آیا از حذف مطمئن هستید؟", "هشدار", MessageBoxButtonYesNo.YesNo, MessageBoxIconYesNo.Question) != DialogResult.Yes)
                return;
            // The grid is rebound only after this loop, so the selected row handles still point at
            // the rows they referred to when it began. Each line is removed by its Index value.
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
            // Rebinding, moving to the last line and recomputing the payable amount and stock keep
            // the grid and totals in step with the shortened list.
            DgvGoodsBindGrid();
            dgvGoods.MoveLast();
            PayableAmount();
            GetGoodStock();
        }

        #endregion

        #region Supplier and goods entry

        private void SetPerson(Person person)
        {
            // Passing null clears the supplier: PersonID becomes 0 and both text fields are
            // emptied.
            PersonID = person?.RowID ?? 0;
            txtPersonCode.Text = person?.RowCode ?? "";
            labelPersonName.Text = person?.RowName ?? "";
            if (cbShowRemainder.Checked)
                ShowPersonRemainder();
        }

        private void ShowPersonRemainder()
        {
            // With no supplier there is no balance to show, and the label keeps its previous text.
            if (PersonID == 0)
                return;
            var remainder = new PersonBLL(UnitOfWork).GetPersonRemainder(PersonID, Variable.FinancialYearID);
            // Item1 is formatted with group separators and no decimals, and Item2 is appended
            // after a space; for example, 1500000 shows as 1,500,000 followed by Item2.
            labelReamainMoney.Text = remainder.Item1.ToString("N0") + " " + remainder.Item2;
        }

        private void TxtPersonCode_KeyDown(object sender, KeyEventArgs e)
        {
            // The lookup runs only on Enter with a non-empty code, so other keystrokes pass
            // through to normal typing.
            if (e.KeyCode != Keys.Return || txtPersonCode.Text == "")
                return;
            // Only active persons whose code matches exactly are considered, and the first match
            // is used.
            Person person = UnitOfWork.PersonRepository.Get(x => x.RowCode == txtPersonCode.Text && x.IsActive).FirstOrDefault();
            if (person == null)
            {
                // When no person matches, the current supplier is left unchanged.
                lantanex.Show("طرف حسابی با این کد پیدا نشد", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
                return;
            }
            SetPerson(person);
            txtGoodBarcode.Focus();
        }

        private void BtnAddPerson_Click(object sender, EventArgs e)
        {
            FrmSearch frm = new FrmSearch(SearchEnums.person, 0, this);
            // DialogResult.Yes signals that a row was picked, and frm.ID holds its ID.
            if (frm.ShowDialog() == DialogResult.Yes)
            {
                SetPerson(UnitOfWork.PersonRepository.GetById(frm.ID));
                txtGoodBarcode.Focus();
            }
        }

        private void BtnClearPerson_Click(object sender, EventArgs e)
        {
            SetPerson(null);
            // SetPerson(null) does not clear the balance label, because ShowPersonRemainder
            // returns early when PersonID is 0, so the label is reset here.
            labelReamainMoney.ResetText();
        }

        private void CbShowRemainder_CheckedChanged(object sender, EventArgs e)
        {
            labelReamainMoney.Visible = cbShowRemainder.Checked;
            if (cbShowRemainder.Checked)
                ShowPersonRemainder();
        }

        /// <summary>
        /// Shows the goods of the warehouse (filled by BackgroundWorker2) whose name or barcode
        /// holds the search text. The worker calls it from its own thread, so it hands itself to the
        /// form's thread.
        /// </summary>
        private void GoodSearchBindGrid()
        {
            if (InvokeRequired)
            {
                // BeginInvoke queues the call on the form's thread and returns at once, so the
                // worker does not wait for the grid to update.
                BeginInvoke(new Action(GoodSearchBindGrid));
                return;
            }
            // Empty search text shows every good. Otherwise the match is a case-sensitive
            // substring on name or barcode, and null fields count as empty. Before the worker has
            // filled GoodView, the grid is bound to an empty list.
            string text = popupContainerSearch.Text.Trim();
            gridControlSearch.DataSource = (GoodView ?? new System.Collections.Generic.List<GoodSearchModel>())
                .Where(x => text == "" || (x.ProductName ?? "").Contains(text) || (x.ProductBarcode ?? "").Contains(text)).ToList();
        }

        /// <summary>
        /// Adds the goods selected in the search popup as purchase lines at their purchase price.
        /// </summary>
        private void SaveSelectedItems()
        {
            GoodBLL goodBLL = new GoodBLL(UnitOfWork);
            // The current lines are passed to the BLL along with each selected good ID, and each
            // returned line is appended.
            foreach (int row in dgvSearchGood.GetSelectedRows())
                goodForGrids.Add(goodBLL.GetGoodForFactorsGrid(Convert.ToInt32(dgvSearchGood.GetRowCellValue(row, "ID")), false, goodForGrids, Variable.BranchID));
            // Clearing the selection stops the next popup from starting with the old goods already
            // picked.
            dgvSearchGood.ClearSelection();
            popupContainerSearch.ClosePopup();
            DgvGoodsBindGrid();
            dgvGoods.MoveLast();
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
            // The list is passed by ref, so the dialog edits the form's own surcharge list in
            // place. The base amount is parsed from the formatted total box.
            new FrmInvoiceIncreaseFactor(ref whDocHInvoiceIncreaseForGrids, Convert.ToDecimal(txtTotalAmount.Text)).ShowDialog();
            // Sum skips null IncreasePrice values; for example, lines of 1,000 and null sum to
            // 1,000. The recomputed figure then feeds PayableAmount.
            InvoiceIncreasePrice = whDocHInvoiceIncreaseForGrids.Sum(x => x.IncreasePrice) ?? 0;
            txtInvoiceIncreaseFactor.Text = InvoiceIncreasePrice.ToString("N0");
            PayableAmount();
        }

        private void BtnInvoiceDecreaseFactor_Click(object sender, EventArgs e)
        {
            new FrmInvoiceDecreaseFactor(ref whDocHInvoiceDecreaseForGrids, Convert.ToDecimal(txtTotalAmount.Text)).ShowDialog();
            // Deductions follow the same pattern as surcharges, with nulls skipped in the sum and
            // the payable amount rebuilt afterwards.
            InvoiceDecreasePrice = whDocHInvoiceDecreaseForGrids.Sum(x => x.DecreasePrice) ?? 0;
            txtInvoiceDecreaseFactor.Text = InvoiceDecreasePrice.ToString("N0");
            PayableAmount();
        }

        #endregion

        private void BtnExit_Click(object sender, EventArgs e)
        {
            // Closing runs the FormClosed handler that Load attached, which stops and disposes the
            // autosave timer.
            Close();
        }
    }
}
