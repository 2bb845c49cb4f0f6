/*
 * Runs a restaurant sale-invoice till form that loads the current user's settings and permissions,
 * fills the category tiles and the goods grid, and keeps running totals for the invoice being
 * built. The list goodForGrids is the working invoice that every path shares: LoadForEdit refills
 * it from a saved warehouse document, and the search popup appends to it after a per-good
 * maximum-quantity check. Each of these paths then calls DgvGoodsBindGrid, which rebinds the grid
 * and recounts items, and then PayablePrice, which rewrites the payable total, in that order.
 * Resize scales fonts and tile sizes to the form and the primary screen, and a timer refreshes the
 * goods list periodically.
 */
using BLL;
using DBAL;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Tile;
using Models;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using static Melrefen.Variable;
namespace Melrefen
{
    public partial class FrmRestaurantSaleInvoice : XtraForm
    {
        /// <summary>
        /// Both flags are filled from the user's CofferSale and CofferSaleAlways settings in the
        /// Load handler, and default to false when the user has no settings row.
        /// </summary>
        bool CoffeSale;
        bool CofferSaleAlways ;

        private int MaxGoodReversion;
        /// <summary>
        /// Table being served; CloseTable resets it to 0 along with the shown table name.
        /// </summary>
        public int TableID;
        private string TableName;
        private UserInfo UserInfo;
        AppUserSettings AppUserSetting;
        /// <summary>
        /// Bytes of the invoice report template, fetched in the Load handler from the report the
        /// user's settings name, or from report id 10 when that lookup finds nothing.
        /// </summary>
        private byte[] ReportFile;
        private byte[] ReportFile2;


        bool LockScreen;

        /// <summary>
        /// The id, warehouse header and accounting header of the invoice opened by LoadForEdit;
        /// docH stays null when no matching accounting header exists.
        /// </summary>
        public long whids;
        public WhDocH whDoc;
        public DocH docH;
        public decimal price;

