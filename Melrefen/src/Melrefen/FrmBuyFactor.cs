/*
 * Holds the state and controls for an invoice-entry form. It has a goods grid with quantity, unit
 * price, discount, tax and serial columns, invoice-level discount, tax, increase and decrease
 * fields, a payable total, warehouse and person pickers, and save and print buttons. Money fields
 * and lists start at zero or empty, and some are public so other code can fill them. The
 * constructor builds the controls first, then fixes the window size, shows a counter value in the
 * number label, and keeps the record id and the calling forms for later use.
 */
using BLL;
using DevComponents.DotNetBar.Validator;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;
using Models;
using Newtonsoft.Json;
using Stimulsoft.Report;
using Stimulsoft.Report.Export;
using Stimulsoft.Report.Viewer;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Printing;
using System.IO.Ports;
using System.Media;
using System.Windows.Forms;

namespace Melrefen
{
    public partial class FrmBuyFactor : DevExpress.XtraEditors.XtraForm
    {
        #region Variables

        /// <summary>
        /// Starts at zero; it is an int, so it can hold a page index or count, not a fraction.
        /// </summary>
        private int PaymentPage = 0;

        /// <summary>
        /// Public auto-property that callers can set after construction; a bool field defaults to
        /// false, so the form starts with it off.
        /// </summary>
        public bool ViewMode { get; set; }
        /// <summary>
        /// Expression-bodied override with no setter, so every read returns
        /// FormShowMode.AfterInitialization.
        /// </summary>
        protected override FormShowMode ShowMode => FormShowMode.AfterInitialization;
        /// <summary>
        /// Set only from the constructor's id argument; zero is its starting value before that
        /// assignment.
        /// </summary>
        private int ID = 0;
        private int PersonID = 0;

        /// <summary>
        /// These running amounts are decimal rather than double, so money sums and percentages add
        /// without binary rounding drift, and each one starts at zero.
        /// </summary>
        private decimal DiscountAmount = 0;
        private decimal TaxAmount = 0;
        private decimal InvoiceIncreasePrice = 0;
        private decimal InvoiceDecreasePrice = 0;
        private decimal QuantityInUnitPrice = 0;
        private decimal TotalDiscountPriceItems = 0;
        private decimal TotalTaxPriceItems = 0;

        /// <summary>
        /// Declared as short, so any warehouse key stored here must fit in the range -32768 to
        /// 32767.
        /// </summary>
        private short WareHouseId = 0;
        private int ProformaHID = 0;
        /// <summary>
        /// Unlike the other numeric fields this one starts at 1, not 0, and as a byte it only holds
        /// values from 0 to 255.
        /// </summary>
        private byte GoodType = 1;

        /// <summary>
        /// Created empty when the form is built, so code that gets these public lists can add items
        /// without checking for null first.
        /// </summary>
        public List<GoodModel> goodForGrids = new List<GoodModel>();
        public List<WhDocHInvoiceIncreaseModel> whDocHInvoiceIncreaseForGrids = new List<WhDocHInvoiceIncreaseModel>();
        public List<WhDocHInvoiceDecreaseModel> whDocHInvoiceDecreaseForGrids = new List<WhDocHInvoiceDecreaseModel>();

        /// <summary>
        /// Filled from the constructor arguments without a null check, so code that uses them must
        /// allow for a caller that passed null.
        /// </summary>
        private FrmEditFactors FrmEditFactors;
        private FrmEditPreFactor FrmEditPreFactor;
        /// <summary>
        /// Public and starting at zero, so another form can set it directly before or after the
        /// form is shown.
        /// </summary>
        public int WhDocHTempID = 0;
        private int WhDocHId = 0;

        /// <summary>
        /// Created empty with each form instance, so two open forms never share the same list.
        /// </summary>
        private List<GoodSearchModel> GoodView = new List<GoodSearchModel>();
        /// <summary>
        /// Field initializers run before the constructor body, so every form gets its own
        /// UnitOfWork before InitializeComponent is called.
        /// </summary>
        DBAL.UnitOfWork UnitOfWork = new DBAL.UnitOfWork();

        /// <summary>
        /// Has no initializer, so it stays null until some code assigns it; reading its members
        /// before then throws NullReferenceException.
        /// </summary>
        DBAL.AppSettings AppSettings;
        #endregion

