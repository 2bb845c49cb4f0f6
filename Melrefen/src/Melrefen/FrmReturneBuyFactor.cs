/*
 * Sets up a DevExpress form: its working fields, its controls and a constructor that builds the
 * controls, fixes the window size, shows a count from ClassCountNumberPage in a label and stores
 * the id and FrmEditFactors reference it is given. Field initializers run before the constructor
 * body. So the unit of work, the two background workers and the three public grid lists already
 * exist before InitializeComponent runs. The constructor's order matters: controls are created
 * first, then sized and filled, and the passed-in values are stored last.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Validator;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Models;
using PcPosClassLibrary;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.Utils;
using System.Security.Policy;
using Stimulsoft.Report.Design;
using Stimulsoft.Report;
using Atf.UI;
using ExcelDataReader;
using Newtonsoft.Json;

namespace Melrefen
{
    public partial class FrmReturneBuyFactor : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Returning AfterInitialization makes DevExpress show the form only after its
        /// initialization has finished, rather than in the default show mode.
        /// </summary>
        protected override DevExpress.XtraEditors.FormShowMode ShowMode { get { return DevExpress.XtraEditors.FormShowMode.AfterInitialization; } }
       
        #region property
        /// <summary>
        /// Starts at 0 and is replaced by the constructor's id argument. No range check is made, so
        /// 0 or a negative id is stored as given.
        /// </summary>
        private int ID = 0;
        /// <summary>
        /// Starts at 0, and the constructor never changes it.
        /// </summary>
        private int PersonID = 0;
        private int paymentpage;
        /// <summary>
        /// DiscountAmount and TaxAmount get no initializer, so they hold decimal zero until
        /// assigned.
        /// </summary>
        private decimal DiscountAmount;
        private decimal TaxAmount;
        private short WareHouseId;
        /// <summary>
        /// Unlike the other numeric fields, this one starts at 1 rather than zero.
        /// </summary>
        private byte GoodType = 1;
        /// <summary>
        /// Holds the form passed to the constructor. A null argument is stored without a check.
        /// </summary>
        private FrmEditFactors FrmEditFactors;
        /// <summary>
        /// These five running values are set to zero explicitly, which is the same as the decimal
        /// default.
        /// </summary>
        private decimal InvoiceIncreasePrice = 0;
        private decimal InvoiceDecreasePrice = 0;
        private decimal QuantityInUnitPrice = 0;
        private decimal TotalDiscountPriceItems = 0;
        private decimal TotalTaxPriceItems = 0;

        /// <summary>
        /// The public lists start empty rather than null, so code reading them sees zero items
        /// before anything is added.
        /// </summary>
        public List<GoodModel> goodForGrids = new List<GoodModel>();
        public List<WhDocHInvoiceIncreaseModel> whDocHInvoiceIncreaseForGrids = new List<WhDocHInvoiceIncreaseModel>();
        public List<WhDocHInvoiceDecreaseModel> whDocHInvoiceDecreaseForGrids = new List<WhDocHInvoiceDecreaseModel>();
        /// <summary>
        /// Public and starts at 0 until something assigns it.
        /// </summary>
        public int whDocHTempID = 0;
        int WhDocHId = 0;
        List<GoodSearchModel> GoodView = new List<GoodSearchModel>();
        /// <summary>
        /// Each form instance gets its own unit of work, created when the form object is
        /// constructed, before InitializeComponent runs.
        /// </summary>
        DBAL.UnitOfWork UnitOfWork = new DBAL.UnitOfWork();
        /// <summary>
        /// Has no initializer, so it stays null until something assigns it.
        /// </summary>
        DBAL.AppSettings AppSettings;
        /// <summary>
        /// Both workers are created along with the form. Nothing in the constructor configures or
        /// starts them.
        /// </summary>
        System.ComponentModel.BackgroundWorker BackgroundWorker1 = new System.ComponentModel.BackgroundWorker();
        System.ComponentModel.BackgroundWorker BackgroundWorker2 = new System.ComponentModel.BackgroundWorker();




        #endregion

        #region controls
        /// <summary>
        /// Container field in the usual WinForms designer style. It stays null unless
        /// InitializeComponent assigns it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.TextEdit txtTaxAmount;
        private DevExpress.XtraEditors.TextEdit txtInvoiceDecreaseFactor;
        private DevExpress.XtraEditors.TextEdit txtInvoiceIncreaseFactor;
        private DevExpress.XtraEditors.TextEdit txtDiscountPrice;
        private System.Windows.Forms.Label label20;
        private DevExpress.XtraEditors.TextEdit txtDiscountPercent;
        private DevExpress.XtraEditors.TextEdit txtTaxPercent;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label17;
        private DevExpress.XtraEditors.TextEdit txtTotalPayableAmount;
        private System.Windows.Forms.Label label19;
        private DevExpress.XtraEditors.TextEdit txtTotalAmount;
        private System.Windows.Forms.Label label21;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private System.Windows.Forms.Panel panel14;
        private UserControlHeaderFactor userControlHeaderFactor1;
        private System.Windows.Forms.Label lblHeader;
        private DevExpress.XtraEditors.PanelControl panelControl12;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Panel panel10;
        private DevExpress.XtraEditors.PanelControl panelControl7;
        private DevExpress.XtraEditors.PanelControl panelControl8;
        private UserControlFactor userControlFactor1;
        private System.Windows.Forms.Panel panel9;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel13;
        private DevExpress.XtraEditors.PanelControl panelControl11;
        private System.Windows.Forms.Panel panel12;
        private DevExpress.XtraEditors.PanelControl panelControl9;
        private System.Windows.Forms.Panel panel3;
        private DevExpress.XtraEditors.PanelControl panelControl5;
        private DevExpress.XtraEditors.PanelControl panelControl6;
        private DevExpress.XtraEditors.CheckEdit cbIsSettled;
        private System.Windows.Forms.Label labelReamainMoney;
        private DevExpress.XtraEditors.CheckEdit cbShowRemainder;
        private DevExpress.XtraEditors.TextEdit txtDocNo;
        private DevExpress.XtraEditors.TextEdit txtDescription;
        private System.Windows.Forms.Label label5;
        private DevExpress.XtraEditors.TimeEdit timeEdit1;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.TextEdit txtReference;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraEditors.PanelControl panelControl13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label10;
        private DevExpress.XtraEditors.TextEdit txtGoodBarcode;
        private System.Windows.Forms.Label label11;
        public System.Windows.Forms.Label labelNumberFactor;
        private DevComponents.DotNetBar.Validator.Highlighter highlighter1;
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
        private DevExpress.XtraGrid.Columns.GridColumn SumTotal;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit ItemButtonEditCalculateUnitPrice;
        private DevExpress.XtraGrid.Columns.GridColumn Discount;
        private DevExpress.XtraGrid.Columns.GridColumn DiscountPrice;
        private DevExpress.XtraGrid.Columns.GridColumn Tax;
        private DevExpress.XtraGrid.Columns.GridColumn TaxPrice;
        private DevExpress.XtraGrid.Columns.GridColumn Serial;
        private DevExpress.XtraGrid.Columns.GridColumn Description;
        private DevExpress.XtraGrid.Columns.GridColumn DefaultUnitID;
        private DevExpress.XtraGrid.Columns.GridColumn MainUnitID;
        private DevExpress.XtraGrid.Columns.GridColumn Index;
        private DevExpress.XtraGrid.Columns.GridColumn SellUnitPrice;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit DiscountAmountEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit TaxAmountEdit;
        private DevExpress.XtraGrid.Columns.GridColumn TransformRatio;
        private DevExpress.XtraGrid.Columns.GridColumn QuantityInBox;
        private System.Windows.Forms.Label label13;
        private Atf.UI.DateTimeSelector dtInsertFactor;
        private Atf.UI.DateTimeSelector dtSettlementDeadline;
        private DevExpress.XtraEditors.PanelControl panelControl10;
        private DevExpress.XtraEditors.LookUpEdit lookUpPrintSize;
        private DevExpress.XtraEditors.SimpleButton btnSaveAndPrint;
        private DevExpress.XtraEditors.SimpleButton btnSaveAndNew;
        private DevExpress.XtraEditors.SimpleButton btnSaveAndExit;
        private DevExpress.XtraEditors.SimpleButton btnExit;
        private System.Windows.Forms.Label labelModelDigitalScale;
        private DevExpress.XtraEditors.SimpleButton btnInvoiceDecreaseFactor;
        private DevExpress.XtraEditors.SimpleButton btnInvoiceIncreaseFactor;
        private DevExpress.XtraEditors.StyleController styleController1;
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
        private DevExpress.XtraEditors.SimpleButton btnSaveSelected;
        private DevExpress.XtraEditors.PopupContainerEdit popupContainerSearch;
        private DevExpress.XtraEditors.LabelControl labelPersonName;
        private DevExpress.XtraEditors.SimpleButton btnClearPerson;
        private DevExpress.XtraEditors.SimpleButton btnAddPerson;
        private DevExpress.XtraEditors.TextEdit txtPersonCode;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxSearchType;
        private DevExpress.XtraEditors.LookUpEdit lookUpWarehouse;
        private DevExpress.XtraEditors.PanelControl panelControl14;
        private DevExpress.XtraEditors.LabelControl labelControlUnit;
        private DevExpress.XtraEditors.LabelControl labelGoodStock;
        private System.Windows.Forms.Label label15;
        private DevExpress.XtraGrid.Columns.GridColumn PurchasePrice;
        #endregion

        #region Konstruktor

        /// <summary>
        /// Builds the form's controls, gives it a fixed size, shows a count for this form in
        /// labelNumberFactor, then stores id and frmEditFactors in the ID and FrmEditFactors
        /// fields.
        /// </summary>
        public FrmReturneBuyFactor(int id , FrmEditFactors frmEditFactors)
        {
            // Must come first, because it creates the controls used below. Before it runs,
            // labelNumberFactor is null, and setting its Text would throw a
            // NullReferenceException.
            InitializeComponent();
            // Runs after InitializeComponent, so these values replace whatever size the designer
            // code set, leaving the form at 1033 by 714 pixels.
            this.Height = 714;
            this.Width = 1033;




            #region NumberFactorPage
            // A new ClassCountNumberPage is made on every construction, so the count shown is
            // whatever this call produces for this form.
            ClassCountNumberPage count = new ClassCountNumberPage();
            // nameof gives the string "FrmReturneBuyFactor" at compile time. Renaming the class
            // would change the argument passed here.
            count.CountNumberPage(nameof(FrmReturneBuyFactor));
            // Convert.ToString turns the value left in count.count after the call into text for
            // the label.
            labelNumberFactor.Text = Convert.ToString(count.count);
            #endregion


            // The arguments are stored only after the UI setup, so nothing above can read ID or
            // FrmEditFactors while the constructor is still running.
            this.ID = id;
            // Only the reference is kept. The constructor calls nothing on the passed form.
            this.FrmEditFactors = frmEditFactors;
            
        }
        #endregion

    }
}