        private GridColumn TaxAmount;
        private GridColumn Index;
        private RepositoryItemButtonEdit repositoryItemButtonDelete;
        private GridColumn Remove;
        private GridColumn SumTotalPrice;
        private RepositoryItemMemoEdit repositoryItemMemoEdit2;
        private GridColumn UnitPriceForSell;
        private GridColumn UnitPrice;
        private GridColumn ConsumerPrice;
        private GridColumn DefaultUnit;
        private RepositoryItemTextEdit repositoryItemTextEdit1;
        private GridColumn Amount;
        private GridColumn TransformRatio;
        private GridColumn ProductName1;
        private GridView dgvGoods;
        private GridColumn gridColumn1;
        private GridColumn DiscountAmount;
        private GridColumn Discount;
        private GridColumn QuantityInBox;
        private GridColumn DefaultUnitID;
        private GridControl gridControlGoods;
        private TableLayoutPanel tableLayoutPanel25;
        private TableLayoutPanel tableLayoutPanel26;
        private Label labelUser;
        private BackgroundWorker backgroundWorker1;
        private GridColumn gridColumn2;
        private RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private GridColumn SalePrice;
        private GridColumn Unit;
        private GridColumn GoodName;
        private GridColumn GoodBarcode;
        private GridColumn RowID;
        private GridView dgvSearchGood;
        private GridControl gridControlSearch;
        private PopupContainerControl popupContainerControl1;
        private SimpleButton btnAddPerson;
        private SimpleButton btnClearPerson;
        private TextEdit txtMobileNumber;
        private TextEdit txtPersonName;
        private PopupContainerEdit SearchEditor;
        private TableLayoutPanel tableLayoutPanel4;
        private TableLayoutPanel tableLayoutPanel2;
        private TableLayoutPanel tableLayoutPanel6;
        private TableLayoutPanel tableLayoutPanel1;
        private Timer timer1;
        private TableLayoutPanel tableLayoutPanel5;
        private TableLayoutPanel tableLayoutPanel7;
        private GridControl gridControl2;
        private TileView tileView2;
        private TileViewColumn tileViewColumn1;
        private TileViewColumn catname;
        private TableLayoutPanel tableLayoutPanel8;
        private GridControl gridControl3;
        private TileView tileView3;
        private TileViewColumn GoodRowName;
        private TileViewColumn Image;
        private TableLayoutPanel tableLayoutPanel9;
        private TileViewColumn GoodRowID;
        private PanelControl panelControl2;
        private TableLayoutPanel tableLayoutPanel10;
        private SimpleButton btnSelectiveDiscount;
        private SimpleButton btnManualDiscount;
        private SimpleButton btnClearList;
        private TableLayoutPanel tableLayoutPanel11;
        private SimpleButton btnQuantity;
        private TableLayoutPanel tableLayoutPanel3;
        private SimpleButton btnLockScreen;
        private Label label3;
        private Label label9;
        private SimpleButton btnSettings;
        private SimpleButton btnSaveGridSettings;
        private SimpleButton btnCloseCoffer;
        private SimpleButton btnExit;
        private TableLayoutPanel tableLayoutPanel12;
        private TableLayoutPanel tableLayoutPanel13;
        private Label label1;
        private TextEdit txtSumItems;
        private Label label4;
        private TextEdit txtNumericPayablePrice;
        private SimpleButton btnEditPerson;
        private TableLayoutPanel tableLayoutPanel14;
        private SimpleButton btnPrintAndBuy;
        private SimpleButton btnShow10LatestFactor;
        private SimpleButton btnSelectTable;
        private CheckEdit cbOrderForInside;
        private CheckEdit cbOrderForOutside;
        private TableLayoutPanel tableLayoutPanel16;
        private TableLayoutPanel tableLayoutPanel15;
        private TextEdit txtBarcode;
        private TableLayoutPanel tableLayoutPanel17;
        private TextEdit txtTable;
        private Label label2;
        private SimpleButton btnUndo;
        private TableLayoutPanel tableLayoutPanel18;
        private TableLayoutPanel tableLayoutPanel19;
        private SimpleButton btnMemoryA;
        private SimpleButton btnMemoryB;
        private TableLayoutPanel tableLayoutPanel20;
        private SimpleButton btnMemoryD;
        private SimpleButton btnMemoryC;
        private SimpleButton btnReturnSale;
        private TableLayoutPanel tableLayoutPanel21;
        private SimpleButton btnIncreaseAmount;
        private SimpleButton btnDecreaseAmount;
        private GridColumn ProductBarcode;
        private SimpleButton btnCustomerSearch;
        private TileViewColumn clSaleprice;
        private TableLayoutPanel tableLayoutPanel22;
        private Label label5;
        public TextEdit txtdescription;
        private TileViewColumn RowCode;

        protected override FormShowMode ShowMode => FormShowMode.AfterInitialization;

        public List<GoodModel> goodForGrids = new List<GoodModel>();
         public List<SettlementModel> SettlementForGrids = new List<SettlementModel>();
        /// <summary>
        /// Customer on the invoice; 0 means none, and the Load handler only looks up a name and
        /// mobile number when it is non-zero.
        /// </summary>
        int PersonID = 0;
        /// <summary>
        /// One-shot row offset for DgvGoodsBindGrid: a value of 0 or more moves the grid focus by
        /// that many rows after rebinding, and -1 means jump to the last row; the bind always
        /// resets it to -1.
        /// </summary>
        int FocusedRowHandle = -1;
        /// <summary>
        /// Holds the grid cell font size that Resize last chose, truncated to a whole number.
        /// </summary>
        private int FontSize = 8;
        public List<WhDocHBankAccount> WhDocHBankAccounts = new List<WhDocHBankAccount>();
        public List<WhDocHInvoiceIncreaseModel> whDocHInvoiceIncreaseForGrids = new List<WhDocHInvoiceIncreaseModel>();
        public List<WhDocHInvoiceDecreaseModel> whDocHInvoiceDecreaseForGrids = new List<WhDocHInvoiceDecreaseModel>();
        /// <summary>
        /// The additions and deductions button that FrmAddictDeaddictSelrct colours; the till's
        /// layout does not show it.
        /// </summary>
        public SimpleButton btnadddeadd = new SimpleButton();
        public decimal DiscountPrice = 0;

