/*
 * Declares the fields, controls and two constructors of a DevExpress XtraForm that edits a sell
 * factor: a grid of good rows, with discount, tax, increase and decrease amounts, marketer
 * percentages, a customer and a warehouse. Both constructors run InitializeComponent, fix the form
 * size, number the page, and then take one of two paths. The first stores an id, a proforma id and
 * references to the calling edit forms, and reads the user from Variable.UserId. The second takes
 * the user and a date from the caller and locks the date and time controls to that date.
 */
using System;
using System.Collections.Generic;
using Atf.UI;
using Models;
using BLL;


namespace Melrefen
{
    public partial class FrmSellFactor : DevExpress.XtraEditors.XtraForm
    {
        private int ServicesProvider_ID;
        /// <summary>
        /// Set only by the first constructor from its id argument; the second constructor leaves it
        /// at 0.
        /// </summary>
        private int ID = 0;
        private int PersonID = 0;
        /// <summary>
        /// Copied from the proformaHID argument of the first constructor; stays 0 when the form is
        /// built with the (userId, date) constructor.
        /// </summary>
        private int ProformaHID = 0;
        private int paymentpage;
        /// <summary>
        /// A short, so the first constructor's assignment from Variable.UserId only compiles if
        /// that member is a short or narrower; the second constructor takes a short directly.
        /// </summary>
        private short UserID = 0;
        private byte GoodType = 1;
        /// <summary>
        /// Declared without initializers, so both start at 0m as class fields until other code
        /// assigns them.
        /// </summary>
        private decimal DiscountAmount, TaxAmount;
        /// <summary>
        /// Every decimal field from here down starts at 0, so any sum built from them starts from
        /// zero rather than from a value left by an earlier factor on this instance.
        /// </summary>
        private decimal InvoiceIncreasePrice = 0;
        private decimal InvoiceDecreasePrice = 0;
        private decimal QuantityInUnitPrice = 0;
        private decimal TotalDiscountPriceItems = 0;
        private decimal TotalTaxPriceItems = 0;
        /// <summary>
        /// The public row lists start as empty lists, never null. Code that reads them right after
        /// either constructor gets Count 0, not a NullReferenceException.
        /// </summary>
        public List<GoodModel> goodForGrids = new List<GoodModel>();
        public List<WhDocHInvoiceIncreaseModel> whDocHInvoiceIncreaseForGrids = new List<WhDocHInvoiceIncreaseModel>();
        public List<WhDocHInvoiceDecreaseModel> whDocHInvoiceDecreaseForGrids = new List<WhDocHInvoiceDecreaseModel>();
        public List<GoodForMarketerPercent> goodForMarketerPercents = new List<GoodForMarketerPercent>();
        public List<WhDocHMarketerPercentModel> whDocHMarketerPercentForGrids = new List<WhDocHMarketerPercentModel>();
        /// <summary>
        /// Public and starts at 0; neither constructor shown changes it.
        /// </summary>
        public int whDocHTempID = 0;
        private List<GoodSearchModel> GoodSearchView = new List<GoodSearchModel>();
        private short WareHouseId;
        /// <summary>
        /// Auto-property with no initializer, so it is false unless a caller sets it after
        /// construction.
        /// </summary>
        public bool ViewMode { get; set; }
        /// <summary>
        /// Assigned only by the first constructor from its frmEditFactors argument; after the
        /// (userId, date) constructor it stays null, so any use must allow for that.
        /// </summary>
        private FrmEditFactors FrmEditFactors;
        /// <summary>
        /// Same as FrmEditFactors: set only from the first constructor's frmEditPreFactor argument,
        /// otherwise null.
        /// </summary>
        private FrmEditPreFactor FrmEditPreFactor;
        private int WhDocHId;
        /// <summary>
        /// Created in the field initializer, so every FrmSellFactor instance gets its own
        /// UnitOfWork before either constructor body runs.
        /// </summary>
        private DBAL.UnitOfWork UnitOfWork = new DBAL.UnitOfWork();
        private DBAL.AppSettings AppSettings;
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraGrid.Columns.GridColumn Discount1Percent;
        private DevExpress.XtraGrid.Columns.GridColumn Discount1Price;
        private DevExpress.XtraGrid.Columns.GridColumn Discount2Percent;
        private DevExpress.XtraGrid.Columns.GridColumn Discount2Price;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit Discount1PriceEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit Discount2PriceEdit;
        private DevExpress.XtraEditors.LookUpEdit lookUpPrintSize;
        private DevExpress.XtraEditors.SimpleButton btnInvoiceIncreaseFactor;
        private DevExpress.XtraEditors.SimpleButton btnMarketerCommissions;
        private DevExpress.XtraEditors.SimpleButton btnInvoiceDecreaseFactor;
        private DevExpress.XtraEditors.TextEdit txtMarketerCommissions;
        private DevExpress.XtraEditors.CheckEdit cbIsSettled;
        private System.Windows.Forms.Label labelReamainMoney;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label16;
        private DevExpress.XtraEditors.TextEdit txtTaxAmount;
        private DevExpress.XtraEditors.CheckEdit cbShowRemainder;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit DiscountAmountEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit TaxAmountEdit;
        private DevExpress.XtraEditors.TextEdit txtDescription;
        private System.Windows.Forms.Label label5;
        private DevExpress.XtraEditors.TimeEdit timeEdit1;
        private DevExpress.XtraEditors.PanelControl panelControl5;
        private System.Windows.Forms.Label labelModelDigitalScale;
        private DevExpress.XtraEditors.PanelControl panelControl6;
        private DevExpress.XtraEditors.TextEdit txtTotalAmount;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.TextEdit txtReference;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Panel panel3;
        private DevExpress.XtraEditors.PanelControl panelControl10;
        private System.Windows.Forms.Label LblHeader;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraEditors.TextEdit txtTotalPayableAmount;
        private DevExpress.XtraEditors.PanelControl panelControl12;
        private DevExpress.XtraEditors.TextEdit txtInvoiceDecreaseFactor;
        private DevExpress.XtraEditors.TextEdit txtInvoiceIncreaseFactor;
        private DevExpress.XtraEditors.PanelControl panelControl11;
        private System.Windows.Forms.Panel panel13;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel12;
        private DevExpress.XtraEditors.PanelControl panelControl9;
        private System.Windows.Forms.Panel panel10;
        private DevExpress.XtraEditors.PanelControl panelControl7;
        private DevExpress.XtraEditors.PanelControl panelControl8;
        private UserControlFactor userControlFactor1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel14;
        private UserControlHeaderFactor userControlHeaderFactor1;
        private DevExpress.XtraEditors.PanelControl panelControl13;
        private System.Windows.Forms.Label label13;
        private DateTimeSelector dtInsertFactor;
        private DateTimeSelector dtSettlementDeadline;
        /// <summary>
        /// Read-only override that returns AfterInitialization for every instance, replacing the
        /// base XtraForm value for this form.
        /// </summary>
        protected override DevExpress.XtraEditors.FormShowMode ShowMode
        {
            get { return DevExpress.XtraEditors.FormShowMode.AfterInitialization; }
        }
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
        private DevExpress.XtraGrid.Columns.GridColumn PurchasePrice;
        private DevExpress.XtraGrid.Columns.GridColumn Transform;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonUnitPrice;
        private DevExpress.XtraGrid.Columns.GridColumn QuantityInBox;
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
        private DevExpress.XtraEditors.SimpleButton btnSaveSelected;
        private DevExpress.XtraEditors.StyleController styleController1;
        /// <summary>
        /// Created at field initialization, before InitializeComponent, so it exists even though
        /// the designer does not create it.
        /// </summary>
        private System.ComponentModel.BackgroundWorker BackgroundWorker1 = new System.ComponentModel.BackgroundWorker();
        private DevExpress.XtraEditors.SimpleButton btnExit;
        private DevExpress.XtraEditors.SimpleButton btnSaveAndExit;
        private DevExpress.XtraEditors.SimpleButton btnSaveAndNew;
        private DevExpress.XtraEditors.SimpleButton btnSaveAndPrint;
        /// <summary>
        /// A second, separate worker, also created at field initialization, so the form holds two
        /// independent background workers.
        /// </summary>
        private System.ComponentModel.BackgroundWorker BackgroundWorker2 = new System.ComponentModel.BackgroundWorker();
        private DevExpress.XtraEditors.LabelControl labelPersonName;
        private DevExpress.XtraEditors.SimpleButton btnClearPerson;
        private DevExpress.XtraEditors.SimpleButton btnAddPerson;
        private DevExpress.XtraEditors.TextEdit txtPersonCode;
        private DevExpress.XtraEditors.TextEdit txtDocNo;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxSearchType;
        private DevExpress.XtraEditors.LookUpEdit lookUpWarehouse;
        private DevExpress.XtraEditors.PanelControl panelControl14;
        private DevExpress.XtraEditors.LabelControl labelControlUnit;
        private DevExpress.XtraEditors.LabelControl labelGoodStock;
        private System.Windows.Forms.Label label15;
        private DevExpress.XtraEditors.TextEdit txtDiscountPercent;
        private DevExpress.XtraEditors.TextEdit txtDiscountPrice;
        private DevExpress.XtraEditors.TextEdit txtTaxPercent;
        private DevExpress.XtraGrid.Columns.GridColumn ServiceProvider;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit ButtonEditServiceProvider;
        private DevExpress.XtraEditors.CheckEdit chOfficialBill;
        private DevExpress.XtraGrid.Columns.GridColumn ServiceProvider_ID;

