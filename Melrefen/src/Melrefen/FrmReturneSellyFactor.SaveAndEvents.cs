/*
 * Saves a return-of-sale invoice from the form's fields and goods grid, and handles the form's
 * shortcut keys and grid editing events. InsertAndUpdate checks the person, items, document number
 * and percentages inside one UnitOfWork. It then updates the existing header when ID is nonzero,
 * or builds a new one, and passes the header with the goods, increase and decrease lists to
 * WhDocHBLL. After saving it may open a payment dialog chosen by paymentpage, then closes, prints
 * or resets the form depending on which button triggered it. The grid handlers keep the focused
 * row's unit, price, discount and tax cells in step and recompute totals through DgvGoodsEditing,
 * GridCalculating and PayableAmount.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DBAL;
using Atf.UI;
using Models;
using BLL;
using BLL.Models.Converting;

using DevComponents.DotNetBar.Controls;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace Melrefen
{
    public partial class FrmReturneSellyFactor : XtraForm
    {
        /// <summary>
        /// The button argument is compared against btnSaveAndExit, btnSaveAndPrint and
        /// btnSaveAndNew to choose what happens after saving; the F2, F3 and F7 shortcuts reach
        /// this method through PerformClick on those buttons. The ID field selects update (nonzero)
        /// or insert (zero), and every validation return happens before any header is saved.
        /// </summary>
        public void InsertAndUpdate(object button, EventArgs e)
        {
            // This one context serves the settings lookups, the save, the temp-document delete and
            // next-number generation; it is disposed on every exit, early returns included.
            using (var context = new UnitOfWork())
            {
                var shouldreturn = false;
                // Both the person code and the resolved person name must be non-empty, so a code
                // that matched no person is still treated as missing; both controls are
                // highlighted red and the save stops.
                if (txtPersonCode.Text == string.Empty || labelPersonName.Text == string.Empty)
                {
                    highlighter1.SetHighlightColor(labelPersonName, DevComponents.DotNetBar.Validator.eHighlightColor.Red);
                    highlighter1.SetHighlightColor(txtPersonCode, DevComponents.DotNetBar.Validator.eHighlightColor.Red);
                    shouldreturn = true;
                }
                if (shouldreturn)
                    return;

                // An empty goods grid stops the save with an information message.
                if (dgvGoods.RowCount == 0)
                {
                    lantanex.Show("هیچ اقلامی ثبت نشده است، ادامه عملیات ممکن نیست", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Information);
                    return;
                }

                TimeSpan time;
                // Formatting with the invariant culture as HH:mm:ss lets TryParse read the text
                // whatever the current culture is, e.g. 14:05:30 becomes a TimeSpan of 14:05:30;
                // if parsing fails, the out value is TimeSpan.Zero.
                TimeSpan.TryParse(timeEdit1.Time.ToString("HH:mm:ss",CultureInfo.InvariantCulture), out time);

                decimal totalpayableprice = Convert.ToDecimal(txtTotalPayableAmount.Text);
                // These footer summary values are read before any merge of duplicate items, then
                // stored in fields and written to the header in both branches; a null summary
                // converts to 0.
                QuantityInUnitPrice = Convert.ToDecimal(dgvGoods.Columns["UnitPrice"].SummaryItem.SummaryValue);
                TotalDiscountPriceItems = Convert.ToDecimal(dgvGoods.Columns["DiscountAmount"].SummaryItem.SummaryValue);
                TotalTaxPriceItems = Convert.ToDecimal(dgvGoods.Columns["TaxAmount"].SummaryItem.SummaryValue);



                var appUserSettingsByUserID = context.AppUserSettingsRepository.GetAppUserSettingsByUserID(UserId);
                // The setting is a nullable flag, so null counts as off. Merging replaces
                // goodForGrids, and rebinding keeps the grid showing the same list that is then
                // saved.
                if (appUserSettingsByUserID.AutomaticSummurizeWhDocD == true)
                {
                    WhDocDBLL wds = new WhDocDBLL(context);
                    goodForGrids = wds.MergeDuplicatesItems(goodForGrids);
                    DgvGoodsBindGrid();
                }

                var appSetting = context.AppSettingsRepository.GetAppSettings();
                if (appSetting != null)
                {
                    // Only new documents take a system number, and only when the setting prefers
                    // it, so any number the user typed is overwritten.
                    if (appSetting.PreferDocNoBySystem == true && ID == 0)
                    {
                        txtDocNo.Text = context.WhDocHRepository.GenerateDocNo(2).ToString();
                    }
                }


                // The length limit is checked before Convert.ToInt64 runs on the text, so e.g. an
                // 11-digit number is rejected here with an error message.
                if (txtDocNo.Text.Length > 10)
                {
                    lantanex.Show("طول شماره فاکتور وارد شده از حد مجاز بیشتر است", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
                    return;
                }

                double discountpercent;
                if (!double.TryParse(txtDiscountPercent.Text, out discountpercent))
                {
                    lantanex.Show("مقدار درصد تخفیف صحیح نمی‌باشد", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
                    return;
                }

                double taxpercent;
                if (!double.TryParse(txtTaxPercent.Text, out taxpercent))
                {
                    lantanex.Show("مقدار درصد مالیات صحیح نمی‌باشد", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
                    return;
                }



                if (ID != 0)
                {
                    // Loads the stored header and overwrites its fields from the form; identity
                    // fields such as FinancialYear_ID and InsertedBy stay as loaded.
                    var whDocH = context.WhDocHRepository.GetById(ID);
                    whDocH.Person_ID = PersonID;
                       // Discount type is 2 when the percent box is empty or exactly "0",
                       // otherwise 1; the test compares strings, so "0.0" gives 1.
                       whDocH.Fix_DiscountType_ID = txtDiscountPercent.Text == "0"|| txtDiscountPercent.Text == "" ? (byte?)2 : (byte?)1;
                    whDocH.DocNo = Convert.ToInt64(txtDocNo.Text);
                    // The Shamsi date comes from the picker value, and it becomes an empty string
                    // when the picker has no value.
                    whDocH.FDate = (dtInsertFactor.Value.HasValue ? Converting.ToShamsi(dtInsertFactor.Value.Value) : null) ?? "";
                    whDocH.MDate = dtInsertFactor.Value;
                    whDocH.DiscountPercent = Convert.ToDouble(txtDiscountPercent.Text);
                    whDocH.DiscountPrice = Convert.ToDecimal(txtDiscountPrice.Text);
                    whDocH.TaxPercent = Convert.ToDouble(txtTaxPercent.Text);
                    whDocH.TaxPrice = Convert.ToDecimal(txtTaxAmount.Text);
                    whDocH.QuantityInUnitPrice = QuantityInUnitPrice;
                    whDocH.TotalDiscountPriceItems = TotalDiscountPriceItems;
                    whDocH.TotalTaxPriceItems = TotalTaxPriceItems;
                    whDocH.TotalPrice = Convert.ToDecimal(txtTotalAmount.Text);
                    whDocH.PayablePrice = Convert.ToDecimal(txtTotalPayableAmount.Text);
                    whDocH.UpdatedBy = UserId;
                    // The update reads the warehouse from lookUpWarehouse, while the insert branch
                    // uses the WareHouseId field.
                    whDocH.Warehouse_ID = Convert.ToInt16(lookUpWarehouse.EditValue);
                    whDocH.FDateUpdate = Converting.ToShamsi(DateTime.Now);
                    whDocH.FTimeUpdate = DateTime.Now.ToString("HH:mm");
                    // A deadline is stored only when the picker text is non-empty; the Shamsi form
                    // also needs a value, otherwise both deadline fields may end up null.
                    whDocH.FDateSettlementDeadline = dtSettlementDeadline.Text != "" && dtSettlementDeadline.Value.HasValue ? Converting.ToShamsi(dtSettlementDeadline.Value.Value) : null;
                    whDocH.MDateSettlementDeadline = dtSettlementDeadline.Text != "" ? dtSettlementDeadline.Value : null;
                    whDocH.UpdateServerDateTime = DateTime.Now;
                    whDocH.ReferenceValue = txtReference.Text;
                    whDocH.TotalIncreasePrice = Convert.ToDecimal(txtInvoiceIncreaseFactor.Text);
                    whDocH.TotalDecreasePrice = Convert.ToDecimal(txtInvoiceDecreaseFactor.Text);
                    whDocH.IsSettled = cbIsSettled.Checked;                                       
                    // Increments the version when one exists, e.g. 3 becomes 4; a null version
                    // stays null.
                    whDocH.RowUpdateVersion = (short?)(whDocH.RowUpdateVersion == null ? null : (whDocH.RowUpdateVersion + 1));
                    whDocH.Times = time;
                    whDocH.RowDesc = txtDescription.Text;

                    var whdh = new WhDocHBLL(context);
                    // The location value tells the BLL that the save comes from the return-of-sale
                    // form, alongside the header and its three item lists.
                    var dbchange = whdh.UpdateWhDocH(whDocH, goodForGrids, whDocHInvoiceIncreaseForGrids, whDocHInvoiceDecreaseForGrids,(byte)OpenFormLocationEnum.ReturneSaleFactor);
                    // A repeated document number shows a message and returns, skipping payment,
                    // printing, closing and reset.
                    if (dbchange == DBChangesEnum.RepeatCode)
                    {
                        lantanex.Show("شماره تکراری می‌باشد", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Information);
                        return;
                    }
                    // WhDocHId is the id that the payment dialogs and printing use after both
                    // branches.
                    WhDocHId = ID;
                 // Refreshes the search in the edit-list form, if this form was opened from one.
                 FrmEditFactors?.Search();

                }
                else
                {
                    // The new header gets fixed document type values 1 and 2, the current
                    // financial year and branch, and a version that starts at 1.
                    var whDocH = new WhDocH
                    {
                        FinancialYear_ID = Variable.FinancialYearID,
                        Fix_RecordStatusType_ID = (byte)RecordStatusTypeIdEnum.Normal,
                        Fix_WhDocType1_ID = 1,
                        Fix_WhDocType2_ID = 2,
                        Fix_DiscountType_ID = txtDiscountPercent.Text == "0"|| txtDiscountPercent.Text == "" ? (byte?)2 : (byte?)1,
                        Person_ID = PersonID,
                        DocNo = Convert.ToInt64(txtDocNo.Text),
                        FDate = (dtInsertFactor.Value.HasValue ? Converting.ToShamsi(dtInsertFactor.Value.Value) : null) ?? "",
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
                        InsertedBy = UserId,
                        FDateInsert = Converting.ToShamsi(DateTime.Now),
                        FTimeInsert = DateTime.Now.ToString("HH:mm"),
                        InsertServerDateTime = DateTime.Now,                        
                        ReferenceValue = txtReference.Text,
                        IsSettled = cbIsSettled.Checked,                       
                        RowUpdateVersion = 1,
                        Times = time,
                        RowDesc = txtDescription.Text,
                        Branch_ID = Variable.BranchID,
                        Warehouse_ID = Convert.ToInt16(WareHouseId),
                    };
                    var whdh = new WhDocHBLL(context);
                    var dbchange = whdh.InsertWhDocH(whDocH, goodForGrids, whDocHInvoiceIncreaseForGrids, whDocHInvoiceDecreaseForGrids, (byte)OpenFormLocationEnum.ReturneSaleFactor);
                    if (dbchange == DBChangesEnum.RepeatCode)
                    {
                        lantanex.Show("شماره تکراری می‌باشد", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Information);
                        return;
                    }
                    // The new header's RowID is read after InsertWhDocH returns and becomes the id
                    // for payment and printing.
                    WhDocHId = whDocH.RowID;
                  
                }
                // paymentpage selects the payment form: 0 uses FrmHybridPayment and 1 uses
                // FrmHybridPayment_New; any other value skips payment. Each dialog object is built
                // even when the user setting does not show it.
                switch (paymentpage)
                {
                    case 0:
                        var fthp = new FrmHybridPayment(WhDocHId);
                        var appUserSettingsByUserID2 = context.AppUserSettingsRepository.GetAppUserSettingsByUserID(Variable.UserId);
                        if (appUserSettingsByUserID2.ShowMixedSettleFormAfterSaleReturn == true)
                            if (fthp.ShowDialog() == DialogResult.No)
                            {
                                // When the payment dialog returns No, ID becomes the saved id and
                                // the method returns with the form open. A later save then takes
                                // the update branch instead of inserting a second document, and
                                // the close, print and reset steps are skipped.
                                ID = WhDocHId;
                                return;
                            }
                        break;
                    case 1:

                        var ftNew = new FrmHybridPayment_New(WhDocHId);
                        var appUserSettingsByUserID3 = context.AppUserSettingsRepository.GetAppUserSettingsByUserID(Variable.UserId);
                        if (appUserSettingsByUserID3.ShowMixedSettleFormAfterSaleReturn == true)
                            if (ftNew.ShowDialog() == DialogResult.No)
                            {
                                ID = WhDocHId;
                                return;
                            }
                        break;
                }

                // These checks are not exclusive, and Close does not end the method. After Save
                // and Exit, the steps below still run, including the temp delete.
                if (button == btnSaveAndExit)
                {
                    Close();
                }
                if (button == btnSaveAndPrint)
                {
                    var printClass = new PrintClass();
                    printClass.FactorPrint(WhDocHId, Convert.ToInt16(lookUpPrintSize.EditValue), false);
                }
                // Saving an existing document always closes the form, whichever button was used.
                if (ID != 0)
                {
                    Close();
                }
                // Once the document is saved, its temporary draft row is deleted and the id is
                // cleared, so a second save in the same session does not delete it again.
                if (whDocHTempID != 0)
                {
                    context.WhDocHTempRepository.Delete(whDocHTempID);
                    context.Save();
                    whDocHTempID = 0;
                }
                // Save and New and Save and Print prepare the form for the next invoice: a fresh
                // number, cleared person and texts, zeroed totals and percentages, and empty
                // goods, increase and decrease lists, with the goods grid rebound.
                if (button == btnSaveAndNew || button == btnSaveAndPrint)
                {
                    txtDocNo.Text = context.WhDocHRepository.GenerateDocNo(2).ToString();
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
        private void TxtDiscountPercent_KeyUp(object sender, KeyEventArgs e)
        {
          

        }
        /// <summary>
        /// Index 0 sets GoodType 1 and index 1 sets GoodType 2. Any other index, such as the -1 set
        /// during reset, keeps the previous GoodType but still rebinds the search grid.
        /// </summary>
        private void CboType_SelectedIndexChanged(object sender, EventArgs e)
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
        private void FrmReturneSellyFactor_KeyDown(object sender, KeyEventArgs e)
        {
            // F2, F3 and F7 focus their button and then click it, so InsertAndUpdate receives that
            // button as the sender. F12 selects every goods row before removing the selection,
            // while F11 removes only the current selection.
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
                    // VisibleColumns is indexed by on-screen order, so hiding or reordering grid
                    // columns changes which cell F4 (index 2) and F5 (index 4) open for editing.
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
                    // F9 passes the key event arguments to the add-person click handler.
                    BtnAddPerson_Click(sender, e);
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
        private void ItemButtonEditCalculateUnitPrice_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Seeds the calculator with the focused row's total, unit price and amount; on OK all
            // three are written back, so the row takes whichever values the calculator settled on.
            FrmCalculateUnitPrice calculateFactor = new FrmCalculateUnitPrice
            {
                SumGoodPrice = Convert.ToDecimal(dgvGoods.GetFocusedRowCellValue("SumTotalPrice")),
                UnitPrice = Convert.ToDecimal(dgvGoods.GetFocusedRowCellValue("UnitPrice")),
                Value = Convert.ToDouble(dgvGoods.GetFocusedRowCellValue("Amount")),
            };

            if (calculateFactor.ShowDialog() == DialogResult.OK)
            {
                dgvGoods.SetFocusedRowCellValue("UnitPrice", calculateFactor.UnitPrice);
                dgvGoods.SetFocusedRowCellValue("SumTotalPrice", calculateFactor.SumGoodPrice);
                dgvGoods.SetFocusedRowCellValue("Amount", calculateFactor.Value);
            }
        }
        private void DgvGoods_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // Refreshes the stock shown for the good whenever grid focus moves to another row.
            GetGoodStock();
        }
        private void DgvGoods_HiddenEditor(object sender, EventArgs e)
        {
            // Runs after an in-cell editor closes, so each finished cell edit recalculates the
            // row.
            DgvGoodsEditing();
        }
        private void ButtonEditUnitSearch_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            var goodId = Convert.ToInt32(dgvGoods.GetFocusedRowCellValue("ID"));
            var good = UnitOfWork.GoodRepository.GetById(goodId);
            // Only goods of the Kala type get the unit picker; for other types the click does
            // nothing.
            if (good.Fix_GoodType_ID == (byte)GoodTypeIdEnum.Kala)
            {
                FrmSearch frm = new FrmSearch(SearchEnums.goodMeasureUnit, goodId, this);
                // A Yes result writes the chosen unit's name, sale price, purchase price, id and
                // transform ratio into the focused row. The dialog is disposed and totals are
                // recalculated even when it is cancelled.
                if (frm.ShowDialog() == DialogResult.Yes)
                {
                    dgvGoods.SetFocusedRowCellValue("DefaultUnit", frm.SearchName);
                    dgvGoods.SetFocusedRowCellValue("UnitPrice", frm.SalePrice);
                    dgvGoods.SetFocusedRowCellValue("PurchasePrice", frm.PurchasePrice);
                    dgvGoods.SetFocusedRowCellValue("DefaultUnitID", frm.ID);
                    dgvGoods.SetFocusedRowCellValue("TransformRatio", frm.TransformRatio);
                }
                frm.Dispose();
                DgvGoodsEditing();
                PayableAmount();
            }
        }
        private void DgvSearchGood_RowStyle(object sender, RowStyleEventArgs e)
        {
            // The focused search row is painted with the current skin's Highlight and
            // HighlightText colours, and HighPriority lets this style take precedence over other
            // row appearance settings.
            if (e.RowHandle == dgvSearchGood.FocusedRowHandle)
            {
                Skin currentSkin = CommonSkins.GetSkin(base.LookAndFeel);
                Color backColor = currentSkin.Colors["Highlight"];
                Color foreColor = currentSkin.Colors["HighlightText"];
                e.Appearance.BackColor = backColor;
                e.Appearance.ForeColor = foreColor;
                e.HighPriority = true;
            }
        }
        private void DgvGoods_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            // Shows 1-based row numbers in the indicator, e.g. handle 0 shows "1"; negative
            // handles, used for non-data rows, keep their default text.
            var rowHandle = e.RowHandle + 1;
            if (e.RowHandle >= 0)
                e.Info.DisplayText = rowHandle.ToString();
        }
        private void DiscountAmountEdit_EditValueChanged(object sender, EventArgs e)
        {
            // Entering a discount amount zeroes the focused row's DiscountPercent, so the amount
            // is the row's only discount input.
            dgvGoods.SetFocusedRowCellValue("DiscountPercent", 0);
        }
        private void TaxAmountEdit_EditValueChanged(object sender, EventArgs e)
        {
            // Entering a tax amount zeroes the focused row's TaxPercent in the same way.
            dgvGoods.SetFocusedRowCellValue("TaxPercent", 0);
        }
        private void DgvSearchGood_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            // Quantity cells are drawn centred both ways; setting Handled stops the default
            // drawing, and the StringFormat is disposed after each draw.
            if (e.Column.FieldName == "Quantity")
            {
                var sf = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center };
                e.Appearance.DrawString(e.Cache, e.DisplayText, e.Bounds, sf);
                sf.Dispose();
                e.Handled = true;
            }
        }
        private void RepositoryItemButtonUnitPrice_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {

            var goodId = Convert.ToInt32(dgvGoods.GetFocusedRowCellValue("ID"));

            // Lets the user pick one of the good's sale prices. On OK the row's UnitPrice is set,
            // GridCalculating recomputes the grid and PayableAmount then updates the invoice total
            // from the new row values.
            FrmSelectGoodSalePrice frm = new FrmSelectGoodSalePrice(goodId);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                dgvGoods.SetFocusedRowCellValue("UnitPrice", frm.Price);
                GridCalculating();
                PayableAmount();
            }
        }
    }
}