        private string User = "";
        private List<GoodView> GoodViews = new List<GoodView>();



        bool CloseCoffer = false;
        List<InvoiceMemory> InvoiceMemories = new List<InvoiceMemory>();
        public short DeliveryTypeID = 1;
        /// <summary>
        /// Single unit of work that every repository lookup and the GoodBLL in this form share.
        /// </summary>
        UnitOfWork UnitOfWork = new UnitOfWork();

        /// <summary>
        /// Drives the periodic GoodListUpdate call; the Load handler wires it to fire every 20000
        /// ms, that is every 20 seconds.
        /// </summary>
        private Timer SearchGridTimer = new Timer();
        /// <summary>
        /// Set to true by LoadForEdit once an existing invoice has been loaded into the form.
        /// </summary>
        public bool editfactor = false;
        private IContainer components = null;
        public FrmRestaurantSaleInvoice()
        {
            InitializeComponent();

        }

        /// <summary>
        /// Frees the table once its invoice is paid (FrmRestaurantPayment).
        /// </summary>
        public void CloseTable()
        {
            // Clears the table id, the name and the text box together so no later step sees a
            // half-cleared table.
            TableID = 0;
            TableName = "";
            txtTable.Text = "";
        }
        public void LoadForEdit(long whid)
        {

            // Both working lists and the grid source are emptied first, so the saved invoice
            // replaces whatever the till held instead of adding to it.
            goodForGrids.Clear();

            SettlementForGrids.Clear();
            gridControlGoods.DataSource  = null;
            var wh = UnitOfWork.WhDocHRepository.GetById(whid);
            // Only an accounting header of type 2 whose RelateRowID points at this invoice is
            // taken. docH becomes null when there is none.
            var dc = UnitOfWork.DocHRepository.Get(x => x.Fix_DocHType_ID == (byte)DocHType.Sale && x.RelateRowID == whid).FirstOrDefault();
            whids = whid;
            whDoc = wh;
            docH = dc;

            // Each warehouse detail line becomes a grid row that takes its prices, amount and unit
            // name from the saved line; the good's RowCode fills both RowCode and ProductBarcode.
            foreach (var item in wh.WhDocD)
            {
                GoodModel goodModel = new GoodModel
                {
                    ID = Convert.ToInt64(item.Good_ID),
                    ConsumerPrice = item.Good.ConsumerPrice,
                    SalePrice = Convert.ToDecimal( item.SaleUnitPrice),
                    ProductName = item.Good.RowName,
                    MainUnitID = item.Main_MeasureUnit_ID,
                    RowCode = item.Good.RowCode,
                    Amount = item.CalculatedOutputValue,
                    TotalPrice = item.TotalPrice,
                    UnitPrice = item.UnitPrice,
                    DefaultUnit = item.MeasureUnit.RowName,
                    UnitPriceForSell = item.SaleUnitPrice,
                    SumTotalPrice = item.TotalPrice,
                    ProductBarcode = item.Good.RowCode,
                };

                // Rows go through AddGoodToList rather than a direct Add, so they pass through the
                // same path as goods picked on the till.
                AddGoodToList(goodModel);

            }
            // تسویه

            foreach (var item in wh.WhDocHBankAccount)
            {
                // Each card payment gets a new Guid, so two payments on the same POS stay separate
                // rows. TransactionPrice is the amount paid by that card.
                SettlementModel settlementModel = new SettlementModel
                {
                    TransactionPrice = item.SettlePrice,
                    CardReader = item.POS.RowName,
                    PosID = item.POS.RowID,
                    PaymentMethod = "کارتخوان",
                    CashPayment = false,
                    BankAccountID = item.POS.BankAccountID,
                    UniqueIdentifierValue = Guid.NewGuid()
                };
                SettlementForGrids.Add(settlementModel);
            }
            // A cash settlement row is added only when the header's SettlePrice is neither null
            // nor zero; for example, a settle price of 50000 adds one cash row of 50000 after the
            // card rows, and null adds nothing.
            if ((wh.SettlePrice ?? 0) != 0)
            {
                SettlementForGrids.Add(new SettlementModel
                {
                    PaymentMethod = "نقدی",
                    TransactionPrice = wh.SettlePrice.Value,
                    CashPayment = true,
                    ExtraReceived = 0,
                });
            }



            // Convert.ToInt32 turns a null Person_ID into 0, which the rest of the form treats as
            // no customer.
            PersonID = Convert.ToInt32(wh.Person_ID);
            // Rows with a zero good id are dropped after loading, so only real goods reach the
            // grid and the totals.
            goodForGrids = goodForGrids.Where(x => x.ID != 0).ToList();

            txtdescription.Text = wh.RowDesc;
            // Rebinding has to come before PayablePrice so the grid and the payable box reflect
            // the same rebuilt list.
            DgvGoodsBindGrid();
            PayablePrice();

            editfactor = true;
        }