        /// <summary>
        /// For opening an existing or proforma-based factor: it stores id, proformaHID and the two
        /// caller forms, and does not set the date or time controls, so they keep their designer
        /// values and stay enabled.
        /// </summary>
        public FrmSellFactor(int id, FrmEditFactors frmEditFactors, int proformaHID, FrmEditPreFactor frmEditPreFactor)
        {
            // Must run first: the controls used below, such as labelNumberFactor, are created
            // here, and touching them earlier would throw.
            InitializeComponent();

            // Set after InitializeComponent so these values, 714 by 1033, replace whatever size
            // the designer applied.
            this.Height = 714;
            this.Width = 1033;

            #region شماره صفخه ثبت فاکتور رو مشخص می کند
            // Calls CountNumberPage with the key "FrmSellFactor" and then reads the object's count
            // field, so the call has to come before count is read.
            ClassCountNumberPage countNumberPage = new ClassCountNumberPage();
            countNumberPage.CountNumberPage("FrmSellFactor");
            // Convert.ToString turns the numeric count into label text. A count of 3, for example,
            // shows as "3".
            labelNumberFactor.Text = Convert.ToString(countNumberPage.count);
            #endregion

            // Takes the current user from the shared Variable.UserId. The second constructor takes
            // it from its argument instead.
            UserID = Variable.UserId;
            ID = id;
            FrmEditFactors = frmEditFactors;
            // Stored as given; a value of 0 equals the field's default.
            ProformaHID = proformaHID;
            FrmEditPreFactor = frmEditPreFactor;

        }

