/*
 * Prepares the return-from-purchase invoice form when it loads, and handles its toolbar and grid
 * context-menu actions. The Load handler first hides or disables buttons that the user's role IDs
 * do not grant. It then fills the warehouse and print-layout lookups from one UnitOfWork and
 * applies per-user defaults. After that it takes up to three paths in order: loading an existing
 * document when ID is nonzero, locking the form into view mode when its Name is
 * FrmSeeingReturneBuyFactor, and restoring a saved draft when whDocHTempID is nonzero. Shared
 * state such as goodForGrids, PersonID and the invoice increase/decrease lists is filled here and
 * later changed by the grid actions, which rebind the grid and recompute totals.
 */
using BLL;
using DBAL;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using Models;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Timers;
using System.Windows.Forms;

namespace Melrefen
{
    public partial class FrmReturneBuyFactor : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Runs once per form load; later steps read controls set by earlier ones, so the order of
        /// the blocks matters.
        /// </summary>
        private void FrmReturneBuyFactor_Load(object sender, EventArgs e)
        {
            // Collects the role IDs of the current user once, so that each button check below is a
            // simple Contains on this list.
            var roleIds = Variable.AccessClasses.Select(x => x.RoleID).ToList();

            // Each missing role ID hides the matching header toolbar button. The handlers wired
            // further down stay attached, but a hidden button cannot be clicked.
            if (!roleIds.Contains(5016)) userControlHeaderFactor1.barButtonAddNewFactor.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            if (!roleIds.Contains(6016)) userControlHeaderFactor1.barButtonEditFactor.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;

            if (!roleIds.Contains(5003)) userControlHeaderFactor1.barButtonAddGood.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            if (!roleIds.Contains(6003)) userControlHeaderFactor1.barButtonEditGood.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;

            if (!roleIds.Contains(5001)) userControlHeaderFactor1.barButtonAddPerson.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            if (!roleIds.Contains(6001)) userControlHeaderFactor1.barButtonEditPerson.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;

            if (!roleIds.Contains(3044)) userControlHeaderFactor1.barButtonPersonFile.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            if (!roleIds.Contains(3045)) userControlHeaderFactor1.barButtonGoodFile.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;

            // These two buttons are disabled rather than hidden when the role is missing; view
            // mode disables them again regardless of role.
            if (!roleIds.Contains(5040)) btnInvoiceIncreaseFactor.Enabled = false;
            if (!roleIds.Contains(5041)) btnInvoiceDecreaseFactor.Enabled = false;

            dtInsertFactor.Value = DateTime.Now;
            // System.Timers.Timer raises Elapsed on a thread-pool thread every 20000 ms, that is
            // every 20 seconds, not on the UI thread.
            System.Timers.Timer aTimer = new System.Timers.Timer
            {
                Interval = 20000
            };
            aTimer.Elapsed += Timer_Elapsed;
            aTimer.Start();
            // Stops and disposes the local timer with the form, since no field keeps a reference
            // to it and it would otherwise keep firing after close.
            FormClosed += (s, args) => { aTimer.Stop(); aTimer.Dispose(); };
            // A single UnitOfWork serves every load query below and is disposed when Load ends;
            // later event handlers use UnitOfWork instead.
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                List<Warehouse> warehouses = new List<Warehouse>();
                // Only active warehouses are offered, so a stored warehouse ID that is inactive
                // has no matching row in the lookup.
                warehouses.AddRange(unitOfWork.WarehouseRepository.Get(x => x.IsActive));

                lookUpWarehouse.Properties.DataSource = warehouses;
                lookUpWarehouse.Properties.DisplayMember = "RowName";
                lookUpWarehouse.Properties.ValueMember = "RowID";

                // The same section ID 3 and branch are passed to GetFixReportByRowDesc below, so
                // the preselected layout is looked up within this same report set.
                var reports = unitOfWork.FixReportsRepository.GetReportsBySectionId(3, Variable.BranchID);

                AppSettings = unitOfWork.AppSettingsRepository.GetAppSettings();

                var userSetting = unitOfWork.AppUserSettingsRepository.GetAppUserSettingsByUserID(Variable.UserId);
                // With no stored user settings, or no stored payment page, paymentpage falls back
                // to 0.
                paymentpage = userSetting?.PaymentPage ?? 0;


                lookUpPrintSize.Properties.DataSource = reports;
                lookUpPrintSize.Properties.DisplayMember = "RowName";
                lookUpPrintSize.Properties.ValueMember = "RowID";

                // Reads the user settings a second time to get the RowDesc of the user's chosen
                // report; a missing setting or report gives an empty string.
                var userReportName = unitOfWork.AppUserSettingsRepository.GetAppUserSettingsByUserID(Variable.UserId)?.Fix_Reports?.RowDesc ?? "";

                // Matches the RowDesc within section 3 and the current branch; when nothing
                // matches, the lookup falls back to RowID 15.
                lookUpPrintSize.EditValue = (unitOfWork.FixReportsRepository.GetFixReportByRowDesc(3, userReportName, Variable.BranchID))?.RowID ?? 15;

                // انبار کاربر

                if (userSetting == null || userSetting.Warehouse_ID == null)
                {
                    // With no user warehouse, the first active warehouse is selected. If the list
                    // is empty, EditValue stays null and Convert.ToInt16(null) yields 0.
                    lookUpWarehouse.ItemIndex = 0;
                    WareHouseId = Convert.ToInt16(lookUpWarehouse.EditValue);
                }
                else
                {
                    // The user's stored warehouse is selected, and WareHouseId is read back from
                    // the lookup rather than copied from the setting.
                    lookUpWarehouse.EditValue = userSetting.Warehouse_ID;
                    WareHouseId = Convert.ToInt16(lookUpWarehouse.EditValue);
                }

                // A DefaultSearchType of 2 picks the second search mode.
                comboBoxSearchType.SelectedIndex = userSetting?.DefaultSearchType != null && userSetting.DefaultSearchType.Value == 2 ? 1 : 0;

                // A mode value of 2 puts the initial focus on the popup search; every other value,
                // including a missing setting, focuses the barcode box.
                if (userSetting?.AddGoodsToInvoicesMode != null && userSetting.AddGoodsToInvoicesMode.Value == 2)
                {
                    popupContainerSearch.Select();
                }
                else
                {
                    txtGoodBarcode.Select();
                }

                labelReamainMoney.Visible = false;

                dtSettlementDeadline.Text = "";


                // Toolbar click handlers are attached here, after the visibility checks above, and
                // they are attached in the same way on every load path.
                userControlHeaderFactor1.barButtonAddNewFactor.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItem21_ItemClick);
                userControlHeaderFactor1.barButtonEditFactor.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItem22_ItemClick);
                userControlHeaderFactor1.barButtonAddGood.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItem23_ItemClick);
                userControlHeaderFactor1.barButtonEditGood.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItem24_ItemClick);
                userControlHeaderFactor1.barButtonShowStock.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItem25_ItemClick);
                userControlHeaderFactor1.barButtonAddPerson.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItem26_ItemClick);
                userControlHeaderFactor1.barButtonEditPerson.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItem27_ItemClick);

                userControlHeaderFactor1.barButtonShortcutKeysHelp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItem28_ItemClick);
                userControlHeaderFactor1.barButtonShowLastPrices.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItem29_ItemClick);

                userControlHeaderFactor1.barButtonPersonFile.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItem32_ItemClick);
                userControlHeaderFactor1.barButtonGoodFile.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItem33_ItemClick);

                // Zero defaults suit a new document; the edit and draft branches below overwrite
                // them with stored values.
                txtTotalAmount.Text = "0";
                txtDiscountPercent.Text = "0";
                txtDiscountPrice.Text = "0";
                txtTaxPercent.Text = "0";
                txtTaxAmount.Text = "0";
                txtTotalPayableAmount.Text = "0";

                txtInvoiceIncreaseFactor.Text = "0";
                txtInvoiceDecreaseFactor.Text = "0";

                BLL.WhDocDBLL whDocBLL = new BLL.WhDocDBLL(unitOfWork);
                // A fresh document number is generated even when editing; the edit branch then
                // replaces it with the stored DocNo.
                txtDocNo.Text = unitOfWork.WhDocHRepository.GenerateDocNo((byte)EnumWhDocType.ReturneBuyFactor).ToString();
                WareHouseId = Convert.ToInt16(lookUpWarehouse.EditValue);
                timeEdit1.Time = DateTime.Now;

                // A nonzero ID means an existing WhDocH is being edited, and its header, goods and
                // invoice adjustments are loaded.
                if (ID != 0)
                {
                    WhDocH whDocH = unitOfWork.WhDocHRepository.GetById(ID);

                    txtDocNo.Text = whDocH.DocNo.ToString();
                    txtReference.Text = whDocH.ReferenceValue;
                    // Calling Value on these nullable prices throws InvalidOperationException if
                    // the stored price is null; the percentages are converted to text directly.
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
                    dtInsertFactor.Value = (DateTime)whDocH.MDate;
                    timeEdit1.EditValue = whDocH.Times;
                    if (whDocH.MDateSettlementDeadline != null) dtSettlementDeadline.Value = (DateTime)whDocH.MDateSettlementDeadline;
                    lookUpWarehouse.EditValue = whDocH.Warehouse_ID;
                    cbIsSettled.Checked = whDocH.IsSettled ?? false;

                    // The goods rows come through WhDocDBLL built on the same unitOfWork, and
                    // binding them then moving to the last row focuses the newest line.
                    goodForGrids = whDocBLL.GetWhDocDForEdit(ID);


                    gridControlGoods.DataSource = goodForGrids;
                    dgvGoods.MoveLast();

                    GridCalculating();
                    // This first PayableAmount runs before the invoice increase, decrease,
                    // discount and tax fields are assigned below; the call at the end of the
                    // branch recomputes after they are set.
                    PayableAmount();

                    lblHeader.Text = "ویرایش فاکتور برگشت از خرید";
                    // Save-and-new makes no sense for an existing document, so it is disabled.
                    // Outside view mode, the print controls are then laid out in a row 114 pixels
                    // apart, starting from the save-and-exit button.
                    btnSaveAndNew.Enabled = false;

                    if (Name != "FrmSeeingReturneBuyFactor")
                    {
                        btnSaveAndPrint.Location = new Point(btnSaveAndExit.Location.X + 114, btnExit.Location.Y);
                        lookUpPrintSize.Location = new Point(btnSaveAndPrint.Location.X + 114, btnExit.Location.Y);
                        labelModelDigitalScale.Location = new Point(lookUpPrintSize.Location.X + 114, btnExit.Location.Y + 4);
                    }


                    // The increase and decrease rows for this document are loaded through BLL
                    // classes that share the same unitOfWork.
                    BLL.WhDocHInvoiceIncreaseBLL whDocHInvoiceIncreaseBLL = new BLL.WhDocHInvoiceIncreaseBLL(unitOfWork);
                    whDocHInvoiceIncreaseForGrids = whDocHInvoiceIncreaseBLL.LoadWhDocHInvoiceIncreasesForEdit(ID);

                    BLL.WhDocHInvoiceDecreaseBLL whDocHInvoiceDecreaseBLL = new BLL.WhDocHInvoiceDecreaseBLL(unitOfWork);
                    whDocHInvoiceDecreaseForGrids = whDocHInvoiceDecreaseBLL.LoadWhDocHInvoiceDecreasesForEdit(ID);

                    // Both totals are summed from the lists loaded for this ID. Null sums are
                    // treated as 0.
                    InvoiceIncreasePrice = whDocHInvoiceIncreaseForGrids.Sum(x => x.IncreasePrice) ?? 0;
                    txtInvoiceIncreaseFactor.Text = InvoiceIncreasePrice.ToString("N0");

                    InvoiceDecreasePrice = whDocHInvoiceDecreaseForGrids.Sum(x => x.DecreasePrice) ?? 0;
                    txtInvoiceDecreaseFactor.Text = InvoiceDecreasePrice.ToString("N0");

                    // The stored discount and tax prices go into the fields here, with null
                    // treated as 0, before the final PayableAmount call.
                    DiscountAmount = whDocH.DiscountPrice ?? 0;
                    TaxAmount = whDocH.TaxPrice ?? 0;

                    PayableAmount();
                }

                // View mode is chosen by the form's Name alone, so it also applies on top of a
                // loaded document. It hides the save buttons and makes every input read-only or
                // disabled.
                if (Name == "FrmSeeingReturneBuyFactor")
                {
                    btnSaveAndExit.Visible = false;
                    btnSaveAndNew.Visible = false;
                    btnAddPerson.Enabled = false;
                    btnClearPerson.Enabled = false;

                    btnInvoiceIncreaseFactor.Enabled = false;
                    btnInvoiceDecreaseFactor.Enabled = false;

                    // With the save buttons hidden, the print button, layout lookup and label are
                    // chained 114 pixels apart from the exit button. For example, exit at X gives
                    // print at X+114, the lookup at X+228 and the label at X+342.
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

                    // Shrinks the panel once the goods-entry controls inside it are hidden.
                    panel3.Height = 152;

                    lblHeader.Text = "مشاهده فاکتور برگشت از خرید";
                    btnSaveAndPrint.Text = "چاپ F7";
                }

                // A saved draft is applied last, so its values replace any defaults set above.
                // whDocHTemp.Person_ID and the Value calls on its prices throw if those fields are
                // null.
                if (whDocHTempID != 0)
                {
                    // Draft goods are rebound and recalculated. The payable text is then taken
                    // from the draft itself rather than from a PayableAmount call.
                    goodForGrids = unitOfWork.WhDocHTempRepository.RestoreFactors(whDocHTempID);
                    DgvGoodsBindGrid();
                    GridCalculating();

                    WhDocHTemp whDocHTemp = unitOfWork.WhDocHTempRepository.GetById(whDocHTempID);
                    Person person = unitOfWork.PersonRepository.GetById(whDocHTemp.Person_ID.Value);

                    // The draft's person is looked up by ID; a missing person leaves the code and
                    // name empty.
                    txtPersonCode.Text = person?.RowCode ?? "";
                    labelPersonName.Text = person?.RowName ?? "";

                    txtDiscountPrice.Text = whDocHTemp.DiscountPrice.Value.ToString("N0");
                    txtDiscountPercent.Text = whDocHTemp.DiscountPercent.ToString();
                    txtTaxPercent.Text = whDocHTemp.TaxPercent.ToString();
                    txtTaxAmount.Text = whDocHTemp.TaxPrice.Value.ToString("N0");
                    txtTotalPayableAmount.Text = whDocHTemp.PayablePrice.Value.ToString("N0");

                    txtDescription.Text = whDocHTemp.RowDesc;
                    lookUpWarehouse.EditValue = whDocHTemp.Warehouse_ID;
                }


                // The grid's right-click menu actions are wired on every load path, including view
                // mode, where the grid itself is not editable.
                userControlFactor1.barButtonMoveUp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonMoveUp_ItemClick);
                userControlFactor1.barButtonMoveDown.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonMoveDown_ItemClick);
                userControlFactor1.barButtonRemove.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonRemove_ItemClick);
                userControlFactor1.barButtonSelectAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonSelectAll_ItemClick);

                // BackgroundWorker1 only gets its DoWork handler here and is started later by the
                // timer, while BackgroundWorker2 is started once, right away.
                BackgroundWorker1.DoWork += this.BackgroundWorker1_DoWork;
                BackgroundWorker2.DoWork += this.BackgroundWorker2_DoWork;
                BackgroundWorker2.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Runs on a timer thread every 20 seconds. For a new document (ID 0) it starts
        /// BackgroundWorker1, unless the previous run is still busy, because RunWorkerAsync throws
        /// while the worker is busy.
        /// </summary>
        private void Timer_Elapsed(object sender, ElapsedEventArgs e)
        {
            if (ID == 0 && !BackgroundWorker1.IsBusy)
            {
                BackgroundWorker1.RunWorkerAsync();

            }

        }

        #region اکشن های راستکلیک گرید

        /// <summary>
        /// The row is identified by its Index column value, not by its grid handle, and
        /// ChangeGoodGridItems returns the reordered list that replaces goodForGrids.
        /// </summary>
        private void BarButtonMoveUp_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var rowIndex = Convert.ToInt32(dgvGoods.GetFocusedRowCellValue("Index"));
            goodForGrids = ChangeGoodGridItems.MoveUp(goodForGrids, rowIndex);
            DgvGoodsBindGrid();
            // MoveBy moves focus relative to the current row. If rebinding leaves focus on the
            // first row and Index counts from 1, moving Index 3 up to the second row needs
            // MoveBy(1), which is 3 - 2.
            dgvGoods.MoveBy(rowIndex - 2);
        }

        private void BarButtonMoveDown_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var rowIndex = Convert.ToInt32(dgvGoods.GetFocusedRowCellValue("Index"));
            goodForGrids = ChangeGoodGridItems.MoveDown(goodForGrids, rowIndex);

            DgvGoodsBindGrid();
            // The same assumption gives MoveBy(3) for Index 3 moving down to the fourth row, whose
            // position from the first row is 3.
            dgvGoods.MoveBy(rowIndex);
        }

        private void BarButtonRemove_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            RemoveSelectedGoods();
        }

        /// <summary>
        /// Asks for confirmation, removes every selected row by its Index, then rebinds, recomputes
        /// totals and refreshes stock.
        /// </summary>
        private void RemoveSelectedGoods()
        {
            if (
                lantanex.Show("آیا از حذف مطمئن هستید؟", "هشدار", MessageBoxButtonYesNo.YesNo,
                    MessageBoxIconYesNo.Question) == DialogResult.Yes)
            {
                // The selected row handles are all read before the grid is rebound, so each Index
                // comes from the grid as it was before any removal.
                var selectedRows = dgvGoods.GetSelectedRows();
                foreach (var selectedRow in selectedRows)
                {
                    var goodRowIndex = Convert.ToInt32(dgvGoods.GetRowCellValue(selectedRow, "Index"));
                    goodForGrids = ChangeGoodGridItems.RemoveItems(goodForGrids, goodRowIndex);
                }

                // When no goods remain, the invoice increase and decrease lists, the discount and
                // their text boxes are reset to zero, so the totals recomputed below start clean.
                if (goodForGrids.Count == 0)
                {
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
                DgvGoodsBindGrid();
                dgvGoods.MoveLast();

                GridCalculating();
                PayableAmount();

                // Stock is refreshed after the totals, so it reflects the list with the removed
                // rows gone.
                GetGoodStock();
            }
        }

        private void BarButtonSelectAll_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            dgvGoods.SelectAll();
        }

        #endregion

        #region اوپن کردن فرم ها از بنر

        /// <summary>
        /// Opens the goods file for the focused row's ID only when the grid has rows. An already
        /// open instance, found by the form Name, is activated instead of a second one being
        /// created.
        /// </summary>
        private void BarButtonItem33_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (dgvGoods.RowCount > 0)
            {
                int goodId = Convert.ToInt32(dgvGoods.GetFocusedRowCellValue("ID"));

                if (Application.OpenForms["FrmGoodsFile"] == null)
                {
                    FrmGoodsFile frm = new FrmGoodsFile(goodId, "")
                    {
                        Name = "FrmGoodsFile",
                        Text = "پرونده کالا",

                    };
                    frm.Show();
                }
                else
                    Application.OpenForms["FrmGoodsFile"].Activate();
            }
        }

        /// <summary>
        /// Needs a chosen person, since PersonID 0 means no counterparty is selected yet.
        /// </summary>
        private void BarButtonItem32_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (PersonID != 0)
            {
                if (Application.OpenForms["FrmFilePerson"] == null)
                {
                    FrmFilePerson frm = new FrmFilePerson
                    {
                        PersonID = PersonID,
                        Name = "FrmFilePerson",
                        Text = "پرونده شخص",
                    };
                    frm.Show();
                }
                else
                    Application.OpenForms["FrmFilePerson"].Activate();
            }
        }

        /// <summary>
        /// Shows the last prices of the focused good for this document type and the current person.
        /// The good ID is read only when no instance is open yet.
        /// </summary>
        private void BarButtonItem29_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (dgvGoods.RowCount > 0)
            {
                if (Application.OpenForms["FrmLast10Price"] == null)
                {
                    var goodId = Convert.ToInt64(dgvGoods.GetFocusedRowCellValue("ID"));
                    FrmLast10Price frm = new FrmLast10Price
                    {
                        Name = "FrmLast10Price",
                        Text = "مشاهده ده قیمت اخر کالا",
                        WhDocType2 = (byte)EnumWhDocType.ReturneBuyFactor,
                        GoodID = goodId,
                        PersonID = PersonID,
                    };
                    frm.Show();
                }
                else
                    Application.OpenForms["FrmLast10Price"].Activate();
            }
        }

        private void BarButtonItem28_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (Application.OpenForms["FrmHelpWork"] == null)
            {
                FrmHelpWork frm = new FrmHelpWork
                {
                    Name = "FrmHelpWork",
                    Text = "راهنمای کلیدهای میانبر",
                };
                frm.Show();
            }
            else
                Application.OpenForms["FrmHelpWork"].Activate();
        }

        /// <summary>
        /// The edit dialog is modal, so the person is read again after it closes, and any edited
        /// code or name appears on the form.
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
                    frm.ShowDialog();

                    var personRow = UnitOfWork.PersonRepository.GetById(PersonID);
                    txtPersonCode.Text = personRow?.RowCode ?? "";
                    labelPersonName.Text = personRow?.RowName ?? "";
                }
                else
                    Application.OpenForms["FormEditPerson"].Activate();
            }
        }

        /// <summary>
        /// A nonzero PersonInFactorID after the modal dialog means a person was saved, and the user
        /// is then asked whether to make that person the counterparty.
        /// </summary>
        private void BarButtonItem26_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (Application.OpenForms["FormAddPerson"] == null)
            {
                FrmAddPerson frm = new FrmAddPerson(null, 0)
                {
                    Name = "FormAddPerson",
                    Text = "افزودن شخص",
                };
                frm.ShowDialog();

                if (frm.PersonInFactorID != 0)
                {
                    if (lantanex.Show("آیا می‌خواهید شخص ثبت شده به عنوان طرف حساب انتخاب شود؟", "هشدار", MessageBoxButtonYesNo.YesNo, MessageBoxIconYesNo.Question) == DialogResult.Yes)
                    {
                        PersonID = frm.PersonInFactorID;
                        var person = UnitOfWork.PersonRepository.GetById(PersonID);
                        txtPersonCode.Text = person?.RowCode ?? "";
                        labelPersonName.Text = person?.RowName ?? "";
                    }
                }
            }
            else
                Application.OpenForms["FormAddPerson"].Activate();
        }

        /// <summary>
        /// Shows stock for the focused good, and only when the grid has at least one row.
        /// </summary>
        private void BarButtonItem25_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (dgvGoods.RowCount > 0)
            {
                int goodId = Convert.ToInt32(dgvGoods.GetFocusedRowCellValue("ID"));

                if (Application.OpenForms["FrmExistingGood"] == null)
                {
                    FrmExistingGood frm = new FrmExistingGood
                    {
                        GoodID = goodId,
                        Name = "FrmExistingGood",
                        Text = "موجودی کالا",
                    };
                    frm.Show();
                }
                else
                    Application.OpenForms["FrmExistingGood"].Activate();
            }
        }

        /// <summary>
        /// Opens the goods editor modally for the focused row's good ID when the grid has rows.
        /// </summary>
        private void BarButtonItem24_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (dgvGoods.RowCount > 0)
            {
                var goodId = Convert.ToInt32(dgvGoods.GetFocusedRowCellValue("ID"));
                if (Application.OpenForms["FrmAddGoods"] == null)
                {
                    FrmAddGoods frm = new FrmAddGoods(null, goodId)
                    {
                        Name = "FrmEditGoods",
                        Text = "ویرایش کالا/خدمات",
                    };
                    frm.ShowDialog();
                }
                else
                    Application.OpenForms["FrmAddGoods"].Activate();
            }
        }

        #endregion
    }
}
