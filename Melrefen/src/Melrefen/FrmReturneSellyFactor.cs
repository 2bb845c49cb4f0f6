/*
 * Declares the state and controls of a DevExpress invoice form whose grid rows carry goods with
 * barcode, quantity, unit, unit price, discount, tax and serial, and whose footer shows totals,
 * increase and decrease amounts and the payable amount. One constructor takes an existing id and
 * the FrmEditFactors form passed in, and reads the user from Variable.UserId. The other takes a
 * user id and a date and locks the date picker to that date. Both run InitializeComponent first,
 * then fix the window size and show a count from ClassCountNumberPage in labelNumberFactor.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using BLL;
using Models;
using DBAL;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Atf.UI;

namespace Melrefen
{
    public partial class FrmReturneSellyFactor : DevExpress.XtraEditors.XtraForm
    {
        #region Properity

        /// <summary>
        /// Starts at 1 for every instance; neither constructor changes it.
        /// </summary>
        private byte GoodType = 1;
        /// <summary>
        /// Only the edit constructor assigns this, so an instance built through the (userId, date)
        /// constructor keeps 0 here.
        /// </summary>
        private int ID = 0;
        int paymentpage;


        /// <summary>
        /// The increase and decrease totals start at 0, matching the empty increase and decrease
        /// lists below.
        /// </summary>
        private decimal InvoiceIncreasePrice = 0;
        private decimal InvoiceDecreasePrice = 0;
        /// <summary>
        /// These have no initializer but, as decimal fields, hold 0 until assigned, the same as the
        /// explicit zeros around them.
        /// </summary>
        private decimal DiscountAmount;
        private decimal TaxAmount;
        private decimal QuantityInUnitPrice = 0;
        private decimal TotalDiscountPriceItems = 0;
        private decimal TotalTaxPriceItems = 0;
        private int PersonID = 0;
        /// <summary>
        /// Neither constructor sets this, so it is 0 after construction.
        /// </summary>
        private short WareHouseId;
        /// <summary>
        /// Set only by the edit constructor; after the (userId, date) constructor it is null.
        /// </summary>
        private FrmEditFactors FrmEditFactors;
        private int WhDocHId;
        /// <summary>
        /// Neither constructor assigns this, so it is null after construction.
        /// </summary>
        private AppSettings AppSettings;
        /// <summary>
        /// The edit constructor copies Variable.UserId, while the other takes it from its caller,
        /// so the two paths can yield different users.
        /// </summary>
        private short UserId;

        /// <summary>
        /// These public lists are created empty here, so after construction they are empty rather
        /// than null, whichever constructor ran.
        /// </summary>
        public List<GoodModel> goodForGrids = new List<GoodModel>();
        public List<WhDocHInvoiceIncreaseModel> whDocHInvoiceIncreaseForGrids = new List<WhDocHInvoiceIncreaseModel>();
        public List<WhDocHInvoiceDecreaseModel> whDocHInvoiceDecreaseForGrids = new List<WhDocHInvoiceDecreaseModel>();
        /// <summary>
        /// Public and starting at 0; no constructor sets it.
        /// </summary>
        public int whDocHTempID = 0;

        private List<GoodSearchModel> GoodView = new List<GoodSearchModel>();
        /// <summary>
        /// Each form instance creates its own UnitOfWork.
        /// </summary>
        private UnitOfWork UnitOfWork = new UnitOfWork();
        /// <summary>
        /// Both workers are created with the form, but neither constructor attaches handlers to
        /// them or starts them.
        /// </summary>
        private BackgroundWorker BackgroundWorker1 = new BackgroundWorker();
        private BackgroundWorker BackgroundWorker2 = new BackgroundWorker();

        #endregion

        #region Controls

        private IContainer components = null;
        private DevExpress.XtraEditors.CheckEdit cbIsSettled;
        private Label labelReamainMoney;
        private DevExpress.XtraEditors.CheckEdit cbShowRemainder;
        private DevExpress.XtraEditors.PanelControl panelControl5;
        private DevExpress.XtraEditors.PanelControl panelControl6;
        private DevExpress.XtraEditors.TextEdit txtDocNo;
        private DevExpress.XtraEditors.TextEdit txtDescription;
        private Label label5;
        private DevExpress.XtraEditors.TimeEdit timeEdit1;
        private Label label2;
        private DevExpress.XtraEditors.TextEdit txtReference;
        private Label label3;
        private Label label9;
        private Label label8;
        private Label label4;
        private Label label7;
        private Label label6;
        private Panel panel3;
        private DevExpress.XtraEditors.PanelControl panelControl9;
        private Panel panel12;
        private DevExpress.XtraEditors.PanelControl panelControl11;
        private DevExpress.XtraEditors.PanelControl panelControl12;
        private DevExpress.XtraEditors.TextEdit txtTaxAmount;
        private DevExpress.XtraEditors.TextEdit txtInvoiceDecreaseFactor;
        private DevExpress.XtraEditors.TextEdit txtInvoiceIncreaseFactor;
        private DevExpress.XtraEditors.TextEdit txtDiscountPrice;
        private Label label20;
        private DevExpress.XtraEditors.TextEdit txtDiscountPercent;
        private DevExpress.XtraEditors.TextEdit txtTaxPercent;
        private Label label18;
        private Label label22;
        private Label label17;
        private DevExpress.XtraEditors.TextEdit txtTotalPayableAmount;
        private Label label19;
        private DevExpress.XtraEditors.TextEdit txtTotalAmount;
        private Label label21;
        private Label label16;
        private Panel panel13;
        private Panel panel5;
        private Panel panel2;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private Panel panel14;
        private UserControlHeaderFactor userControlHeaderFactor1;
        private Label lblHeader;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private Panel panel9;
        private UserControlFactor userControlFactor1;
        private DevExpress.XtraEditors.PanelControl panelControl8;
        private DevExpress.XtraEditors.PanelControl panelControl7;
        private Panel panel10;
        private Panel panel11;
        private Panel panel6;
        private Panel panel7;
        private Panel panel8;
        private Panel panel4;
        private Panel panel1;
        private DevExpress.XtraEditors.PanelControl panelControl13;
        private Label label12;
        private Label label10;
        private DevExpress.XtraEditors.TextEdit txtGoodBarcode;
        private Label label11;
        public Label labelNumberFactor;
        private DevComponents.DotNetBar.Validator.Highlighter highlighter1;
        private DevExpress.XtraGrid.GridControl gridControlGoods;
        private GridView dgvGoods;
        private GridColumn GoodID;
        private GridColumn Barcode;
        private GridColumn GoodsName;
        private GridColumn Quantity;
        private GridColumn MeasureUnit;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit ButtonEditUnitSearch;
        private GridColumn UnitPrice;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private GridColumn SumTotal;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit ItemButtonEditCalculateUnitPrice;
        private GridColumn Discount;
        private GridColumn DiscountPrice;
        private GridColumn Tax;
        private GridColumn TaxPrice;
        private GridColumn Serial;
        private GridColumn Description;
        private GridColumn DefaultUnitID;
        private GridColumn MainUnitID;
        private GridColumn Index;
        private GridColumn PurchasePrice;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit DiscountAmountEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit TaxAmountEdit;
        private GridColumn TransformRatio;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonUnitPrice;
        private GridColumn QuantityInBox;
        private Label label13;
        private DateTimeSelector dtInsertFactor;
        private DateTimeSelector dtSettlementDeadline;
        private DevExpress.XtraEditors.PopupContainerControl popupContainerControl1;
        private DevExpress.XtraGrid.GridControl gridControlSearch;
        private GridView dgvSearchGood;
        private GridColumn RowID;
        private GridColumn GoodBarcode;
        private GridColumn GoodName;
        private GridColumn Stock;
        private GridColumn Unit;
        private GridColumn SalePrice;
        private GridColumn gridColumn1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private GridView gridView1;
        private GridView gridView2;
        private DevExpress.XtraEditors.SimpleButton btnSaveSelected;
        private DevExpress.XtraEditors.PopupContainerEdit popupContainerSearch;
        private DevExpress.XtraEditors.LabelControl labelPersonName;
        private DevExpress.XtraEditors.SimpleButton btnClearPerson;
        private DevExpress.XtraEditors.SimpleButton btnAddPerson;
        private DevExpress.XtraEditors.TextEdit txtPersonCode;
        private DevExpress.XtraEditors.SimpleButton btnInvoiceDecreaseFactor;
        private DevExpress.XtraEditors.SimpleButton btnInvoiceIncreaseFactor;
        private DevExpress.XtraEditors.StyleController styleController1;
        private DevExpress.XtraEditors.PanelControl panelControl10;
        private DevExpress.XtraEditors.LookUpEdit lookUpPrintSize;
        private DevExpress.XtraEditors.SimpleButton btnSaveAndPrint;
        private DevExpress.XtraEditors.SimpleButton btnSaveAndNew;
        private DevExpress.XtraEditors.SimpleButton btnSaveAndExit;
        private DevExpress.XtraEditors.SimpleButton btnExit;
        private Label labelModelDigitalScale;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxSearchType;
        private DevExpress.XtraEditors.LookUpEdit lookUpWarehouse;
        private DevExpress.XtraEditors.PanelControl panelControl14;
        private Label label15;
        private DevExpress.XtraEditors.LabelControl labelControlUnit;
        private DevExpress.XtraEditors.LabelControl labelGoodStock;

        #endregion

        #region ToturialForm

        /// <summary>
        /// With AfterInitialization, DevExpress waits until the form has finished initializing
        /// before showing it.
        /// </summary>
        protected override DevExpress.XtraEditors.FormShowMode ShowMode => DevExpress.XtraEditors.FormShowMode.AfterInitialization;

        #endregion

        #region Constructor

        //برای ویرایش فاکتور فروش ایجاد گردیده است .
        public FrmReturneSellyFactor(int id, FrmEditFactors frmEditFactors)
        {
            // Must run first: labelNumberFactor and dtInsertFactor exist only after the designer
            // code creates them, and the size set below would otherwise be overwritten by the
            // designer values.
            this.InitializeComponent();
            // Fixed at 714 by 1033 after InitializeComponent, so these values win over the
            // designer size.
            this.Height = 714;
            this.Width = 1033;


            var classCountNumberPage = new ClassCountNumberPage();
            // The form name is passed as a literal string, so renaming the class does not change
            // what is passed here.
            classCountNumberPage.CountNumberPage("FrmReturneSellyFactor");
            // Shows whatever count holds after CountNumberPage has run, converted to text.
            labelNumberFactor.Text = Convert.ToString(classCountNumberPage.count);
            ID = id;
            FrmEditFactors = frmEditFactors;
            // Takes the user from the shared Variable.UserId rather than from a parameter, unlike
            // the other constructor.
            UserId = Variable.UserId;

        }


        //برای افزودن فاکتور فروش ایجاد گردیده است .
        public FrmReturneSellyFactor(short userId, DateTime date)
        {
            // Same start-up order as the edit constructor: controls are built before the size,
            // label and date picker are touched.
            this.InitializeComponent();
            this.Height = 714;
            this.Width = 1033;

            // Same numbering call as the edit constructor, with the same literal form name.
            var classCountNumberPage = new ClassCountNumberPage();
            classCountNumberPage.CountNumberPage("FrmReturneSellyFactor");
            labelNumberFactor.Text = Convert.ToString(classCountNumberPage.count);
            // The caller supplies the user here, so it need not match Variable.UserId.
            UserId = userId;


            // The date is written before the picker is disabled, so the form keeps the caller's
            // date and the user cannot change it.
            dtInsertFactor.Value = date;
            ((Control)dtInsertFactor).Enabled = false;
        }



        #endregion
    }
}
