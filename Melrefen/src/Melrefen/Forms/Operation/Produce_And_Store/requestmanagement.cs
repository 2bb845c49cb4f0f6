/*
 * Lists stock-transfer request documents in a grid and opens them for viewing, editing, acceptance
 * or deletion, in one of two modes fixed by the constructor's type argument. Two combo boxes drive
 * the search: the first picks a field, and its index is cast to FieldEnum, whose name is sent to
 * RemittanceBll. The second picks a comparison, and its change handler also sets StringOrNumeric.
 * btnGo then runs Search in mode 1 or Search2 in mode 2. The latest result list is kept in
 * shiftDocHForGrids so the report button prints exactly what the grid shows.
 */
using DBAL;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid;
using Models;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Melrefen.Forms.Operation.Produce_And_Store
{
    public partial class requestmanagement : DevExpress.XtraEditors.XtraForm
    {
        #region Global variable
        /// <summary>
        /// Set only in CboSearch2_SelectedIndexChanged. Choosing "show all" or "all rows" clears or
        /// hides the second combo without touching it, so it keeps its last value, or the enum
        /// default if never set.
        /// </summary>
        BLL.StringOrNumeric StringOrNumeric;
        /// <summary>
        /// Mode from the constructor. Value 1 routes search and edit to Search and LoadForEdit,
        /// value 2 routes them to Search2 and loadforshow; any other value makes those actions do
        /// nothing.
        /// </summary>
        int types;
        /// <summary>
        /// Ordinals must match the item order of cboSearch, because SelectedIndex is cast straight
        /// to this enum. For example, index 3 gives "SourceWarehouse" as the field name. The last
        /// three members have no combo item, so only FDateInsert of the date fields can be picked.
        /// </summary>
        private enum FieldEnum
        {
            ShowAll,
            AllRows,
            DocNo,
            SourceWarehouse,
            GoalWarehouse,
            Description,
            InsertBy,
            FDateInsert,
            FTimeInsert,
            UpdateBy,
            FDateUpdate,
            FTimeUpdate
        }
        /// <summary>
        /// Rows from the most recent search, handed to the report form.
        /// </summary>
        private List<ShiftDocHModel> shiftDocHForGrids = new List<ShiftDocHModel>();
        #endregion Global variable

        #region form
        public requestmanagement(int type)
        {
            InitializeComponent();
            types = type;
        }
        #endregion form

        #region method

        #region Search

        private void btnGo_Click(object sender, EventArgs e)
        {
            if (types == 1)
            {
                // Mode 1 queries with the user's branches only.
                Search();
            }
            if (types == 2)
            {
                // Mode 2 also filters by the user's warehouses.
                Search2();
            }
        }
        /// <summary>
        /// Resets the second combo to the text comparisons, with the smart search at index 0 and
        /// the range item at index 5. Index 5 exists only when the field is a date (FDateInsert or
        /// FDateUpdate), which is what CombSearch2String tests for.
        /// </summary>
        public void ComboString()
        {
            cboSearch2.Properties.Items.Clear();
            cboSearch2.Visible = true;
            txtSearch.Visible = true;
            txtBetween1.Visible = false;
            txtBetween2.Visible = false;
            dateTimePickerX1.Visible = false;
            dateTimePickerX2.Visible = false;

            cboSearch2.Properties.Items.Add("جستجوی هوشمند");
            cboSearch2.Properties.Items.Add("شباهت از ابتدا");
            cboSearch2.Properties.Items.Add("شامل");
            cboSearch2.Properties.Items.Add("برابر");
            cboSearch2.Properties.Items.Add("مخالف");
            // Setting the index after Clear raises CboSearch2_SelectedIndexChanged, which in turn
            // sets StringOrNumeric and the input boxes.
            cboSearch2.SelectedIndex = 0;
            if (cboSearch.SelectedIndex == (int)FieldEnum.FDateInsert || cboSearch.SelectedIndex == (int)FieldEnum.FDateUpdate)
            {
                cboSearch2.Properties.Items.Add("بین");
            }
        }
        /// <summary>
        /// Numeric comparisons are equal, greater, less and a range, in that order; the range is
        /// index 3, which CombSearch2Integer relies on.
        /// </summary>
        public void ComboInteger()
        {
            cboSearch2.Properties.Items.Clear();
            cboSearch2.Visible = true;

            txtSearch.Visible = true;
            txtBetween1.Visible = false;
            txtBetween2.Visible = false;
            dateTimePickerX1.Visible = false;
            dateTimePickerX2.Visible = false;
            cboSearch2.Properties.Items.Add("برابر");
            cboSearch2.Properties.Items.Add("بزرگتر از");
            cboSearch2.Properties.Items.Add("کوچکتر از");
            cboSearch2.Properties.Items.Add("بین");
            cboSearch2.SelectedIndex = 0;
        }
        public void CombSearch2Integer()
        {
            // Index 3 is the range item from ComboInteger, which swaps the single box for the two
            // bounds.
            if (cboSearch2.SelectedIndex == 3)
            {
                txtSearch.Visible = false;
                txtBetween1.Visible = true;
                txtBetween2.Visible = true;
                txtBetween1.Focus();
            }
            else
            {
                txtSearch.Visible = true;
                txtBetween1.Visible = false;
                txtBetween2.Visible = false;
                txtSearch.Focus();
            }
        }
        public void CombSearch2String()
        {
            // Index 5 is the range item that only date fields get. Both the text bounds and the
            // date pickers are shown; they sit at the same positions (621 and 529 on the X axis).
            if (cboSearch2.SelectedIndex == 5)
            {
                txtSearch.Visible = false;
                txtBetween1.Visible = true;
                txtBetween2.Visible = true;
                dateTimePickerX1.Visible = true;
                dateTimePickerX2.Visible = true;
            }
            else
            {
                txtSearch.Visible = true;
                txtBetween1.Visible = false;
                txtBetween2.Visible = false;
                dateTimePickerX1.Visible = false;
                dateTimePickerX2.Visible = false;
                txtSearch.Focus();
            }
        }
        private void CboSearch_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clears old criteria so a value typed for one field is not sent with another.
            txtSearch.ResetText();
            txtBetween1.ResetText();
            txtBetween2.ResetText();
            switch (cboSearch.SelectedIndex)
            {
                case (int)FieldEnum.ShowAll:
                    cboSearch2.Visible = false;
                    txtSearch.Visible = false;
                    txtBetween1.Visible = false;
                    txtBetween2.Visible = false;

                    dateTimePickerX1.Visible = false;
                    dateTimePickerX2.Visible = false;

                    // Only the Go button stays visible, moved 74 pixels left of the field combo
                    // (897 − 74 = 823).
                    btnGo.Location = new Point(cboSearch.Location.X - 74, cboSearch.Location.Y);
                    break;
                case (int)FieldEnum.AllRows:
                    cboSearch2.Properties.Items.Clear();
                    cboSearch2.Visible = false;
                    txtSearch.Visible = true;
                    txtBetween1.Visible = false;
                    txtBetween2.Visible = false;

                    dateTimePickerX1.Visible = false;
                    dateTimePickerX2.Visible = false;

                    // No comparison combo here, so the text box moves into its slot at 897 − 184 =
                    // 713, and Go sits at 713 − 74 = 639.
                    txtSearch.Location = new Point(cboSearch.Location.X - 184, cboSearch.Location.Y);
                    btnGo.Location = new Point(txtSearch.Location.X - 74, cboSearch.Location.Y);
                    txtSearch.Focus();
                    break;

                // The field is numeric for DocNo and InsertBy. Positions chain leftward from
                // cboSearch2 at 713: the text box lands at 529 and Go at 455.
                case (int)FieldEnum.DocNo:
                case (int)FieldEnum.InsertBy:
                    ComboInteger();
                    txtSearch.Location = new Point(cboSearch2.Location.X - 184, cboSearch.Location.Y);

                    btnGo.Location = new Point(txtSearch.Location.X - 74, cboSearch.Location.Y);
                    txtSearch.Focus();
                    break;

                default:
                    // All other fields, including the dates, use text comparisons.
                    ComboString();
                    txtSearch.Location = new Point(cboSearch2.Location.X - 184, cboSearch.Location.Y);
                    btnGo.Location = new Point(txtSearch.Location.X - 74, cboSearch.Location.Y);
                    txtSearch.Focus();
                    break;
            }
            // Refreshes focus highlighting after controls were shown, hidden or moved.
            highlighter1.UpdateHighlights();
        }
        private void CboSearch2_SelectedIndexChanged(object sender, EventArgs e)
        {
            int selectedIndex = cboSearch.SelectedIndex;
            // Index 2 is FieldEnum.DocNo, so this test picks the same two fields that
            // CboSearch_SelectedIndexChanged sends to ComboInteger.
            if (selectedIndex == 2 || (selectedIndex == (int)FieldEnum.InsertBy))
            {
                //ابعاد مربوط به عدد باشد

                CombSearch2Integer();
                StringOrNumeric = BLL.StringOrNumeric.Numeric;
            }
            else
            {
                //ابعاد مربوط به رشته باشد

                CombSearch2String();
                StringOrNumeric = BLL.StringOrNumeric.String;
            }
            highlighter1.UpdateHighlights();
        }

        private void requestmanagement_Load(object sender, EventArgs e)
        {
            // Every date selector gets a value here, because Search and Search2 read .Value.Value
            // on each of them and need it to be non-null.
            todate.Value = DateTime.Now;
            fromdate.Value = DateTime.Now;

            dateTimePickerX1.Value = DateTime.Now;

            dateTimePickerX2.Value = DateTime.Now;

            // Raises CboSearch_SelectedIndexChanged, which hides every secondary search control at
            // startup.
            cboSearch.SelectedIndex = 0;
            // Add, Edit and Delete are hidden, but their click handlers are still attached below.
            userControlTopMenu1.BarButtonAdd.Visibility = BarItemVisibility.Never;
            userControlTopMenu1.BarButtonClose.ItemClick += new ItemClickEventHandler(BarButtonClose_ItemClick);
            userControlTopMenu1.BarButtonAdd.ItemClick += new ItemClickEventHandler(BarButtonAdd_ItemClick);

            userControlTopMenu1.BarButtonEdit.Visibility = BarItemVisibility.Never;
            userControlTopMenu1.BarButtonDelete.Visibility = BarItemVisibility.Never;
            userControlTopMenu1.BarButtonEdit.ItemClick += new ItemClickEventHandler(BarButtonEdit_ItemClick);
            userControlTopMenu1.BarButtonSeeing.ItemClick += new ItemClickEventHandler(BarButtonSeeing_ItemClick);
            userControlTopMenu1.BarButtonDelete.ItemClick += new ItemClickEventHandler(BarButtonDelete_ItemClick);
            userControlTopMenu1.barButtonReport.ItemClick += new ItemClickEventHandler(BarButtonReport_ItemClick);
            if (types == 2)
            {
                // Only mode 2 shows the accept button.
                userControlEditDocumentTransferGoodsBetweenStore1.accepthavaleh.Visibility = BarItemVisibility.Always;
            }
            else
            {
                userControlEditDocumentTransferGoodsBetweenStore1.accepthavaleh.Visibility = BarItemVisibility.Never;
            }
            userControlEditDocumentTransferGoodsBetweenStore1.accepthavaleh.ItemClick += new ItemClickEventHandler(Accepthavaleh_ItemClick);
            userControlEditDocumentTransferGoodsBetweenStore1.barButtonSeeReceipt.Visibility = BarItemVisibility.Never;
            userControlEditDocumentTransferGoodsBetweenStore1.barButtonSeeRemittance.Visibility = BarItemVisibility.Never;
        }

        #endregion Search
        private void Accepthavaleh_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Convert.ToInt32 turns a null cell into 0, so when no row is focused the lookup below
            // runs with ID 0.
            int RowID = Convert.ToInt32(dgvGoodsTransfer.GetFocusedRowCellValue("ID"));
            using (var db = new UnitOfWork())
            {
                var model = db.RemittanceHRepository.GetById(RowID);
                if (model == null)
                {
                    lantanex.Show("ردیفی انتخاب نشده است", "", MessageBoxButtonOk.Ok, MessageBoxIconOk.Information);
                    return;
                }
                // Finalised and rejected documents cannot be accepted; each check stops before the
                // accept form opens.
                if (model.FinalCheck==true)
                {
                    lantanex.Show("این حواله نهایی شده است", "", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
                    return;
                }
                if (model.FailCheck == true)
                {
                    lantanex.Show("این حواله رد شده است", "", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
                    return;
                }

            }
                  
            // Opened after the using block, so the unit of work is already disposed when the
            // accept form starts.
            ShiftRequetAccept form = new ShiftRequetAccept(RowID);
            form.Show();
        }

        #region Bar button

        private void BarButtonAdd_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Row ID 0 opens the form for a new document, while the view and edit paths pass the
            // focused row's ID.
            System.Windows.Forms.Control frmaddrequest = new FrmAddRequestGood(this,0);
            frmaddrequest.Name = "FrmEditRequestGood";
            frmaddrequest.Text = "افزودن سند درخواست انتقال کالا بین انبارها";
            frmaddrequest.Show();
        }

        /// <summary>
        /// Does the same as loadforshow, but is reached from the top menu's view button.
        /// </summary>
        private void BarButtonSeeing_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (dgvGoodsTransfer.RowCount > 0)
            {
                int RowID = Convert.ToInt32(dgvGoodsTransfer.GetFocusedRowCellValue("ID"));
                System.Windows.Forms.Control frmeditrequest = new FrmAddRequestGood(this,RowID);
                frmeditrequest.Name = "FrmSeeingAddRequestGood";
                frmeditrequest.Text = "مشاهده سند درخواست کالا";
                frmeditrequest.Show();
            }
            else
            {
                lantanex.Show("ردیفی انتخاب نشده است", "", MessageBoxButtonOk.Ok, MessageBoxIconOk.Information);
            }
        }

        /// <summary>
        /// The mode-2 handler for edit and double-click, which opens the document in view mode.
        /// </summary>
        public void loadforshow()
        {
            if (dgvGoodsTransfer.RowCount > 0)
            {
                int RowID = Convert.ToInt32(dgvGoodsTransfer.GetFocusedRowCellValue("ID"));
                System.Windows.Forms.Control frmeditrequest = new FrmAddRequestGood(this,RowID);
                frmeditrequest.Name = "FrmSeeingAddRequestGood";
                frmeditrequest.Text = "مشاهده سند درخواست کالا";
                frmeditrequest.Show();
            }
            else
            {
                lantanex.Show("ردیفی انتخاب نشده است", "", MessageBoxButtonOk.Ok, MessageBoxIconOk.Information);
            }
        }
        /// <summary>
        /// Builds the field name from the enum, gathers the user's branch IDs, and passes every
        /// search control's current value to GetRemittanceHForGrid. Assigning the list as the grid
        /// source and moving to the last row leaves the final result row focused.
        /// </summary>
        public void Search()
        {

            using (var db = new UnitOfWork())
            {
                string FieldFkInt = ((FieldEnum)cboSearch.SelectedIndex).ToString();
                var model = new BLL.Goods.RemittanceBll(db);
                List<int> branchuser = new List<int>();
                branchuser = Variable.branchuser.Select(x => x.RowID).ToList();
                List<ShiftDocHModel> query = model.GetRemittanceHForGrid(StringOrNumeric, FieldFkInt, cboSearch2.SelectedIndex, this.txtSearch.Text, txtBetween1.Text, txtBetween2.Text, fromdate.Value.Value, todate.Value.Value, dateTimePickerX1.Value.Value, dateTimePickerX2.Value.Value, branchuser);
                shiftDocHForGrids = query;
                gridrequestgood.DataSource = query;
                dgvGoodsTransfer.MoveLast();
            }
        }
        /// <summary>
        /// Same flow as Search, plus a list of the user's warehouse IDs (short), sent to
        /// GetRemittanceHForGridSteps2.
        /// </summary>
        public void Search2()
        {
            using (var db = new UnitOfWork())
            {
                string FieldFkInt = ((FieldEnum)cboSearch.SelectedIndex).ToString();
                var model = new BLL.Goods.RemittanceBll(db);
                List<int> branchuser = new List<int>();
                branchuser = Variable.branchuser.Select(x => x.RowID).ToList();
                List<short> warehouse = Variable.userwarehouse.Select(x=>x.RowID).ToList();
                List<ShiftDocHModel> query = model.GetRemittanceHForGridSteps2(StringOrNumeric, FieldFkInt, cboSearch2.SelectedIndex, this.txtSearch.Text, txtBetween1.Text, txtBetween2.Text, fromdate.Value.Value, todate.Value.Value, dateTimePickerX1.Value.Value, dateTimePickerX2.Value.Value, branchuser, warehouse);
                shiftDocHForGrids = query;
                gridrequestgood.DataSource = query;
                dgvGoodsTransfer.MoveLast();
            }
        }
        /// <summary>
        /// Same query and grid binding as Search.
        /// </summary>
        public void Search3()
        {
            using (var db = new UnitOfWork())
            {
                string FieldFkInt = ((FieldEnum)cboSearch.SelectedIndex).ToString();
                var model = new BLL.Goods.RemittanceBll(db);
                List<int> branchuser = new List<int>();
                branchuser = Variable.branchuser.Select(x => x.RowID).ToList();
                List<ShiftDocHModel> query = model.GetRemittanceHForGrid(StringOrNumeric, FieldFkInt, cboSearch2.SelectedIndex, this.txtSearch.Text, txtBetween1.Text, txtBetween2.Text, fromdate.Value.Value, todate.Value.Value, dateTimePickerX1.Value.Value, dateTimePickerX2.Value.Value, branchuser);
                shiftDocHForGrids = query;
                gridrequestgood.DataSource = query;
                dgvGoodsTransfer.MoveLast();
            }
        }
        /// <summary>
        /// The mode-1 handler for edit and double-click. Documents whose Type is above 1 are
        /// refused before the edit form opens.
        /// </summary>
        private void LoadForEdit()
        {
            using (var db = new UnitOfWork())
            {
                int RowID = Convert.ToInt32(dgvGoodsTransfer.GetFocusedRowCellValue("ID"));
                var modelI = db.RemittanceHRepository.GetById(RowID);
                if (modelI == null)
                {
                    return;
                }
                if (modelI.Type > 1)
                {
                    lantanex.Show("امکان ویرایش یا حذف این سند وجود ندارد", "", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
                    return;
                }
                System.Windows.Forms.Control frmeditrequestgood = new FrmAddRequestGood(this,RowID);
                frmeditrequestgood.Name = "FrmEditRequestGood";
                frmeditrequestgood.Text = "ویرایش سند درخواست انتقال کالا بین انبارها";
                frmeditrequestgood.Show();
            }
        }

        private void BarButtonReport_ItemClick(object sender, ItemClickEventArgs e)
        {
            // A single header entry carries the selector texts as the report's date range.
            List<HeaderReport> headerReports = new List<HeaderReport>()
                {
                    new HeaderReport()
                    {
                        FromDate = fromdate.Text,
                        ToDate = todate.Text
                    }
                };
            // Uses the cached result list rather than re-querying, so the report matches the last
            // search.
            System.Windows.Forms.Control frmaddrequestgoodreport = new FrmOtherReport("FrmAddRequestGoodReport", shiftDocHForGrids, headerReports, null, null);
            frmaddrequestgoodreport.Name = "FrmRequestGoodReport";
            frmaddrequestgoodreport.Text = "گزارشات اسناد درخواست انتقال بین انبار";
            frmaddrequestgoodreport.Show();
        }

        private void BarButtonSelectAll_ItemClick(object sender, ItemClickEventArgs e)
        {
            dgvGoodsTransfer.SelectAll();
        }

        private void BarButtonEdit_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (dgvGoodsTransfer.RowCount > 0)
            {
                if (types == 1)
                {
                    LoadForEdit();
                }
                if (types == 2)
                {
                    loadforshow();
                }

            }
            else
            {
                lantanex.Show("ردیفی انتخاب نشده است", "", MessageBoxButtonOk.Ok, MessageBoxIconOk.Information);
            }
        }

        private void BarButtonDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            using (UnitOfWork Work = new UnitOfWork())
            {
                var model = new BLL.Goods.RemittanceBll(Work);
                int RowID = Convert.ToInt32(dgvGoodsTransfer.GetFocusedRowCellValue("ID"));
                var modelI = Work.RemittanceHRepository.GetById(RowID);
                // The same Type rule as LoadForEdit, checked on the focused row before any
                // deletion.
                if (modelI.Type > 1)
                {
                    lantanex.Show("امکان ویرایش یا حذف این سند وجود ندارد", "", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
                    return;
                }
                if (dgvGoodsTransfer.RowCount > 0)
                {
                    if (lantanex.Show("آیا از حذف مطمئن هستید؟", "هشدار", MessageBoxButtonYesNo.YesNo, MessageBoxIconYesNo.Question) == System.Windows.Forms.DialogResult.Yes)
                    {
                        // Set when any row fails to save, so one message covers the whole batch.
                        bool b = false;
                                    foreach (int rowhandle in dgvGoodsTransfer.GetSelectedRows())
                                    {
                                        // Columns[0] is the ID column, the first added to the view
                                        // in the designer.
                                        var Rowid=Convert.ToInt32(dgvGoodsTransfer.GetRowCellValue(rowhandle, dgvGoodsTransfer.Columns[0]));
                                        Work.RemittanceHRepository.Delete(Rowid);
                                        // Saves after each delete, so rows deleted before a
                                        // failure stay deleted.
                                        if (!Work.Save())
                                        {
                                            b = true;
                                        }
                                    }

                                    if (b)
                                    {
                                        lantanex.Show("امکان حذف این ردیف وجود ندارد", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Information);
                                    }

                                    // Re-runs Search so the grid drops the deleted rows.
                                    Search();
                    }
                }
                else
                {
                    lantanex.Show("ردیفی انتخاب نشده است", "", MessageBoxButtonOk.Ok, MessageBoxIconOk.Information);
                }
            }
        }

        #endregion Bar button

        private void BarButtonClose_ItemClick(object sender, ItemClickEventArgs e)
        {
            Close();
        }

        #endregion method

        #region Event
        private void gridrequestgood_DoubleClick(object sender, EventArgs e)
        {
            if (types == 1)
            {
                LoadForEdit();
            }
            if (types == 2)
            {
                loadforshow();
            }
        }

        /// <summary>
        /// Wired to the grid view's DoubleClick in the designer and routes by mode like the edit
        /// button.
        /// </summary>
        private void dgvGoodsTransfer_DoubleClick(object sender, EventArgs e)
        {
            if (types == 1)
            {
                LoadForEdit();
            }
            if (types == 2)
            {
                loadforshow();
            }
        }

        private void gridrequestgood_Click(object sender, EventArgs e)
        {


        }

        #endregion Event


    }
}
