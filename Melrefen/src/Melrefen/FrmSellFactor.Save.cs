/*
 * Saves a sale invoice from the form. InsertAndUpdate checks the grid lines and header fields
 * against the app settings, stock and the customer's credit limit. It then updates the existing
 * warehouse document when ID is nonzero, or builds a new one, and stores it through WhDocHBLL, all
 * inside a single UnitOfWork. After saving it deletes any proforma or temporary document the
 * invoice came from, may open a payment dialog, and then closes, prints or clears the form
 * depending on which button raised the call. WhDocHId carries the saved document's key into
 * marketer commissions, payment and printing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DBAL;
using Models;
using BLL;
using BLL.Models.Converting;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevComponents.DotNetBar.Validator;
using DevExpress.XtraGrid.Views.Grid;
using DevComponents.DotNetBar;
using DevExpress.XtraGrid.Views.Base;
using System.Globalization;
using DevExpress.XtraEditors.Repository;
using System.Runtime;
using System.IO.Ports;
using MessageBox = DevExpress.XtraEditors.XtraMessageBox;

namespace Melrefen
{
    public partial class FrmSellFactor : DevExpress.XtraEditors.XtraForm
    {

        /// <summary>
        /// Shared handler for the save buttons. The sender is compared with btnSaveAndExit,
        /// btnSaveAndPrint and btnSaveAndNew only at the end, to choose what follows a successful
        /// save. Each check before the percent parsing shows a message and returns before anything
        /// is written. The only visible change it can leave behind is a system document number
        /// already placed in txtDocNo.
        /// </summary>
        public void InsertAndUpdate(object button, EventArgs e)
        {

            // One UnitOfWork serves every read and write in the method, including the proforma and
            // temp deletions and the next document number. It is disposed on every return path.
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {

                // An invoice with no lines is refused before any setting, stock or credit check
                // runs.
                if (dgvGoods.RowCount == 0)
                {
                    lantanex.Show(@"هیچ اقلامی ثبت نشده است، ادامه عملیات ممکن نیست", @"خطا",
                        MessageBoxButtonOk.Ok, MessageBoxIconOk.Information);
                    return;
                }

                var appSetting = unitOfWork.AppSettingsRepository.GetAppSettings();
                // When no settings row exists, the price, stock and document-number rules below
                // are all skipped.
                if (appSetting != null)
                {
                    // With this flag set, each line's unit price is compared with its purchase
                    // price in the line's own unit. The first offending line stops the save, and
                    // the loop does not go on to report later lines.
                    if (appSetting.CanSalePriceLessThanPurchasePrice == true)
                    {
                        bool error = false;
                        for (int i = 0; i < dgvGoods.DataRowCount; i++)
                        {
                            var goodID = Convert.ToInt32(dgvGoods.GetRowCellValue(i, "ID"));
                            var measureUnitID = Convert.ToInt32(dgvGoods.GetRowCellValue(i, "DefaultUnitID"));
                            var unitprice = Convert.ToDecimal(dgvGoods.GetRowCellValue(i, "UnitPrice"));
                             // A new GoodBLL is built for each row, but every instance shares the
                             // same unit of work.
                             GoodBLL goodBLL = new GoodBLL(unitOfWork);
                            error = goodBLL.SalePriceIsLessThanPurchasePrice(goodID, measureUnitID, unitprice);
                            if (error)
                            {
                                lantanex.Show(@"بهای فروش کالای انتخاب شده از بهای خرید آن کمتر می‌باشد", @"خطا",
                                    MessageBoxButtonOk.Ok, MessageBoxIconOk.Information);
                                return;
                            }
                        }
                    }

                    // With this flag set, each non-service line's quantity is checked against the
                    // stock of WareHouseId in the current financial year. Stock is treated as a
                    // main-unit quantity, so lines entered in another unit are converted first.
                    if (appSetting.CanSaleMoreThanStock == true)
                    {
                        /// check for stock
                        bool error = false;

                       // error is not reset per row, but because the loop returns as soon as it
                       // becomes true, it is always false when a new row starts.
                       for( int i = 0; i < dgvGoods.DataRowCount; i++)
                        {
                         var goodID =Convert.ToInt32(dgvGoods.GetRowCellValue(i, "ID"));
                            var measureUnit = unitOfWork.GoodRepository.GetById(goodID);
                            // Service goods carry no stock, so they never block the sale.
                            if (measureUnit.Fix_GoodType_ID == (byte)BLL.GoodType.Service)
                            {
                                continue;
                            }
                            var amount = Convert.ToDouble(dgvGoods.GetRowCellValue(i, "Amount"));
                            var measureUnitID = Convert.ToInt32(dgvGoods.GetRowCellValue(i, "DefaultUnitID"));

                           var stock = unitOfWork.GoodRepository.GetGoodStock(goodID, WareHouseId, Variable.FinancialYearID);
                            // A line already in the good's main unit is compared directly. For
                            // example, 5 units against a stock of 4 blocks the save.
                            if (measureUnit.Main_MeasureUnit_ID == measureUnitID)
                            {
                               if(stock <amount)
                                   error = true;
                            }
                           else
                            {
                               // The line's unit is looked up among the good's GoodMeasureUnit
                               // entries to get its TransformRatio. For example, 3 of a unit with
                               // ratio 12 gives 36 main units; against a stock of 30 that sets
                               // error.
                               var ratio =  measureUnit.GoodMeasureUnit.Where(x=>x.MeasureUnit_ID == measureUnitID).FirstOrDefault();

                              var  transRatio = ratio.TransformRatio;

                             var   c = amount * transRatio;

                                if (stock < c)
                                    error = true;

                            }
                            
                            if (error)
                            {
                                lantanex.Show(@"موجودی کالای انتخاب شده کافی نمی‌باشد",
                                    "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Information);
                                return;
                            }
                        }

                    }

                    // Only new invoices get a system number; an edited invoice keeps the number in
                    // txtDocNo.
                    if (appSetting.PreferDocNoBySystem == true && ID==0)
                    {
                        txtDocNo.Text = unitOfWork.WhDocHRepository.GenerateDocNo((byte)FixWhDocType2.SaleDocument).ToString();
                    }
                }

                //document header insert
                bool inputError = false;
                // Both header checks run before returning, so a missing person and an overlong
                // number are flagged in the same attempt.
                if (txtPersonCode.Text == string.Empty || labelPersonName.Text == string.Empty)
                {
                    highlighter1.SetHighlightColor(labelPersonName, eHighlightColor.Red);
                    highlighter1.SetHighlightColor(txtPersonCode, eHighlightColor.Red);
                    inputError = true;
                }
                // The number is later stored with Convert.ToInt64, and this caps its text at 10
                // characters.
                if (txtDocNo.Text.Length > 10)
                {
                    lantanex.Show(@"طول شماره فاکتور وارد شده از حد مجاز بیشتر است", @"خطا", MessageBoxButtonOk.Ok,
                        MessageBoxIconOk.Error);
                    inputError = true;
                }
                if (inputError) return;
                // CheckingForMaxCount returning true means some line exceeds the maximum quantity
                // allowed for sale, and the save stops.
                if (CheckingForMaxCount())
                {
                    lantanex.Show(@"مقدار کالای انتخاب شده از حداکثر مقدار تعیین شده برای فروش بیشتر می‌باشد", @"خطا", MessageBoxButtonOk.Ok,
                        MessageBoxIconOk.Error);
                    return;
                }

                var bllPerson = new PersonBLL(unitOfWork);
                // The person's discount group ID is kept here because only the insert branch uses
                // it.
                var person = unitOfWork.PersonRepository.GetById(PersonID);
                var DiscountGroupPersonId = person.DiscountGroupPerson_ID;
                // Item1 of the remainder tuple is taken as the customer's debit. It is read before
                // this invoice is stored, so the current invoice is not part of it.
                var persondebit = (bllPerson.GetPersonRemainder(PersonID, (int)Variable.FinancialYearID)).Item1;
                // CreditLimitPrice is nullable. A null limit makes the comparison false, and a
                // zero limit is skipped explicitly, so both mean no limit. For example, a limit of
                // 5,000,000 with a debit of 6,200,000 enters the switch.
                if (person.CreditLimitPrice != 0 && person.CreditLimitPrice < persondebit)
                {
                    // Action type 1 warns and lets the user continue, type 2 refuses the save, and
                    // any other value lets the save go on silently.
                    if (person.Fix_CreditLimitActionType_ID != null)
                        switch (person.Fix_CreditLimitActionType_ID)
                        {
                            // The dialog lists the debit and the limit with thousands separators.
                            // Yes falls through to the save, and any other answer returns.
                            case (byte)1:
                                if (lantanex.Show(@"میزان بدهی مشتری از سقف اعتبار وی بالاتر می‌باشد" + "\n" +
                                                  "\n" + @"میزان بدهی: " + persondebit.ToString("N0") + "\n" +
                                                  "سقف اعتبار مشتری: " + person.CreditLimitPrice.Value.ToString("N0") +
                                                  "\n" + "\n" + @"آیا با این وجود از ادامه عملیات مطمئن هستید؟",
                                        @"هشدار سقف اعتبار مشتری",
                                        MessageBoxButtonYesNo.YesNo, MessageBoxIconYesNo.Question) == DialogResult.Yes)
                                {
                                }
                                else
                                {
                                    return;
                                }

                                break;
                            // Type 2 gives no choice: the save is refused until the earlier debt
                            // is settled.
                            case (byte)2:

                                lantanex.Show(@"میزان بدهی مشتری از سقف اعتبار وی بالاتر می‌باشد" + "\n\n" +
                                              @"میزان بدهی: " + persondebit.ToString("N0") + "\n" +
                                              "سقف اعتبار مشتری: " + person.CreditLimitPrice.Value.ToString("N0") + "\n" +
                                              "\n" +
                                              @"تا زمانی که بدهی قبلی تسویه نگردد، امکان ادامه عملیات وجود ندارد",
                                    @"هشدار سقف اعتبار مشتری", MessageBoxButtonOk.Ok,
                                    MessageBoxIconOk.Error);
                                return;
                        }
                }




                double invoiceDiscountPercent;
                if (!double.TryParse(txtDiscountPercent.Text, out invoiceDiscountPercent))
                {
                    lantanex.Show(@"مقدار درصد تخفیف صحیح نمی‌باشد", @"خطا",
                        MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
                    return;
                }

                double taxPercent;
                if (!double.TryParse(txtTaxPercent.Text, out taxPercent))
                {
                    lantanex.Show(@"مقدار درصد مالیات صحیح نمی‌باشد", @"خطا",
                        MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
                    return;
                }

                TimeSpan time;
                // The time editor's value is turned into a TimeSpan through an invariant HH:mm:ss
                // string. If parsing fails, time stays TimeSpan.Zero and the document is stamped
                // at midnight.
                TimeSpan.TryParse(timeEdit1.Time.ToString("HH:mm:ss", CultureInfo.InvariantCulture), out time);

                var payableAmount = Convert.ToDecimal(txtTotalPayableAmount.Text);

                // The grid footer summaries give the header totals. The update branch stores these
                // as read, while the insert branch recomputes them after applying any group
                // discounts.
                QuantityInUnitPrice =
                    Convert.ToDecimal(dgvGoods.Columns["UnitPrice"].SummaryItem.SummaryValue);
                TotalDiscountPriceItems =
                    Convert.ToDecimal(dgvGoods.Columns["DiscountAmount"].SummaryItem.SummaryValue);
                TotalTaxPriceItems = Convert.ToDecimal(dgvGoods.Columns["TaxAmount"].SummaryItem.SummaryValue);

                var appUserSetting = unitOfWork.AppUserSettingsRepository.GetAppUserSettingsByUserID(Variable.UserId);
                // With this user setting, goodForGrids is replaced by its merged form and the grid
                // is rebound, so the lines saved below are the merged ones.
                if (appUserSetting.AutomaticSummurizeWhDocD == true)
                {
                    var whBLL = new WhDocDBLL(unitOfWork);
                  goodForGrids  = whBLL.MergeDuplicatesItems(goodForGrids);
                    DgvGoodsBindGrid();
                }

                // A nonzero ID means the form is editing a stored document. Its header is loaded
                // and overwritten field by field from the form.
                if (ID != 0) //update
                {
                    //update edit factor
                    var whDocH = unitOfWork.WhDocHRepository.GetById(ID);
                    whDocH.Person_ID = PersonID;
                    // The discount type is 2 only when the percent text is exactly "0" or empty;
                    // any other text, such as "0.0", gives type 1.
                    whDocH.Fix_DiscountType_ID = (txtDiscountPercent.Text == "0" || txtDiscountPercent.Text == "")
                        ? (byte)2
                        : (byte)1;
                    whDocH.DocNo = Convert.ToInt64(txtDocNo.Text);
                    // FDate falls back to an empty string when no date is picked, but MDate below
                    // reads the date's value and needs one. For example, a picked date with the
                    // time 14:30:05 becomes that day at 14:30:05.
                    whDocH.FDate = (dtInsertFactor.Value.HasValue ? Converting.ToShamsi(dtInsertFactor.Value.Value) : null) ?? string.Empty;
                    whDocH.MDate = new DateTime(dtInsertFactor.Value.Value.Year,
                        dtInsertFactor.Value.Value.Month, dtInsertFactor.Value.Value.Day, time.Hours, time.Minutes,
                        time.Seconds);
                    whDocH.Warehouse_ID = Convert.ToInt16(lookUpWarehouse.EditValue);
                    // An empty deadline box sets both the ToShamsi text and the DateTime deadline
                    // to null. A picked deadline fills both.
                    whDocH.FDateSettlementDeadline = dtSettlementDeadline.Text != ""
                        ? (dtSettlementDeadline.Value.HasValue ? Converting.ToShamsi(dtSettlementDeadline.Value.Value) : null)
                        : null;
                    whDocH.MDateSettlementDeadline = dtSettlementDeadline.Text != ""
                        ? dtSettlementDeadline.Value
                        : (DateTime?)null;
                    // These amounts come straight from the form's text boxes, so each must hold
                    // text that Convert can parse.
                    whDocH.DiscountPercent = Convert.ToDouble(txtDiscountPercent.Text);
                    whDocH.DiscountPrice = Convert.ToDecimal(txtDiscountPrice.Text);
                    whDocH.TaxPercent = Convert.ToDouble(txtTaxPercent.Text);
                    whDocH.TaxPrice = Convert.ToDecimal(txtTaxAmount.Text);
                    whDocH.QuantityInUnitPrice = QuantityInUnitPrice;
                    whDocH.TotalDiscountPriceItems = TotalDiscountPriceItems;
                    whDocH.TotalTaxPriceItems = TotalTaxPriceItems;
                    whDocH.PayablePrice = Convert.ToDecimal(txtTotalPayableAmount.Text);
                    whDocH.TotalPrice = Convert.ToDecimal(txtTotalAmount.Text);
                    whDocH.UpdatedBy = Variable.UserId;
                    // The update stamps use the current local time, with the time of day kept to
                    // hours and minutes.
                    whDocH.FDateUpdate = Converting.ToShamsi(DateTime.Now);
                    whDocH.FTimeUpdate = DateTime.Now.ToString("HH:mm");
                    whDocH.UpdateServerDateTime = DateTime.Now;
                    whDocH.ReferenceValue = txtReference.Text;
                    whDocH.TotalIncreasePrice = Convert.ToDecimal(txtInvoiceIncreaseFactor.Text);
                    whDocH.TotalDecreasePrice = Convert.ToDecimal(txtInvoiceDecreaseFactor.Text);
                    whDocH.IsSettled = cbIsSettled.Checked;
                    // The version goes up by one on each update; a null version stays null because
                    // of lifted nullable arithmetic.
                    whDocH.RowUpdateVersion = (short?)(whDocH.RowUpdateVersion + 1);
                    whDocH.Times = time;
                    whDocH.RowDesc = txtDescription.Text;
                    whDocH.OfficialBill = chOfficialBill.Checked;
                    WhDocHBLL whDocHBLL = new WhDocHBLL(unitOfWork);
                    // The header is saved together with the lines and the increase and decrease
                    // lists. RepeatCode is the only result checked here, and it means the document
                    // number is already taken.
                    DBChangesEnum insertResult = whDocHBLL.UpdateWhDocH(whDocH, goodForGrids, whDocHInvoiceIncreaseForGrids, whDocHInvoiceDecreaseForGrids,
                                                    (byte)DocHType.Sale);
                    if (insertResult == DBChangesEnum.RepeatCode)
                    {
                        lantanex.Show(@"شماره تکراری می‌باشد", @"خطا",
                            MessageBoxButtonOk.Ok, MessageBoxIconOk.Information);
                        return;
                    }
                    WhDocHId = ID;

                    // Old commission rows are deleted and saved before the new ones are inserted,
                    // so they are never doubled. When the list is empty, the stored rows are left
                    // as they are.
                    if (whDocHMarketerPercentForGrids.Count > 0)
                    {
                        var oldItems = unitOfWork.WhDocHMarketerPercentRepository.Get(x => x.WhDocH_ID == ID);
                        unitOfWork.WhDocHMarketerPercentRepository.DeleteRange(oldItems);
                        unitOfWork.Save();
                        InsertAndUpdateMarketersCommission(ID);
                    }
 
                    // The parent edit list, when one opened this form, is searched again so it
                    // shows the changed invoice.
                    if (this.FrmEditFactors != null)
                        this.FrmEditFactors.Search();
                }


                else //insert - add new record
                {
                    //چک می شود که اگر شخص انتخاب شده در فاکتور برای فروش
                    //در یک گروه تخفیف قرار داده است یا نه

                    if (DiscountGroupPersonId != null && unitOfWork.DiscountGroupPersonRepository.SchedulingIsMatch((int)DiscountGroupPersonId) == true)
                    {
                        var discountGroupPersons = unitOfWork.DiscountGroupPersonRepository.GetById((int)DiscountGroupPersonId);
                        var DiscountGroups = discountGroupPersons.DiscountGroupPersonGoods.ToList();

                        int countGoods = 0;
                        foreach (var item in DiscountGroups)
                        {
                            // Every grid row holding a group good gets the group's percent and
                            // amount. A good on two rows is set on both, so countGoods counts
                            // rows, not distinct goods.
                            for (int i = 0; i < dgvGoods.DataRowCount; i++)
                            {
                                var goodId = Convert.ToInt32(dgvGoods.GetRowCellValue(i, "ID"));
                                if (item.Good_ID == goodId)
                                {
                                    dgvGoods.SetRowCellValue(i, "DiscountPercent", item.DiscountPercent);
                                    dgvGoods.SetRowCellValue(i, "DiscountAmount", item.DiscountPrice);
                                    countGoods++;
                                }
                            }
                        }
                        // Line edits are re-run and the footer refreshed before the three totals
                        // are read again, so the header reflects the group discounts.
                        DgvGoodsEditing();
                        dgvGoods.UpdateTotalSummary();
                        QuantityInUnitPrice = Convert.ToDecimal(dgvGoods.Columns["UnitPrice"].SummaryItem.SummaryValue);
                        TotalDiscountPriceItems = Convert.ToDecimal(dgvGoods.Columns["DiscountAmount"].SummaryItem.SummaryValue);
                        TotalTaxPriceItems = Convert.ToDecimal(dgvGoods.Columns["TaxAmount"].SummaryItem.SummaryValue);

                        // The group percent replaces whatever invoice-level discount the user
                        // typed. The amount is the percent divided by 100, times txtTotalAmount,
                        // formatted N0 with separators and no decimals.
                        txtDiscountPercent.Text = discountGroupPersons.DiscountPercent.ToString();
                        txtDiscountPrice.Text = ((discountGroupPersons.DiscountPercent / 100) * Convert.ToDouble(txtTotalAmount.EditValue)).ToString("N0");
                        // DiscountAmount is read back from the text box, so it holds the rounded,
                        // formatted amount.
                        DiscountAmount = Convert.ToDecimal(txtDiscountPrice.EditValue);

                        // PayableAmount recomputes txtTotalPayableAmount, which the new header
                        // reads for PayablePrice.
                        PayableAmount();

                        var message1 = $"شخص انتخاب شده در یکی از گروه‌های تخفیف اشخاص می‌باشد\n\nمیزان" + " " +
                          $"{discountGroupPersons.DiscountPercent}" + " " + $"درصد تخفیف کلی روی جمع مبلغ فاکتور منظور شد";
                        
                        // The second sentence is added only when at least one line received a
                        // group discount.
                        var message2 =
                            countGoods > 0 ? $"\n\nبه دلیل وجود مشتری در یکی از گروه‌های تخفیف اشخاص برای {countGoods} قلم از اقلام فاکتور تخفیف منظور شد" : "";

                        var message = message1 + message2;

                        lantanex.Show(message, @"توجه",MessageBoxButtonOk.Ok, MessageBoxIconOk.Information);
                    }



                    //Document insert
                    WhDocHBLL whDocHBLL = new WhDocHBLL(unitOfWork);
                    // The new header is stamped as an active outgoing sale document in the current
                    // branch and year. Its warehouse comes from WareHouseId, the same field the
                    // stock check used, and InsertedBy comes from UserID.
                    var whDocH = new DBAL.WhDocH()
                    {
                        Branch_ID = Variable.BranchID,
                        FinancialYear_ID = Variable.FinancialYearID,
                        Fix_RecordStatusType_ID = (byte)RecordStatusType.Active,
                        Fix_WhDocType1_ID = (byte)BLL.WhDocTypeEnum_1.WarehouseOut,
                        Fix_WhDocType2_ID = (byte)FixWhDocType2.SaleDocument,
                        Fix_DiscountType_ID = (txtDiscountPercent.Text == "0" || txtDiscountPercent.Text == "")
                        ? (byte)2
                        : (byte)1,
                        Person_ID = PersonID,
                        Warehouse_ID = WareHouseId,
                        DocNo = Convert.ToInt64(txtDocNo.Text),
                        FDate = (dtInsertFactor.Value.HasValue ? Converting.ToShamsi(dtInsertFactor.Value.Value) : null) ?? string.Empty,
                        MDate = new DateTime(dtInsertFactor.Value.Value.Year,
                        dtInsertFactor.Value.Value.Month, dtInsertFactor.Value.Value.Day, time.Hours, time.Minutes,
                        time.Seconds),
                        FDateSettlementDeadline = dtSettlementDeadline.Text != ""
                        ? (dtSettlementDeadline.Value.HasValue ? Converting.ToShamsi(dtSettlementDeadline.Value.Value) : null)
                        : null,
                        MDateSettlementDeadline = dtSettlementDeadline.Text != ""
                        ? dtSettlementDeadline.Value
                        : (DateTime?)null,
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
                        InsertedBy = UserID,
                        FDateInsert = Converting.ToShamsi(DateTime.Now),
                        FTimeInsert = DateTime.Now.ToString("HH:mm"),
                        InsertServerDateTime = DateTime.Now,
                        ReferenceValue = txtReference.Text,
                        IsSettled = cbIsSettled.Checked,
                        RowUpdateVersion = 1,
                        Times = time,
                        RowDesc = txtDescription.Text,
                        OfficialBill = chOfficialBill.Checked,

                    };

                    // Inserting writes the header with its lines and the increase and decrease
                    // lists. A RepeatCode result means the number is taken, and the save returns
                    // before any commission or cleanup step.
                    DBChangesEnum insertResult = whDocHBLL.InsertWhDocH(whDocH, goodForGrids, whDocHInvoiceIncreaseForGrids, whDocHInvoiceDecreaseForGrids,
                                                        (byte)DocHType.Sale);

                    if (insertResult == DBChangesEnum.RepeatCode)
                    {
                        lantanex.Show(@"شماره تکراری می‌باشد", @"خطا",
                            MessageBoxButtonOk.Ok, MessageBoxIconOk.Information);
                        return;
                    }
                    // The new key is read from the entity after InsertWhDocH returns, and later
                    // steps use it for commissions, payment and printing.
                    WhDocHId = whDocH.RowID;

                    if (whDocHMarketerPercentForGrids.Count > 0)      
                        InsertAndUpdateMarketersCommission(whDocH.RowID);
                }

                // An invoice made from a proforma removes that proforma once saved. The field is
                // reset so a later save from this form does not try to delete it again.
                if (ProformaHID != 0)
                {
                    unitOfWork.ProformaHRepository.Delete(ProformaHID);
                    unitOfWork.Save();
                    ProformaHID = 0;
                }

                // The temporary copy behind this invoice is removed the same way and its ID reset.
                if(whDocHTempID != 0)
                {
                    unitOfWork.WhDocHTempRepository.Delete(whDocHTempID);
                    unitOfWork.Save();
                    whDocHTempID = 0;
                }

                // paymentpage picks which payment dialog is offered; values other than 0 and 1
                // skip payment entirely.
                switch (paymentpage)
                {
                    case 0:
                        // The payment form is built even when the user setting keeps it hidden.
                        FrmHybridPayment paymentForm = new FrmHybridPayment(WhDocHId);
                        var appUserSetting1 = unitOfWork.AppUserSettingsRepository.GetAppUserSettingsByUserID(Variable.UserId);
                        if (appUserSetting1.ShowMixedSettleFormAfterPurchase == true)
                        {
                            // When the user answers No, the form stays open in edit mode for the
                            // saved document. A later save then updates it instead of inserting a
                            // copy, and closing, printing and clearing are skipped.
                            if (paymentForm.ShowDialog() == DialogResult.No)
                            {
                                ID = WhDocHId;
                                return;
                            }
                        }
                        break;
                    case 1:
                        FrmHybridPayment_New paymentvForm = new FrmHybridPayment_New(WhDocHId);
                        var appUserSetting2 = unitOfWork.AppUserSettingsRepository.GetAppUserSettingsByUserID(Variable.UserId);
                        if (appUserSetting2.ShowMixedSettleFormAfterPurchase == true)
                        {
                            if (paymentvForm.ShowDialog() == DialogResult.No)
                            {
                                ID = WhDocHId;
                                return;
                            }
                        }
                        break;
                }



                // Close does not end this method, so the print, edit-mode close and clearing steps
                // below still run after it.
                if (button == btnSaveAndExit)
                {
                    Close();
                }

                if (button == btnSaveAndPrint)
                {
                    var printClass = new PrintClass();
                    // Printing uses the saved document's key and the paper size chosen in
                    // lookUpPrintSize.
                    printClass.FactorPrint((int)WhDocHId, (int)Convert.ToInt16(lookUpPrintSize.EditValue), false);
                }



                // Edited invoices always close after saving, whichever button was pressed.
                if (ID != 0)
                {
                    Close();
                }

                //CLEAR FORM
                if (button == btnSaveAndNew || button == btnSaveAndPrint)
                {
                    // The next number is generated even when PreferDocNoBySystem is off, so the
                    // cleared form starts from a system number.
                    txtDocNo.Text = unitOfWork.WhDocHRepository.GenerateDocNo((byte)FixWhDocType2.SaleDocument).ToString();
                    txtReference.ResetText();
                    txtDescription.ResetText();
                    txtDiscountPercent.Text = "0";
                    txtDiscountPrice.Text = "0";
                    txtTaxPercent.Text = "0";
                    txtTaxAmount.Text = "0";
                    txtTotalAmount.Text = "0";
                    txtTotalPayableAmount.Text = "0";
                    txtInvoiceIncreaseFactor.Text = "0";
                    txtInvoiceDecreaseFactor.Text = "0";
                    cbShowRemainder.Checked = false;
                    cbIsSettled.Checked = false;
                    // The lines, the increase and decrease lists, the marketer commissions and
                    // DiscountAmount are all cleared.
                    goodForGrids.Clear();
                    whDocHMarketerPercentForGrids.Clear();
                    txtMarketerCommissions.Text = "0";
                    DgvGoodsBindGrid();
                    whDocHInvoiceIncreaseForGrids.Clear();
                    whDocHInvoiceDecreaseForGrids.Clear();
                    DiscountAmount = 0;


                }
            }
        }
        /// <summary>
        /// The per-line list is rebuilt from the current grid items before the dialog opens, so the
        /// dialog sees the latest quantities and prices. The invoice totals it receives are parsed
        /// from the form's text boxes.
        /// </summary>
        private void BtnMarketerCommissions_Click(object sender, EventArgs e)
        {
            CalculateForMarketerCommissions();
            FrmMarketersCommission FrmMarketersCommission = new FrmMarketersCommission
            {
                goodForMarketerPercents = goodForMarketerPercents,
                FactorPayablePrice = Convert.ToDecimal(txtTotalPayableAmount.Text),
                FactorDiscount = Convert.ToDecimal(txtDiscountPrice.Text),
                FactorTax = Convert.ToDecimal(txtTaxAmount.Text),
                FactorIncrease = Convert.ToDecimal(txtInvoiceIncreaseFactor.Text),
                FactorDecrease = Convert.ToDecimal(txtInvoiceDecreaseFactor.Text),
                FrmSellFactor = this,
                whDocHMarketerPercentForGrids = whDocHMarketerPercentForGrids
        };

            FrmMarketersCommission.ShowDialog();
        }
        /// <summary>
        /// The list is cleared and refilled with one entry per grid item. A null discount, tax or
        /// unit ID becomes 0 through GetValueOrDefault, and the unit price is cast to decimal.
        /// </summary>
        private void CalculateForMarketerCommissions()
        {
            goodForMarketerPercents.Clear();
            foreach(var item in goodForGrids)
            {
                goodForMarketerPercents.Add(new GoodForMarketerPercent
                {
                    ID = (int)item.ID,
                    GoodName = item.ProductName,
                    Quantity = item.Amount,
                    UnitPrice = (decimal)item.UnitPrice,
                    Discount = item.DiscountAmount.GetValueOrDefault(),
                    Tax = item.TaxAmount.GetValueOrDefault(),
                    MeasureUnitID = item.DefaultUnitID.GetValueOrDefault(),
                    MainUnitID = item.MainUnitID.GetValueOrDefault()
                });
            }
        }
    }
}
