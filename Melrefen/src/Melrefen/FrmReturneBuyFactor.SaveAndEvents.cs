/*
 * Saves a purchase-return warehouse document and handles the grid, goods-search popup, keyboard
 * and amount events of that form. InsertAndUpdate checks the person, the item rows, the document
 * number and the percent fields. It then either updates the header loaded by ID or builds a new
 * WhDocH, and passes it with goodForGrids and the increase and decrease lists to WhDocHBLL. After
 * a successful save it may show a settlement dialog chosen by paymentpage, then closes, prints or
 * resets the form according to the button that fired it. The amount handlers recompute increase,
 * decrease, discount and tax from the total, then call PayableAmount.
 */
#region Using Directives

using System;
using BLL.Models.Converting;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DBAL;
using System.Data.SqlClient;
using BLL;
using Models;
using System.Data.Entity;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors;
using System.ComponentModel.DataAnnotations;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using System.Xml.Serialization;
using System.Globalization;
using CEWorld.Convert;
using DevComponents.DotNetBar.Validator;
using Melrefen.Properties;
using Newtonsoft.Json;

#endregion

namespace Melrefen
{
    public partial class FrmReturneBuyFactor : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Shared handler for the save buttons; F2, F3 and F7 reach it through PerformClick. The
        /// button argument is compared by reference with btnSaveAndExit, btnSaveAndPrint and
        /// btnSaveAndNew to pick what happens after saving. Every read and write runs through the
        /// one UnitOfWork created here.
        /// </summary>
        public void InsertAndUpdate(object button, EventArgs e)
        {
            using (var _UnitOfWork = new UnitOfWork())
            {
                // valid is set true when the person is missing, and a true value stops the save.
                bool valid = false;
                // Both the typed code and the resolved name must be present; otherwise both
                // controls are highlighted blue and the method returns without a message.
                if (txtPersonCode.Text == string.Empty || labelPersonName.Text == string.Empty)
                {
                    highlighter1.SetHighlightColor(labelPersonName, eHighlightColor.Blue);
                    highlighter1.SetHighlightColor(txtPersonCode, eHighlightColor.Blue);
                    valid = true;
                }
                

                if (valid) return;
                // A document with no item rows is refused before any total is read or anything is
                // written.
                if (dgvGoods.RowCount == 0)
                {
                    lantanex.Show("هیچ اقلامی ثبت نشده است، ادامه عملیات ممکن نیست", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Information);
                    return;
                }

                decimal TotalPayableAmount = Convert.ToDecimal(txtTotalPayableAmount.Text);
                // These three fields take the grid footer summaries of the UnitPrice,
                // DiscountAmount and TaxAmount columns and are later written into the header.
                QuantityInUnitPrice = Convert.ToDecimal(dgvGoods.Columns["UnitPrice"].SummaryItem.SummaryValue);
                TotalDiscountPriceItems = Convert.ToDecimal(dgvGoods.Columns["DiscountAmount"].SummaryItem.SummaryValue);
                TotalTaxPriceItems = Convert.ToDecimal(dgvGoods.Columns["TaxAmount"].SummaryItem.SummaryValue);

                // The editor time is formatted with the invariant culture and parsed back, so only
                // hours, minutes and seconds reach Times; if the parse fails, Times stays
                // TimeSpan.Zero.
                TimeSpan.TryParse(timeEdit1.Time.ToString("HH:mm:ss", CultureInfo.InvariantCulture), out TimeSpan Times);
                var appUserSettings = _UnitOfWork.AppUserSettingsRepository.GetAppUserSettingsByUserID(Variable.UserId);
                // When the user setting is on, goodForGrids is replaced by the merged list and the
                // grid is rebound. The footer totals above were read before this step.
                if (appUserSettings.AutomaticSummurizeWhDocD == true)
                {
                    var whDocDBLL = new WhDocDBLL(_UnitOfWork);
                    goodForGrids = whDocDBLL.MergeDuplicatesItems(goodForGrids);
                    DgvGoodsBindGrid();
                }

                var appSettings = _UnitOfWork.AppSettingsRepository.GetAppSettings();
                if (appSettings != null)
                {
                    // A system number is generated only for new documents (ID == 0) and replaces
                    // any number the user typed; edited documents keep their own number.
                    if (appSettings.PreferDocNoBySystem == true && ID == 0)
                    {
                        txtDocNo.Text = _UnitOfWork.WhDocHRepository.GenerateDocNo((byte)EnumWhDocType.ReturneBuyFactor).ToString();
                    }
                }

                // Checked after any generated number is placed, so it covers both typed and
                // generated values.
                if (txtDocNo.Text.Length > 10)
                {
                    lantanex.Show("طول شماره فاکتور وارد شده از حد مجاز بیشتر است", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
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
                // A nonzero ID means an existing header is being edited; it is loaded by key and
                // its fields are overwritten in place.
                if (ID != 0)
                {
                    var oldWareHouseDocH = _UnitOfWork.WhDocHRepository.GetById(ID);
                    oldWareHouseDocH.Person_ID = PersonID;
                    // Empty text has already failed the parse above, so only the exact text "0"
                    // gives type 2; "0.0" or "5" give type 1.
                    oldWareHouseDocH.Fix_DiscountType_ID = txtDiscountPercent.Text == "0" || txtDiscountPercent.Text == "" ? (byte)2 : (byte)1;
                    oldWareHouseDocH.DocNo = Convert.ToInt64(txtDocNo.Text);
                    // FDate holds the Shamsi string from Converting.ToShamsi, or empty when no
                    // date is chosen; MDate keeps the raw DateTime value.
                    oldWareHouseDocH.FDate = dtInsertFactor.Value.HasValue ? Converting.ToShamsi(dtInsertFactor.Value.Value) : "";
                    oldWareHouseDocH.MDate = dtInsertFactor.Value;
                    // On update the warehouse comes straight from the lookup; the insert path uses
                    // WareHouseId, which lookUpWarehouse_EditValueChanged keeps equal to the same
                    // lookup value.
                    oldWareHouseDocH.Warehouse_ID = Convert.ToInt16(lookUpWarehouse.EditValue);
                    oldWareHouseDocH.DiscountPercent = Convert.ToDouble(txtDiscountPercent.Text);
                    oldWareHouseDocH.DiscountPrice = Convert.ToDecimal(txtDiscountPrice.Text);
                    oldWareHouseDocH.TaxPercent = Convert.ToDouble(txtTaxPercent.Text);
                    oldWareHouseDocH.TaxPrice = Convert.ToDecimal(txtTaxAmount.Text);
                    oldWareHouseDocH.QuantityInUnitPrice = QuantityInUnitPrice;
                    oldWareHouseDocH.TotalDiscountPriceItems = TotalDiscountPriceItems;
                    oldWareHouseDocH.TotalTaxPriceItems = TotalTaxPriceItems;
                    oldWareHouseDocH.PayablePrice = Convert.ToDecimal(txtTotalPayableAmount.Text);
                    oldWareHouseDocH.TotalPrice = Convert.ToDecimal(txtTotalAmount.Text);
                    oldWareHouseDocH.UpdatedBy = Variable.UserId;
                    oldWareHouseDocH.FDateUpdate = Converting.ToShamsi(DateTime.Now);
                    oldWareHouseDocH.FTimeUpdate = DateTime.Now.ToString("HH:mm");
                    // Both deadline fields become null when the date box text is empty, even if
                    // the control still holds a value.
                    oldWareHouseDocH.FDateSettlementDeadline = dtSettlementDeadline.Text != "" && dtSettlementDeadline.Value.HasValue ? Converting.ToShamsi(dtSettlementDeadline.Value.Value) : null;
                    oldWareHouseDocH.MDateSettlementDeadline = dtSettlementDeadline.Text != "" ? dtSettlementDeadline.Value : null;
                    oldWareHouseDocH.UpdateServerDateTime = DateTime.Now;
                    oldWareHouseDocH.ReferenceValue = txtReference.Text;
                    oldWareHouseDocH.TotalIncreasePrice = Convert.ToDecimal(txtInvoiceIncreaseFactor.Text);
                    oldWareHouseDocH.TotalDecreasePrice = Convert.ToDecimal(txtInvoiceDecreaseFactor.Text);
                    oldWareHouseDocH.IsSettled = cbIsSettled.Checked;
                    // Nullable arithmetic leaves a null version null; otherwise the version goes
                    // up by one on every saved edit.
                    oldWareHouseDocH.RowUpdateVersion = (short?)(oldWareHouseDocH.RowUpdateVersion + 1);
                    oldWareHouseDocH.Times = Times;
                    oldWareHouseDocH.RowDesc = txtDescription.Text;
                    var whDocHBLL = new WhDocHBLL(_UnitOfWork);
                    // A RepeatCode result means the number is already in use. The method stops
                    // before the payment dialog, print, close and reset steps.
                    var Save = whDocHBLL.UpdateWhDocH(oldWareHouseDocH, goodForGrids, whDocHInvoiceIncreaseForGrids, whDocHInvoiceDecreaseForGrids, (byte)DBChangesIdEnum.WhDocH);
                    if (Save == DBChangesEnum.RepeatCode)
                    {
                        lantanex.Show("شماره تکراری می‌باشد", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Information);
                        return;
                    }
                    // WhDocHId carries the saved key into the payment dialog and print steps; the
                    // edit-list form, if one is attached, is refreshed.
                    WhDocHId = ID;
                    FrmEditFactors?.Search();
                }
                else
                {
                    // New headers are marked ReturnToFactor in both type fields, start at
                    // RowUpdateVersion 1, and take year, branch and user from Variable.
                    var whdoch_M = new WhDocH
                    {
                        FinancialYear_ID = Variable.FinancialYearID,
                        Fix_RecordStatusType_ID = (byte)RecordStatusTypeIdEnum.Normal,
                        Fix_WhDocType1_ID = (byte)WhDocType1IdEnum.ReturnToFactor,
                        Fix_WhDocType2_ID = (byte)WhDocType2IdEnum.ReturnToFactor,
                        Warehouse_ID = WareHouseId,
                        Fix_DiscountType_ID = txtDiscountPercent.Text == "0" || txtDiscountPercent.Text == "" ? (byte)2 : (byte)1,
                        Person_ID = PersonID,
                        DocNo = Convert.ToInt64(txtDocNo.Text),
                        FDate = dtInsertFactor.Value.HasValue ? Converting.ToShamsi(dtInsertFactor.Value.Value) : "",
                        MDate = dtInsertFactor.Value,
                        FDateSettlementDeadline = dtSettlementDeadline.Text != "" && dtSettlementDeadline.Value.HasValue ? Converting.ToShamsi(dtSettlementDeadline.Value.Value) : null,
                        MDateSettlementDeadline = dtSettlementDeadline.Text != "" ? dtSettlementDeadline.Value : null,
                        DiscountPercent = Convert.ToDouble(txtDiscountPercent.Text),
                        DiscountPrice = Convert.ToDecimal(txtDiscountPrice.Text),
                        TaxPercent = Convert.ToDouble(txtTaxPercent.Text),
                        TaxPrice = Convert.ToDecimal(txtTaxAmount.Text),
                        TotalPrice = Convert.ToDecimal(txtTotalAmount.Text),
                        QuantityInUnitPrice = QuantityInUnitPrice,
                        TotalDiscountPriceItems = TotalDiscountPriceItems,
                        TotalTaxPriceItems = TotalTaxPriceItems,
                        PayablePrice = Convert.ToDecimal(txtTotalPayableAmount.Text),
                        TotalIncreasePrice = Convert.ToDecimal(txtInvoiceIncreaseFactor.Text),
                        TotalDecreasePrice = Convert.ToDecimal(txtInvoiceDecreaseFactor.Text),
                        InsertedBy = Variable.UserId,
                        FDateInsert = Converting.ToShamsi(DateTime.Now),
                        FTimeInsert = DateTime.Now.ToString("HH:mm"),
                        InsertServerDateTime = DateTime.Now,
                        ReferenceValue = txtReference.Text,
                        IsSettled = cbIsSettled.Checked,
                        RowUpdateVersion = 1,
                        Times = Times,
                        RowDesc = txtDescription.Text,
						Branch_ID = Variable.BranchID
					};

                    var whDocHBLL = new WhDocHBLL(_UnitOfWork);
                    var Save = whDocHBLL.InsertWhDocH(whdoch_M, goodForGrids, whDocHInvoiceIncreaseForGrids, whDocHInvoiceDecreaseForGrids, (byte)DBChangesIdEnum.WhDocH);
                    if (Save == DBChangesEnum.RepeatCode)
                    {
                        lantanex.Show("شماره تکراری می‌باشد", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Information);
                        return;
                    }
                    // Read from the object after InsertWhDocH returns; the payment dialog, print
                    // and later steps use this value.
                    WhDocHId = whdoch_M.RowID;
                }

                // paymentpage 0 uses FrmHybridPayment and 1 uses FrmHybridPayment_New; any other
                // value skips settlement. The dialog opens only when the user setting
                // ShowMixedSettleFormAfterPurchaseReturn is true.
                switch (paymentpage)
                {
                    case 0:

                        var formhybriday = new FrmHybridPayment(WhDocHId, null);
                        var appUserSettingsHybird = _UnitOfWork.AppUserSettingsRepository.GetAppUserSettingsByUserID(Variable.UserId);
                        if (appUserSettingsHybird.ShowMixedSettleFormAfterPurchaseReturn == true)
                        {
                            // A No result sets ID to the saved key and returns before close, print
                            // and reset, so a later save on this form goes down the update path.
                            if (formhybriday.ShowDialog() == DialogResult.No)
                            {
                                ID = WhDocHId;
                                return;
                            }
                        }
                        break;
                    case 1:
                        var formhybridaynew = new FrmHybridPayment_New(WhDocHId, null);
                        var appUserSettingsHybirdNew = _UnitOfWork.AppUserSettingsRepository.GetAppUserSettingsByUserID(Variable.UserId);
                        if (appUserSettingsHybirdNew.ShowMixedSettleFormAfterPurchaseReturn == true)
                        {
                            if (formhybridaynew.ShowDialog() == DialogResult.No)
                            {
                                ID = WhDocHId;
                                return;
                            }
                        }
                        break;
                }

                // Close does not end this method, so the steps below still run after a
                // save-and-exit.
                if (button == btnSaveAndExit)
                {
                    Close();
                }
                // Prints the saved document using the paper size chosen in lookUpPrintSize.
                if (button == btnSaveAndPrint)
                {
                    PrintClass Document = new PrintClass();
                    Document.FactorPrint(WhDocHId, Convert.ToInt16(lookUpPrintSize.EditValue), false);
                }
                // When editing an existing document, the form closes after saving whatever button
                // was used.
                if (ID != 0)
                {
                    this.Close();
                }

                // The temporary record whose key is held in whDocHTempID is deleted and saved, and
                // the field is zeroed so the deletion happens only once.
                if (whDocHTempID != 0)
                {
                    _UnitOfWork.WhDocHTempRepository.Delete(whDocHTempID);
                    _UnitOfWork.Save();
                    whDocHTempID = 0;
                }

                // Save-and-new and save-and-print prepare a blank document: a fresh number,
                // cleared person and text fields, zeroed totals, empty item, increase and decrease
                // lists, and zero PersonID and DiscountAmount.
                if (button == btnSaveAndNew || button == btnSaveAndPrint)
                {
                    txtDocNo.Text = _UnitOfWork.WhDocHRepository.GenerateDocNo((byte)EnumWhDocType.ReturneBuyFactor).ToString();
                    txtReference.ResetText();
                    txtPersonCode.ResetText();
                    labelPersonName.ResetText();
                    txtDescription.ResetText();
                    txtDiscountPercent.Text = "0";
                    txtDiscountPrice.Text = "0";
                    txtTaxPercent.Text = "0";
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
            }
        }

        /// <summary>
        /// Index 0 selects goods and 1 selects services; any other index, such as the -1 set by the
        /// reset, keeps the previous GoodType. The search grid is rebound in every case.
        /// </summary>
        private void CboType_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (comboBoxSearchType.SelectedIndex)
            {
                case 0:
                    GoodType = (int)GoodTypeIdEnum.Kala;
                    break;
                case 1:
                    GoodType = (int)GoodTypeIdEnum.Service;
                    break;
            }
            GoodSearchBindGrid();
        }

        private void DgvGoods_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            GetGoodStock();
        }

        /// <summary>
        /// Runs DgvGoodsEditing each time an in-cell editor of the goods grid closes.
        /// </summary>
        private void DgvGoods_HiddenEditor(object sender, EventArgs e)
        {
            DgvGoodsEditing();
        }

        /// <summary>
        /// Seeds the calculator with the focused row's total, unit price and amount; only an OK
        /// result writes all three values back to that row.
        /// </summary>
        private void ItemButtonEditCalculateUnitPrice_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            FrmCalculateUnitPrice form = new FrmCalculateUnitPrice();
            form.SumGoodPrice = Convert.ToDecimal(dgvGoods.GetFocusedRowCellValue("SumTotalPrice"));
            form.UnitPrice = Convert.ToDecimal(dgvGoods.GetFocusedRowCellValue("UnitPrice"));
            form.Value = Convert.ToDouble(dgvGoods.GetFocusedRowCellValue("Amount"));
            if (form.ShowDialog() == DialogResult.OK)
            {
                dgvGoods.SetFocusedRowCellValue("UnitPrice", form.UnitPrice);
                dgvGoods.SetFocusedRowCellValue("SumTotalPrice", form.SumGoodPrice);
                dgvGoods.SetFocusedRowCellValue("Amount", form.Value);
            }
        }

