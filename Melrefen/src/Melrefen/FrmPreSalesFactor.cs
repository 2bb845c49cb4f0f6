/*
 * Sets up a sales pre-invoice form that opens in one of three modes: a new invoice when the id
 * passed in is 0, editing a stored header when the id is nonzero, and read-only viewing when the
 * form's Name is "FrmSeeingPreSalesFactor". The constructor only stores the id and the calling
 * edit form and shows a page count, so all data loading waits for the Load handler. Load first
 * hides or disables toolbar items by the user's role IDs. It then opens one unit of work to fill
 * the warehouse and print-size lookups and apply per-user and global defaults, and for a nonzero
 * id it overwrites those defaults with the stored header, its line items and its increase and
 * decrease lists. After that block it locks controls for view mode, wires the header and row
 * toolbar events, and starts the background worker last.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;
using Models;
using Newtonsoft.Json.Linq;
using DBAL;
using BLL;
using DevExpress.XtraGrid.Columns;

namespace Melrefen
{
    public partial class FrmPreSalesFactor : DevExpress.XtraEditors.XtraForm
    {
        #region Variable
        /// <summary>
        /// Stores the header id and the calling edit form, so every value that depends on the id is
        /// filled later in FrmPreSalesFactor_Load. An id of 0 makes Load start a new invoice, and
        /// any other value is read as an existing ProformaH row.
        /// </summary>
        public FrmPreSalesFactor(int id, FrmEditPreFactor frmEditPreFactor)
        {
            InitializeComponent();

            // Set after InitializeComponent so these sizes replace whatever size the designer code
            // assigned.
            Height = 714;
            Width = 1033;

            // The counter is asked with the form's class name, and its count field is shown as
            // text in labelNumberFactor.
            ClassCountNumberPage countNumberPage = new ClassCountNumberPage();
            countNumberPage.CountNumberPage(nameof(FrmPreSalesFactor));
            labelNumberFactor.Text = Convert.ToString(countNumberPage.count);
            ID = id;
            FrmEditPreFactor = frmEditPreFactor;
        }

        /// <summary>
        /// Header id from the constructor: 0 selects the new-invoice path in Load, and anything
        /// else loads that header.
        /// </summary>
        int ID = 0;
        /// <summary>
        /// Discount and tax amounts of the stored header, filled only when an existing id is
        /// loaded; for a new invoice they keep the decimal default 0.
        /// </summary>
        private decimal DiscountAmount;
        private decimal TaxAmount;
        /// <summary>
        /// Chosen warehouse, read from lookUpWarehouse.EditValue after the lookup is filled;
        /// Convert.ToInt16 turns a null EditValue into 0, so an empty warehouse list leaves it 0.
        /// </summary>
        private short WareHouseId;
        /// <summary>
        /// RowID of the selected customer; 0 stands for no customer, as set when the default person
        /// no longer exists.
        /// </summary>
        int PersonID = 0;
        byte GoodType = 1;
        decimal QuantityInUnitPrice = 0;
        private decimal TotalDiscountPriceItems = 0;
        private decimal TotalTaxPriceItems = 0;
        /// <summary>
        /// Totals of the invoice-level increase and decrease entries; Load copies them from the
        /// stored header and falls back to 0 when the header holds null.
        /// </summary>
        private decimal InvoiceIncreasePrice = 0;
        private decimal InvoiceDecreasePrice = 0;

        /// <summary>
        /// Line items shown in gridControlGoods; for an existing id, Load replaces this list with
        /// rows built from the stored ProformaD records and binds it as the grid's data source.
        /// </summary>
        public List<Models.GoodModel> goodForGrids = new List<Models.GoodModel>();
        public List<Good> goodForSearch = new List<Good>();
        /// <summary>
        /// Increase and decrease entries of the invoice; Load replaces both lists with the ones
        /// loaded for the current id, so for a new invoice they start empty.
        /// </summary>
        public List<Models.ProformaHInvoiceIncreaseModel> proformaHInvoiceIncreaseForGrids = new List<Models.ProformaHInvoiceIncreaseModel>();
        public List<Models.ProformaHInvoiceDecreaseModel> proformaHInvoiceDecreaseForGrids = new List<Models.ProformaHInvoiceDecreaseModel>();

        UnitOfWork UnitOfWork = new UnitOfWork();

        /// <summary>
        /// Started once, at the end of Load; its DoWork handler runs on a thread-pool thread, so
        /// the form stays usable while it works.
        /// </summary>
        BackgroundWorker BackgroundWorker1 = new BackgroundWorker();

        /// <summary>
        /// Calling edit form, stored by the constructor; nothing in Load reads it.
        /// </summary>
        FrmEditPreFactor FrmEditPreFactor;

        /// <summary>
        /// Global settings read in Load through the local unit of work; null until Load runs.
        /// </summary>
        AppSettings AppSettings;
        #endregion Variable

        List<GoodSearchModel> GoodSearchView = new List<GoodSearchModel>();

        protected override FormShowMode ShowMode => FormShowMode.AfterInitialization;

        #region Controls

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.PanelControl panelControl11;
        private DevExpress.XtraEditors.PanelControl panelControl12;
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
        private System.Windows.Forms.Label label16;
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
        private System.Windows.Forms.Label labelReamainMoney;
        private DevExpress.XtraEditors.CheckEdit cboShowRemainder;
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
        private DevExpress.XtraEditors.PanelControl panelControl6;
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
        private DevExpress.XtraEditors.PanelControl panelControl5;
        private System.Windows.Forms.Panel panel3;
        private DevExpress.XtraEditors.PanelControl panelControl9;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.Panel panel13;
        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private System.Windows.Forms.Panel panel14;
        private UserControlHeaderFactor userControlHeaderFactor1;
        private System.Windows.Forms.Label lblHeader;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.PanelControl panelControl13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label10;
        private DevExpress.XtraEditors.TextEdit txtGoodBarcode;
        private System.Windows.Forms.Label label11;
        public System.Windows.Forms.Label labelNumberFactor;
        private DevComponents.DotNetBar.Validator.Highlighter highlighter1;
        private DevExpress.XtraGrid.Columns.GridColumn Stock;
        private DevExpress.XtraGrid.GridControl gridControlGoods;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvGoods;
        private DevExpress.XtraGrid.Columns.GridColumn GoodID;
        private DevExpress.XtraGrid.Columns.GridColumn Barcode;
        private DevExpress.XtraGrid.Columns.GridColumn GoodsName;
        private DevExpress.XtraGrid.Columns.GridColumn QuantityGood;
        private DevExpress.XtraGrid.Columns.GridColumn MeasureUnit;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit ButtonEditUnitSearch;
        private DevExpress.XtraGrid.Columns.GridColumn UnitPrice;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn SumTotal;
        private DevExpress.XtraGrid.Columns.GridColumn Discount;
        private DevExpress.XtraGrid.Columns.GridColumn DiscountPrice;
        private DevExpress.XtraGrid.Columns.GridColumn Tax;
        private DevExpress.XtraGrid.Columns.GridColumn TaxPrice;
        private DevExpress.XtraGrid.Columns.GridColumn Serial;
        private DevExpress.XtraGrid.Columns.GridColumn Description;
        private DevExpress.XtraGrid.Columns.GridColumn PurchasePrice;
        private DevExpress.XtraGrid.Columns.GridColumn DefaultUnitID;
        private DevExpress.XtraGrid.Columns.GridColumn MainUnitID;
        private DevExpress.XtraGrid.Columns.GridColumn Index;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit ItemButtonEditCalculateUnitPrice;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit DiscountAmountEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit TaxAmountEdit;
        private DevExpress.XtraGrid.Columns.GridColumn TransformRatio;
        private DevExpress.XtraGrid.Columns.GridColumn QuantityInBox;
        private System.Windows.Forms.Label label13;
        private Atf.UI.DateTimeSelector dtInsertFactor;
        private Atf.UI.DateTimeSelector dtSettlementDeadline;
        private DevExpress.XtraGrid.Columns.GridColumn Quantity;
        private DevExpress.XtraEditors.PanelControl panelControl10;
        private DevExpress.XtraEditors.LookUpEdit lookUpPrintSize;
        private DevExpress.XtraEditors.SimpleButton btnSaveAndPrint;
        private DevExpress.XtraEditors.SimpleButton btnSaveAndNew;
        private DevExpress.XtraEditors.SimpleButton btnSaveAndExit;
        private DevExpress.XtraEditors.SimpleButton btnExit;
        private System.Windows.Forms.Label labelModelDigitalScale;
        private DevExpress.XtraEditors.PopupContainerControl popupContainerControl1;
        private DevExpress.XtraGrid.GridControl gridControlSearch;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvSearchGood;
        private DevExpress.XtraGrid.Columns.GridColumn RowID;
        private DevExpress.XtraGrid.Columns.GridColumn GoodBarcode;
        private DevExpress.XtraGrid.Columns.GridColumn GoodName;
        private DevExpress.XtraGrid.Columns.GridColumn Unit;
        private DevExpress.XtraGrid.Columns.GridColumn SalePrice;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraEditors.SimpleButton btnSaveSelected;
        private DevExpress.XtraEditors.PopupContainerEdit popupContainerSearch;
        private DevExpress.XtraEditors.SimpleButton btnInvoiceDecreaseFactor;
        private DevExpress.XtraEditors.SimpleButton btnInvoiceIncreaseFactor;
        private DevExpress.XtraEditors.LabelControl labelPersonName;
        private DevExpress.XtraEditors.SimpleButton btnClearPerson;
        private DevExpress.XtraEditors.SimpleButton btnAddPerson;
        private DevExpress.XtraEditors.TextEdit txtPersonCode;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxSearchType;
        private DevExpress.XtraEditors.LookUpEdit lookUpWarehouse;
        private DevExpress.XtraEditors.StyleController styleController1;
        private DevExpress.XtraEditors.PanelControl panelControl14;
        private System.Windows.Forms.Label label15;
        private DevExpress.XtraEditors.LabelControl labelControlUnit;
        private DevExpress.XtraEditors.LabelControl labelGoodStock;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;

        #endregion Controls

        #region Methods

        #region Load

        /// <summary>
        /// Does all setup in a fixed order: role checks, then database reads inside one unit of
        /// work, then view-mode locking, event wiring and the background worker. The view-mode
        /// block runs after the database block, so its read-only and layout settings win over
        /// anything the edit path set.
        /// </summary>
        private void FrmPreSalesFactor_Load(object sender, EventArgs e)
        {
            // Role IDs held by the signed-in user; every check below tests membership in this
            // list, so a user with none of them sees all gated items hidden or disabled.
            List<short> roleIDs = Variable.AccessClasses.Select(x => x.RoleID).ToList();

            #region UserControls

            // A gated header item is hidden with BarItemVisibility.Never when its role ID is
            // missing; hidden items still get their ItemClick handlers later but cannot be
            // clicked.
            if (!roleIDs.Contains(5047))
                userControlHeaderFactor1.barButtonAddNewFactor.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;

            if (!roleIDs.Contains(6047))
                userControlHeaderFactor1.barButtonEditFactor.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;

            if (!roleIDs.Contains(5003))
                userControlHeaderFactor1.barButtonAddGood.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;

            if (!roleIDs.Contains(6003))
                userControlHeaderFactor1.barButtonEditGood.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;

            if (!roleIDs.Contains(5001))
                userControlHeaderFactor1.barButtonAddPerson.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;

            if (!roleIDs.Contains(6001))
                userControlHeaderFactor1.barButtonEditPerson.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            #endregion UserControls

            if (!roleIDs.Contains(3044))
                userControlHeaderFactor1.barButtonPersonFile.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;

            if (!roleIDs.Contains(3045))
                userControlHeaderFactor1.barButtonGoodFile.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;


            // The increase and decrease buttons are disabled rather than hidden when their role is
            // missing, and view mode disables them again regardless of role.
            if (!roleIDs.Contains(5040))
                btnInvoiceIncreaseFactor.Enabled = false;

            if (!roleIDs.Contains(5041))
                btnInvoiceDecreaseFactor.Enabled = false;

            // Defaults the insert date to now; for an existing header it is overwritten with the
            // stored MDate.
            dtInsertFactor.Value = DateTime.Now;

           

            #region UnitOfWork

            // One unit of work serves all reads in Load and is disposed when the block ends; the
            // BLL objects below get the same instance, and linked data such as
            // proformaSales.Person is read while it is still open.
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                AppSettings = unitOfWork.AppSettingsRepository.GetAppSettings();

                AppUserSettings appUserSettings = unitOfWork.AppUserSettingsRepository.GetAppUserSettingsByUserID(Variable.UserId);

                List<Warehouse> warehouse = new List<Warehouse>();
                // Only active warehouses are listed, and ItemIndex 0 selects the first one as a
                // starting value before user settings are applied.
                warehouse.AddRange(unitOfWork.WarehouseRepository.Get(x => x.IsActive == true));
                lookUpWarehouse.Properties.DataSource = warehouse;
                lookUpWarehouse.Properties.DisplayMember = "RowName";
                lookUpWarehouse.Properties.ValueMember = "RowID";
                lookUpWarehouse.ItemIndex = 0;


                // The report list for section 14 of the current branch fills the print-size
                // lookup, with RowID as the stored value and RowName as the shown text.
                List<FixReportModel> printList = unitOfWork.FixReportsRepository.GetReportsBySectionId(14, Variable.BranchID);
                lookUpPrintSize.Properties.DataSource = printList;
                lookUpPrintSize.Properties.DisplayMember = "RowName";
                lookUpPrintSize.Properties.ValueMember = "RowID";



                // Picks the print size from the user's saved report description. With no settings
                // or no linked report, the description is an empty string, and if no report in
                // section 14 matches, the fixed ID 33 is selected instead.
                string printSizeForFactorSales = unitOfWork.AppUserSettingsRepository.GetAppUserSettingsByUserID(Variable.UserId)?.Fix_Reports?.RowDesc ?? "";
                lookUpPrintSize.EditValue = unitOfWork.FixReportsRepository.GetFixReportByRowDesc(14, printSizeForFactorSales, Variable.BranchID)?.RowID ?? (short)33;

                // Remaining-money and settlement controls are hidden on every open, and no later
                // step in Load shows them again.
                checkEdit1.Visible = false;
                labelReamainMoney.Visible = false;
                label7.Visible = false;
                label8.Visible = false;

                // Totals start at "0" so no box is empty; the app-settings defaults and then, for
                // an existing id, the stored header overwrite some of these values in that order.
                txtTotalAmount.Text = "0";
                txtInvoiceIncreaseFactor.Text = "0";
                txtInvoiceDecreaseFactor.Text = "0";
                txtDiscountPercent.Text = "0";
                txtDiscountPrice.Text = "0";
                txtTaxPercent.Text = "0";
                txtTaxAmount.Text = "0";
                txtTotalPayableAmount.Text = "0";

                timeEdit1.Visible = false;
                dtSettlementDeadline.Visible = false;

                #region Default

                // With no user settings or no saved warehouse, the first active warehouse is kept;
                // otherwise the saved Warehouse_ID is selected. Either way WareHouseId is read
                // back from the lookup, so it matches what the lookup shows.
                if (appUserSettings?.Warehouse_ID == null)
                {
                    lookUpWarehouse.ItemIndex = 0;
                    WareHouseId = Convert.ToInt16(lookUpWarehouse.EditValue);
                }
                else
                {
                    lookUpWarehouse.EditValue = appUserSettings.Warehouse_ID;
                    WareHouseId = Convert.ToInt16(lookUpWarehouse.EditValue);
                }

                // Maps the saved search type to the combo box: a value of 2 selects the second
                // entry, while 1, any other value or missing settings select the first.
                comboBoxSearchType.SelectedIndex = appUserSettings?.DefaultSearchType == 2 ? 1 : 0;


                // Mode 2 puts focus on the popup search box; any other mode, including missing
                // settings, focuses the barcode box.
                if (appUserSettings?.AddGoodsToInvoicesMode == 2)
                {
                    popupContainerSearch.Select();
                }
                else
                {
                    txtGoodBarcode.Select();
                }

                // Global default percentages replace the "0" placeholders only when they are set,
                // and a stored header later replaces them again.
                AppSettings appSetting = unitOfWork.AppSettingsRepository.GetAppSettings();
                if (appSetting != null)
                {
                    if (appSetting.DefaultDiscountPercent != null)
                        txtDiscountPercent.Text = appSetting.DefaultDiscountPercent.ToString();
                    if (appSetting.DefaultTaxPercent != null)
                        txtTaxPercent.Text = appSetting.DefaultTaxPercent.ToString();
                }

                AppUserSettings appUserSetting = unitOfWork.AppUserSettingsRepository.GetAppUserSettingsByUserID(Variable.UserId);
                // appUserSetting may be null, like appUserSettings above. The
                // default customer is used only when one is set. If that person no longer exists,
                // the name and code are cleared and PersonID becomes 0, which means no customer.
                if (appUserSetting?.DefaultPerson_ID_FactorForosh != null)
                {
                    Person person = unitOfWork.PersonRepository.GetById(Convert.ToInt32(appUserSetting.DefaultPerson_ID_FactorForosh));
                    labelPersonName.Text = person?.RowName;
                    txtPersonCode.Text = person?.RowCode;
                    PersonID = person != null ? person.RowID : 0;
                }

                #endregion Default

                // A new document number is generated for the sale document type even when an id is
                // given; the edit path then replaces it with the stored DocNo.
                txtDocNo.Text = unitOfWork.ProformaHRepository.GenerateDocNo((byte)FixWhDocType2.SaleDocument).ToString();

                // Reads the warehouse again after all defaults, so WareHouseId reflects the final
                // lookup selection.
                WareHouseId = Convert.ToInt16(lookUpWarehouse.EditValue);
                // Edit or view of an existing header. The code reads TotalPrice, PayablePrice,
                // DiscountPrice, TaxPrice, MDate and Person_ID through .Value and uses the linked
                // Person directly, so the stored header is expected to have all of them.
                if (ID != 0)
                {
                    ProformaH proformaSales = unitOfWork.ProformaHRepository.GetById(ID);

                    txtDocNo.Text = proformaSales.DocNo.ToString();
                    txtReference.Text = proformaSales.ReferenceValue;
                    // N0 formats with group separators and no decimals, rounding any fraction;
                    // with an en-US culture, 1234567.6 shows as 1,234,568.
                    txtTotalAmount.Text = proformaSales.TotalPrice.Value.ToString("N0");
                    txtTotalPayableAmount.Text = proformaSales.PayablePrice.Value.ToString("N0");
                    DiscountAmount = proformaSales.DiscountPrice.Value;
                    txtDiscountPrice.Text = DiscountAmount.ToString("N0");
                    txtDiscountPercent.Text = proformaSales.DiscountPercent.ToString();
                    txtTaxPercent.Text = proformaSales.TaxPercent.ToString();
                    TaxAmount = proformaSales.TaxPrice.Value;
                    txtTaxAmount.Text = TaxAmount.ToString("N0");
                    labelPersonName.Text = proformaSales.Person.RowName;
                    txtPersonCode.Text = proformaSales.Person.RowCode;
                    // Increase and decrease totals are optional on the header; null becomes 0, so
                    // the text boxes show "0" and the fields hold a number.
                    InvoiceIncreasePrice =
                        proformaSales.TotalIncreasePrice.HasValue ? proformaSales.TotalIncreasePrice.Value : 0;
                    txtInvoiceIncreaseFactor.Text = InvoiceIncreasePrice.ToString("N0");
                    InvoiceDecreasePrice =
                        proformaSales.TotalDecreasePrice.HasValue ? proformaSales.TotalDecreasePrice.Value : 0;
                    txtInvoiceDecreaseFactor.Text = InvoiceDecreasePrice.ToString("N0");
                    txtDescription.Text = proformaSales.RowDesc;

                    // PersonID comes from the header itself and replaces any default customer
                    // chosen above.
                    PersonID = proformaSales.Person_ID.Value;

                    dtInsertFactor.Value = proformaSales.MDate.Value;

                    // The line rows of this header are fetched and handed to ProformaDBLL, which
                    // builds the grid models; MoveLast then focuses the last item.
                    List<ProformaD> proformaERD = unitOfWork.ProformaDRepository.Get(x => x.ProformaH_ID == ID).ToList();

                    ProformaDBLL BLL = new ProformaDBLL(unitOfWork);

                    goodForGrids = BLL.GetProformaDForEdit(proformaERD);

                    gridControlGoods.DataSource = goodForGrids;
                    dgvGoods.MoveLast();

                    // GridCalculating runs before PayableAmount, and both run only after the grid
                    // is bound and the stored amounts are in the text boxes and fields.
                    GridCalculating();

                    PayableAmount();

                    lblHeader.Text = "ویرایش پیش فاکتور فروش";
                    // Edit mode has no save-and-new path, so the button is both disabled and
                    // hidden.
                    btnSaveAndNew.Enabled = false;
                    btnSaveAndNew.Visible = false;
                    // Outside view mode, the print controls move into the freed space.
                    // Save-and-print goes 114 pixels right of save-and-exit, the print-size lookup
                    // 114 right of that, and the label 114 further and 4 lower. With save-and-exit
                    // at X 200, they land at 314, 428 and 542.
                    if (Name != "FrmSeeingPreSalesFactor")
                    {
                        btnSaveAndPrint.Location = new System.Drawing.Point(btnSaveAndExit.Location.X + 114, btnExit.Location.Y);
                        lookUpPrintSize.Location = new System.Drawing.Point(btnSaveAndPrint.Location.X + 114, btnExit.Location.Y);
                        labelModelDigitalScale.Location = new System.Drawing.Point(lookUpPrintSize.Location.X + 114, btnExit.Location.Y + 4);
                    }

                    #region LoadProformaHInvoiceIncreaseForGrids

                    // Both lists are loaded by header id through the shared unit of work after the
                    // totals are shown; the total boxes hold the header's stored values, not sums
                    // of these lists.
                    ProformaHInvoiceIncreaseBLL invoiceincreaseBll = new ProformaHInvoiceIncreaseBLL(unitOfWork);
                    proformaHInvoiceIncreaseForGrids = invoiceincreaseBll.LoadProformaHInvoiceIncreasesForEdit(ID);

                    #endregion LoadProformaHInvoiceIncreaseForGrids

                    #region LoadProformaHInvoiceDecreaseForGrids

                    ProformaHInvoiceDecreaseBLL invoicedecreaseBll = new ProformaHInvoiceDecreaseBLL(unitOfWork);
                    proformaHInvoiceDecreaseForGrids = invoicedecreaseBll.LoadProformaHInvoiceDecreasesForEdit(ID);

                    #endregion LoadProformaHInvoiceDecreaseForGrids
                }
            }
            #endregion UnitOfWork
          
            // View mode is chosen by the form's Name, not by a constructor argument. It makes the
            // form read-only for any id by hiding the save buttons and locking the editors, the
            // goods grid and the date pickers.
            if (Name == "FrmSeeingPreSalesFactor")
            {
                btnSaveAndExit.Visible = false;
                btnSaveAndNew.Visible = false;
                btnAddPerson.Enabled = false;
                btnClearPerson.Enabled = false;
                btnInvoiceIncreaseFactor.Enabled = false;
                btnInvoiceDecreaseFactor.Enabled = false;
                // Here the print controls are laid out from btnExit, since save-and-exit is
                // hidden. With btnExit at X 10, they land at 124, 238 and 352.
                btnSaveAndPrint.Location = new System.Drawing.Point(btnExit.Location.X + 114, btnExit.Location.Y);
                lookUpPrintSize.Location = new System.Drawing.Point(btnSaveAndPrint.Location.X + 114, btnExit.Location.Y);
                labelModelDigitalScale.Location = new System.Drawing.Point(lookUpPrintSize.Location.X + 114, btnExit.Location.Y + 4);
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
                checkEdit1.ReadOnly = true;
                userControlFactor1.Visible = false;
                panelControl13.Visible = false;
                panel3.Height = 152;
                lblHeader.Text = "مشاهده پیش فاکتور فروش";
                btnSaveAndPrint.Text = "چاپ F7";
            }

          
            #region BarButtonItem
            // Handlers are attached after the role checks and the view-mode changes, so they are
            // attached in every mode, including for items that are hidden or disabled.
            userControlHeaderFactor1.barButtonAddNewFactor.ItemClick += BarButtonAddNewFactor_ItemClick;
            userControlHeaderFactor1.barButtonEditFactor.ItemClick += BarButtonEditFactor_ItemClick;
            userControlHeaderFactor1.barButtonAddGood.ItemClick += BarButtonAddGood_ItemClick;
            userControlHeaderFactor1.barButtonEditGood.ItemClick += BarButtonEditGood_ItemClick;
            userControlHeaderFactor1.barButtonShowStock.ItemClick += BarButtonShowStock_ItemClick;
            userControlHeaderFactor1.barButtonAddPerson.ItemClick += BarButtonItem26_ItemClick;
            userControlHeaderFactor1.barButtonEditPerson.ItemClick += BarButtonItem27_ItemClick;
            userControlHeaderFactor1.barButtonShortcutKeysHelp.ItemClick += BarButtonShortcutKeysHelp_ItemClick;
            userControlHeaderFactor1.barButtonPersonFile.ItemClick += BarButtonPersonFile_ItemClick;
            userControlHeaderFactor1.barButtonGoodFile.ItemClick += BarButtonGoodFile_ItemClick;
            userControlHeaderFactor1.barButtonShowLastPrices.ItemClick += BarButtonShowLastPrices_ItemClick;

            userControlFactor1.barButtonMoveUp.ItemClick += BarButtonMoveUp_ItemClick;
            userControlFactor1.barButtonMoveDown.ItemClick += BarButtonMoveDown_ItemClick;
            userControlFactor1.barButtonRemove.ItemClick += BarButtonRemove_ItemClick;
            userControlFactor1.barButtonSelectAll.ItemClick += BarButtonSelectAll_ItemClick;
            #endregion BarButtonItem

            // Wired and started last, after the lookups, lists and handlers are set;
            // RunWorkerAsync throws if the worker is already busy, and Load starts it once.
            BackgroundWorker1.DoWork += BackgroundWorker1_DoWork;
            BackgroundWorker1.RunWorkerAsync();

        }
        #endregion Load

        #endregion Methods
    }
}