        #region BackGround Worker
        /// <summary>
        /// Both workers are created with the form. A BackgroundWorker runs its DoWork handler on a
        /// thread-pool thread, so such a handler must not touch these controls directly.
        /// </summary>
        BackgroundWorker BackgroundWorker1 = new BackgroundWorker();
        BackgroundWorker BackgroundWorker2 = new BackgroundWorker();
        #endregion

        #region Controls
        /// <summary>
        /// Starts null and is the container that Windows Forms designer code uses to hold
        /// components that need disposal.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label LblHeader;
        private DevExpress.XtraEditors.TextEdit txtReference;
        private DevExpress.XtraEditors.TextEdit txtDocNo;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label5;
        private DevExpress.XtraEditors.TextEdit txtDescription;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private DevExpress.XtraEditors.CheckEdit cbShowRemainder;
        private DevExpress.XtraEditors.CheckEdit cbIsSettled;
        private System.Windows.Forms.Label label9;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraEditors.PanelControl panelControl5;
        private DevExpress.XtraEditors.PanelControl panelControl6;
        private System.Windows.Forms.Label labelReamainMoney;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Panel panel10;
        private DevExpress.XtraEditors.PanelControl panelControl7;
        private DevExpress.XtraEditors.PanelControl panelControl8;
        private System.Windows.Forms.Panel panel9;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel mainGridPanel;
        private System.Windows.Forms.Panel panel13;
        private DevExpress.XtraEditors.PanelControl panelControl11;
        private DevExpress.XtraEditors.PanelControl panelControl12;
        private System.Windows.Forms.Panel panel12;
        private DevExpress.XtraEditors.PanelControl panelControl9;
        private DevExpress.XtraEditors.PanelControl panelControl10;
        private System.Windows.Forms.Label labelModelDigitalScale;
        private DevExpress.XtraEditors.TextEdit txtTaxAmount;
        private DevExpress.XtraEditors.TextEdit txtInvoiceIncreaseFactor;
        private DevExpress.XtraEditors.TextEdit txtDiscountPrice;
        private System.Windows.Forms.Label label20;
        private DevExpress.XtraEditors.TextEdit txtTaxPercent;
        private DevExpress.XtraEditors.TextEdit txtDiscountPercent;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label21;
        private DevExpress.XtraEditors.TextEdit txtTotalAmount;
        private System.Windows.Forms.Label label16;
        private DevExpress.XtraEditors.TextEdit txtInvoiceDecreaseFactor;
        private System.Windows.Forms.Label label22;
        private DevExpress.XtraEditors.TextEdit txtTotalPayableAmount;
        private UserControlHeaderFactor userControlHeaderFactor1;
        private DevExpress.XtraEditors.PanelControl panelControl13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label10;
        private DevExpress.XtraEditors.TextEdit txtGoodBarcode;
        private System.Windows.Forms.Label label11;
        private UserControlFactor userControlFactor1;
        /// <summary>
        /// The only control field declared public here, so code outside the form can read or change
        /// the number label's text.
        /// </summary>
        public System.Windows.Forms.Label labelNumberFactor;
        private System.Windows.Forms.Panel panel14;
        private DevComponents.DotNetBar.Validator.Highlighter highlighter1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private DevExpress.XtraEditors.SimpleButton btnSaveSelected;
        private DevExpress.XtraEditors.TextEdit txtPersonCode;
        private DevExpress.XtraEditors.TimeEdit timeEdit1;
        private DevExpress.XtraGrid.GridControl gridControlGoods;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvGoods;
        private DevExpress.XtraGrid.Columns.GridColumn GoodID;
        private DevExpress.XtraGrid.Columns.GridColumn Barcode;
        private DevExpress.XtraGrid.Columns.GridColumn GoodsName;
        private DevExpress.XtraGrid.Columns.GridColumn Quantity;
        private DevExpress.XtraGrid.Columns.GridColumn MeasureUnit;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit ButtonEditUnitSearch;
        private DevExpress.XtraGrid.Columns.GridColumn UnitPrice;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn SumTotalPrice;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit ItemButtonEditCalculateUnitPrice;
        private DevExpress.XtraGrid.Columns.GridColumn Discount;
        private DevExpress.XtraGrid.Columns.GridColumn DiscountPrice;
        private DevExpress.XtraGrid.Columns.GridColumn Tax;
        private DevExpress.XtraGrid.Columns.GridColumn TaxPrice;
        private DevExpress.XtraGrid.Columns.GridColumn Serial;
        private DevExpress.XtraGrid.Columns.GridColumn Description;
        private DevExpress.XtraGrid.Columns.GridColumn SellUnitPrice;
        private DevExpress.XtraGrid.Columns.GridColumn DefaultUnitID;
        private DevExpress.XtraGrid.Columns.GridColumn MainUnitID;
        private DevExpress.XtraGrid.Columns.GridColumn Index;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit DiscountAmountEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit TaxAmountEdit;
        private DevExpress.XtraGrid.Columns.GridColumn TransformRatio;
        private DevExpress.XtraGrid.Columns.GridColumn QuantityInBox;
        private System.Windows.Forms.Label label1;
        private Atf.UI.DateTimeSelector dtSettlementDeadline;
        private Atf.UI.DateTimeSelector dtInsertFactor;
        private DevExpress.XtraGrid.Columns.GridColumn Discount1Percent;
        private DevExpress.XtraGrid.Columns.GridColumn Discount1Price;
        private DevExpress.XtraGrid.Columns.GridColumn Discount2Percent;
        private DevExpress.XtraGrid.Columns.GridColumn Discount2Price;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit Discount1PriceEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit Discount2PriceEdit;
        private DevExpress.XtraEditors.StyleController StyleController;
        private DevExpress.XtraEditors.SimpleButton btnClearPerson;
        private DevExpress.XtraEditors.SimpleButton btnAddPerson;
        private DevExpress.XtraEditors.LabelControl labelPersonName;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxSearchType;
        private DevExpress.XtraEditors.LookUpEdit lookUpWarehouse;
        private DevExpress.XtraEditors.PopupContainerEdit popupContainerSearch;
        private DevExpress.XtraEditors.PopupContainerControl popupContainerControl1;
        private DevExpress.XtraGrid.GridControl gridControlSearch;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvSearchGood;
        private DevExpress.XtraGrid.Columns.GridColumn RowID;
        private DevExpress.XtraGrid.Columns.GridColumn GoodBarcode;
        private DevExpress.XtraGrid.Columns.GridColumn GoodName;
        private DevExpress.XtraGrid.Columns.GridColumn Stock;
        private DevExpress.XtraGrid.Columns.GridColumn Unit;
        private DevExpress.XtraGrid.Columns.GridColumn SalePrice;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraEditors.SimpleButton btnInvoiceDecreaseFactor;
        private DevExpress.XtraEditors.SimpleButton btnInvoiceIncreaseFactor;
        private DevExpress.XtraEditors.SimpleButton btnExit;
        private DevExpress.XtraEditors.SimpleButton btnSaveAndExit;
        private DevExpress.XtraEditors.SimpleButton btnSaveAndPrint;
        private DevExpress.XtraEditors.SimpleButton btnSaveAndNew;
        private DevExpress.XtraEditors.LookUpEdit lookUpPrintSize;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.Label label15;
        private DevExpress.XtraEditors.PanelControl panelControl14;
        private DevExpress.XtraEditors.LabelControl labelControlUnit;
        private DevExpress.XtraEditors.LabelControl labelGoodStock;
        private DevExpress.XtraGrid.Columns.GridColumn PurchasePrice;
        private DevExpress.XtraEditors.CheckEdit chOfficialBill;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        #endregion

