/*
 * Sets up the sales invoice form when it loads. It hides or disables header and adjustment buttons
 * that the user's roles don't grant, starts a periodic timer, and fills the warehouse,
 * print-layout and default-value controls from one UnitOfWork. It then fills the invoice from a
 * saved document when ID is nonzero, from a pro-forma when ProformaHID is nonzero, or from a
 * temporarily stored invoice when whDocHTempID is nonzero. These branches run in that order, so
 * when more than one key is set, a later branch overwrites fields an earlier one wrote. View mode
 * then locks the editing controls. Last, the second background worker starts and the goods search
 * grid is bound.
 */
using BLL;
using DBAL;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using ExcelDataReader;
using Microsoft.Win32;
using Models;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO.Ports;
using System.Linq;
using System.Threading;
using System.Timers;
using System.Windows.Forms;

namespace Melrefen
{
    public partial class FrmSellFactor : DevExpress.XtraEditors.XtraForm
    {
        #region رویداد ها
        /// <summary>
        /// Reads nearly everything through one unit of work, so no data call here may come after
        /// the using block closes, except GoodSearchBindGrid at the end.
        /// </summary>
        private void FrmSellFactor_Load(object sender, EventArgs e)
        {
            #region
            // The DoWork handlers are attached here, in code, before
            // BackgroundWorker2.RunWorkerAsync is called at the end of this method. Starting a
            // worker before its handler is attached would run no work.
            BackgroundWorker1.DoWork += new DoWorkEventHandler(BackgroundWorker1_DoWork);
            BackgroundWorker2.DoWork += new DoWorkEventHandler(BackgroundWorker2_DoWork);

            // The role IDs are projected once, so each permission check below is a Contains over
            // the current user's access classes. A missing role sets the matching header bar item
            // to Never, which removes it from the bar rather than greying it out.
            List<short> AccessClassesRoleIDList = Variable.AccessClasses.Select(x => x.RoleID).ToList();
            if (!AccessClassesRoleIDList.Contains((short)RoleIds.Invoice_Add))
                userControlHeaderFactor1.barButtonAddNewFactor.Visibility = BarItemVisibility.Never;


            if (!AccessClassesRoleIDList.Contains((short)RoleIds.Invoice_Edit))
                userControlHeaderFactor1.barButtonEditFactor.Visibility = BarItemVisibility.Never;


            if (!AccessClassesRoleIDList.Contains((short)RoleIds.Good_Add))
                userControlHeaderFactor1.barButtonAddGood.Visibility = BarItemVisibility.Never;


            if (!AccessClassesRoleIDList.Contains((short)RoleIds.Good_Edit))
                userControlHeaderFactor1.barButtonEditGood.Visibility = BarItemVisibility.Never;


            if (!AccessClassesRoleIDList.Contains((short)RoleIds.Person_Add))
                userControlHeaderFactor1.barButtonAddPerson.Visibility = BarItemVisibility.Never;


            if (!AccessClassesRoleIDList.Contains((short)RoleIds.Person_Edit))
                userControlHeaderFactor1.barButtonEditPerson.Visibility = BarItemVisibility.Never;


            if (!AccessClassesRoleIDList.Contains((short)RoleIds.Person_Filing))
                userControlHeaderFactor1.barButtonPersonFile.Visibility = BarItemVisibility.Never;
            if (!AccessClassesRoleIDList.Contains((short)RoleIds.Good_Filing))
                userControlHeaderFactor1.barButtonGoodFile.Visibility = BarItemVisibility.Never;


            // The increase and decrease buttons are disabled rather than hidden, so they stay on
            // screen. View mode disables them again further down, whatever the user's roles.
            if (!AccessClassesRoleIDList.Contains((short)RoleIds.Invoices_IncreasesEdit))
                btnInvoiceIncreaseFactor.Enabled = false;

            if (!AccessClassesRoleIDList.Contains((short)RoleIds.Invoices_DecreasesEdit))
                btnInvoiceDecreaseFactor.Enabled = false;
            #endregion

            // The date defaults to now only when it has no value. The edit branch later replaces
            // it with the saved document's MDate.
            if (dtInsertFactor.Value == null)
                dtInsertFactor.Value = DateTime.Now;

            #region Timer
            // The timer is a local, stopped and disposed when the form closes.
            // System.Timers.Timer raises Elapsed on a thread-pool thread every 20 seconds, so its
            // handler must not touch controls directly.
            System.Timers.Timer Timer = new System.Timers.Timer();
            // The interval is in milliseconds. System.Timers.Timer first raises Elapsed one full
            // interval after Start, not at once.
            Timer.Interval = 20000; // 20 seconds interval
            Timer.Elapsed += Timer_Elapsed;
            Timer.Start();
            // The lambda captures the local Timer, and this is the only reference the form keeps
            // to it.
            FormClosed += (s, args) => { Timer.Stop(); Timer.Dispose(); };
            #endregion

            // The unit of work is disposed at the end of this block, so every repository and BLL
            // object created from it is used only inside the block.
            using (var unitOfWork = new UnitOfWork())
            {
                List<Warehouse> warehouseList = new List<Warehouse>();
                // Kept in a field for use outside this method. The defaults applied below come
                // from the separate appSettings local read further down.
                AppSettings = unitOfWork.AppSettingsRepository.GetAppSettings();
                // Null when the user has no saved settings. Every later use of this local goes
                // through ?. or sits behind a null check.
                AppUserSettings AppUserSettings = unitOfWork.AppUserSettingsRepository.GetAppUserSettingsByUserID(Variable.UserId);

                // Only active warehouses are offered, and their RowID and RowName become the
                // lookup's value and display text.
                warehouseList.AddRange(unitOfWork.WarehouseRepository.Get(x => x.IsActive));
                lookUpWarehouse.Properties.DataSource = warehouseList;
                lookUpWarehouse.Properties.DisplayMember = "RowName";
                lookUpWarehouse.Properties.ValueMember = "RowID";
                comboBoxSearchType.SelectedIndex = 0;


                // With no default warehouse, the first active warehouse is selected. If there are
                // none, EditValue stays null and Convert.ToInt16(null) gives 0 for WareHouseId.
                if (AppUserSettings == null || !AppUserSettings.Warehouse_ID.HasValue)
                {
                    lookUpWarehouse.ItemIndex = 0;
                    WareHouseId = Convert.ToInt16(lookUpWarehouse.EditValue);
                }
                else
                {
                    lookUpWarehouse.EditValue = AppUserSettings.Warehouse_ID;
                    WareHouseId = Convert.ToInt16(lookUpWarehouse.EditValue);
                }

                // With null settings, null == TextFilter is false, so index 0 is chosen. Index 1
                // is chosen only when the saved type equals TextFilter.
                comboBoxSearchType.SelectedIndex = (AppUserSettings?.DefaultSearchType == (int)Variable.DefaultSearchType.TextFilter ? 1 : 0);
                // Puts the initial focus where the user adds goods: the grid search popup in Grid
                // mode, otherwise the barcode box.
                if (AppUserSettings?.AddGoodsToInvoicesMode == (int)Variable.AddGoodsToInvoicesMode.Grid)
                {
                    popupContainerSearch.Select();
                }
                else
                {
                    txtGoodBarcode.Select();
                }

                // Defaults to 0 when the user has no settings or no saved payment page.
                paymentpage = AppUserSettings?.PaymentPage ?? 0;

                #region تنظیمات چاپ فاکتور
                // Only the invoice-section report layouts of the current branch are listed in the
                // print-size lookup.
                List<FixReportModel> FixReportModelList = unitOfWork.FixReportsRepository.GetReportsBySectionId((long)ReportSections.Invoice, Variable.BranchID);
                lookUpPrintSize.Properties.DataSource = FixReportModelList;
                lookUpPrintSize.Properties.DisplayMember = "RowName";
                lookUpPrintSize.Properties.ValueMember = "RowID";

                // The user's chosen layout is matched by its RowDesc text rather than by ID. When
                // the user has no settings or no chosen report, an empty string is matched.
                string RowDesc = unitOfWork.AppUserSettingsRepository.GetAppUserSettingsByUserID(Variable.UserId)?.Fix_Reports?.RowDesc ?? "";

                // When no layout matches, the hard-coded row ID 10 is assigned. The lookup shows
                // it only if a row with that ID is in FixReportModelList.
                lookUpPrintSize.EditValue = unitOfWork.FixReportsRepository.GetFixReportByRowDesc((int)ReportSections.Invoice, RowDesc, Variable.BranchID)?.RowID ?? (short)10;
                #endregion

                #region تنظیمات باقیمانده حساب
                // A new invoice starts with the remainder label hidden and no settlement deadline.
                // The edit branch sets the deadline only when one was saved.
                labelReamainMoney.Visible = false;
                dtSettlementDeadline.Text = "";
                #endregion

                #region رویداد ها
                // Each header bar item is wired to its numbered handler by position; for example,
                // barButtonPersonFile goes to BarButtonItem32_ItemClick and barButtonGoodFile to
                // BarButtonItem33_ItemClick.
                userControlHeaderFactor1.barButtonAddNewFactor.ItemClick += BarButtonItem21_ItemClick;
                userControlHeaderFactor1.barButtonEditFactor.ItemClick += BarButtonItem22_ItemClick;
                userControlHeaderFactor1.barButtonAddGood.ItemClick += BarButtonItem23_ItemClick;
                userControlHeaderFactor1.barButtonEditGood.ItemClick += BarButtonItem24_ItemClick;
                userControlHeaderFactor1.barButtonShowStock.ItemClick += BarButtonItem25_ItemClick;
                userControlHeaderFactor1.barButtonAddPerson.ItemClick += BarButtonItem26_ItemClick;
                userControlHeaderFactor1.barButtonEditPerson.ItemClick += BarButtonItem27_ItemClick;
                userControlHeaderFactor1.barButtonShortcutKeysHelp.ItemClick += BarButtonItem28_ItemClick;
                userControlHeaderFactor1.barButtonShowLastPrices.ItemClick += BarButtonItem29_ItemClick;
                userControlHeaderFactor1.barButtonPersonFile.ItemClick += BarButtonItem32_ItemClick;
                userControlHeaderFactor1.barButtonGoodFile.ItemClick += BarButtonItem33_ItemClick;


                // Every amount box starts at "0". The discount and tax percent boxes may then be
                // overwritten from the application defaults. When those defaults are null, the
                // boxes become "" rather than "0".
                txtTotalAmount.Text = "0";
                txtDiscountPercent.Text = "0";
                txtDiscountPrice.Text = "0";
                txtTaxPercent.Text = "0";
                txtTaxAmount.Text = "0";
                txtTotalPayableAmount.Text = "0";

                txtInvoiceIncreaseFactor.Text = "0";
                txtInvoiceDecreaseFactor.Text = "0";

                // Shares the same unit of work and is used only by the edit branch to load the
                // saved lines.
                var WhDocDBLL = new WhDocDBLL(unitOfWork);
                // A fresh export-nature document number is generated on every load. The edit
                // branch replaces it with the saved DocNo.
                txtDocNo.Text = unitOfWork.WhDocHRepository.GenerateDocNo((byte)WhDNature.Export).ToString();
                WareHouseId = Convert.ToInt16(lookUpWarehouse.EditValue);
                AppSettings appSettings = unitOfWork.AppSettingsRepository.GetAppSettings();

                if (appSettings != null)
                {
                    // Comparing with == true treats a null setting as false, so the marketer
                    // commission controls stay hidden unless the setting is explicitly true.
                    if (appSettings.IsMarketerInSaleInvoice == true)
                    {
                        btnMarketerCommissions.Visible = true;
                        txtMarketerCommissions.Visible = true;
                        txtMarketerCommissions.Text = "0";
                        label1.Visible = true;
                    }

                    // The number is read-only when the system is preferred to assign document
                    // numbers. A null setting leaves it editable.
                    txtDocNo.ReadOnly = appSettings.PreferDocNoBySystem ?? false;
                    txtDiscountPercent.Text = appSettings.DefaultDiscountPercent?.ToString() ?? "";
                    txtTaxPercent.Text = appSettings.DefaultTaxPercent?.ToString() ?? "";

                    // Fills the default customer for sales invoices. If that person is not found,
                    // the name and code become empty and PersonID becomes 0.
                    if (AppUserSettings?.DefaultPerson_ID_FactorForosh != null)
                    {
                        var PersonRepo = unitOfWork.PersonRepository.GetById(Convert.ToInt32(AppUserSettings.DefaultPerson_ID_FactorForosh));
                        labelPersonName.Text = PersonRepo?.RowName ?? "";
                        txtPersonCode.Text = PersonRepo?.RowCode ?? "";
                        PersonID = PersonRepo?.RowID ?? 0;
                    }
                }
                #endregion

                timeEdit1.Time = DateTime.Now;

                // A nonzero ID means an existing invoice is opened for editing or viewing.
                if (ID != 0)
                {
                    var WhDocHRepo = unitOfWork.WhDocHRepository.GetById(ID);

                    // The saved lines are bound straight to the grid, and the last row is focused.
                    // PayableAmount runs here and again at the end of this branch, after
                    // DiscountAmount and TaxAmount are set from the header.
                    goodForGrids = WhDocDBLL.GetWhDocDForEdit(ID);
                    gridControlGoods.DataSource = goodForGrids;
                    dgvGoods.MoveLast();
                    PayableAmount();

                    // Money values use "N0", a whole number with group separators in the current
                    // culture; for example, 1250000 shows as 1,250,000.
                    txtDocNo.Text = WhDocHRepo.DocNo.ToString();
                    txtReference.Text = WhDocHRepo.ReferenceValue ?? "";
                    txtDiscountPrice.Text = WhDocHRepo.DiscountPrice?.ToString("N0") ?? "0";
                    txtDiscountPercent.Text = WhDocHRepo.DiscountPercent?.ToString() ?? "0";
                    txtTaxPercent.Text = WhDocHRepo.TaxPercent?.ToString() ?? "0";
                    txtTaxAmount.Text = WhDocHRepo.TaxPrice?.ToString("N0") ?? "0";
                    // These boxes are first filled from the header totals. They are then replaced
                    // below by sums of the increase and decrease lists loaded for this document.
                    txtInvoiceIncreaseFactor.Text = WhDocHRepo.TotalIncreasePrice?.ToString("N0") ?? "0";
                    txtInvoiceDecreaseFactor.Text = WhDocHRepo.TotalDecreasePrice?.ToString("N0") ?? "0";
                    labelPersonName.Text = WhDocHRepo.Person.RowName;
                    txtPersonCode.Text = WhDocHRepo.Person.RowCode;
                    InvoiceIncreasePrice = WhDocHRepo.TotalIncreasePrice ?? 0;
                    InvoiceDecreasePrice = WhDocHRepo.TotalDecreasePrice ?? 0;
                    txtTotalAmount.Text = WhDocHRepo.TotalPrice?.ToString("N0") ?? "0";
                    txtTotalPayableAmount.Text = WhDocHRepo.PayablePrice?.ToString("N0") ?? "0";
                    txtDescription.Text = WhDocHRepo.RowDesc;
                    // Uses .Value, so a saved invoice is expected to carry a person.
                    PersonID = WhDocHRepo.Person_ID.Value;

                    dtInsertFactor.Value = WhDocHRepo.MDate.Value;
                    timeEdit1.EditValue = WhDocHRepo.Times;

                    if (WhDocHRepo.MDateSettlementDeadline != null)
                        dtSettlementDeadline.Value = WhDocHRepo.MDateSettlementDeadline.Value;

                    // The saved warehouse replaces the user's default warehouse chosen above.
                    WareHouseId = WhDocHRepo.Warehouse_ID;
                    lookUpWarehouse.EditValue = WareHouseId;

                    cbIsSettled.Checked = WhDocHRepo.IsSettled ?? false;
                    chOfficialBill.Checked = WhDocHRepo.OfficialBill ?? false;

                    LblHeader.Text = "ویرایش فاکتور فروش";
                    // Saving as a new invoice is not offered while an existing one is open.
                    btnSaveAndNew.Enabled = false;

                    if (ViewMode)
                    {
                        // Moves the print controls right in 114-pixel steps. The view-mode block
                        // below places them again relative to btnExit, so that block decides their
                        // final position.
                        btnSaveAndPrint.Location = new Point(btnSaveAndExit.Location.X + 114, btnExit.Location.Y);
                        lookUpPrintSize.Location = new Point(btnSaveAndPrint.Location.X + 114, btnExit.Location.Y);
                        labelModelDigitalScale.Location = new Point(lookUpPrintSize.Location.X + 114, btnExit.Location.Y + 4);
                    }

                    // Invoice Increase List
                    var WhDocHInvoiceIncreaseBLL = new WhDocHInvoiceIncreaseBLL(unitOfWork);
                    whDocHInvoiceIncreaseForGrids = WhDocHInvoiceIncreaseBLL.LoadWhDocHInvoiceIncreasesForEdit(ID);

                    // Invoice Decrease List
                    var WhDocHInvoiceDecreaseBLL = new WhDocHInvoiceDecreaseBLL(unitOfWork);
                    whDocHInvoiceDecreaseForGrids = WhDocHInvoiceDecreaseBLL.LoadWhDocHInvoiceDecreasesForEdit(ID);

                    // MarketerPercent List
                    var WhDocHMarketerPercentBLL = new WhDocHMarketerPercentBLL(unitOfWork);
                    whDocHMarketerPercentForGrids = WhDocHMarketerPercentBLL.GetWhDocHMarketerPercentForEdit(ID);

                    // The commission box shows the sum of PercentPrice over the loaded marketer
                    // rows.
                    txtMarketerCommissions.Text = whDocHMarketerPercentForGrids.Sum(x => x.PercentPrice).ToString("N0");

                    // Sum over nullable values skips nulls; for example, 5000, null and 2000 give
                    // 7000.
                    InvoiceIncreasePrice = whDocHInvoiceIncreaseForGrids.Sum(x => x.IncreasePrice) ?? 0;
                    txtInvoiceIncreaseFactor.Text = InvoiceIncreasePrice.ToString("N0");

                    InvoiceDecreasePrice = whDocHInvoiceDecreaseForGrids.Sum(x => x.DecreasePrice) ?? 0;
                    txtInvoiceDecreaseFactor.Text = InvoiceDecreasePrice.ToString("N0");

                    // The saved discount and tax amounts must be set before PayableAmount runs, so
                    // that the totals use them.
                    DiscountAmount = WhDocHRepo.DiscountPrice ?? 0;
                    TaxAmount = WhDocHRepo.TaxPrice ?? 0;
                    PayableAmount();
                }

                // Runs after whichever branch loaded the data and turns the form into a read-only
                // viewer.
                if (ViewMode)
                {
                    btnSaveAndExit.Visible = false;
                    btnSaveAndNew.Visible = false;
                    btnAddPerson.Enabled = false;
                    btnClearPerson.Enabled = false;
                    btnInvoiceIncreaseFactor.Enabled = false;
                    btnInvoiceDecreaseFactor.Enabled = false;

                    btnSaveAndPrint.Location = new Point(btnExit.Location.X + 114, btnExit.Location.Y);
                    lookUpPrintSize.Location = new Point(btnSaveAndPrint.Location.X + 114, btnExit.Location.Y);
                    labelModelDigitalScale.Location = new Point(lookUpPrintSize.Location.X + 114, btnExit.Location.Y + 4);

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
                    // The goods grid itself can't be edited, and the barcode box and search popup
                    // above are locked, so no lines can be added or changed.
                    dgvGoods.OptionsBehavior.Editable = false;

                    dtInsertFactor.Enabled = false;
                    timeEdit1.Enabled = false;
                    dtSettlementDeadline.Enabled = false;
                    cbShowRemainder.ReadOnly = true;
                    cbIsSettled.ReadOnly = true;
                    chOfficialBill.ReadOnly = true;

                    // Hides the row toolbar and a panel, and shrinks panel3 to 152 pixels to fill
                    // the freed space.
                    userControlFactor1.Visible = false;
                    panelControl13.Visible = false;
                    // Shrinks panel3 to a fixed 152-pixel height.
                    panel3.Height = 152;
                    LblHeader.Text = "مشاهده فاکتور فروش";
                    btnSaveAndPrint.Text = "چاپ F7";
                }

                // A nonzero ProformaHID turns a pro-forma into a sales invoice. Its person and
                // money fields are read with .Value, so the pro-forma is expected to have them
                // set.
                if (ProformaHID != 0)
                {
                    var ProformaHRepo = unitOfWork.ProformaHRepository.GetById(ProformaHID);
                    PersonID = ProformaHRepo.Person_ID.Value;
                    labelPersonName.Text = ProformaHRepo.Person.RowName;
                    txtPersonCode.Text = ProformaHRepo.Person.RowCode;

                    txtDiscountPrice.Text = ProformaHRepo.DiscountPrice.Value.ToString("N0");
                    txtDiscountPercent.Text = ProformaHRepo.DiscountPercent.ToString();
                    txtTaxPercent.Text = ProformaHRepo.TaxPercent.ToString();
                    txtTaxAmount.Text = ProformaHRepo.TaxPrice.Value.ToString("N0");
                    txtTotalAmount.Text = ProformaHRepo.TotalPrice.Value.ToString("N0");
                    txtInvoiceIncreaseFactor.Text = ProformaHRepo.TotalIncreasePrice.Value.ToString("N0");
                    txtInvoiceDecreaseFactor.Text = ProformaHRepo.TotalDecreasePrice.Value.ToString("N0");
                    txtTotalPayableAmount.Text = ProformaHRepo.PayablePrice.Value.ToString("N0");
                    txtDescription.Text = ProformaHRepo.RowDesc;

                    var ProformaDBLL = new ProformaDBLL(unitOfWork);
                    // The current goodForGrids is passed in along with the pro-forma ID, and the
                    // converted list replaces it.
                    goodForGrids = ProformaDBLL.ConvertPreFactorToFactor(ProformaHID, true, goodForGrids);
                    // ToList binds a new list object. Later changes to goodForGrids reach the grid
                    // only after it is bound again.
                    gridControlGoods.DataSource = goodForGrids.ToList();
                    // As for a saved invoice, the totals are worked out again from the lines now
                    // loaded, with the pro-forma's discount and tax.
                    DiscountAmount = ProformaHRepo.DiscountPrice ?? 0;
                    TaxAmount = ProformaHRepo.TaxPrice ?? 0;
                    PayableAmount();

                    var WhDocHInvoiceIncreaseBLL = new WhDocHInvoiceIncreaseBLL(unitOfWork);
                    // The increase and decrease rows are converted from the pro-forma, while their
                    // text boxes above show the pro-forma header totals.
                    whDocHInvoiceIncreaseForGrids = WhDocHInvoiceIncreaseBLL.ConvertToWhDocHInvoiceIncrease(ProformaHID);

                    var WhDocHInvoiceDecreaseBLL = new WhDocHInvoiceDecreaseBLL(unitOfWork);
                    whDocHInvoiceDecreaseForGrids = WhDocHInvoiceDecreaseBLL.ConvertToWhDocHInvoiceDecrease(ProformaHID);
                }

                // A nonzero whDocHTempID restores an invoice that was stored temporarily. Its
                // lines are bound through DgvGoodsBindGrid rather than by setting DataSource
                // directly.
                if (whDocHTempID != 0)
                {
                    goodForGrids = unitOfWork.WhDocHTempRepository.RestoreFactors(whDocHTempID);
                    DgvGoodsBindGrid();

                    var WhDocHTempRepo = unitOfWork.WhDocHTempRepository.GetById(whDocHTempID);
                    // Uses .Value, so the stored invoice is expected to carry a person. The name
                    // and code fall back to empty if that person is not found.
                    var PersonRepo = unitOfWork.PersonRepository.GetById(WhDocHTempRepo.Person_ID.Value);
                    txtPersonCode.Text = PersonRepo?.RowCode ?? "";
                    labelPersonName.Text = PersonRepo?.RowName ?? "";
                    txtDiscountPrice.Text = WhDocHTempRepo.DiscountPrice.Value.ToString("N0");
                    txtDiscountPercent.Text = WhDocHTempRepo.DiscountPercent.ToString();
                    txtTaxPercent.Text = WhDocHTempRepo.TaxPercent.ToString();
                    txtTaxAmount.Text = WhDocHTempRepo.TaxPrice.Value.ToString("N0");
                    txtTotalPayableAmount.Text = WhDocHTempRepo.PayablePrice.Value.ToString("N0");
                    txtDescription.Text = WhDocHTempRepo.RowDesc;

                    // Only the lookup's selection is changed here. WareHouseId keeps the value
                    // chosen earlier in this method.
                    lookUpWarehouse.EditValue = WhDocHTempRepo.Warehouse_ID;
                }

                // The row toolbar handlers are attached even in view mode, where the toolbar is
                // hidden.
                userControlFactor1.barButtonMoveUp.ItemClick += BarButtonMoveUp_ItemClick;
                userControlFactor1.barButtonMoveDown.ItemClick += BarButtonMoveDown_ItemClick;
                userControlFactor1.barButtonRemove.ItemClick += BarButtonRemove_ItemClick;
                userControlFactor1.barButtonSelectAll.ItemClick += BarButtonSelectAll_ItemClick;

                // The IsBusy check matters because RunWorkerAsync throws InvalidOperationException
                // if the worker is already running.
                if (!BackgroundWorker2.IsBusy)
                    BackgroundWorker2.RunWorkerAsync();
            }

            // Runs after the unit of work has been disposed.
            GoodSearchBindGrid();
        }
        #endregion
    }
}