        /// <summary>
        /// F4 and F5 open editors in visible columns 2 and 4, so they depend on the current column
        /// order. F11 removes the selected rows; F12 selects every row first and so removes them
        /// all.
        /// </summary>
        private void FrmReturneBuyFactor_KeyDown(object sender, KeyEventArgs e)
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
                    GetGoodSearch();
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
            }
        }

        /// <summary>
        /// Unit selection applies only to goods of type Kala; service rows do nothing. Uses the
        /// UnitOfWork member, not a local one.
        /// </summary>
        private void ButtonEditUnitSearch_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            int GoodID = Convert.ToInt32(dgvGoods.GetFocusedRowCellValue("ID"));
            var searchGood = UnitOfWork.GoodRepository.GetById(GoodID);
            if (searchGood.Fix_GoodType_ID == (int)GoodTypeIdEnum.Kala)
            {
                FrmSearch form = new FrmSearch(SearchEnums.goodMeasureUnit, GoodID, this);
                // A Yes result copies the chosen unit's name, id, transform ratio, sale price and
                // purchase price into the focused row; the purchase price becomes the row's
                // UnitPrice.
                if (form.ShowDialog() == DialogResult.Yes)
                {
                    dgvGoods.SetFocusedRowCellValue("DefaultUnit", form.SearchName);
                    dgvGoods.SetFocusedRowCellValue("SalePrice", form.SalePrice);
                    dgvGoods.SetFocusedRowCellValue("UnitPrice", form.PurchasePrice);
                    dgvGoods.SetFocusedRowCellValue("DefaultUnitID", form.ID);
                    dgvGoods.SetFocusedRowCellValue("TransformRatio", form.TransformRatio);
                }
                // The row and the payable amount are recalculated even when the dialog was
                // cancelled.
                form.Dispose();
                DgvGoodsEditing();
                PayableAmount();
            }
        }

        /// <summary>
        /// Paints the focused search row with the current skin's Highlight colours; HighPriority
        /// lets this appearance override other row styles.
        /// </summary>
        private void DgvSearchGood_RowStyle(object sender, RowStyleEventArgs e)
        {
            if (e.RowHandle == dgvSearchGood.FocusedRowHandle)
            {
                DevExpress.Skins.Skin currentSkin = DevExpress.Skins.CommonSkins.GetSkin(LookAndFeel);
                Color focused = currentSkin.Colors["Highlight"];
                Color text = currentSkin.Colors["HighlightText"];
                e.Appearance.BackColor = focused;
                e.Appearance.ForeColor = text;
                e.HighPriority = true;
            }
        }

        /// <summary>
        /// Shows a 1-based row number in the indicator; negative handles keep their default text.
        /// </summary>
        private void DgvGoods_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            int rowNumber = e.RowHandle + 1;
            if (e.RowHandle >= 0)
            {
                e.Info.DisplayText = rowNumber.ToString();
            }
        }

        /// <summary>
        /// Down moves focus into the result grid only when there are results; Enter picks the
        /// focused row only while the popup is open.
        /// </summary>
        private void popupContainerSearch_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Down:
                    if (dgvSearchGood.RowCount > 0)
                        dgvSearchGood.Focus();
                    return;
                case Keys.Enter:
                    if (dgvSearchGood.RowCount > 0 && popupContainerSearch.IsPopupOpen)
                    {
                        int targetRow = dgvSearchGood.FocusedRowHandle;
                        dgvSearchGood.SelectRow(targetRow);
                        SaveSelectedItems();
                    }
                    return;
            }
        }


        /// <summary>
        /// Every text change resizes the popup to the box, rebinds the results, opens the popup and
        /// returns focus to the box so typing can continue.
        /// </summary>
        private void popupContainerSearch_TextChanged(object sender, EventArgs e)
        {
            popupContainerControl1.Width = popupContainerSearch.Width;
            GoodSearchBindGrid();
            popupContainerSearch.ShowPopup();
            popupContainerSearch.Focus();
        }

        private void gridControlSearch_DoubleClick(object sender, EventArgs e)
        {
            if (dgvSearchGood.RowCount > 0)
            {
                int targetRow = dgvSearchGood.FocusedRowHandle;
                dgvSearchGood.SelectRow(targetRow);
                SaveSelectedItems();
            }
        }

        /// <summary>
        /// Enter adds the focused result, Delete clears the selection, and Up on the first row
        /// sends focus back to the search box.
        /// </summary>
        private void gridControlSearch_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    int targetRow = dgvSearchGood.FocusedRowHandle;
                    dgvSearchGood.SelectRow(targetRow);
                    SaveSelectedItems();
                    break;
                case Keys.Delete:
                    dgvSearchGood.ClearSelection();
                    break;
                case Keys.Up:
                    if (dgvSearchGood.FocusedRowHandle == 0)
                        popupContainerSearch.Focus();
                    return;
            }
        }

        /// <summary>
        /// Keeps WareHouseId in step with the lookup, then refreshes the stock shown for the
        /// focused item.
        /// </summary>
        private void lookUpWarehouse_EditValueChanged(object sender, EventArgs e)
        {
            WareHouseId = Convert.ToInt16(lookUpWarehouse.EditValue);
            GetGoodStock();
        }

        /// <summary>
        /// Only percent-type increase and decrease rows are recomputed; price-type rows keep their
        /// stored amounts and still count in the sums. Percent rows need IncreasePercent and
        /// DecreasePercent set, since .Value is read. Example: total 1,000,000 with a 5 percent
        /// increase gives IncreasePrice 50,000.
        /// </summary>
        private void txtTotalAmount_EditValueChanged(object sender, EventArgs e)
        {
            decimal TotalAmount = Convert.ToDecimal(txtTotalAmount.Text);
            foreach (var a in whDocHInvoiceIncreaseForGrids.Where(x => x.PercentOrPriceID == (byte)PublicEnums.PercentOrPrice.Percent))
            {
                a.IncreasePrice = (decimal)a.IncreasePercent.Value / 100 * TotalAmount;
            }
            InvoiceIncreasePrice = (decimal)whDocHInvoiceIncreaseForGrids.Sum(x => x.IncreasePrice);

            foreach (var a in whDocHInvoiceDecreaseForGrids.Where(x => x.PercentOrPriceID == (byte)PublicEnums.PercentOrPrice.Percent))
            {
                a.DecreasePrice = (decimal)a.DecreasePercent.Value / 100 * TotalAmount;
            }
            InvoiceDecreasePrice = (decimal)whDocHInvoiceDecreaseForGrids.Sum(x => x.DecreasePrice);

            txtInvoiceIncreaseFactor.Text = InvoiceIncreasePrice.ToString("N0");
            txtInvoiceDecreaseFactor.Text = InvoiceDecreasePrice.ToString("N0");


            // The discount amount is overwritten only when the percent is nonzero, so a typed
            // discount amount survives total changes while the percent is 0.
            decimal discountAmountFinal = Convert.ToDecimal(txtDiscountPercent.EditValue) / 100;
            if (discountAmountFinal != 0)
            {
                DiscountAmount = discountAmountFinal * TotalAmount;
                txtDiscountPrice.Text = DiscountAmount.ToString("N0");
            }

            // Tax is recomputed on every total change; a 9 percent rate on 1,000,000 gives 90,000,
            // shown with N0 formatting.
            decimal taxAmountFinal = Convert.ToDecimal(txtTaxPercent.EditValue) / 100;
            TaxAmount = taxAmountFinal * TotalAmount;
            txtTaxAmount.Text = TaxAmount.ToString("N0");
            PayableAmount();
        }

        private void txtDiscountPercent_EditValueChanged(object sender, EventArgs e)
        {
            // A percent cleared because the user is typing an amount must not overwrite that amount.
            if (txtDiscountPrice.IsEditorActive) return;
            // An unparseable percent counts as 0, so the discount amount becomes 0. Example:
            // percent 10 with total 200,000 gives 0.1 × 200,000 = 20,000.
            if (!double.TryParse(txtDiscountPercent.Text, out double discountPercent))
            {
                discountPercent = 0;
            }
            discountPercent = discountPercent / 100;
            double totalAmount = Convert.ToDouble(txtTotalAmount.Text);
            txtDiscountPrice.EditValue = discountPercent * totalAmount;
        }
    }
}
