/*
 * Saves a pre-sales invoice (proforma) and handles the form's editing events. InsertAndUpdate
 * validates the header and item grid, optionally applies the customer's discount group, then
 * updates or inserts the record together with the item, increase and decrease lists. After saving,
 * it prints, closes or resets the form, depending on which button was passed in. The event
 * handlers keep the item grid, the stock label and the header totals (discount, tax, increase,
 * decrease) in step. Each of them ends in DgvGoodsEditing, PayableAmount or GetGoodStock. Those
 * methods share form state such as goodForGrids, WareHouseId and the amount fields.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.Data;
using DevExpress.XtraGrid.Views.Base;
using BLL;
using BLL.Models.Converting;
using DBAL;
using Models;
using DevExpress.XtraGrid;
using Stimulsoft.Report;
using Stimulsoft.Report.Design;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraBars;
using DevComponents.DotNetBar.Validator;

namespace Melrefen
{
    public partial class FrmPreSalesFactor : DevExpress.XtraEditors.XtraForm
    {
        #region متدها

        /// <summary>
        /// Shows the stock and unit name of the focused grid row's good, for the warehouse
        /// currently chosen in the lookup. Other good types, and a row ID of 0, clear both labels
        /// instead.
        /// </summary>
        public void GetGoodStock()
        {
            // Resets the colour first, so that red from an earlier out-of-stock row does not carry
            // over to this one.
            labelGoodStock.ResetForeColor();
            var goodId = Convert.ToInt32(dgvGoods.GetFocusedRowCellValue("ID"));
            var goodDbal = UnitOfWork.GoodRepository.GetById(goodId);
            if (goodId != 0 && goodDbal.Fix_GoodType_ID == (byte)GoodTypeIdEnum.Kala)
            {
                labelControlUnit.Text = goodDbal.MeasureUnit.RowName;
                // Copies the lookup into WareHouseId here, so the stock query below and later
                // readers see the same warehouse.
                WareHouseId = Convert.ToInt16(lookUpWarehouse.EditValue);
                var goodStock =
                    UnitOfWork.GoodRepository.GetGoodStock(goodId, WareHouseId, Variable.FinancialYearID);
                // Whole quantities print without decimals, others with three. For example, 12
                // shows as "12" and 2.5 shows as "2.500".
                labelGoodStock.Text = goodStock % 1 == 0 ? goodStock.ToString() : goodStock.ToString("F3");
                // Zero or negative stock is flagged in red.
                if (goodStock <= 0)
                    labelGoodStock.ForeColor = Color.Red;
            }
            else
            {
                labelGoodStock.ResetText();
                labelControlUnit.ResetText();
            }
        }

        /// <summary>
        /// Save entry point shared by the save buttons. The button argument decides the follow-up:
        /// print, close, or reset for a new document. Any other sender only saves. Every early
        /// return leaves the form untouched, so the user can correct the problem and save again.
        /// </summary>
        public void InsertAndUpdate(object button, EventArgs e)
        {
            // Uses its own UnitOfWork for the whole save, and disposes it at the end. This is
            // separate from the form-level UnitOfWork property used by the event handlers.
            using (var unitOfWork = new UnitOfWork())
            {
                int rowId = 0;
                //Pishfarz
                var appSettingsDbal = unitOfWork.AppSettingsRepository.GetAppSettings();

                // When this setting is true, each grid row's unit price is checked against its
                // purchase price. The first row that SalePriceIsLessThanPurchasePrice reports
                // stops the save with a message.
                if (appSettingsDbal != null && appSettingsDbal.CanSalePriceLessThanPurchasePrice == true)
                {

                    bool getWarning = false;
                    for (int i = 0; i < dgvGoods.DataRowCount; i++)
                    {

                        GoodBLL goodBll = new GoodBLL(unitOfWork);

                        int goodId = Convert.ToInt32(dgvGoods.GetRowCellValue(i, "ID"));
                        int unitId = Convert.ToInt32(dgvGoods.GetRowCellValue(i, "DefaultUnitID"));
                        decimal unitPrice = Convert.ToDecimal(dgvGoods.GetRowCellValue(i, "UnitPrice"));

                        getWarning = goodBll.SalePriceIsLessThanPurchasePrice(goodId, unitId, unitPrice);
                        if (getWarning)
                        {
                            lantanex.Show("بهای فروش کالای انتخاب شده از بهای خرید آن کمتر می‌باشد", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Information);
                            return;
                        }
                    }


                }

                //Pishfarz
                if (appSettingsDbal != null && appSettingsDbal.PreferDocNoBySystem == true && ID == 0)
                {
                    // For new documents only (ID == 0), the system-generated number replaces
                    // whatever the user typed when the setting asks for it.
                    txtDocNo.Text = unitOfWork.ProformaHRepository.GenerateDocNo((byte)FixWhDocType2.SaleDocument).ToString();


                }

                // Both checks below run before returning, so a missing person and an over-long
                // number are reported in the same attempt.
                bool haveError = false;

                if (txtPersonCode.Text == string.Empty || labelPersonName.Text == string.Empty)
                {
                    highlighter1.SetHighlightColor(labelPersonName, eHighlightColor.Red);
                    highlighter1.SetHighlightColor(txtPersonCode, eHighlightColor.Red);
                    haveError = true;
                }

                // A number longer than 10 characters is refused here, before Convert.ToInt64
                // parses it further down.
                if (txtDocNo.Text.Length > 10)
                {
                    lantanex.Show("طول شماره فاکتور وارد شده از حد مجاز بیشتر است", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
                    haveError = true;
                }

                if (haveError) return;

                if (dgvGoods.RowCount == 0)
                {
                    lantanex.Show("هیچ اقلامی ثبت نشده است، ادامه عملیات ممکن نیست", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Information);

                    return;
                }

                decimal payableAmount = Convert.ToDecimal(txtTotalPayableAmount.Text);
                // Header totals come from the grid's footer summaries, so these must be current
                // when the save runs.
                QuantityInUnitPrice = Convert.ToDecimal(dgvGoods.Columns["UnitPrice"].SummaryItem.SummaryValue);
                TotalDiscountPriceItems = Convert.ToDecimal(dgvGoods.Columns["DiscountAmount"].SummaryItem.SummaryValue);
                TotalTaxPriceItems = Convert.ToDecimal(dgvGoods.Columns["TaxAmount"].SummaryItem.SummaryValue);


                var appUserSettingsDbal = unitOfWork.AppUserSettingsRepository.GetAppUserSettingsByUserID(Variable.UserId);
                // With the user setting on, duplicate item rows are merged by WhDocDBLL before
                // saving, and the grid is rebound to show the merged list.
                if (appUserSettingsDbal.AutomaticSummurizeWhDocD == true)
                {
                    var whDocDBLL = new WhDocDBLL(unitOfWork);
                    goodForGrids = whDocDBLL.MergeDuplicatesItems(goodForGrids);
                    DgvGoodsBindGrid();
                }
                // Edit path: loads the stored header and overwrites its fields from the form's
                // current controls.
                if (ID != 0)//ویرایش
                {
                    var bll = new ProformaHBLL(unitOfWork);
                    var dbal = unitOfWork.ProformaHRepository.GetById(ID);

                    dbal.Person_ID = PersonID;
                    // Discount type is 2 when the percent box is "0" or empty, and 1 otherwise.
                    // For example, "5" gives 1.
                    dbal.Fix_DiscountType_ID = txtDiscountPercent.Text == "0" || txtDiscountPercent.Text == "" ? (byte)2 : (byte)1;
                    dbal.DocNo = Convert.ToInt64(txtDocNo.Text);

                    // The Shamsi date string is empty when no date is picked. MDate still gets the
                    // nullable value.
                    dbal.FDate = dtInsertFactor.Value.HasValue ? Converting.ToShamsi(dtInsertFactor.Value.Value) : "";
                    dbal.MDate = dtInsertFactor.Value;
                    dbal.DiscountPercent = txtDiscountPercent.Text == "" ? 0 : Convert.ToDouble(txtDiscountPercent.Text);
                    dbal.DiscountPrice = Convert.ToDecimal(txtDiscountPrice.Text);
                    dbal.TaxPercent = Convert.ToDouble(txtTaxPercent.Text);
                    dbal.TaxPrice = Convert.ToDecimal(txtTaxAmount.Text);
                    dbal.QuantityInUnitPrice = QuantityInUnitPrice;
                    dbal.TotalDiscountPriceItems = TotalDiscountPriceItems;
                    dbal.TotalTaxPriceItems = TotalTaxPriceItems;
                    dbal.PayablePrice = Convert.ToDecimal(txtTotalPayableAmount.Text);
                    dbal.TotalPrice = Convert.ToDecimal(txtTotalAmount.Text);
                    dbal.TotalIncreasePrice = Convert.ToDecimal(txtInvoiceIncreaseFactor.Text);
                    dbal.TotalDecreasePrice = Convert.ToDecimal(txtInvoiceDecreaseFactor.Text);
                    dbal.UpdatedBy = Variable.UserId;
                    dbal.FDateUpdate = Converting.ToShamsi(DateTime.Now);
                    dbal.FTimeUpdate = DateTime.Now.ToString("HH:mm");
                    dbal.UpdateServerDateTime = DateTime.Now;
                    dbal.ReferenceValue = txtReference.Text;
                    // Increments the version counter. A null version stays null rather than
                    // becoming 1.
                    dbal.RowUpdateVersion = (short?)(dbal.RowUpdateVersion == null ? null : dbal.RowUpdateVersion + 1);
                    dbal.RowDesc = txtDescription.Text;

                    // Saves the header together with the three in-memory lists. RepeatCode means
                    // the document number is already used, and the form is left as is.
                    var error = bll.UpdateProformaH(dbal, goodForGrids, proformaHInvoiceIncreaseForGrids, proformaHInvoiceDecreaseForGrids);
                    if (error == DBChangesEnum.RepeatCode)
                    {
                        lantanex.Show("شماره تکراری می‌باشد", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Information);

                        return;
                    }
                    rowId = ID;
                }
                else//جدید
                {
                    // New-document path only: the customer's discount group is applied here, not
                    // when an existing document is edited.
                    var personDbal = unitOfWork.PersonRepository.GetById(PersonID);
                    // The group applies only if the person has one and SchedulingIsMatch accepts
                    // it.
                    if (personDbal.DiscountGroupPerson_ID != null && unitOfWork.DiscountGroupPersonRepository.SchedulingIsMatch((int)personDbal.DiscountGroupPerson_ID))
                    {
                        var personGroupDiscounts = unitOfWork.DiscountGroupPersonRepository.GetById((int)personDbal.DiscountGroupPerson_ID);
                        var personGoodsInGroupDiscount = personGroupDiscounts.DiscountGroupPersonGoods;

                        var discountForGoods = 0;
                        // Each good listed in the group overwrites the discount percent and amount
                        // of every grid row with that good ID. The counter counts rows, so a good
                        // on two rows counts 2.
                        foreach (var personGoodsInGroupDiscountDbal in personGoodsInGroupDiscount)
                        {
                            for (var i = 0; i < dgvGoods.DataRowCount; i++)
                            {
                                var goodID = Convert.ToInt32(dgvGoods.GetRowCellValue(i, "ID"));

                                if (personGoodsInGroupDiscountDbal.Good_ID == goodID)
                                {
                                    dgvGoods.SetRowCellValue(i, "DiscountPercent", personGoodsInGroupDiscountDbal.DiscountPercent);
                                    dgvGoods.SetRowCellValue(i, "DiscountAmount", personGoodsInGroupDiscountDbal.DiscountPrice);
                                    discountForGoods++;
                                }
                            }
                        }
                        // Recalculates the rows and refreshes the footers, then re-reads the
                        // totals captured earlier, so the saved header reflects the new item
                        // discounts.
                        DgvGoodsEditing();
                        dgvGoods.UpdateTotalSummary();
                        QuantityInUnitPrice = Convert.ToDecimal(dgvGoods.Columns["UnitPrice"].SummaryItem.SummaryValue);
                        TotalDiscountPriceItems = Convert.ToDecimal(dgvGoods.Columns["DiscountAmount"].SummaryItem.SummaryValue);
                        TotalTaxPriceItems = Convert.ToDecimal(dgvGoods.Columns["TaxAmount"].SummaryItem.SummaryValue);
                        txtDiscountPercent.Text = personGroupDiscounts.DiscountPercent.ToString();
                        // The header discount amount is the group percent of the invoice total.
                        // For example, 10 and 1,250,000 give "125,000".
                        txtDiscountPrice.Text = ((Convert.ToDouble(txtDiscountPercent.EditValue) / 100) * Convert.ToDouble(txtTotalAmount.EditValue)).ToString("N0");
                        DiscountAmount = Convert.ToDecimal(txtDiscountPrice.EditValue);
                        PayableAmount();

                        var message = string.Format("شخص انتخاب شده در یکی از گروه‌های تخفیف اشخاص می‌باشد" +
                        "\n\nمیزان {0} درصد تخفیف کلی روی جمع مبلغ فاکتور منظور شد", personGroupDiscounts.DiscountPercent);

                        // The second sentence is added only when at least one row received a group
                        // discount.
                        var message2 = discountForGoods > 0 ? string.Format("\n\nبه دلیل وجود مشتری در یکی از گروه‌های تخفیف اشخاص برای {0} قلم از اقلام فاکتور تخفیف منظور شد", discountForGoods) : "";

                        var allMessage = message + message2;

                        lantanex.Show(allMessage, "توجه", MessageBoxButtonOk.Ok, MessageBoxIconOk.Information);

                    }
                    var bll = new ProformaHBLL(unitOfWork);
                    // New header: version starts at 1, a fresh GUID is assigned, and branch and
                    // financial year come from the session variables.
                    var dbal = new ProformaH
                    {
                        Person_ID = PersonID,
                        FinancialYear_ID = Variable.FinancialYearID,
                        Fix_DiscountType_ID = txtDiscountPercent.Text == "0" || txtDiscountPercent.Text == "" ? (byte)2 : (byte)1,
                        Fix_RecordStatusType_ID = (byte)RecordStatusTypeIdEnum.Normal,
                        DocNo = Convert.ToInt64(txtDocNo.Text),
                        Fix_WhDocType2_ID = (byte)FixWhDocType2.SaleDocument,

                        FDate = dtInsertFactor.Value.HasValue ? Converting.ToShamsi(dtInsertFactor.Value.Value) : "",
                        MDate = dtInsertFactor.Value,
                        DiscountPercent = txtDiscountPercent.Text == "" ? 0 : Convert.ToDouble(txtDiscountPercent.Text),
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

                        RowUpdateVersion = 1,
                        RowDesc = txtDescription.Text,
                        Branch_ID = Variable.BranchID,
                        UniqueIdentifierValue = Guid.NewGuid()
                    };



                    // Same duplicate-number handling as the edit path. Nothing after this runs on
                    // RepeatCode.
                    var error = bll.InsertProformaH(dbal, goodForGrids, proformaHInvoiceIncreaseForGrids, proformaHInvoiceDecreaseForGrids);
                    if (error == DBChangesEnum.RepeatCode)
                    {
                        lantanex.Show("شماره تکراری می‌باشد", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Information);

                        return;
                    }

                    // The key is read back from the entity after the insert, and is used for
                    // printing below.
                    rowId = dbal.RowID;
                }
                // Print uses the saved row key and the selected print size.
                if (button == btnSaveAndPrint)
                {
                    var prt = new PrintClass();
                    prt.PreFactorPrint(rowId, Convert.ToInt32(lookUpPrintSize.EditValue));
                }
                // Close does not end this method, but Save and Exit is not in the reset condition
                // below, so no reset follows it.
                if (button == btnSaveAndExit)
                {
                    Close();

                }
                // Save and New, and Save and Print, prepare a blank document. A new number is
                // always generated here, whatever PreferDocNoBySystem says.
                if (button == btnSaveAndNew || button == btnSaveAndPrint)
                {
                    txtDocNo.Text = unitOfWork.ProformaHRepository.GenerateDocNo((byte)FixWhDocType2.SaleDocument).ToString();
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

                    // -1 leaves no search type selected. CboType_SelectedIndexChanged then keeps
                    // the previous GoodType.
                    comboBoxSearchType.SelectedIndex = -1;
                    cboShowRemainder.Checked = false;

                    // The list is emptied before rebinding, so the grid shows no rows for the next
                    // document.
                    goodForGrids.Clear();
                    DgvGoodsBindGrid();

                    proformaHInvoiceIncreaseForGrids.Clear();
                    proformaHInvoiceDecreaseForGrids.Clear();

                    goodForGrids.Clear();

                    // Clears the customer, so the next save needs a person to be chosen again.
                    PersonID = 0;
                }

            }
        }

        #endregion

        #region رویدادها

        private void TxtDiscountPercent_KeyUp(object sender, KeyEventArgs e)
        {
        }

        private void TxtDiscountAmount_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Index 0 maps to GoodType 1 and index 1 maps to GoodType 2. Any other index leaves
        /// GoodType unchanged.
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
        }

        /// <summary>
        /// Lets the user pick another measurement unit for the focused good, but only for goods of
        /// the Kala type.
        /// </summary>
        private void ButtonEditUnitSearch_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            var goodId = Convert.ToInt32(dgvGoods.GetFocusedRowCellValue("ID"));
            var good = UnitOfWork.GoodRepository.GetById(goodId); if (good.Fix_GoodType_ID == (byte)GoodTypeIdEnum.Kala)
            {
                var frm = new FrmSearch(SearchEnums.goodMeasureUnit, goodId, this);
                // Only a Yes result writes the chosen unit, its prices, its ID and its transform
                // ratio into the focused row.
                if (frm.ShowDialog() == DialogResult.Yes)
                {
                    dgvGoods.SetFocusedRowCellValue("DefaultUnit", frm.SearchName);
                    dgvGoods.SetFocusedRowCellValue("PurchasePrice", frm.PurchasePrice);
                    dgvGoods.SetFocusedRowCellValue("UnitPrice", frm.SalePrice);
                    dgvGoods.SetFocusedRowCellValue("DefaultUnitID", frm.ID);
                    dgvGoods.SetFocusedRowCellValue("TransformRatio", frm.TransformRatio);
                }
                frm.Dispose();
                // The row and the payable total are recalculated whether or not a unit was picked.
                DgvGoodsEditing();
                PayableAmount();
            }

        }

        /// <summary>
        /// Recalculates row amounts each time a grid cell editor closes, so typed quantities and
        /// prices reach the totals.
        /// </summary>
        private void DgvGoods_HiddenEditor(object sender, EventArgs e)
        {
            DgvGoodsEditing();
        }

        private void DgvGoods_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            GetGoodStock();
        }

        /// <summary>
        /// Adds the good under the search cursor to the invoice. The current list is passed so
        /// GetGoodForFactorsGrid can take existing rows into account.
        /// </summary>
        private void GridControlSearch_DoubleClick(object sender, EventArgs e)
        {
            var goodBLL = new GoodBLL(UnitOfWork);
            int id = Convert.ToInt32(dgvSearchGood.GetFocusedRowCellValue("ID"));
            goodForGrids.Add(goodBLL.GetGoodForFactorsGrid(id, true, goodForGrids, Variable.BranchID));
            DgvGoodsBindGrid();
            // Moving to the last row focuses the newly added good, so GetGoodStock shows its
            // stock.
            dgvGoods.MoveLast();
            PayableAmount();
            GetGoodStock();
            // Clears the search text and hands focus to the barcode box, ready for the next item.
            popupContainerSearch.ResetText();
            txtGoodBarcode.Focus();

        }

        /// <summary>
        /// Keyboard shortcuts. F2, F3 and F7 focus their save button before clicking it, and
        /// InsertAndUpdate receives that button to choose its follow-up.
        /// </summary>
        private void FrmPreSalesFactor_KeyDown(object sender, KeyEventArgs e)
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
                    // F4 and F5 open the editor on visible columns 2 and 4, so they depend on the
                    // grid's visible column order.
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
                case Keys.F10:
                    txtGoodBarcode.Focus();
                    break;
                case Keys.F11:
                    RemoveSelectedGoods();
                    break;
                case Keys.F12:
                    // F12 selects every row before removing, which empties the item list.
                    dgvGoods.SelectAll();
                    RemoveSelectedGoods();
                    break;
                case Keys.Escape:
                    Close();
                    break;
            }
        }


        private void GridControlSearch_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // Enter marks the focused result as selected and adds it through
                // SaveSelectedItems.
                case Keys.Return:
                    int rowId = dgvSearchGood.FocusedRowHandle;
                    dgvSearchGood.SelectRow(rowId);
                    SaveSelectedItems();
                    break;
                case Keys.Delete:
                    dgvSearchGood.ClearSelection();
                    break;
                case Keys.Up:
                    // Up on the first result (handle 0) returns focus to the search box.
                    if (dgvSearchGood.FocusedRowHandle == 0)
                        popupContainerSearch.Focus();
                    break;
            }
        }

        /// <summary>
        /// Numbers the rows from 1. For example, handle 0 shows "1". Negative handles, which are
        /// not data rows, keep their default text.
        /// </summary>
        private void DgvGoods_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            int rowNo = e.RowHandle + 1;
            if (e.RowHandle >= 0)
                e.Info.DisplayText = rowNo.ToString();
        }

        /// <summary>
        /// Any change in a row's discount amount editor sets that row's discount percent to 0.
        /// </summary>
        private void DiscountAmountEdit_EditValueChanged(object sender, EventArgs e)
        {
            dgvGoods.SetFocusedRowCellValue("DiscountPercent", 0);
        }

        private void popupContainerSearch_KeyDown(object sender, KeyEventArgs e)
        {

            switch (e.KeyCode)
            {
                case Keys.Down:
                    if (dgvSearchGood.RowCount > 0)
                        dgvSearchGood.Focus();
                    break;
                case Keys.Return:
                    // Enter adds the focused result only when the popup is open and has rows.
                    if (dgvSearchGood.RowCount > 0 && popupContainerSearch.IsPopupOpen)
                    {
                        int rowId = dgvSearchGood.FocusedRowHandle;
                        dgvSearchGood.SelectRow(rowId);
                        SaveSelectedItems();
                    }
                    break;

            }
        }

        /// <summary>
        /// Each keystroke re-runs the search, sizes the popup to the box and reopens it. Focus then
        /// goes back to the box so typing can continue.
        /// </summary>
        private void popupContainerSearch_TextChanged(object sender, EventArgs e)
        {
            popupContainerControl1.Width = popupContainerSearch.Width;
            GoodSearchBindGrid();
            popupContainerSearch.ShowPopup();
            popupContainerSearch.Focus();
        }



        /// <summary>
        /// Changing the warehouse refreshes the stock shown for the focused good.
        /// </summary>
        private void lookUpWarehouse_EditValueChanged(object sender, EventArgs e)
        {
            WareHouseId = Convert.ToInt16(lookUpWarehouse.EditValue);
            GetGoodStock();
        }


        /// <summary>
        /// Re-prices percent-based increase and decrease lines against the new total. For example,
        /// 5% of 2,000,000 gives 100,000. Fixed-price lines keep their amount.
        /// </summary>
        private void txtTotalAmount_EditValueChanged(object sender, EventArgs e)
        {
            
            decimal totalPrice = Convert.ToDecimal(txtTotalAmount.Text);
            foreach (var increaseForGrid in proformaHInvoiceIncreaseForGrids.Where(x => x.PercentOrPriceID == (byte)PublicEnums.PercentOrPrice.Percent))
            {
                increaseForGrid.IncreasePrice = (decimal)increaseForGrid.IncreasePercent.Value / 100 * totalPrice;
            }
            // Sums all lines, percent and fixed. An empty list sums to 0, so .Value is 0 rather
            // than failing.
            InvoiceIncreasePrice = proformaHInvoiceIncreaseForGrids.Sum(x => x.IncreasePrice).Value;

            foreach (var decreaseForGrid in proformaHInvoiceDecreaseForGrids.Where(x => x.PercentOrPriceID == (byte)PublicEnums.PercentOrPrice.Percent))
            {
                decreaseForGrid.DecreasePrice = (decimal)decreaseForGrid.DecreasePercent.Value / 100 * totalPrice;
            }
            InvoiceDecreasePrice = proformaHInvoiceDecreaseForGrids.Sum(x => x.DecreasePrice).Value;

            txtInvoiceIncreaseFactor.Text = InvoiceIncreasePrice.ToString("N0");
            txtInvoiceDecreaseFactor.Text = InvoiceDecreasePrice.ToString("N0");
            PayableAmount();
        }
        private void txtDiscountPercent_EditValueChanged(object sender, EventArgs e)
        {
            // A percent cleared because the user is typing an amount must not overwrite that amount.
            if (txtDiscountPrice.IsEditorActive) return;
            // Non-numeric percent text counts as 0, which sets the amount to 0.
            double discountPercent;
            if (!double.TryParse(txtDiscountPercent.Text, out discountPercent))
            {
                discountPercent = 0;
            }
            discountPercent = discountPercent / 100;
            double TotalPrice = Convert.ToDouble(txtTotalAmount.Text);
            // Sets the amount only, without calling PayableAmount here. For example, 10 and
            // 1,250,000 give 125,000.
            txtDiscountPrice.EditValue = discountPercent * TotalPrice;
        }
        private void txtDiscountAmount_EditValueChanged(object sender, EventArgs e)
        {
            // A change made by the user typing an amount resets the percent to 0. The guard in the
            // percent handler then stops that 0 from overwriting the typed amount.
            if (txtDiscountPrice.IsEditorActive)
            {
                txtDiscountPercent.EditValue = 0;
            }
            // The amount is stored for PayableAmount whether it came from typing or from the
            // percent handler.
            DiscountAmount = Convert.ToDecimal(txtDiscountPrice.EditValue);
            PayableAmount();
        }

        /// <summary>
        /// Tax is the percent of the total. For example, 9 and 1,000,000 give 90,000, shown as
        /// "90,000", and the payable total is then recomputed.
        /// </summary>
        private void txtTaxPercent_EditValueChanged(object sender, EventArgs e)
        {
            decimal taxPercent;
            taxPercent = Convert.ToDecimal(txtTaxPercent.EditValue) / 100;

            decimal totalPrice = Convert.ToDecimal(txtTotalAmount.EditValue);
            TaxAmount = taxPercent * totalPrice;
            txtTaxAmount.Text = TaxAmount.ToString("N0");
            PayableAmount();
        }
        #endregion

    }
}
