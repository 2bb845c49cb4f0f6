/*
 * Sets up a return-invoice form when it opens and handles its goods-grid and helper toolbars. Load
 * first hides or disables actions according to the user's role IDs, then fills lookups and
 * defaults from a UnitOfWork. It then branches on three independent conditions: a non-zero ID
 * (edit an existing document), the form Name "FrmSeeingReturneSellyFactor" (read-only view) and a
 * non-zero whDocHTempID (restore a draft). The goods list goodForGrids is shared state: grid
 * actions replace it through ChangeGoodGridItems, rebind the grid and recompute totals with
 * GridCalculating and PayableAmount. A 20-second timer starts BackgroundWorker1 only for new
 * documents, and BackgroundWorker2 runs once at load.
 */
using DBAL;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Models;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Stimulsoft.Report;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Timers;
using System.Windows.Forms;

namespace Melrefen
{
    public partial class FrmReturneSellyFactor : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Runs the steps in a fixed order: role checks, timer start, then database-driven setup.
        /// The edit, view and draft branches run after the defaults, so their values overwrite
        /// them.
        /// </summary>
        private void FrmReturneSellyFactor_Load(object sender, EventArgs e)
        {
            #region دسترسی ها
            // Role IDs are collected once. Each ID below gates exactly one control, and a missing
            // ID hides or disables that control for the whole session.
            var accessClasses = Variable.AccessClasses.Select(x => x.RoleID).ToList();

            if (!accessClasses.Contains(5017))
                userControlHeaderFactor1.barButtonAddNewFactor.Visibility = BarItemVisibility.Never;
            if (!accessClasses.Contains(6017))
                userControlHeaderFactor1.barButtonEditFactor.Visibility = BarItemVisibility.Never;

            if (!accessClasses.Contains(5003))
                userControlHeaderFactor1.barButtonAddGood.Visibility = BarItemVisibility.Never;
            if (!accessClasses.Contains(6003))
                userControlHeaderFactor1.barButtonEditGood.Visibility = BarItemVisibility.Never;

            if (!accessClasses.Contains(5001))
                userControlHeaderFactor1.barButtonAddPerson.Visibility = BarItemVisibility.Never;
            if (!accessClasses.Contains(6001))
                userControlHeaderFactor1.barButtonEditPerson.Visibility = BarItemVisibility.Never;

            if (!accessClasses.Contains(3044))
                userControlHeaderFactor1.barButtonPersonFile.Visibility = BarItemVisibility.Never;
            if (!accessClasses.Contains(3045))
                userControlHeaderFactor1.barButtonGoodFile.Visibility = BarItemVisibility.Never;

            // These two buttons are disabled rather than hidden. View mode disables them again
            // later whatever the user's roles are.
            if (!accessClasses.Contains(5040))
                btnInvoiceIncreaseFactor.Enabled = false;
            if (!accessClasses.Contains(5041))
                btnInvoiceDecreaseFactor.Enabled = false;

            // Falls back to the current date only when the date editor has no value yet.
            if (dtInsertFactor.Value == null)
                dtInsertFactor.Value = DateTime.Now;

            #endregion

            // The timer is a local variable. Only the FormClosed lambda below keeps a reference
            // that can stop it. System.Timers.Timer raises Elapsed on a thread-pool thread, not on
            // the UI thread.
            System.Timers.Timer timer = new System.Timers.Timer();
            // 20000 ms, so Timer_Elapsed fires every 20 seconds.
            timer.Interval = 20000;
            timer.Elapsed += Timer_Elapsed;
            timer.Start();
            // Without this, the timer would keep firing after the form closes.
            FormClosed += (s, args) => { timer.Stop(); timer.Dispose(); };

            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                //نمایش فعال بودن انبارهای دسترسی داشته
                var whList = new List<Warehouse>();

                // Reports for section 4 and the current branch become the choices in the
                // print-size lookup.
                var fixReports = unitOfWork.FixReportsRepository.GetReportsBySectionId(4, Variable.BranchID);

                AppSettings = unitOfWork.AppSettingsRepository.GetAppSettings();

                var _User = unitOfWork.AppUserSettingsRepository.GetAppUserSettingsByUserID(UserId);

                // Defaults to 0 when the user has no settings row.
                paymentpage = _User?.PaymentPage ?? 0;

                lookUpPrintSize.Properties.DataSource = fixReports;
                lookUpPrintSize.Properties.DisplayMember = "RowName";
                lookUpPrintSize.Properties.ValueMember = "RowID";
                // Re-reads the user settings and follows the chain null-safely down to a report
                // description. A missing link gives "". If no report in section 4 matches that
                // description, the lookup falls back to RowID 20.
                var _FixReport = unitOfWork.AppUserSettingsRepository.GetAppUserSettingsByUserID(UserId)?.Fix_Reports?.RowDesc ?? "";
                lookUpPrintSize.EditValue = unitOfWork.FixReportsRepository.GetFixReportByRowDesc(4, _FixReport, Variable.BranchID)?.RowID ?? 20;

                // Only active warehouses are offered in the warehouse lookup.
                whList.AddRange(unitOfWork.WarehouseRepository.Get(x => x.IsActive == true));

                lookUpWarehouse.Properties.DataSource = whList;
                lookUpWarehouse.Properties.DisplayMember = "RowName";
                lookUpWarehouse.Properties.ValueMember = "RowID";

                // With no default warehouse, the first list item is selected. WareHouseId is then
                // read back from the lookup's EditValue and converted to Int16. With a default,
                // that warehouse is selected and read back the same way.
                if (_User.Warehouse_ID == null)
                {
                    lookUpWarehouse.ItemIndex = 0;
                    WareHouseId = Convert.ToInt16(lookUpWarehouse.EditValue);
                }
                else
                {
                    lookUpWarehouse.EditValue = _User.Warehouse_ID;
                    WareHouseId = Convert.ToInt16(lookUpWarehouse.EditValue);
                }

                // A DefaultSearchType of 2 selects combo index 1. Any other value, including null,
                // selects index 0.
                comboBoxSearchType.SelectedIndex = _User.DefaultSearchType == 2 ? 1 : 0;

                // Mode 2 puts the initial focus on the search popup. Every other mode puts it on
                // the barcode box.
                if (_User.AddGoodsToInvoicesMode == 2)
                {
                    popupContainerSearch.Select();
                }
                else
                {
                    txtGoodBarcode.Select();
                }

                //پنهان کردن مبلغ باقی مانده
                labelReamainMoney.Visible = false;


                //ریست کردن دتاپیکر مهلت تسویه
                dtSettlementDeadline.Text = "";

                #region دکمه های فرم

                // Header toolbar handlers are attached on each Load. They are attached even for
                // buttons hidden by the role checks above.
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

                #endregion

                #region مقدار دهی اولیه

                // Totals start at "0". The edit and draft branches overwrite some of these values.
                txtTotalAmount.Text = "0";
                txtDiscountPercent.Text = "0";
                txtDiscountPrice.Text = "0";
                txtTaxPercent.Text = "0";
                txtTaxAmount.Text = "0";
                txtTotalPayableAmount.Text = "0";
                txtInvoiceIncreaseFactor.Text = "0";
                txtInvoiceDecreaseFactor.Text = "0";

                #endregion

                //تخصیص شماره برگه
                BLL.WhDocDBLL whDocDBLL = new BLL.WhDocDBLL(unitOfWork);
                txtDocNo.Text = unitOfWork.WhDocHRepository.GenerateDocNo(2).ToString();

                // Captures the warehouse currently selected in the lookup as an Int16.
                WareHouseId = Convert.ToInt16(lookUpWarehouse.EditValue);
                timeEdit1.Time = DateTime.Now;

                // A non-zero ID means an existing header is loaded for editing.
                if (ID != 0) /// حالت ویرایش فاکتور     
                {
                    //عنوان فرم
                    lblHeader.Text = "ویرایش فاکتور برگشت از فروش";

                    var whDocH = unitOfWork.WhDocHRepository.GetById(ID);

                    txtDocNo.Text = whDocH.DocNo.ToString();
                    txtReference.Text = whDocH.ReferenceValue;
                    // TotalPrice and PayablePrice are read with .Value, so both must be non-null.
                    // The optional amounts fall back to "0". N0 adds group separators and drops
                    // decimals, so 1234567 shows as "1,234,567" under an invariant-style culture.
                    txtTotalAmount.Text = whDocH.TotalPrice.Value.ToString("N0");
                    txtTotalPayableAmount.Text = whDocH.PayablePrice.Value.ToString("N0");
                    txtDiscountPrice.Text = whDocH.DiscountPrice?.ToString("N0") ?? "0";
                    txtDiscountPercent.Text = whDocH.DiscountPercent?.ToString() ?? "0";
                    txtTaxPercent.Text = whDocH.TaxPercent?.ToString() ?? "0";
                    txtTaxAmount.Text = whDocH.TaxPrice?.ToString("N0") ?? "0";
                    // Person is dereferenced directly, so the header is expected to have a linked
                    // person.
                    labelPersonName.Text = whDocH.Person.RowName;
                    txtPersonCode.Text = whDocH.Person.RowCode;
                    txtDescription.Text = whDocH.RowDesc;
                    PersonID = whDocH.Person_ID.Value;
                    dtInsertFactor.Value = whDocH.MDate.Value;
                    timeEdit1.EditValue = whDocH.Times;
                    // The settlement-deadline picker stays empty unless the header has a deadline.
                    if (whDocH.MDateSettlementDeadline.HasValue)
                        dtSettlementDeadline.Value = whDocH.MDateSettlementDeadline.Value;
                    lookUpWarehouse.EditValue = whDocH.Warehouse_ID;
                    cbIsSettled.Checked = whDocH.IsSettled ?? false;

                    // Loads the stored lines, binds them, focuses the last row, then recalculates
                    // the grid before the payable amount.
                    goodForGrids = whDocDBLL.GetWhDocDForEdit(ID);
                    gridControlGoods.DataSource = goodForGrids;
                    dgvGoods.MoveLast();
                    GridCalculating();
                    PayableAmount();

                    // Save-and-new is not offered when editing.
                    btnSaveAndNew.Enabled = false;

                    // Only in plain edit mode, the print button, print-size lookup and label shift
                    // into 114-pixel steps right of save-and-exit, taking the place of the
                    // disabled save-and-new button. Example: with save-and-exit at X=300, they
                    // land at 414, 528 and 642, and the label sits 4 px lower.
                    if (Name != "FrmSeeingReturneSellyFactor")
                    {
                        btnSaveAndPrint.Location = new Point(btnSaveAndExit.Location.X + 114, btnExit.Location.Y);
                        lookUpPrintSize.Location = new Point(btnSaveAndPrint.Location.X + 114, btnExit.Location.Y);
                        labelModelDigitalScale.Location = new Point(lookUpPrintSize.Location.X + 114, btnExit.Location.Y + 4);
                    }

                    //فاکتور افزایش

                    var whDocHInvoiceIncreaseBLL = new BLL.WhDocHInvoiceIncreaseBLL(unitOfWork);

                    // Loads the increase and decrease rows linked to this header into the lists
                    // whose sums feed the totals below.
                    whDocHInvoiceIncreaseForGrids = whDocHInvoiceIncreaseBLL.LoadWhDocHInvoiceIncreasesForEdit(ID);


                    //فاکتور کاهش

                    var whDocHInvoiceDecreaseBLL = new BLL.WhDocHInvoiceDecreaseBLL(unitOfWork);

                    whDocHInvoiceDecreaseForGrids = whDocHInvoiceDecreaseBLL.LoadWhDocHInvoiceDecreasesForEdit(ID);


                    // The sums of the linked rows become the invoice increase and decrease amounts
                    // shown in the text boxes.
                    InvoiceIncreasePrice = whDocHInvoiceIncreaseForGrids.Sum(x => x.IncreasePrice) ?? 0;
                    txtInvoiceIncreaseFactor.Text = InvoiceIncreasePrice.ToString("N0");

                    InvoiceDecreasePrice = whDocHInvoiceDecreaseForGrids.Sum(x => x.DecreasePrice) ?? 0;
                    txtInvoiceDecreaseFactor.Text = InvoiceDecreasePrice.ToString("N0");

                    DiscountAmount = whDocH.DiscountPrice ?? 0;
                    TaxAmount = whDocH.TaxPrice ?? 0;
                    PayableAmount();
                }

                // View mode is chosen by the form's Name, not by ID. It can run on top of the edit
                // branch and then locks every input.
                if (Name == "FrmSeeingReturneSellyFactor")
                {
                    btnSaveAndExit.Visible = false;
                    btnSaveAndNew.Visible = false;

                    btnAddPerson.Enabled = false;
                    btnClearPerson.Enabled = false;

                    btnInvoiceIncreaseFactor.Enabled = false;
                    btnInvoiceDecreaseFactor.Enabled = false;

                    // Uses btnExit as the anchor because the save buttons are hidden here. The
                    // layout uses the same 114-pixel spacing as in edit mode.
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

                    dgvGoods.OptionsBehavior.Editable = false;

                    dtInsertFactor.Enabled = false;
                    timeEdit1.Enabled = false;
                    dtSettlementDeadline.Enabled = false;
                    cbShowRemainder.ReadOnly = true;
                    cbIsSettled.ReadOnly = true;

                    userControlFactor1.Visible = false;

                    panelControl13.Visible = false;
                    // Hiding panelControl13 leaves space, so panel3 is set to a fixed height of
                    // 152.
                    panel3.Height = 152;

                    lblHeader.Text = "مشاهده فاکتور برگشت از فروش";
                    btnSaveAndPrint.Text = "چاپ F7";
                }

                // A non-zero whDocHTempID restores a draft. The saved goods are rebound and
                // recalculated before the header fields are filled.
                if (whDocHTempID != 0)
                {
                    goodForGrids = unitOfWork.WhDocHTempRepository.RestoreFactors(whDocHTempID);
                    DgvGoodsBindGrid();
                    GridCalculating();

                    var whDocHTemp = unitOfWork.WhDocHTempRepository.GetById(whDocHTempID);

                    // Person_ID is read with .Value, so the draft must have a person. A missing
                    // person row only blanks the code and name.
                    var person = unitOfWork.PersonRepository.GetById(whDocHTemp.Person_ID.Value);
                    txtPersonCode.Text = person?.RowCode ?? "";
                    labelPersonName.Text = person?.RowName ?? "";
                    // DiscountPrice, TaxPrice and PayablePrice are also read with .Value, so a
                    // draft must store all three.
                    txtDiscountPrice.Text = whDocHTemp.DiscountPrice.Value.ToString("N0");
                    txtDiscountPercent.Text = whDocHTemp.DiscountPercent.ToString();
                    txtTaxPercent.Text = whDocHTemp.TaxPercent.ToString();
                    txtTaxAmount.Text = whDocHTemp.TaxPrice.Value.ToString("N0");
                    txtTotalPayableAmount.Text = whDocHTemp.PayablePrice.Value.ToString("N0");
                    txtDescription.Text = whDocHTemp.RowDesc;
                    lookUpWarehouse.EditValue = whDocHTemp.Warehouse_ID;
                }

                #region دکمه های فرم

                // The grid-row toolbar (move, remove, select all) edits goodForGrids through the
                // handlers below.
                userControlFactor1.barButtonMoveUp.ItemClick += BarButtonMoveUp_ItemClick;
                userControlFactor1.barButtonMoveDown.ItemClick += BarButtonMoveDown_ItemClick;
                userControlFactor1.barButtonRemove.ItemClick += BarButtonRemove_ItemClick;
                userControlFactor1.barButtonSelectAll.ItemClick += BarButtonSelectAll_ItemClick;

                #endregion

                // Both DoWork handlers are attached here. BackgroundWorker2 starts at once, while
                // BackgroundWorker1 is only started from Timer_Elapsed.
                BackgroundWorker1.DoWork += new DoWorkEventHandler(BackgroundWorker1_DoWork);
                BackgroundWorker2.DoWork += new DoWorkEventHandler(BackgroundWorker2_DoWork);
                BackgroundWorker2.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Runs on a timer thread every 20 seconds and does nothing while editing an existing
        /// document (ID != 0).
        /// </summary>
        private void Timer_Elapsed(object sender, ElapsedEventArgs e)
        {
            if (ID == 0)
            {
                // RunWorkerAsync throws if the worker is still busy, so a tick that arrives during
                // a previous run is skipped.
                if (!BackgroundWorker1.IsBusy)
                    BackgroundWorker1.RunWorkerAsync();
            }
        }

        private void BarButtonMoveUp_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Reads the focused row's "Index" column, which identifies the item within
            // goodForGrids.
            int index = Convert.ToInt32(dgvGoods.GetFocusedRowCellValue("Index"));

            // ChangeGoodGridItems returns a new list that replaces goodForGrids, and the grid is
            // rebound to it.
            goodForGrids = ChangeGoodGridItems.MoveUp(goodForGrids, index);

            DgvGoodsBindGrid();

            // Moves focus by an offset computed from the original Index. For Index 5 this calls
            // MoveBy(3), while the move-down handler uses MoveBy(index).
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

        /// <summary>
        /// Removes every selected row after a yes/no confirmation, and does nothing on "No".
        /// </summary>
        private void RemoveSelectedGoods()
        {
            if (lantanex.Show("آیا از حذف مطمئن هستید؟", "هشدار", MessageBoxButtonYesNo.YesNo, MessageBoxIconYesNo.Question) == DialogResult.Yes)
            {
                // Row handles and Index values come from the grid as bound before the loop. The
                // grid is rebound only after all removals.
                foreach (int rowHandle in dgvGoods.GetSelectedRows())
                {
                    var index = Convert.ToInt32(dgvGoods.GetRowCellValue(rowHandle, "Index"));

                    goodForGrids = ChangeGoodGridItems.RemoveItems(goodForGrids, index);
                }

                //در صورتی که کالایی وجود نداشت افزایش و کاهش فاکتور ریست میشود
                if (goodForGrids.Count == 0)
                {
                    // With no goods left, the increase and decrease lists, their amounts and the
                    // discount fields are reset to zero.
                    whDocHInvoiceIncreaseForGrids.Clear();
                    whDocHInvoiceDecreaseForGrids.Clear();

                    InvoiceIncreasePrice = 0;
                    InvoiceDecreasePrice = 0;

                    DiscountAmount = 0;
                    txtDiscountPrice.Text = "0";
                    txtDiscountPercent.Text = "0";

                    txtTaxPercent.Text = "0";

                    txtInvoiceIncreaseFactor.Text = "0";
                    txtInvoiceDecreaseFactor.Text = "0";
                }

                // Rebinds, focuses the last row, recalculates grid and payable totals, then
                // refreshes stock for the remaining goods.
                DgvGoodsBindGrid();
                dgvGoods.MoveLast();
                GridCalculating();
                PayableAmount();
                GetGoodStock();
            }
        }

        private void BarButtonSelectAll_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            dgvGoods.SelectAll();
        }

