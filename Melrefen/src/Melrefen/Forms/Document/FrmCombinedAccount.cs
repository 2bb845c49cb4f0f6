/*
 * Collects a person's combined payment or receipt and saves it as one document. Load builds one
 * editable row per coffer, treasury, bank account and card reader; when editing, LoadDocument then
 * fills their amounts, the cheque lists and the discount from the saved records. The cheque button
 * adds to in-memory lists that the cheque grid shows. Save commits pending grid edits, sums every
 * part plus the discount into the document price, and passes the non-zero rows and cheques to the
 * SimpleDocBLL method matching the direction and mode. The four lists are state shared by these
 * handlers.
 */
using BLL;
using BLL.Models.Converting;
using DBAL;
using DevExpress.XtraEditors;
using Models;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Melrefen.Forms.Document
{
    /// <summary>
    /// A payment to, or a receipt from, a person in several ways at once (a combined-method
    /// document, SimpleDoc type 38): an amount per coffer or treasury, per bank account and per card
    /// reader, cheques (paid from a cheque book's page, or received), and a discount, saved by SimpleDocBLL.InsertCombinedPaymentSimpleDoc or
    /// InsertCombinedReceivedSimpleDoc with its journal voucher. A simpleDocId other than 0 edits that
    /// document (UpdateCombinedPaymentSimpleDoc or UpdateCombinedReceivedSimpleDoc).
    /// </summary>
    public partial class FrmCombinedAccount : XtraForm
    {
        /// <summary>
        /// Fixes the direction. It decides which cheque list and pickers are used and whether the
        /// person is the debtor or the creditor.
        /// </summary>
        readonly bool Payment;
        readonly int SimpleDocID;
        List<CashPaymentModel> Cashes;
        List<SimpleDocBankAccountModel> BankAccounts;
        /// <summary>
        /// These start empty so the cheque grid is bound to a list even for a new document.
        /// LoadDocument replaces them when editing.
        /// </summary>
        List<ChequePayHModel> ChequePays = new List<ChequePayHModel>();
        List<ChequeRecHModel> ChequeRecs = new List<ChequeRecHModel>();

        public FrmCombinedAccount(bool payment, int simpleDocId = 0)
        {
            InitializeComponent();
            Payment = payment;
            SimpleDocID = simpleDocId;
            Text = payment ? "پرداخت به طرف حساب ترکیبی" : "دریافت از طرف حساب ترکیبی";
            // A payment draws cheques from a chosen book's page. A receipt takes a typed cheque
            // number and bank name instead.
            lookUpChequeBook.Visible = lookUpChequeBookPage.Visible = payment;
            txtChequeNumber.Visible = txtBankName.Visible = !payment;
            labelCheque.Text = payment ? "دسته چک و برگه:" : "شماره چک و بانک:";
        }

        private void FrmCombinedAccount_Load(object sender, EventArgs e)
        {
            dtDate.Value = DateTime.Now;
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                lookUpPerson.Properties.DataSource = unitOfWork.PersonRepository.Get(x => x.IsActive).Select(x => new { x.RowID, x.RowName }).ToList();
                lookUpPerson.Properties.DisplayMember = "RowName";
                lookUpPerson.Properties.ValueMember = "RowID";
                // Coffers get Type 1 and treasuries Type 2. LoadDocument maps that Type to the
                // account type of the voucher lines.
                Cashes = unitOfWork.CofferRepository.Get().Select(x => new CashPaymentModel { RowID = x.RowID, RowName = x.RowName, PaymentType = "صندوق", Type = 1 })
                    .Concat(unitOfWork.TreasuryRepository.Get().Select(x => new CashPaymentModel { RowID = x.RowID, RowName = x.RowName, PaymentType = "خزانه", Type = 2 })).ToList();
                // Card readers of the current system become extra rows. They carry their bank
                // account's ID, and PosID keeps them apart from the bank account's own row.
                BankAccounts = unitOfWork.BankAccountRepository.Get().Select(x => new SimpleDocBankAccountModel { BankAccountID = x.RowID, BankAccountName = x.RowName, BankAccountNumber = x.RowCode })
                    .Concat(unitOfWork.PosRepository.Get(x => x.SystemID == Variable.SystemID).Select(x => new SimpleDocBankAccountModel { BankAccountID = x.BankAccountID, BankAccountName = x.RowName, BankAccountNumber = "کارتخوان", PosID = x.RowID })).ToList();
                // This is a fresh number for a new document. LoadDocument overwrites it with the
                // saved one when editing.
                txtDocNo.Text = new SimpleDocBLL(unitOfWork).GenerateCodeForSimpleDoc(38).ToString();
                lookUpChequeBook.Properties.DataSource = unitOfWork.ChequeBookRepository.Get(x => x.IsActive).Select(x => new { x.RowID, RowName = x.RowName + " - " + x.BankAccount.RowName }).ToList();
                lookUpChequeBook.Properties.DisplayMember = "RowName";
                lookUpChequeBook.Properties.ValueMember = "RowID";
                // This must run after Cashes and BankAccounts are built, because it writes their
                // prices, and inside the same unit of work.
                if (SimpleDocID != 0)
                    LoadDocument(unitOfWork);
            }
            dtDue.Value = DateTime.Now;
            // The grids are bound only after LoadDocument, so they show the lists it may have
            // replaced.
            gridControlCash.DataSource = Cashes;
            gridControlBank.DataSource = BankAccounts;
            gridControlCheque.DataSource = Payment ? (object)ChequePays : ChequeRecs;
        }

        /// <summary>
        /// The document being edited: each coffer's and treasury's amount from its voucher lines, each
        /// bank account's and card reader's from its links, its cheques, and the rest of its price as
        /// the discount.
        /// </summary>
        void LoadDocument(UnitOfWork unitOfWork)
        {
            SimpleDoc simpleDoc = unitOfWork.SimpleDocRepository.GetById(SimpleDocID);
            // Reads the lines of the voucher related to this document, which is looked up with
            // kind 14.
            List<DocD> lines = unitOfWork.DocHRepository.GetDocHByRelateRowID(SimpleDocID, 14).DocD.ToList();
            // Coffer rows match lines of account type 3 and treasury rows match type 5. A line
            // adds both its debit and credit, so a line with 0 debit and 500 credit counts 500.
            Cashes.ForEach(x => x.Price = lines.Where(d => d.Acc2RowID == x.RowID && d.Fix_Acc2Type_ID == (x.Type == 1 ? 3 : 5)).Sum(d => d.BedPrice + d.BesPrice));
            List<SimpleDocBankAccount> links = unitOfWork.SimpleDocBankAccountRepository.Get(x => x.SimpleDoc_ID == SimpleDocID).ToList();
            // Both the bank account and the PosID must match. This keeps a card reader's amount
            // off its bank account's own row.
            BankAccounts.ForEach(x => x.Price = links.Where(l => l.BankAccount_ID == x.BankAccountID && l.POS_ID == x.PosID).Sum(l => l.Price));
            ChequePays = unitOfWork.SimpleDocChequePayHRepository.Get(x => x.SimpleDoc_ID == SimpleDocID).Select(x => x.ChequePayH).ToList()
                .Select(x => new ChequePayHModel { ChequePayHID = x.RowID, ChequeBookID = x.ChequeBookPage.ChequeBook_ID, ChequeBookPageID = x.ChequeBookPage_ID, ChequeNumber = x.ChequeBookPage.PageSerial,
                    FDate1 = x.FDate1, MDate1 = x.MDate1, FDate2 = x.FDate2, MDate2 = x.MDate2, ChequePrice = x.ChequePrice, Regard = x.Regard, Description = x.RowDesc }).ToList();
            ChequeRecs = unitOfWork.SimpleDocChequeRecHRepository.Get(x => x.SimpleDoc_ID == SimpleDocID).Select(x => x.ChequeRecH).ToList()
                .Select(x => new ChequeRecHModel { ChequeRecHID = x.RowID, PageSerial = x.PageSerial, ChequeNumber = x.PageSerial, BankName = x.BankName, BranchName = x.BranchName, AccountNumber = x.AccountNumber,
                    FDate1 = x.FDate1, MDate1 = x.MDate1, FDate2 = x.FDate2, MDate2 = x.MDate2, ChequePrice = x.ChequePrice, Regard = x.Regard, Description = x.RowDesc }).ToList();
            // Reads the person from the same side Save writes: the debtor for a payment, the
            // creditor for a receipt.
            lookUpPerson.EditValue = Convert.ToInt32(Payment ? simpleDoc.AccID_Debtor : simpleDoc.AccID_Creditor);
            txtDocNo.Text = simpleDoc.DocNo.ToString();
            dtDate.Value = simpleDoc.MDate;
            txtDescription.Text = simpleDoc.RowDesc;
            // The discount is whatever the parts leave of the saved price. For example, a price of
            // 1000 with 600 cash, 300 bank and no cheques gives 100. Save then adds it back,
            // giving 1000 again.
            txtDiscount.Text = (simpleDoc.DocPrice - Cashes.Sum(x => x.Price) - BankAccounts.Sum(x => x.Price) - ChequePays.Sum(x => x.ChequePrice) - ChequeRecs.Sum(x => x.ChequePrice)).ToString("0");
        }

        /// <summary>The book's pages not yet used by a saved cheque or one of this document's.</summary>
        void ShowPages()
        {
            // With no book chosen, book 0 is asked for. This list is rebuilt after each added
            // cheque.
            using (UnitOfWork unitOfWork = new UnitOfWork())
                lookUpChequeBookPage.Properties.DataSource = new ChequeBookPageBLL(unitOfWork).GetChequeBookPagesByChequeBook(Convert.ToInt32(lookUpChequeBook.EditValue ?? 0), 0, ChequePays);
            lookUpChequeBookPage.Properties.DisplayMember = "ChequeBookPageSerial";
            lookUpChequeBookPage.Properties.ValueMember = "ID";
            // Clears the selection so a page that has just been used cannot be submitted twice.
            lookUpChequeBookPage.EditValue = null;
        }

        private void LookUpChequeBook_EditValueChanged(object sender, EventArgs e)
        {
            ShowPages();
        }

        private void BtnAddCheque_Click(object sender, EventArgs e)
        {
            decimal price;
            long number = 0;
            DateTime due = dtDue.Value ?? DateTime.Now;
            // The price must parse and be above 0. A payment also needs a page, and a receipt
            // needs a numeric cheque number, so number stays 0 for payments.
            if (!decimal.TryParse(txtChequePrice.Text, out price) || price <= 0
                || (Payment ? lookUpChequeBookPage.EditValue == null : !long.TryParse(txtChequeNumber.Text, out number)))
            {
                LantaNexForTouch.Show("اطلاعات چک کامل نمی‌باشد", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
                return;
            }
            if (Payment)
            {
                ChequePays.Add(new ChequePayHModel
                {
                    ChequeBookID = Convert.ToInt32(lookUpChequeBook.EditValue),
                    ChequeBookPageID = Convert.ToInt32(lookUpChequeBookPage.EditValue),
                    ChequeNumber = Convert.ToInt64(lookUpChequeBookPage.Text),
                    FDate1 = Converting.ToShamsi(DateTime.Now),
                    MDate1 = DateTime.Now,
                    FDate2 = Converting.ToShamsi(due),
                    MDate2 = due,
                    ChequePrice = price,
                    InsertedBy = Variable.UserId
                });
                // Rebuilds the page list so the page just used drops out.
                ShowPages();
            }
            else
                ChequeRecs.Add(new ChequeRecHModel
                {
                    PageSerial = number,
                    ChequeNumber = number,
                    BankName = txtBankName.Text,
                    FDate1 = Converting.ToShamsi(DateTime.Now),
                    MDate1 = DateTime.Now,
                    FDate2 = Converting.ToShamsi(due),
                    MDate2 = due,
                    ChequePrice = price
                });
            // Resetting to null forces the grid to reread the list, because adding to a List does
            // not notify the binding.
            gridControlCheque.DataSource = null;
            gridControlCheque.DataSource = Payment ? (object)ChequePays : ChequeRecs;
            // Clears only the price and number. The bank name, book and due date stay for the next
            // cheque.
            txtChequePrice.Text = txtChequeNumber.Text = "";
        }

        private void BtnSave_Click(object sender, EventArgs e)
        {
            // Commits any cell still being edited in the cash and bank grids before the amounts
            // are summed.
            gridViewCash.UpdateCurrentRow();
            gridViewBank.UpdateCurrentRow();
            decimal discount;
            long docNo;
            // Rows left at 0 are not sent. Any other amount, negative included, is kept.
            List<CashPaymentModel> cashes = Cashes.Where(x => x.Price != 0).ToList();
            List<SimpleDocBankAccountModel> bankAccounts = BankAccounts.Where(x => x.Price != 0).ToList();
            // A discount that does not parse counts as 0.
            decimal.TryParse(txtDiscount.Text, out discount);
            // The document price is every part plus the discount. For example, 500 cash plus a 300
            // cheque plus a 200 discount gives 1000.
            decimal price = cashes.Sum(x => x.Price) + bankAccounts.Sum(x => x.Price) + ChequePays.Sum(x => x.ChequePrice) + ChequeRecs.Sum(x => x.ChequePrice) + discount;
            if (lookUpPerson.EditValue == null || price <= 0 || !long.TryParse(txtDocNo.Text, out docNo))
            {
                LantaNexForTouch.Show("اطلاعات سند کامل نمی‌باشد", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
                return;
            }
            DateTime date = dtDate.Value ?? DateTime.Now;
            // Every cheque is stamped with the chosen person just before saving, so changing the
            // person after adding cheques is still picked up.
            ChequePays.ForEach(x => x.PersonID = Convert.ToInt32(lookUpPerson.EditValue));
            ChequeRecs.ForEach(x => x.PersonID = Convert.ToInt32(lookUpPerson.EditValue));
            DBChangesEnum result;
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                // When editing, the stored entity is loaded so its insert fields stay. A new one
                // gets type 38, the current branch, year and user, and a new identifier.
                SimpleDoc simpleDoc = SimpleDocID != 0 ? unitOfWork.SimpleDocRepository.GetById(SimpleDocID) : new SimpleDoc
                {
                    Branch_ID = Variable.BranchID,
                    Fix_SimpleDocType_ID = 38,
                    FinancialYear_ID = Variable.FinancialYearID,
                    Fix_RecordStatusType_ID = 1,
                    InsertedBy = Variable.UserId,
                    FDateInsert = Converting.ToShamsi(DateTime.Now),
                    FTimeInsert = DateTime.Now.ToString("HH:mm"),
                    RowUpdateVersion = 1,
                    UniqueIdentifierValue = Guid.NewGuid()
                };
                simpleDoc.DocNo = docNo;
                simpleDoc.DocPrice = price;
                simpleDoc.FDate = Converting.ToShamsi(date);
                simpleDoc.MDate = date;
                simpleDoc.RowDesc = txtDescription.Text;
                if (Payment)
                    simpleDoc.AccID_Debtor = Convert.ToInt64(lookUpPerson.EditValue);
                else
                    simpleDoc.AccID_Creditor = Convert.ToInt64(lookUpPerson.EditValue);
                SimpleDocBLL simpleDocBLL = new SimpleDocBLL(unitOfWork);
                if (SimpleDocID != 0)
                {
                    simpleDoc.UpdatedBy = Variable.UserId;
                    simpleDoc.FDateUpdate = Converting.ToShamsi(DateTime.Now);
                    simpleDoc.FTimeUpdate = DateTime.Now.ToString("HH:mm");
                    result = Payment ? simpleDocBLL.UpdateCombinedPaymentSimpleDoc(simpleDoc, cashes, bankAccounts, ChequePays, discount)
                        : simpleDocBLL.UpdateCombinedReceivedSimpleDoc(simpleDoc, cashes, bankAccounts, ChequeRecs, discount);
                }
                else
                    result = Payment ? simpleDocBLL.InsertCombinedPaymentSimpleDoc(simpleDoc, cashes, bankAccounts, ChequePays, discount)
                        : simpleDocBLL.InsertCombinedReceivedSimpleDoc(simpleDoc, cashes, bankAccounts, ChequeRecs, discount);
            }
            // RepeatCode is reported as a duplicate document number. The form stays open on every
            // result but Success.
            if (result == DBChangesEnum.Success)
            {
                LantaNexForTouch.Show("سند با موفقیت ثبت شد", "پیام", MessageBoxButtonOk.Ok, MessageBoxIconOk.Information);
                Close();
            }
            else if (result == DBChangesEnum.RepeatCode)
                LantaNexForTouch.Show("شماره سند تکراری است", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
            else
                LantaNexForTouch.Show("خطا در ثبت اطلاعات", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
        }
    }
}
