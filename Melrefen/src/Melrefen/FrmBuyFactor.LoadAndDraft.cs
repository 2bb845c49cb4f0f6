/*
 * Sets up and fills the purchase invoice form, and keeps a draft copy of a new invoice saved while
 * it is being entered. On load it reads roles, app settings and per-user settings, fills the
 * warehouse and print-size lookups, and wires the toolbar buttons. It then fills the form in one
 * of four ways: blank for a new invoice, from a saved invoice (edit or view), from a proforma, or
 * from a stored draft. A timer tick starts BackgroundWorker1, which writes the grid and the header
 * fields to a WhDocHTemp row, inserting it once and updating it after that. BackgroundWorker2
 * loads stock for the current warehouse into the good search grid.
 */
using BLL;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using CEWorld.Convert;
using Models;
using Stimulsoft.Report;
using System;
using BLL.Models.Converting;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Timers;
using System.Windows.Forms;
using DBAL;

namespace Melrefen
{
    public partial class FrmBuyFactor : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Runs once when the form opens. ID, ViewMode, ProformaHID and WhDocHTempID must already
        /// be set, because each one picks which fill branch runs below. All reads share one
        /// UnitOfWork.
        /// </summary>
        private void FrmBuyFactor_Load(object sender, EventArgs e)
        {
            // Defaults to now for a new invoice; the edit branch replaces it with the stored
            // MDate.
            dtInsertFactor.Value = DateTime.Now;
            using (UnitOfWork db = new UnitOfWork())
            {
                // Each role ID missing from the user's access classes hides one header button or
                // disables one invoice increase/decrease button. The IDs are compared as they
                // stand, one check per control.
                List<short> roles = Variable.AccessClasses.Select(x => x.RoleID).ToList();
                if (!roles.Contains(5014)) userControlHeaderFactor1.barButtonAddNewFactor.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                if (!roles.Contains(6014)) userControlHeaderFactor1.barButtonEditFactor.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                if (!roles.Contains(5003)) userControlHeaderFactor1.barButtonAddGood.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                if (!roles.Contains(6003)) userControlHeaderFactor1.barButtonEditGood.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                if (!roles.Contains(5001)) userControlHeaderFactor1.barButtonAddPerson.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                if (!roles.Contains(6001)) userControlHeaderFactor1.barButtonEditPerson.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                if (!roles.Contains(3044)) userControlHeaderFactor1.barButtonPersonFile.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                if (!roles.Contains(3045)) userControlHeaderFactor1.barButtonGoodFile.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                if (!roles.Contains(5040)) btnInvoiceIncreaseFactor.Enabled = false;
                if (!roles.Contains(5041)) btnInvoiceDecreaseFactor.Enabled = false;
                labelReamainMoney.Visible = false;
                // Every amount box starts at "0", so the autosave's Convert.ToDecimal calls always
                // get a number even before the user types anything.
                dtSettlementDeadline.Text = "";
                timeEdit1.Time = DateTime.Now;
                txtDiscountPercent.Text = "0";
                txtDiscountPrice.Text = "0";
                txtTaxPercent.Text = "0";
                txtTaxAmount.Text = "0";
                txtTotalAmount.Text = "0";
                txtTotalPayableAmount.Text = "0";
                txtInvoiceIncreaseFactor.Text = "0";
                txtInvoiceDecreaseFactor.Text = "0";
                var whList = new List<Warehouse>();
                // Report layouts for section 1 in the current branch become the choices in the
                // print-size lookup.
                List<FixReportModel> fixReports = db.FixReportsRepository.GetReportsBySectionId(1, Variable.BranchID);
                AppSettings = db.AppSettingsRepository.GetAppSettings();
                DBAL.AppUserSettings appUserSettings = new AppUserSettings();
                // This can be null when the user has no settings row. Every later read uses ?.
                // with a fallback, so the print size falls back to (short)1 and PaymentPage to 0.
                appUserSettings = db.AppUserSettingsRepository.GetAppUserSettingsByUserID(Variable.UserId);
                whList.AddRange(db.WarehouseRepository.Get(x => x.IsActive));

                lookUpWarehouse.Properties.DataSource = whList;
                lookUpWarehouse.Properties.DisplayMember = "RowName";
                lookUpWarehouse.Properties.ValueMember = "RowID";
                lookUpPrintSize.Properties.DisplayMember = "RowName";
                lookUpPrintSize.Properties.ValueMember = "RowID";
                lookUpPrintSize.Properties.DataSource = fixReports;
                lookUpPrintSize.EditValue = appUserSettings?.DefaultFix_Reports_ID ?? (short)1;
                PaymentPage = appUserSettings?.PaymentPage ?? 0;
                // Handlers are attached even to buttons hidden by the role checks above, so only
                // their visibility limits use.
                userControlHeaderFactor1.barButtonAddNewFactor.ItemClick += BarButtonAddNewFactor_ItemClick;
                userControlHeaderFactor1.barButtonEditFactor.ItemClick += BarButtonEDitFactor_ItemClick;
                userControlHeaderFactor1.barButtonAddGood.ItemClick += BarButtonAddGood_ItemClick;
                userControlHeaderFactor1.barButtonEditGood.ItemClick += BarButtonEditGood_ItemClick;
                userControlHeaderFactor1.barButtonShowStock.ItemClick += BarButtonShowStock_ItemClick;
                userControlHeaderFactor1.barButtonAddPerson.ItemClick += BarButtonAddPerson_ItemClick;
                userControlHeaderFactor1.barButtonEditPerson.ItemClick += BarButtonEditPerson_ItemClick;
                userControlHeaderFactor1.barButtonShortcutKeysHelp.ItemClick += BarButtonShorkutKeyHelp_ItemClick;
                userControlHeaderFactor1.barButtonShowLastPrices.ItemClick += BarButtonShowLastPrice_ItemClick;
                userControlHeaderFactor1.barButtonPersonFile.ItemClick += BarButtonPersonFile_ItemClick;
                userControlHeaderFactor1.barButtonGoodFile.ItemClick += BarButtonGoodFile_ItemClick;
                userControlFactor1.barButtonMoveUp.ItemClick += BarButtonMoveUp_ItemClick;
                userControlFactor1.barButtonMoveDown.ItemClick += BarButtonMoveDown_ItemClick;
                userControlFactor1.barButtonRemove.ItemClick += BarButtonRemove_ItemClick;
                userControlFactor1.barButtonSelectAll.ItemClick += BarButtonSelectAll_ItemClick;
                // The timer is local and is stopped and disposed when the form closes; its Elapsed
                // fires on a thread-pool thread, and the autosave it triggers runs its save on the
                // UI thread every 20,000 ms (twenty seconds).
                var timer = new System.Timers.Timer { Interval = 20000 };
                timer.Elapsed += Timer_Elapsed;
                timer.Start();
                FormClosed += (s, args) => { timer.Stop(); timer.Dispose(); };
                AppSettings appSettings = db.AppSettingsRepository.GetAppSettings();
                // A new invoice (ID 0) gets a generated number for doc type 1. In edit, the box
                // stays empty until the stored DocNo fills it.
                txtDocNo.Text = ID == 0 ? db.WhDocHRepository.GenerateDocNo(1).ToString() : "";

                // With no saved warehouse, the first active warehouse is chosen. If no warehouse
                // is active, EditValue stays null and Convert.ToInt16(null) gives WareHouseId 0.
                if (appUserSettings == null || appUserSettings?.Warehouse_ID == null)
                {
                    lookUpWarehouse.ItemIndex = 0;
                    WareHouseId = Convert.ToInt16(lookUpWarehouse.EditValue);
                }
                else
                {
                    lookUpWarehouse.EditValue = appUserSettings?.Warehouse_ID;
                    WareHouseId = Convert.ToInt16(lookUpWarehouse.EditValue);

                }

                // A DefaultSearchType of 2 selects combo index 1. Any other value, or null
                // settings, selects index 0.
                comboBoxSearchType.SelectedIndex = appUserSettings?.DefaultSearchType == 2 ? 1 : 0;
                // An AddGoodsToInvoicesMode of 2 puts focus on the popup search; otherwise the
                // barcode box gets the cursor.
                if (appUserSettings?.AddGoodsToInvoicesMode == 2) popupContainerSearch.Focus();
                else txtGoodBarcode.Select();
                // When PreferDocNoBySystem is true the number can't be typed; when it is null or
                // false it stays editable. View mode later forces it to read-only in any case.
                txtDocNo.ReadOnly = AppSettings.PreferDocNoBySystem ?? false;
                // Edit or view of a saved invoice. The .Value reads below need the stored totals,
                // person and date to be non-null, or they throw InvalidOperationException.
                if (ID != 0)
                {
                    WhDocH whDocH = db.WhDocHRepository.GetById(ID);
                    txtDocNo.Text = whDocH.DocNo.ToString();
                    txtReference.Text = whDocH.ReferenceValue;
                    txtTotalAmount.Text = whDocH.TotalPrice.Value.ToString("N0");
                    txtTotalPayableAmount.Text = whDocH.PayablePrice.Value.ToString("N0");
                    txtDiscountPrice.Text = whDocH.DiscountPrice.Value.ToString("N0");
                    txtDiscountPercent.Text = whDocH.DiscountPercent.ToString();
                    txtTaxPercent.Text = whDocH.TaxPercent.ToString();
                    txtTaxAmount.Text = whDocH.TaxPrice.Value.ToString("N0");
                    labelPersonName.Text = whDocH.Person.RowName;
                    txtPersonCode.Text = whDocH.Person.RowCode;
                    txtDescription.Text = whDocH.RowDesc;
                    PersonID = whDocH.Person_ID.Value;
                    dtInsertFactor.Value = whDocH.MDate.Value;
                    timeEdit1.EditValue = whDocH.Times;
                    if (whDocH.MDateSettlementDeadline.HasValue) dtSettlementDeadline.Value = whDocH.MDateSettlementDeadline.Value;
                    lookUpWarehouse.EditValue = whDocH.Warehouse_ID;
                    cbIsSettled.Checked = whDocH.IsSettled ?? false;
                    chOfficialBill.Checked = whDocH.OfficialBill ?? false;
                    WhDocDBLL whDocDBLL = new WhDocDBLL(db);
                    goodForGrids = whDocDBLL.GetWhDocDForEdit(ID);
                    gridControlGoods.DataSource = goodForGrids.ToList();
                    dgvGoods.MoveLast();
                    // The total is summed again from the loaded lines, which replaces the header's
                    // stored TotalPrice shown a few lines above.
                    txtTotalAmount.Text = goodForGrids.Sum(x => x.SumTotalPrice).Value.ToString("N0");
                    LblHeader.Text = "ویرایش فاکتور خرید";
                    // Saving and starting a new invoice is turned off while an existing one is
                    // open.
                    btnSaveAndNew.Enabled = false;
                    if (ViewMode)
                    {
                        btnSaveAndPrint.Location = new System.Drawing.Point(btnSaveAndExit.Location.X + 114, btnExit.Location.Y);
                        lookUpPrintSize.Location = new System.Drawing.Point(btnSaveAndPrint.Location.X + 114, btnExit.Location.Y);
                        labelModelDigitalScale.Location = new System.Drawing.Point(lookUpPrintSize.Location.X + 114, btnExit.Location.Y + 4);
                    }
                    // Invoice increase and decrease rows are loaded, and their sums set both the
                    // fields and the text boxes. PayableAmount() is called only after these and
                    // the discount and tax fields hold the loaded values.
                    WhDocHInvoiceIncreaseBLL whDocHInvoiceIncreaseBLL = new WhDocHInvoiceIncreaseBLL(db);
                    whDocHInvoiceIncreaseForGrids = whDocHInvoiceIncreaseBLL.LoadWhDocHInvoiceIncreasesForEdit(ID);
                    WhDocHInvoiceDecreaseBLL whDocHInvoiceDecreaseBLL = new WhDocHInvoiceDecreaseBLL(db);
                    whDocHInvoiceDecreaseForGrids = whDocHInvoiceDecreaseBLL.LoadWhDocHInvoiceDecreasesForEdit(ID);
                    InvoiceIncreasePrice = whDocHInvoiceIncreaseForGrids.Sum(x => x.IncreasePrice) ?? 0;
                    txtInvoiceIncreaseFactor.Text = InvoiceIncreasePrice.ToString("N0");
                    InvoiceDecreasePrice = whDocHInvoiceDecreaseForGrids.Sum(x => x.DecreasePrice) ?? 0;
                    txtInvoiceDecreaseFactor.Text = InvoiceDecreasePrice.ToString("N0");
                    DiscountAmount = whDocH.DiscountPrice ?? 0;
                    TaxAmount = whDocH.TaxPrice ?? 0;
                    PayableAmount();
                }
                // View mode turns off every input and both save buttons. It moves the print button
                // and the print-size lookup 114 px apart to the right of Exit, hides the line
                // toolbar, and shrinks panel3 to 152 px.
                if (ViewMode)
                {
                    btnSaveAndExit.Visible = false;
                    btnSaveAndNew.Visible = false;
                    btnAddPerson.Enabled = false;
                    btnClearPerson.Enabled = false;
                    btnInvoiceIncreaseFactor.Enabled = false;
                    btnInvoiceDecreaseFactor.Enabled = false;
                    btnSaveAndPrint.Location = new System.Drawing.Point(btnExit.Location.X + 114, btnExit.Location.Y);
                    lookUpPrintSize.Location = new System.Drawing.Point(btnSaveAndPrint.Location.X + 114, btnExit.Location.Y);
                    labelModelDigitalScale.Location = new System.Drawing.Point(lookUpPrintSize.Location.X + 114, btnExit.Location.Y + 4);
                    comboBoxSearchType.Enabled = false;
                    lookUpWarehouse.Enabled = false;
                    txtDocNo.ReadOnly = true;
                    txtReference.ReadOnly = true;
                    txtPersonCode.ReadOnly = true;
                    txtDescription.ReadOnly = true;
                    txtGoodBarcode.ReadOnly = true;
                    popupContainerSearch.Enabled = false;
                    txtTotalAmount.ReadOnly = true;
                    txtDiscountPercent.ReadOnly = true;
                    txtDiscountPrice.ReadOnly = true;
                    txtTaxPercent.ReadOnly = true;
                    txtTaxAmount.ReadOnly = true;
                    txtTotalPayableAmount.ReadOnly = true;
                    txtInvoiceDecreaseFactor.ReadOnly = true;
                    txtInvoiceIncreaseFactor.ReadOnly = true;
                    dgvGoods.OptionsBehavior.Editable = false;
                    dtInsertFactor.Enabled = false;
                    timeEdit1.Enabled = false;
                    dtSettlementDeadline.Enabled = false;
                    cbShowRemainder.ReadOnly = true;
                    cbIsSettled.ReadOnly = true;
                    chOfficialBill.ReadOnly = true;
                    userControlFactor1.Visible = false;
                    panelControl13.Visible = false;
                    panel3.Height = 152;
                    LblHeader.Text = "مشاهده فاکتور خرید";
                    btnSaveAndPrint.Text = "چاپ F7";
                }

                // A proforma being turned into a purchase invoice. Its person, amounts and
                // description are copied, and ConvertPreFactorToFactor builds the grid lines from
                // it, receiving the current goodForGrids.
                if (ProformaHID != 0)
                {
                    ProformaH proformaH = db.ProformaHRepository.GetById(ProformaHID);
                    PersonID = proformaH.Person_ID.Value;
                    labelPersonName.Text = proformaH.Person.RowName;
                    txtPersonCode.Text = proformaH.Person.RowCode;
                    txtDiscountPrice.Text = proformaH.DiscountPrice.Value.ToString("N0");
                    txtTaxPercent.Text = proformaH.TaxPercent.ToString();
                    txtTaxAmount.Text = proformaH.TaxPrice.Value.ToString("N0");
                    txtTotalAmount.Text = proformaH.TotalPrice.Value.ToString("N0");
                    txtInvoiceIncreaseFactor.Text = proformaH.TotalIncreasePrice.Value.ToString("N0");
                    txtInvoiceDecreaseFactor.Text = proformaH.TotalDecreasePrice.Value.ToString("N0");
                    txtTotalPayableAmount.Text = proformaH.PayablePrice.Value.ToString("N0");
                    txtDiscountPercent.Text = proformaH.DiscountPercent.ToString();
                    txtDescription.Text = proformaH.RowDesc;
                    ProformaDBLL proformaDBLL = new ProformaDBLL(db);
                    goodForGrids = proformaDBLL.ConvertPreFactorToFactor(ProformaHID, false, goodForGrids);
                    gridControlGoods.DataSource = goodForGrids.ToList();
                    WhDocHInvoiceIncreaseBLL whDocHInvoiceIncreaseBLL = new WhDocHInvoiceIncreaseBLL(db);
                    whDocHInvoiceIncreaseForGrids = whDocHInvoiceIncreaseBLL.ConvertToWhDocHInvoiceIncrease(ProformaHID);
                    WhDocHInvoiceDecreaseBLL whDocHInvoiceDecreaseBLL = new WhDocHInvoiceDecreaseBLL(db);
                    whDocHInvoiceDecreaseForGrids = whDocHInvoiceDecreaseBLL.ConvertToWhDocHInvoiceDecrease(ProformaHID);
                    // The amounts set above run the discount and tax handlers, which total the
                    // still empty lines; the totals are taken again from the converted lines.
                    InvoiceIncreasePrice = whDocHInvoiceIncreaseForGrids.Sum(x => x.IncreasePrice) ?? 0;
                    InvoiceDecreasePrice = whDocHInvoiceDecreaseForGrids.Sum(x => x.DecreasePrice) ?? 0;
                    PayableAmount();
                }

                // Restores a draft saved by the autosave, and keeps WhDocHTempID set so that later
                // autosaves update this same row. The lines are restored and bound first, so the
                // total below is summed from them.
                if (WhDocHTempID != 0)
                {
                    goodForGrids = db.WhDocHTempRepository.RestoreFactors(WhDocHTempID);
                    DgvGoodsBindGrid();
                    WhDocHTemp whDocHTemp = db.WhDocHTempRepository.GetById(WhDocHTempID);
                    // The autosave stores -1 when no person was chosen. If no person has that ID,
                    // the ?. fallbacks leave the code and name empty.
                    Person person = db.PersonRepository.GetById(whDocHTemp.Person_ID.Value);
                    txtPersonCode.Text = person?.RowCode ?? "";
                    labelPersonName.Text = person?.RowName ?? "";
                    txtDiscountPrice.Text = whDocHTemp.DiscountPrice.Value.ToString("N0");
                    txtDiscountPercent.Text = whDocHTemp.DiscountPercent.ToString();
                    txtTaxPercent.Text = whDocHTemp.TaxPercent.ToString();
                    txtTaxAmount.Text = whDocHTemp.TaxPrice.Value.ToString("N0");
                    txtTotalPayableAmount.Text = whDocHTemp.PayablePrice.Value.ToString("N0");
                    txtDescription.Text = whDocHTemp.RowDesc;
                    lookUpWarehouse.EditValue = whDocHTemp.Warehouse_ID;
                    txtTotalAmount.Text = goodForGrids.Sum(x => x.SumTotalPrice).Value.ToString("N0");
                }
                // Handlers are attached here, so the timer could tick before BackgroundWorker1 has
                // its DoWork handler if loading takes longer than twenty seconds. Setting the
                // warehouse above may already have attached them, so they are removed first.
                BackgroundWorker1.DoWork -= BackgroundWorker1_DoWork;
                BackgroundWorker2.DoWork -= BackgroundWorker2_DoWork;
                BackgroundWorker1.DoWork += BackgroundWorker1_DoWork;
                BackgroundWorker2.DoWork += BackgroundWorker2_DoWork;
                // Loads warehouse stock for the search grid in the background, started only if a
                // run isn't already in progress.
                if (!BackgroundWorker2.IsBusy) BackgroundWorker2.RunWorkerAsync();
            }
        }
        private void Timer2_Elapsed(object sender, ElapsedEventArgs e)
        {
        }
        /// <summary>
        /// Autosave of a new invoice. Its result is one WhDocHTemp row plus its lines, written
        /// through WhDocHTempBLL.
        /// </summary>
        private void BackgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // DoWork starts on a worker thread. It re-runs itself on the UI thread, so the
                // control reads and the save happen there while the worker thread waits. IsBusy
                // stays true for that whole time, which stops Timer_Elapsed from starting an
                // overlapping save.
                if (InvokeRequired)
                {
                    Invoke(new Action(() => BackgroundWorker1_DoWork(sender, e)));
                    return;
                }
                // Nothing is saved until the grid has at least one row, and saved invoices (ID not
                // 0) are never drafted.
                if (dgvGoods.RowCount > 0 && ID == 0)
                {
                    using (UnitOfWork db = new UnitOfWork())
                    {
                        WhDocHTempBLL whDocHTempBLL = new WhDocHTempBLL(db);
                        // A draft already exists, so its stored row is read again and overwritten
                        // with the current header values and lines.
                        if (WhDocHTempID != 0)
                        {
                            WhDocHTemp whDocHTemp = db.WhDocHTempRepository.GetById(WhDocHTempID);
                            whDocHTemp.Warehouse_ID = WareHouseId;
                            // The discount type is 2 when the percent box is "0" or empty, and 1
                            // otherwise. For example, "0" gives 2 and "5" gives 1.
                            whDocHTemp.Fix_DiscountType_ID = (byte)(txtDiscountPercent.Text == "0" || txtDiscountPercent.Text == "" ? 2 : 1);
                            // A PersonID of 0, meaning no person chosen, is stored as -1.
                            whDocHTemp.Person_ID = (PersonID == 0 ? -1 : PersonID);
                            whDocHTemp.DocNo = Convert.ToInt64(txtDocNo.Text);
                            // An unset date or a null Shamsi conversion is stored as an empty
                            // string.
                            whDocHTemp.FDate = (dtInsertFactor.Value.HasValue ? Converting.ToShamsi(dtInsertFactor.Value.GetValueOrDefault()) : null) ?? "";
                            // Percent boxes that fail to parse store 0. The amount boxes go
                            // through Convert.ToDecimal under the current culture, which accepts
                            // the thousands separators from "N0", so "1,250,000" reads as 1250000
                            // where the culture uses a comma separator.
                            whDocHTemp.DiscountPercent = double.TryParse(txtDiscountPercent.Text, out var DiscountPercent) ? DiscountPercent : 0;
                            whDocHTemp.DiscountPrice = Convert.ToDecimal(txtDiscountPrice.Text);
                            whDocHTemp.TaxPercent = double.TryParse(txtTaxPercent.Text, out var TaxPercent) ? TaxPercent : 0;
                            whDocHTemp.TaxPrice = Convert.ToDecimal(txtTaxAmount.Text);
                            whDocHTemp.TotalPrice = Convert.ToDecimal(txtTotalAmount.Text);
                            whDocHTemp.PayablePrice = Convert.ToDecimal(txtTotalPayableAmount.Text);
                            whDocHTemp.RowDesc = txtDescription.Text;
                            whDocHTempBLL.UpdateWhDocHTemp(whDocHTemp, goodForGrids);
                        }
                        else
                        {
                            // First autosave for this invoice: a new draft row with type IDs fixed
                            // at 1 and the current warehouse, filled the same way as the update
                            // branch plus InsertedBy.
                            WhDocHTemp whDocHTemp = new WhDocHTemp()
                            {
                                Fix_WhDocType1_ID = 1,
                                Fix_WhDocHTempType_ID = 1,
                                Fix_WhDocType2_ID = 1,
                                Warehouse_ID = WareHouseId
                            };
                            whDocHTemp.Fix_DiscountType_ID = (byte)(txtDiscountPercent.Text == "0" || txtDiscountPercent.Text == "" ? 2 : 1);
                            whDocHTemp.Person_ID = (PersonID == 0 ? -1 : PersonID);
                            whDocHTemp.DocNo = Convert.ToInt64(txtDocNo.Text);
                            whDocHTemp.FDate = (dtInsertFactor.Value.HasValue ? Converting.ToShamsi(dtInsertFactor.Value.GetValueOrDefault()) : null) ?? "";
                            whDocHTemp.DiscountPercent = double.TryParse(txtDiscountPercent.Text, out var DiscountPercent) ? DiscountPercent : 0;
                            whDocHTemp.DiscountPrice = Convert.ToDecimal(txtDiscountPrice.Text);
                            whDocHTemp.TaxPercent = double.TryParse(txtTaxPercent.Text, out var TaxPercent) ? TaxPercent : 0;
                            whDocHTemp.TaxPrice = Convert.ToDecimal(txtTaxAmount.Text);
                            whDocHTemp.TotalPrice = Convert.ToDecimal(txtTotalAmount.Text);
                            whDocHTemp.PayablePrice = Convert.ToDecimal(txtTotalPayableAmount.Text);
                            whDocHTemp.RowDesc = txtDescription.Text;
                            whDocHTemp.InsertedBy = Variable.UserId;
                            whDocHTempBLL.InsertWhDocHTemp(whDocHTemp, goodForGrids);
                            // Keeping the RowID read back after the insert sends the next tick to
                            // the update branch instead of inserting a second draft. If that ID is
                            // 0, the next tick inserts again.
                            WhDocHTempID = whDocHTemp?.RowID ?? 0;
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Reads the stock of every good for the current WareHouseId and financial year into
        /// GoodView, then binds the search grid. It runs at load and whenever this handler is
        /// attached and started again.
        /// </summary>
        private void BackgroundWorker2_DoWork(object sender, DoWorkEventArgs e)
        {
            using (UnitOfWork db = new UnitOfWork())
            {
                GoodView = db.GoodRepository.GetGoodStocks(WareHouseId, Variable.FinancialYearID).ToList();
                GoodSearchBindGrid();
            }
        }
        /// <summary>
        /// Runs on a thread-pool thread every twenty seconds. It does nothing for saved invoices. A
        /// tick that arrives while a save is still running is dropped, not queued.
        /// </summary>
        private void Timer_Elapsed(object sender, ElapsedEventArgs e)
        {
            if (ID == 0)
            {
                if (!BackgroundWorker1.IsBusy)
                {
                    BackgroundWorker1.RunWorkerAsync();
                }
            }
        }
    }
}