        /// <summary>
        /// Opens the goods file for the focused row's ID, and only when the grid has rows.
        /// </summary>
        private void BarButtonItem33_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (dgvGoods.RowCount > 0)
            {
                int goodID = Convert.ToInt32(dgvGoods.GetFocusedRowCellValue("ID"));

                // Opens only one instance, looked up by Name. If it is already open it is just
                // activated, and the newly focused good is not passed to it.
                if (Application.OpenForms["FrmGoodsFile"] == null)
                {
                    FrmGoodsFile frm = new FrmGoodsFile(goodID, "")
                    {
                        Name = "FrmGoodsFile",
                        Text = "پرونده کالا"
                    };
                    frm.Show();
                }
                else
                    Application.OpenForms["FrmGoodsFile"].Activate();
            }
        }

        /// <summary>
        /// Opens the person file only once a person is chosen (PersonID != 0), with the same
        /// single-instance check by Name.
        /// </summary>
        private void BarButtonItem32_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (PersonID != 0)
            {
                if (Application.OpenForms["FrmFilePerson"] == null)
                {
                    FrmFilePerson frm = new FrmFilePerson()
                    {
                        PersonID = PersonID,
                        Name = "FrmFilePerson",
                        Text = "پرونده شخص"
                    };
                    frm.Show();
                }
                else
                    Application.OpenForms["FrmFilePerson"].Activate();
            }
        }

        /// <summary>
        /// Shows the last ten prices of the focused good for the current person. WhDocType2 is 2,
        /// the same type passed to GenerateDocNo in Load.
        /// </summary>
        private void BarButtonItem29_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (dgvGoods.RowCount > 0)
            {
                if (Application.OpenForms["FrmLast10Price"] == null)
                {
                    long goodID = Convert.ToInt64(dgvGoods.GetFocusedRowCellValue("ID"));

                    FrmLast10Price form = new FrmLast10Price()
                    {
                        Name = "FrmLast10Price",
                        Text = "مشاهده ده قیمت اخر کالا",
                        WhDocType2 = 2,
                        GoodID = goodID,
                        PersonID = PersonID
                    };
                    form.Show();
                }
                else
                    Application.OpenForms["FrmLast10Price"].Activate();
            }
        }

        /// <summary>
        /// Opens the shortcut-keys help, keeping a single instance by Name.
        /// </summary>
        private void BarButtonItem28_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (Application.OpenForms["FrmHelpWork"] == null)
            {
                FrmHelpWork frm = new FrmHelpWork()
                {
                    Name = "FrmHelpWork",
                    Text = "راهنمای کلیدهای میانبر"
                };
                frm.Show();

            }
            else
                Application.OpenForms["FrmHelpWork"].Activate();
        }

        /// <summary>
        /// Edits the chosen person in a modal dialog, and does nothing when no person is set.
        /// </summary>
        private void BarButtonItem27_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (PersonID != 0)
            {
                if (Application.OpenForms["FormEditPerson"] == null)
                {
                    FrmAddPerson frm = new FrmAddPerson(null, PersonID)
                    {
                        Name = "FormEditPerson",
                        Text = "ویرایش شخص",
                    };
                    // ShowDialog blocks until the dialog closes, so the re-read below sees any
                    // saved changes.
                    frm.ShowDialog();

                    // Reads through the member UnitOfWork, not the local unit of work from Load. A
                    // missing person blanks the code and name.
                    var person = UnitOfWork.PersonRepository.GetById(PersonID);
                    txtPersonCode.Text = person?.RowCode ?? "";
                    labelPersonName.Text = person?.RowName ?? "";
                }
                else
                    Application.OpenForms["FormEditPerson"].Activate();
            }
        }
    }
}
