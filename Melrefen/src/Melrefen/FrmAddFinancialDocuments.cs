/*
 * A financial document of one simple document type (SimpleDoc), as the till's document menu
 * (FrmDocumentSelect) opens it: its debtor and creditor accounts are picked from the lists the type
 * names (SimpleDocBLL.GetDebtor/GetCreditor), and saving writes the document with its journal
 * voucher (DocH type 14 related to the document): the debtor's account debited, the creditor's
 * credited, by the amount. A simpleDocId other than 0 edits that document. An expense paid by cheque
 * (type 15) credits the cheques payable: a new document also saves the cheque of the chosen cheque-book
 * page, due on the date chosen (ChequePayHBLL.InsertChequePayH for financial documents), and links it to
 * the document.
 */
using BLL;
using BLL.Models.Converting;
using DBAL;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Melrefen
{
    public partial class FrmAddFinancialDocuments : XtraForm
    {
        /// <summary>
        /// Each kind decides which list Fill binds to a lookup and which main account and detail
        /// type Line posts for it.
        /// </summary>
        enum Account { Coffer, Person, BankAccount, Expense, Pos, Treasury, Cheque }

        /// <summary>
        /// Per document type: its title, its debtor and its creditor account.
        /// </summary>
        static readonly Dictionary<int, Tuple<string, Account, Account>> Types = new Dictionary<int, Tuple<string, Account, Account>>
        {
            { 1, Tuple.Create("دریافت از طرف حساب نقد", Account.Coffer, Account.Person) },
            { 2, Tuple.Create("پرداخت به شخص", Account.Person, Account.Coffer) },
            { 5, Tuple.Create("صندوق به بانک", Account.BankAccount, Account.Coffer) },
            { 6, Tuple.Create("بانک به صندوق", Account.Coffer, Account.BankAccount) },
            { 10, Tuple.Create("پرداخت هزینه", Account.Expense, Account.Coffer) },
            { 11, Tuple.Create("پرداخت هزینه از بانک", Account.Expense, Account.BankAccount) },
            { 13, Tuple.Create("دریافت از طرف حساب کارت", Account.BankAccount, Account.Person) },
            { 15, Tuple.Create("پرداخت هزینه با چک", Account.Expense, Account.Cheque) },
            { 29, Tuple.Create("پرداخت هزینه از خزانه", Account.Expense, Account.Treasury) },
            { 42, Tuple.Create("صندوق به کارتخوان", Account.Pos, Account.Coffer) }
        };

        /// <summary>
        /// Stored as a byte and used as the key into Types. An id missing from Types makes the
        /// constructor throw KeyNotFoundException, for example type 3.
        /// </summary>
        byte SimpleDocTypeID;
        int SimpleDocID;
        /// <summary>
        /// The document date given by the opener: a new document's FDate and MDate, and the default
        /// cheque due date.
        /// </summary>
        DateTime Date;
        byte RecordStatusTypeID;
        short UserID;
        UnitOfWork UnitOfWork = new UnitOfWork();

        /// <summary>
        /// Everything is prepared here rather than on Load. The lookups are filled before an edited
        /// document's values are assigned, so each EditValue can match a RowID in its list.
        /// </summary>
        public FrmAddFinancialDocuments(int simpleDocTypeId, int simpleDocId, DateTime date, int recordStatusTypeId, short userId)
        {
            InitializeComponent();
            SimpleDocTypeID = (byte)simpleDocTypeId;
            SimpleDocID = simpleDocId;
            Date = date;
            RecordStatusTypeID = (byte)recordStatusTypeId;
            UserID = userId;
            // The title is also the prefix of the journal description built on save.
            Text = Types[simpleDocTypeId].Item1;
            Fill(lookUpDebtor, Types[simpleDocTypeId].Item2);
            Fill(lookUpCreditor, Types[simpleDocTypeId].Item3);
            txtDate.Text = Converting.ToShamsi(date);
            dtDue.Value = date;
            // The due-date caption (column 0, row 5 of the layout) and dtDue are shown only for a
            // new document whose creditor is a cheque, because a cheque is written only on insert.
            dtDue.Visible = tableLayoutPanel1.GetControlFromPosition(0, 5).Visible = Types[simpleDocTypeId].Item3 == Account.Cheque && SimpleDocID == 0;
            if (SimpleDocID != 0)
            {
                SimpleDoc simpleDoc = UnitOfWork.SimpleDocRepository.GetById(SimpleDocID);
                // The stored account ids are converted to int to match the RowID values bound by
                // Fill.
                lookUpDebtor.EditValue = Convert.ToInt32(simpleDoc.AccID_Debtor);
                lookUpCreditor.EditValue = Convert.ToInt32(simpleDoc.AccID_Creditor);
                txtPrice.Text = simpleDoc.DocPrice.ToString("0");
                txtDescription.Text = simpleDoc.RowDesc;
                // An edited document keeps its stored Shamsi date in place of the date given by
                // the opener.
                txtDate.Text = simpleDoc.FDate;
            }
        }

        /// <summary>
        /// Binds a list of RowID and RowName pairs, with RowName shown and RowID as the value, and
        /// preselects the first row. Persons are limited to active ones and card readers (Pos) to
        /// the current SystemID.
        /// </summary>
        void Fill(LookUpEdit lookUp, Account account)
        {
            switch (account)
            {
                case Account.Coffer:
                    lookUp.Properties.DataSource = UnitOfWork.CofferRepository.Get().Select(x => new { x.RowID, x.RowName }).ToList();
                    break;
                case Account.Person:
                    lookUp.Properties.DataSource = UnitOfWork.PersonRepository.Get(x => x.IsActive).Select(x => new { x.RowID, x.RowName }).ToList();
                    break;
                case Account.BankAccount:
                    lookUp.Properties.DataSource = UnitOfWork.BankAccountRepository.Get().Select(x => new { x.RowID, x.RowName }).ToList();
                    break;
                case Account.Expense:
                    lookUp.Properties.DataSource = UnitOfWork.ExpenseTypeRepository.Get().Select(x => new { x.RowID, x.RowName }).ToList();
                    break;
                case Account.Pos:
                    lookUp.Properties.DataSource = UnitOfWork.PosRepository.Get(x => x.SystemID == Variable.SystemID).Select(x => new { x.RowID, x.RowName }).ToList();
                    break;
                case Account.Treasury:
                    lookUp.Properties.DataSource = UnitOfWork.TreasuryRepository.Get().Select(x => new { x.RowID, x.RowName }).ToList();
                    break;
                case Account.Cheque:
                    // A page is offered only if no cheque already uses it, it is not void, and its
                    // cheque book is active; it is shown as the book name, " - ", then the page
                    // serial.
                    List<int> used = UnitOfWork.ChequePayHRepository.GetChequeBookPages().ToList();
                    lookUp.Properties.DataSource = UnitOfWork.ChequeBookPageRepository.Get(x => !x.IsVoid && x.ChequeBook.IsActive && !used.Contains(x.RowID))
                        .Select(x => new { x.RowID, RowName = x.ChequeBook.RowName + " - " + x.PageSerial }).ToList();
                    break;
            }
            lookUp.Properties.DisplayMember = "RowName";
            lookUp.Properties.ValueMember = "RowID";
            lookUp.ItemIndex = 0;
        }

        /// <summary>
        /// The journal line of one side: the account's main account (Fix_Acc1) and detail type
        /// (Fix_Acc2Type) as the rest of the program posts them.
        /// </summary>
        DocD Line(Account account, long id, decimal bed, decimal bes, string rowDesc)
        {
            // Both start at 0, and the switch covers every Account value. A cheque line keeps
            // detail type 0 and gets a null Acc2RowID, so the cheque page is not posted as a
            // detail account.
            byte acc1 = 0, acc2Type = 0;
            switch (account)
            {
                case Account.Coffer: acc1 = 7; acc2Type = 3; break;
                case Account.Person: acc1 = 3; acc2Type = 1; break;
                case Account.BankAccount: acc1 = 5; acc2Type = 2; break;
                case Account.Expense: acc1 = 8; acc2Type = 4; break;
                case Account.Pos: acc1 = 5; acc2Type = 8; break;
                case Account.Treasury: acc1 = 7; acc2Type = 5; break;
                case Account.Cheque: acc1 = 4; acc2Type = 0; break;
            }
            // Each line gets its own new Guid. BedPrice carries the debtor side and BesPrice the
            // creditor side, as the calls on save pass them.
            return new DocD { Branch_ID = Variable.BranchID, Fix_Acc1_ID = acc1, Fix_Acc2Type_ID = acc2Type, Acc2RowID = account == Account.Cheque ? (long?)null : id, BedPrice = bed, BesPrice = bes, RowDesc = rowDesc, UniqueIdentifierValue = Guid.NewGuid() };
        }

        private void BtnSave_Click(object sender, EventArgs e)
        {
            decimal price;
            // Rejects non-numeric text, zero or negative amounts, and a lookup with no selection.
            if (!decimal.TryParse(txtPrice.Text, out price) || price <= 0 || lookUpDebtor.EditValue == null || lookUpCreditor.EditValue == null)
            {
                LantaNexForTouch.Show("اطلاعات سند کامل نمی‌باشد", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
                return;
            }
            SimpleDocBLL simpleDocBLL = new SimpleDocBLL(UnitOfWork);
            // A new document gets a DocNo generated for its type and the opener's date, not
            // today's. The insert stamps use the current time.
            SimpleDoc simpleDoc = SimpleDocID != 0 ? UnitOfWork.SimpleDocRepository.GetById(SimpleDocID) : new SimpleDoc
            {
                Branch_ID = Variable.BranchID,
                Fix_SimpleDocType_ID = SimpleDocTypeID,
                FinancialYear_ID = Variable.FinancialYearID,
                Fix_RecordStatusType_ID = RecordStatusTypeID,
                DocNo = simpleDocBLL.GenerateCodeForSimpleDoc(SimpleDocTypeID),
                FDate = Converting.ToShamsi(Date),
                MDate = Date,
                InsertedBy = UserID,
                FDateInsert = Converting.ToShamsi(DateTime.Now),
                FTimeInsert = DateTime.Now.ToString("HH:mm")
            };
            simpleDoc.DocPrice = price;
            simpleDoc.AccID_Debtor = Convert.ToInt64(lookUpDebtor.EditValue);
            simpleDoc.AccID_Creditor = Convert.ToInt64(lookUpCreditor.EditValue);
            simpleDoc.RowDesc = txtDescription.Text;
            DBChangesEnum result;
            DocH docH;
            if (SimpleDocID != 0)
            {
                simpleDoc.UpdatedBy = UserID;
                simpleDoc.FDateUpdate = Converting.ToShamsi(DateTime.Now);
                simpleDoc.FTimeUpdate = DateTime.Now.ToString("HH:mm");
                result = simpleDocBLL.UpdateSimpleDoc(simpleDoc, simpleDoc.DocNo);
                // The voucher is found as DocH type 14 related to the document's RowID. Its old
                // lines are removed so the two lines added below replace them rather than being
                // added alongside.
                docH = UnitOfWork.DocHRepository.GetDocHByRelateRowID(simpleDoc.RowID, 14);
                UnitOfWork.DocDRepository.DeleteRange(docH.DocD.ToList());
            }
            else
            {
                result = simpleDocBLL.InsertSimpleDoc(simpleDoc, SimpleDocTypeID);
                // The voucher is linked through RelateRowID to the document just inserted, and is
                // queued in the same unit of work that is saved at the end.
                docH = new DocH { Fix_DocHType_ID = 14, FinancialYear_ID = Variable.FinancialYearID, RelateRowID = simpleDoc.RowID, Branch_ID = Variable.BranchID, UniqueIdentifierValue = Guid.NewGuid() };
                UnitOfWork.DocHRepository.Insert(docH);
            }
            // A failed insert or update shows the error and leaves the form open.
            if (result != DBChangesEnum.Success)
            {
                LantaNexForTouch.Show("خطا در ثبت اطلاعات", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
                return;
            }
            if (SimpleDocID == 0 && Types[SimpleDocTypeID].Item3 == Account.Cheque)
            {
                // The cheque uses the chosen creditor page and payment status 1. FDate1 and MDate1
                // are the document's date; FDate2 and MDate2 are the due date from dtDue, or the
                // document date when dtDue is empty.
                ChequePayH chequePayH = new ChequePayH
                {
                    Branch_ID = Variable.BranchID,
                    ChequeBookPage_ID = Convert.ToInt32(lookUpCreditor.EditValue),
                    Fix_RecordStatusType_ID = RecordStatusTypeID,
                    Fix_ChequePayStatus_ID = 1,
                    FDate1 = simpleDoc.FDate,
                    FDate2 = Converting.ToShamsi(dtDue.Value ?? Date),
                    MDate1 = simpleDoc.MDate,
                    MDate2 = dtDue.Value ?? Date,
                    ChequePrice = price,
                    RowDesc = txtDescription.Text,
                    InsertedBy = UserID,
                    FDateInsert = Converting.ToShamsi(DateTime.Now),
                    FTimeInsert = DateTime.Now.ToString("HH:mm"),
                    RowUpdateVersion = 1,
                    FinancialYear_ID = Variable.FinancialYearID
                };
                // With ||, the link is written only if the cheque insert succeeded. Either failure
                // returns before any journal lines are added and before the final Save.
                if (new ChequePayHBLL(UnitOfWork).InsertChequePayH(chequePayH, true, false) != DBChangesEnum.Success
                    || new SimpleDocChequePayHBLL(UnitOfWork).InsertSimpleDocChequePayH(new SimpleDocChequePayH { Branch_ID = Variable.BranchID, SimpleDoc_ID = simpleDoc.RowID, ChequePayH_ID = chequePayH.RowID }) != DBChangesEnum.Success)
                {
                    LantaNexForTouch.Show("خطا در ثبت اطلاعات", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
                    return;
                }
            }
            // With title T and DocNo 12 this gives "T - شماره 12", which is used on the voucher
            // and both of its lines.
            string rowDesc = string.Format("{0} - شماره {1}", Text, simpleDoc.DocNo);
            // The voucher's date and description are refreshed on edit too, so they follow the
            // document.
            docH.FDate = simpleDoc.FDate;
            docH.MDate = simpleDoc.MDate;
            docH.RowDesc = rowDesc;
            // The two lines carry the same amount on opposite sides, so the voucher balances. For
            // type 2 with 500000: a Person line (main 3, detail type 1) with bed 500000, and a
            // Coffer line (main 7, detail type 3) with bes 500000.
            docH.DocD.Add(Line(Types[SimpleDocTypeID].Item2, simpleDoc.AccID_Debtor.Value, price, 0, rowDesc));
            docH.DocD.Add(Line(Types[SimpleDocTypeID].Item3, simpleDoc.AccID_Creditor.Value, 0, price, rowDesc));
            // Save commits every change still pending in the shared unit of work; the form closes
            // only when it returns true.
            if (UnitOfWork.Save())
                Close();
            else
                LantaNexForTouch.Show("خطا در ثبت اطلاعات", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
        }

        /// <summary>
        /// Closes without writing anything.
        /// </summary>
        private void BtnBack_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
