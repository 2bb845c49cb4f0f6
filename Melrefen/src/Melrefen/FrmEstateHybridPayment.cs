/*
 * Lets a user settle one estate document by cash, bank transfers and cheques while showing how
 * much is still owed. Load reads the document once, shows the cheque button that fits its type and
 * binds both grids. Each bind ends in RemainderCalculate, which subtracts the typed cash and the
 * stored bank, card reader and cheque totals from the payable amount. Bank rows are stored as soon
 * as they are added or deleted. The cash amount, the coffer and the settled flag are written only
 * by Save, which commits them in one unit of work with the DocDBLL settlement lines.
 */
using BLL;
using DBAL;
using DevComponents.DotNetBar.Validator;
using DevExpress.XtraEditors;
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace Melrefen
{
    /// <summary>
    /// Settles an estate purchase or sale document: cash through a coffer, transfers to bank
    /// accounts, and cheques (paid for a purchase, received for a sale). Saving writes the cash
    /// amount on the document and rebuilds its voucher with the settlement lines.
    /// </summary>
    public partial class FrmEstateHybridPayment : XtraForm
    {
        public int EhDocHID { get; private set; }
        private Action Settled;
        /// <summary>
        /// Set in Load from the document, or 1 when the document has none. Save treats 1 as a
        /// purchase and any other value as a sale.
        /// </summary>
        private byte EhDocTypeID;

        /// <summary>
        /// settled, when given, runs after the settlement is saved (a list of documents refreshes).
        /// </summary>
        public FrmEstateHybridPayment(int ehDocHId, Action settled)
        {
            InitializeComponent();
            EhDocHID = ehDocHId;
            Settled = settled;
        }

        private void FrmEstateHybridPayment_Load(object sender, EventArgs e)
        {
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                EhDocH ehDocH = unitOfWork.EhDocHRepository.GetById(EhDocHID);
                EhDocTypeID = ehDocH.Fix_EhDocType_ID ?? 1;
                labelPayablePrice.Text = ehDocH.PayablePrice.GetValueOrDefault().ToString("N0");
                lookUpCoffer.Properties.DataSource = unitOfWork.CofferRepository.Get(x => x.IsActive).Select(x => new { x.RowID, x.RowName }).ToList();
                lookUpBankAccount.Properties.DataSource = unitOfWork.BankAccountRepository.Get(x => x.IsActive == true).Select(x => new { x.RowID, x.RowName }).ToList();
                // When the document has no coffer, the user's default coffer is used. If the user
                // has no settings, the lookup stays empty.
                lookUpCoffer.EditValue = ehDocH.Coffer_ID ?? unitOfWork.AppUserSettingsRepository.GetAppUserSettingsByUserID(Variable.UserId)?.Coffer_ID;
                txtCashPrice.Text = ehDocH.SettlePrice.GetValueOrDefault().ToString("N0");
            }
            // A purchase is paid with our cheques, a sale is paid with the buyer's.
            btnPayCheque.Visible = EhDocTypeID == 1;
            btnGetCheque.Visible = EhDocTypeID == 2;
            // Both binds recalculate the remainder, so opening the form queries the totals twice.
            BankAccountBindGrid();
            DgvChequeBindGrid(EhDocHID);
        }

        private void BankAccountBindGrid()
        {
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                gridControlBankAccount.DataSource = new EhDocHBLL(unitOfWork).GetEhDocHBankAccountsForGrids(EhDocHID);
            }
            RemainderCalculate();
        }

        public void DgvChequeBindGrid(int ehDocHId)
        {
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                gridControlCheque.DataSource = new EhDocHBLL(unitOfWork).GetChequePayHForGrid(ehDocHId);
            }
            RemainderCalculate();
        }

        private static decimal ToPrice(string text)
        {
            // NumberStyles.Number accepts group separators, so the N0 text this form writes, such
            // as 1,250,000 in a culture using commas, reads back as 1250000. Empty or unparsable
            // text counts as 0.
            return decimal.TryParse(text, NumberStyles.Number, CultureInfo.CurrentCulture, out decimal price) ? price : 0;
        }

        /// <summary>
        /// Remainder = payable - (cash + bank accounts and card readers + cheques).
        /// </summary>
        private decimal RemainderCalculate()
        {
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                EhDocHBLL ehDocHBLL = new EhDocHBLL(unitOfWork);
                decimal bank = ehDocHBLL.GetSettlePriceWithBankAccount(EhDocHID) + ehDocHBLL.GetSettlePriceWithCardReader(EhDocHID);
                decimal cheques = ehDocHBLL.GetChequeSettlement(EhDocHID);
                labelBankAccountTotalPrice.Text = bank.ToString("N0");
                labelChequesTotalPrice.Text = cheques.ToString("N0");
                // The payable amount is read back from its label. For example, payable 10,000,000,
                // cash 2,000,000, bank 5,000,000 and cheques 3,500,000 give -500,000, meaning the
                // document is overpaid.
                decimal remaining = ToPrice(labelPayablePrice.Text) - (ToPrice(txtCashPrice.Text) + bank + cheques);
                labelRemaining.Text = remaining.ToString("N0");
                return remaining;
            }
        }

        private void TxtCashPrice_EditValueChanged(object sender, EventArgs e)
        {
            // This runs on every edit, so each keystroke queries the three stored totals again.
            RemainderCalculate();
        }

        private void BtnAddBankAccount_Click(object sender, EventArgs e)
        {
            decimal price = ToPrice(txtBankPrice.Text);
            // A zero, negative or unparsable price is refused. Only one control is highlighted:
            // the account lookup when it is empty, otherwise the price box.
            if (lookUpBankAccount.EditValue == null || price <= 0)
            {
                highlighter1.SetHighlightColor(lookUpBankAccount.EditValue == null ? (Control)lookUpBankAccount : txtBankPrice, eHighlightColor.Red);
                return;
            }
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                // The row is stored through its own unit of work, apart from Save, so closing with
                // Exit does not undo it.
                new EhDocHBLL(unitOfWork).InsertEhDocHBankAccount(new EhDocHBankAccount
                {
                    EhDocH_ID = EhDocHID,
                    BankAccount_ID = Convert.ToInt32(lookUpBankAccount.EditValue),
                    SettlePrice = price,
                    Branch_ID = Variable.BranchID,
                    UniqueIdentifierValue = Guid.NewGuid()
                });
            }
            txtBankPrice.ResetText();
            BankAccountBindGrid();
        }

        private void BtnDeleteBankAccount_Click(object sender, EventArgs e)
        {
            // With no rows there is no focused row to read an ID from.
            if (dgvBankAccount.RowCount == 0)
                return;
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                new EhDocHBLL(unitOfWork).DeleteEhDocHBankAccount(Convert.ToInt64(dgvBankAccount.GetFocusedRowCellValue("ID")));
            }
            BankAccountBindGrid();
        }

        private void BtnPayCheque_Click(object sender, EventArgs e)
        {
            // This form is passed to the dialog, and nothing here reloads the cheque grid after
            // the dialog closes.
            new FrmAddPaidCheque(this, 0, null, null, 0, null).ShowDialog();
        }

        private void BtnGetCheque_Click(object sender, EventArgs e)
        {
            new FrmAddGotCheque(this, 0, null, 0).ShowDialog();
        }

        /// <summary>
        /// Keeps the cash amount and its coffer on the document, marks it settled when nothing
        /// remains, and rebuilds the document's voucher with the cash and bank lines.
        /// </summary>
        private void BtnSave_Click(object sender, EventArgs e)
        {
            decimal cash = ToPrice(txtCashPrice.Text);
            // A coffer is required only when some cash is entered.
            if (cash > 0 && lookUpCoffer.EditValue == null)
            {
                highlighter1.SetHighlightColor(lookUpCoffer, eHighlightColor.Red);
                return;
            }
            // Recomputed from the database and the cash box at the moment of saving instead of
            // being taken from the label.
            decimal remaining = RemainderCalculate();
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                EhDocH ehDocH = unitOfWork.EhDocHRepository.GetById(EhDocHID);
                ehDocH.SettlePrice = cash;
                ehDocH.Coffer_ID = cash > 0 ? (int?)Convert.ToInt32(lookUpCoffer.EditValue) : null;
                // True both when the document is paid exactly and when it is overpaid, as with a
                // remainder of -500,000.
                ehDocH.IsSettled = remaining <= 0;
                byte docHTypeId = EhDocTypeID == 1 ? (byte)DocHType.PurchaseFactor : (byte)DocHType.SaleFactor;
                DocH docH = unitOfWork.DocHRepository.GetDocHByRelateRowID(EhDocHID, docHTypeId);
                new DocDBLL(unitOfWork).InsertDocDForSettlementForEstate(EhDocHID, docH.RowID, docHTypeId, false, Variable.UserId, Variable.BranchID);
                // One commit covers the document fields set above and whatever the DocDBLL call
                // added.
                unitOfWork.Save();
            }
            // Runs only after the commit, so leaving by Exit or Escape skips it.
            Settled?.Invoke();
            Close();
        }

        private void BtnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void FrmEstateHybridPayment_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F3:
                    // PerformClick sends F3 through the same checks as the button, and KeyPreview
                    // in the designer lets the form see the key before the focused control does.
                    btnSave.PerformClick();
                    break;
                case Keys.Escape:
                    Close();
                    break;
            }
        }
    }
}
