/*
 * Turns goods scanned or typed into the barcode box into a return-of-sale document. A barcode goes
 * through EnterBarcode, which looks up the good, and then AddGoodToList, which adds it to
 * GoodForGrids or merges it into a matching row; the grid is then rebound from that list.
 * GridCalculating reprices the focused row, and PayablePrice sums the list into the read-only
 * total box. Text ending in "+" or "++" is read as a new amount for the focused row instead of a
 * barcode. Saving writes a warehouse header, an accounting header, a cash settlement and one line
 * per grid row on one UnitOfWork, saves it once, prints and closes. FrmReturnSaleOne_Load must run
 * before any barcode entry, because AppSetting and AppUserSettings are read on that path.
 */
using DevExpress.XtraEditors;
using Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BLL;
using BLL.Models.Converting;
using DBAL;

namespace Melrefen.Forms.Operation.Factors.Sale_Coffer
{
    public partial class FrmReturnSaleOne : DevExpress.XtraEditors.XtraForm
    {

        int PersonID;
        int MaxGoodReversion;
        /// <summary>
        /// Loaded in FrmReturnSaleOne_Load; its two scale-barcode prefixes decide which barcodes
        /// get the check-digit test.
        /// </summary>
        AppSettings AppSetting;
        /// <summary>
        /// Loaded in FrmReturnSaleOne_Load; its two merge flags decide in AddGoodToList whether a
        /// repeated good adds to an existing row.
        /// </summary>
        AppUserSettings AppUserSettings;
        /// <summary>
        /// One-shot row position read by DgvGoodsBindGrid; -1 means focus the last row, and every
        /// bind resets it to -1.
        /// </summary>
        int FocusedRowHandle = -1;
        /// <summary>
        /// Long-lived unit used for settings, the SetQuantity lookup and failed-barcode logging;
        /// the save and lookup paths open their own.
        /// </summary>
        UnitOfWork UnitOfWork = new UnitOfWork();
        /// <summary>
        /// Source of every grid binding and of the payable total; the grid shows the same GoodModel
        /// objects, so values written through dgvGoods land here too.
        /// </summary>
        public List<GoodModel> GoodForGrids = new List<GoodModel>();
        public FrmReturnSaleOne()
        {
            InitializeComponent();
        }