        /// <summary>
        /// The id, proformaHID, frmEditFactors and frmEditPreFactor arguments are stored as given.
        /// Nothing in the constructor validates them, so zero ids and null forms are accepted.
        /// </summary>
        public FrmBuyFactor(int id, FrmEditFactors frmEditFactors, int proformaHID, FrmEditPreFactor frmEditPreFactor)
        {
            // Must come first: the control fields have no initializers and are null until this
            // call assigns them, so touching labelNumberFactor earlier would throw.
            InitializeComponent();
            // Set after InitializeComponent so these values replace any size it assigned; the
            // window opens at 1033 by 714 pixels.
            Height = 714;
            Width = 1033;
            // A new counter object is made for each form; CountNumberPage is given the form's
            // name, and count is read only after that call returns.
            ClassCountNumberPage c = new ClassCountNumberPage();
            c.CountNumberPage("FrmBuyFactor");
            // Convert.ToString on an int formats it with the current culture, so a count of 7
            // shows as "7".
            labelNumberFactor.Text = Convert.ToString(c.count);

            // Stored after the controls exist, so nothing in InitializeComponent can see these
            // values while it runs.
            ID = id;
            FrmEditFactors = frmEditFactors;
            ProformaHID = proformaHID;

            // Kept like the other form reference, so later code can reach the calling form without
            // receiving it again.
            FrmEditPreFactor = frmEditPreFactor;
        }
    }
}