        private void setDate(string dateInYourSystemFormat)
        {
            // Builds a cmd.exe call that runs the date command with the given text through the
            // "runas" verb, which asks Windows for elevation; the text has to be in the machine's
            // own short date format.
            ProcessStartInfo processInfo = new ProcessStartInfo();
            processInfo.UseShellExecute = true;
            processInfo.WorkingDirectory = Environment.GetEnvironmentVariable("windir") + @"\System32";
            processInfo.CreateNoWindow = true;
            processInfo.FileName = Environment.GetEnvironmentVariable("windir") + @"\System32\cmd.exe";
            processInfo.Verb = "runas";
            processInfo.Arguments = @"/C date " + dateInYourSystemFormat;

            // Any failure to start the process, such as a refused elevation prompt, is caught and
            // ignored, so the form keeps loading with the clock unchanged.
            try
            {
                Process.Start(processInfo);
            }
            catch (Exception ex)
            {
            }
        }
        private void setTime(string timeInYourSystemFormat)
        {
            // Same as setDate but runs the time command; it has to get the machine's short time
            // format, and start failures are ignored in the same way.
            ProcessStartInfo processInfo = new ProcessStartInfo();

            processInfo.UseShellExecute = true;
            processInfo.WorkingDirectory = Environment.GetEnvironmentVariable("windir") + @"\System32";
            processInfo.CreateNoWindow = true;
            processInfo.FileName = Environment.GetEnvironmentVariable("windir") + @"\System32\cmd.exe";
            processInfo.Verb = "runas";
            processInfo.Arguments = @"/C time " + timeInYourSystemFormat;

            try
            {
                Process.Start(processInfo);

            }
            catch (Exception ex)
            {

            }
        }
        private void FrmRestaurantSaleInvoice_Load(object sender, EventArgs e)
        {
            // The background worker starts with argument 100 and timer1 starts before any settings
            // are read.
            backgroundWorker1.RunWorkerAsync(100);
            timer1.Start();

            AppUserSetting = UnitOfWork.AppUserSettingsRepository.GetAppUserSettingsByUserID(Variable.UserId);
            UserInfo = UnitOfWork.UserInfoRepository.GetById(Variable.UserId);
            // A missing user record gives an empty user name instead of throwing.
            string user = UserInfo?.RowName ?? "";
            User = user;
            btnLockScreen.Visible = StoreSaleSystemIsRunning;

            var category = new List<GoodCategory>();
            // A synthetic "special" category with RowID -1 is put first, ahead of the active
            // categories from the database, so it always shows as the first tile.
            category.Add(new GoodCategory { RowID = -1, RowName = "ویژه" });

            category.AddRange(UnitOfWork.GoodCategoryRepository.Get(x => x.IsActive == true));

            gridControl2.DataSource = category;


            //دریافت تنظیمات پهنای گرید کالا از جدول
            GridFonts gridFonts = UnitOfWork.GridFontsRepository.Get(x => x.RowName == this.Name && x.Userid == Variable.UserId).FirstOrDefault();
            // A saved layout is only restored for a row matching both this form's Name and the
            // current user; with no row the designer layout stays.
            if (gridFonts != null)
            {
                MemoryStream stream = new MemoryStream(gridFonts.GridStyle);
                dgvGoods.RestoreLayoutFromStream(stream);
            }

            var serverDatetime = UnitOfWork.AppSettingsRepository.GetServerDateTime();
            var appSettings = UnitOfWork.AppSettingsRepository.GetAppSettings();

            // When the store sale system runs, the local clock is set to server time shifted by
            // CofferDateTime minutes; for example, a server time of 10:00 and a setting of 30 sets
            // the clock to 10:30.
            if (Variable.StoreSaleSystemIsRunning)
            {
                var db = serverDatetime.AddMinutes(Convert.ToInt32(appSettings.CofferDateTime));

                setDate(db.ToShortDateString());
                setTime(db.ToShortTimeString());

            }

            PersonID = AppUserSetting?.DefaultPerson_ID_FactorForosh ?? 0;

            // Each permission falls back to false when the user has no settings, so the till then
            // opens with these buttons disabled; all four memory buttons follow the single
            // CofferMemory setting.
            btnAddPerson.Enabled = AppUserSetting?.CofferAddPerson ?? false;
            btnSelectiveDiscount.Enabled = AppUserSetting?.CofferSelectiveDiscount ?? false;
            btnManualDiscount.Enabled = AppUserSetting?.ManualDiscount ?? false;
            btnReturnSale.Enabled = AppUserSetting?.CofferReturnSale ?? false;
            btnCustomerSearch.Enabled = AppUserSetting?.AllowPersonSearch ?? false;
            btnMemoryA.Enabled = AppUserSetting?.CofferMemory ?? false;
            btnMemoryB.Enabled = AppUserSetting?.CofferMemory ?? false;
            btnMemoryC.Enabled = AppUserSetting?.CofferMemory ?? false;
            btnMemoryD.Enabled = AppUserSetting?.CofferMemory ?? false;
            CoffeSale = AppUserSetting?.CofferSale ?? false;
            CofferSaleAlways = AppUserSetting?.CofferSaleAlways ?? false;



            if (PersonID != 0)
            {
                var person = UnitOfWork.PersonRepository.GetById(PersonID);
                txtPersonName.Text = person?.RowName ?? "";
                txtMobileNumber.Text = person?.MobileNumber ?? "";
            }

            string ReportName = UnitOfWork.AppUserSettingsRepository.GetAppUserSettingsByUserID(Variable.UserId)?.Fix_Reports1?.RowDesc ?? "";
            // The report is found by invoice section, the name from the user's settings, and the
            // current branch; if any step yields null, id 10 is used. GetById on that id is
            // dereferenced directly.
            short reportid = UnitOfWork.FixReportsRepository.GetFixReportByRowDesc((int)ReportSections.Invoice, ReportName, BranchID)?.RowID ?? 10;
            ReportFile = UnitOfWork.FixReportsRepository.GetById(reportid).ReportFile;


            CheckMemory();
            txtBarcode.Focus();


          
            // The handler is attached here, so the first refresh comes 20 seconds after load, not
            // at once.
            SearchGridTimer.Tick += new EventHandler(SearchGridTimer_Tick);
            SearchGridTimer.Interval = 20000;
            SearchGridTimer.Start();


        }

