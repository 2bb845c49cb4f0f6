/*
 * Lists warehouse document headers in a DevExpress grid and drives search, settlement, printing,
 * reporting and row colouring for them. The constructor stores a factor type index, and Load
 * applies it to cboTypeFactor. Load also hides toolbar buttons the user may not use, sets default
 * dates and combo indexes, wires the toolbar handlers in code and finally calls GridInformation.
 * In the search bar, cboSearch picks a field, which decides the operator list in cboSearch2 and
 * which input controls are shown. cboSearch2 then records in StringOrNumeric whether the field is
 * numeric or text. Printing, settlement and colouring act on the grid's focused row through its
 * "ID" column, and the report button hands whDocHForGrids to the report form.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using BLL;
using DBAL;
using Stimulsoft.Report;
using Models;
using System.Drawing;
using DevExpress.XtraGrid.Columns;
using DevExpress.Data;
using Newtonsoft.Json;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;

namespace Melrefen
{
    public partial class FrmEditFactors : XtraForm
    {
        /// <summary>
        /// The selected index is only stored here and is applied to cboTypeFactor in Load. It must
        /// therefore be a valid index into that combo's items. FactorPrint and the hybrid
        /// settlement handler act only on indexes 0 to 3.
        /// </summary>
        public FrmEditFactors(int selected)
        {
            InitializeComponent();
            select = selected;
        }
        /// <summary>
        /// Built from Variable.AccessClasses once, when the instance is created, because field
        /// initializers run before the constructor body. Role changes made after the form is
        /// constructed are not seen by the checks in Load.
        /// </summary>
        private readonly List<short> allowdAccesses = Variable.AccessClasses.Select(x => x.RoleID).ToList();
        int SearchDate = 0;
        int WhDocType2;
        private int FocusedRowHandle = 0;
        int BranchID = 0;

        /// <summary>
        /// Passed as-is to FrmOtherReport when Report is clicked. Because a List is a reference
        /// type, the report form receives this same instance and shows whatever it holds at that
        /// moment. It starts empty.
        /// </summary>
        List<WhDochView> whDocHForGrids = new List<WhDochView>();
        byte DocHTypeId = 2;
        private TimeSpan? Time1 = null;
        private TimeSpan? Time2 = null;
        BLL.StringOrNumeric StringOrNumeric;
        bool? OfficialBill = null;
        bool? IsSettle = null;
        bool? HasSettlementDeadline = null;

        int select;

        /// <summary>
        /// FormShowMode.AfterInitialization delays showing the form until its initialization is
        /// complete. The many handler subscriptions and layout changes in Load therefore do not
        /// appear on screen step by step.
        /// </summary>
        protected override FormShowMode ShowMode
        {
            get { return FormShowMode.AfterInitialization; }
        }

        #region Controls

        private System.ComponentModel.IContainer components = null;
        private UserControlTopMenu userControlTopMenu1;
        private UserControlEditFactors userControlEditFactors1;
        private DevExpress.XtraGrid.GridControl gridControlEditFactors;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvEditFactors;
        private DevExpress.XtraGrid.Columns.GridColumn RowID;
        private DevExpress.XtraGrid.Columns.GridColumn FDate;
        private DevExpress.XtraGrid.Columns.GridColumn DocNo;
        private DevExpress.XtraGrid.Columns.GridColumn TotalPrice;
        private DevExpress.XtraGrid.Columns.GridColumn PayablePrice;
        private DevExpress.XtraGrid.Columns.GridColumn PersonCode;
        private DevExpress.XtraGrid.Columns.GridColumn PersonName;
        private DevExpress.XtraGrid.Columns.GridColumn CashSettlement;
        private DevExpress.XtraGrid.Columns.GridColumn CardReaderSettlement;
        private DevExpress.XtraGrid.Columns.GridColumn ChequeSettlement;
        private DevExpress.XtraGrid.Columns.GridColumn NotSettledRemainder;
        private DevExpress.XtraGrid.Columns.GridColumn MarketerCommission;
        private DevExpress.XtraGrid.Columns.GridColumn Warehouse;
        private DevExpress.XtraGrid.Columns.GridColumn Reference;
        private DevExpress.XtraGrid.Columns.GridColumn SettlementDeadline;
        private DevExpress.XtraGrid.Columns.GridColumn IsSettled;
        private DevExpress.XtraGrid.Columns.GridColumn Description;
        private DevExpress.XtraGrid.Columns.GridColumn InsertBy;
        private DevExpress.XtraGrid.Columns.GridColumn InsertDate;
        private DevExpress.XtraGrid.Columns.GridColumn InsertTime;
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
        private DevExpress.XtraGrid.Columns.GridColumn MDate;
        private DevExpress.XtraGrid.Columns.GridColumn BankAccountSettlement;
        private DevExpress.XtraEditors.PanelControl panelGrid;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.ComboBoxEdit cboSearch;
        private DevExpress.XtraEditors.ComboBoxEdit cboSearch2;
        private DevExpress.XtraEditors.ComboBoxEdit cboTypeSearch;
        private DevExpress.XtraEditors.ComboBoxEdit cboHasSettlementDeadline;
        private DevExpress.XtraEditors.ComboBoxEdit cboIsSettled;
        private DevExpress.XtraEditors.TextEdit txtBetween1;
        public DevExpress.XtraEditors.ComboBoxEdit cboTypeFactor;
        private DevExpress.XtraEditors.TextEdit txtBetween2;
        private DevExpress.XtraEditors.CheckEdit cbIsSettled;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private DevExpress.XtraEditors.TextEdit txtSearch;
        private System.Windows.Forms.Panel panelDeatails;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraEditors.PanelControl panelControl5;
        private DevExpress.XtraEditors.PanelControl panelControl6;
        private System.Windows.Forms.Label label7;
        private DevExpress.XtraEditors.SeparatorControl separatorControl1;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label19;
        private DevExpress.XtraEditors.LabelControl labelTotalGoodsPrice;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label16;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.CheckEdit cbSearchByTime;
        private System.Windows.Forms.Label label11;
        private DevExpress.XtraEditors.TimeEdit timeEdit2;
        private System.Windows.Forms.Label label12;
        private DevExpress.XtraEditors.TimeEdit timeEdit1;
        private DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager1;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private Atf.UI.DateTimeSelector fromdate;
        private Atf.UI.DateTimeSelector todate;
        private Atf.UI.DateTimeSelector dateTimePickerX3;
        private Atf.UI.DateTimeSelector dateTimePickerX4;
        private System.Windows.Forms.Label label13;
        private DevComponents.DotNetBar.Validator.Highlighter highlighter1;
        private DevExpress.XtraEditors.StyleController styleController1;
        private DevExpress.XtraEditors.LabelControl labelTotalCardReaderPrices;
        private DevExpress.XtraEditors.LabelControl labelCashSettle;
        private DevExpress.XtraEditors.LabelControl labelTotalBankAccountPrices;
        private DevExpress.XtraEditors.LabelControl labelTotalChequesPrices;
        private DevExpress.XtraEditors.LabelControl labelRemainder;
        private DevExpress.XtraEditors.LabelControl labelPayablePrice2;
        private DevExpress.XtraEditors.LabelControl labelInvoiceDecreaseFactor;
        private DevExpress.XtraEditors.LabelControl labelInvoiceIncreaseFactor;
        private DevExpress.XtraEditors.LabelControl labelTaxPrice;
        private DevExpress.XtraEditors.LabelControl labelDiscountPrice;
        private DevExpress.XtraEditors.LabelControl labelTaxPercent;
        private DevExpress.XtraEditors.LabelControl labelDiscountPercent;
        private DevExpress.XtraEditors.LabelControl labelBranchName;
        private DevExpress.XtraEditors.SimpleButton btnClearBranch;
        private DevExpress.XtraEditors.SimpleButton btnAddBranch;
        private DevExpress.XtraEditors.SimpleButton btnGo;
        private DevExpress.XtraEditors.LabelControl labelPayablePrice;
        private DevExpress.XtraEditors.ComboBoxEdit cbOfficialBill;
        private System.Windows.Forms.Label label24;
        private DevExpress.XtraEditors.SimpleButton DefaultColorButton;
        private DevExpress.XtraEditors.SimpleButton BlueButton;
        private DevExpress.XtraEditors.SimpleButton YellowButton;
        private DevExpress.XtraEditors.SimpleButton GreenButton;
        private DevExpress.XtraEditors.SimpleButton RedButton;
        private DevExpress.XtraGrid.Columns.GridColumn Color;
        private System.Windows.Forms.Label lblTaxPrice;
        private System.Windows.Forms.Label lblPayablePrice;
        private DevExpress.XtraEditors.TextEdit txtPayablePrice;
        private DevExpress.XtraEditors.TextEdit TxtTaxPrice;

        #endregion

        #region FormLoad

        /// <summary>
        /// Runs once when the form loads. Handlers are attached here in code rather than in the
        /// designer, so running this method a second time would subscribe every toolbar handler
        /// twice. The access check runs first, so buttons are hidden before anything else is set
        /// up.
        /// </summary>
        private void FrmEditFactors_Load(object sender, EventArgs e)
        {
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                // The unit of work exists only for this lookup of the current user's IsAdmin flag.
                // Admins skip every access check below and keep all settlement and print buttons.
                var isAdmin = unitOfWork.UserInfoRepository.GetById(Variable.UserId).IsAdmin;
                if (!isAdmin)
                {
                    // Each access code is checked independently, so any subset of buttons can end
                    // up hidden. Code 2040 controls hybrid settlement, 2041 cash, 2042 POS, 2043
                    // cheque and 2044 the print submenu. For example, a non-admin holding only
                    // roles 2041 and 2044 keeps the cash and print buttons, while hybrid, POS and
                    // cheque are set to Never.
                    if (!allowdAccesses.Contains(2040))
                        userControlEditFactors1.barButtonHybridSettlement.Visibility =
                            DevExpress.XtraBars.BarItemVisibility.Never;
                    if (!allowdAccesses.Contains(2041))
                        userControlEditFactors1.barButtonCashSettlement.Visibility =
                            DevExpress.XtraBars.BarItemVisibility.Never;
                    if (!allowdAccesses.Contains(2042))
                        userControlEditFactors1.barButtonPosSettlement.Visibility =
                            DevExpress.XtraBars.BarItemVisibility.Never;
                    if (!allowdAccesses.Contains(2043))
                        userControlEditFactors1.barButtonChequeSettlement.Visibility =
                            DevExpress.XtraBars.BarItemVisibility.Never;
                    if (!allowdAccesses.Contains(2044))
                        userControlEditFactors1.barSubItemPrint.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                }
            }

            // All four date pickers start at the current date and time. fromdate and todate feed
            // the report header, and dateTimePickerX3/X4 are the range pickers for date searches.
            fromdate.Value = DateTime.Now;
            todate.Value = DateTime.Now;
            dateTimePickerX3.Value = DateTime.Now;
            dateTimePickerX4.Value = DateTime.Now;
            // Applies the caller's factor type. Later print and settlement actions switch on this
            // same index.
            cboTypeFactor.SelectedIndex = select;
            cboSearch.SelectedIndex = 0;
            cboIsSettled.SelectedIndex = 0;
            cboHasSettlementDeadline.SelectedIndex = 0;
            // The toggle is set checked before its ItemClick handler is attached and is unchecked
            // again further down, together with hiding panelDeatails. The form therefore opens
            // with the toggle off and the details panel hidden.
            userControlEditFactors1.barToggleSwitchItem1.Checked = true;
            userControlEditFactors1.barToggleSwitchItem1.ItemClick +=
                new DevExpress.XtraBars.ItemClickEventHandler(BarToggleSwitchItem1_ItemClick);
            userControlEditFactors1.barButtonItem10.ItemClick +=
                new DevExpress.XtraBars.ItemClickEventHandler(BarButtonItem10_ItemClick);
            // The handler names do not follow the button names. Cash uses
            // BarButtonItem7_ItemClick1, POS uses BarButtonItem8_ItemClick, cheque uses
            // BarButtonItem9_ItemClick and hybrid uses BarButtonItem6_ItemClick.
            userControlEditFactors1.barButtonCashSettlement.ItemClick +=
                new DevExpress.XtraBars.ItemClickEventHandler(BarButtonItem7_ItemClick1);
            userControlEditFactors1.barButtonPosSettlement.ItemClick +=
                new DevExpress.XtraBars.ItemClickEventHandler(BarButtonItem8_ItemClick);
            userControlEditFactors1.barButtonChequeSettlement.ItemClick +=
                new DevExpress.XtraBars.ItemClickEventHandler(BarButtonItem9_ItemClick);
            userControlEditFactors1.barButtonHybridSettlement.ItemClick +=
                new DevExpress.XtraBars.ItemClickEventHandler(BarButtonItem6_ItemClick);
            userControlEditFactors1.barButtonSelectAll.ItemClick +=
                new DevExpress.XtraBars.ItemClickEventHandler(BarButtonSelectAll_ItemClick);


            // Each paper-size button calls FactorPrint with the RowName to look up in the fixed
            // reports: "A4", "A5", "8cm", "6cm", or the official-invoice name used in
            // Barrasmi_ItemClick.
            userControlEditFactors1.barA4.ItemClick +=
                new DevExpress.XtraBars.ItemClickEventHandler(BarA4_ItemClick);
            userControlEditFactors1.barA5.ItemClick +=
                new DevExpress.XtraBars.ItemClickEventHandler(BarA5_ItemClick);
            userControlEditFactors1.bar8cm.ItemClick +=
                new DevExpress.XtraBars.ItemClickEventHandler(Bar8cm_ItemClick);
            userControlEditFactors1.bar6cm.ItemClick +=
                new DevExpress.XtraBars.ItemClickEventHandler(Bar6cm_ItemClick);
            userControlEditFactors1.barrasmi.ItemClick +=
                new DevExpress.XtraBars.ItemClickEventHandler(Barrasmi_ItemClick);

            userControlEditFactors1.barButtonSelectAll.ItemClick +=
                new DevExpress.XtraBars.ItemClickEventHandler(BarButtonItemSelectall_ItemClick);
            userControlEditFactors1.barToggleSwitchItem1.Checked = false;
            panelDeatails.Visible = false;
            // Add is hidden in the shared top menu. Only Close, Edit, Seeing, Delete and Report
            // are wired to handlers of this form.
            userControlTopMenu1.BarButtonAdd.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            userControlTopMenu1.BarButtonClose.ItemClick +=
                new DevExpress.XtraBars.ItemClickEventHandler(BarButtonClose_ItemClick);
            userControlTopMenu1.BarButtonEdit.ItemClick +=
                new DevExpress.XtraBars.ItemClickEventHandler(BarButtonEdit_ItemClick_1);
            userControlTopMenu1.BarButtonSeeing.ItemClick +=
                new DevExpress.XtraBars.ItemClickEventHandler(BarButtonSeeing_ItemClick);
            userControlTopMenu1.BarButtonDelete.ItemClick +=
                new DevExpress.XtraBars.ItemClickEventHandler(BarButtonDelete_ItemClick_1);
            userControlTopMenu1.barButtonReport.ItemClick +=
                new DevExpress.XtraBars.ItemClickEventHandler(BarButtonReport_ItemClick);

            // Called last, after the dates, combo indexes and handlers are in place.
            GridInformation();
        }

        #endregion

        #region SearchBox

        /// <summary>
        /// Rebuilds cboSearch2 with the text operators and shows the single search box. The Clear
        /// call is required because ComboInteger fills the same combo. Without it, switching
        /// between a text field and a numeric field would append one operator list to the other and
        /// shift their indexes.
        /// </summary>
        public void ComboString()
        {
            cboSearch2.Properties.Items.Clear();
            cboSearch2.Visible = true;
            txtSearch.Visible = true;
            // This width of 284 is overwritten with 304 by CboSearch_SelectedIndexChanged right
            // after this method returns.
            txtSearch.Width = 284;
            txtBetween1.Visible = false;
            txtBetween2.Visible = false;
            cbIsSettled.Visible = false;
            dateTimePickerX3.Visible = false;
            dateTimePickerX4.Visible = false;
            cboSearch2.Properties.Items.Add(@"جستجوی هوشمند");
            cboSearch2.Properties.Items.Add("شباهت از ابتدا");
            cboSearch2.Properties.Items.Add("شامل");
            cboSearch2.Properties.Items.Add("برابر");
            cboSearch2.Properties.Items.Add("مخالف");
            cboSearch2.SelectedIndex = 0;
            // "بین" is added only for the search fields InsertDate and UpdateDate. It becomes item 5
            // after the five items above, and choosing it shows the two date pickers instead of the text box.
            // Every other field has no index 5.
            if (cboSearch.SelectedIndex == (int)FieldEnum.InsertDate || cboSearch.SelectedIndex == (int)FieldEnum.UpdateDate)
            {
                cboSearch2.Properties.Items.Add("بین");
            }
        }

        /// <summary>
        /// Fills cboSearch2 with the numeric operators. The range operator must stay at index 3,
        /// because CombSearch2Integer uses exactly index 3 to switch to the two txtBetween boxes.
        /// Inserting an item before it would change which operator shows the range inputs.
        /// </summary>
        public void ComboInteger()
        {
            cboSearch2.Properties.Items.Clear();
            cboSearch2.Visible = true;
            txtSearch.Visible = true;
            txtBetween1.Visible = false;
            txtBetween2.Visible = false;
            dateTimePickerX3.Visible = false;
            dateTimePickerX4.Visible = false;
            txtSearch.Width = 284;
            cbIsSettled.Visible = false;
            cboSearch2.Properties.Items.Add("برابر");
            cboSearch2.Properties.Items.Add("بزرگتر از");
            cboSearch2.Properties.Items.Add("کوچکتر از");
            cboSearch2.Properties.Items.Add("بین");
            cboSearch2.SelectedIndex = 0;
        }

        /// <summary>
        /// Switches between the single txtSearch box and the txtBetween1/txtBetween2 pair for a
        /// numeric range, and moves focus to whichever input is now shown. The date pickers stay
        /// hidden in both branches because numeric fields never use a date range.
        /// </summary>
        public void CombSearch2Integer()
        {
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

        /// <summary>
        /// Index 5 exists only when ComboString added the sixth item for InsertDate or UpdateDate.
        /// Only those two fields can therefore show the two date pickers, and other text fields
        /// always take the else branch. Focus is set only when the text box is shown.
        /// </summary>
        public void CombSearch2String()
        {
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

        /// <summary>
        /// Clears every input first, so a value typed for one field type is not carried over to a
        /// field of another type. Controls are laid out from right to left starting at cboSearch.
        /// For example, with cboSearch at X = 700 and AllRows selected, txtSearch goes to 700 − 308
        /// = 392 and btnGo to 392 − 74 = 318, all on cboSearch's Y.
        /// </summary>
        private void CboSearch_SelectedIndexChanged(object sender, EventArgs e)
        {
            txtSearch.ResetText();
            txtBetween1.ResetText();
            txtBetween2.ResetText();

            switch (cboSearch.SelectedIndex)
            {
                // ShowAll means no filter. The Go button moves next to cboSearch because nothing
                // else is shown.
                case (int)FieldEnum.ShowAll:
                    cboSearch2.Visible = false;
                    txtSearch.Visible = false;
                    txtBetween1.Visible = false;
                    txtBetween2.Visible = false;
                    cbIsSettled.Visible = false;
                    dateTimePickerX3.Visible = false;
                    dateTimePickerX4.Visible = false;
                    btnGo.Location =
                        new System.Drawing.Point(cboSearch.Location.X - 74, cboSearch.Location.Y);
                    break;
                // AllRows is a free-text search with no operator, so the second combo is emptied
                // and hidden.
                case (int)FieldEnum.AllRows:
                    cboSearch2.Properties.Items.Clear();
                    cboSearch2.Visible = false;
                    txtSearch.Width = 304;
                    txtSearch.Location =
                        new System.Drawing.Point(cboSearch.Location.X - 308, cboSearch.Location.Y);
                    btnGo.Location =
                        new System.Drawing.Point(txtSearch.Location.X - 74, cboSearch.Location.Y);
                    txtSearch.Visible = true;
                    txtBetween1.Visible = false;
                    txtBetween2.Visible = false;
                    cbIsSettled.Visible = false;
                    dateTimePickerX3.Visible = false;
                    dateTimePickerX4.Visible = false;
                    txtSearch.Focus();
                    break;
                // These are the numeric fields. The same list appears in
                // CboSearch2_SelectedIndexChanged, and both must change together or the wrong
                // operator set is used.
                case (int)FieldEnum.DocNo:
                case (int)FieldEnum.TotalPrice:
                case (int)FieldEnum.PayablePrice:
                case (int)FieldEnum.CashSettlement:
                case (int)FieldEnum.CardReaderSettlement:
                case (int)FieldEnum.BankAccountSettlement:
                case (int)FieldEnum.ChequeSettlement:
                case (int)FieldEnum.NotSettledRemainder:
                case (int)FieldEnum.MarketerCommission:
                case (int)FieldEnum.TaxPercent:
                case (int)FieldEnum.TaxPrice:
                    ComboInteger();
                    // Runs after ComboInteger, so the final width is 304, not the 284 that
                    // ComboInteger sets.
                    txtSearch.Width = 304;
                    txtSearch.Location =
                        new System.Drawing.Point(cboSearch2.Location.X - 308, cboSearch.Location.Y);
                    btnGo.Location =
                        new System.Drawing.Point(txtSearch.Location.X - 74, cboSearch.Location.Y);
                    txtSearch.Focus();
                    break;
                // IsSettled is a yes/no settlement filter and uses only the checkbox. The Go button
                // is placed relative to that checkbox.
                case (int)FieldEnum.IsSettled:
                    cboSearch2.Visible = false;
                    txtSearch.Visible = false;
                    txtBetween1.Visible = false;
                    txtBetween2.Visible = false;
                    cbIsSettled.Visible = true;
                    // txtSearch is repositioned even though it is hidden in this case. The visible
                    // layout depends only on cbIsSettled and btnGo.
                    txtSearch.Location =
                        new System.Drawing.Point(cboSearch2.Location.X - 153, cboSearch.Location.Y);
                    btnGo.Location =
                        new System.Drawing.Point(cbIsSettled.Location.X - 74, cboSearch.Location.Y);
                    txtSearch.Focus();
                    break;
                // Every field not listed above is treated as a text field.
                default:
                    ComboString();
                    txtSearch.Width = 304;
                    txtSearch.Location =
                        new System.Drawing.Point(cboSearch2.Location.X - 308, cboSearch.Location.Y);
                    btnGo.Location =
                        new System.Drawing.Point(txtSearch.Location.X - 74, cboSearch.Location.Y);
                    txtSearch.Focus();
                    break;
            }

            // Redraws highlighter1's markers so they follow the controls' new visibility and
            // positions.
            highlighter1.UpdateHighlights();
        }

        /// <summary>
        /// Switches on the field in cboSearch, not on cboSearch2's own index, because the same
        /// operator index means different things in the numeric and text lists. Any field not
        /// listed, including ShowAll, AllRows and IsSettled, falls to default and is recorded as
        /// String.
        /// </summary>
        private void CboSearch2_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (cboSearch.SelectedIndex)
            {
                case (int)FieldEnum.DocNo:
                case (int)FieldEnum.TotalPrice:
                case (int)FieldEnum.PayablePrice:
                case (int)FieldEnum.CashSettlement:
                case (int)FieldEnum.CardReaderSettlement:
                case (int)FieldEnum.BankAccountSettlement:
                case (int)FieldEnum.ChequeSettlement:
                case (int)FieldEnum.NotSettledRemainder:
                case (int)FieldEnum.MarketerCommission:
                case (int)FieldEnum.TaxPercent:
                case (int)FieldEnum.TaxPrice:
                    CombSearch2Integer();
                    StringOrNumeric = BLL.StringOrNumeric.Numeric;
                    break;
                default:
                    CombSearch2String();
                    StringOrNumeric = BLL.StringOrNumeric.String;
                    break;
            }
            highlighter1.UpdateHighlights();
        }

        #endregion

        #region grid

        /// <summary>
        /// Selects every row of dgvEditFactors, so actions that work on the selection can cover the
        /// whole list.
        /// </summary>
        private void BarButtonItemSelectall_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            dgvEditFactors.SelectAll();
        }

        #endregion


        #region ToolbarButton


        #region Report.

        /// <summary>
        /// Builds a single report header from the displayed text of fromdate and todate, not from
        /// their Value. It opens the "FrmEditFactorReport" report modelessly with the current
        /// whDocHForGrids list and null for the last two arguments.
        /// </summary>
        private void BarButtonReport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var headerReports =
                new List<HeaderReport>()
                {
                    new HeaderReport()
                    {
                        FromDate = fromdate.Text,
                        ToDate = todate.Text
                    }
                };
            FrmOtherReport frmOtherReport = new FrmOtherReport("FrmEditFactorReport", whDocHForGrids, headerReports
                    , null, null)
            { Name = "FrmEditFactorReport", Text = "گزارشات فاکتورها" };
            frmOtherReport.Show();
        }

        #endregion

        #region Print


        /// <summary>
        /// Reads the document ID from the grid's focused row. Convert.ToInt32 turns a null cell
        /// value into 0, so with no focused row the print request is made for ID 0. rid selects the
        /// report layout and is passed to PrintClass.FactorPrint together with false.
        /// </summary>
        public void LoadReport(int whid, short rid)
        {
            int WHDID = Convert.ToInt32(this.dgvEditFactors.GetFocusedRowCellValue("ID"));
            PrintClass PC = new PrintClass();
            PC.FactorPrint(WHDID, Convert.ToInt16(rid), false);
        }

        /// <summary>
        /// Maps the factor type index to a report section ID one higher, so index 0 → 1, 1 → 2, 2 →
        /// 3 and 3 → 4. It loads that section's fixed reports for Variable.BranchID and prints the
        /// first one whose RowName equals printSize. For example, with type index 2 and "A5",
        /// section 3 reports are searched for RowName "A5". Any other index leaves LFR empty, and
        /// with no match the method returns without printing or any message.
        /// </summary>
        private void FactorPrint(string printSize)
        {
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                List<FixReportModel> LFR = new List<FixReportModel>();
                int WHDID = Convert.ToInt32(this.dgvEditFactors.GetFocusedRowCellValue("ID"));
                switch (cboTypeFactor.SelectedIndex)
                {
                    case 0:
                        LFR = unitOfWork.FixReportsRepository.GetReportsBySectionId(1, Variable.BranchID);
                        break;
                    case 1:
                        LFR = unitOfWork.FixReportsRepository.GetReportsBySectionId(2, Variable.BranchID);
                        break;
                    case 2:
                        LFR = unitOfWork.FixReportsRepository.GetReportsBySectionId(3, Variable.BranchID);
                        break;
                    case 3:
                        LFR = unitOfWork.FixReportsRepository.GetReportsBySectionId(4, Variable.BranchID);
                        break;
                }

                // String == is an exact, case-sensitive comparison, so "a4" would not match a
                // report named "A4".
                var report = LFR.Where(x => x.RowName == printSize).FirstOrDefault();
                if (report == null)
                    return;
                // LoadReport reads the focused row's ID itself, so the focused row decides what
                // gets printed.
                LoadReport(WHDID, report.RowID);
            }
        }

        /// <summary>
        /// These names must equal RowName values in the fixed reports exactly, or FactorPrint
        /// silently does nothing.
        /// </summary>
        private void Barrasmi_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FactorPrint("فاکتور رسمی");
        }
        private void Bar6cm_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FactorPrint("6cm");
        }

        private void Bar8cm_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FactorPrint("8cm");
        }

        private void BarA4_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FactorPrint("A4");
        }

        private void BarA5_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FactorPrint("A5");
        }

        #endregion

        #region Settel

        /// <summary>
        /// Acts only when the grid has rows. It opens the hybrid payment form for the focused
        /// document and passes this form to it. All four factor type branches open the same form
        /// with the same arguments. Any other index opens nothing. Show is modeless, so this form
        /// stays usable while payment is entered.
        /// </summary>
        private void BarButtonItem6_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (dgvEditFactors.RowCount > 0)
            {
                // Stored in the field before the payment form opens, because the user can move
                // focus in this grid while the modeless form is open. The field keeps the handle
                // of the row being settled.
                FocusedRowHandle = dgvEditFactors.FocusedRowHandle;
                // A null ID cell converts to 0, so a focused row without an ID opens the payment
                // form for document 0.
                int WHDID = Convert.ToInt32(dgvEditFactors.GetFocusedRowCellValue("ID"));
                decimal PayablePrice = Convert.ToDecimal(this.dgvEditFactors.GetFocusedRowCellValue("PayablePrice"));

                switch (cboTypeFactor.SelectedIndex)
                {
                    case 0:
                        {
                            FrmHybridPayment FHP = new FrmHybridPayment(WHDID, this) { Name = "FrmHybridPayment", Text = "تسویه فاکتور ترکیبی(نقد، کارت‌خوان و چک)" };
                            FHP.Show();
                            break;
                        }
                    case 1:
                        {
                            FrmHybridPayment FHP = new FrmHybridPayment(WHDID, this) { Name = "FrmHybridPayment", Text = "تسویه فاکتور ترکیبی(نقد، کارت‌خوان و چک)" };
                            FHP.Show();
                            break;
                        }
                    case 2:
                        {
                            FrmHybridPayment FHP = new FrmHybridPayment(WHDID, this) { Name = "FrmHybridPayment", Text = "تسویه فاکتور ترکیبی(نقد، کارت‌خوان و چک)" };
                            FHP.Show();
                            break;
                        }
                    case 3:
                        {
                            FrmHybridPayment FHP = new FrmHybridPayment(WHDID, this) { Name = "FrmHybridPayment", Text = "تسویه فاکتور ترکیبی(نقد، کارت‌خوان و چک)" };
                            FHP.Show();
                            break;
                        }
                }
            }
        }

        #endregion

        /// <summary>
        /// Selects every grid row, the same as BarButtonItemSelectall_ItemClick.
        /// </summary>
        private void BarButtonSelectAll_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            dgvEditFactors.SelectAll();
        }
        #endregion

        /// <summary>
        /// Shared handler for the colour buttons. The sender is compared by reference to pick the
        /// colour, and any other sender, such as DefaultColorButton, stores "None". The focused
        /// row's header is loaded by ID, and its Color is set on both the entity and the grid cell.
        /// If GetById returns null, neither the grid nor the database changes. Apart from "None",
        /// the stored values are standard .NET colour names.
        /// </summary>
        private void SetRowColor(object sender, EventArgs e)
        {
            if (dgvEditFactors.RowCount > 0)
            {
                using (UnitOfWork unitOfWork = new UnitOfWork())
                {

                    // Convert.ToInt32 turns a null ID cell into 0, and the lookup then runs with
                    // ID 0.
                    var iD = Convert.ToInt32(dgvEditFactors.GetFocusedRowCellValue("ID"));
                    var whDocH = unitOfWork.WhDocHRepository.GetById(iD);
                    if (whDocH != null)
                    {
                        if (sender == RedButton)
                        {
                            whDocH.Color = "Red";
                            dgvEditFactors.SetFocusedRowCellValue("Color", "Red");
                        }
                        else if (sender == GreenButton)
                        {
                            whDocH.Color = "Lime";
                            dgvEditFactors.SetFocusedRowCellValue("Color", "Lime");
                        }
                        else if (sender == YellowButton)
                        {
                            whDocH.Color = "Yellow";
                            dgvEditFactors.SetFocusedRowCellValue("Color", "Yellow");
                        }
                        else if (sender == BlueButton)
                        {
                            whDocH.Color = "DodgerBlue";
                            dgvEditFactors.SetFocusedRowCellValue("Color", "DodgerBlue");
                        }
                        else
                        {
                            whDocH.Color = "None";
                            dgvEditFactors.SetFocusedRowCellValue("Color", "None");
                        }
                        // Commits the Color change through the unit of work before it is disposed.
                        // Without this call only the grid cell would change, and the colour would
                        // be lost when the grid is next loaded from the database.
                        unitOfWork.Save();
                    }
                }
            }
        }
    }
}