        /// <summary>
        /// On Enter, "2.5++" (exactly two '+', ending "++") sets the focused row's Amount to 2.5,
        /// "3+" (one '+', second-to-last of the last two characters) sets it to 3, and anything
        /// else non-empty is looked up as a barcode.
        /// </summary>
        private void txtDocNo_KeyDown(object sender, KeyEventArgs e)
        {
            string scaleBarcode = "";
            scaleBarcode = txtBarcode.Text.Trim();
            if (e.KeyData == Keys.Enter)
            {
                string lastCharOfScaleBarcode = "";
                string lastCharOfScaleBarcodeDivision = "";
                // lastCharOfScaleBarcode collects one '+' per '+' in the text, so its Length is
                // the '+' count the branches below test.
                foreach (var item in scaleBarcode)
                {
                    if (item == '+')
                    {
                        lastCharOfScaleBarcode += item.ToString();
                    }
                    if (item == '/')
                    {
                        lastCharOfScaleBarcodeDivision += item.ToString();
                    }
                }
                // Longer text is cut to its last two characters; a single character stays as the
                // whole trimmed text.
                if (txtBarcode.Text.Length > 1)
                {
                    scaleBarcode = txtBarcode.Text.Substring(txtBarcode.Text.Length - 2, 2);
                }
                // Requiring exactly two '+' sends text like "1+2++" (three '+') past both amount
                // branches to barcode lookup.
                if (scaleBarcode == "++" && lastCharOfScaleBarcode.Length == 2)
                {
                    // A goodID of 0, which is what Convert.ToInt32 returns for a null cell value,
                    // blocks the update, as does a non-numeric or non-positive number.
                    var goodID = Convert.ToInt32(dgvGoods.GetFocusedRowCellValue("ID"));
                    double weight;
                    if (double.TryParse(txtBarcode.Text.Substring(0, txtBarcode.Text.Length - 2), out weight) && goodID != 0 && weight > 0)
                    {
                        var focusedRofHandle = dgvGoods.FocusedRowHandle;
                        var transformRatio = Convert.ToDouble(dgvGoods.GetRowCellValue(focusedRofHandle, "TransformRatio"));
                        // The typed number replaces Amount as is; only SetQuantity multiplies by
                        // the good's transform rate.
                        dgvGoods.SetFocusedRowCellValue("Amount", weight);
                        // The row total must be recomputed before PayablePrice sums the list, or
                        // the old total would be shown.
                        GridCalculating(dgvGoods.FocusedRowHandle);
                        PayablePrice();
                    }

                }
                else if (scaleBarcode != "" && txtBarcode.Text.Length > 1 && scaleBarcode.Substring(1, 1) == "+" && lastCharOfScaleBarcode.Length == 1)
                {
                    // Same as above for a single trailing '+': "3+" parses "3" after dropping the
                    // last character.
                    var goodID = Convert.ToInt32(dgvGoods.GetFocusedRowCellValue("ID"));
                    double weight;
                    if (double.TryParse(txtBarcode.Text.Substring(0, txtBarcode.Text.Length - 1), out weight) && goodID != 0 && weight > 0)
                    {
                        var focusedRofHandle = dgvGoods.FocusedRowHandle;
                        var transformRatio = Convert.ToDouble(dgvGoods.GetRowCellValue(focusedRofHandle, "TransformRatio"));
                        dgvGoods.SetFocusedRowCellValue("Amount", weight);
                        GridCalculating(dgvGoods.FocusedRowHandle);
                        PayablePrice();
                    }

                }
                else if (txtBarcode.Text.Trim() != "")
                {
                    string barcode = txtBarcode.Text.Trim();

                    // Only barcodes starting with one of the configured scale prefixes get the
                    // check-digit test; the second prefix is tested only when it is set.
                    if (barcode.StartsWith(AppSetting.ScaleBarcode_FirstFixTwoCharacters_1) || (AppSetting.ScaleBarcode_FirstFixTwoCharacters_2 != "" && barcode.StartsWith(AppSetting.ScaleBarcode_FirstFixTwoCharacters_2)))
                    {
                        // Shorter scale barcodes skip the check-digit test and go straight to
                        // lookup.
                        if (barcode.Length >= 13 && !BarcodeCheckSum.IsValidBarcodeWithCheckDigit(barcode))
                        {
                            LantaNexForTouch.Show("بارکد وارد شده معتبر نمی‌باشد", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
                            // The rejected barcode is logged with user, system, Shamsi date and
                            // time and saved at once; returning here keeps it out of the grid.
                            UnitOfWork.FailedBarcodesRepository.Insert(new FailedBarcodes
                            {
                                Barcode = barcode,
                                FDate = Converting.ToShamsi(DateTime.Now),
                                MDate = DateTime.Now,
                                UserID = Variable.UserId,
                                SystemID = Variable.SystemID,
                                FTime = DateTime.Now.ToString("HH:mm"),
                            });
                            UnitOfWork.Save();
                            txtBarcode.Text = "";
                            return;
                        }
                    }
                    EnterBarcode(barcode);
                }
                // The box is cleared after every Enter, whichever branch ran.
                txtBarcode.Text = "";
            }
        }

        public void PayablePrice()
        {

            // With rows totalling 12,000 and 3,500 the box shows 15,500 in N0 format; a negative
            // sum is clamped to 0 first.
            decimal totalSum = Convert.ToDecimal(GoodForGrids.Sum(x => x.SumTotalPrice));
            if (totalSum < 0)
            {
                totalSum = 0;
            }
            txtPayablePrice.Text = totalSum != 0 ? totalSum.ToString("N0") : "";
        }
        /// <summary>
        /// Rebinding a new list moves the view's focus, so the saved FocusedRowHandle is restored
        /// with MoveBy, or the last row is focused so a newly added good is current.
        /// </summary>
        public void DgvGoodsBindGrid()
        {

            var gridState = dgvGoods.FocusedRowHandle;
            gridControlGoods.DataSource = GoodForGrids.ToList();
            if (FocusedRowHandle >= 0)
            {
                dgvGoods.MoveBy(FocusedRowHandle);
            }
            else
            {
                dgvGoods.MoveLast();
            }
            FocusedRowHandle = -1;
        }


        public void AddGoodToList(GoodModel good)
        {

            // ConsumerPrice falls back to SalePrice when missing, zero or not above it: SalePrice
            // 10,000 with ConsumerPrice 9,000 gives 10,000, and 12,000 stays 12,000.
            good.ConsumerPrice = (good.ConsumerPrice is null || good.ConsumerPrice == 0) || good.ConsumerPrice <= good.SalePrice ? good.SalePrice : good.ConsumerPrice ?? good.SalePrice;
            good.sumConsumerPrice = (decimal)good.Amount * good.ConsumerPrice.Value;

            // For goods with several sale prices the user picks one; cancelling keeps the current
            // price.
            if (good.MultipleSalePrice)
            {
                FrmSelectMultipleSalePrice frmSelectMultipleSalePrice = new FrmSelectMultipleSalePrice(good.ID, good.UnitPriceForSell.Value);
                if (frmSelectMultipleSalePrice.ShowDialog() == DialogResult.OK)
                {
                    good.UnitPriceForSell = frmSelectMultipleSalePrice.SelectedPrice;
                    good.UnitPrice = frmSelectMultipleSalePrice.SelectedPrice;
                    good.ConsumerPrice = frmSelectMultipleSalePrice.SelectedConsumerPrice;
                }
            }

            // Units 2 and 3 follow CofferMergeItemsWeight and every other unit follows
            // CofferMergeItems; with the flag off, each scan adds its own row.
            if ((AppUserSettings.CofferMergeItems == true && (good.DefaultUnitID != 3 && good.DefaultUnitID != 2)) || (AppUserSettings.CofferMergeItemsWeight == true && (good.DefaultUnitID == 3 || good.DefaultUnitID == 2)))
            {

                // A match needs the same ID, unit and chosen sale price, so the same good at
                // another price gets its own row.
                if (GoodForGrids.Any(x => x.ID == good.ID && x.DefaultUnitID == good.DefaultUnitID && x.UnitPriceForSell == good.UnitPriceForSell) && GoodForGrids.Count > 0)
                {
                    var item = GoodForGrids.FirstOrDefault(x => x.ID == good.ID && x.DefaultUnitID == good.DefaultUnitID && x.UnitPriceForSell == good.UnitPriceForSell);
                    item.Amount += good.Amount;
                    item.sumConsumerPrice = (decimal)item.Amount * good.ConsumerPrice.Value;
                    // Amount 2 plus 1 at UnitPrice 5,000, DiscountAmount 1,000, Discount 0,
                    // TaxAmount 450 gives 15,000 - 1,000 + 450 = 14,450; the stored discount and
                    // tax are reused unchanged.
                    item.SumTotalPrice = ((Convert.ToDecimal(item.Amount) * item.UnitPrice.Value) - (item.DiscountAmount.Value + Convert.ToDecimal(item.Discount))) + item.TaxAmount.Value;
                    DgvGoodsBindGrid();

                    // Matches on ID only and does not stop early, so the last row with that ID is
                    // focused for the GridCalculating call in EnterBarcode.
                    for (int i = 0; i < dgvGoods.DataRowCount; i++)
                    {
                        var itemID = dgvGoods.GetRowCellValue(i, "ID");
                        if (itemID != null && itemID.Equals(good.ID))
                        {
                            dgvGoods.FocusedRowHandle = i;
                        }
                    }

                    // Returning skips the Add, so the incoming good object is only used for its
                    // amount.
                    return;
                }

            }
            // FocusedRowHandle is -1 here, so the bind focuses the new last row, which is the row
            // EnterBarcode then recalculates.
            GoodForGrids.Add(good);
            DgvGoodsBindGrid();
        }

        private void FrmReturnSaleOne_Load(object sender, EventArgs e)
        {
            // Settings are read on Load, so barcode handlers must not run before the form is
            // shown.
            AppSetting = UnitOfWork.AppSettingsRepository.GetAppSettings();
            AppUserSettings = UnitOfWork.AppUserSettingsRepository.GetAppUserSettingsByUserID(Variable.UserId);
        }

        private void btnIncreaseAmount_Click(object sender, EventArgs e)
        {
            var goodID = Convert.ToInt32(dgvGoods.GetFocusedRowCellValue("ID"));
            // Saved before the rebind so DgvGoodsBindGrid puts focus back on this row rather than
            // the last one.
            FocusedRowHandle = dgvGoods.FocusedRowHandle;
            if (dgvGoods.RowCount > 0 && goodID != 0)
            {
                // Adds one unit to the row as it is, so 2 becomes 3 and 2.5 becomes 3.5.
                var value = Convert.ToDouble(dgvGoods.GetFocusedRowCellValue("Amount")) + 1;
                dgvGoods.SetFocusedRowCellValue("Amount", value);
                GridCalculating(dgvGoods.FocusedRowHandle);

                DgvGoodsBindGrid();
                PayablePrice();
            }
            txtBarcode.Focus();
        }

        private void btnDecreaseAmount_Click(object sender, EventArgs e)
        {
            double amount = Convert.ToDouble(dgvGoods.GetFocusedRowCellValue("Amount"));
            FocusedRowHandle = dgvGoods.FocusedRowHandle;
            // Only a result above zero is applied: 3 becomes 2, 1.5 becomes 0.5, but 1 is left
            // unchanged.
            amount = amount - 1;
            if (amount > 0)
            {
                dgvGoods.SetFocusedRowCellValue("Amount", amount);
                GridCalculating(dgvGoods.FocusedRowHandle);

                DgvGoodsBindGrid();
                PayablePrice();


            }
            txtBarcode.Focus();
        }
        /// <summary>
        /// On-screen keypad: appends the pressed button's text and refuses a second '.', then puts
        /// the caret at the end so keyboard typing continues after it.
        /// </summary>
        private void Numbers(object sender, EventArgs e)
        {
            var button = sender as SimpleButton;
            if (!(txtBarcode.Text.Contains(".") && button.Text == "."))
            {
                this.txtBarcode.Text += button.Text;
            }
            txtBarcode.Focus();
            txtBarcode.SelectionStart = txtBarcode.Text.Length;
        }
        public void SetQuantity(double quantity)
        {
            // The good is read again from the database by ID to get its transform rate.
            var goodID = Convert.ToInt32(dgvGoods.GetFocusedRowCellValue("ID"));
            var focusedRow = UnitOfWork.GoodRepository.GetGoodByRowID(goodID, (byte)WhichOne.Product);
            // Quantity 2 with TransforRate 12 stores 24; a null or zero rate stores 2 as entered.
            dgvGoods.SetFocusedRowCellValue("Amount", (focusedRow.TransforRate == 0 || focusedRow.TransforRate == null) ? quantity : Convert.ToDouble(focusedRow.TransforRate) * quantity);
            GridCalculating(dgvGoods.FocusedRowHandle);
        }
        private void btnQuantity_Click(object sender, EventArgs e)
        {
            // The quantity dialog opens only when the grid has rows and receives this form.
            if (dgvGoods.RowCount > 0)
            {
                FrmSetQuantity frmSetQuantity = new FrmSetQuantity(null, null, null, this);
                frmSetQuantity.ShowDialog();
            }

        }

        private void repositoryItemButtonDelete_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The row is found through its Index value, and the first list item with that Index is
            // removed once the user confirms.
            int ix = Convert.ToInt32(dgvGoods.GetFocusedRowCellValue("Index"));
            var good = GoodForGrids.FirstOrDefault(x => x.Index == ix);
            if (LantaNexForTouch.Show($"آیا از حذف {good.ProductName} مطمئن هستید؟", "هشدار", MessageBoxButtonYesNo.YesNo, MessageBoxIconYesNo.Question) == DialogResult.Yes)
            {

                GoodForGrids.Remove(GoodForGrids.FirstOrDefault(x => x.Index == ix));
                // FocusedRowHandle is -1, so focus moves to the last remaining row.
                DgvGoodsBindGrid();

                PayablePrice();
                txtBarcode.Focus();
            }
        }