        private void SearchGridTimer_Tick(object sender, EventArgs e)
        {
            GoodListUpdate();
        }

        private void FrmRestaurantSaleInvoice_Resize(object sender, EventArgs e)
        {
            var FontSize = 14f;

            // Tiles take 18% of the grid's width and 23% of its height; a 1000 x 600 grid gives
            // tiles of 180 x 138 after truncation.
            var width = gridControl3.Width;
            var widths = 0.18 * width;

            var height = gridControl3.Height;
            var heights = 0.23 * height;
            tileView3.OptionsTiles.ItemSize = new Size((int)widths, (int)heights);


            // The font rules run in order and later ones win. The form size may raise the size to
            // 18 or 19, a primary screen 1280 to 1366 wide forces 13, and a screen or form under
            // 1280 wide forces 9.5.
            if (Height >= 740 && Width >= 1600 && Width < 1793) FontSize = 18f;
            else if (Height >= 1000 && Width >= 1793) FontSize = 19f;

            Rectangle res = Screen.PrimaryScreen.Bounds;

            if (res.Width <= 1366 && res.Width >= 1280) FontSize = 13f;

            if (res.Width < 1280 || Width < 1280) FontSize = 9.5f;


            IEnumerable<Control> textEditors = GetAllControls(this, typeof(TextEdit));
            foreach (TextEdit txt in textEditors)
            {
                txt.Font = new Font("Tahoma", FontSize);
            }

            IEnumerable<Control> labels = GetAllControls(this, typeof(Label));
            foreach (Label lbl in labels)
            {
                lbl.Font = new Font("Tahoma", FontSize);
            }

            IEnumerable<Control> buttons = GetAllControls(this, typeof(SimpleButton));
            foreach (SimpleButton arg in buttons)
            {
                // Buttons use 1.5 points less than the other controls in every visual state, and
                // SVG icons are sized to the truncated font size plus 7; a size of 13 gives
                // 11.5-point text and 20 x 20 icons.
                arg.Font = new Font("Tahoma", FontSize - 1.5f);
                arg.AppearanceHovered.Font = new Font("Tahoma", FontSize - 1.5f);
                arg.AppearancePressed.Font = new Font("Tahoma", FontSize - 1.5f);
                arg.AppearanceDisabled.Font = new Font("Tahoma", FontSize - 1.5f);
                arg.ImageOptions.SvgImageSize = new Size((int)FontSize + 7, (int)FontSize + 7);
            }

            SearchEditor.Font = new Font("Tahoma", FontSize);
            popupContainerControl1.Width = SearchEditor.Width;

            // Grid cells shrink by 3 points on screens at least 1280 wide. Headers shrink by 2 on
            // forms under 1600 wide and by 5 otherwise. A 1700 x 800 form on a 1920 screen gets
            // 18, so cells are 15 and headers 13.
            var gridFontSize = res.Width >= 1280 ? FontSize - 3 : FontSize;
            var headerFontSize = Width < 1600 ? FontSize - 2 : FontSize - 5;


            for (int i = 0; i < dgvGoods.Columns.Count; i++)
            {
                dgvGoods.Columns[i].AppearanceCell.Font = new Font("Tahoma", gridFontSize);
                dgvGoods.Columns[i].AppearanceHeader.Font = new Font("Tahoma", headerFontSize, FontStyle.Bold);
            }

            // The chosen grid size is kept in the field, truncated, so code elsewhere in the form
            // can reuse it.
            this.FontSize = (int)gridFontSize;

            IEnumerable<Control> radios = GetAllControls(this, typeof(CheckEdit));
            foreach (Control rb in radios)
            {
                rb.Font = new Font("Tahoma", FontSize);
            }







        }
        public IEnumerable<Control> GetAllControls(Control control, Type type)
        {
            // Recurses into every child first, then adds the direct children. The filter compares
            // exact runtime types with GetType, so controls derived from the requested type are
            // left out.
            var controls = control.Controls.Cast<Control>();

            return controls.SelectMany(ctrl => GetAllControls(ctrl, type)).Concat(controls).Where(c => c.GetType() == type);
        }

