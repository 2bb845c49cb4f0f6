/*
 * Lists proforma headers in a searchable grid and opens the forms that add, view, edit, delete,
 * print or convert them. The user picks a field in cboSearch and an operator in cboSearch2. The
 * two selection handlers move and show the text boxes and date pickers and set StringOrNumeric.
 * Search passes all of these, plus the date range and financial year, to
 * ProformaHBLL.GetProformaHForGrids, binds the result to the grid and keeps it in
 * proformaHForGrids for the report button. Each change of focused row copies that row's amounts
 * into the detail labels. Edit, view and delete reload the header by its ID and check role IDs in
 * allowdAccesses first, and edit and delete also refuse a header whose WhDocNo is set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using Melrefen.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using Atf.UI;
using DevExpress.XtraEditors;
using Melrefen.Forms.Operation.Factors;
using System.Runtime;

namespace Melrefen.Forms.Operation.Factors
{

    public class BuyRequest : XtraForm
    {
        /// <summary>
        /// Search mode handed to every GetProformaHForGrids call. It is set only in
        /// CboSearch2_SelectedIndexChanged: Numeric when cboSearch is on index 2, 3 or 4, otherwise
        /// String.
        /// </summary>
        BLL.StringOrNumeric StringOrNumeric;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.SimpleButton btnGo;
        private Atf.UI.DateTimeSelector todate;
        private Atf.UI.DateTimeSelector fromdate;
        private DevExpress.XtraEditors.ComboBoxEdit cboSearch2;
        private UserControlTopMenu userControlTopMenu1;
        private DevExpress.XtraEditors.StyleController styleController1;
        private System.Windows.Forms.Panel panelDeatails;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraEditors.LabelControl labelTaxPercent;
        private DevExpress.XtraEditors.LabelControl labelDiscountPercent;
        private DevExpress.XtraEditors.LabelControl labelTax;
        private DevExpress.XtraEditors.LabelControl labelTotalDiscount;
        private DevExpress.XtraEditors.LabelControl labelFactorReduces;
        private DevExpress.XtraEditors.LabelControl labelFactorAdditions;
        private DevExpress.XtraEditors.LabelControl labelPayablePrice;
        private DevExpress.XtraEditors.LabelControl labelSumPriceGoods;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label16;
        private UserControlEditPreFactorcs userControlEditPreFactorcs1;
        private DevExpress.XtraEditors.ComboBoxEdit cboSearch;
        private DevComponents.DotNetBar.Validator.Highlighter highlighter1;
        private DevExpress.XtraEditors.TextEdit txtBetween1;
        private DevExpress.XtraEditors.TextEdit txtBetween2;
        private DevExpress.XtraEditors.TextEdit txtSearch;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraGrid.Columns.GridColumn MDate;
        private DevExpress.XtraGrid.Columns.GridColumn InsertDate;
        private DevExpress.XtraGrid.Columns.GridColumn InsertBy;
        private DevExpress.XtraGrid.Columns.GridColumn Description;
        private DevExpress.XtraGrid.Columns.GridColumn Reference;
        private DevExpress.XtraGrid.Columns.GridColumn PersonName;
        private DevExpress.XtraGrid.Columns.GridColumn PersonCode;
        private DevExpress.XtraGrid.Columns.GridColumn InsertTime;
        private DevExpress.XtraGrid.Columns.GridColumn FDate;
        private DevExpress.XtraGrid.Columns.GridColumn RowID;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvPreFactors;
        private DevExpress.XtraGrid.Columns.GridColumn UpdateBy;
        private DevExpress.XtraGrid.Columns.GridColumn UpdateDate;
        private DevExpress.XtraGrid.Columns.GridColumn UpdateTime;
        private DevExpress.XtraGrid.Columns.GridColumn RowUpdateVersion;
        private DevExpress.XtraGrid.Columns.GridColumn DiscountPercent;
        private DevExpress.XtraGrid.Columns.GridColumn DiscountPrice;
        private DevExpress.XtraGrid.Columns.GridColumn TaxPercent;
        private DevExpress.XtraGrid.Columns.GridColumn TaxPrice;
        private DevExpress.XtraGrid.Columns.GridColumn IncreasePrice;
        private DevExpress.XtraGrid.Columns.GridColumn DecreasePrice;
        private DevExpress.XtraGrid.GridControl gridControlPreFactors;
        private DevExpress.XtraEditors.PanelControl panelGrid;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl5;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label7;
        private Atf.UI.DateTimeSelector dateTimePickerX4;
        private Atf.UI.DateTimeSelector dateTimePickerX3;
        private DevExpress.XtraGrid.Columns.GridColumn WhDocNo;
        protected override FormShowMode ShowMode => FormShowMode.AfterInitialization;
        /// <summary>
        /// Document type passed to the grid query. It also picks the branch in the convert, edit,
        /// view and delete handlers; this class only ever gives it the value 1.
        /// </summary>
        int WhDocType2 = 1;
        /// <summary>
        /// Role IDs of the current user, copied into a list once when the form is constructed. The
        /// permission checks below test this list for specific IDs, so role changes made after the
        /// form opens are not seen here.
        /// </summary>
        List<short> allowdAccesses = Variable.AccessClasses.Select(x => x.RoleID).ToList();


        /// <summary>
        /// Form-lifetime unit of work, used only to read the app settings when printing. It is
        /// disposed in Dispose, unlike the per-call units of work that the using blocks close.
        /// </summary>
        DBAL.UnitOfWork UnitOfWork = new DBAL.UnitOfWork();

        /// <summary>
        /// Rows from the most recent Search, after the per-user filter. The report button passes
        /// this list so the report matches what the grid shows; it stays empty until the first
        /// search.
        /// </summary>
        List<Models.ProformaHModel> proformaHForGrids = new List<Models.ProformaHModel>();
        public BuyRequest()
        {
            // Must run before the caption changes below, because the toolbar items of
            // userControlEditPreFactorcs1 are created inside it.
            InitializeComponent();
            userControlEditPreFactorcs1.barButtonConvertPreFactorToFactor.Caption = "تبدیل حواله / مجوز به فاکتور";
            userControlEditPreFactorcs1.barButtonPrint.Caption = "چاپ حواله / مجوز";
            userControlEditPreFactorcs1.barSubItem1.Caption = "چاپ حواله / مجوز";
        }
        private void BuyRequest_Load(object sender, EventArgs e)
        {

            // All four date pickers start at today, so a first search covers only today's
            // documents unless the user widens the range.
            fromdate.Value = DateTime.Now;
            todate.Value = DateTime.Now;
            dateTimePickerX3.Value = DateTime.Now;
            dateTimePickerX4.Value = DateTime.Now;
            // Moving from -1 to 0 raises CboSearch_SelectedIndexChanged, which hides every search
            // input and places btnGo next to cboSearch. Search is not called here, so the grid
            // stays empty until the user searches.
            cboSearch.SelectedIndex = 0;
            // The toggle is forced on and then hidden. Since BarToggleSwitchItem1_ItemClick runs
            // only on a click, panelDeatails keeps the Visible value set in InitializeComponent.
            userControlEditPreFactorcs1.barToggleSwitchItem1.Checked = true;
            userControlEditPreFactorcs1.barToggleSwitchItem1.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            userControlTopMenu1.BarButtonAdd.ItemClick += BarButtonAdd_ItemClick;
            userControlEditPreFactorcs1.barToggleSwitchItem1.ItemClick += BarToggleSwitchItem1_ItemClick;
            userControlEditPreFactorcs1.barButtonConvertPreFactorToFactor.ItemClick += BarButtonConvertPreFactorToFactor_ItemClick;
            userControlTopMenu1.BarButtonClose.ItemClick += BarButtonClose_ItemClick;
            userControlTopMenu1.BarButtonEdit.ItemClick += BarButtonEdit_ItemClick_1;
            userControlTopMenu1.BarButtonSeeing.ItemClick += BarButtonSeeing_ItemClick_1;
            userControlTopMenu1.BarButtonDelete.ItemClick += BarButtonDelete_ItemClick_1;
            userControlEditPreFactorcs1.barButtonSelectAll.ItemClick += BarButtonSelectAll_ItemClick;
            userControlTopMenu1.barButtonReport.ItemClick += BarButtonReport_ItemClick;
            userControlEditPreFactorcs1.barButtonPrint.ItemClick += BarButtonPrint_ItemClick;
            dgvPreFactors.CustomDrawRowIndicator += DgvPreFactors_CustomDrawRowIndicator;
            dgvPreFactors.FocusedRowChanged += DgvPreFactors_FocusedRowChanged;
            txtSearch.KeyDown += TxtSearch_KeyDown;
            // Runs against an empty grid, so the detail labels start out showing blank text.
            GridInformation();

        }

        private void BarButtonAdd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Opens the entry form with ID 0 and no owner form, so nothing on this form is
            // refreshed when that form saves.
            var FrmThisForm = new FrmPreBuyFactor(0, null, 2);
            FrmThisForm.Name = "FrmPreaccessBuyFactor";
            FrmThisForm.Text = "افزودن مجوز  خرید";
            FrmThisForm.Show();
        }
        private void BarButtonPrint_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            using (DBAL.UnitOfWork uow = new DBAL.UnitOfWork())
            {
                // The selected index is cast to FieldEnum and turned into text. For example, index
                // 6 becomes "PersonName", the field name the query filters on.
                var fieldText = ((FieldEnum)cboSearch.SelectedIndex).ToString();
                var proformaH = new BLL.ProformaHBLL(uow);
                // Columns[0] is RowID, bound to the ID field, because it is the first column added
                // to dgvPreFactors. With no focused row the value is null, and Convert.ToInt32
                // turns that into 0.
                var proformaHId = Convert.ToInt32(dgvPreFactors.GetFocusedRowCellValue(dgvPreFactors.Columns[0]));
                // The header list is queried again with the current filter values rather than
                // taken from proformaHForGrids. The detail lines below, however, come only from
                // the focused header.
                var proformaHList = proformaH.GetProformaHForGrids(StringOrNumeric, fieldText, cboSearch2.SelectedIndex, WhDocType2, txtSearch.Text, txtBetween1.Text, txtBetween2.Text, (DateTime)fromdate.Value, (DateTime)todate.Value, (DateTime)dateTimePickerX3.Value, (DateTime)dateTimePickerX4.Value, Variable.FinancialYearID);
                var proformaDList = uow.ProformaDRepository.Get(x => x.ProformaH_ID == proformaHId, null, "").ToList();
                var set = UnitOfWork.AppSettingsRepository.GetAppSettings();
                // Copies the company fields from app settings into the single StoreInformation row
                // that the report's header and footer use.
                var storInfo = new List<StoreInformation>() { new StoreInformation() { Address = set.Adress, FooterTitle = set.InvoiceFooter, HeaderTitle = set.InvoiceHeader, Names = set.CompanyName, NationalCode = set.RegistrationCode, PostalCode = set.Postalcode, TaxNumber = set.EconomicCode, Tel = set.PhoneNumber } };

                var FrmThisForm = new FrmOtherReport("FrmPreOneFactorReport", proformaDList, proformaHList, storInfo, null);
                FrmThisForm.Name = "FrmPreOneFactorReport";
                FrmThisForm.Text = "گزارشات پیش فاکتور";
                FrmThisForm.Show();
            }
        }
        private void BarButtonReport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            List<HeaderReport> headerReport = new List<HeaderReport>()
            {   new HeaderReport()
            {
                // The report header shows the dates as the picker text, not as DateTime values.
                FromDate = fromdate.Text, ToDate = todate.Text
            }
            };
            var FrmThisForm = new FrmOtherReport("FrmPreaccessFactorReport",
                proformaHForGrids, headerReport, null, null);
            FrmThisForm.Name = "FrmPreaccessFactorReport";
            FrmThisForm.Text = "گزارشات پیش فاکتورها";
            FrmThisForm.Show();
        }
        private void BarButtonSelectAll_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            dgvPreFactors.SelectAll();
        }
        public void ComboString()
        {
            // Rebuilds the operator list for text-type fields. The first five entries always
            // appear in this order, so index 5 can only exist when the extra entry below is added.
            cboSearch2.Properties.Items.Clear();
            cboSearch2.Visible = true;
            txtSearch.Visible = true;
            txtSearch.Width = 295;
            txtBetween1.Visible = false;
            txtBetween2.Visible = false;
            dateTimePickerX3.Visible = false;
            dateTimePickerX4.Visible = false;
            cboSearch2.Properties.Items.Add("جستجوی هوشمند");
            cboSearch2.Properties.Items.Add("شباهت از ابتدا");
            cboSearch2.Properties.Items.Add("شامل");
            cboSearch2.Properties.Items.Add("برابر");
            cboSearch2.Properties.Items.Add("مخالف");
            // Chosen before the optional sixth item is added. If the index changes,
            // CboSearch2_SelectedIndexChanged runs and resets the inputs for a single-value
            // search.
            cboSearch2.SelectedIndex = 0;
            // Indexes 10 and 13 are the insert-date and update-date fields in cboSearch's item
            // list. Only these get the extra range option, which CombSearch2String turns into the
            // two date pickers.
            if (cboSearch.SelectedIndex == 10 || cboSearch.SelectedIndex == 13)
            {
                cboSearch2.Properties.Items.Add("بین");
            }

        }
        public void ComboInteger()
        {
            // Operator list for numeric fields. Index 3 is the range choice, which
            // CombSearch2Integer uses to show the two between boxes.
            cboSearch2.Properties.Items.Clear();
            cboSearch2.Visible = true;
            txtSearch.Visible = true;
            txtBetween1.Visible = false;
            txtBetween2.Visible = false;
            dateTimePickerX3.Visible = false;
            dateTimePickerX4.Visible = false;
            txtSearch.Width = 295;
            cboSearch2.Properties.Items.Add("برابر");
            cboSearch2.Properties.Items.Add("بزرگتر از");
            cboSearch2.Properties.Items.Add("کوچکتر از");
            cboSearch2.Properties.Items.Add("بین");
            cboSearch2.SelectedIndex = 0;
        }
        public void CombSearch2Integer()
        {
            // Index 3 is the fourth item added by ComboInteger. It swaps the single search box for
            // the two between boxes, and the query then reads txtBetween1 and txtBetween2.
            if (cboSearch2.SelectedIndex == 3)
            {
                txtSearch.Visible = false;
                txtBetween1.Visible = true;
                txtBetween2.Visible = true;
                dateTimePickerX3.Visible = false;
                dateTimePickerX4.Visible = false;
                txtBetween1.Focus();
            }
            else
            {
                txtSearch.Visible = true;
                txtBetween1.Visible = false;
                txtBetween2.Visible = false;
                dateTimePickerX3.Visible = false;
                dateTimePickerX4.Visible = false;
                txtSearch.Focus();
            }
        }

        public void CombSearch2String()
        {
            // Index 5 exists only when ComboString added the sixth item, that is, for cboSearch
            // indexes 10 and 13. It shows dateTimePickerX3 and dateTimePickerX4 as the range ends.
            if (cboSearch2.SelectedIndex == 5)
            {
                txtSearch.Visible = false;
                txtBetween1.Visible = false;
                txtBetween2.Visible = false;
                dateTimePickerX3.Visible = true;
                dateTimePickerX4.Visible = true;

            }
            else
            {
                txtSearch.Visible = true;
                txtBetween1.Visible = false;
                txtBetween2.Visible = false;
                dateTimePickerX3.Visible = false;
                dateTimePickerX4.Visible = false;
                txtSearch.Focus();
            }
        }

        private void CboSearch_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clears all three text inputs, so a value typed for the previous field never carries
            // over into a search on the new one.
            txtSearch.ResetText();
            txtBetween1.ResetText();
            txtBetween2.ResetText();
            switch (cboSearch.SelectedIndex)
            {
                case 0://نمایش همه
                    cboSearch2.Visible = false;
                    txtSearch.Visible = false;
                    txtBetween1.Visible = false;
                    txtBetween2.Visible = false;
                    dateTimePickerX3.Visible = false;
                    dateTimePickerX4.Visible = false;
                    // The positions are worked out from cboSearch's X. With cboSearch at 930, case
                    // 0 puts btnGo at 856 right beside it. Case 1 puts txtSearch at 631 and btnGo
                    // at 557. The numeric and default cases use cboSearch2 at 781, giving
                    // txtSearch at 482 and btnGo at 408.
                    btnGo.Location = new System.Drawing.Point(cboSearch.Location.X - 74, cboSearch.Location.Y);
                    break;
                case 1://جستجو در همه
                    // Searching across all columns needs no operator, so cboSearch2 is emptied and
                    // hidden and only txtSearch stays.
                    cboSearch2.Properties.Items.Clear();
                    cboSearch2.Visible = false;
                    txtSearch.Width = 295;
                    txtSearch.Location = new System.Drawing.Point(cboSearch.Location.X - 299, cboSearch.Location.Y);
                    btnGo.Location = new System.Drawing.Point(txtSearch.Location.X - 74, cboSearch.Location.Y);
                    txtSearch.Visible = true;
                    txtBetween1.Visible = false;
                    txtBetween2.Visible = false;
                    dateTimePickerX3.Visible = false;
                    dateTimePickerX4.Visible = false;
                    txtSearch.Focus();
                    break;
                case 2://شماره
                case 3://جمع مبالغ کالاها
                case 4://مبلغ قابل پرداخت فاکتور
                    // Indexes 2 to 4 are the number and the two amount fields, which take numeric
                    // operators. Every later index falls to the default branch with text
                    // operators.
                    ComboInteger();
                    txtSearch.Location = new System.Drawing.Point(cboSearch2.Location.X - 299, cboSearch.Location.Y);
                    btnGo.Location = new System.Drawing.Point(txtSearch.Location.X - 74, cboSearch.Location.Y);
                    txtSearch.Focus();
                    break;
                default:
                    ComboString();
                    txtSearch.Location = new System.Drawing.Point(cboSearch2.Location.X - 299, cboSearch.Location.Y);
                    btnGo.Location = new System.Drawing.Point(txtSearch.Location.X - 74, cboSearch.Location.Y);
                    txtSearch.Focus();
                    break;
            }
            // Refreshes highlighter1 so the focus highlight follows the inputs whose visibility
            // just changed.
            highlighter1.UpdateHighlights();
        }
        private void CboSearch2_SelectedIndexChanged(object sender, EventArgs e)
        {
            var index = cboSearch.SelectedIndex;
            // Must list the same indexes as the numeric cases in CboSearch_SelectedIndexChanged.
            // If it doesn't, the operator list and StringOrNumeric would disagree for a field.
            if (index == 2 || index == 3 || index == 4)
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
        private void BarButtonConvertPreFactorToFactor_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Requires at least one row. The ID comes from the first column, as in the print
            // handler, and the buy-factor form is opened only when WhDocType2 is 1.
            if (dgvPreFactors.RowCount > 0)
            {
                int id = Convert.ToInt32(dgvPreFactors.GetFocusedRowCellValue(dgvPreFactors.Columns[0]));
                if (WhDocType2 == 1)
                {
                    FrmBuyFactor frm = new FrmBuyFactor(0, (FrmEditFactors)null, id, this, false, 1);
                    frm.Show();
                }
            }
        }
        private void BarButtonItem5_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var newForm = new FrmSettingPrintForEditFactor();
            newForm.Name = "FrmSettingPrintForEditFactor";
            newForm.Text = "تنظیمات چاپ";
            newForm.Show();
        }

        private void BarToggleSwitchItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Shows the detail panel exactly when the toggle is checked.
            panelDeatails.Visible = userControlEditPreFactorcs1.barToggleSwitchItem1.Checked;
        }
        private void BarButtonClose_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Close();
        }

        private void BtnGo_Click(object sender, EventArgs e)
        {
            Search();
        }
        public void Search()
        {
            using (var uow = new DBAL.UnitOfWork())
            {
                // The same field-name mapping as in the print handler. If cboSearch's items or
                // FieldEnum are reordered, both break together.
                var fieldText = ((FieldEnum)cboSearch.SelectedIndex).ToString();
                var proformaH = new BLL.ProformaHBLL(uow).GetProformaHForGrids(StringOrNumeric, fieldText, cboSearch2.SelectedIndex, WhDocType2, txtSearch.Text, txtBetween1.Text, txtBetween2.Text, (DateTime)fromdate.Value, (DateTime)todate.Value, (DateTime)dateTimePickerX3.Value, (DateTime)dateTimePickerX4.Value, Variable.FinancialYearID);
                // Without role 8001, only headers whose insertedby equals the current user are
                // kept. For example, with user 5 and rows inserted by 5, 7 and 5, two rows remain.
                if (allowdAccesses.Contains(8001) == false)
                {
                    proformaH = proformaH.Where(x => x.insertedby == Variable.UserId).ToList();
                }
                // Keeps the filtered list so the report button prints exactly the rows shown in
                // the grid.
                proformaHForGrids = proformaH;
                gridControlPreFactors.DataSource = proformaH;
                // Moving focus to the last row raises FocusedRowChanged when focus changes.
                // GridInformation is called directly after it so the labels update even when focus
                // stays put.
                dgvPreFactors.MoveLast();
                GridInformation();
            }
        }
        /// <summary>
        /// Copies the formatted text of the focused row's fields into the detail labels, looked up
        /// by field name. With no rows there is no focused row, and the labels get blank text.
        /// </summary>
        public void GridInformation()
        {
            labelSumPriceGoods.Text = dgvPreFactors.GetFocusedRowCellDisplayText("TotalPrice");
            labelPayablePrice.Text = dgvPreFactors.GetFocusedRowCellDisplayText("PayablePrice");
            labelDiscountPercent.Text = dgvPreFactors.GetFocusedRowCellDisplayText("DiscountPercent");
            labelTotalDiscount.Text = dgvPreFactors.GetFocusedRowCellDisplayText("DiscountPrice");
            labelTaxPercent.Text = dgvPreFactors.GetFocusedRowCellDisplayText("TaxPercent");
            labelTax.Text = dgvPreFactors.GetFocusedRowCellDisplayText("TaxPrice");
            labelFactorAdditions.Text = dgvPreFactors.GetFocusedRowCellDisplayText("IncreasePrice");
            labelFactorReduces.Text = dgvPreFactors.GetFocusedRowCellDisplayText("DecreasePrice");
        }
        private void BtnGo2_Click(object sender, EventArgs e)
        {
            Search();
        }
        private void LoadForEdit()
        {
            if (dgvPreFactors.RowCount != 0)
            {
                using (var uow = new DBAL.UnitOfWork())
                {
                    // The header is read from the database by ID instead of trusting the grid row,
                    // so a row deleted since the last search is reported as not selected.
                    var id = Convert.ToInt32(dgvPreFactors.GetFocusedRowCellValue("ID"));
                    var proformaH = uow.ProformaHRepository.GetById(id);
                    if (proformaH == null)
                    {
                        lantanex.Show("ردیفی انتخاب نشده است", "", MessageBoxButtonOk.Ok, MessageBoxIconOk.Information);
                        return;
                    }
                    // A header with a non-zero WhDocNo has been converted to a factor and can no
                    // longer be edited. The grid's format rule colors these same rows.
                    if (proformaH.WhDocNo != null && proformaH.WhDocNo != 0)
                    {
                        lantanex.Show("امکان ویرایش این سند به دلیل تبدیل به فاکتور وجود ندارد", "", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
                        return;
                    }

                    var sanadinsrtedBy = uow.ProformaHRepository.GetById(id)?.InsertedBy;
                    // isOkey ends up true when access is refused. Without role 6095 the user is
                    // always refused. Without role 8002 the user is refused for any header they
                    // did not insert. For example, a user holding 6095 but not 8002 can edit only
                    // their own headers.
                    bool isOkey = false;
                    switch (WhDocType2)
                    {
                        case 1://BuyFactor
                            if (allowdAccesses.Contains(6095) == false)
                            {
                                isOkey = true;
                            }
                            if (allowdAccesses.Contains(8002) == false)
                            {
                                if (sanadinsrtedBy != Variable.UserId)
                                {
                                    isOkey = true;
                                }
                            }
                            if (isOkey == false)
                            {
                                // This form is passed as the owner, so the edit form opens with
                                // the selected header's ID.
                                var newForm = new FrmPreBuyFactor(id, this, 2);
                                newForm.Name = "FrmEditPreBuyaccessFactor";
                                newForm.Text = "ویرایش مجوز/حواله ورود .";
                                newForm.Show();
                            }
                            else
                            {
                                lantanex.Show("کاربر گرامی شما مجوز استفاده از این قسمت را ندارید", "", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
                            }
                            break;
                        case 21:
                            break;
                        default:
                            lantanex.Show("کاربر گرامی شما مجوز استفاده از این قسمت را ندارید", "", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
                            break;
                    }
                }
            }
            else
            {
                lantanex.Show("ردیفی انتخاب نشده است", "", MessageBoxButtonOk.Ok, MessageBoxIconOk.Information);
            }

        }
        private void BarButtonEdit_ItemClick_1(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            LoadForEdit();

        }

        private void BarButtonSeeing_ItemClick_1(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (dgvPreFactors.RowCount == 0)
            {
                lantanex.Show("ردیفی انتخاب نشده است", "", MessageBoxButtonOk.Ok, MessageBoxIconOk.Information);
                return;
            }

            try
            {
                using (var uow = new DBAL.UnitOfWork())
                {
                    var id = Convert.ToInt32(dgvPreFactors.GetFocusedRowCellValue("ID"));
                    var sanadinsrtedBy = uow.ProformaHRepository.GetById(id)?.InsertedBy;
                    bool isOkey = false;
                    switch (WhDocType2)
                    {
                        case 1:
                            // Viewing is looser than editing. Only a user without role 8001 is
                            // limited, and only to headers they inserted, which matches the filter
                            // Search applies.
                            if (allowdAccesses.Contains(8001) == false)
                                if (sanadinsrtedBy != Variable.UserId)
                                    isOkey = true;
                            if (isOkey == false)
                            {
                                var newForm = new FrmPreBuyFactor(id, this, 2);
                                newForm.Name = "FrmSeeingPreaccessBuyFactor";
                                newForm.Text = "مشاهده مجوز خرید";
                                newForm.Show();
                            }
                            else
                            {
                                lantanex.Show("کاربر گرامی شما مجوز استفاده از این قسمت را ندارید", "", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
                            }
                            break;
                        case 21:
                            break;
                        default:
                            lantanex.Show("کاربر گرامی شما مجوز استفاده از این قسمت را ندارید", "", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                lantanex.Show(ex.Message, "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
            }
        }

        private void BarButtonDelete_ItemClick_1(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // && binds tighter than ||, so the user is refused when they lack 7048 for type 1 or
            // lack 7047 for type 21. This check runs before the row count is tested.
            if (WhDocType2 == 1 && allowdAccesses.Contains(7048) == false || WhDocType2 == 21 && allowdAccesses.Contains(7047) == false)
            {
                lantanex.Show("کاربر گرامی شما مجوز استفاده از این قسمت را ندارید", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
                return;
            }
            if (dgvPreFactors.RowCount > 0)
            {
                int id = Convert.ToInt32(dgvPreFactors.GetFocusedRowCellValue("ID"));
                if (lantanex.Show("آیا از حذف مطمئن هستید؟", "هشدار", MessageBoxButtonYesNo.YesNo, MessageBoxIconYesNo.Question) == DialogResult.Yes)
                {
                    using (var uow = new DBAL.UnitOfWork())
                    {
                        // Reloads the header after confirmation. A row removed in the meantime, or
                        // one converted to a factor, is rejected before Delete runs.
                        var proformaH = uow.ProformaHRepository.GetById(id);
                        if (proformaH == null)
                        {
                            lantanex.Show("ردیفی انتخاب نشده است", "", MessageBoxButtonOk.Ok, MessageBoxIconOk.Information);
                            return;
                        }
                        if (proformaH.WhDocNo != null && proformaH.WhDocNo != 0)
                        {
                            lantanex.Show("امکان حذف این ردیف به دلیل ثبت فاکتور وجود ندارد", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
                            return;
                        }
                        uow.ProformaHRepository.Delete(id);
                        // The grid is searched again only when Save reports success, so a failed
                        // save leaves the deleted row visible.
                        if (uow.Save())
                        {
                            Search();
                        }
                        else
                        {
                            lantanex.Show("امکان حذف این ردیف وجود ندارد", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
                        }
                    }
                }
            }
            else
            {
                lantanex.Show("ردیفی انتخاب نشده است", "", MessageBoxButtonOk.Ok, MessageBoxIconOk.Information);
            }
        }
        private void DgvPreFactors_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking an empty grid does nothing and shows no message. With rows present
            // it follows the edit path, including its permission checks.
            if (dgvPreFactors.RowCount > 0)
            {
                LoadForEdit();
            }

        }
        private void DgvPreFactors_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            // Numbers rows from 1 by adding 1 to the row handle, so handle 0 shows 1. Negative
            // handles are left with their default indicator text.
            int value = e.RowHandle + 1;
            if (e.RowHandle >= 0)
            {
                e.Info.DisplayText = value.ToString();
            }
        }
        private void DgvPreFactors_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            GridInformation();
        }
        private void TxtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter in txtSearch starts a search; the between boxes and date pickers rely on
            // the Go button.
            if (e.KeyCode == Keys.Enter)
            {
                Search();
            }
        }

        private void SplitThreeDigit(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Disposes the designer components and the form-lifetime UnitOfWork, but only on an
        /// explicit dispose, never from a finalizer call.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing)
            {
                UnitOfWork.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout in dock order: top menu, edit toolbar, search panel, grid, then the
        /// hidden detail panel at the bottom. RowID, bound to ID, is added first so Columns[0] is
        /// the ID that the print and convert handlers read. A format rule colors a whole row light
        /// green when its WhDocNo is greater than 0. cboSearch gets its 15 items in the same order
        /// as FieldEnum.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BuyRequest));
            DevExpress.XtraGrid.GridFormatRule gridFormatRule1 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue1 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            this.WhDocNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnGo = new DevExpress.XtraEditors.SimpleButton();
            this.todate = new Atf.UI.DateTimeSelector();
            this.fromdate = new Atf.UI.DateTimeSelector();
            this.cboSearch2 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.userControlTopMenu1 = new UserControlTopMenu();
            this.styleController1 = new DevExpress.XtraEditors.StyleController(this.components);
            this.panelDeatails = new System.Windows.Forms.Panel();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.labelTaxPercent = new DevExpress.XtraEditors.LabelControl();
            this.labelDiscountPercent = new DevExpress.XtraEditors.LabelControl();
            this.labelTax = new DevExpress.XtraEditors.LabelControl();
            this.labelTotalDiscount = new DevExpress.XtraEditors.LabelControl();
            this.labelFactorReduces = new DevExpress.XtraEditors.LabelControl();
            this.labelFactorAdditions = new DevExpress.XtraEditors.LabelControl();
            this.labelPayablePrice = new DevExpress.XtraEditors.LabelControl();
            this.labelSumPriceGoods = new DevExpress.XtraEditors.LabelControl();
            this.label20 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.userControlEditPreFactorcs1 = new UserControlEditPreFactorcs();
            this.cboSearch = new DevExpress.XtraEditors.ComboBoxEdit();
            this.highlighter1 = new DevComponents.DotNetBar.Validator.Highlighter();
            this.txtBetween1 = new DevExpress.XtraEditors.TextEdit();
            this.txtBetween2 = new DevExpress.XtraEditors.TextEdit();
            this.txtSearch = new DevExpress.XtraEditors.TextEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.MDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.InsertDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.InsertBy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Description = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Reference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PersonName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PersonCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.InsertTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RowID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dgvPreFactors = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.UpdateBy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.UpdateDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.UpdateTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RowUpdateVersion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DiscountPercent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DiscountPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TaxPercent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TaxPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.IncreasePrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DecreasePrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControlPreFactors = new DevExpress.XtraGrid.GridControl();
            this.panelGrid = new DevExpress.XtraEditors.PanelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl5 = new DevExpress.XtraEditors.PanelControl();
            this.label2 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.dateTimePickerX4 = new Atf.UI.DateTimeSelector();
            this.dateTimePickerX3 = new Atf.UI.DateTimeSelector();
            ((System.ComponentModel.ISupportInitialize)(this.cboSearch2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController1)).BeginInit();
            this.panelDeatails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboSearch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBetween1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBetween2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSearch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPreFactors)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPreFactors)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelGrid)).BeginInit();
            this.panelGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).BeginInit();
            this.panelControl5.SuspendLayout();
            this.SuspendLayout();
            // 
            // WhDocNo
            // 
            this.WhDocNo.Caption = "شماره";
            this.WhDocNo.FieldName = "WhDocNo";
            this.WhDocNo.Name = "WhDocNo";
            this.WhDocNo.OptionsColumn.AllowShowHide = false;
            // 
            // btnGo
            // 
            this.btnGo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.btnGo.Appearance.Options.UseFont = true;
            this.btnGo.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.btnGo.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnGo.ImageOptions.SvgImage")));
            this.btnGo.ImageOptions.SvgImageSize = new System.Drawing.Size(17, 17);
            this.btnGo.Location = new System.Drawing.Point(406, 64);
            this.btnGo.Name = "btnGo";
            this.btnGo.Size = new System.Drawing.Size(70, 22);
            this.btnGo.TabIndex = 161;
            this.btnGo.Text = "برو";
            this.btnGo.Click += new System.EventHandler(this.BtnGo_Click);
            // 
            // todate
            // 
            this.todate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.todate.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.todate.CalendarTrailingForeColor = System.Drawing.SystemColors.InactiveCaption;
            this.todate.Location = new System.Drawing.Point(781, 22);
            this.todate.Name = "todate";
            this.todate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.todate.Size = new System.Drawing.Size(145, 22);
            this.todate.TabIndex = 134;
            this.todate.UsePersianFormat = true;
            // 
            // fromdate
            // 
            this.fromdate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.fromdate.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.fromdate.CalendarTrailingForeColor = System.Drawing.SystemColors.InactiveCaption;
            this.fromdate.Location = new System.Drawing.Point(930, 22);
            this.fromdate.Name = "fromdate";
            this.fromdate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.fromdate.Size = new System.Drawing.Size(145, 22);
            this.fromdate.TabIndex = 133;
            this.fromdate.UsePersianFormat = true;
            // 
            // cboSearch2
            // 
            this.cboSearch2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboSearch2.Location = new System.Drawing.Point(781, 64);
            this.cboSearch2.Margin = new System.Windows.Forms.Padding(1);
            this.cboSearch2.Name = "cboSearch2";
            this.cboSearch2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.cboSearch2.Properties.Appearance.Options.UseFont = true;
            this.cboSearch2.Properties.AutoHeight = false;
            this.cboSearch2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.cboSearch2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboSearch2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboSearch2.Size = new System.Drawing.Size(145, 22);
            this.cboSearch2.TabIndex = 1;
            this.cboSearch2.SelectedIndexChanged += new System.EventHandler(this.CboSearch2_SelectedIndexChanged);
            // 
            // userControlTopMenu1
            // 
            this.userControlTopMenu1.Dock = System.Windows.Forms.DockStyle.Top;
            this.userControlTopMenu1.Location = new System.Drawing.Point(2, 2);
            this.userControlTopMenu1.Margin = new System.Windows.Forms.Padding(1);
            this.userControlTopMenu1.Name = "userControlTopMenu1";
            this.userControlTopMenu1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.userControlTopMenu1.Size = new System.Drawing.Size(1081, 29);
            this.userControlTopMenu1.TabIndex = 0;
            // 
            // styleController1
            // 
            this.styleController1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            // 
            // panelDeatails
            // 
            this.panelDeatails.Controls.Add(this.panelControl2);
            this.panelDeatails.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelDeatails.Location = new System.Drawing.Point(2, 469);
            this.panelDeatails.Name = "panelDeatails";
            this.panelDeatails.Size = new System.Drawing.Size(1081, 134);
            this.panelDeatails.TabIndex = 3;
            this.panelDeatails.Visible = false;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.panelControl3);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(1081, 134);
            this.panelControl2.TabIndex = 0;
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.xtraTabControl1);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl3.Location = new System.Drawing.Point(2, 2);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(1077, 130);
            this.panelControl3.TabIndex = 0;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(2, 2);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(1073, 126);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.panelControl4);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(1067, 102);
            this.xtraTabPage1.Text = "اطلاعات مالی پیش فاکتور";
            // 
            // panelControl4
            // 
            this.panelControl4.Controls.Add(this.labelTaxPercent);
            this.panelControl4.Controls.Add(this.labelDiscountPercent);
            this.panelControl4.Controls.Add(this.labelTax);
            this.panelControl4.Controls.Add(this.labelTotalDiscount);
            this.panelControl4.Controls.Add(this.labelFactorReduces);
            this.panelControl4.Controls.Add(this.labelFactorAdditions);
            this.panelControl4.Controls.Add(this.labelPayablePrice);
            this.panelControl4.Controls.Add(this.labelSumPriceGoods);
            this.panelControl4.Controls.Add(this.label20);
            this.panelControl4.Controls.Add(this.label18);
            this.panelControl4.Controls.Add(this.label8);
            this.panelControl4.Controls.Add(this.label22);
            this.panelControl4.Controls.Add(this.label17);
            this.panelControl4.Controls.Add(this.label19);
            this.panelControl4.Controls.Add(this.label21);
            this.panelControl4.Controls.Add(this.label16);
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl4.Location = new System.Drawing.Point(0, 0);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(1067, 102);
            this.panelControl4.TabIndex = 0;
            // 
            // labelTaxPercent
            // 
            this.labelTaxPercent.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelTaxPercent.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelTaxPercent.Appearance.Options.UseFont = true;
            this.labelTaxPercent.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelTaxPercent.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelTaxPercent.Location = new System.Drawing.Point(845, 69);
            this.labelTaxPercent.Name = "labelTaxPercent";
            this.labelTaxPercent.Size = new System.Drawing.Size(50, 20);
            this.labelTaxPercent.TabIndex = 122;
            // 
            // labelDiscountPercent
            // 
            this.labelDiscountPercent.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDiscountPercent.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelDiscountPercent.Appearance.Options.UseFont = true;
            this.labelDiscountPercent.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelDiscountPercent.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelDiscountPercent.Location = new System.Drawing.Point(845, 25);
            this.labelDiscountPercent.Name = "labelDiscountPercent";
            this.labelDiscountPercent.Size = new System.Drawing.Size(50, 20);
            this.labelDiscountPercent.TabIndex = 121;
            // 
            // labelTax
            // 
            this.labelTax.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelTax.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelTax.Appearance.Options.UseFont = true;
            this.labelTax.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelTax.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelTax.Location = new System.Drawing.Point(725, 69);
            this.labelTax.Name = "labelTax";
            this.labelTax.Size = new System.Drawing.Size(116, 20);
            this.labelTax.TabIndex = 120;
            // 
            // labelTotalDiscount
            // 
            this.labelTotalDiscount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelTotalDiscount.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelTotalDiscount.Appearance.Options.UseFont = true;
            this.labelTotalDiscount.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelTotalDiscount.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelTotalDiscount.Location = new System.Drawing.Point(725, 25);
            this.labelTotalDiscount.Name = "labelTotalDiscount";
            this.labelTotalDiscount.Size = new System.Drawing.Size(116, 20);
            this.labelTotalDiscount.TabIndex = 119;
            // 
            // labelFactorReduces
            // 
            this.labelFactorReduces.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelFactorReduces.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelFactorReduces.Appearance.Options.UseFont = true;
            this.labelFactorReduces.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelFactorReduces.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelFactorReduces.Location = new System.Drawing.Point(559, 69);
            this.labelFactorReduces.Name = "labelFactorReduces";
            this.labelFactorReduces.Size = new System.Drawing.Size(156, 20);
            this.labelFactorReduces.TabIndex = 118;
            // 
            // labelFactorAdditions
            // 
            this.labelFactorAdditions.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelFactorAdditions.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelFactorAdditions.Appearance.Options.UseFont = true;
            this.labelFactorAdditions.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelFactorAdditions.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelFactorAdditions.Location = new System.Drawing.Point(559, 25);
            this.labelFactorAdditions.Name = "labelFactorAdditions";
            this.labelFactorAdditions.Size = new System.Drawing.Size(156, 20);
            this.labelFactorAdditions.TabIndex = 117;
            // 
            // labelPayablePrice
            // 
            this.labelPayablePrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelPayablePrice.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelPayablePrice.Appearance.Options.UseFont = true;
            this.labelPayablePrice.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelPayablePrice.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelPayablePrice.Location = new System.Drawing.Point(905, 69);
            this.labelPayablePrice.Name = "labelPayablePrice";
            this.labelPayablePrice.Size = new System.Drawing.Size(156, 20);
            this.labelPayablePrice.TabIndex = 116;
            // 
            // labelSumPriceGoods
            // 
            this.labelSumPriceGoods.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelSumPriceGoods.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelSumPriceGoods.Appearance.Options.UseFont = true;
            this.labelSumPriceGoods.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelSumPriceGoods.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelSumPriceGoods.Location = new System.Drawing.Point(905, 25);
            this.labelSumPriceGoods.Name = "labelSumPriceGoods";
            this.labelSumPriceGoods.Size = new System.Drawing.Size(156, 20);
            this.labelSumPriceGoods.TabIndex = 115;
            // 
            // label20
            // 
            this.label20.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Tahoma", 9F);
            this.label20.Location = new System.Drawing.Point(726, 51);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(118, 14);
            this.label20.TabIndex = 93;
            this.label20.Text = "مالیات بر ارزش افزوده:";
            // 
            // label18
            // 
            this.label18.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Tahoma", 9F);
            this.label18.Location = new System.Drawing.Point(775, 7);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(69, 14);
            this.label18.TabIndex = 96;
            this.label18.Text = "تخفیف کلی:";
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Tahoma", 9F);
            this.label8.Location = new System.Drawing.Point(964, 51);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(97, 14);
            this.label8.TabIndex = 94;
            this.label8.Text = "مبلغ قابل پرداخت:";
            // 
            // label22
            // 
            this.label22.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("Tahoma", 9F);
            this.label22.Location = new System.Drawing.Point(634, 51);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(84, 14);
            this.label22.TabIndex = 95;
            this.label22.Text = "کسورات فاکتور:";
            // 
            // label17
            // 
            this.label17.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Tahoma", 9F);
            this.label17.Location = new System.Drawing.Point(861, 7);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(37, 14);
            this.label17.TabIndex = 92;
            this.label17.Text = "درصد:";
            // 
            // label19
            // 
            this.label19.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Tahoma", 9F);
            this.label19.Location = new System.Drawing.Point(861, 51);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(37, 14);
            this.label19.TabIndex = 91;
            this.label19.Text = "درصد:";
            // 
            // label21
            // 
            this.label21.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Tahoma", 9F);
            this.label21.Location = new System.Drawing.Point(638, 7);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(78, 14);
            this.label21.TabIndex = 97;
            this.label21.Text = "اضافات فاکتور:";
            // 
            // label16
            // 
            this.label16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Tahoma", 9F);
            this.label16.Location = new System.Drawing.Point(970, 7);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(91, 14);
            this.label16.TabIndex = 90;
            this.label16.Text = "جمع مبلغ کالاها:";
            // 
            // userControlEditPreFactorcs1
            // 
            this.userControlEditPreFactorcs1.Dock = System.Windows.Forms.DockStyle.Top;
            this.userControlEditPreFactorcs1.Location = new System.Drawing.Point(2, 31);
            this.userControlEditPreFactorcs1.Name = "userControlEditPreFactorcs1";
            this.userControlEditPreFactorcs1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.userControlEditPreFactorcs1.Size = new System.Drawing.Size(1081, 29);
            this.userControlEditPreFactorcs1.TabIndex = 1;
            // 
            // cboSearch
            // 
            this.cboSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboSearch.Location = new System.Drawing.Point(930, 64);
            this.cboSearch.Margin = new System.Windows.Forms.Padding(1);
            this.cboSearch.Name = "cboSearch";
            this.cboSearch.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            "جمع مبلغ کالاهای فاکتور",
            "مبلغ قابل پرداخت فاکتور",
            "کد طرف حساب",
            "نام طرف حساب",
            "رفرنس",
            "شرح",
            "ثبت کننده",
            "تاریخ ثبت",
            "زمان ثبت",
            "ویرایش کننده",
            "تاریخ ویرایش",
            "زمان ویرایش"});
            this.cboSearch.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.cboSearch.Properties.PopupFormMinSize = new System.Drawing.Size(0, 235);
            this.cboSearch.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboSearch.Size = new System.Drawing.Size(145, 22);
            this.cboSearch.TabIndex = 0;
            this.cboSearch.SelectedIndexChanged += new System.EventHandler(this.CboSearch_SelectedIndexChanged);
            // 
            // txtBetween1
            // 
            this.txtBetween1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtBetween1.EnterMoveNextControl = true;
            this.highlighter1.SetHighlightOnFocus(this.txtBetween1, true);
            this.txtBetween1.Location = new System.Drawing.Point(632, 64);
            this.txtBetween1.Margin = new System.Windows.Forms.Padding(2);
            this.txtBetween1.Name = "txtBetween1";
            this.txtBetween1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtBetween1.Properties.Appearance.Options.UseFont = true;
            this.txtBetween1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtBetween1.Size = new System.Drawing.Size(145, 20);
            this.txtBetween1.StyleController = this.styleController1;
            this.txtBetween1.TabIndex = 3;
            // 
            // txtBetween2
            // 
            this.txtBetween2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.highlighter1.SetHighlightOnFocus(this.txtBetween2, true);
            this.txtBetween2.Location = new System.Drawing.Point(482, 64);
            this.txtBetween2.Margin = new System.Windows.Forms.Padding(2);
            this.txtBetween2.Name = "txtBetween2";
            this.txtBetween2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtBetween2.Properties.Appearance.Options.UseFont = true;
            this.txtBetween2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtBetween2.Size = new System.Drawing.Size(145, 20);
            this.txtBetween2.StyleController = this.styleController1;
            this.txtBetween2.TabIndex = 4;
            // 
            // txtSearch
            // 
            this.txtSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.highlighter1.SetHighlightOnFocus(this.txtSearch, true);
            this.txtSearch.Location = new System.Drawing.Point(482, 64);
            this.txtSearch.Margin = new System.Windows.Forms.Padding(2);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtSearch.Properties.Appearance.Options.UseFont = true;
            this.txtSearch.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtSearch.Size = new System.Drawing.Size(295, 20);
            this.txtSearch.StyleController = this.styleController1;
            this.txtSearch.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(888, 4);
            this.label3.Name = "label3";
            this.label3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label3.Size = new System.Drawing.Size(41, 13);
            this.label3.TabIndex = 21;
            this.label3.Text = "تا تاریخ:";
            // 
            // MDate
            // 
            this.MDate.AppearanceCell.Options.UseTextOptions = true;
            this.MDate.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.MDate.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.MDate.AppearanceHeader.Options.UseFont = true;
            this.MDate.AppearanceHeader.Options.UseTextOptions = true;
            this.MDate.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.MDate.Caption = "gridColumn7";
            this.MDate.FieldName = "MDate";
            this.MDate.Name = "MDate";
            this.MDate.OptionsColumn.AllowShowHide = false;
            // 
            // InsertDate
            // 
            this.InsertDate.AppearanceCell.Options.UseTextOptions = true;
            this.InsertDate.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.InsertDate.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.InsertDate.AppearanceHeader.Options.UseFont = true;
            this.InsertDate.AppearanceHeader.Options.UseTextOptions = true;
            this.InsertDate.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.InsertDate.Caption = "تاریخ ثبت";
            this.InsertDate.FieldName = "InsertDate";
            this.InsertDate.Name = "InsertDate";
            this.InsertDate.OptionsColumn.AllowEdit = false;
            this.InsertDate.Visible = true;
            this.InsertDate.VisibleIndex = 6;
            this.InsertDate.Width = 79;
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
            this.InsertBy.VisibleIndex = 5;
            this.InsertBy.Width = 102;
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
            this.Description.VisibleIndex = 4;
            this.Description.Width = 143;
            // 
            // Reference
            // 
            this.Reference.AppearanceCell.Options.UseTextOptions = true;
            this.Reference.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Reference.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.Reference.AppearanceHeader.Options.UseFont = true;
            this.Reference.AppearanceHeader.Options.UseTextOptions = true;
            this.Reference.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Reference.Caption = "رفرنس";
            this.Reference.FieldName = "Reference";
            this.Reference.Name = "Reference";
            this.Reference.OptionsColumn.AllowEdit = false;
            this.Reference.Visible = true;
            this.Reference.VisibleIndex = 3;
            this.Reference.Width = 102;
            // 
            // PersonName
            // 
            this.PersonName.AppearanceCell.Options.UseTextOptions = true;
            this.PersonName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PersonName.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.PersonName.AppearanceHeader.Options.UseFont = true;
            this.PersonName.AppearanceHeader.Options.UseTextOptions = true;
            this.PersonName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PersonName.Caption = "نام طرف حساب";
            this.PersonName.FieldName = "PersonName";
            this.PersonName.Name = "PersonName";
            this.PersonName.OptionsColumn.AllowEdit = false;
            this.PersonName.Visible = true;
            this.PersonName.VisibleIndex = 2;
            this.PersonName.Width = 160;
            // 
            // PersonCode
            // 
            this.PersonCode.AppearanceCell.Options.UseTextOptions = true;
            this.PersonCode.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PersonCode.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.PersonCode.AppearanceHeader.Options.UseFont = true;
            this.PersonCode.AppearanceHeader.Options.UseTextOptions = true;
            this.PersonCode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PersonCode.Caption = "کد طرف حساب";
            this.PersonCode.FieldName = "PersonCode";
            this.PersonCode.Name = "PersonCode";
            this.PersonCode.OptionsColumn.AllowEdit = false;
            this.PersonCode.Visible = true;
            this.PersonCode.VisibleIndex = 1;
            this.PersonCode.Width = 105;
            // 
            // InsertTime
            // 
            this.InsertTime.AppearanceCell.Options.UseTextOptions = true;
            this.InsertTime.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.InsertTime.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.InsertTime.AppearanceHeader.Options.UseFont = true;
            this.InsertTime.AppearanceHeader.Options.UseTextOptions = true;
            this.InsertTime.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.InsertTime.Caption = "زمان ثبت";
            this.InsertTime.FieldName = "InsertTime";
            this.InsertTime.Name = "InsertTime";
            this.InsertTime.OptionsColumn.AllowEdit = false;
            this.InsertTime.Visible = true;
            this.InsertTime.VisibleIndex = 7;
            this.InsertTime.Width = 82;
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
            this.FDate.Width = 94;
            // 
            // RowID
            // 
            this.RowID.AppearanceCell.Options.UseTextOptions = true;
            this.RowID.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.RowID.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.RowID.AppearanceHeader.Options.UseFont = true;
            this.RowID.AppearanceHeader.Options.UseTextOptions = true;
            this.RowID.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.RowID.Caption = "gridColumn1";
            this.RowID.FieldName = "ID";
            this.RowID.Name = "RowID";
            this.RowID.OptionsColumn.AllowShowHide = false;
            // 
            // dgvPreFactors
            // 
            this.dgvPreFactors.Appearance.Empty.BackColor = System.Drawing.Color.Gray;
            this.dgvPreFactors.Appearance.Empty.Options.UseBackColor = true;
            this.dgvPreFactors.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.dgvPreFactors.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.dgvPreFactors.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.RowID,
            this.FDate,
            this.PersonCode,
            this.PersonName,
            this.Reference,
            this.Description,
            this.InsertBy,
            this.InsertDate,
            this.InsertTime,
            this.UpdateBy,
            this.UpdateDate,
            this.UpdateTime,
            this.RowUpdateVersion,
            this.DiscountPercent,
            this.DiscountPrice,
            this.TaxPercent,
            this.TaxPrice,
            this.IncreasePrice,
            this.DecreasePrice,
            this.WhDocNo,
            this.MDate});
            this.dgvPreFactors.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gridFormatRule1.ApplyToRow = true;
            gridFormatRule1.Column = this.WhDocNo;
            gridFormatRule1.ColumnApplyTo = this.WhDocNo;
            gridFormatRule1.Name = "Format0";
            formatConditionRuleValue1.Appearance.BackColor = System.Drawing.Color.FromArgb(128, 255, 128);
            formatConditionRuleValue1.Appearance.Options.UseBackColor = true;
            formatConditionRuleValue1.Condition = DevExpress.XtraEditors.FormatCondition.Greater;
            formatConditionRuleValue1.Value1 = "0";
            gridFormatRule1.Rule = formatConditionRuleValue1;
            this.dgvPreFactors.FormatRules.Add(gridFormatRule1);
            this.dgvPreFactors.GridControl = this.gridControlPreFactors;
            this.dgvPreFactors.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.dgvPreFactors.IndicatorWidth = 45;
            this.dgvPreFactors.Name = "dgvPreFactors";
            this.dgvPreFactors.OptionsLayout.StoreFormatRules = true;
            this.dgvPreFactors.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.dgvPreFactors.OptionsSelection.EnableAppearanceHideSelection = false;
            this.dgvPreFactors.OptionsView.ColumnAutoWidth = false;
            this.dgvPreFactors.OptionsView.ShowFooter = true;
            this.dgvPreFactors.OptionsView.ShowGroupPanel = false;
            this.dgvPreFactors.DoubleClick += new System.EventHandler(this.DgvPreFactors_DoubleClick);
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
            this.UpdateBy.Visible = true;
            this.UpdateBy.VisibleIndex = 8;
            this.UpdateBy.Width = 102;
            // 
            // UpdateDate
            // 
            this.UpdateDate.AppearanceCell.Options.UseTextOptions = true;
            this.UpdateDate.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.UpdateDate.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.UpdateDate.AppearanceHeader.Options.UseFont = true;
            this.UpdateDate.AppearanceHeader.Options.UseTextOptions = true;
            this.UpdateDate.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.UpdateDate.Caption = "تاریخ ویرایش";
            this.UpdateDate.FieldName = "UpdateDate";
            this.UpdateDate.Name = "UpdateDate";
            this.UpdateDate.OptionsColumn.AllowEdit = false;
            this.UpdateDate.Visible = true;
            this.UpdateDate.VisibleIndex = 9;
            this.UpdateDate.Width = 104;
            // 
            // UpdateTime
            // 
            this.UpdateTime.AppearanceCell.Options.UseTextOptions = true;
            this.UpdateTime.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.UpdateTime.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.UpdateTime.AppearanceHeader.Options.UseFont = true;
            this.UpdateTime.AppearanceHeader.Options.UseTextOptions = true;
            this.UpdateTime.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.UpdateTime.Caption = "زمان ویرایش";
            this.UpdateTime.FieldName = "UpdateTime";
            this.UpdateTime.Name = "UpdateTime";
            this.UpdateTime.OptionsColumn.AllowEdit = false;
            this.UpdateTime.Visible = true;
            this.UpdateTime.VisibleIndex = 10;
            this.UpdateTime.Width = 100;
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
            this.RowUpdateVersion.Visible = true;
            this.RowUpdateVersion.VisibleIndex = 11;
            this.RowUpdateVersion.Width = 96;
            // 
            // DiscountPercent
            // 
            this.DiscountPercent.AppearanceCell.Options.UseTextOptions = true;
            this.DiscountPercent.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.DiscountPercent.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.DiscountPercent.AppearanceHeader.Options.UseFont = true;
            this.DiscountPercent.AppearanceHeader.Options.UseTextOptions = true;
            this.DiscountPercent.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.DiscountPercent.Caption = "gridColumn1";
            this.DiscountPercent.FieldName = "DiscountPercent";
            this.DiscountPercent.Name = "DiscountPercent";
            this.DiscountPercent.OptionsColumn.AllowShowHide = false;
            // 
            // DiscountPrice
            // 
            this.DiscountPrice.AppearanceCell.Options.UseTextOptions = true;
            this.DiscountPrice.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.DiscountPrice.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.DiscountPrice.AppearanceHeader.Options.UseFont = true;
            this.DiscountPrice.AppearanceHeader.Options.UseTextOptions = true;
            this.DiscountPrice.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.DiscountPrice.Caption = "gridColumn2";
            this.DiscountPrice.DisplayFormat.FormatString = "N0";
            this.DiscountPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.DiscountPrice.FieldName = "DiscountPrice";
            this.DiscountPrice.Name = "DiscountPrice";
            this.DiscountPrice.OptionsColumn.AllowShowHide = false;
            // 
            // TaxPercent
            // 
            this.TaxPercent.AppearanceCell.Options.UseTextOptions = true;
            this.TaxPercent.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.TaxPercent.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.TaxPercent.AppearanceHeader.Options.UseFont = true;
            this.TaxPercent.AppearanceHeader.Options.UseTextOptions = true;
            this.TaxPercent.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.TaxPercent.Caption = "gridColumn3";
            this.TaxPercent.FieldName = "TaxPercent";
            this.TaxPercent.Name = "TaxPercent";
            this.TaxPercent.OptionsColumn.AllowShowHide = false;
            // 
            // TaxPrice
            // 
            this.TaxPrice.AppearanceCell.Options.UseTextOptions = true;
            this.TaxPrice.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.TaxPrice.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.TaxPrice.AppearanceHeader.Options.UseFont = true;
            this.TaxPrice.AppearanceHeader.Options.UseTextOptions = true;
            this.TaxPrice.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.TaxPrice.Caption = "gridColumn4";
            this.TaxPrice.DisplayFormat.FormatString = "N0";
            this.TaxPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.TaxPrice.FieldName = "TaxPrice";
            this.TaxPrice.Name = "TaxPrice";
            this.TaxPrice.OptionsColumn.AllowShowHide = false;
            // 
            // IncreasePrice
            // 
            this.IncreasePrice.AppearanceCell.Options.UseTextOptions = true;
            this.IncreasePrice.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.IncreasePrice.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.IncreasePrice.AppearanceHeader.Options.UseFont = true;
            this.IncreasePrice.AppearanceHeader.Options.UseTextOptions = true;
            this.IncreasePrice.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.IncreasePrice.Caption = "gridColumn5";
            this.IncreasePrice.DisplayFormat.FormatString = "N0";
            this.IncreasePrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.IncreasePrice.FieldName = "IncreasePrice";
            this.IncreasePrice.Name = "IncreasePrice";
            this.IncreasePrice.OptionsColumn.AllowShowHide = false;
            // 
            // DecreasePrice
            // 
            this.DecreasePrice.AppearanceCell.Options.UseTextOptions = true;
            this.DecreasePrice.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.DecreasePrice.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.DecreasePrice.AppearanceHeader.Options.UseFont = true;
            this.DecreasePrice.AppearanceHeader.Options.UseTextOptions = true;
            this.DecreasePrice.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.DecreasePrice.Caption = "gridColumn6";
            this.DecreasePrice.DisplayFormat.FormatString = "N0";
            this.DecreasePrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.DecreasePrice.FieldName = "DecreasePrice";
            this.DecreasePrice.Name = "DecreasePrice";
            this.DecreasePrice.OptionsColumn.AllowShowHide = false;
            // 
            // gridControlPreFactors
            // 
            this.gridControlPreFactors.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlPreFactors.Location = new System.Drawing.Point(2, 2);
            this.gridControlPreFactors.MainView = this.dgvPreFactors;
            this.gridControlPreFactors.Name = "gridControlPreFactors";
            this.gridControlPreFactors.Size = new System.Drawing.Size(1077, 312);
            this.gridControlPreFactors.TabIndex = 71;
            this.gridControlPreFactors.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvPreFactors});
            // 
            // panelGrid
            // 
            this.panelGrid.Controls.Add(this.gridControlPreFactors);
            this.panelGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelGrid.Location = new System.Drawing.Point(2, 153);
            this.panelGrid.Name = "panelGrid";
            this.panelGrid.Size = new System.Drawing.Size(1081, 316);
            this.panelGrid.TabIndex = 72;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.panelGrid);
            this.panelControl1.Controls.Add(this.panelControl5);
            this.panelControl1.Controls.Add(this.panelDeatails);
            this.panelControl1.Controls.Add(this.userControlEditPreFactorcs1);
            this.panelControl1.Controls.Add(this.userControlTopMenu1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1085, 605);
            this.panelControl1.TabIndex = 1;
            // 
            // panelControl5
            // 
            this.panelControl5.Controls.Add(this.btnGo);
            this.panelControl5.Controls.Add(this.todate);
            this.panelControl5.Controls.Add(this.fromdate);
            this.panelControl5.Controls.Add(this.cboSearch);
            this.panelControl5.Controls.Add(this.cboSearch2);
            this.panelControl5.Controls.Add(this.label3);
            this.panelControl5.Controls.Add(this.label2);
            this.panelControl5.Controls.Add(this.label7);
            this.panelControl5.Controls.Add(this.dateTimePickerX4);
            this.panelControl5.Controls.Add(this.dateTimePickerX3);
            this.panelControl5.Controls.Add(this.txtBetween1);
            this.panelControl5.Controls.Add(this.txtBetween2);
            this.panelControl5.Controls.Add(this.txtSearch);
            this.panelControl5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl5.Location = new System.Drawing.Point(2, 60);
            this.panelControl5.Name = "panelControl5";
            this.panelControl5.Size = new System.Drawing.Size(1081, 93);
            this.panelControl5.TabIndex = 72;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(1033, 4);
            this.label2.Name = "label2";
            this.label2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label2.Size = new System.Drawing.Size(42, 13);
            this.label2.TabIndex = 21;
            this.label2.Text = "از تاریخ:";
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(983, 49);
            this.label7.Name = "label7";
            this.label7.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label7.Size = new System.Drawing.Size(87, 13);
            this.label7.TabIndex = 21;
            this.label7.Text = "جستجو براساس:";
            // 
            // dateTimePickerX4
            // 
            this.dateTimePickerX4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dateTimePickerX4.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dateTimePickerX4.CalendarTrailingForeColor = System.Drawing.SystemColors.InactiveCaption;
            this.dateTimePickerX4.Location = new System.Drawing.Point(482, 64);
            this.dateTimePickerX4.Name = "dateTimePickerX4";
            this.dateTimePickerX4.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dateTimePickerX4.Size = new System.Drawing.Size(145, 22);
            this.dateTimePickerX4.TabIndex = 136;
            this.dateTimePickerX4.UsePersianFormat = true;
            // 
            // dateTimePickerX3
            // 
            this.dateTimePickerX3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dateTimePickerX3.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dateTimePickerX3.CalendarTrailingForeColor = System.Drawing.SystemColors.InactiveCaption;
            this.dateTimePickerX3.Location = new System.Drawing.Point(632, 64);
            this.dateTimePickerX3.Name = "dateTimePickerX3";
            this.dateTimePickerX3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dateTimePickerX3.Size = new System.Drawing.Size(145, 22);
            this.dateTimePickerX3.TabIndex = 135;
            this.dateTimePickerX3.UsePersianFormat = true;
            // 
            // BuyRequest
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1085, 605);
            this.Controls.Add(this.panelControl1);
            this.KeyPreview = true;
            this.Name = "BuyRequest";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Text = "مجوز خرید";
            this.Load += new System.EventHandler(this.BuyRequest_Load);
            ((System.ComponentModel.ISupportInitialize)(this.cboSearch2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController1)).EndInit();
            this.panelDeatails.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            this.panelControl4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboSearch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBetween1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBetween2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSearch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPreFactors)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPreFactors)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelGrid)).EndInit();
            this.panelGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).EndInit();
            this.panelControl5.ResumeLayout(false);
            this.panelControl5.PerformLayout();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Names the fields of cboSearch's 15 items in the same order, so casting
        /// cboSearch.SelectedIndex gives the field name sent to the query. For example, index 3
        /// maps to TotalPrice. Adding or moving an item in either list shifts every search after it
        /// onto the wrong field.
        /// </summary>
        enum FieldEnum
        {
            ShowAll, AllRows, DocNo, TotalPrice, PayablePrice, PersonCode, PersonName, Reference, Description, InsertBy, InsertDate, InsertTime, UpdateBy, UpdateDate, UpdateTime
        }
    }
}
