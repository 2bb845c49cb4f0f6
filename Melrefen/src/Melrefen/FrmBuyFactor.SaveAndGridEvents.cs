/*
 * Saves a purchase invoice and handles the form's grid, search and keyboard events.
 * InsertAndUpdate checks the header fields and reads totals from the goods grid's column
 * summaries. It then updates the header loaded by ID, or inserts a new one when ID is 0, handing
 * goodForGrids and the increase and decrease lists to WhDocHBLL. After a successful save it
 * deletes any proforma or temp record the form came from and may show a payment dialog. Which
 * button fired it then decides whether the form closes, prints or resets for a new invoice. The
 * other handlers keep the goods grid, the item search popup and stock figures in step with user
 * input, through shared fields such as WareHouseId, GoodType and GoodView.
 */
using BLL;
using DBAL;
using DevComponents.DotNetBar;
using System;
using Converting = BLL.Models.Converting.Converting;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Models;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Newtonsoft.Json;
using DevExpress.XtraGrid.Columns;

namespace Melrefen
{
    public partial class FrmBuyFactor : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Shared click handler for the save buttons: the button passed in only matters after
        /// saving, where it picks close, print or reset. One UnitOfWork serves every repository and
        /// BLL call here and is disposed when the method ends, including on each early return.
        /// </summary>
        public void InsertAndUpdate(object button, EventArgs e)
        {
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                // Both the person check and the doc number check run before returning, so the user
                // sees the red highlight and the length message together.
                bool invalid = false;
                if (txtPersonCode.Text == string.Empty || labelPersonName.Text == string.Empty)
                {
                    highlighter1.SetHighlightColor(labelPersonName, DevComponents.DotNetBar.Validator.eHighlightColor.Red);
                    highlighter1.SetHighlightColor(txtPersonCode, DevComponents.DotNetBar.Validator.eHighlightColor.Red);

                    invalid = true;
                }
                // Limits the doc number to 10 characters. Convert.ToInt64 later turns it into
                // DocNo, and that throws a FormatException if the text is not numeric.
                if (txtDocNo.Text.Length > 10)
                {
                    lantanex.Show("طول شماره فاکتور وارد شده از حد مجاز بیشتر است", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
                    invalid = true;
                }
                if (invalid)
                {
                    return;
                }
                if (dgvGoods.RowCount == 0)
                {
                    lantanex.Show("هیچ اقلامی ثبت نشده است، ادامه عملیات ممکن نیست", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Information);
                    return;
                }

                if (!double.TryParse(txtDiscountPercent.Text, out double discountPercent))
                {
                    lantanex.Show("مقدار درصد تخفیف صحیح نمی‌باشد", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
                    return;
                }
                if (!double.TryParse(txtTaxPercent.Text, out double taxPercent))
                {
                    lantanex.Show("مقدار درصد مالیات صحیح نمی‌باشد", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
                    return;
                }

                decimal payablePrice = Convert.ToDecimal(txtTotalPayableAmount.Text);
                // Header totals come from the grid's column summaries, so they reflect whatever
                // rows are bound to dgvGoods at this moment.
                QuantityInUnitPrice = Convert.ToDecimal(dgvGoods.Columns["UnitPrice"].SummaryItem.SummaryValue);
                TotalDiscountPriceItems = Convert.ToDecimal(dgvGoods.Columns["DiscountAmount"].SummaryItem.SummaryValue);
                TotalTaxPriceItems = Convert.ToDecimal(dgvGoods.Columns["TaxAmount"].SummaryItem.SummaryValue);

                // The editor's time is printed as HH:mm:ss and parsed back. If parsing fails, the
                // out value stays at TimeSpan.Zero, and that is what gets saved in Times.
                TimeSpan.TryParse(timeEdit1.Time.ToString("HH:mm:ss", CultureInfo.InvariantCulture), out TimeSpan searchRecordTimes);
                var appUserSettings = unitOfWork.AppUserSettingsRepository.GetAppUserSettingsByUserID(Variable.UserId);

                // A missing settings row gives null, and null == true is false, so duplicates are
                // merged only when the setting is explicitly on. The grid is rebound so it shows
                // the merged list that is about to be saved.
                if (appUserSettings?.AutomaticSummurizeWhDocD == true)
                {
                    WhDocDBLL whDocDBll = new WhDocDBLL(unitOfWork);
                    goodForGrids = whDocDBll.MergeDuplicatesItems(goodForGrids);
                    DgvGoodsBindGrid();
                }

                var appSettings = unitOfWork.AppSettingsRepository.GetAppSettings();
                if (appSettings != null && appSettings.PreferDocNoBySystem == true)
                {
                    // Only new invoices get a system number. An edited invoice keeps the number in
                    // txtDocNo.
                    if (ID == 0)
                    {
                        txtDocNo.Text = unitOfWork.WhDocHRepository.GenerateDocNo(1).ToString();
                    }

                }

                // A nonzero ID means the form is editing an existing header, which is loaded and
                // changed in place.
                if (ID != 0)
                {
                    WhDocHBLL buyDocHBll = new WhDocHBLL(unitOfWork);

                    var updateBuyDoc = unitOfWork.WhDocHRepository.GetById(ID);
                    updateBuyDoc.Person_ID = PersonID;
                    updateBuyDoc.Warehouse_ID = Convert.ToInt16(lookUpWarehouse.EditValue);
                    // Discount type 2 is stored when the percent text is exactly "0" or empty, and
                    // 1 otherwise. For example, "0.0" is not "0", so it gives type 1.
                    updateBuyDoc.Fix_DiscountType_ID = txtDiscountPercent.Text == "0" || txtDiscountPercent.Text == "" ? (byte)2 : (byte?)1;
                    updateBuyDoc.DocNo = Convert.ToInt64(txtDocNo.Text);
                    updateBuyDoc.FDate = dtInsertFactor.Value?.ToShamsi() ?? "";
                    updateBuyDoc.MDate = dtInsertFactor.Value;
                    // Both deadline fields are filled only when the date control shows text.
                    // Otherwise both are null.
                    updateBuyDoc.FDateSettlementDeadline = dtSettlementDeadline.Text != "" ? dtSettlementDeadline.Value?.ToShamsi() : null;
                    updateBuyDoc.MDateSettlementDeadline = dtSettlementDeadline.Text != "" ? dtSettlementDeadline.Value : null;
                    updateBuyDoc.DiscountPercent = Convert.ToDouble(txtDiscountPercent.Text);
                    updateBuyDoc.DiscountPrice = Convert.ToDecimal(txtDiscountPrice.Text);
                    updateBuyDoc.TaxPercent = Convert.ToDouble(txtTaxPercent.Text);
                    updateBuyDoc.TaxPrice = Convert.ToDecimal(txtTaxAmount.Text);
                    updateBuyDoc.QuantityInUnitPrice = QuantityInUnitPrice;
                    updateBuyDoc.TotalDiscountPriceItems = TotalDiscountPriceItems;
                    updateBuyDoc.TotalTaxPriceItems = TotalTaxPriceItems;
                    updateBuyDoc.TotalPrice = Convert.ToDecimal(txtTotalAmount.Text);
                    updateBuyDoc.PayablePrice = Convert.ToDecimal(txtTotalPayableAmount.Text);
                    updateBuyDoc.UpdatedBy = Variable.UserId;
                    updateBuyDoc.FDateUpdate = Converting.ToShamsi(DateTime.Now);
                    updateBuyDoc.FTimeUpdate = DateTime.Now.ToString("HH:mm");
                    updateBuyDoc.UpdateServerDateTime = DateTime.Now;
                    updateBuyDoc.ReferenceValue = txtReference.Text;
                    updateBuyDoc.IsSettled = cbIsSettled.Checked;
                    updateBuyDoc.TotalIncreasePrice = Convert.ToDecimal(txtInvoiceIncreaseFactor.Text);

                    updateBuyDoc.TotalDecreasePrice = Convert.ToDecimal(txtInvoiceDecreaseFactor.Text);
                    updateBuyDoc.IsSettled = cbIsSettled.Checked;
                    // A null version stays null, because adding 1 to a null short? yields null.
                    updateBuyDoc.RowUpdateVersion = (short?)(updateBuyDoc.RowUpdateVersion + 1);
                    updateBuyDoc.Times = searchRecordTimes;
                    updateBuyDoc.RowDesc = txtDescription.Text;
                    updateBuyDoc.OfficialBill = chOfficialBill.Checked;

                    var result = buyDocHBll.UpdateWhDocH(updateBuyDoc, goodForGrids, whDocHInvoiceIncreaseForGrids,
                                whDocHInvoiceDecreaseForGrids, 1);
                    // RepeatCode is reported as a duplicate number. Any other result besides
                    // Error falls through and is treated as success.
                    if (result == DBChangesEnum.RepeatCode)
                    {
                        lantanex.Show("شماره تکراری می‌باشد", "خطا", MessageBoxButtonOk.Ok,
                            MessageBoxIconOk.Information);
                        return;
                    }
                    else if (result == DBChangesEnum.Error)
                    {
                        lantanex.Show("خطا در ثبت فاکتور لطفا مقادیر را چک کنید و مجددا تلاش کنید", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Information);
                        return;
                    }

                    // The payment dialog, printing and the post-save steps all use WhDocHId, so on
                    // update it is set to the header that was just edited.
                    WhDocHId = ID;

                    // Refreshes the list in the form this one was opened from, if there is one.
                    this.FrmEditFactors?.Search();

                }
                else
                {
                    var whDocHBLL = new WhDocHBLL(unitOfWork);
                    // The new header takes its year, branch and user from Variable, and its
                    // warehouse from WareHouseId, which LookUpWarehouse_EditValueChanged keeps in
                    // step with the lookup. Money fields go through Tools.CurrencyToString before
                    // Convert.ToDecimal reads them.
                    var whDocH = new WhDocH
                    {
                        FinancialYear_ID = Variable.FinancialYearID,
                        Branch_ID = Variable.BranchID,
                        Fix_RecordStatusType_ID = (byte)RecordStatusTypeIdEnum.Normal,
                        Fix_WhDocType1_ID = 1,
                        Fix_WhDocType2_ID = 1,
                        Warehouse_ID = WareHouseId,
                        Fix_DiscountType_ID = txtDiscountPercent.Text == "0" || txtDiscountPercent.Text == "" ? (byte)2 : (byte?)1,
                        Person_ID = PersonID,
                        DocNo = Convert.ToInt64(txtDocNo.Text),
                        FDate = dtInsertFactor.Value?.ToShamsi() ?? "",
                        MDate = dtInsertFactor.Value,
                        FDateSettlementDeadline = dtSettlementDeadline.Text != "" ? (dtSettlementDeadline.Value?.ToShamsi() ?? "") : null,
                        MDateSettlementDeadline = dtSettlementDeadline.Text != "" ? dtSettlementDeadline.Value : null,
                        DiscountPercent = Convert.ToDouble(txtDiscountPercent.Text),
                        DiscountPrice = Convert.ToDecimal(Tools.CurrencyToString(txtDiscountPrice.Text)),
                        TaxPercent = Convert.ToDouble(txtTaxPercent.Text),
                        TaxPrice = Convert.ToDecimal(Tools.CurrencyToString(txtTaxAmount.Text)),
                        TotalPrice = Convert.ToDecimal(Tools.CurrencyToString(txtTotalAmount.Text)),
                        QuantityInUnitPrice = QuantityInUnitPrice,
                        TotalDiscountPriceItems = TotalDiscountPriceItems,
                        TotalTaxPriceItems = TotalTaxPriceItems,
                        PayablePrice = Convert.ToDecimal(Tools.CurrencyToString(txtTotalPayableAmount.Text)),
                        TotalIncreasePrice = Convert.ToDecimal(Tools.CurrencyToString(txtInvoiceIncreaseFactor.Text)),
                        TotalDecreasePrice = Convert.ToDecimal(Tools.CurrencyToString(txtInvoiceDecreaseFactor.Text)),
                        InsertedBy = Variable.UserId,
                        FDateInsert = Converting.ToShamsi(DateTime.Now),
                        FTimeInsert = DateTime.Now.ToString("HH:mm"),
                        InsertServerDateTime = DateTime.Now,
                        ReferenceValue = txtReference.Text,
                        IsSettled = cbIsSettled.Checked,
                        RowUpdateVersion = 1,
                        Times = searchRecordTimes,
                        RowDesc = txtDescription.Text,
                        OfficialBill = chOfficialBill.Checked,
                        Good_ID = (int)Variable.UserId
                    };

                    // Only Success continues. RepeatCode and every other result stop with a
                    // message, and nothing below runs.
                    var result = whDocHBLL.InsertWhDocH(whDocH, goodForGrids, whDocHInvoiceIncreaseForGrids, whDocHInvoiceDecreaseForGrids, 1);
                    if (result == DBChangesEnum.RepeatCode)
                    {
                        lantanex.Show("شماره تکراری می‌باشد", "خطا", MessageBoxButtonOk.Ok,
                            MessageBoxIconOk.Information);
                        return;
                    }
                    if (result != DBChangesEnum.Success)
                    {
                        lantanex.Show("خطا در ثبت فاکتور", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Information);
                        return;
                    }

                    // RowID is read only after InsertWhDocH returns Success, and the later steps
                    // use it as the saved header's id.
                    WhDocHId = whDocH.RowID;
                }

                // The proforma this invoice was created from is deleted once the invoice is saved.
                // Zeroing the id stops a later save-and-new on this form from deleting it again.
                if (ProformaHID != 0)
                {
                    unitOfWork.ProformaHRepository.Delete(ProformaHID);
                    unitOfWork.Save();
                    ProformaHID = 0;
                }
                // Same as the proforma case, for the temporary header the form was loaded from.
                if (WhDocHTempID != 0)
                {
                    unitOfWork.WhDocHTempRepository.Delete(WhDocHTempID);
                    unitOfWork.Save();
                    WhDocHTempID = 0;
                }
                // PaymentPage picks which payment form is built, and any other value skips
                // payment. Either dialog appears only when the user setting
                // ShowMixedSettleFormAfterPurchase is true. If it returns No, ID is set to the
                // saved header and the method returns with the form still open. A further save
                // then updates that header instead of inserting a second one.
                switch (PaymentPage)
                {
                    case 0:
												FrmHybridPayment hybrid = new FrmHybridPayment(WhDocHId, null);
												var appUserSettings1 = unitOfWork.AppUserSettingsRepository.GetAppUserSettingsByUserID(Variable.UserId);

												if (appUserSettings1?.ShowMixedSettleFormAfterPurchase == true)
												{
													if (hybrid.ShowDialog() == DialogResult.No)
													{
														ID = WhDocHId;
														return;
													}
                        }
												break;
                    case 1:
												FrmHybridPayment_New hybrid_new = new FrmHybridPayment_New(WhDocHId, null);
												var appUserSettings2 = unitOfWork.AppUserSettingsRepository.GetAppUserSettingsByUserID(Variable.UserId);

												if (appUserSettings2?.ShowMixedSettleFormAfterPurchase == true)
												{
													if (hybrid_new.ShowDialog() == DialogResult.No)
													{
														ID = WhDocHId;
														return;
													}
												}
												break;
                }

                // Close() does not leave this method: the print and reset checks below still run
                // afterwards.
                if (button == btnSaveAndExit)
                {
                    Close();
                }

                // Prints the saved header at the paper size chosen in lookUpPrintSize.
                if (button == btnSaveAndPrint)
                {
                    PrintClass factorPrint = new PrintClass();
                    factorPrint.FactorPrint(WhDocHId, Convert.ToInt16(lookUpPrintSize.EditValue), false);
                }

                // On the edit path ID is still nonzero here, so editing always ends by closing the
                // form, even for save-and-new or save-and-print.
                if (ID != 0)
                {
                    Close();
                    return;
                }

                // For a new invoice saved with save-and-new or save-and-print, the form resets for
                // the next one. It takes a fresh doc number, zeroes the amount fields, empties the
                // grid lists, and clears PersonID and DiscountAmount.
                if (button == btnSaveAndNew || button == btnSaveAndPrint)
                {
                    txtDocNo.Text = unitOfWork.WhDocHRepository.GenerateDocNo(1).ToString();
                    txtReference.ResetText();
                    txtPersonCode.ResetText();
                    labelPersonName.ResetText();
                    txtDescription.ResetText();
                    txtDiscountPercent.Text = "0";
                    txtDiscountPrice.Text = "0";
                    txtTaxPercent.Text = "0";
                    txtTaxAmount.Text = "0";
                    txtTotalAmount.Text = "0";
                    txtTotalPayableAmount.Text = "0";
                    txtInvoiceIncreaseFactor.Text = "0";
                    txtInvoiceDecreaseFactor.Text = "0";
                    comboBoxSearchType.SelectedIndex = -1;
                    cbShowRemainder.Checked = false;
                    cbIsSettled.Checked = false;
                    goodForGrids.Clear();
                    DgvGoodsBindGrid();
                    whDocHInvoiceIncreaseForGrids.Clear();
                    whDocHInvoiceDecreaseForGrids.Clear();
                    PersonID = 0;
                    DiscountAmount = 0;
                }

            }//Disposed
        }

        /// <summary>
        /// Double-click selects the focused search row and passes it to SaveSelectedItems. On an
        /// empty grid nothing happens.
        /// </summary>
        private void GridControlSearch_DoubleClick(object sender, EventArgs e)
        {
            if (dgvSearchGood.RowCount > 0)
            {
                var focusedRow = dgvSearchGood.FocusedRowHandle;
                dgvSearchGood.SelectRow(focusedRow);
                SaveSelectedItems();
            }
        }

        /// <summary>
        /// When a cell editor closes, DgvGoodsEditing runs on the edited row.
        /// </summary>
        private void GridView1_HiddenEditor(object sender, EventArgs e)
        {
            DgvGoodsEditing();
        }

        /// <summary>
        /// Stock figures follow the focused goods row.
        /// </summary>
        private void GridView1_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            GetGoodStock();
        }

        /// <summary>
        /// Opens the unit price calculator with the focused row's total, unit price and amount
        /// already filled in. Only OK writes the three values back to that row; any other result
        /// leaves the row unchanged.
        /// </summary>
        private void ItemButtonEditCalculateUnitPrice_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            FrmCalculateUnitPrice sub = new FrmCalculateUnitPrice
            {
                SumGoodPrice = Convert.ToDecimal(dgvGoods.GetFocusedRowCellValue("SumTotalPrice")),
                UnitPrice = Convert.ToDecimal(dgvGoods.GetFocusedRowCellValue("UnitPrice")),
                Value = Convert.ToDouble(dgvGoods.GetFocusedRowCellValue("Amount"))
            };
            if (sub.ShowDialog() == DialogResult.OK)
            {
                dgvGoods.SetFocusedRowCellValue("UnitPrice", sub.UnitPrice);
                dgvGoods.SetFocusedRowCellValue("SumTotalPrice", sub.SumGoodPrice);
                dgvGoods.SetFocusedRowCellValue("Amount", sub.Value);
            }
        }