        private bool CheckingForMaxCount(int goodId, double goodQuantity, bool replaceQuantity)
        {
            // Totals all grid rows of this good in base units (Amount times TransformRatio), then
            // adds the requested quantity. A true result means the limit would be exceeded.
            double sumCounts = 0;
            //تعداد ثبت شده
            sumCounts = goodForGrids.Where(x => x.ID == goodId).Sum(x => x.Amount * x.TransformRatio);

            //جمع کالاهای انتخاب شده با تعداد قبلی به اضافه تعداد جدید
            sumCounts = sumCounts + goodQuantity;

            //دریافت مشخصات کالا
            var good = UnitOfWork.GoodRepository.GetById(goodId);

            // اگر قبلا این محصول در لیست قرار داشته باشد، باید از بین مقادیر قبلی خود حذف گردد
            //سپس با تعداد جدید جمع گردد
            if (replaceQuantity)
            {
                // When replacing the focused row's quantity, that row's current base-unit amount
                // is taken back out first. For example, rows of 2 x 1 and 1 x 6 make 8, and a new
                // 3 makes 11; replacing the 1 x 6 row leaves 5.
                var quantity = Convert.ToDouble(dgvGoods.GetFocusedRowCellValue("Amount")) * Convert.ToDouble(dgvGoods.GetFocusedRowCellValue("TransformRatio"));
                sumCounts -= quantity;
            }

            //حداکثر مقدار تعیین شده برای این کالا
            if (good.MaxCount > 0 && sumCounts > good.MaxCount)
                return true;
            else
                return false;
        }