        private void btnInsertReturnGood_Click(object sender, EventArgs e)
        {
            // A selected row is required to start the save, but InsertWhDocD writes every grid
            // row, not only the selected ones.
            if (dgvGoods.RowCount==0 || dgvGoods.SelectedRowsCount == 0)
            {
                LantaNexForTouch.Show("کالایی جهت برگشت انتخاب نشده است", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
                return;
            }
            // A fresh unit carries the whole save; header, accounting document, settlement and
            // lines are persisted by the single Save below.
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                // Settings are re-read here into a local that hides the field of the same name.
                AppUserSettings AppUserSettings = unitOfWork.AppUserSettingsRepository.GetAppUserSettingsByUserID(Variable.UserId);
                // PayablePrice leaves the box empty when the returned goods come to nothing.
                decimal payablePrice = txtPayablePrice.Text == "" ? 0 : Convert.ToDecimal(txtPayablePrice.Text);
                // Header totals, settle price and payable price all come from the displayed total;
                // header-level discount and tax are zero and the document is marked settled.
                WhDocH whDocH = new WhDocH()
                {
                    Branch_ID = Variable.BranchID,
                    FinancialYear_ID = Variable.FinancialYearID,
                    Fix_RecordStatusType_ID = (byte)RecordStatusType.Register,
                    Fix_WhDocType1_ID = (byte)WhDocType1.Material,
                    Fix_WhDocType2_ID = (byte)WhDocType2.ReturnSale,
                    Warehouse_ID = Convert.ToInt16(AppUserSettings.Warehouse_ID),
                    Person_ID = AppUserSettings.DefaultPerson_ID_FactorForosh,
                    DocNo = unitOfWork.WhDocHRepository.GenerateDocNo((byte)WhDocType2.ReturnSale),
                    FDate = Converting.ToShamsi(DateTime.Now),
                    MDate = DateTime.Now,
                    DiscountPercent = 0,
                    DiscountPrice = 0,
                    TaxPercent = 0,
                    Times = new TimeSpan(DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second),
                    TaxPrice = 0,
                    TotalPrice = payablePrice,
                    PayablePrice = payablePrice,
                    TotalIncreasePrice = 0,
                    TotalDecreasePrice = 0,
                    InsertedBy = Variable.UserId,
                    FDateInsert = Converting.ToShamsi(DateTime.Now),
                    FTimeInsert = DateTime.Now.ToString("HH:mm"),
                    InsertServerDateTime = DateTime.Now,
                    ReferenceValue = "",
                    IsSettled = true,
                    RowUpdateVersion = 1,
                    RowDesc = txtdescription.Text,
                    Coffer_ID = AppUserSettings.Coffer_ID,
                    SettlePrice = payablePrice,
                    SystemID= Variable.SystemID,
                };
                WhDocHBLL PlaceOfSellBLL = new WhDocHBLL(unitOfWork);
                // Everything below runs only when the header insert reports success; the form is
                // cleared and closed either way.
                if (PlaceOfSellBLL.InsertWhDocH(whDocH) == BLL.DBChangesEnum.Success)
                {

                    DocHBLL docHBLL = new DocHBLL(unitOfWork);
                    // Accounting header for the return, tied to the warehouse header through
                    // RelateRowID and sharing its dates.
                    DocH SalefactorDocH = new DocH
                    {
                        Fix_DocHType_ID = (byte)DocHType.MaliReturnOfSaleInvoice,
                        FinancialYear_ID = Variable.FinancialYearID,
                        RelateRowID = whDocH.RowID,
                        FDate = whDocH.FDate,
                        MDate = whDocH.MDate,
                        RowDesc = $"فاکتور برگشت از فروش شماره {whDocH.DocNo}",
                        Branch_ID = Variable.BranchID
                    };
                    docHBLL.InsertDocH(SalefactorDocH);
                    // One cash payment for the full settle price is passed to the settlement
                    // posting.
                    List<WhDocHCashPayment> List_WhDocHCashPayment = new List<WhDocHCashPayment>();
                    WhDocHCashPayment whDocHCashPayment = new WhDocHCashPayment();
                    whDocHCashPayment.Branch_ID = Variable.BranchID;
                    whDocHCashPayment.WhDoch_ID = whDocH.RowID;
                    whDocHCashPayment.Price = whDocH.SettlePrice.Value;
                    DocDBLL docDBLL = new DocDBLL(unitOfWork);
                    List_WhDocHCashPayment.Add(whDocHCashPayment);
                    docDBLL.InsertDocDForSettlement(whDocH.RowID, SalefactorDocH.RowID, (byte)DocHType.MaliReturnOfSaleInvoice, false, Variable.UserId, Variable.BranchID, (short)((int)Fix_CofferTransactionType.تسویه_در_هنگام_فروش), null, List_WhDocHCashPayment);
                    // Lines are written before the single Save so they are stored together with
                    // the header.
                    InsertWhDocD(whDocH.RowID, unitOfWork);
                    var List_WhDocD = unitOfWork.WhDocDRepository.GetByWhDoHId(whDocH.RowID).ToList();

                    unitOfWork.Save();


                    // The report is picked by the user's report description for the sale-invoice
                    // group in this branch; when none is found, report 20 is used.
                    var whDocHReport = unitOfWork.AppUserSettingsRepository.GetAppUserSettingsByUserID(Variable.UserId)?.Fix_Reports1?.RowDesc ?? "";
                    var whDocHReportType = unitOfWork.FixReportsRepository.GetFixReportByRowDesc((byte)FixReportsEnum.FactorForosh, whDocHReport,Variable.BranchID);
                    short FixReportID = whDocHReportType == null ? (short)20 : whDocHReportType.RowID;
                    PrintClass printClass = new PrintClass();
                    // Printing runs only after Save, on the stored header's RowID.
                    printClass.FactorPrint(whDocH.RowID, FixReportID, true);
                }

                // The grid and total are cleared and the form closes whether or not the insert
                // succeeded.
                gridControlGoods.DataSource = null;
                txtPayablePrice.Text = "";
                txtBarcode.Focus();
                this.Close();
            }
        }
        public void InsertWhDocD(int whDocHID, UnitOfWork unitOfWork)
        {
            // The financial year is taken from the stored header so every line matches it.
            var FinancialYearID = unitOfWork.WhDocHRepository.GetById(whDocHID).FinancialYear_ID;
            // Walks the view's rows 0 to RowCount-1 and reads each line's values from the grid
            // cells, not from GoodForGrids.
            for (int i = 0; i < dgvGoods.RowCount; i++)
            {
                WhDocDBLL whDocDBLL = new WhDocDBLL(unitOfWork);
                // Returns are booked on the input side: InputValue holds the amount and both
                // output values are zero.
                WhDocD whDocD = new WhDocD()
                {
                    FinancialYear_ID = FinancialYearID,
                    WhDocH_ID = whDocHID,
                    Good_ID = Convert.ToInt32(dgvGoods.GetRowCellValue(i, "ID")),
                    MeasureUnit_ID = Convert.ToInt32(dgvGoods.GetRowCellValue(i, "DefaultUnitID")) == 0 ? null : (int?)Convert.ToInt32(dgvGoods.GetRowCellValue(i, "DefaultUnitID")),
                    Main_MeasureUnit_ID = Convert.ToInt32(dgvGoods.GetRowCellValue(i, "MainUnitID")) == 0 ? null : (int?)Convert.ToInt32(dgvGoods.GetRowCellValue(i, "MainUnitID")),
                    CalculatedInputValue = Convert.ToDouble(dgvGoods.GetRowCellValue(i, "Amount")) * Convert.ToDouble(dgvGoods.GetRowCellValue(i, "TransformRatio")),
                    InputValue = Convert.ToDouble(dgvGoods.GetRowCellValue(i, "Amount")),
                    CalculatedOutputValue = 0,
                    OutputValue = 0,
                    UnitPrice = Convert.ToDecimal(dgvGoods.GetRowCellValue(i, "UnitPrice")),
                    TotalPrice = Convert.ToDecimal(dgvGoods.GetRowCellValue(i, "SumTotalPrice")),
                    QuantityInUnitPrice = Convert.ToDecimal(dgvGoods.GetRowCellValue(i, "Amount")) * Convert.ToDecimal(dgvGoods.GetRowCellValue(i, "UnitPrice")),
                    DiscountPercent = Convert.ToDouble(dgvGoods.GetRowCellValue(i, "DiscountPercent")),
                    DiscountPrice = Convert.ToDecimal(dgvGoods.GetRowCellValue(i, "DiscountAmount")),
                    PurchaseUnitPrice = Convert.ToDecimal(dgvGoods.GetRowCellValue(i, "PurchasePrice")),
                    PurchaseTotalPrice = Convert.ToDecimal(dgvGoods.GetRowCellValue(i, "Amount")) * Convert.ToDecimal(dgvGoods.GetRowCellValue(i, "PurchasePrice")),
                    TaxPercent = Convert.ToDouble(dgvGoods.GetRowCellValue(i, "TaxPercent")),
                    TaxPrice = Convert.ToDecimal(dgvGoods.GetRowCellValue(i, "TaxAmount")),
                    
                    SaleUnitPrice = Convert.ToDecimal(dgvGoods.GetRowCellValue(i, "UnitPrice")),
                };
                whDocDBLL.InsertWhDocD(whDocD);
            }
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// KeyPreview is on in the designer, so these keys reach the form before the focused
        /// control: Esc closes and F3 starts the save.
        /// </summary>
        private void FrmReturnSaleOne_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                this.Close();
            if (e.KeyCode == Keys.F3)
            {
                btnInsertReturnGood_Click(sender, e);
            }

        }

