/*
 * Builds or edits a goods request that moves stock from a source warehouse to a goal warehouse,
 * using a DevExpress form. The user picks both warehouses, then adds goods by barcode, from a
 * filtered popup search grid, or by multi-selecting search rows, and sets quantity and unit per
 * row in dgvGoods. The in-memory list goodForGrids is the shared state: each add, move or remove
 * changes it, then gridControlGoods is rebound, while the search grid is filled for WarehouseID by
 * GetallGoodSearch. Load must run first: it fills the warehouse lookups and sets default IDs, then
 * either generates a document number or, for a nonzero ID, loads the stored header and items.
 * InsertAndUpdate validates, writes one RemittanceH header and one RemittanceD row per grid row,
 * refreshes the calling form, then closes or resets.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DBAL;
using Models;
using DevExpress.XtraBars;
using System.Data.Entity;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Skins;
using BLL.Models.Converting;

namespace Melrefen.Forms.Operation.Produce_And_Store
{
    public partial class FrmAddRequestGood : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Warehouse the goods leave from; stock lookups for added items use this value, and
        /// InsertAndUpdate stores it as FromWarehouse.
        /// </summary>
        private int SourceWarehouseID;
        /// <summary>
        /// Warehouse the goods go to; InsertAndUpdate rejects a save when it equals
        /// SourceWarehouseID.
        /// </summary>
        private int GoalWarehouseID;
        /// <summary>
        /// Header row ID of the document being edited; zero means a new document, and Load,
        /// InsertAndUpdate and the save buttons branch on that.
        /// </summary>
        private Int64 ID;
        /// <summary>
        /// Calling form, whose Search is called after every successful save so its list shows the
        /// change; a null value skips that refresh.
        /// </summary>
        requestmanagement FrmEdit;
        /// <summary>
        /// Items of the document in grid order; every add, move and remove edits this list, and the
        /// grid only shows the change after DgvGoodsBindGrid or a direct DataSource assignment.
        /// </summary>
        List<GoodModel> goodForGrids = new List<GoodModel>();
        List<short> allowdAccesses = Variable.AccessClasses.Select(x => x.RoleID).ToList();
        /// <summary>
        /// Warehouse whose goods fill the search grid; it follows the source lookup or the user's
        /// default warehouse, and GetallGoodSearch reads it.
        /// </summary>
        private Int16 WarehouseID;
        /// <summary>
        /// Set to true only after an existing document's items are loaded, so only then does
        /// changing the source warehouse ask before clearing the item list; for new documents the
        /// list is cleared without a prompt.
        /// </summary>
        private bool first;

        /// <param name="requestmanagement">The form that invited this form</param>
        /// <param name="id">save RemittanceH_ID</param>
        public FrmAddRequestGood(requestmanagement requestmanagement, Int64 id)
        {
            // Controls and event wiring must exist before ID and FrmEdit are used, because Load
            // relies on both.
            InitializeComponent();
            ID = id;
            this.FrmEdit = requestmanagement;
        }

        /// <summary>
        /// Long-lived unit of work shared by the item lookups (search selection, double-click,
        /// Enter keys, barcode); Load, GetallGoodSearch and InsertAndUpdate each open their own
        /// short-lived one instead.
        /// </summary>
        UnitOfWork UnitOfWork = new UnitOfWork();

        /// <summary>
        /// Reloads the search grid with goods for WarehouseID, limited to the branch warehouses the
        /// user may request from, within the current financial year.
        /// </summary>
        private void GetallGoodSearch()
        {
            using (var context = new UnitOfWork())
            {
                try
                {
                    BLL.GoodBLL goodBLL = new BLL.GoodBLL(context);
                    List<short> branchwarhouse = new List<short>();
                    branchwarhouse = Variable.branchwarehouserequest.Select(x => x.RowID).ToList();
                    goodSearch = goodBLL.GetAllGoodForWarehouseGridRequest(WarehouseID, Variable.FinancialYearID, branchwarhouse);
                    // A fresh list is bound, so the grid drops any earlier result set; the filter
                    // built in popupContainerSearch_TextChanged then applies to this new data.
                    gridControlSearch.DataSource = goodSearch.ToList();
                }
                catch (Exception ex)
                {
                    // On failure the error text is shown and the search grid keeps whatever it
                    // showed before.
                    lantanex.Show(ex.Message, "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
                    return;
                }

            }

        }


        /// <summary>
        /// Last search result, kept so the grid can be rebound from it.
        /// </summary>
        List<GoodModel> goodSearch = new List<GoodModel>();

        /// <summary>
        /// Adds every checked row of the search grid to the item list, then rebinds, moves to the
        /// last item and hides the search panel.
        /// </summary>
        private void SaveSelectedItems()
        {
            var goodBLL = new BLL.GoodBLL(UnitOfWork);
            foreach (int itemHandle in dgvSearchGood.GetSelectedRows())
            {
                // Reads the good ID from each selected row handle; the grid uses a checkbox
                // selector, so these are the rows the user ticked.
                int ID = Convert.ToInt32(dgvSearchGood.GetRowCellValue(itemHandle, "ID"));
                // goodForGrids is passed by ref, so the lookup for the current source warehouse
                // can change the list itself; that is why the grid is rebound only once, after the
                // loop.
                goodBLL.GetGoodForTransferBetweenStores(ID, SourceWarehouseID, ref goodForGrids, Variable.FinancialYearID);

            }
            DgvGoodsBindGrid();
            dgvGoods.MoveLast();
            panelControl15.Visible = false;
        }

        private void FrmAddRequestGood_Load(object sender, EventArgs e)
        {
            // The date picker is disabled in the designer, so the request date is always the
            // moment the form opened.
            dateTimeSelector1.Value = DateTime.Now;
            using (var context = new UnitOfWork())
            {
                BLL.Goods.RemittanceBll remittanceBll = new BLL.Goods.RemittanceBll(context);
                //bind data on sourceStore and deistnationStore  Combobox   

                if (ID == 0)
                {
                    txtDocNo.Text = context.RemittanceHRepository.GenerateDocNo().ToString();
                }

                var Sources = new List<Warehouse>();
                List<short> wid = new List<short>();
                // Source choices come from the branch warehouses the user may request from; goal
                // choices come from the user's own warehouses.
                wid = Variable.branchwarehouserequest.Select(x => x.RowID).ToList();
                List<short> wid2 = new List<short>();
                wid2 = Variable.userwarehouse.Select(x => x.RowID).ToList();
                Sources.AddRange(context.WarehouseRepository.Get(x => x.IsActive == true && wid.Contains(x.RowID)));
                if (Sources.Count > 0)
                {
                    // Projects to the nested lists type so the lookup can use RowName for display
                    // and RowID as the value.
                    cboSourceStore.Properties.DataSource = Sources.Select(x => new lists { RowID = x.RowID, RowName = x.RowName });
                    cboSourceStore.Properties.DisplayMember = "RowName";
                    cboSourceStore.Properties.ValueMember = "RowID";
                    cboSourceStore.Properties.PopulateColumns();
                    cboSourceStore.Properties.Columns["RowID"].Visible = false;
                    cboSourceStore.Properties.ShowHeader = false;
                    // Sizes the drop-down to the number of warehouses so every option shows
                    // without scrolling.
                    cboSourceStore.Properties.DropDownRows = Sources.Count;
                    // Assigning EditValue raises cboSourceStore_EditValueChanged;
                    // SourceWarehouseID is still zero here, so that handler only clears the empty
                    // item list, and the ID is stored on the next line.
                    cboSourceStore.EditValue = Sources.FirstOrDefault().RowID;
                    SourceWarehouseID = Convert.ToInt32(cboSourceStore.EditValue);
                }


                var Goals = new List<Warehouse>();

                Goals.AddRange(context.WarehouseRepository.Get(x => x.IsActive == true && wid2.Contains(x.RowID)));
                if (Goals.Count > 0)
                {
                    cboGoalStore.Properties.DataSource = Goals.Select(x => new lists { RowID = x.RowID, RowName = x.RowName });
                    cboGoalStore.Properties.DisplayMember = "RowName";
                    cboGoalStore.Properties.ValueMember = "RowID";
                    cboGoalStore.Properties.PopulateColumns();
                    cboGoalStore.Properties.Columns["RowID"].Visible = false;
                    cboGoalStore.Properties.ShowHeader = false;
                    cboGoalStore.Properties.DropDownRows = Goals.Count;
                    // Assigning EditValue raises cboGoalStore_EditValueChanged, which already
                    // stores the selected RowID; the next line stores the same value.
                    cboGoalStore.EditValue = Goals.FirstOrDefault().RowID;
                    GoalWarehouseID = Convert.ToInt32(cboGoalStore.EditValue);
                }
                panelControl15.Visible = false;
                // The toolbar of userControlFactor1 moves, removes and selects items in dgvGoods;
                // the handlers are attached here, not in the designer.
                userControlFactor1.barButtonMoveUp.ItemClick += BarButtonMoveUp_ItemClick;
                userControlFactor1.barButtonMoveDown.ItemClick += BarButtonMoveDown_ItemClick;
                userControlFactor1.barButtonRemove.ItemClick += BarButtonRemove_ItemClick;
                userControlFactor1.barButtonSelectAll.ItemClick += BarButtonSelectAll_ItemClick;


                if (this.ID != 0)
                {
                    try
                    {
                        //Lock warehouses and load previous items


                        var remittanceH = context.RemittanceHRepository.GetById(ID);
                        txtDocNo.Text = remittanceH.DocNo.ToString();
                        txtDescription.Text = remittanceH.RowDesc;
                        // The stored warehouses replace the defaults chosen above, and both
                        // lookups are disabled so an existing document keeps its route.
                        this.SourceWarehouseID = Convert.ToInt32(remittanceH.FromWarehouse);
                        this.GoalWarehouseID = Convert.ToInt32(remittanceH.ToWarehouse);
                        cboSourceStore.Enabled = false;



                        cboGoalStore.Enabled = false;
                        cboGoalStore.EditValue = GoalWarehouseID;
                        // Setting the source value raises its change handler while goodForGrids is
                        // still empty, so the handler reloads the search grid for this warehouse
                        // without clearing anything; the saved items are loaded only afterwards.
                        cboSourceStore.EditValue = SourceWarehouseID;


                        // Loads the stored detail rows as the working list; the grid is bound
                        // directly to this list, not to a copy.
                        goodForGrids = remittanceBll.GetGoodsForEdit(ID);
                        gridControlGoods.DataSource = goodForGrids;
                        dgvGoods.MoveLast();
                        // From here on, a source change asks before clearing the loaded items.
                        first = true;
                        // An existing document can only be saved and closed, so Save and New is
                        // hidden, which also turns off F7.
                        btnSaveAndNew.Visible = false;
                    }
                    catch (Exception ex)
                    {
                        // If the header or items cannot be loaded, both save buttons are disabled
                        // so a partly loaded document cannot be written back.
                        lantanex.Show(ex.Message, "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
                        btnSaveAndExit.Enabled = false;
                        btnSaveAndNew.Enabled = false;
                    }
                }
                // InitializeComponent sets the Name to FrmAddRequestGood, so this view-only mode
                // applies only when a caller sets the Name to this other value; it hides the save
                // button, barcode entry and toolbar and makes the grid read-only.
                if (Name == "FrmSeeingAddRequestGood")
                {
                    btnSaveAndExit.Visible = false;
                    txtDescription.ReadOnly = true;
                    txtDocNo.ReadOnly = true;
                    txtGoodBarcode.Visible = false;
                    label3.Visible = false;
                    label6.Visible = false;
                    panelControl3.Height = 100;
                    panelControlItemGrid.Visible = false;
                    cboSourceStore.Enabled = false;
                    cboGoalStore.Enabled = false;
                    dgvGoods.OptionsBehavior.Editable = false;
                }
                //در حالتی که در حال اضافه کردن ستند باشیم و کاربر قبلا انبارهایی را مشخص کرده باشد به ازای انبار پیشفرض کاربر انتخاب بشود
                if (ID == 0)
                {
                    // For a new document, the user's default warehouse, if set, replaces the first
                    // source warehouse; setting EditValue again runs the source change handler,
                    // which now updates SourceWarehouseID and reloads the search grid.
                    var userSetting = context.AppUserSettingsRepository.GetAppUserSettingsByUserID(Variable.UserId);
                    if (userSetting.Warehouse_ID != null)
                    {
                        cboSourceStore.EditValue = userSetting.Warehouse_ID;
                    }
                    // The search warehouse is the user's default or, when that is null, the
                    // current source; for example, no default with first source 5 gives
                    // WarehouseID 5.
                    WarehouseID = (Int16)(userSetting.Warehouse_ID ?? SourceWarehouseID);
                    GetallGoodSearch();
                }
            }
        }

        /// <summary>
        /// Binds a new list holding the same GoodModel objects, so the grid sees the changed order
        /// and count, while cell edits still change the objects held in goodForGrids.
        /// </summary>
        public void DgvGoodsBindGrid()
        {
            gridControlGoods.DataSource = goodForGrids.ToList();
        }

        #region userControlFactor1

        private void BarButtonMoveUp_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Index is a field of each item row, not the grid row handle; ChangeGoodGridItems uses
            // it to find the item to move.
            int currentIndex = Convert.ToInt32(dgvGoods.GetFocusedRowCellValue("Index"));
            goodForGrids = ChangeGoodGridItems.MoveUp(goodForGrids, currentIndex);
            DgvGoodsBindGrid();
            // After rebinding, focus is moved by a relative offset taken from the item's Index;
            // for example Index 5 moves by 3 going up and by 5 going down.
            dgvGoods.MoveBy(currentIndex - 2);
        }

        private void BarButtonMoveDown_ItemClick(object sender, ItemClickEventArgs e)
        {
            int currentIndex = Convert.ToInt32(dgvGoods.GetFocusedRowCellValue("Index"));
            goodForGrids = ChangeGoodGridItems.MoveDown(goodForGrids, currentIndex);
            DgvGoodsBindGrid();
            dgvGoods.MoveBy(currentIndex);
        }

        private void BarButtonRemove_ItemClick(object sender, ItemClickEventArgs e)
        {
            // All removals finish before the grid is rebound, so each selected handle still points
            // at its original row while its Index is read.
            foreach (int itemHandle in dgvGoods.GetSelectedRows())
            {
                int ID = Convert.ToInt32(dgvGoods.GetRowCellValue(itemHandle, "Index"));
                goodForGrids = ChangeGoodGridItems.RemoveItems(goodForGrids, ID);
            }
            DgvGoodsBindGrid();
        }

        private void BarButtonSelectAll_ItemClick(object sender, ItemClickEventArgs e)
        {
            dgvGoods.SelectAll();
        }

        #endregion

        private void btnSaveSelected_Click(object sender, EventArgs e)
        {
            SaveSelectedItems();
        }

        private void btnExit_Click_1(object sender, EventArgs e)
        {
            this.Close();

        }

        private void btnSaveAndExit_Click(object sender, EventArgs e)
        {


            // Save and Exit checks that both warehouse lookups have rows and that at least one
            // item exists before InsertAndUpdate runs; Save and New skips these checks and relies
            // on InsertAndUpdate.
            if (this.cboSourceStore.Properties.DropDownRows == 0)
            {
                lantanex.Show("شما انباری جهت درخواست کالا ندارید", "", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
                return;
            }
            if (this.cboGoalStore.Properties.DropDownRows == 0)
            {
                lantanex.Show("شما انباری جهت دریافت ندارید", "", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
                return;
            }
            if (this.goodForGrids.Count == 0)
            {
                lantanex.Show("کالایی انتخاب نشده است", "", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
                return;
            }

            InsertAndUpdate(btnSaveAndExit);

        }

        /// <summary>
        /// Recomputes the focused row's total as quantity times purchase price; for example
        /// TransferValue 3 and PurchasePrice 1500 give SumTotalPrice 4500.
        /// </summary>
        public void GridEditing()
        {
            double q = Convert.ToDouble(dgvGoods.GetFocusedRowCellValue("TransferValue"));
            decimal p = Convert.ToDecimal(dgvGoods.GetFocusedRowCellValue("PurchasePrice"));
            // The quantity is a double and the price a decimal, so the quantity is cast to decimal
            // before multiplying.
            decimal SumTotalPrice = ((decimal)q * p);
            dgvGoods.SetFocusedRowCellValue("SumTotalPrice", SumTotalPrice);
        }

        private void btnSaveAndNew_Click(object sender, EventArgs e)
        {
            InsertAndUpdate(btnSaveAndNew);
        }

        private void dgvGoods_HiddenEditor(object sender, EventArgs e)
        {
            // Runs whenever a cell editor closes, so changing a quantity updates the row total
            // right away.
            GridEditing();
        }

        /// <summary>
        /// Double-click adds only the focused search row, using the same by-ref lookup as
        /// SaveSelectedItems.
        /// </summary>
        private void gridControlSearch_DoubleClick(object sender, EventArgs e)
        {
            var goodBLL = new BLL.GoodBLL(UnitOfWork);
            int ID = Convert.ToInt32(dgvSearchGood.GetFocusedRowCellValue("ID"));
            goodBLL.GetGoodForTransferBetweenStores(ID, SourceWarehouseID, ref goodForGrids, Variable.FinancialYearID);
            panelControl15.Visible = false;
            DgvGoodsBindGrid();
            dgvGoods.MoveLast();
        }

        private void gridControlSearch_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // Enter adds all ticked rows, and Delete clears the ticks without changing the
                // item list.
                case Keys.Return:
                    SaveSelectedItems();
                    break;
                case Keys.Delete:
                    dgvSearchGood.ClearSelection();
                    break;
            }
        }

        private void repositoryItemCheckEdit1_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Paints the focused search row in the skin's highlight colors; HighPriority makes this
        /// override other row appearances, so the keyboard position stays visible while checkbox
        /// selection marks other rows.
        /// </summary>
        private void dgvSearchGood_RowStyle(object sender, RowStyleEventArgs e)
        {
            if (e.RowHandle == this.dgvSearchGood.FocusedRowHandle)
            {
                var skin = CommonSkins.GetSkin(this.LookAndFeel);
                var selectionColor = skin.Colors["Highlight"];
                var selectionForeColor = skin.Colors["HighlightText"];
                e.Appearance.BackColor = selectionColor;
                e.Appearance.ForeColor = selectionForeColor;
                e.HighPriority = true;
            }
        }

        /// <summary>
        /// Enter adds only the focused row through a different lookup, whose result is appended to
        /// the list directly, then clears the search text and returns focus to the barcode box for
        /// the next entry.
        /// </summary>
        private void dgvSearchGood_KeyDown(object sender, KeyEventArgs e)
        {
            if (this.dgvSearchGood.RowCount > 0 && e.KeyCode == Keys.Return)
            {
                int ID = Convert.ToInt32(dgvSearchGood.GetFocusedRowCellValue("ID"));
                var goodBLL = new BLL.GoodBLL(UnitOfWork);
                goodForGrids.Add(goodBLL.GetGoodForWarehouseHandling(ID, SourceWarehouseID, goodForGrids,Variable.FinancialYearID));
                panelControl15.Visible = false;
                popupContainerSearch.ResetText();
                txtGoodBarcode.Focus();
                gridControlGoods.DataSource = goodForGrids.ToList();
                dgvGoods.MoveLast();
            }

        }

        #region Search

        private void BarButtonEdit_ItemClick(object sender, ItemClickEventArgs e)
        {
            var frm = new FrmEditDocumentTransferGoodsBetweenStore(1);
            frm.Show();
        }

        private void BtnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion

        /// <summary>
        /// Each text change shows the search panel at the editor's width and rebuilds the grid
        /// filter from the typed words.
        /// </summary>
        private void popupContainerSearch_TextChanged(object sender, System.EventArgs e)
        {
            panelControl15.Width = popupContainerSearch.Width;

            panelControl15.Visible = true;
            popupContainerSearch.ShowPopup();
            popupContainerSearch.Focus();

            var view = dgvSearchGood;
            // Every space-separated word must appear in the product name, or the whole text must
            // appear in the barcode; for example "red apple" gives Contains([ProductName], 'red')
            // AND Contains([ProductName], 'apple') OR Contains([ProductBarcode], 'red apple').
            var parts = popupContainerSearch.Text.Split(' ');
            string filterCondition = null;
            for (int i = 0; i < parts.Length; i++)
            {
                // Single quotes are doubled because the filter criteria use quoted string
                // literals; a word such as O'Neil becomes 'O''Neil'.
                if (i == 0)
                    filterCondition += "Contains([ProductName], '" + parts[i].Replace("'", "''") + "')";
                else
                    filterCondition += " AND Contains([ProductName], '" + parts[i].Replace("'", "''") + "')";
            }
            filterCondition += " OR Contains([ProductBarcode], '" + popupContainerSearch.Text.Replace("'", "''") + "')";
            view.ActiveFilter.Add(view.Columns["ProductName"], new DevExpress.XtraGrid.Columns.ColumnFilterInfo(filterCondition));
        }

        /// <summary>
        /// If focus moves into the search panel it stays open; otherwise the panel closes and the
        /// search grid is reloaded from the database.
        /// </summary>
        private void popupContainerSearch_Leave(object sender, EventArgs e)
        {
            if (panelControl15.Focus())
            {
                this.panelControl15.Visible = true;
            }
            else
            {
                this.panelControl15.Visible = false;
                GetallGoodSearch();
            }
        }

        private void popupContainerSearch_KeyDown(object sender, KeyEventArgs e)
        {
            // Down moves keyboard focus into the search grid on its first row, so the user can
            // arrow through results without the mouse.
            if (e.KeyCode == Keys.Down)
            {
                this.dgvSearchGood.Focus();
                DevExpress.XtraGrid.Views.Base.ColumnView columnView = (DevExpress.XtraGrid.Views.Base.ColumnView)this.gridControlSearch.MainView;
                columnView.Focus();
                columnView.FocusedRowHandle = 0;

            }

            // Enter in the search box adds the focused search row when there is at least one
            // result, the same way as Enter inside the grid.
            if (e.KeyCode == Keys.Return && this.dgvSearchGood.RowCount > 0)
            {
                int ID = Convert.ToInt32(dgvSearchGood.GetFocusedRowCellValue("ID"));
                var goodBLL = new BLL.GoodBLL(UnitOfWork);
                goodForGrids.Add(goodBLL.GetGoodForWarehouseHandling(ID, SourceWarehouseID, goodForGrids, Variable.FinancialYearID));
                panelControl15.Visible = false;
                popupContainerSearch.ResetText();
                txtGoodBarcode.Focus();
                gridControlGoods.DataSource = goodForGrids.ToList();
                dgvGoods.MoveLast();
            }
        }

        /// <summary>
        /// The drop-down button toggles the search panel instead of opening the editor's own popup.
        /// </summary>
        private void popupContainerSearch_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (panelControl15.Visible)
                panelControl15.Visible = false;
            else
            {
                panelControl15.Visible = true;
                this.panelControl15.Width = this.popupContainerSearch.Width;
            }
        }

        private void btnExit_Leave(object sender, EventArgs e)
        {
            // Clears the red highlight that InsertAndUpdate puts on txtDocNo when the number is
            // missing or invalid.
            highlighter1.SetHighlightColor(txtDocNo, DevComponents.DotNetBar.Validator.eHighlightColor.None);
        }

        private void dgvSearchGood_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            // Draws the stock cell text centered and sets Handled so the grid skips its default
            // drawing for that cell.
            if (e.Column.FieldName == "GoodStock")
            {
                var format = new StringFormat { Alignment = StringAlignment.Center };
                e.Appearance.DrawString(e.Cache, e.DisplayText, e.Bounds, format);
                format.Dispose();
                e.Handled = true;
            }
        }

        /// <summary>
        /// Escape closes, and F7 and F8 act as the two save buttons only while they are enabled and
        /// visible, so hidden modes cannot save through the keyboard.
        /// </summary>
        private void FrmAddRequestGood_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Close();
                    break;
                case Keys.F7:
                    if (btnSaveAndNew.Enabled && btnSaveAndNew.Visible)
                    {
                        btnSaveAndNew.Focus();
                        btnSaveAndNew_Click(sender, e);
                    }
                    break;
                case Keys.F8:
                    if (btnSaveAndExit.Enabled && btnSaveAndExit.Visible)
                    {
                        btnSaveAndExit.Focus();
                        btnSaveAndExit_Click(sender, e);
                    }
                    break;
            }


        }

        private void repositoryItemButtonEdit1_Click(object sender, EventArgs e)
        {

        }

        private void repositoryItemButtonEdit1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The focused item's ID selects which good's measurement units the search dialog
            // lists.
            Int64 TemporaryListId = Convert.ToInt64(dgvGoods.GetFocusedRowCellValue("ID"));

            var frmSearch = new FrmSearch(SearchEnums.goodMeasureUnit, TemporaryListId, this);
            // Only a Yes result copies the chosen unit, its purchase price and ratio into the row,
            // and the total is recomputed because the price changed.
            if (frmSearch.ShowDialog() == DialogResult.Yes)
            {
                dgvGoods.SetFocusedRowCellValue("DefaultUnit", frmSearch.SearchName);
                dgvGoods.SetFocusedRowCellValue("DefaultUnitID", frmSearch.ID);
                dgvGoods.SetFocusedRowCellValue("PurchasePrice", frmSearch.PurchasePrice);
                dgvGoods.SetFocusedRowCellValue("TransformRatio", frmSearch.TransformRatio);
                GridEditing();
            }
            // A dialog shown with ShowDialog is not disposed when it closes, so it is disposed
            // here after its values are read.
            frmSearch.Dispose();
        }

        private void txtGoodBarcode_KeyDown(object sender, KeyEventArgs e)
        {

            // Enter with a non-empty barcode first looks the good up by barcode; a null result
            // shows a not-found message and leaves the list unchanged.
            if (e.KeyData == Keys.Enter && txtGoodBarcode.Text != string.Empty)
            {
                var goodBLL = new BLL.GoodBLL(UnitOfWork);
                var good = goodBLL.GetGoodForTransferBetweenStores(txtGoodBarcode.Text, this.SourceWarehouseID, goodForGrids, 1, Variable.FinancialYearID);
                if (good == null)
                {
                    lantanex.Show("بارکد وارد شده یافت نشد", "هشدار", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
                }
                else
                {
                    // A found good is added again by its ID through the same by-ref lookup that
                    // the search grid uses.
                    goodBLL.GetGoodForTransferBetweenStores((int)good.ID, SourceWarehouseID, ref goodForGrids, Variable.FinancialYearID);
                    DgvGoodsBindGrid();
                }
                txtGoodBarcode.ResetText();

            }
            // Runs on every key press, not only Enter, keeping focus in the barcode box and the
            // last item in view.
            txtGoodBarcode.Focus();
            dgvGoods.MoveLast();
        }

        private void panelControl15_Leave(object sender, System.EventArgs e)
        {
            panelControl15.Visible = false;
        }

        private void cboSourceStore_SelectedIndexChanged(object sender, System.EventArgs e)
        {
        }


        #region Insert And Update(Move)

        /// <summary>
        /// Shared save path for both buttons; button decides afterwards whether the form closes or
        /// resets for a new document.
        /// </summary>
        public void InsertAndUpdate(object button)
        {
            if (SourceWarehouseID == GoalWarehouseID)
            {
                lantanex.Show("انبار مبدأ و انبار مقصد نمی‌‌توانند یکی باشند", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
                return;
            }

            if (dgvGoods.RowCount == 0)
            {
                lantanex.Show("هیچ اقلامی ثبت نشده است، ادامه عملیات ممکن نیست", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
                return;
            }

            // Despite its name, isValid becomes true when a check fails, and true stops the save.
            bool isValid = false;

            // An empty number is only highlighted, without a message; the parse check below is
            // skipped because a failure is already recorded.
            if (txtDocNo.Text == string.Empty)
            {
                highlighter1.SetHighlightColor(txtDocNo, DevComponents.DotNetBar.Validator.eHighlightColor.Red);
                isValid = true;
            }
            // More than ten characters is rejected with a message; ten digits can still fail the
            // parse, for example 9999999999 is above int.MaxValue (2147483647).
            if (txtDocNo.Text.Length > 10)
            {
                lantanex.Show("طول شماره سند وارد شده بیشتر از حد مجاز است", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
                isValid = true;
            }
            int docNoValue;
            if (!isValid && !int.TryParse(txtDocNo.Text, out docNoValue))
            {
                highlighter1.SetHighlightColor(txtDocNo, DevComponents.DotNetBar.Validator.eHighlightColor.Red);
                lantanex.Show("شماره سند وارد شده معتبر نیست", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
                isValid = true;
            }




            if (isValid)
                return;
            // The header and all details are written through one new unit of work, separate from
            // the shared one used for item lookups.
            using (var context = new UnitOfWork())
            {
                BLL.Goods.RemittanceBll remittanceBll = new BLL.Goods.RemittanceBll(context);

                if (ID != 0)
                {

                    var remittanceH = context.RemittanceHRepository.GetById(ID);
                    var remittanceDs = remittanceBll.GetremittanceHId(ID);
                    // Editing replaces the details: all stored detail rows of this header are
                    // deleted, then rewritten from the grid by InsertDetails.
                    context.RemittanceDRepository.DeleteRange(remittanceDs);
                    remittanceH.DocNo = Convert.ToInt32(txtDocNo.Text);
                    remittanceH.FromWarehouse = (Int16)SourceWarehouseID;
                    remittanceH.ToWarehouse = (Int16)GoalWarehouseID;

                    remittanceH.Fdate = Converting.ToShamsi((DateTime)dateTimeSelector1.Value);
                    remittanceH.Mdate = dateTimeSelector1.Value;
                    remittanceH.RowDesc = txtDescription.Text;

                    // A RepeatCode result means the document number is already used; the form
                    // stays open so the user can change it.
                    if (remittanceBll.UpdateRemittanceDocH(remittanceH) == BLL.DBChangesEnum.RepeatCode)
                    {
                        lantanex.Show("شماره تکراری می‌باشد", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Information);
                        return;
                    }

                    InsertDetails(ID, context);

                }
                else
                {
                    // Type 1 marks the header's document type; the date is stored both as a Shamsi
                    // string, empty when conversion gives null, and as a DateTime.
                    var remittanceH = new RemittanceH
                    {
                        FinancialID = Variable.FinancialYearID,
                        Type = 1,
                        FromWarehouse = (Int16)SourceWarehouseID,
                        ToWarehouse = (Int16)GoalWarehouseID,
                        DocNo = Convert.ToInt32(txtDocNo.Text),
                        Fdate = Converting.ToShamsi((DateTime)dateTimeSelector1.Value) ?? "",
                        Mdate = dateTimeSelector1.Value,
                        InsertBy = (int)Variable.UserId,
                        InsertDatetime = DateTime.Now,
                        RowDesc = txtDescription.Text,
                        Branch_ID = Variable.BranchID
                    };

                    if (remittanceBll.InsertRemittanceDocH(remittanceH) == BLL.DBChangesEnum.RepeatCode)
                    {
                        lantanex.Show("شماره تکراری می‌باشد", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Information);
                        return;
                    }

                    // RowID is read after InsertRemittanceDocH, so detail rows point at the header
                    // just stored.
                    InsertDetails((int)remittanceH.RowID, context);
                }

                if (FrmEdit != null)
                {
                    FrmEdit.Search();
                }
                if (button == btnSaveAndExit)
                {
                    this.Close();
                }

                // Save and New keeps both warehouses but clears description and items and takes a
                // fresh document number for the next request.
                if (button == btnSaveAndNew)
                {
                    txtDescription.ResetText();
                    txtDocNo.Text = context.RemittanceHRepository.GenerateDocNo().ToString();
                    goodForGrids.Clear();
                    gridControlGoods.DataSource = null;
                }

            }
        }

        #endregion




        #region Warehouse ComboEditValueChanged

        private void cboGoalStore_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only changes a goal ID that is already set.
            if (GoalWarehouseID != 0)
                GoalWarehouseID = Convert.ToInt16(cboGoalStore.EditValue);

        }

        #endregion

        private void gridControlSearch_Leave(object sender, EventArgs e)
        {
            panelControl15.Visible = false;
            GetallGoodSearch();
        }

        private void cboSourceStore_Click(object sender, EventArgs e)
        {

        }

        private void cboGoalStore_Click(object sender, EventArgs e)
        {

        }

        private void cboSourceStore_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {

        }

        private void cboGoalStore_EditValueChanged(object sender, EventArgs e)
        {
            // Reads the selected lookup row as the lists type used when binding, and takes its
            // RowID as the goal warehouse.
            var goalWarehouse = cboGoalStore.GetSelectedDataRow() as lists;

            GoalWarehouseID = goalWarehouse.RowID;
        }

        private void cboSourceStore_EditValueChanged(object sender, EventArgs e)
        {
            //clear selected goods and search goods for new selected store
            if (goodForGrids.Count > 0 && first)//در موارد که معمولا روی کلیک کردن ساکن میشود بابت اینکه موجب پاک شدن خودکار کالاهای انتخاب شده نشود
            {
                // When saved items are loaded, the user must confirm, because a new source
                // warehouse clears the item list.
                if (lantanex.Show("در صورت تغییر انبار لیست کالاها حذف خواهد شد؟", "", MessageBoxButtonYesNo.YesNo, MessageBoxIconYesNo.Question) == DialogResult.Yes)
                {
                    goodForGrids.Clear();
                    DgvGoodsBindGrid();

                    if (this.SourceWarehouseID != 0)
                    {
                        // The guard on a nonzero SourceWarehouseID keeps the first assignment
                        // during Load from running a search before the source is known.
                        SourceWarehouseID = Convert.ToInt16(cboSourceStore.EditValue);
                        WarehouseID = Convert.ToInt16(cboSourceStore.EditValue);
                        try
                        {
                            GetallGoodSearch();
                        }
                        catch { }
                        // The quantity flag of the matching branch warehouse entry decides whether
                        // the search grid shows stock.
                        var brancwarehouseallow = Variable.branchwarehouserequest.Where(x => x.RowID == SourceWarehouseID).FirstOrDefault();
                        if (brancwarehouseallow.quantity == true)
                        {
                            dgvSearchGood.Columns["Stock"].Visible = true;
                        }
                        else
                        {
                            dgvSearchGood.Columns["Stock"].Visible = false;
                        }

                    }
                }
                else
                    cboSourceStore.EditValue = SourceWarehouseID;//در صورتیکه کاربر از حذف کالاها منصرف شد کالاها لغو میشوند
            }
            else
            {
                // With no confirmation needed, any items are cleared and the search grid is
                // reloaded for the new source warehouse.
                goodForGrids.Clear();
                DgvGoodsBindGrid();
                if (this.SourceWarehouseID != 0)
                {
                    SourceWarehouseID = Convert.ToInt16(cboSourceStore.EditValue);
                    WarehouseID = Convert.ToInt16(cboSourceStore.EditValue);
                    try
                    {
                        GetallGoodSearch();
                    }
                    catch { }
                    var brancwarehouseallow = Variable.branchwarehouserequest.Where(x => x.RowID == SourceWarehouseID).FirstOrDefault();
                    if (brancwarehouseallow.quantity == true)
                    {
                        dgvSearchGood.Columns["GoodStock"].Visible = true;
                        try
                        {
                            dgvSearchGood.Columns["Stock"].Visible = true;
                        }
                        catch { }


                    }
                    else
                    {
                        dgvSearchGood.Columns["GoodStock"].Visible = false;
                        try
                        {
                            dgvSearchGood.Columns["Stock"].Visible = false;
                        }
                        catch { }

                    }

                }
            }
        }
        #region Insert Details
        /// <summary>
        /// Writes one RemittanceD per data row of dgvGoods, reading values from the grid cells
        /// rather than from goodForGrids, so edits shown in the grid are what get stored.
        /// </summary>
        public void InsertDetails(long shiftDocHId, UnitOfWork unitOfWork)
        {
            BLL.Goods.RemittanceBll remittanceBll = new BLL.Goods.RemittanceBll(unitOfWork);
            for (int i = 0; i < dgvGoods.DataRowCount; i++)
            {
                Int32 GoodID = Convert.ToInt32(dgvGoods.GetRowCellValue(i, "ID"));
                // Each detail row stores the good, its chosen unit and quantity under the given
                // header, with Recive starting at zero.
                var remittanceDoc = new RemittanceD
                {
                    RHID = (int)shiftDocHId,
                    GoodID = Convert.ToInt32(dgvGoods.GetRowCellValue(i, "ID")),
                    MeasurmentID = Convert.ToInt32(dgvGoods.GetRowCellValue(i, "DefaultUnitID")),
                    Quantity = Convert.ToDouble(dgvGoods.GetRowCellValue(i, "TransferValue")),
                    Recive = 0,
                };
                remittanceBll.InsertRemittanceDocD(remittanceDoc);
            }
        }
        #endregion

        /// <summary>
        /// Row type for both warehouse lookups; its property names must match the DisplayMember and
        /// ValueMember strings set in Load.
        /// </summary>
        public class lists
        {
            public int RowID { get; set; }
            public string RowName { get; set; }
        }
    }
}
