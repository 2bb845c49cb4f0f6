/*
 * Runs the settlement dialog of a store sales invoice. It starts from the payable price given by
 * the invoice form and lists settlement rows, whose summed TransactionPrice is subtracted to give
 * the remainder. Card and cash entry go through FrmPosPayment and FrmCashPayment2, which receive
 * this form. Insert validates the warehouse, customer and credit rules, then saves the sale by one
 * of two insert paths chosen by AppSettings.Insertmethod, optionally prints, and resets the
 * invoice form. On close, the settlement and bank-account lists are handed back to the invoice
 * form by reference.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BLL;
using BLL.Models.Converting;
using DBAL;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Models;

namespace Melrefen
{
    public partial class FrmPayment : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The invoice form that opened this dialog: Insert reads its DiscountPrice, prints through
        /// it and resets it after a save, and FormClosed writes this dialog's lists back into it.
        /// </summary>
        private FrmStoreSalesInvoice FrmStoreSalesInvoice;
        /// <summary>
        /// Looked up in Insert; if no person with this ID exists, the sale is refused.
        /// </summary>
        public int PersonID { get; set; }
        public byte[] ReportFilePrint;
        /// <summary>
        /// Base amount for the remainder; also shown in txtPayablePrice, whose text Insert parses
        /// back for the saved totals.
        /// </summary>
        public decimal PayablePrice = 0;
        /// <summary>
        /// Rows shown in the grid. A row is paired with a WhDocHBankAccounts entry through
        /// UniqueIdentifierValue, which is how the delete button removes both together.
        /// </summary>
        public List<SettlementModel> SettlementForGrids = new List<Models.SettlementModel>();
        public List<GoodModel> goodForGrids = new List<GoodModel>();
        /// <summary>
        /// Attached to the saved header and also passed separately to the stored-procedure insert
        /// path.
        /// </summary>
        public List<WhDocHBankAccount> WhDocHBankAccounts = new List<WhDocHBankAccount>();
        /// <summary>
        /// Saved as the header's RowDesc.
        /// </summary>
        public string description;
        
        /// <summary>
        /// Payable price minus all settlement rows; a negative value means overpayment and becomes
        /// the change amount in Insert.
        /// </summary>
        public decimal RemainderPrice = 0;
        private AppUserSettings AppUserSettings;
        /// <summary>
        /// Re-entry guard for Insert, so a second click or key press during a save is ignored;
        /// every exit path of Insert resets it.
        /// </summary>
        public bool Processing = false;
        /// <summary>
        /// Only used by the stored-procedure insert path.
        /// </summary>
        public DataTable dt;
        private string PersonName = "";
        protected override FormShowMode ShowMode => FormShowMode.AfterInitialization;
        public FrmPayment(decimal price, FrmStoreSalesInvoice frmStore, string personName)
        {
            InitializeComponent();
            PayablePrice = price;
            FrmStoreSalesInvoice = frmStore;
            PersonName = personName;
        }
        /// <summary>
        /// Reads the current user's settings once, shows the payable price and computes the
        /// remainder from any rows already present. A null CofferSalesWithoutReceipts disables the
        /// sell-without-receipt button, and the F2 key checks that same Enabled state.
        /// </summary>
        private void FrmPayment_Load(object sender, EventArgs e)
        {
            using (UnitOfWork cls = new UnitOfWork())
            {
                AppUserSettings = cls.AppUserSettingsRepository.GetAppUserSettingsByUserID(Variable.UserId);
            }
            // N0 uses the current culture and drops decimals, so 1234567.4 shows as 1,234,567.
            // Insert parses this text back with Convert.ToDecimal, which reads it in the same
            // culture.
            txtPayablePrice.Text = PayablePrice.ToString("N0");
            RemainderCalculating();
            btnSellWithoutReceipt.Enabled = AppUserSettings.CofferSalesWithoutReceipts.GetValueOrDefault();
        }

        private void BtnBack_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void BtnPosPayment_Click(object sender, EventArgs e)
        {
            // A card payment is refused when nothing is left to pay. The F5 shortcut below goes
            // through this handler as well.
            if (RemainderPrice > 0)
            {
                // Modal, so the remainder passed in stays valid until the card dialog closes.
                FrmPosPayment frm2 = new FrmPosPayment(this, null);
                frm2.AppUserSettings = AppUserSettings;
                frm2.Remainder = RemainderPrice;
                frm2.ShowDialog();
            }
            else
            {
                LantaNexForTouch.Show("مبلغ باقی‌مانده فاکتور 0 می‌باشد", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
            }
        }

        private void BtnCashPayment_Click(object sender, EventArgs e)
        {
            // Unlike the card handler, there is no zero-remainder check here, so the cash dialog
            // opens even when everything is paid.
            FrmCashPayment2 frm2 = new FrmCashPayment2(this, null);
            frm2.Remainder = RemainderPrice;
            frm2.ShowDialog();
        }

        /// <summary>
        /// Example: payable 500,000 with rows of 200,000 and 350,000 gives a remainder of -50,000,
        /// which is shown as "-50,000".
        /// </summary>
        private void RemainderCalculating()
        {
            var allTotalPrice = Convert.ToDecimal(SettlementForGrids.Sum(x => x.TransactionPrice));
            RemainderPrice = PayablePrice - allTotalPrice;
            txtRemainder.Text = RemainderPrice.ToString("N0");
        }

        /// <summary>
        /// Receives keys even while a child control has focus, because KeyPreview is set on the
        /// form. F2 checks Enabled itself, since calling the handler directly would bypass the
        /// disabled button. F6 repeats the cash handler inline.
        /// </summary>
        private void FrmPayment_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;
                case Keys.F2:
                    if (!btnSellWithoutReceipt.Enabled)
                        return;
                    BtnSellWithoutReceipt_Click(sender, e);
                    break;
                case Keys.F3:
                    BtnReceiptPrint_Click(sender, e);
                    break;
                case Keys.F5:
                    BtnPosPayment_Click(sender, e);
                    break;
                case Keys.F6:
                    FrmCashPayment2 frm = new FrmCashPayment2(this, null);
                    frm.Remainder = RemainderPrice;
                    frm.ShowDialog();
                    break;

            }
        }
        /// <summary>
        /// Binds a fresh copy of the list, so the grid picks up added or removed rows. It then
        /// focuses the last row and recomputes the remainder.
        /// </summary>
        public void GridBinding()
        {
            gridControlPayment.DataSource = SettlementForGrids.ToList();
            dgvPayment.MoveLast();
            RemainderCalculating();
        }
        /// <summary>
        /// After confirmation, takes the ID of the focused row and removes that settlement and any
        /// bank-account entry sharing its UniqueIdentifierValue. Rows without a bank-account entry
        /// just make the second Remove a no-op.
        /// </summary>
        private void RepositoryItemButtonDelete_Click(object sender, EventArgs e)
        {
            if (LantaNexForTouch.Show("آیا از حذف این ردیف مطمئن هستید؟", "", MessageBoxButtonYesNo.YesNo, Models.MessageBoxIconYesNo.Question) == DialogResult.Yes)
            {
                int id = Convert.ToInt32(dgvPayment.GetFocusedRowCellValue("ID"));
                var settlement = SettlementForGrids.Where(x => x.ID == id).FirstOrDefault();
                var whDocHBankAccount = WhDocHBankAccounts.FirstOrDefault(x => x.UniqueIdentifierValue == settlement.UniqueIdentifierValue);
                WhDocHBankAccounts.Remove(whDocHBankAccount);
                SettlementForGrids.Remove(settlement);
                GridBinding();
            }
        }
        private void BtnSellWithoutReceipt_Click(object sender, EventArgs e)
        {
            Insert(sender);
        }
        /// <summary>
        /// Saves the sale. sender decides printing: only btnReceiptPrint (from the button or F3)
        /// prints, while F2 passes the form and saves without printing.
        /// </summary>
        private void Insert(object sender)
        {
            try
            {
                if (Processing)
                    return;

                Processing = true;
                using (UnitOfWork unitOfWork = new UnitOfWork())
                {
                    // This local copy shadows the field and is reloaded here, so settings changed
                    // since Load are applied.
                    AppUserSettings AppUserSettings = unitOfWork.AppUserSettingsRepository.GetAppUserSettingsByUserID(Variable.UserId);
                    AppSettings AppSettings = unitOfWork.AppSettingsRepository.GetAppSettings();
                    AppSystemSettings appSystemSettings = unitOfWork.AppSystemSettingsRepository.GetAppSystemSettings(Variable.SystemID);
                    short warehouseId = 0;
                    // checked warehouse settings
                    if (AppUserSettings.Warehouse_ID != null)
                    {
                        warehouseId = AppUserSettings.Warehouse_ID.Value;
                    }
                    else
                    {
                        LantaNexForTouch.Show("انبار پیش‌فرض در تنظیمات تعیین نشده است", "خطا", MessageBoxButtonOk.Ok,
                            MessageBoxIconOk.Error);
                        Processing = false;
                        return;
                    }
                    // Parsed from the displayed, rounded text rather than from RemainderPrice.
                    var remainder = Convert.ToDecimal(txtRemainder.Text);
                    bool SalesOnCredit = false;
                    var person = unitOfWork.PersonRepository.GetById(PersonID);
                    if (person == null)
                    {
                        LantaNexForTouch.Show("مشتری انتخاب نشده است", "", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
                        Processing = false;
                        return;
                    }
                    // Debt for the current financial year; no record counts as 0.
                    decimal currentPersonRemainderDept = unitOfWork.PersonRepository.GetPersonRemainder(PersonID, Variable.FinancialYearID)?.Remainder ?? 0;
                    var creditLimit = person.CreditLimitPrice ?? 0;
                    decimal definitiveCreditLimit = 0;
                    // Remaining credit, floored at 0. Example: limit 10,000,000 with debt
                    // 7,000,000 gives 3,000,000; with debt 12,000,000 it stays 0.
                    if (creditLimit > currentPersonRemainderDept)
                        definitiveCreditLimit = creditLimit - currentPersonRemainderDept;
                    // Credit sale is offered only while something is unpaid; declining aborts the
                    // save instead of falling through to the unpaid-amount error.
                    if (person.CreditSelling == true && remainder > 0)
                    {
                        // The remaining-credit line is added only when the person has a positive
                        // limit.
                        string strDefinitiveCreditLimit = person.CreditLimitPrice > 0 ? "\n\nمیزان باقی‌مانده اعتبار بدهی شخص: " + definitiveCreditLimit.ToString("N0") : "";
                        if (LantaNexForTouch.Show("امکان فروش اعتباری برای شخص انتخاب شده وجود دارد. آیا می‌خواهید فروش به صورت اعتباری انجام شود؟" + strDefinitiveCreditLimit, "هشدار", MessageBoxButtonYesNo.YesNo, Models.MessageBoxIconYesNo.Question) == DialogResult.Yes)
                        {
                            SalesOnCredit = true;
                        }
                        else
                        {
                            Processing = false;
                            return;
                        }
                    }
                    // Proceeds when the invoice is fully paid or overpaid, or when a credit sale
                    // was accepted; otherwise the unpaid amount is reported below.
                    if (remainder <= 0 || SalesOnCredit)
                    {
                        if (SalesOnCredit)
                        {
                            var currentTotalDept = Convert.ToDecimal(txtRemainder.Text);
                            // Example: limit 10,000,000, debt 7,000,000, remainder 4,000,000 gives
                            // 11,000,000, which exceeds the limit. Action type 2 blocks the sale;
                            // any other value only warns and continues.
                            if (person.CreditLimitPrice > 0 && currentTotalDept + currentPersonRemainderDept > person.CreditLimitPrice)
                            {
                                if (person.Fix_CreditLimitActionType_ID == 2)
                                {
                                    LantaNexForTouch.Show("میزان بدهی شخص از سقف اعتبار بدهی تعیین شده بیشتر می‌باشد", "خطا", MessageBoxButtonOk.Ok,
                                        MessageBoxIconOk.Error);
                                    Processing = false;
                                    return;
                                }
                                LantaNexForTouch.Show("میزان بدهی شخص از سقف اعتبار بدهی تعیین شده بیشتر می‌باشد", "هشدار", MessageBoxButtonOk.Ok,
                                    MessageBoxIconOk.Error);
                            }

                        }
                        var whDocDBLL = new WhDocDBLL(unitOfWork);
                        // Duplicate goods rows are merged before saving and printing.
                        goodForGrids = whDocDBLL.MergeDuplicatesItems(goodForGrids);
                        decimal DiscountPrice = 0;
                        DiscountPrice = FrmStoreSalesInvoice.DiscountPrice;
                        // TotalPrice adds the discount back, so payable 900,000 with discount
                        // 100,000 gives 1,000,000. IsSettled is false only for credit sales.
                        // SettlePrice sums only cash rows, less any overpayment: cash 600,000 on
                        // payable 550,000 gives remainder -50,000 and SettlePrice 550,000.
                        WhDocH whDocH = new WhDocH()
                        {
                            Branch_ID = Variable.BranchID,
                            FinancialYear_ID = Variable.FinancialYearID,
                            Fix_RecordStatusType_ID = 1,
                            Fix_WhDocType1_ID = 2,
                            Fix_WhDocType2_ID = 21,
                            Warehouse_ID = warehouseId,
                            Person_ID = PersonID,
                            FDate = Converting.ToShamsi(DateTime.Now),
                            MDate = DateTime.Now,
                            DiscountPercent = 0,
                            DiscountPrice = DiscountPrice,
                            TaxPercent = 0,
                            TaxPrice = 0,
                            Times = DateTime.Now.TimeOfDay,
                            TotalPrice = Convert.ToDecimal(txtPayablePrice.Text) + DiscountPrice,
                            PayablePrice = Convert.ToDecimal(txtPayablePrice.Text),
                            InsertedBy = Variable.UserId,
                            FDateInsert = Converting.ToShamsi(DateTime.Now),
                            FTimeInsert = DateTime.Now.ToString("HH:mm"),
                            InsertServerDateTime = DateTime.Now,
                            IsSettled = !SalesOnCredit,
                            RowUpdateVersion = 1,
                            SettlePrice = Convert.ToDecimal(txtRemainder.Text) < 0 ? SettlementForGrids.Where(x => x.CashPayment).Sum(x => x.TransactionPrice) + Convert.ToDecimal(txtRemainder.Text) : SettlementForGrids.Where(x => x.CashPayment).Sum(x => x.TransactionPrice),
                            Coffer_ID = AppUserSettings.Coffer_ID,
                            WhDocHBankAccount = WhDocHBankAccounts,
                            RowDesc = description
                        };
                        // The change handed back, i.e. the overpayment; it is passed to the
                        // printout.
                        decimal givebackprice = 0;
                        if (Convert.ToDecimal(txtRemainder.Text) < 0)
                        {
                            givebackprice = Math.Abs(Convert.ToDecimal(txtRemainder.Text));
                        }
                        // Insertmethod 2 uses the stored insert, whose positive result is used as
                        // the document number. Any other value generates the number first and then
                        // inserts.
                        if(AppSettings.Insertmethod == 2)
                        {
                            var WhDocHBLL = new WhDocHBLL(unitOfWork);
                            var resultt = WhDocHBLL.InsertStoreSaleFactorStored(whDocH, goodForGrids, WhDocHBankAccounts, dt);
                            if (resultt <= 0)
                            {
                                LantaNexForTouch.Show("خطا در ثبت اطلاعات", "خطا", MessageBoxButtonOk.Ok,
                                    MessageBoxIconOk.Error);
                                Processing = false;
                                return;
                            }
                            // The sender test also covers F3, because its handler passes
                            // btnReceiptPrint explicitly.
                            if (sender == btnReceiptPrint && resultt > 0)
                            {
                                whDocH.DocNo = resultt;
                                // printmethod values are mutually exclusive, so one print runs;
                                // null is treated like 1. Convert.ToSByte throws above 127, and
                                // the catch below reports that.
                                if (AppSettings.printmethod == 3)
                                {
                                    FrmStoreSalesInvoice.InvoicePrint(whDocH, goodForGrids, givebackprice, 3, Convert.ToSByte(AppUserSettings.CofferPrintCount), appSystemSettings.Printer1);
                                }
                                if (AppSettings.printmethod == 2)
                                {
                                    FrmStoreSalesInvoice.InvoicePrint(whDocH, goodForGrids, givebackprice, 2, 0, "");
                                }
                                if (AppSettings.printmethod == 1 || AppSettings.printmethod == null)
                                {
                                    FrmStoreSalesInvoice.InvoicePrint(whDocH, goodForGrids, givebackprice, 1, 0, "");
                                }
                            }

                        }
                        else
                        {
                            // 21 matches the Fix_WhDocType2_ID set on the header.
                            whDocH.DocNo = unitOfWork.WhDocHRepository.GenerateDocNo(21);
                            var WhDocHBLL = new WhDocHBLL(unitOfWork);
                            var result = WhDocHBLL.InsertStoreSaleFactor(whDocH, goodForGrids);
                            if (result == DBChangesEnum.Success)
                            {
                                if (sender == btnReceiptPrint)
                                {
                                    if (AppSettings.printmethod == 3)
                                    {
                                        FrmStoreSalesInvoice.InvoicePrint(whDocH, goodForGrids, givebackprice, 3, Convert.ToSByte(AppUserSettings.CofferPrintCount), appSystemSettings.Printer1);
                                    }
                                    if (AppSettings.printmethod == 2)
                                    {
                                        FrmStoreSalesInvoice.InvoicePrint(whDocH, goodForGrids, givebackprice, 2, 1, "");
                                    }
                                    if (AppSettings.printmethod == 1 || AppSettings.printmethod == null)
                                    {
                                        FrmStoreSalesInvoice.InvoicePrint(whDocH, goodForGrids, givebackprice, 1, 1, "");
                                    }
                                }
                            }
                            else
                            {
                                LantaNexForTouch.Show("خطا در ثبت اطلاعات", "خطا", MessageBoxButtonOk.Ok,
                                    MessageBoxIconOk.Error);
                                Processing = false;
                                return;
                            }
                        }
                        // The lists are cleared before Close because FormClosed hands them to the
                        // invoice form, which therefore gets empty lists after a successful save.
                        // The invoice form's goods, discount and description are reset as well.
                        MemoryManagement.FlushMemory();
                        WhDocHBankAccounts.Clear();
                        SettlementForGrids.Clear();
                        FrmStoreSalesInvoice.ClearMemory();
                        FrmStoreSalesInvoice.CheckPerson();
                        FrmStoreSalesInvoice.GoodForGrids.Clear();
                        FrmStoreSalesInvoice.DiscountPrice = 0;
                        FrmStoreSalesInvoice.DgvGoodsBindGrid();
                        FrmStoreSalesInvoice.txtdescription.ResetText();
                        FrmStoreSalesInvoice.GoodListUpdate();
                        Close();
                    }
                    else
                    {
                        LantaNexForTouch.Show("مبلغ " + txtRemainder.Text + " ریال از فاکتور تسویه نشده است.", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
                    }

                }
                // Also reached after the unpaid-amount message, so the user can add payments and
                // retry.
                Processing = false;
            }
            catch (Exception ex)
            {
                // Resets the guard so a failed save can be retried, and shows the inner exception
                // message when there is one.
                Processing = false;
                lantanex.Show(ex.Message + (ex.InnerException != null ? ex.InnerException.Message : ""), "", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
            }
        }

        /// <summary>
        /// Passes the same list instances back, so payments entered here survive closing with Esc
        /// or the back button.
        /// </summary>
        private void FrmPayment_FormClosed(object sender, FormClosedEventArgs e)
        {
            FrmStoreSalesInvoice.SettlementForGrids = SettlementForGrids;
            FrmStoreSalesInvoice.WhDocHBankAccounts = WhDocHBankAccounts;

        }

        private void BtnReceiptPrint_Click(object sender, EventArgs e)
        {
            Insert(btnReceiptPrint);
        }

        /// <summary>
        /// Data row handles start at 0, so row 0 shows "1"; negative handles (non-data rows) keep
        /// their default indicator.
        /// </summary>
        private void DgvPayment_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            int index = e.RowHandle + 1;
            if (e.RowHandle >= 0)
            {
                e.Info.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
                e.Info.Appearance.Font = new Font("Tahoma", 11);
                e.Info.DisplayText = index.ToString();
            }
        }

        /// <summary>
        /// Adds the first cash row's previous extra back before recomputing, so repeated calls do
        /// not shrink it twice. Example: payable 500,000, card 200,000 and cash 400,000 give a
        /// total of 600,000, so extra becomes 100,000 and the cash row 300,000. The remainder is
        /// not recomputed here.
        /// </summary>
        private void CheckExtraReceived()
        {
            var cashPayment = SettlementForGrids.FirstOrDefault(x => x.CashPayment);
            if (cashPayment != null)
            {
                cashPayment.TransactionPrice += cashPayment.ExtraReceived;
                var allCurrTotalPrice = SettlementForGrids.Sum(x => x.TransactionPrice);
                cashPayment.ExtraReceived = allCurrTotalPrice > PayablePrice ? (allCurrTotalPrice - PayablePrice) : 0;
                cashPayment.TransactionPrice -= cashPayment.ExtraReceived;
                gridControlPayment.DataSource = SettlementForGrids.ToList();
            }
            
        }
    }
}