        /// <summary>
        /// Moves grid focus one row up; the amount buttons act on whichever row is focused.
        /// </summary>
        private void btnUp_Click(object sender, EventArgs e)
        {

            dgvGoods.MovePrev();
        }

        private void btnDown_Click(object sender, EventArgs e)
        {

            dgvGoods.MoveNext();
        }

        /// <summary>
        /// Selecting every row satisfies the selection check in btnInsertReturnGood_Click.
        /// </summary>
        private void btnSelectAll_Click(object sender, EventArgs e)
        {

            dgvGoods.SelectAll();
        }

        private List<WhDocHCashPayment> List_WhDocHCashPayment = new List<WhDocHCashPayment>();

        /// <summary>
        /// Touch equivalent of pressing Enter in the barcode box: the same amount and barcode
        /// rules, run without checking a key.
        /// </summary>
        private void btnConfirm_Click(object sender, EventArgs e)
        {

            string scaleBarcode = "";
            scaleBarcode = txtBarcode.Text.Trim();
            string lastCharOfScaleBarcode = "";
            string lastCharOfScaleBarcodeDivision = "";
            foreach (var item in scaleBarcode)
            {
                if (item == '+')
                {
                    lastCharOfScaleBarcode += item.ToString();
                }
                if (item == '/')
                {
                    lastCharOfScaleBarcodeDivision += item.ToString();
                }
            }
            if (txtBarcode.Text.Length > 1)
            {
                scaleBarcode = txtBarcode.Text.Substring(txtBarcode.Text.Length - 2, 2);
            }
            if (scaleBarcode == "++" && lastCharOfScaleBarcode.Length == 2)
            {
                var goodID = Convert.ToInt32(dgvGoods.GetFocusedRowCellValue("ID"));
                double weight;
                if (double.TryParse(txtBarcode.Text.Substring(0, txtBarcode.Text.Length - 2), out weight) && goodID != 0 && weight > 0)
                {
                    var focusedRofHandle = dgvGoods.FocusedRowHandle;
                    var transformRatio = Convert.ToDouble(dgvGoods.GetRowCellValue(focusedRofHandle, "TransformRatio"));
                    dgvGoods.SetFocusedRowCellValue("Amount", weight);
                    GridCalculating(dgvGoods.FocusedRowHandle);
                    PayablePrice();
                }


            }
            else if (scaleBarcode != "" && txtBarcode.Text.Length > 1 && scaleBarcode.Substring(1, 1) == "+" && lastCharOfScaleBarcode.Length == 1)
            {
                var goodID = Convert.ToInt32(dgvGoods.GetFocusedRowCellValue("ID"));
                double weight;
                if (double.TryParse(txtBarcode.Text.Substring(0, txtBarcode.Text.Length - 1), out weight) && goodID != 0 && weight > 0)
                {
                    var focusedRofHandle = dgvGoods.FocusedRowHandle;
                    var transformRatio = Convert.ToDouble(dgvGoods.GetRowCellValue(focusedRofHandle, "TransformRatio"));
                    dgvGoods.SetFocusedRowCellValue("Amount", weight);
                    GridCalculating(dgvGoods.FocusedRowHandle);
                    PayablePrice();
                }

            }
            else if (txtBarcode.Text.Trim() != "")
            {
                string barcode = txtBarcode.Text.Trim();
                if (barcode.StartsWith(AppSetting.ScaleBarcode_FirstFixTwoCharacters_1) || (AppSetting.ScaleBarcode_FirstFixTwoCharacters_2 != "" && barcode.StartsWith(AppSetting.ScaleBarcode_FirstFixTwoCharacters_2)))
                {
                    // Same check-digit rule as the Enter path; a failed scale barcode is logged
                    // and not added.
                    if (barcode.Length >= 13 && !BarcodeCheckSum.IsValidBarcodeWithCheckDigit(barcode))
                    {
                        LantaNexForTouch.Show("بارکد وارد شده معتبر نمی‌باشد", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
                        UnitOfWork.FailedBarcodesRepository.Insert(new FailedBarcodes
                        {
                            Barcode = barcode,
                            FDate = Converting.ToShamsi(DateTime.Now),
                            MDate = DateTime.Now,
                            UserID = Variable.UserId,
                            SystemID = Variable.SystemID,
                            FTime = DateTime.Now.ToString("HH:mm"),
                        });
                        UnitOfWork.Save();
                        txtBarcode.Text = "";
                        return;
                    }
                }
                EnterBarcode(barcode);
            }

            // Cleared after every press, whichever branch ran.
            txtBarcode.Text = "";
        }
        /// <summary>
        /// Reads quantity and price from row i but percentages and amounts from the focused row;
        /// every caller passes FocusedRowHandle, so both refer to the same row.
        /// </summary>
        public void GridCalculating(int i)
        {
            var quantity = Convert.ToDecimal(dgvGoods.GetRowCellValue(i, "Amount"));
            var unitPrice = Convert.ToDecimal(dgvGoods.GetRowCellValue(i, "UnitPrice"));
            decimal discountPersent = Convert.ToDecimal(dgvGoods.GetFocusedRowCellValue("DiscountPercent")) / 100;
            var consumerPrice = Convert.ToDecimal(dgvGoods.GetFocusedRowCellValue("ConsumerPrice"));
            var discountAmount = Convert.ToDecimal(dgvGoods.GetFocusedRowCellValue("DiscountAmount"));
            decimal discount = 0;
            // A zero percent keeps the stored DiscountAmount as a fixed amount; otherwise it is
            // recomputed from the percent.
            if (discountPersent == 0)
            {
                discount = discountAmount;
            }
            else
            {
                // Quantity 3 at 5,000 with DiscountPercent 10 gives 3 × 5,000 × 0.10 = 1,500.
                discount = quantity * unitPrice * discountPersent;
            }
            dgvGoods.SetFocusedRowCellValue("DiscountAmount", discount);
            decimal taxPersent = Convert.ToDecimal(dgvGoods.GetFocusedRowCellValue("TaxPercent")) / 100;
            // Tax is taken on the gross line value: TaxPercent 9 on 15,000 gives 1,350.
            decimal taxFinal = quantity * unitPrice * taxPersent;
            // The line's total discount is subtracted from a single unit price.
            decimal discountedSalePrice = unitPrice - discount;
            dgvGoods.SetRowCellValue(i, "DiscountedSalePrice", discountedSalePrice);
            dgvGoods.SetFocusedRowCellValue("TaxAmount", taxFinal);
            dgvGoods.SetFocusedRowCellValue("sumConsumerPrice", consumerPrice * quantity);
            var FDiscount = Convert.ToDecimal(dgvGoods.GetRowCellValue(i, "DiscountAmount"));
            FDiscount += Convert.ToDecimal(dgvGoods.GetRowCellValue(i, "Discount"));
            var FPriceAfterDiscount = Convert.ToDecimal(dgvGoods.GetRowCellValue(i, "TaxAmount"));
            // With the numbers above and Discount 0: 15,000 - 1,500 + 1,350 = 14,850.
            var finalprice = (quantity * unitPrice) - FDiscount + FPriceAfterDiscount;
            dgvGoods.SetRowCellValue(i, "SumTotalPrice", finalprice);


        }
        private void EnterBarcode(string barcode)
        {
            // A short-lived unit is used for the lookup only; the grid list is passed in and
            // isInteger is set by the call.
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                GoodBLL goodBLL = new GoodBLL(unitOfWork);
                bool isInteger = false;
                GoodModel good = goodBLL.GetGoodByBarcode(barcode, (byte)WhichOne.Product, true, GoodForGrids, Variable.BranchID, ref isInteger);
                // Each of the three rejections clears the box and returns before anything is
                // added.
                if (good == null)
                {
                    LantaNexForTouch.Show("بارکد وارد شده یافت نشد", "هشدار", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
                    txtBarcode.Text = "";
                    return;
                }
                if (isInteger)
                {
                    LantaNexForTouch.Show("بارکد وارد شده به صورت عددی تعریف شده و امکان فروش به صورت کیلویی وجود ندارد", "هشدار", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
                    txtBarcode.Text = "";
                    return;
                }

                if (!good.IsActive)
                {
                    LantaNexForTouch.Show("کالای مورد نظر غیر فعال می‌باشد", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
                    txtBarcode.Text = "";
                    return;
                }

                // After the add or merge, the focused row is the new or merged one, so it is the
                // row recalculated before the total is refreshed.
                AddGoodToList(good);
                GridCalculating(dgvGoods.FocusedRowHandle);
                PayablePrice();
                txtBarcode.Text = "";
            }
        }
    }
}
