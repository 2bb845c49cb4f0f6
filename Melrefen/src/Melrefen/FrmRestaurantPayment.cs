/*
 * The restaurant till's payment window, the twin of the store's FrmPayment: cash (FrmCashPayment2)
 * and card (FrmPosPayment) payments are listed against the payable amount, and once they cover it
 * the sale invoice is saved with the table and the order type, printed when asked, and the table
 * is closed on the till.
 */
using BLL;
using BLL.Models.Converting;
using DBAL;
using DevExpress.XtraEditors;
using Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Melrefen
{
    public partial class FrmRestaurantPayment : XtraForm
    {
        /// <summary>
        /// Back-reference to the invoice window that opened this form: Insert reads its discount,
        /// table and delivery type and resets it after a successful save, and FormClosed hands the
        /// payment lists back to it.
        /// </summary>
        private FrmRestaurantSaleInvoice FrmRestaurantSaleInvoice;
        public int PersonID { get; set; }
        public byte[] ReportFilePrint;
        /// <summary>
        /// Fixed at construction and never changed here; the saved document's TotalPrice is this
        /// plus the invoice discount.
        /// </summary>
        public decimal PayablePrice = 0;
        /// <summary>
        /// Computed only in GridBinding, so it stays 0 until GridBinding first runs. It goes
        /// negative when payments exceed the payable amount: payable 100,000 and payments of
        /// 120,000 give -20,000, which Insert turns into 20,000 of change.
        /// </summary>
        public decimal RemainderPrice = 0;
        /// <summary>
        /// Payment rows shown in the grid. The delete handler finds a row by ID and its matching
        /// bank-account entry by UniqueIdentifierValue, and Insert sums the rows flagged
        /// CashPayment.
        /// </summary>
        public List<SettlementModel> SettlementForGrids = new List<SettlementModel>();
        /// <summary>
        /// Sale lines that Insert merges with MergeDuplicatesItems before saving.
        /// </summary>
        public List<GoodModel> goodForGrids = new List<GoodModel>();
        /// <summary>
        /// Attached as a whole to the new WhDocH, so every entry still in this list is saved with
        /// the sale.
        /// </summary>
        public List<WhDocHBankAccount> WhDocHBankAccounts = new List<WhDocHBankAccount>();
        public string description;
        /// <summary>
        /// Re-entry guard for Insert. A key press and a button click both reach it, and the flag is
        /// reset in finally, so early returns and exceptions also release it.
        /// </summary>
        bool Processing = false;

        protected override FormShowMode ShowMode => FormShowMode.AfterInitialization;

        /// <summary>
        /// Only the payable amount is shown here. The remainder box stays empty until GridBinding
        /// runs.
        /// </summary>
        public FrmRestaurantPayment(decimal price, FrmRestaurantSaleInvoice frmRestaurantSaleInvoice, string personName, string address)
        {
            InitializeComponent();
            PayablePrice = price;
            FrmRestaurantSaleInvoice = frmRestaurantSaleInvoice;
            txtPersonName.Text = personName;
            txtAddress.Text = address;
            txtPayablePrice.Text = PayablePrice.ToString("N0");
        }

        private void FrmRestaurantPayment_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so these keys work whatever control has focus. F2 and F3 pass the
            // same button objects that clicks pass, because Insert decides whether to print by
            // comparing the sender.
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;
                case Keys.F2:
                    Insert(btnSellWithoutReceipt);
                    break;
                case Keys.F3:
                    Insert(btnReceiptPrint);
                    break;
                case Keys.F5:
                    BtnPosPayment_Click(sender, e);
                    break;
                case Keys.F6:
                    BtnCashPayment_Click(sender, e);
                    break;
            }
        }

        private void BtnBack_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void BtnPosPayment_Click(object sender, EventArgs e)
        {
            // A card payment is offered only while something is still owed. Otherwise an error box
            // is shown and no dialog opens.
            if (RemainderPrice > 0)
            {
                new FrmPosPayment(null, this) { Remainder = RemainderPrice }.ShowDialog();
            }
            else
            {
                LantaNexForTouch.Show("مبلغ باقی‌مانده فاکتور 0 می‌باشد", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
            }
        }

        private void BtnCashPayment_Click(object sender, EventArgs e)
        {
            // The cash dialog opens with the current remainder, which may be zero or negative.
            new FrmCashPayment2(null, this) { Remainder = RemainderPrice }.ShowDialog();
        }

        private void BtnReceiptPrint_Click(object sender, EventArgs e)
        {
            Insert(btnReceiptPrint);
        }

        private void BtnSellWithoutReceipt_Click(object sender, EventArgs e)
        {
            Insert(btnSellWithoutReceipt);
        }

        /// <summary>
        /// Rebinds the payments and recomputes the remainder; the payment windows call it after
        /// adding a row.
        /// </summary>
        public void GridBinding()
        {
            // A fresh copy is bound each time, so the grid reloads and shows rows added or removed
            // since the last binding.
            gridControlPayment.DataSource = SettlementForGrids.ToList();
            // Moves focus to the newest row.
            dgvPayment.MoveLast();
            // Example: payable 150,000 with payments of 50,000 and 30,000 gives a remainder of
            // 70,000.
            RemainderPrice = PayablePrice - SettlementForGrids.Sum(x => x.TransactionPrice);
            txtRemainder.Text = RemainderPrice.ToString("N0");
        }

        private void RepositoryItemButtonDelete_Click(object sender, EventArgs e)
        {
            // Asks for confirmation only when the grid has rows.
            if (dgvPayment.RowCount > 0 && LantaNexForTouch.Show("آیا از حذف این ردیف مطمئن هستید؟", "", MessageBoxButtonYesNo.YesNo, MessageBoxIconYesNo.Question) == DialogResult.Yes)
            {
                // The focused row is taken to be the one whose delete button was pressed.
                int id = Convert.ToInt32(dgvPayment.GetFocusedRowCellValue("ID"));
                var settlement = SettlementForGrids.First(x => x.ID == id);
                // When no bank-account entry shares the row's identifier, nothing is removed from
                // that list.
                WhDocHBankAccounts.Remove(WhDocHBankAccounts.FirstOrDefault(x => x.UniqueIdentifierValue == settlement.UniqueIdentifierValue));
                SettlementForGrids.Remove(settlement);
                GridBinding();
            }
        }

        /// <summary>
        /// Saves the sale once the payments cover the payable amount, or on credit for a person
        /// who may buy on credit; cash beyond the amount is handed back as change.
        /// </summary>
        private void Insert(object sender)
        {
            if (Processing)
                return;
            Processing = true;
            try
            {
                using (UnitOfWork unitOfWork = new UnitOfWork())
                {
                    AppUserSettings appUserSettings = unitOfWork.AppUserSettingsRepository.GetAppUserSettingsByUserID(Variable.UserId);
                    AppSystemSettings appSystemSettings = unitOfWork.AppSystemSettingsRepository.GetAppSystemSettings(Variable.SystemID);
                    // The document needs a warehouse, so a user without a default warehouse cannot
                    // save.
                    if (appUserSettings?.Warehouse_ID == null)
                    {
                        LantaNexForTouch.Show("انبار پیش‌فرض در تنظیمات تعیین نشده است", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
                        return;
                    }
                    var person = unitOfWork.PersonRepository.GetById(PersonID);
                    if (person == null)
                    {
                        LantaNexForTouch.Show("مشتری انتخاب نشده است", "", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
                        return;
                    }
                    bool salesOnCredit = false;
                    // An unpaid balance is allowed only when the person is marked for credit
                    // selling and the cashier confirms. In every other case the save stops and the
                    // unpaid amount is reported.
                    if (RemainderPrice > 0)
                    {
                        if (person.CreditSelling == true && LantaNexForTouch.Show("امکان فروش اعتباری برای شخص انتخاب شده وجود دارد. آیا می‌خواهید فروش به صورت اعتباری انجام شود؟", "هشدار", MessageBoxButtonYesNo.YesNo, MessageBoxIconYesNo.Question) == DialogResult.Yes)
                        {
                            salesOnCredit = true;
                        }
                        else
                        {
                            LantaNexForTouch.Show("مبلغ " + txtRemainder.Text + " ریال از فاکتور تسویه نشده است.", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
                            return;
                        }
                    }
                    // Only cash rows count toward SettlePrice. Card amounts travel in the
                    // bank-account entries.
                    decimal cash = SettlementForGrids.Where(x => x.CashPayment).Sum(x => x.TransactionPrice);
                    // Example: payable 100,000, card 40,000 and cash 80,000 give a remainder of
                    // -20,000, so 20,000 is handed back and SettlePrice is 80,000 - 20,000 =
                    // 60,000.
                    decimal givebackPrice = RemainderPrice < 0 ? -RemainderPrice : 0;
                    decimal discountPrice = FrmRestaurantSaleInvoice.DiscountPrice;
                    // A table ID of 0 is stored as null. IsSettled is false only for a credit
                    // sale.
                    WhDocH whDocH = new WhDocH()
                    {
                        Branch_ID = Variable.BranchID,
                        FinancialYear_ID = Variable.FinancialYearID,
                        Fix_RecordStatusType_ID = 1,
                        Fix_WhDocType1_ID = 2,
                        Fix_WhDocType2_ID = 21,
                        Warehouse_ID = appUserSettings.Warehouse_ID.Value,
                        Person_ID = PersonID,
                        FDate = Converting.ToShamsi(DateTime.Now),
                        MDate = DateTime.Now,
                        DiscountPercent = 0,
                        DiscountPrice = discountPrice,
                        TaxPercent = 0,
                        TaxPrice = 0,
                        Times = DateTime.Now.TimeOfDay,
                        TotalPrice = PayablePrice + discountPrice,
                        PayablePrice = PayablePrice,
                        InsertedBy = Variable.UserId,
                        FDateInsert = Converting.ToShamsi(DateTime.Now),
                        FTimeInsert = DateTime.Now.ToString("HH:mm"),
                        InsertServerDateTime = DateTime.Now,
                        IsSettled = !salesOnCredit,
                        RowUpdateVersion = 1,
                        SettlePrice = cash - givebackPrice,
                        Coffer_ID = appUserSettings.Coffer_ID,
                        Table_ID = FrmRestaurantSaleInvoice.TableID == 0 ? (int?)null : FrmRestaurantSaleInvoice.TableID,
                        DeliveryType_ID = (byte)FrmRestaurantSaleInvoice.DeliveryTypeID,
                        WhDocHBankAccount = WhDocHBankAccounts,
                        RowDesc = description
                    };
                    // Uses the same type value as Fix_WhDocType2_ID above.
                    whDocH.DocNo = unitOfWork.WhDocHRepository.GenerateDocNo(21);
                    // The merged list is both saved and printed, so the receipt matches the stored
                    // lines.
                    var goods = new WhDocDBLL(unitOfWork).MergeDuplicatesItems(goodForGrids);
                    // On failure it returns before any clearing, so the payments and the invoice
                    // stay intact for a retry.
                    if (new WhDocHBLL(unitOfWork).InsertStoreSaleFactor(whDocH, goods) != DBChangesEnum.Success)
                    {
                        LantaNexForTouch.Show("خطا در ثبت اطلاعات", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
                        return;
                    }
                    // Only the print path, whether the button or F3, prints. It also passes the
                    // change so it can appear on the receipt.
                    if (sender == btnReceiptPrint)
                    {
                        FrmRestaurantSaleInvoice.InvoicePrint(whDocH, goods, givebackPrice, appSystemSettings?.Printer1, appSystemSettings?.Printer2);
                    }
                }
                // These resets run only after a successful save. Clearing the lists here matters
                // because FormClosed hands these same lists back to the invoice, which then starts
                // the next sale with no payments.
                WhDocHBankAccounts.Clear();
                SettlementForGrids.Clear();
                FrmRestaurantSaleInvoice.ClearMemory();
                FrmRestaurantSaleInvoice.CheckPerson();
                FrmRestaurantSaleInvoice.goodForGrids.Clear();
                FrmRestaurantSaleInvoice.DiscountPrice = 0;
                FrmRestaurantSaleInvoice.DgvGoodsBindGrid();
                FrmRestaurantSaleInvoice.PayablePrice();
                FrmRestaurantSaleInvoice.txtdescription.ResetText();
                // The table is closed after the invoice state is cleared, and this form closes
                // last.
                FrmRestaurantSaleInvoice.CloseTable();
                Close();
            }
            catch (Exception ex)
            {
                // The inner exception's message is appended directly, with no separator.
                lantanex.Show(ex.Message + (ex.InnerException != null ? ex.InnerException.Message : ""), "", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
            }
            finally
            {
                Processing = false;
            }
        }

        private void FrmRestaurantPayment_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The invoice receives these same list objects, so payments entered here are still
            // there when the window closes without a sale.
            FrmRestaurantSaleInvoice.SettlementForGrids = SettlementForGrids;
            FrmRestaurantSaleInvoice.WhDocHBankAccounts = WhDocHBankAccounts;
        }
    }
}