        /// <summary>
        /// For a new factor on a fixed date: the caller supplies the user and the date. ID,
        /// ProformaHID and both caller-form references keep their defaults, 0 and null.
        /// </summary>
        public FrmSellFactor(short userId, DateTime date)
        {
            // Same as the first constructor: controls must exist before the size, label and date
            // pickers below are set.
            InitializeComponent();

            this.Height = 714;
            this.Width = 1033;

            #region شماره صفخه ثبت فاکتور رو مشخص می کند
            ClassCountNumberPage countNumberPage = new ClassCountNumberPage();
            countNumberPage.CountNumberPage("FrmSellFactor");
            labelNumberFactor.Text = Convert.ToString(countNumberPage.count);
            #endregion

            // The caller chooses the user here, and Variable.UserId is not read, so the two
            // constructors can record different users.
            UserID = userId;
            //جهت نمایش تاریخ جاری
            dtInsertFactor.Value = date;
            // Disabled after the value is set, so the user sees the passed date but cannot change
            // it on this path.
            dtInsertFactor.Enabled = false;
            //جهت نمایش ساعت جاری
            timeEdit1.Time = date;
            // The same DateTime feeds both the date picker and the time editor, so for a date of
            // 14:30 on a given day both controls show that one moment; the time editor is then
            // locked too.
            timeEdit1.Enabled = false;

        }
    }
}
