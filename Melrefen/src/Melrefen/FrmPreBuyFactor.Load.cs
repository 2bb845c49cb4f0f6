/*
 * Sets up a purchase pro-forma screen. Load reads the app and user settings, fills the warehouse
 * and print-layout lookups and zeroes the totals. For a nonzero ID it also copies a stored
 * ProformaH header, its lines and its increase and decrease rows into fields and lists. The goods
 * list goodForGrids is the shared state: barcode entry, the search popup, removal and reordering
 * all change it, then rebind the grid, move the focus and call PayableAmount to refresh the
 * totals. A background worker started at the end of Load fills the search popup's grid through
 * GoodSearchBindGrid when its work completes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using BLL;
using DBAL;
using Models;
using Melrefen.Forms.Operation.Factors;

namespace Melrefen
{
    /// <summary>
    /// The purchase pro-forma's start: its fields, its constructor and Load (as FrmPreSalesFactor
    /// loads a sales pro-forma), and the goods-grid members its handlers call.
    /// </summary>
    public partial class FrmPreBuyFactor : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Shows the form only after Load has filled it.
        /// </summary>
        protected override DevExpress.XtraEditors.FormShowMode ShowMode => DevExpress.XtraEditors.FormShowMode.AfterInitialization;

        /// <summary>
        /// 0 for a new pro-forma; any other id loads that ProformaH for editing or viewing.
        /// </summary>
        int ID = 0;
        /// <summary>
        /// 0 means no supplier is chosen. Load sets it for a stored pro-forma, BtnAddPerson sets it
        /// from the search dialog and BtnClearPerson resets it.
        /// </summary>
        int PersonID = 0;
        /// <summary>
        /// Taken once in Load from the warehouse lookup; GetGoodStock reads stock in this
        /// warehouse.
        /// </summary>
        short WareHouseId;
        /// <summary>
        /// Either 1 or 2, set from the search-type combo and passed to GetGoodByBarcode as the kind
        /// of lookup.
        /// </summary>
        byte GoodType = 1;
        /// <summary>
        /// Header-level amounts that PayableAmount subtracts and adds; here they are filled only
        /// from a stored pro-forma.
        /// </summary>
        decimal DiscountAmount;
        decimal TaxAmount;
        /// <summary>
        /// Totals of the increase and decrease rows, added and subtracted in PayableAmount.
        /// </summary>
        decimal InvoiceIncreasePrice = 0;
        decimal InvoiceDecreasePrice = 0;
        decimal QuantityInUnitPrice = 0;
        decimal TotalDiscountPriceItems = 0;
        decimal TotalTaxPriceItems = 0;

        /// <summary>
        /// Each line's Index is its 1-based position, which MoveFocusedGood and RemoveSelectedGoods
        /// use to name the line to act on.
        /// </summary>
        public List<GoodModel> goodForGrids = new List<GoodModel>();
        public List<ProformaHInvoiceIncreaseModel> proformaHInvoiceIncreaseForGrids = new List<ProformaHInvoiceIncreaseModel>();
        public List<ProformaHInvoiceDecreaseModel> proformaHInvoiceDecreaseForGrids = new List<ProformaHInvoiceDecreaseModel>();
        /// <summary>
        /// Source rows of the search popup, filtered by GoodSearchBindGrid; a null value is treated
        /// as empty there.
        /// </summary>
        List<GoodSearchModel> GoodView = new List<GoodSearchModel>();

        /// <summary>
        /// Lives as long as the form and serves GetGoodStock, barcode entry and the search popup;
        /// Load uses its own short-lived UnitOfWork instead.
        /// </summary>
        UnitOfWork UnitOfWork = new UnitOfWork();
        AppSettings AppSettings;
        BackgroundWorker BackgroundWorker1 = new BackgroundWorker();

        /// <summary>
        /// id 0 opens a new pro-forma. The purchase-request list passes itself and the kind 2 (a
        /// purchase permit); the main window passes no list and the kind 1. The screen saves both
        /// alike, as a purchase pro-forma.
        /// </summary>
        public FrmPreBuyFactor(int id, BuyRequest buyRequest, int type)
        {
            // Height and width are set after InitializeComponent, so they replace the designer's
            // size.
            InitializeComponent();
            Height = 714;
            Width = 1033;
            // labelNumberFactor shows the count that ClassCountNumberPage produces for this form's
            // name.
            ClassCountNumberPage countNumberPage = new ClassCountNumberPage();
            countNumberPage.CountNumberPage(nameof(FrmPreBuyFactor));
            labelNumberFactor.Text = Convert.ToString(countNumberPage.count);
            ID = id;
        }

        private void FrmPreBuyFactor_Load(object sender, EventArgs e)
        {
            // A user without the increase or decrease edit role gets that button disabled.
            List<short> roleIDs = Variable.AccessClasses.Select(x => x.RoleID).ToList();
            if (!roleIDs.Contains((short)RoleIds.Invoices_IncreasesEdit))
                btnInvoiceIncreaseFactor.Enabled = false;
            if (!roleIDs.Contains((short)RoleIds.Invoices_DecreasesEdit))
                btnInvoiceDecreaseFactor.Enabled = false;
            // Defaults to now; for a stored pro-forma it is replaced by its MDate.
            dtInsertFactor.Value = DateTime.Now;
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                AppSettings = unitOfWork.AppSettingsRepository.GetAppSettings();
                AppUserSettings appUserSettings = unitOfWork.AppUserSettingsRepository.GetAppUserSettingsByUserID(Variable.UserId);
                lookUpWarehouse.Properties.DataSource = unitOfWork.WarehouseRepository.Get(x => x.IsActive).ToList();
                lookUpWarehouse.Properties.DisplayMember = "RowName";
                lookUpWarehouse.Properties.ValueMember = "RowID";
                // The print layouts for this branch, with the first one preselected.
                lookUpPrintSize.Properties.DataSource = unitOfWork.FixReportsRepository.GetReportsBySectionId(6, Variable.BranchID);
                lookUpPrintSize.Properties.DisplayMember = "RowName";
                lookUpPrintSize.Properties.ValueMember = "RowID";
                lookUpPrintSize.ItemIndex = 0;
                // The settlement, remainder and deadline controls are hidden on this purchase
                // screen.
                cbIsSettled.Visible = false;
                cbShowRemainder.Visible = false;
                labelReamainMoney.Visible = false;
                label7.Visible = false;
                timeEdit1.Visible = false;
                dtSettlementDeadline.Visible = false;
                // Every total box starts at "0", so the totals read a number before any line
                // exists.
                txtTotalAmount.Text = "0";
                txtInvoiceIncreaseFactor.Text = "0";
                txtInvoiceDecreaseFactor.Text = "0";
                txtDiscountPercent.Text = "0";
                txtDiscountPrice.Text = "0";
                txtTaxPercent.Text = "0";
                txtTaxAmount.Text = "0";
                txtTotalPayableAmount.Text = "0";
                // With no settings row or no default warehouse, the first active warehouse is
                // chosen.
                if (appUserSettings?.Warehouse_ID == null)
                    lookUpWarehouse.ItemIndex = 0;
                else
                    lookUpWarehouse.EditValue = appUserSettings.Warehouse_ID;
                // Taken once here, so this value is what GetGoodStock uses.
                WareHouseId = Convert.ToInt16(lookUpWarehouse.EditValue);
                // Index 1 when the user's default search type is TextFilter, otherwise 0.
                comboBoxSearchType.SelectedIndex = appUserSettings?.DefaultSearchType == (int)Variable.DefaultSearchType.TextFilter ? 1 : 0;
                // A fresh number is generated first; for a stored pro-forma it is overwritten by
                // its DocNo.
                txtDocNo.Text = unitOfWork.ProformaHRepository.GenerateDocNo((byte)Enums.WhDocType.پیش_فاکتور_خرید).ToString();
                if (ID != 0)
                {
                    ProformaH proformaH = unitOfWork.ProformaHRepository.GetById(ID);
                    txtDocNo.Text = proformaH.DocNo.ToString();
                    txtReference.Text = proformaH.ReferenceValue;
                    txtTotalAmount.Text = proformaH.TotalPrice.Value.ToString("N0");
                    // A missing discount or tax is taken as 0.
                    DiscountAmount = proformaH.DiscountPrice ?? 0;
                    txtDiscountPrice.Text = DiscountAmount.ToString("N0");
                    txtDiscountPercent.Text = proformaH.DiscountPercent.ToString();
                    txtTaxPercent.Text = proformaH.TaxPercent.ToString();
                    TaxAmount = proformaH.TaxPrice ?? 0;
                    txtTaxAmount.Text = TaxAmount.ToString("N0");
                    labelPersonName.Text = proformaH.Person.RowName;
                    txtPersonCode.Text = proformaH.Person.RowCode;
                    PersonID = proformaH.Person_ID.Value;
                    txtDescription.Text = proformaH.RowDesc;
                    dtInsertFactor.Value = proformaH.MDate.Value;
                    proformaHInvoiceIncreaseForGrids = new ProformaHInvoiceIncreaseBLL(unitOfWork).LoadProformaHInvoiceIncreasesForEdit(ID);
                    proformaHInvoiceDecreaseForGrids = new ProformaHInvoiceDecreaseBLL(unitOfWork).LoadProformaHInvoiceDecreasesForEdit(ID);
                    InvoiceIncreasePrice = proformaH.TotalIncreasePrice ?? 0;
                    txtInvoiceIncreaseFactor.Text = InvoiceIncreasePrice.ToString("N0");
                    InvoiceDecreasePrice = proformaH.TotalDecreasePrice ?? 0;
                    txtInvoiceDecreaseFactor.Text = InvoiceDecreasePrice.ToString("N0");
                    // The stored lines of this header are read by ProformaH_ID and turned into
                    // grid models.
                    goodForGrids = new ProformaDBLL(unitOfWork).GetProformaDForEdit(unitOfWork.ProformaDRepository.Get(x => x.ProformaH_ID == ID).ToList());
                    // Renumbers the lines in order; three lines get Index 1, 2 and 3.
                    for (int i = 0; i < goodForGrids.Count; i++)
                        goodForGrids[i].Index = i + 1;
                    DgvGoodsBindGrid();
                    dgvGoods.MoveLast();
                    // PayableAmount rewrites txtTotalAmount from the sum of the loaded lines,
                    // replacing the stored TotalPrice shown above.
                    PayableAmount();
                    lblHeader.Text = "ویرایش پیش فاکتور خرید";
                    // Saving and starting a new pro-forma is turned off while editing.
                    btnSaveAndNew.Enabled = false;
                }
            }
            // Viewing is chosen by the Name the opening list gives the form.
            if (Name.StartsWith("FrmSeeing"))
            {
                btnSaveAndExit.Visible = false;
                btnSaveAndNew.Visible = false;
                btnAddPerson.Enabled = false;
                btnClearPerson.Enabled = false;
                // Each control is placed 114 pixels right of the previous one, into the space of
                // the hidden save buttons.
                btnSaveAndPrint.Location = new System.Drawing.Point(btnExit.Location.X + 114, btnExit.Location.Y);
                lookUpPrintSize.Location = new System.Drawing.Point(btnSaveAndPrint.Location.X + 114, btnExit.Location.Y);
                labelModelDigitalScale.Location = new System.Drawing.Point(lookUpPrintSize.Location.X + 114, btnExit.Location.Y + 4);
                txtDocNo.ReadOnly = true;
                txtReference.ReadOnly = true;
                txtDescription.ReadOnly = true;
                txtDiscountPercent.ReadOnly = true;
                txtDiscountPrice.ReadOnly = true;
                txtTaxPercent.ReadOnly = true;
                dgvGoods.OptionsBehavior.Editable = false;
                userControlFactor1.Visible = false;
                panelControl13.Visible = false;
                // The panel shrinks because panelControl13 and the goods tool bar are hidden.
                panel3.Height = 152;
                btnSaveAndPrint.Text = "چاپ F7";
            }
            // The header's new and edit buttons open a new purchase pro-forma and the list of the
            // purchase pro-formas (BuyRequest), as the sales pro-forma opens its own list.
            userControlHeaderFactor1.barButtonAddNewFactor.ItemClick += (s, a) => new FrmPreBuyFactor(0, null, 1) { Name = "FrmNewPreBuyFactor", Text = "افزودن پیش فاکتور خرید" }.Show();
            userControlHeaderFactor1.barButtonEditFactor.ItemClick += (s, a) => new BuyRequest { Name = "BuyRequest", Text = "پیش فاکتورهای خرید" }.Show();
            // MoveBy gets the 1-based Index plus the offset: for Index 3, moving up passes 1 and
            // moving down passes 3.
            userControlFactor1.barButtonMoveUp.ItemClick += (s, a) => MoveFocusedGood(ChangeGoodGridItems.MoveUp, -2);
            userControlFactor1.barButtonMoveDown.ItemClick += (s, a) => MoveFocusedGood(ChangeGoodGridItems.MoveDown, 0);
            userControlFactor1.barButtonRemove.ItemClick += (s, a) => RemoveSelectedGoods();
            userControlFactor1.barButtonSelectAll.ItemClick += (s, a) => dgvGoods.SelectAll();
            // RunWorkerCompleted runs on the UI thread here, so GoodSearchBindGrid can set the
            // grid's DataSource.
            BackgroundWorker1.DoWork += BackgroundWorker1_DoWork;
            BackgroundWorker1.RunWorkerCompleted += (s, a) => GoodSearchBindGrid();
            BackgroundWorker1.RunWorkerAsync();
        }

        private void MoveFocusedGood(Func<List<GoodModel>, int, List<GoodModel>> move, int offset)
        {
            // The focused line's Index is handed to the ChangeGoodGridItems function, and the list
            // it returns replaces goodForGrids.
            int index = Convert.ToInt32(dgvGoods.GetFocusedRowCellValue("Index"));
            goodForGrids = move(goodForGrids, index);
            DgvGoodsBindGrid();
            dgvGoods.MoveBy(index + offset);
        }

        /// <summary>
        /// Recomputes the focused row from its quantity, unit price, discount and tax (a percent
        /// wins over an amount), then the totals.
        /// </summary>
        private void DgvGoodsEditing()
        {
            // With Amount 2 and UnitPrice 1,000 the total is 2,000; DiscountPercent 10 gives a
            // discount of 200; TaxPercent 9 taxes the 1,800 left, giving 162; SumTotalPrice
            // becomes 1,962. A zero percent keeps the amount already typed.
            decimal total = Convert.ToDecimal(dgvGoods.GetFocusedRowCellValue("Amount")) * Convert.ToDecimal(dgvGoods.GetFocusedRowCellValue("UnitPrice"));
            double discountPercent = Convert.ToDouble(dgvGoods.GetFocusedRowCellValue("DiscountPercent"));
            decimal discount = discountPercent == 0 ? Convert.ToDecimal(dgvGoods.GetFocusedRowCellValue("DiscountAmount")) : (decimal)discountPercent / 100 * total;
            double taxPercent = Convert.ToDouble(dgvGoods.GetFocusedRowCellValue("TaxPercent"));
            decimal tax = taxPercent == 0 ? Convert.ToDecimal(dgvGoods.GetFocusedRowCellValue("TaxAmount")) : (decimal)taxPercent / 100 * (total - discount);
            dgvGoods.SetFocusedRowCellValue("DiscountAmount", discount);
            dgvGoods.SetFocusedRowCellValue("TaxAmount", tax);
            dgvGoods.SetFocusedRowCellValue("SumTotalPrice", total - discount + tax);
            PayableAmount();
            dgvGoods.UpdateCurrentRow();
        }

        public void PayableAmount()
        {
            // Null line sums count as 0, and an empty list gives a total of 0.
            txtTotalAmount.Text = (goodForGrids.Sum(x => x.SumTotalPrice) ?? 0).ToString("N0");
            // With a total of 10,000, a discount of 500, tax of 900, an increase of 200 and a
            // decrease of 100, the payable amount is 10,500.
            decimal payable = Convert.ToDecimal(txtTotalAmount.EditValue) - DiscountAmount + TaxAmount + InvoiceIncreasePrice - InvoiceDecreasePrice;
            txtTotalPayableAmount.Text = payable.ToString("N0");
        }

        public void GetGoodStock()
        {
            // Clears any red left from the previous good.
            labelGoodStock.ResetForeColor();
            int goodId = Convert.ToInt32(dgvGoods.GetFocusedRowCellValue("ID"));
            // An id of 0 skips the lookup and clears the labels.
            Good good = goodId == 0 ? null : UnitOfWork.GoodRepository.GetById(goodId);
            // Only goods of the کالا type show a unit and stock; other types clear both labels.
            if (good != null && good.Fix_GoodType_ID == (byte)Enums.GoodType.کالا)
            {
                labelControlUnit.Text = good.MeasureUnit.RowName;
                double stock = UnitOfWork.GoodRepository.GetGoodStock(goodId, WareHouseId, Variable.FinancialYearID);
                // A whole stock shows no decimals and any other shows three: 5 gives "5" and 2.5
                // gives "2.500".
                labelGoodStock.Text = stock % 1 == 0 ? stock.ToString() : stock.ToString("F3");
                // Zero or negative stock is shown in red.
                if (stock <= 0)
                    labelGoodStock.ForeColor = System.Drawing.Color.Red;
            }
            else
            {
                labelGoodStock.ResetText();
                labelControlUnit.ResetText();
            }
        }

        private void RemoveSelectedGoods()
        {
            // Nothing is removed unless the user answers Yes.
            if (lantanex.Show("آیا از حذف مطمئن هستید؟", "هشدار", MessageBoxButtonYesNo.YesNo, MessageBoxIconYesNo.Question) != DialogResult.Yes)
                return;
            // The Index of each selected row is read from the grid and passed to RemoveItems; the
            // grid is rebound only after the loop.
            foreach (int row in dgvGoods.GetSelectedRows())
                goodForGrids = ChangeGoodGridItems.RemoveItems(goodForGrids, Convert.ToInt32(dgvGoods.GetRowCellValue(row, "Index")));
            DgvGoodsBindGrid();
            dgvGoods.MoveLast();
            PayableAmount();
            GetGoodStock();
        }

        /// <summary>
        /// Adds the goods chosen in the search popup as purchase lines.
        /// </summary>
        private void SaveSelectedItems()
        {
            // Each selected search row's ID builds one line; the current goodForGrids is passed in
            // with it.
            GoodBLL goodBLL = new GoodBLL(UnitOfWork);
            foreach (int row in dgvSearchGood.GetSelectedRows())
                goodForGrids.Add(goodBLL.GetGoodForFactorsGrid(Convert.ToInt32(dgvSearchGood.GetRowCellValue(row, "ID")), false, goodForGrids, Variable.BranchID));
            // The popup closes before the goods grid is rebound and the focus moves to the new
            // last line.
            popupContainerSearch.ClosePopup();
            DgvGoodsBindGrid();
            dgvGoods.MoveLast();
            PayableAmount();
            GetGoodStock();
        }

        /// <summary>
        /// Shows the goods of the chosen warehouse whose name or barcode holds the typed text.
        /// </summary>
        private void GoodSearchBindGrid()
        {
            // Empty text matches every good.
            string text = popupContainerSearch.Text.Trim();
            // A null name or barcode counts as empty, and Contains compares ordinally, so letter
            // case must match.
            gridControlSearch.DataSource = (GoodView ?? new List<GoodSearchModel>())
                .Where(x => text == "" || (x.ProductName ?? "").Contains(text) || (x.ProductBarcode ?? "").Contains(text)).ToList();
        }

        private void TxtGoodBarcode_KeyDown(object sender, KeyEventArgs e)
        {
            // Acts only on Enter with non-blank text.
            if (e.KeyCode != Keys.Enter || txtGoodBarcode.Text.Trim() == "")
                return;
            bool isScale = false;
            GoodModel good = new GoodBLL(UnitOfWork).GetGoodByBarcode(txtGoodBarcode.Text.Trim(), GoodType, false, goodForGrids, Variable.BranchID, ref isScale);
            if (good == null)
            {
                lantanex.Show("بارکد وارد شده یافت نشد", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
            }
            else
            {
                goodForGrids.Add(good);
                DgvGoodsBindGrid();
                dgvGoods.MoveLast();
                // Computes the new last line's totals and through it the form totals.
                DgvGoodsEditing();
            }
            // The box is cleared whether or not the barcode was found, ready for the next scan.
            txtGoodBarcode.ResetText();
        }

        private void ComboBoxSearchType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 1 gives kind 2, and any other index gives kind 1.
            GoodType = (byte)(comboBoxSearchType.SelectedIndex == 1 ? 2 : 1);
        }

        private void BtnAddPerson_Click(object sender, EventArgs e)
        {
            FrmSearch frm = new FrmSearch(SearchEnums.person, 0, this);
            // The supplier changes only when the dialog returns Yes.
            if (frm.ShowDialog() == DialogResult.Yes)
            {
                PersonID = frm.ID;
                txtPersonCode.Text = frm.Code;
                labelPersonName.Text = frm.SearchName;
            }
        }

        private void BtnClearPerson_Click(object sender, EventArgs e)
        {
            // PersonID 0 marks that no supplier is chosen.
            PersonID = 0;
            txtPersonCode.ResetText();
            labelPersonName.ResetText();
        }

        private void BtnSaveSelected_Click(object sender, EventArgs e)
        {
            // Adds the chosen goods by the same path the popup uses.
            SaveSelectedItems();
        }

        private void BtnExit_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
