/*
 * Handles the toolbar, grid and filter events of the invoice-editing form. Filter controls write
 * their choices into form fields such as SearchDate, IsSettle, HasSettlementDeadline,
 * OfficialBill, Time1, Time2 and BranchID, and Search reads those fields together with the control
 * values to load rows into dgvEditFactors. Search first calls FactorType so that WhDocType2 and
 * DocHTypeId match the invoice-type combo box, and the delete handler later relies on those same
 * two fields. Row actions read the ID cell of the focused or selected rows, often save
 * FocusedRowHandle, and open another form with that ID. Focus changes refresh the summary labels
 * through GridInformation, and the Space and digit keys mark and colour rows.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Melrefen
{
    public partial class FrmEditFactors : XtraForm
    {
        /// <summary>
        /// Opens the cheque settlement form, modeless, for the focused invoice. The form is opened
        /// only when the type index is 0 to 3; any other index, such as -1 with nothing selected,
        /// opens nothing.
        /// </summary>
        private void BarButtonItem9_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (dgvEditFactors.RowCount != 0)
            {
                // The ID column of the focused row identifies the invoice that is handed to the
                // settlement form.
                int CurrentID = Convert.ToInt32(dgvEditFactors.GetFocusedRowCellValue("ID"));
                if (cboTypeFactor.SelectedIndex == 1 || cboTypeFactor.SelectedIndex == 2)
                {
                    FrmChequePayment frmCheque = new FrmChequePayment(this, CurrentID)
                    {
                        Name = "FrmChequePayment",
                        Text = "تسویه فاکتور با چک - چک‌های مربوط به فاکتور"
                    };
                    frmCheque.Show();
                }
                else if (cboTypeFactor.SelectedIndex == 0 || cboTypeFactor.SelectedIndex == 3)
                {
                    FrmChequePayment frmCheque = new FrmChequePayment(this, CurrentID)
                    {
                        Name = "FrmChequePayment",
                        Text = "تسویه فاکتور با چک - چک‌های مربوط به فاکتور"
                    };
                    frmCheque.Show();
                }
            }
        }
        private void BarButtonItem8_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (dgvEditFactors.RowCount > 0)
            {
                // The saved handle is read by Search, which passes it to MoveBy to bring focus
                // back near this row after the grid reloads.
                FocusedRowHandle = dgvEditFactors.FocusedRowHandle;
                int CurrentID = Convert.ToInt32(dgvEditFactors.GetFocusedRowCellValue("ID"));
                // Show opens the form modeless, so this form stays usable while the card-reader
                // payment form is open.
                FrmPOS_Payment frmPOS = new FrmPOS_Payment(CurrentID, this)
                {
                    Name = "FrmPOS_Peyment",
                    Text = "تسویه فاکتور با دستگاه کارت‌خوان"
                };
                frmPOS.Show();
            }
        }
        /// <summary>
        /// Returns early when there are no rows. Otherwise it follows the card-reader handler: it
        /// saves the focused handle, reads the ID and opens the cash settlement form modeless.
        /// </summary>
        private void BarButtonItem7_ItemClick1(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (dgvEditFactors.RowCount == 0)
                return;
            FocusedRowHandle = dgvEditFactors.FocusedRowHandle;
            int CurrentID = Convert.ToInt32(dgvEditFactors.GetFocusedRowCellValue("ID"));
            FrmCashPeyment frmCash = new FrmCashPeyment(CurrentID, this)
            {
                Name = "FrmCashPeyment",
                Text = "تسویه فاکتور بصورت نقدی"
            };
            frmCash.Show();
        }
        /// <summary>
        /// Opens the print settings form. It needs no row, so it also works on an empty grid.
        /// </summary>
        private void BarButtonItem10_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmSettingPrintForEditFactor frmView = new FrmSettingPrintForEditFactor()
            {
                Name = "FrmSettingPrintForEditFactor",
                Text = "تنظیمات چاپ"
            };
            frmView.Show();
        }
        private void BarToggleSwitchItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The details panel follows the checked state of the toggle inside
            // userControlEditFactors1, not the event sender.
            panelDeatails.Visible = userControlEditFactors1.barToggleSwitchItem1.Checked;
        }
        private void UserControlEditFactors1_MouseClick(object sender, MouseEventArgs e)
        {
            // Any mouse click on the user control hides the details panel, whatever state the
            // toggle is in.
            panelDeatails.Visible = false;
        }
        private void BarButtonClose_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Copies the grid's formatted display text of the focused row's amount columns into the
        /// summary labels. PayablePrice fills two labels. Search calls this after loading, and it
        /// also runs on every focus change.
        /// </summary>
        public void GridInformation()
        {
            labelTotalGoodsPrice.Text = dgvEditFactors.GetFocusedRowCellDisplayText("TotalPrice");
            labelPayablePrice.Text = dgvEditFactors.GetFocusedRowCellDisplayText("PayablePrice");
            labelDiscountPercent.Text = dgvEditFactors.GetFocusedRowCellDisplayText("DiscountPercent");
            labelDiscountPrice.Text = dgvEditFactors.GetFocusedRowCellDisplayText("DiscountPrice");
            labelTaxPercent.Text = dgvEditFactors.GetFocusedRowCellDisplayText("TaxPercent");
            labelTaxPrice.Text = dgvEditFactors.GetFocusedRowCellDisplayText("TaxPrice");
            labelInvoiceIncreaseFactor.Text = dgvEditFactors.GetFocusedRowCellDisplayText("IncreasePrice");
            labelInvoiceDecreaseFactor.Text = dgvEditFactors.GetFocusedRowCellDisplayText("DecreasePrice");
            labelPayablePrice2.Text = dgvEditFactors.GetFocusedRowCellDisplayText("PayablePrice");
            labelCashSettle.Text = dgvEditFactors.GetFocusedRowCellDisplayText("CashSettlement");
            labelTotalCardReaderPrices.Text = dgvEditFactors.GetFocusedRowCellDisplayText("CardReaderSettlement");
            labelTotalBankAccountPrices.Text = dgvEditFactors.GetFocusedRowCellDisplayText("BankAccountSettlement");
            labelTotalChequesPrices.Text = dgvEditFactors.GetFocusedRowCellDisplayText("ChequeSettlement");
            labelRemainder.Text = dgvEditFactors.GetFocusedRowCellDisplayText("NotSettledRemainder");
        }
        /// <summary>
        /// Loads the invoices that match the filters into the grid. Because the method is async
        /// void, callers such as BtnGo_Click and the delete handler go on without waiting for the
        /// rows. Any exception is caught here and shown as a message, and finally hides the loading
        /// panel on success and on failure.
        /// </summary>
        public async void Search()
        {
            // A new unit of work is made for each search. The using block encloses the await, so
            // the unit of work is disposed only after the background query finishes.
            using (DBAL.UnitOfWork unitOfWork = new DBAL.UnitOfWork())
            {
                dgvEditFactors.ShowLoadingPanel();//نمایش صفحه لودینگ
                IEnumerable<DBAL.WhDochView> returnList = null;
                try
                {
                    // The type codes are recalculated here so the query uses the current
                    // invoice-type selection. The control values are read here, on the UI thread,
                    // before the query runs in the background.
                    FactorType();
                    // The field name is the name of the FieldEnum member whose value equals the
                    // combo index, so the combo items must stay in enum order. For example, index
                    // 2 gives the name of the member with value 2.
                    string lastField = ((FieldEnum)cboSearch.SelectedIndex).ToString();
                    int searchIndex2 = cboSearch2.SelectedIndex;
                    bool isSettledChecked = cbIsSettled.Checked;
                    string searchText = txtSearch.Text;
                    string between1 = txtBetween1.Text;
                    string between2 = txtBetween2.Text;
                    var fromDateValue = fromdate.Value.Value;
                    var toDateValue = todate.Value.Value;
                    var dateValue3 = dateTimePickerX3.Value.Value;
                    var dateValue4 = dateTimePickerX4.Value.Value;
                    // The query and the filtering run on a thread-pool thread. The code after the
                    // await resumes on the UI thread, where it is safe to touch the grid.
                    await Task.Run(() =>
                    {
                        BLL.WhDocHBLL whDocHBLL = new BLL.WhDocHBLL(unitOfWork);
                        var whdoch = whDocHBLL.GetWhDocHForGrids
                            (StringOrNumeric, lastField, searchIndex2, isSettledChecked, WhDocType2, searchText,
                            between1, between2, fromDateValue, toDateValue,
                            dateValue3, dateValue4, SearchDate, IsSettle,
                            HasSettlementDeadline, Variable.FinancialYearID, Time1, Time2, BranchID, OfficialBill);
                        // Without the access to see other users' invoices, only rows whose
                        // InsertByID is the current user are kept. ToList runs the enumeration
                        // inside the background task, not later on the UI thread.
                        if (!allowdAccesses.Contains((short)AccessEnum.VisibilityOfFactorsOfOtherUsers))
                            returnList = whdoch.Where(x => x.InsertByID == Variable.UserId).ToList();
                        else returnList = whdoch.ToList();
                    });
                    // returnList is already a List here, so whDocHForGrids gets a separate list
                    // that holds the same row objects.
                    gridControlEditFactors.DataSource = returnList;
                    whDocHForGrids = returnList.ToList();
                    // MoveBy moves relative to the current focus, so after a reload a saved handle
                    // of 5 moves focus five rows from where the grid put it. A saved handle of 0
                    // focuses the last row instead.
                    if (FocusedRowHandle != 0)
                        dgvEditFactors.MoveBy(FocusedRowHandle);
                    else
                        dgvEditFactors.MoveLast();//به ردیف آخر اشاره می کند
                    // Refreshes the labels for whichever row is now focused, even if moving the
                    // focus raised no FocusedRowChanged.
                    GridInformation();
                }
                catch (Exception ex)
                {
                    // Any failure while reading the filters or querying shows the exception
                    // message. The grid keeps its previous data source because it is assigned only
                    // after the query succeeds.
                    lantanex.Show(ex.Message, "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
                }
                finally
                {
                    dgvEditFactors.HideLoadingPanel();
                }
            }
        }
        /// <summary>
        /// Maps the invoice-type combo index to two codes: WhDocType2, which is used by the query
        /// and the delete permission check, and DocHTypeId, which is passed to DeleteFactor.
        /// Indices outside 0 to 3, such as -1, leave both fields unchanged.
        /// </summary>
        public void FactorType()
        {
            switch (cboTypeFactor.SelectedIndex)
            {
                case 0://نقدی
                    WhDocType2 = (int)DBAL.DocTypeEnum.Cash;
                    DocHTypeId = (byte)DBAL.DocumentHideTypeEnum.Cash;
                    break;
                case 1://بستانکار
                    WhDocType2 = (int)DBAL.DocTypeEnum.Debtor;
                    DocHTypeId = (byte)DBAL.DocumentHideTypeEnum.Debtor;
                    break;
                case 2://بدهکار
                    WhDocType2 = (int)DBAL.DocTypeEnum.Creditor;
                    DocHTypeId = (byte)DBAL.DocumentHideTypeEnum.Creditor;
                    break;
                case 3://برگشت از خرید
                    WhDocType2 = (int)DBAL.DocTypeEnum.ReturnOfPurchase;
                    DocHTypeId = (byte)DBAL.DocumentHideTypeEnum.ReturnOfPurchase;
                    break;
            }
        }
        private void CboTypeFactor_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The type codes change only when Search runs, so a delete keeps the codes of the
            // invoices listed.
        }
        /// <summary>
        /// Runs the search with the current filters. Search refreshes the type codes itself.
        /// </summary>
        private void BtnGo_Click(object sender, EventArgs e)
        {
            Search();
        }
        /// <summary>
        /// Hands the invoice ID and this form to a new DocumentsForEdit instance through
        /// FactorsEdit.
        /// </summary>
        public void LoadForEdit(int id)
        {
            DocumentsForEdit frmSale = new DocumentsForEdit();
            frmSale.FactorsEdit(id, this);
        }
        /// <summary>
        /// Uses the same guard and focus saving as the settlement handlers. An empty grid shows an
        /// information message instead.
        /// </summary>
        private void BarButtonEdit_ItemClick_1(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (dgvEditFactors.RowCount > 0)
            {
                FocusedRowHandle = dgvEditFactors.FocusedRowHandle;
                int CurrentID = Convert.ToInt32(dgvEditFactors.GetFocusedRowCellValue("ID"));
                LoadForEdit(CurrentID);
            }
            else
                lantanex.Show("ردیفی انتخاب نشده است", "", MessageBoxButtonOk.Ok, MessageBoxIconOk.Information);
        }
        private void BarButtonSeeing_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (dgvEditFactors.RowCount > 0)
            {
                FocusedRowHandle = dgvEditFactors.FocusedRowHandle;
                int CurrentID = Convert.ToInt32(dgvEditFactors.GetFocusedRowCellValue("ID"));
                LoadForSeeing(CurrentID);
            }
            else
                lantanex.Show("ردیفی انتخاب نشده است", "", MessageBoxButtonOk.Ok, MessageBoxIconOk.Information);
        }
        /// <summary>
        /// The view-only counterpart of LoadForEdit. It calls FactorsSeeing and passes only the ID,
        /// not this form.
        /// </summary>
        public void LoadForSeeing(int id)
        {
            DocumentsForEdit frmSale = new DocumentsForEdit();
            frmSale.FactorsSeeing(id);
        }
        /// <summary>
        /// Only indices 0 and 1 set a date mode. Any other index keeps the previous SearchDate.
        /// </summary>
        private void CboTypeSearch_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (cboTypeSearch.SelectedIndex)
            {
                case 0: SearchDate = (int)SearchByDate.ByFactorDate; break;
                case 1: SearchDate = (int)SearchByDate.ByFactorDeadLine; break;
            }
        }
        /// <summary>
        /// Maps index 0 to null, 1 to true and 2 to false. Note that the settled and official-bill
        /// filters map index 1 to false and 2 to true, the reverse of this one.
        /// </summary>
        private void CboHasSettlementDeadline_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (cboHasSettlementDeadline.SelectedIndex)
            {
                case 0: HasSettlementDeadline = null; break;
                case 1: HasSettlementDeadline = true; break;
                case 2: HasSettlementDeadline = false; break;
            }
        }
        /// <summary>
        /// Opens the focused invoice for editing, like the edit button, but it does not save
        /// FocusedRowHandle.
        /// </summary>
        private void DgvEditFactors_DoubleClick(object sender, EventArgs e)
        {
            if (dgvEditFactors.RowCount > 0)
            {
                int CurrentID = Convert.ToInt32(dgvEditFactors.GetFocusedRowCellValue("ID"));
                LoadForEdit(CurrentID);
            }
        }
        /// <summary>
        /// Numbers data rows from 1 in the row indicator. Negative handles, such as group rows,
        /// keep their default text.
        /// </summary>
        private void DgvEditFactors_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            if (e.RowHandle >= 0)//اگر جدول خالی نبود
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
        }
        private void DgvEditFactors_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            GridInformation();
        }
        /// <summary>
        /// Turning the option on enables the time editors and copies their current times into Time1
        /// and Time2. Turning it off disables the editors and sets both to null, which Search then
        /// passes on.
        /// </summary>
        private void CbSearchByTime_CheckedChanged(object sender, EventArgs e)
        {
            timeEdit1.Enabled = cbSearchByTime.Checked;
            timeEdit2.Enabled = cbSearchByTime.Checked;
            Time1 = cbSearchByTime.Checked ? timeEdit1.Time.TimeOfDay : (TimeSpan?)null;
            Time2 = cbSearchByTime.Checked ? timeEdit2.Time.TimeOfDay : (TimeSpan?)null;
        }
        /// <summary>
        /// Keeps the start time passed to Search in step with the editor as soon as its value
        /// changes.
        /// </summary>
        private void TimeEdit1_EditValueChanged(object sender, EventArgs e)
        {
            Time1 = timeEdit1.Time.TimeOfDay;
        }
        private void TimeEdit2_EditValueChanged(object sender, EventArgs e)
        {
            Time2 = timeEdit2.Time.TimeOfDay;
        }
        private void BackgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            dgvEditFactors.ShowLoadingPanel();//نمایش صفحه لودینگ
        }
        private void BtnAddBranch_Click(object sender, EventArgs e)
        {
            // FrmSearch opens modally in branch mode. Only a Yes result copies the chosen name and
            // ID, so cancelling keeps the current branch.
            FrmSearch frm = new FrmSearch(SearchEnums.branch, 0, this);
            if (frm.ShowDialog() == DialogResult.Yes)
            {
                labelBranchName.Text = frm.SearchName;
                BranchID = frm.ID;
            }
        }
        private void BtnClearBranch_Click(object sender, EventArgs e)
        {
            // Clearing the filter leaves Search with BranchID 0 and an empty label.
            labelBranchName.ResetText();
            BranchID = 0;
        }
        private void FrmEditFactors_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs on every close attempt, before it is known whether another handler cancels the
            // close.
            MemoryManagement.FlushMemory();
        }
        /// <summary>
        /// Maps index 0 to null, 1 to false and 2 to true, and Search passes the result as
        /// OfficialBill.
        /// </summary>
        private void CbOfficialBill_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (cbOfficialBill.SelectedIndex)
            {
                case 0: OfficialBill = null; break;
                case 1: OfficialBill = false; break;
                case 2: OfficialBill = true; break;
            }
        }
        /// <summary>
        /// Space toggles the focused row between marked (Color "Gray") and unmarked ("None"). It
        /// adds or subtracts the row's PayablePrice and TaxPrice in running totals held as text in
        /// txtPayablePrice and TxtTaxPrice. For example, starting at 0, marking rows of 100 and 250
        /// gives 350, and then unmarking the 100 row gives 250.
        /// </summary>
        private void GridControlEditFactors_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar == (char)Keys.Space)
                {
                    if (dgvEditFactors.RowCount > 0)
                    {
                        // Any Color other than "Gray", including null or a colour set by the digit
                        // keys, counts as unmarked, so Space turns that row gray and adds its
                        // amounts.
                        if (dgvEditFactors.GetFocusedRowCellValue("Color") as string == "Gray")
                        {
                            dgvEditFactors.SetFocusedRowCellValue("Color", "None");
                            // The totals are parsed back from the text boxes on each press. A
                            // value that Convert.ToDecimal rejects throws, and the empty catch
                            // below swallows the error.
                            txtPayablePrice.Text = (Convert.ToDecimal(txtPayablePrice.Text) - Convert.ToDecimal(dgvEditFactors.GetFocusedRowCellValue("PayablePrice"))).ToString();
                            TxtTaxPrice.Text = (Convert.ToDecimal(TxtTaxPrice.Text) - Convert.ToDecimal(dgvEditFactors.GetFocusedRowCellValue("TaxPrice"))).ToString();
                        }
                        else
                        {
                            dgvEditFactors.SetFocusedRowCellValue("Color", "Gray");
                            txtPayablePrice.Text = (Convert.ToDecimal(txtPayablePrice.Text) + Convert.ToDecimal(dgvEditFactors.GetFocusedRowCellValue("PayablePrice"))).ToString();
                            TxtTaxPrice.Text = (Convert.ToDecimal(TxtTaxPrice.Text) + Convert.ToDecimal(dgvEditFactors.GetFocusedRowCellValue("TaxPrice"))).ToString();
                        }
                        // The totals are compared as numbers, so the panel is hidden only when both
                        // boxes hold zero, which is the state after every marked row has
                        // been unmarked again.
                        if (Convert.ToDecimal(txtPayablePrice.Text) == 0 && Convert.ToDecimal(TxtTaxPrice.Text) == 0)
                        {
                            txtPayablePrice.Visible = false;
                            TxtTaxPrice.Visible = false;
                            lblPayablePrice.Visible = false;
                            lblTaxPrice.Visible = false;
                        }
                        else
                        {
                            txtPayablePrice.Visible = true;
                            TxtTaxPrice.Visible = true;
                            lblPayablePrice.Visible = true;
                            lblTaxPrice.Visible = true;
                        }
                    }
                }
            }
            catch { }
        }
        /// <summary>
        /// Digit keys 0 to 4, on the main row or the keypad, click the colour buttons: 0 default, 1
        /// red, 2 green, 3 yellow and 4 blue. The Keys codes cast to char convert back to the same
        /// integers that KeyValue holds.
        /// </summary>
        private void GridControlEditFactors_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyValue)
            {
                case (char)Keys.D0:
                case (char)Keys.NumPad0:
                    DefaultColorButton.PerformClick();
                    break;
                case (char)Keys.D1:
                case (char)Keys.NumPad1:
                    RedButton.PerformClick();
                    break;
                case (char)Keys.D2:
                case (char)Keys.NumPad2:
                    GreenButton.PerformClick();
                    break;
                case (char)Keys.D3:
                case (char)Keys.NumPad3:
                    YellowButton.PerformClick();
                    break;
                case (char)Keys.D4:
                case (char)Keys.NumPad4:
                    BlueButton.PerformClick();
                    break;
            }
        }
        /// <summary>
        /// Paints each row from its Color cell, parsed with ColorTranslator.FromHtml, which accepts
        /// names such as "Gray" and hex forms such as "#FF0000". An empty value or "None" keeps the
        /// default look. HighPriority lets this background take precedence over the focused and
        /// selected row appearance.
        /// </summary>
        private void DgvEditFactors_RowStyle(object sender, RowStyleEventArgs e)
        {
            string color = dgvEditFactors.GetRowCellValue(e.RowHandle, "Color")?.ToString() ?? "";
            if (color != "" && color != "None")
            {
                System.Drawing.Color convertedColor = System.Drawing.ColorTranslator.FromHtml(color);

                e.Appearance.BackColor = convertedColor;
                // Color equality also checks whether a colour is a known named colour. So only
                // names that FromHtml resolves to the known Yellow or Lime get black text; a hex
                // value such as #FFFF00 does not match.
                if (convertedColor == System.Drawing.Color.Yellow || convertedColor == System.Drawing.Color.Lime)
                    e.Appearance.ForeColor = System.Drawing.Color.Black;
                e.HighPriority = true;
            }
        }
        /// <summary>
        /// Enter in the search box runs the same search as the Go button.
        /// </summary>
        private void TxtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                Search();
        }
        /// <summary>
        /// Maps index 0 to null (no filter), 1 to false and 2 to true for IsSettle.
        /// </summary>
        private void CboIsSettled_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (cboIsSettled.SelectedIndex)
            {
                case 0: IsSettle = null; break;
                case 1: IsSettle = false; break;
                case 2: IsSettle = true; break;
            }
        }
        /// <summary>
        /// Deletes every selected invoice after a permission check and a confirmation. Each invoice
        /// type in WhDocType2 needs its own access code, and a type that is not in the switch
        /// passes the check.
        /// </summary>
        private void BarButtonDelete_ItemClick_1(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (dgvEditFactors.RowCount > 0)
            {
                //بررسی دسترسی حذف فاکتور
                bool notAccessed = false;
                switch (WhDocType2)
                {
                    case (int)DBAL.DocTypeEnum.Cash: if (!allowdAccesses.Contains((short)AccessEnum.EditorDeleteSaleFactors)) notAccessed = true; break;
                    case (int)DBAL.DocTypeEnum.Debtor: if (!allowdAccesses.Contains((short)AccessEnum.EditorAndDeleteCreditFactors)) notAccessed = true; break;
                    case (int)DBAL.DocTypeEnum.Creditor: if (!allowdAccesses.Contains((short)AccessEnum.EditorDeleteReturnOfSalesBill)) notAccessed = true; break;
                    case (int)DBAL.DocTypeEnum.ReturnOfPurchase: if (!allowdAccesses.Contains((short)AccessEnum.EditorDeleteReturnOfPurchases)) notAccessed = true; break;
                }
                if (notAccessed)
                {
                    lantanex.Show("کاربر گرامی شما مجوز استفاده از این قسمت را ندارید", "", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
                    return;
                }
                bool anyNotDeleted = false;
                if (lantanex.Show("آیا از حذف مطمئن هستید؟", "هشدار", MessageBoxButtonYesNo.YesNo, MessageBoxIconYesNo.Question) == DialogResult.Yes)
                {
                    using (DBAL.UnitOfWork unitOfWork = new DBAL.UnitOfWork())
                    {
                        // Each row's ID is read by its handle. FocusedRowHandle ends up holding
                        // the last handle processed, which the Search that follows uses to
                        // reposition focus.
                        foreach (int rowindex in dgvEditFactors.GetSelectedRows())//گرفتن تعدادردیف انتخاب شده
                        {
                            FocusedRowHandle = rowindex;
                            int id = Convert.ToInt32(dgvEditFactors.GetRowCellValue(rowindex, "ID"));
                            // Every deletion in the loop uses the single unit of work opened
                            // above.
                            BLL.WhDocHBLL whDocHBLL = new BLL.WhDocHBLL(unitOfWork);
                            var resul = whDocHBLL.DeleteFactor(id, DocHTypeId, Variable.UserId);
                            // An invoice that could not be deleted (Error) is left in place and the loop moves on
                            // to the other rows. One message at the end covers all the rows that
                            // could not be deleted.
                            if (resul == BLL.DBChangesEnum.Error)
                            {
                                anyNotDeleted = true;
                                continue;
                            }
                        }
                        if (anyNotDeleted)
                            lantanex.Show("امکان حذف یک یا چند ردیف وجود ندارد", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Information);
                        // Reloads the grid even when some rows failed, so the deleted rows
                        // disappear and the failed ones stay listed.
                        Search();
                    }
                }
            }
            else
            {
                lantanex.Show("ردیفی انتخاب نشده است", "", MessageBoxButtonOk.Ok, MessageBoxIconOk.Information);
                return;
            }
        }

        private void SplitThreeDigit(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Disposes the components container when disposing is true, then lets the base form
        /// dispose its own resources.
        /// </summary>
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