        /// <summary>
        /// Form-wide shortcuts: F2, F3 and F7 act as the three save buttons, F11 removes the
        /// selected goods, and F12 selects all rows before removing them. F4 and F5 open editors on
        /// visible columns 2 and 4, so hiding or reordering grid columns changes which fields they
        /// edit. F8 is handled but does nothing.
        /// </summary>
        private void FrmBuyFactor_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F2:
                    btnSaveAndNew.Focus();
                    btnSaveAndNew.PerformClick();
                    break;
                case Keys.F3:
                    btnSaveAndExit.Focus();
                    btnSaveAndExit.PerformClick();
                    break;
                case Keys.F4:
                    dgvGoods.FocusedColumn = dgvGoods.VisibleColumns[2];
                    dgvGoods.ShowEditor();
                    break;
                case Keys.F5:
                    dgvGoods.FocusedColumn = dgvGoods.VisibleColumns[4];
                    dgvGoods.ShowEditor();
                    break;
                case Keys.F6:
                    popupContainerSearch.Focus();
                    break;
                case Keys.F7:
                    btnSaveAndPrint.Focus();
                    btnSaveAndPrint.PerformClick();
                    break;
                case Keys.F9:
                    btnAddPerson.PerformClick();
                    break;
                case Keys.F10:
                    txtGoodBarcode.Focus();
                    break;
                case Keys.F11:
                    RemoveSelectedGoods();
                    break;
                case Keys.F12:
                    dgvGoods.SelectAll();
                    RemoveSelectedGoods();
                    break;
                case Keys.Escape:
                    Close();
                    break;
                case Keys.F8:
                    break;
            }
        }

        /// <summary>
        /// Enter adds the focused row as a selection, like double-click does. Delete only clears
        /// the selection. Up on the first row moves focus back to the search box, while on any
        /// other row it returns and leaves normal row movement alone.
        /// </summary>
        private void GridControlSearch_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    var focusedRow = dgvSearchGood.FocusedRowHandle;
                    dgvSearchGood.SelectRow(focusedRow);
                    SaveSelectedItems();
                    break;
                case Keys.Delete:
                    dgvSearchGood.ClearSelection();
                    break;
                case Keys.Up:
                    if (dgvSearchGood.FocusedRowHandle != 0) return;
                    popupContainerSearch.Focus();
                    break;
            }
        }

        /// <summary>
        /// Paints the focused search row with the skin's highlight colours whether or not the grid
        /// has focus. HighPriority lets this appearance override other row styles.
        /// </summary>
        private void DgvSearchGood_RowStyle(object sender, RowStyleEventArgs e)
        {
            if (e.RowHandle == dgvSearchGood.FocusedRowHandle)
            {
                var skin = DevExpress.Skins.CommonSkins.GetSkin(LookAndFeel);
                var highlight = skin.Colors["Highlight"];
                var highlightText = skin.Colors["HighlightText"];
                e.Appearance.BackColor = highlight;
                e.Appearance.ForeColor = highlightText;
                e.HighPriority = true;
            }
        }

        /// <summary>
        /// Row indicators show 1-based numbers, so handle 0 shows "1". Negative handles, such as
        /// group or new-item rows, keep their default text.
        /// </summary>
        private void DgvGoods_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            int rowHandle = e.RowHandle + 1;
            if (e.RowHandle >= 0)
                e.Info.DisplayText = rowHandle.ToString();
        }

        /// <summary>
        /// Typing a discount amount sets the row's discount percent to 0, so the row no longer
        /// carries a percent alongside the amount.
        /// </summary>
        private void DiscountAmountEdit_EditValueChanged(object sender, EventArgs e)
        {
            dgvGoods.SetFocusedRowCellValue("DiscountPercent", 0);
        }

        /// <summary>
        /// Same for tax: entering an amount zeroes the row's tax percent.
        /// </summary>
        private void TaxAmountEdit_EditValueChanged(object sender, EventArgs e)
        {
            dgvGoods.SetFocusedRowCellValue("TaxPercent", 0);
        }

        /// <summary>
        /// Draws Quantity cells centred both ways. Handled = true skips the grid's default drawing,
        /// so the text is not drawn twice.
        /// </summary>
        private void DgvSearchGood_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (e.Column.FieldName == "Quantity")
            {
                var strFormat = new StringFormat();
                strFormat.Alignment = StringAlignment.Center;
                strFormat.LineAlignment = StringAlignment.Center;
                e.Appearance.DrawString(e.Cache, e.DisplayText, e.Bounds, strFormat);
                strFormat.Dispose();
                e.Handled = true;
            }
        }

        /// <summary>
        /// Ctrl+V is swallowed, so that key combination cannot paste into the doc number.
        /// </summary>
        private void TxtDocNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.V)
            {
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// Entering discount 1 as an amount zeroes the matching percent on the focused row.
        /// </summary>
        private void Discount1PriceEdit_EditValueChanged(object sender, EventArgs e)
        {
            dgvGoods.SetFocusedRowCellValue("Discount1Percent", 0);
        }

        /// <summary>
        /// Entering discount 2 as an amount zeroes the matching percent on the focused row.
        /// </summary>
        private void Discount2PriceEdit_EditValueChanged(object sender, EventArgs e)
        {
            dgvGoods.SetFocusedRowCellValue("Discount2Percent", 0);
        }

        /// <summary>
        /// Index 0 maps to GoodType 1 and index 1 to GoodType 2. Any other index, such as -1 after
        /// the form resets, keeps the previous GoodType but still rebinds the search.
        /// </summary>
        private void ComboBoxSearchType_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (comboBoxSearchType.SelectedIndex)
            {
                case 0:
                    GoodType = 1;
                    break;
                case 1:
                    GoodType = 2;
                    break;
            }
            GoodSearchBindGrid();
        }

        /// <summary>
        /// WareHouseId is used both by new invoice headers and by stock lookups, so it is updated
        /// before GetGoodStock runs.
        /// </summary>
        private void LookUpWarehouse_EditValueChanged(object sender, EventArgs e)
        {
            WareHouseId = Convert.ToInt16(lookUpWarehouse.EditValue);
            GetGoodStock();
            // Each warehouse change subscribes these handlers again. They are removed first, so
            // a single RunWorkerAsync calls DoWork once.
            BackgroundWorker1.DoWork -= new System.ComponentModel.DoWorkEventHandler(BackgroundWorker1_DoWork);
            // Removing each handler before adding it again means repeated warehouse changes leave
            // exactly one subscription per worker.
            BackgroundWorker2.DoWork -= new System.ComponentModel.DoWorkEventHandler(BackgroundWorker2_DoWork);
            BackgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(BackgroundWorker1_DoWork);
            BackgroundWorker2.DoWork += new System.ComponentModel.DoWorkEventHandler(BackgroundWorker2_DoWork);
            // Only BackgroundWorker2 starts here, and only when it is idle. A change made while it
            // is still running does not start another pass.
            if (!BackgroundWorker2.IsBusy) BackgroundWorker2.RunWorkerAsync();
        }

        /// <summary>
        /// Each keystroke in the search box matches the popup's width, rebinds the search grid and
        /// opens the popup, and then focus returns to the box.
        /// </summary>
        private void PopupContainerEdit1_TextChanged(object sender, EventArgs e)
        {
            popupContainerControl1.Width = popupContainerSearch.Width;
            GoodSearchBindGrid();
            popupContainerSearch.ShowPopup();
            popupContainerSearch.Focus();
        }

        private void txtTaxPercent_EditValueChanged(object sender, EventArgs e)
        {
            // A null EditValue converts to 0. For example, 9% of a total of 1,000,000 gives 0.09 ×
            // 1,000,000 = 90,000, shown as "90,000" with N0 in the current culture.
            decimal taxPercent = Convert.ToDecimal(txtTaxPercent.EditValue) / 100;
            decimal totalPrice = Convert.ToDecimal(txtTotalAmount.EditValue);
            TaxAmount = taxPercent * totalPrice;
            txtTaxAmount.Text = TaxAmount.ToString("N0");
            // The payable total is recalculated with the new tax amount.
            PayableAmount();
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                // Reloads stock for the current warehouse and financial year into GoodView, then
                // rebinds the search grid from it.
                GoodView = unitOfWork.GoodRepository.GetGoodStocks((int)WareHouseId, Variable.FinancialYearID).ToList();
                GoodSearchBindGrid();
            }
        }
    }
}
