/*
 * Lists inter-warehouse shift documents for the current user's warehouses in a read-only grid and
 * sends each row on to a follow-up form. The user picks a field in cboSearch and an operator in
 * cboSearch2. The two SelectedIndexChanged handlers show and place the matching input boxes and
 * set StringOrNumeric. Search passes that mode, the field name, the texts and the dates to one of
 * three ShiftDocHBLL queries, chosen by formtypes and type, and keeps the result in
 * shiftDocHForGrids for the report button. Double-clicking a row reloads its document and opens a
 * view, check or resend form depending on its Steps value and formtypes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BLL;
using DevComponents.DotNetBar.Validator;
using DBAL;
using DevExpress.XtraGrid.Columns;
using Models;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using Melrefen.Forms;
namespace Melrefen.Forms.Operation.Produce_And_Store
{
    public class RequestGoodFinal : DevExpress.XtraEditors.XtraForm
    {
        #region Fields
        /// <summary>
        /// Tells the query whether to compare as numbers or as text. It is set only by
        /// CboSearch2_SelectedIndexChanged: Numeric for cboSearch indexes 2 and 5, String for all
        /// others.
        /// </summary>
        private StringOrNumeric StringOrNumeric;
        /// <summary>
        /// Holds the rows of the last successful Search. BarButtonReport_ItemClick hands this list
        /// to the report, so before any search the report gets an empty list.
        /// </summary>
        List<ShiftDocHModel> shiftDocHForGrids = new List<ShiftDocHModel>();
        /// <summary>
        /// Together with formtypes, selects which ShiftDocHBLL query Search runs; combinations
        /// other than those tested in Search leave the grid untouched.
        /// </summary>
        private int type;
        /// <summary>
        /// Passed only to GetShiftDocHForGridRequestByRemittance, which is the formtypes 2, type 2
        /// branch.
        /// </summary>
        private int requestid;
        /// <summary>
        /// The value 1 shows the acceptrecive button and hides delete in Load; 1 and 2 also choose
        /// branches in Search and in the double-click handler.
        /// </summary>
        private int formtypes;
        #endregion

        #region Designer Fields
        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.Validator.Highlighter highlighter1;
        private DevExpress.XtraEditors.TextEdit txtBetween1;
        private DevExpress.XtraEditors.TextEdit txtBetween2;
        private DevExpress.XtraEditors.TextEdit txtSearch;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelGrid;
        private DevExpress.XtraGrid.GridControl gridControlGoodsTransfer;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvGoodsTransfer;
        private DevExpress.XtraGrid.Columns.GridColumn ID;
        private DevExpress.XtraGrid.Columns.GridColumn FDate;
        private DevExpress.XtraGrid.Columns.GridColumn DocNo;
        private DevExpress.XtraGrid.Columns.GridColumn SourceWarehouse;
        private DevExpress.XtraGrid.Columns.GridColumn GoalWarehouse;
        private DevExpress.XtraGrid.Columns.GridColumn Description;
        private DevExpress.XtraGrid.Columns.GridColumn InsertBy;
        private DevExpress.XtraGrid.Columns.GridColumn FDateInsert;
        private DevExpress.XtraGrid.Columns.GridColumn FTimeInsert;
        private DevExpress.XtraGrid.Columns.GridColumn UpdateBy;
        private DevExpress.XtraGrid.Columns.GridColumn FDateUpdate;
        private DevExpress.XtraGrid.Columns.GridColumn FTimeUpdate;
        private DevExpress.XtraGrid.Columns.GridColumn RowUpdateVersion;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        /// <summary>
        /// dateTimePickerX1 and dateTimePickerX2 share the locations of txtBetween1 and
        /// txtBetween2. They are shown only for the string "between" operator, and their values
        /// always go to the query as the second date pair.
        /// </summary>
        private Atf.UI.DateTimeSelector dateTimePickerX2;
        private Atf.UI.DateTimeSelector dateTimePickerX1;
        /// <summary>
        /// todate and fromdate bound the document date range of every query. Their .Value is
        /// dereferenced in Search, so they must hold a value, which Load gives them.
        /// </summary>
        private Atf.UI.DateTimeSelector todate;
        private Atf.UI.DateTimeSelector fromdate;
        private DevExpress.XtraEditors.ComboBoxEdit cboSearch;
        private DevExpress.XtraEditors.SimpleButton btnGo;
        private DevExpress.XtraEditors.ComboBoxEdit cboSearch2;
        private System.Windows.Forms.Label labeltodate;
        private System.Windows.Forms.Label labelofDate;
        private System.Windows.Forms.Label label7;
        /// <summary>
        /// Supplies the acceptrecive bar item that Load shows or hides by formtypes and wires to
        /// Acceptrecive_ItemClick.
        /// </summary>
        private UserControlEditDocumentTransferGoodsBetweenStore userControlEditDocumentTransferGoodsBetweenStore1;
        private UserControlTopMenu userControlTopMenu1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        /// <summary>
        /// gridColumn4 is bound to field "type" and is never made visible. The three grid format
        /// rules compare it to "1", "4" and "3" to colour whole rows.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        /// <summary>
        /// gridColumn5 is bound to "havaleh", the value the double-click handler looks up as a
        /// RemittanceH DocNo.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        #endregion

        #region Constructor
        /// <summary>
        /// Only stores the three arguments. No data is loaded here, and the grid stays empty until
        /// Search runs.
        /// </summary>
        public RequestGoodFinal(int formtype,int types,int reqid)
        {
            InitializeComponent();
            type = types;
            requestid = reqid;
            formtypes = formtype;
        }
        #endregion

        #region Methods
        #region Combo Methods
        /// <summary>
        /// Fills cboSearch2 with the text operators for string fields and hides the range editors.
        /// An extra sixth item (index 5) is added only when cboSearch is at 8 or 11, the
        /// FDateInsert and FDateUpdate entries of FieldEnum. CombSearch2String treats index 5 as
        /// the range mode.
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

            // This selection is made before the optional sixth item is added, so text fields
            // always start on the first operator.
            cboSearch2.SelectedIndex = 0;

            if (cboSearch.SelectedIndex == 8 || cboSearch.SelectedIndex == 11)
            {
                cboSearch2.Properties.Items.Add("بین");

            }

        }
        /// <summary>
        /// Fills cboSearch2 with four numeric operators, where index 3 is the range mode that
        /// CombSearch2Integer checks for.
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
        #endregion
        #region Search Method
        /// <summary>
        /// Index 3 of the numeric operator list swaps the single box for the two range boxes and
        /// moves focus to the first one.
        /// </summary>
        public void CombSearch2Integer()
        {
            //حالت بین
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
        /// <summary>
        /// Index 5 exists only for the two date fields, so only they reach the range branch. There
        /// the two date pickers are also shown, at the same spots as the range boxes.
        /// </summary>
        public void CombSearch2String()
        {
            //حالت بین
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
        #endregion

        #region SelectIndex Event
        /// <summary>
        /// Resets every search input and lays out the filter row for the chosen field. Each editor
        /// is placed a fixed distance to the left of the previous one: txtSearch 184 px left of
        /// cboSearch2, and btnGo 74 px left of txtSearch. With cboSearch2 at x=708, txtSearch lands
        /// at 524 and btnGo at 450, matching the designer positions.
        /// </summary>
        private void CboSearch_SelectedIndexChanged(object sender, EventArgs e)
        {
            txtSearch.ResetText();
            txtBetween1.ResetText();
            txtBetween2.ResetText();
            switch (cboSearch.SelectedIndex)
            {
                // "Show all" hides every filter editor and puts btnGo at 892-74 = 818, beside
                // cboSearch.
                case 0:
                    cboSearch2.Visible = false;
                    txtSearch.Visible = false;
                    txtBetween1.Visible = false;
                    txtBetween2.Visible = false;
                    dateTimePickerX1.Visible = false;
                    dateTimePickerX2.Visible = false;
                    btnGo.Location = new Point((cboSearch.Location.X) - (74), cboSearch.Location.Y);
                    break;
                // "All columns" has no operator, so txtSearch takes cboSearch2's place: 892-184 =
                // 708, with btnGo at 634.
                case 1:
                    cboSearch2.Properties.Items.Clear();
                    cboSearch2.Visible = false;
                    txtSearch.Visible = true;
                    txtBetween1.Visible = false;
                    txtBetween2.Visible = false;
                    dateTimePickerX1.Visible = false;
                    dateTimePickerX2.Visible = false;
                    txtSearch.Location = new Point((cboSearch.Location.X) - (184), cboSearch.Location.Y);
                    btnGo.Location = new Point((txtSearch.Location.X) - (74), cboSearch.Location.Y);
                    txtSearch.Focus();
                    break;
                // DocNo (2) and SumPrice (5) are the two numeric fields, the same indexes
                // CboSearch2_SelectedIndexChanged checks.
                case 2:
                case 5:
                    ComboInteger();
                    txtSearch.Location = new Point((cboSearch2.Location.X) - (184), cboSearch.Location.Y);
                    btnGo.Location = new Point((txtSearch.Location.X) - (74), cboSearch.Location.Y);
                    txtSearch.Focus();
                    break;
                default:
                    ComboString();
                    txtSearch.Location = new Point((cboSearch2.Location.X) - (184), cboSearch.Location.Y);
                    btnGo.Location = new Point((txtSearch.Location.X) - (74), cboSearch.Location.Y);
                    txtSearch.Focus();
                    break;

            }
            highlighter1.UpdateHighlights();
        }

        /// <summary>
        /// Re-applies the range layout and records the compare mode. Both depend on cboSearch's
        /// current index, so this must run after the field list has been rebuilt for that index.
        /// </summary>
        private void CboSearch2_SelectedIndexChanged(object sender, EventArgs e)
        {
            int indexsearch1 = cboSearch.SelectedIndex;
            if (indexsearch1 == 2 || indexsearch1 == 5)
            {
                CombSearch2Integer();
                StringOrNumeric = BLL.StringOrNumeric.Numeric;
            }
            else
            {
                CombSearch2String();
                StringOrNumeric = BLL.StringOrNumeric.String;
            }
            highlighter1.UpdateHighlights();
        }
        #endregion
        #region ShowMode
        protected override DevExpress.XtraEditors.FormShowMode ShowMode => DevExpress.XtraEditors.FormShowMode.AfterInitialization;
        #endregion

        #region Search
        /// <summary>
        /// Runs the query chosen by formtypes and type. Each branch opens its own UnitOfWork and
        /// limits results to the RowIDs of Variable.userwarehouse. cboSearch's index is cast to
        /// FieldEnum to get the field name, and cboSearch2's raw index is passed as the operator.
        /// The grid is then rebound and focus moves to the last row.
        /// </summary>
        public void Search()
        {
            //فرم ایجاد اصلاح سند 
            if (formtypes == 2)
            {
                //حالت برای مدیر کل انبار
                if (type == 1)
                {
                    using (var up = new UnitOfWork())
                    {
                        // Works only while cboSearch's item order matches FieldEnum's member
                        // order, since the index itself is cast. For example, index 3 yields
                        // "SourceWarehouse".
                        string search = ((FieldEnum)cboSearch.SelectedIndex).ToString();
                        ShiftDocHBLL shiftDocBLL = new ShiftDocHBLL(up);
                        var warehouse = Variable.userwarehouse.Select(x=>x.RowID).ToList();
                        // Unused filter values are still passed: empty texts, and date pickers
                        // left at the time Load set.
                        var returnList = shiftDocBLL.GetShiftDocHForGridRequeststep4(StringOrNumeric, search, cboSearch2.SelectedIndex,
                    txtSearch.Text, txtBetween1.Text, txtBetween2.Text, fromdate.Value.Value, todate.Value.Value,
                    dateTimePickerX1.Value.Value, dateTimePickerX2.Value.Value, warehouse);
                        shiftDocHForGrids = returnList;
                        gridControlGoodsTransfer.DataSource = returnList;
                        dgvGoodsTransfer.MoveLast();
                    }
                }
                //حالت برای مسئزل انبار
                if (type == 2)
                {
                    using (var up = new UnitOfWork())
                    {
                        string search = ((FieldEnum)cboSearch.SelectedIndex).ToString();
                        ShiftDocHBLL shiftDocBLL = new ShiftDocHBLL(up);
                        var warehouse = Variable.userwarehouse.Select(x=>x.RowID).ToList();
                        // The same filters as the other branches, plus requestid to narrow the
                        // result further.
                        var returnList = shiftDocBLL.GetShiftDocHForGridRequestByRemittance(StringOrNumeric, search, cboSearch2.SelectedIndex,
                    txtSearch.Text, txtBetween1.Text, txtBetween2.Text, fromdate.Value.Value, todate.Value.Value,
                    dateTimePickerX1.Value.Value, dateTimePickerX2.Value.Value, warehouse,requestid);
                        shiftDocHForGrids = returnList;
                        gridControlGoodsTransfer.DataSource = returnList;
                        dgvGoodsTransfer.MoveLast();
                    }
                }
            }
            //فرم رد و پذیرش حواله 
            if(formtypes == 1)
            {
                if (type == 1)
                {
                    using (var up = new UnitOfWork())
                    {
                        string search = ((FieldEnum)cboSearch.SelectedIndex).ToString();
                        ShiftDocHBLL shiftDocBLL = new ShiftDocHBLL(up);
                        var warehouse = Variable.userwarehouse.Select(x=>x.RowID).ToList();
                        var returnList = shiftDocBLL.GetShiftDocHForGridRequest(StringOrNumeric, search, cboSearch2.SelectedIndex,
                    txtSearch.Text, txtBetween1.Text, txtBetween2.Text, fromdate.Value.Value, todate.Value.Value,
                    dateTimePickerX1.Value.Value, dateTimePickerX2.Value.Value, warehouse);
                        shiftDocHForGrids = returnList;
                        gridControlGoodsTransfer.DataSource = returnList;
                        dgvGoodsTransfer.MoveLast();
                    }
                }
            }
        }
        #endregion
        #region Other
        private void btnGo_Click(object sender, EventArgs e)
        {
            Search();
        }
        /// <summary>
        /// Member order mirrors the thirteen cboSearch items one for one; reordering either list
        /// changes which field name Search sends.
        /// </summary>
        private enum FieldEnum
        {
            ShowAll,
            AllRows,
            DocNo,
            SourceWarehouse,
            GoalWarehouse,
            SumPrice,
            Description,
            InsertBy,
            FDateInsert,
            FTimeInsert,
            UpdateBy,
            FDateUpdate,
            FTimeUpdate
        }
        #endregion
        #endregion
        /// <summary>
        /// Gives every date picker a value first, because Search dereferences all four. It then
        /// sets cboSearch to 0, which runs CboSearch_SelectedIndexChanged and hides the filter
        /// editors, and wires the menu buttons. Search is not called here.
        /// </summary>
        private void RequestGoodFinal_Load(object sender, EventArgs e)
        {
            todate.Value = DateTime.Now;
            fromdate.Value = DateTime.Now;

            dateTimePickerX1.Value = DateTime.Now;
            dateTimePickerX2.Value = DateTime.Now;
            cboSearch.SelectedIndex = 0;
            userControlTopMenu1.BarButtonAdd.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            userControlTopMenu1.BarButtonClose.ItemClick += BarButtonClose_ItemClick;
            userControlTopMenu1.BarButtonAdd.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            userControlTopMenu1.BarButtonEdit.ItemClick += BarButtonEdit_ItemClick;
            userControlTopMenu1.BarButtonDelete.ItemClick += BarButtonDelete_ItemClick;
            userControlTopMenu1.BarButtonSeeing.ItemClick += BarButtonSeeing_ItemClick;
            userControlTopMenu1.barButtonReport.ItemClick += BarButtonReport_ItemClick;
            userControlTopMenu1.BarButtonSeeing.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // formtypes 1 allows accepting a receipt but not deleting.
            if (formtypes == 1)
            {
                userControlEditDocumentTransferGoodsBetweenStore1.acceptrecive.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                userControlTopMenu1.BarButtonDelete.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }
            else
            {

                userControlEditDocumentTransferGoodsBetweenStore1.acceptrecive.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }
            userControlEditDocumentTransferGoodsBetweenStore1.barButtonSeeReceipt.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            userControlEditDocumentTransferGoodsBetweenStore1.barButtonSeeRemittance.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            userControlEditDocumentTransferGoodsBetweenStore1.accepthavaleh.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            userControlEditDocumentTransferGoodsBetweenStore1.acceptrecive.ItemClick += Acceptrecive_ItemClick;

        }

        /// <summary>
        /// Deletes each selected document unless its Steps is 3 or 4, saving after every row.
        /// Skipped or failed rows only raise a shared flag, so one error message covers any number
        /// of them, and the rows that did succeed stay deleted. The grid is then refreshed through
        /// Search. The RowCount check tests whether the grid has rows, not whether any are
        /// selected.
        /// </summary>
        private void BarButtonDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            using (var up = new UnitOfWork())
            {
                ShiftDocHBLL shiftDocBLL = new ShiftDocHBLL(up);
                bool delete = false;
                if (dgvGoodsTransfer.RowCount > 0)
                {
                    if (lantanex.Show("آیا از حذف مطمئن هستید؟", "هشدار", MessageBoxButtonYesNo.YesNo, MessageBoxIconYesNo.Question) == DialogResult.Yes)
                    {
                        foreach (var index in dgvGoodsTransfer.GetSelectedRows())
                        {
                            // Reads the cell of the view's first column (Columns[0]) as the id.
                            var id = Convert.ToInt32(dgvGoodsTransfer.GetRowCellValue(index, dgvGoodsTransfer.Columns[0]));
                            if(up.ShiftDocHRepository.GetById(id).Steps==4 || up.ShiftDocHRepository.GetById(id).Steps == 3)
                            {
                                delete = true;
                                continue;
                            }
                            up.ShiftDocHRepository.DeleteRemittance(id);
                            if (!up.Save())
                            {
                                delete = true;
                            }
                        }
                        if (delete)
                        {
                            lantanex.Show("امکان حذف این ردیف وجود ندارد", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Information);
                        }
                        Search();

                    }
                }
                else
                {
                    lantanex.Show("ردیفی انتخاب نشده است", "", MessageBoxButtonOk.Ok, MessageBoxIconOk.Information);
                }
            }
        }
        /// <summary>
        /// Opens FinalCheckForm modally for the focused row's ID, passing this form as its second
        /// argument. The using block disposes it when the dialog closes.
        /// </summary>
        private void Acceptrecive_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            using (FinalCheckForm frminsert = new FinalCheckForm(Convert.ToInt32(dgvGoodsTransfer.GetFocusedRowCellValue("ID")),this))
                frminsert.ShowDialog ();
        }
        /// <summary>
        /// Builds a one-entry header from the date pickers' display text and reports on
        /// shiftDocHForGrids, the rows of the last Search rather than a fresh query.
        /// </summary>
        private void BarButtonReport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            List<HeaderReport> HeadersReport = new List<HeaderReport> {
                new HeaderReport
   {
      FromDate=fromdate.Text,
      ToDate=todate.Text,
   },
};
            Control frmDocumentTransferGoodsBetweenStore = new FrmOtherReport("FrmTransferStoreReportFinal", shiftDocHForGrids, HeadersReport, null, null);

            frmDocumentTransferGoodsBetweenStore.Name = "FrmTransferStoreReport";
            frmDocumentTransferGoodsBetweenStore.Text = "گزارشات اسناد انتقال بین انبار";
            frmDocumentTransferGoodsBetweenStore.Show();
        }

        private void BarButtonSeeing_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        private void BarButtonEdit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
 
        }

        private void BarButtonClose_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Reloads the focused document and picks a form from its Steps and formtypes. Steps 4
        /// opens a read-only view (formtypes 2) or FinalCheckForm (formtypes 1). Steps 3 first asks
        /// whether to resend; answering no opens the view. Steps 1 opens ShiftRequetAccept
        /// (formtypes 2) or FinalCheckForm (formtypes 1). Any other Steps opens nothing. An ID not
        /// found in the repository ends the handler.
        /// </summary>
        private void gridControlGoodsTransfer_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            var id = Convert.ToInt64(dgvGoodsTransfer.GetFocusedRowCellValue("ID"));
            using (var up=new DBAL.UnitOfWork())
            {
                var shiftDocH = up.ShiftDocHRepository.GetById(id);
                if (shiftDocH == null)
                {
                    return;
                }
                if (shiftDocH.Steps == 4 && formtypes== 2)
                {
                    Control frmDocumentTransferGoodsBetweenStore = new FrmAddDocumentTransferGoodsBetweenStore((int)id, null, 2);

                    frmDocumentTransferGoodsBetweenStore.Name = "FrmSeeingDocumentTransferGoodsBetweenStore";
                    frmDocumentTransferGoodsBetweenStore.Text = "مشاهده سند انتقال کالا بین انبارها";
                    frmDocumentTransferGoodsBetweenStore.Show();
                }
                else if (shiftDocH.Steps == 4 && formtypes == 1)
                {
                    Control frmDocumentTransferGoodsBetweenStore = new FinalCheckForm((int)id,this);

                    frmDocumentTransferGoodsBetweenStore.Name = "FinalCheckSee";
                    frmDocumentTransferGoodsBetweenStore.Show();
                }
                else
                {
                    if (shiftDocH.Steps == 3)
                    {
                        // On yes, the row's havaleh value is matched against RemittanceH.DocNo. A
                        // match opens ShiftRequetAccept for that number and stops. With no match,
                        // control continues to the Steps 1/3 check below, so with formtypes 2 the
                        // two-argument ShiftRequetAccept opens instead.
                        if (lantanex.Show("آیا میخواهید این درخواست را مجددا با انجام اصلاحات ارسال نمایید؟", "", MessageBoxButtonYesNo.YesNo, MessageBoxIconYesNo.Question) == DialogResult.Yes)
                        {
                            var hav = Convert.ToInt32(dgvGoodsTransfer.GetFocusedRowCellValue("havaleh"));
                            var hv=up.RemittanceHRepository.Get(x=>x.DocNo==hav).FirstOrDefault();
                            if (hv != null)
                            {
                                ShiftRequetAccept newfrm = new ShiftRequetAccept(hav);
                                newfrm.Show();
                                return;
                            }
                            
                        }
                        
                        else
                        {
                            Control frmDocumentTransferGoodsBetweenStore = new FrmAddDocumentTransferGoodsBetweenStore((int)id, null, 2);

                            frmDocumentTransferGoodsBetweenStore.Name = "FrmSeeingDocumentTransferGoodsBetweenStore";
                            frmDocumentTransferGoodsBetweenStore.Text = "مشاهده سند انتقال کالا بین انبارها";
                            frmDocumentTransferGoodsBetweenStore.Show();
                            return;
                        }
                    }
                    // Steps 3 arrives here only after a yes answer with no matching RemittanceH.
                    // The form gets the document's RequestID together with its own ID.
                    if ((shiftDocH.Steps == 1 || shiftDocH.Steps==3) && formtypes == 2)
                    {
                        using (var u = new UnitOfWork())
                        {
                            int? requestID = Convert.ToInt32(dgvGoodsTransfer.GetFocusedRowCellValue("ID"));

                            var user = u.ShiftDocHRepository.GetById((int)requestID).InsertedBy;
                            var accepthavalehmodfield = up.ShiftDocHRepository.GetById((int) requestID).RequestID;
                             ShiftRequetAccept Reqfrm = new ShiftRequetAccept(Convert.ToInt32(accepthavalehmodfield), (int)requestID);
                            Reqfrm.Show();
                        }
                    }
                    else if (shiftDocH.Steps == 1 && formtypes == 1)
                    {
                         FinalCheckForm frmseeacceptform = new FinalCheckForm((int)id, this);
                        frmseeacceptform.Show();
                    }
                }


            }
        }
        /// <summary>
        /// Disposes the designer component container before the base form cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer
        /// <summary>
        /// Builds the controls and the three row-colour rules on the hidden "type" column. It also
        /// attaches the combo, button, grid double-click and Load handlers that drive the rest of
        /// the form.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraGrid.GridFormatRule gridFormatRule1 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue1 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule2 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue2 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule3 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue3 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RequestGoodFinal));
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.highlighter1 = new DevComponents.DotNetBar.Validator.Highlighter();
            this.txtBetween1 = new DevExpress.XtraEditors.TextEdit();
            this.txtBetween2 = new DevExpress.XtraEditors.TextEdit();
            this.txtSearch = new DevExpress.XtraEditors.TextEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.panelGrid = new DevExpress.XtraEditors.PanelControl();
            this.gridControlGoodsTransfer = new DevExpress.XtraGrid.GridControl();
            this.dgvGoodsTransfer = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DocNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SourceWarehouse = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GoalWarehouse = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Description = new DevExpress.XtraGrid.Columns.GridColumn();
            this.InsertBy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FDateInsert = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FTimeInsert = new DevExpress.XtraGrid.Columns.GridColumn();
            this.UpdateBy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FDateUpdate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FTimeUpdate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RowUpdateVersion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.dateTimePickerX2 = new Atf.UI.DateTimeSelector();
            this.dateTimePickerX1 = new Atf.UI.DateTimeSelector();
            this.todate = new Atf.UI.DateTimeSelector();
            this.fromdate = new Atf.UI.DateTimeSelector();
            this.cboSearch = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnGo = new DevExpress.XtraEditors.SimpleButton();
            this.cboSearch2 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labeltodate = new System.Windows.Forms.Label();
            this.labelofDate = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.userControlEditDocumentTransferGoodsBetweenStore1 = new UserControlEditDocumentTransferGoodsBetweenStore();
            this.userControlTopMenu1 = new UserControlTopMenu();
            ((System.ComponentModel.ISupportInitialize)(this.txtBetween1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBetween2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSearch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelGrid)).BeginInit();
            this.panelGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlGoodsTransfer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGoodsTransfer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboSearch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSearch2.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "gridColumn4";
            this.gridColumn4.FieldName = "type";
            this.gridColumn4.Name = "gridColumn4";
            // 
            // txtBetween1
            // 
            this.txtBetween1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.txtBetween1.EnterMoveNextControl = true;
            this.highlighter1.SetHighlightOnFocus(this.txtBetween1, true);
            this.txtBetween1.Location = new System.Drawing.Point(616, 64);
            this.txtBetween1.Margin = new System.Windows.Forms.Padding(2);
            this.txtBetween1.Name = "txtBetween1";
            this.txtBetween1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtBetween1.Properties.Appearance.Options.UseFont = true;
            this.txtBetween1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtBetween1.Size = new System.Drawing.Size(88, 20);
            this.txtBetween1.TabIndex = 17;
            // 
            // txtBetween2
            // 
            this.txtBetween2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.highlighter1.SetHighlightOnFocus(this.txtBetween2, true);
            this.txtBetween2.Location = new System.Drawing.Point(524, 64);
            this.txtBetween2.Margin = new System.Windows.Forms.Padding(2);
            this.txtBetween2.Name = "txtBetween2";
            this.txtBetween2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtBetween2.Properties.Appearance.Options.UseFont = true;
            this.txtBetween2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtBetween2.Size = new System.Drawing.Size(88, 20);
            this.txtBetween2.TabIndex = 18;
            // 
            // txtSearch
            // 
            this.txtSearch.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.highlighter1.SetHighlightOnFocus(this.txtSearch, true);
            this.txtSearch.Location = new System.Drawing.Point(524, 64);
            this.txtSearch.Margin = new System.Windows.Forms.Padding(2);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtSearch.Properties.Appearance.Options.UseFont = true;
            this.txtSearch.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtSearch.Size = new System.Drawing.Size(180, 20);
            this.txtSearch.TabIndex = 18;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.panelGrid);
            this.panelControl1.Controls.Add(this.panelControl2);
            this.panelControl1.Controls.Add(this.userControlEditDocumentTransferGoodsBetweenStore1);
            this.panelControl1.Controls.Add(this.userControlTopMenu1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1086, 622);
            this.panelControl1.TabIndex = 76;
            // 
            // panelGrid
            // 
            this.panelGrid.Controls.Add(this.gridControlGoodsTransfer);
            this.panelGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelGrid.Location = new System.Drawing.Point(2, 154);
            this.panelGrid.Name = "panelGrid";
            this.panelGrid.Size = new System.Drawing.Size(1082, 466);
            this.panelGrid.TabIndex = 75;
            // 
            // gridControlGoodsTransfer
            // 
            this.gridControlGoodsTransfer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlGoodsTransfer.Location = new System.Drawing.Point(2, 2);
            this.gridControlGoodsTransfer.MainView = this.dgvGoodsTransfer;
            this.gridControlGoodsTransfer.Name = "gridControlGoodsTransfer";
            this.gridControlGoodsTransfer.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gridControlGoodsTransfer.Size = new System.Drawing.Size(1078, 462);
            this.gridControlGoodsTransfer.TabIndex = 74;
            this.gridControlGoodsTransfer.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvGoodsTransfer});
            this.gridControlGoodsTransfer.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.gridControlGoodsTransfer_MouseDoubleClick);
            // 
            // dgvGoodsTransfer
            // 
            this.dgvGoodsTransfer.Appearance.Empty.BackColor = System.Drawing.Color.Gray;
            this.dgvGoodsTransfer.Appearance.Empty.Options.UseBackColor = true;
            this.dgvGoodsTransfer.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn4,
            this.ID,
            this.FDate,
            this.gridColumn5,
            this.DocNo,
            this.SourceWarehouse,
            this.GoalWarehouse,
            this.gridColumn1,
            this.Description,
            this.InsertBy,
            this.FDateInsert,
            this.FTimeInsert,
            this.UpdateBy,
            this.FDateUpdate,
            this.gridColumn2,
            this.gridColumn3,
            this.FTimeUpdate,
            this.RowUpdateVersion});
            this.dgvGoodsTransfer.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gridFormatRule1.ApplyToRow = true;
            gridFormatRule1.Column = this.gridColumn4;
            gridFormatRule1.ColumnApplyTo = this.gridColumn4;
            gridFormatRule1.Name = "Format0";
            formatConditionRuleValue1.Appearance.BackColor = System.Drawing.Color.SkyBlue;
            formatConditionRuleValue1.Appearance.Options.UseBackColor = true;
            formatConditionRuleValue1.Condition = DevExpress.XtraEditors.FormatCondition.Equal;
            formatConditionRuleValue1.Value1 = "1";
            gridFormatRule1.Rule = formatConditionRuleValue1;
            gridFormatRule2.ApplyToRow = true;
            gridFormatRule2.Column = this.gridColumn4;
            gridFormatRule2.ColumnApplyTo = this.gridColumn4;
            gridFormatRule2.Name = "Format1";
            formatConditionRuleValue2.Appearance.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            formatConditionRuleValue2.Appearance.Options.UseBackColor = true;
            formatConditionRuleValue2.Condition = DevExpress.XtraEditors.FormatCondition.Equal;
            formatConditionRuleValue2.Value1 = "4";
            gridFormatRule2.Rule = formatConditionRuleValue2;
            gridFormatRule3.ApplyToRow = true;
            gridFormatRule3.Column = this.gridColumn4;
            gridFormatRule3.ColumnApplyTo = this.gridColumn4;
            gridFormatRule3.Name = "Format2";
            formatConditionRuleValue3.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
            formatConditionRuleValue3.Appearance.Options.UseBackColor = true;
            formatConditionRuleValue3.Condition = DevExpress.XtraEditors.FormatCondition.Equal;
            formatConditionRuleValue3.Value1 = "3";
            gridFormatRule3.Rule = formatConditionRuleValue3;
            this.dgvGoodsTransfer.FormatRules.Add(gridFormatRule1);
            this.dgvGoodsTransfer.FormatRules.Add(gridFormatRule2);
            this.dgvGoodsTransfer.FormatRules.Add(gridFormatRule3);
            this.dgvGoodsTransfer.GridControl = this.gridControlGoodsTransfer;
            this.dgvGoodsTransfer.Name = "dgvGoodsTransfer";
            this.dgvGoodsTransfer.OptionsBehavior.Editable = false;
            this.dgvGoodsTransfer.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.dgvGoodsTransfer.OptionsSelection.EnableAppearanceHideSelection = false;
            this.dgvGoodsTransfer.OptionsView.ColumnAutoWidth = false;
            this.dgvGoodsTransfer.OptionsView.ShowGroupPanel = false;
            // 
            // ID
            // 
            this.ID.Caption = "gridColumn1";
            this.ID.FieldName = "ID";
            this.ID.Name = "ID";
            // 
            // FDate
            // 
            this.FDate.AppearanceCell.Options.UseTextOptions = true;
            this.FDate.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.FDate.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.FDate.AppearanceHeader.Options.UseFont = true;
            this.FDate.AppearanceHeader.Options.UseTextOptions = true;
            this.FDate.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.FDate.Caption = "تاریخ";
            this.FDate.FieldName = "FDate";
            this.FDate.Name = "FDate";
            this.FDate.OptionsColumn.AllowEdit = false;
            this.FDate.Visible = true;
            this.FDate.VisibleIndex = 0;
            this.FDate.Width = 120;
            // 
            // gridColumn5
            // 
            this.gridColumn5.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn5.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn5.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn5.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gridColumn5.AppearanceHeader.Options.UseFont = true;
            this.gridColumn5.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn5.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn5.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn5.Caption = "شماره حواله";
            this.gridColumn5.FieldName = "havaleh";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 2;
            this.gridColumn5.Width = 100;
            // 
            // DocNo
            // 
            this.DocNo.AppearanceCell.Options.UseTextOptions = true;
            this.DocNo.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.DocNo.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.DocNo.AppearanceHeader.Options.UseFont = true;
            this.DocNo.AppearanceHeader.Options.UseTextOptions = true;
            this.DocNo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.DocNo.Caption = "شماره سند";
            this.DocNo.FieldName = "DocNo";
            this.DocNo.Name = "DocNo";
            this.DocNo.OptionsColumn.AllowEdit = false;
            this.DocNo.Visible = true;
            this.DocNo.VisibleIndex = 1;
            this.DocNo.Width = 100;
            // 
            // SourceWarehouse
            // 
            this.SourceWarehouse.AppearanceCell.Options.UseTextOptions = true;
            this.SourceWarehouse.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SourceWarehouse.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.SourceWarehouse.AppearanceHeader.Options.UseFont = true;
            this.SourceWarehouse.AppearanceHeader.Options.UseTextOptions = true;
            this.SourceWarehouse.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SourceWarehouse.Caption = "انبار مبدأ";
            this.SourceWarehouse.FieldName = "SourceWarehouse";
            this.SourceWarehouse.Name = "SourceWarehouse";
            this.SourceWarehouse.OptionsColumn.AllowEdit = false;
            this.SourceWarehouse.Visible = true;
            this.SourceWarehouse.VisibleIndex = 3;
            this.SourceWarehouse.Width = 120;
            // 
            // GoalWarehouse
            // 
            this.GoalWarehouse.AppearanceCell.Options.UseTextOptions = true;
            this.GoalWarehouse.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GoalWarehouse.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.GoalWarehouse.AppearanceHeader.Options.UseFont = true;
            this.GoalWarehouse.AppearanceHeader.Options.UseTextOptions = true;
            this.GoalWarehouse.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GoalWarehouse.Caption = "انبار مقصد";
            this.GoalWarehouse.FieldName = "GoalWarehouse";
            this.GoalWarehouse.Name = "GoalWarehouse";
            this.GoalWarehouse.OptionsColumn.AllowEdit = false;
            this.GoalWarehouse.Visible = true;
            this.GoalWarehouse.VisibleIndex = 4;
            this.GoalWarehouse.Width = 120;
            // 
            // gridColumn1
            // 
            this.gridColumn1.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn1.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn1.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gridColumn1.AppearanceHeader.Options.UseFont = true;
            this.gridColumn1.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn1.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn1.Caption = "وضعیت";
            this.gridColumn1.FieldName = "status";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 6;
            this.gridColumn1.Width = 200;
            // 
            // Description
            // 
            this.Description.AppearanceCell.Options.UseTextOptions = true;
            this.Description.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Description.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.Description.AppearanceHeader.Options.UseFont = true;
            this.Description.AppearanceHeader.Options.UseTextOptions = true;
            this.Description.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Description.Caption = "شرح";
            this.Description.FieldName = "Description";
            this.Description.Name = "Description";
            this.Description.OptionsColumn.AllowEdit = false;
            this.Description.Visible = true;
            this.Description.VisibleIndex = 5;
            this.Description.Width = 180;
            // 
            // InsertBy
            // 
            this.InsertBy.AppearanceCell.Options.UseTextOptions = true;
            this.InsertBy.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.InsertBy.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.InsertBy.AppearanceHeader.Options.UseFont = true;
            this.InsertBy.AppearanceHeader.Options.UseTextOptions = true;
            this.InsertBy.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.InsertBy.Caption = "ثبت کننده";
            this.InsertBy.FieldName = "InsertBy";
            this.InsertBy.Name = "InsertBy";
            this.InsertBy.OptionsColumn.AllowEdit = false;
            this.InsertBy.Visible = true;
            this.InsertBy.VisibleIndex = 7;
            this.InsertBy.Width = 120;
            // 
            // FDateInsert
            // 
            this.FDateInsert.AppearanceCell.Options.UseTextOptions = true;
            this.FDateInsert.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.FDateInsert.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.FDateInsert.AppearanceHeader.Options.UseFont = true;
            this.FDateInsert.AppearanceHeader.Options.UseTextOptions = true;
            this.FDateInsert.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.FDateInsert.Caption = "تاریخ ثبت";
            this.FDateInsert.FieldName = "FDateInsert";
            this.FDateInsert.Name = "FDateInsert";
            this.FDateInsert.OptionsColumn.AllowEdit = false;
            this.FDateInsert.Width = 120;
            // 
            // FTimeInsert
            // 
            this.FTimeInsert.AppearanceCell.Options.UseTextOptions = true;
            this.FTimeInsert.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.FTimeInsert.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.FTimeInsert.AppearanceHeader.Options.UseFont = true;
            this.FTimeInsert.AppearanceHeader.Options.UseTextOptions = true;
            this.FTimeInsert.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.FTimeInsert.Caption = "زمان ثبت";
            this.FTimeInsert.FieldName = "FTimeInsert";
            this.FTimeInsert.Name = "FTimeInsert";
            this.FTimeInsert.OptionsColumn.AllowEdit = false;
            this.FTimeInsert.Width = 100;
            // 
            // UpdateBy
            // 
            this.UpdateBy.AppearanceCell.Options.UseTextOptions = true;
            this.UpdateBy.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.UpdateBy.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.UpdateBy.AppearanceHeader.Options.UseFont = true;
            this.UpdateBy.AppearanceHeader.Options.UseTextOptions = true;
            this.UpdateBy.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.UpdateBy.Caption = "ویرایش کننده";
            this.UpdateBy.FieldName = "UpdateBy";
            this.UpdateBy.Name = "UpdateBy";
            this.UpdateBy.OptionsColumn.AllowEdit = false;
            this.UpdateBy.Width = 120;
            // 
            // FDateUpdate
            // 
            this.FDateUpdate.AppearanceCell.Options.UseTextOptions = true;
            this.FDateUpdate.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.FDateUpdate.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.FDateUpdate.AppearanceHeader.Options.UseFont = true;
            this.FDateUpdate.AppearanceHeader.Options.UseTextOptions = true;
            this.FDateUpdate.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.FDateUpdate.Caption = "تاریخ ویرایش";
            this.FDateUpdate.FieldName = "FDateUpdate";
            this.FDateUpdate.Name = "FDateUpdate";
            this.FDateUpdate.OptionsColumn.AllowEdit = false;
            this.FDateUpdate.Width = 120;
            // 
            // gridColumn2
            // 
            this.gridColumn2.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn2.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn2.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gridColumn2.AppearanceHeader.Options.UseFont = true;
            this.gridColumn2.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn2.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn2.Caption = "دریافت کتنده";
            this.gridColumn2.FieldName = "recuser";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 8;
            this.gridColumn2.Width = 100;
            // 
            // gridColumn3
            // 
            this.gridColumn3.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn3.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn3.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn3.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gridColumn3.AppearanceHeader.Options.UseFont = true;
            this.gridColumn3.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn3.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn3.Caption = "تاریخ دریافت";
            this.gridColumn3.FieldName = "recdate";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 9;
            this.gridColumn3.Width = 100;
            // 
            // FTimeUpdate
            // 
            this.FTimeUpdate.AppearanceCell.Options.UseTextOptions = true;
            this.FTimeUpdate.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.FTimeUpdate.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.FTimeUpdate.AppearanceHeader.Options.UseFont = true;
            this.FTimeUpdate.AppearanceHeader.Options.UseTextOptions = true;
            this.FTimeUpdate.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.FTimeUpdate.Caption = "زمان ویرایش";
            this.FTimeUpdate.FieldName = "FTimeUpdate";
            this.FTimeUpdate.Name = "FTimeUpdate";
            this.FTimeUpdate.OptionsColumn.AllowEdit = false;
            this.FTimeUpdate.Width = 100;
            // 
            // RowUpdateVersion
            // 
            this.RowUpdateVersion.AppearanceCell.Options.UseTextOptions = true;
            this.RowUpdateVersion.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.RowUpdateVersion.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.RowUpdateVersion.AppearanceHeader.Options.UseFont = true;
            this.RowUpdateVersion.AppearanceHeader.Options.UseTextOptions = true;
            this.RowUpdateVersion.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.RowUpdateVersion.Caption = "نسخه رکورد";
            this.RowUpdateVersion.FieldName = "RowUpdateVersion";
            this.RowUpdateVersion.Name = "RowUpdateVersion";
            this.RowUpdateVersion.OptionsColumn.AllowEdit = false;
            this.RowUpdateVersion.Width = 100;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.dateTimePickerX2);
            this.panelControl2.Controls.Add(this.dateTimePickerX1);
            this.panelControl2.Controls.Add(this.todate);
            this.panelControl2.Controls.Add(this.fromdate);
            this.panelControl2.Controls.Add(this.cboSearch);
            this.panelControl2.Controls.Add(this.btnGo);
            this.panelControl2.Controls.Add(this.cboSearch2);
            this.panelControl2.Controls.Add(this.labeltodate);
            this.panelControl2.Controls.Add(this.labelofDate);
            this.panelControl2.Controls.Add(this.txtBetween1);
            this.panelControl2.Controls.Add(this.txtBetween2);
            this.panelControl2.Controls.Add(this.label7);
            this.panelControl2.Controls.Add(this.txtSearch);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(2, 61);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(1082, 93);
            this.panelControl2.TabIndex = 73;
            // 
            // dateTimePickerX2
            // 
            this.dateTimePickerX2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.dateTimePickerX2.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dateTimePickerX2.CalendarTrailingForeColor = System.Drawing.SystemColors.InactiveCaption;
            this.dateTimePickerX2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dateTimePickerX2.Location = new System.Drawing.Point(524, 64);
            this.dateTimePickerX2.Name = "dateTimePickerX2";
            this.dateTimePickerX2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dateTimePickerX2.Size = new System.Drawing.Size(88, 22);
            this.dateTimePickerX2.TabIndex = 133;
            this.dateTimePickerX2.UsePersianFormat = true;
            // 
            // dateTimePickerX1
            // 
            this.dateTimePickerX1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.dateTimePickerX1.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dateTimePickerX1.CalendarTrailingForeColor = System.Drawing.SystemColors.InactiveCaption;
            this.dateTimePickerX1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dateTimePickerX1.Location = new System.Drawing.Point(616, 64);
            this.dateTimePickerX1.Name = "dateTimePickerX1";
            this.dateTimePickerX1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dateTimePickerX1.Size = new System.Drawing.Size(88, 22);
            this.dateTimePickerX1.TabIndex = 132;
            this.dateTimePickerX1.UsePersianFormat = true;
            // 
            // todate
            // 
            this.todate.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.todate.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.todate.CalendarTrailingForeColor = System.Drawing.SystemColors.InactiveCaption;
            this.todate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.todate.Location = new System.Drawing.Point(708, 20);
            this.todate.Name = "todate";
            this.todate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.todate.Size = new System.Drawing.Size(180, 22);
            this.todate.TabIndex = 131;
            this.todate.UsePersianFormat = true;
            // 
            // fromdate
            // 
            this.fromdate.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.fromdate.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.fromdate.CalendarTrailingForeColor = System.Drawing.SystemColors.InactiveCaption;
            this.fromdate.Location = new System.Drawing.Point(892, 20);
            this.fromdate.Name = "fromdate";
            this.fromdate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.fromdate.Size = new System.Drawing.Size(180, 22);
            this.fromdate.TabIndex = 130;
            this.fromdate.UsePersianFormat = true;
            // 
            // cboSearch
            // 
            this.cboSearch.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.cboSearch.Location = new System.Drawing.Point(892, 64);
            this.cboSearch.Margin = new System.Windows.Forms.Padding(1);
            this.cboSearch.Name = "cboSearch";
            this.cboSearch.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.cboSearch.Properties.Appearance.Options.UseFont = true;
            this.cboSearch.Properties.AutoHeight = false;
            this.cboSearch.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.cboSearch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboSearch.Properties.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.cboSearch.Properties.Items.AddRange(new object[] {
            "نمایش همه ",
            "جستجو در همه ستون\u200Cها",
            "شماره",
            "انبار مبدا",
            "انبار مقصد",
            "جمع مبلغ",
            "شرح",
            "ثبت کننده",
            "تاریخ ثبت",
            "زمان ثبت",
            "ویرایش کننده",
            "تاریخ ویرایش",
            "زمان ویرایش"});
            this.cboSearch.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.cboSearch.Properties.PopupFormMinSize = new System.Drawing.Size(0, 205);
            this.cboSearch.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cboSearch.Size = new System.Drawing.Size(180, 22);
            this.cboSearch.TabIndex = 14;
            this.cboSearch.SelectedIndexChanged += new System.EventHandler(this.CboSearch_SelectedIndexChanged);
            // 
            // btnGo
            // 
            this.btnGo.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnGo.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnGo.Appearance.Options.UseFont = true;
            this.btnGo.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnGo.AppearanceDisabled.Options.UseFont = true;
            this.btnGo.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnGo.AppearanceHovered.Options.UseFont = true;
            this.btnGo.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnGo.AppearancePressed.Options.UseFont = true;
            this.btnGo.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.btnGo.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnGo.ImageOptions.SvgImage")));
            this.btnGo.ImageOptions.SvgImageSize = new System.Drawing.Size(17, 17);
            this.btnGo.Location = new System.Drawing.Point(450, 64);
            this.btnGo.Margin = new System.Windows.Forms.Padding(1);
            this.btnGo.Name = "btnGo";
            this.btnGo.Size = new System.Drawing.Size(70, 22);
            this.btnGo.TabIndex = 27;
            this.btnGo.Text = "برو";
            this.btnGo.Click += new System.EventHandler(this.btnGo_Click);
            // 
            // cboSearch2
            // 
            this.cboSearch2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.cboSearch2.Location = new System.Drawing.Point(708, 64);
            this.cboSearch2.Margin = new System.Windows.Forms.Padding(1);
            this.cboSearch2.Name = "cboSearch2";
            this.cboSearch2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.cboSearch2.Properties.Appearance.Options.UseFont = true;
            this.cboSearch2.Properties.AutoHeight = false;
            this.cboSearch2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.cboSearch2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboSearch2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cboSearch2.Size = new System.Drawing.Size(180, 22);
            this.cboSearch2.TabIndex = 13;
            this.cboSearch2.SelectedIndexChanged += new System.EventHandler(this.CboSearch2_SelectedIndexChanged);
            // 
            // labeltodate
            // 
            this.labeltodate.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.labeltodate.AutoSize = true;
            this.labeltodate.Location = new System.Drawing.Point(850, 5);
            this.labeltodate.Name = "labeltodate";
            this.labeltodate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labeltodate.Size = new System.Drawing.Size(41, 13);
            this.labeltodate.TabIndex = 21;
            this.labeltodate.Text = "تا تاریخ:";
            // 
            // labelofDate
            // 
            this.labelofDate.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.labelofDate.AutoSize = true;
            this.labelofDate.Location = new System.Drawing.Point(1034, 5);
            this.labelofDate.Name = "labelofDate";
            this.labelofDate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelofDate.Size = new System.Drawing.Size(42, 13);
            this.labelofDate.TabIndex = 21;
            this.labelofDate.Text = "از تاریخ:";
            // 
            // label7
            // 
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(987, 47);
            this.label7.Name = "label7";
            this.label7.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label7.Size = new System.Drawing.Size(87, 13);
            this.label7.TabIndex = 21;
            this.label7.Text = "جستجو براساس:";
            // 
            // userControlEditDocumentTransferGoodsBetweenStore1
            // 
            this.userControlEditDocumentTransferGoodsBetweenStore1.Dock = System.Windows.Forms.DockStyle.Top;
            this.userControlEditDocumentTransferGoodsBetweenStore1.Location = new System.Drawing.Point(2, 31);
            this.userControlEditDocumentTransferGoodsBetweenStore1.Name = "userControlEditDocumentTransferGoodsBetweenStore1";
            this.userControlEditDocumentTransferGoodsBetweenStore1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.userControlEditDocumentTransferGoodsBetweenStore1.Size = new System.Drawing.Size(1082, 30);
            this.userControlEditDocumentTransferGoodsBetweenStore1.TabIndex = 1;
            // 
            // userControlTopMenu1
            // 
            this.userControlTopMenu1.Dock = System.Windows.Forms.DockStyle.Top;
            this.userControlTopMenu1.Location = new System.Drawing.Point(2, 2);
            this.userControlTopMenu1.Margin = new System.Windows.Forms.Padding(1);
            this.userControlTopMenu1.Name = "userControlTopMenu1";
            this.userControlTopMenu1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.userControlTopMenu1.Size = new System.Drawing.Size(1082, 29);
            this.userControlTopMenu1.TabIndex = 0;
            // 
            // RequestGoodFinal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1086, 622);
            this.Controls.Add(this.panelControl1);
            this.KeyPreview = true;
            this.Name = "RequestGoodFinal";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "لیست حواله های منتظر تایید دریافت";
            this.Load += new System.EventHandler(this.RequestGoodFinal_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtBetween1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBetween2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSearch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelGrid)).EndInit();
            this.panelGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlGoodsTransfer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGoodsTransfer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboSearch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSearch2.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

    }
}