        public void DgvGoodsBindGrid()
        {
            var focusedIndex = dgvGoods.FocusedRowHandle;
            // The grid gets a new list built from goodForGrids, not the field itself, so each call
            // hands the grid a fresh data source.
            gridControlGoods.DataSource = goodForGrids.ToList();
            
            if (FocusedRowHandle >= 0)
                    dgvGoods.MoveBy(FocusedRowHandle);
                else
                    dgvGoods.MoveLast();
            FocusedRowHandle = -1;

            // The item count is recomputed on every bind, but the payable total is not; callers
            // call PayablePrice separately.
            SumItems();
        }

        public void PayablePrice()
        {
            // Sums the row totals, clamps a negative sum to 0, and shows it with thousands
            // separators and no decimals; 12500.4 plus 3000 shows as "15,500", and a zero sum
            // leaves the box empty.
            decimal sum = Convert.ToDecimal(goodForGrids.Sum(x => x.SumTotalPrice));
            if (sum < 0) sum = 0;
            txtNumericPayablePrice.Text = sum != 0 ? sum.ToString("N0") : "";
        }

        public void GridCalculating()
        {
            for (int i = 0; i < dgvGoods.DataRowCount; i++)
            {
                // Each row total is amount times unit price, minus both DiscountAmount and
                // Discount, plus TaxAmount. For example, 3 x 40000 - (5000 + 1000) + 9000 =
                // 123000, written back into the row's SumTotalPrice cell.
                decimal amount = Convert.ToDecimal(dgvGoods.GetRowCellValue(i, "Amount"));
                decimal unitprice = Convert.ToDecimal(dgvGoods.GetRowCellValue(i, "UnitPrice"));
                decimal discountAmount = Convert.ToDecimal(dgvGoods.GetRowCellValue(i, "DiscountAmount"));
                discountAmount = discountAmount + Convert.ToDecimal(dgvGoods.GetRowCellValue(i, "Discount"));
                decimal tax = Convert.ToDecimal(dgvGoods.GetRowCellValue(i, "TaxAmount"));

                decimal sum = (amount * unitprice) - discountAmount + tax;

                dgvGoods.SetRowCellValue(i, "SumTotalPrice", sum);
            }
        }

        private void GridControlSearch_DoubleClick(object sender, EventArgs e)
        {
         

            BLL.GoodBLL goodBLL = new BLL.GoodBLL(UnitOfWork);
            // GoodBLL builds the new row from the clicked good, the current invoice rows and the
            // branch; the row's Amount times TransformRatio is what the max-count check tests.
            int goodId =Convert.ToInt32( dgvSearchGood.GetFocusedRowCellValue("ID"));


            var row = goodBLL.GetGoodForFactorsGrid(goodId, true, goodForGrids, Variable.BranchID);

            // بررسی مجاز بودن تا سقف تعیین شده
            if (CheckingForMaxCount(goodId, row.Amount * row.TransformRatio, false))
            {
                // When the limit would be exceeded, only a message is shown; the row is not added,
                // but the grid is still rebound and the search is still reset below.
                LantaNexForTouch.Show("مقدار کالای انتخاب شده از حداکثر مقدار تعیین شده برای فروش بیشتر می\u200Cباشد", "خطا", MessageBoxButtonOk.Ok,
                             MessageBoxIconOk.Error);
            }
            else
            {

                AddGoodToList(row);
                GridCalculating(dgvGoods.FocusedRowHandle);

            }
            // Rebinding and then moving to the last row leaves the newly added good focused.
            DgvGoodsBindGrid();
            dgvGoods.MoveLast();


            // Clearing and closing the popup and refocusing the search box readies the till for
            // the next lookup before the total is refreshed.
            SearchEditor.Text = "";
            SearchEditor.ClosePopup();

            SearchEditor.Focus();
            PayablePrice();
        }
    }
}
