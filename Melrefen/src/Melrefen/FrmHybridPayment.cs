using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BLL;
using DBAL;

namespace Melrefen
{
    /// <summary>
    /// Settles one saved invoice in parts: cash into the user's coffer, card through a PC-POS
    /// terminal (FrmPosWaiting records each approved payment) and received cheques spent on it
    /// (FrmSpendCheque). Save writes the cash part and the settlement voucher lines and marks the
    /// invoice settled when nothing remains; it closes with Yes, and its exit button with No.
    /// </summary>
    public partial class FrmHybridPayment : DevExpress.XtraEditors.XtraForm
    {
        protected int WhDocHID;
        protected FrmEditFactors FrmEditFactors;
        private decimal PayablePrice, CashPrice, CardPrice, ChequePrice;

        public FrmHybridPayment(int whDocHId, FrmEditFactors frmEditFactors = null)
        {
            InitializeComponent();
            WhDocHID = whDocHId;
            FrmEditFactors = frmEditFactors;
        }

        /// <summary>
        /// Shows only the parts of the settlement a caller offers (the cash-only and card-only
        /// screens).
        /// </summary>
        protected void ShowParts(bool cash, bool card, bool cheque)
        {
            panelCash.Visible = cash;
            panelCard.Visible = card;
            panelCheque.Visible = cheque;
        }

        private void FrmHybridPayment_Load(object sender, EventArgs e)
        {
            using (var unitOfWork = new UnitOfWork())
            {
                lookUpPos.Properties.DataSource = unitOfWork.PosRepository.Get(x => x.SystemID == Variable.SystemID && x.IsActive == true).ToList();
                lookUpPos.Properties.DisplayMember = "RowName";
                lookUpPos.Properties.ValueMember = "RowID";
                lookUpPos.ItemIndex = 0;
            }
            RefreshAmounts();
            txtCash.Text = panelCash.Visible ? Remainder.ToString("N0") : "0";
            txtPosPrice.Text = Remainder.ToString("N0");
        }

        private decimal Remainder
        {
            get { return PayablePrice - CashPrice - CardPrice - ChequePrice; }
        }

        /// <summary>
        /// Reads the invoice's payable amount and what is already settled in cash, by card and by
        /// cheque.
        /// </summary>
        private void RefreshAmounts()
        {
            using (var unitOfWork = new UnitOfWork())
            {
                var whDocH = unitOfWork.WhDocHRepository.GetById(WhDocHID);
                PayablePrice = whDocH.PayablePrice ?? 0;
                CashPrice = whDocH.SettlePrice ?? 0;
                CardPrice = unitOfWork.WhDocHBankAccountRepository.Get(x => x.WhDocH_ID == WhDocHID).Sum(x => x.SettlePrice);
                ChequePrice = IsPayingSide(whDocH.Fix_WhDocType2_ID)
                    ? unitOfWork.WhDocHChequePayHRepository.GetChequeSettlement(WhDocHID)
                    : unitOfWork.WhDocHChequeRecHRepository.GetChequeSettlement(WhDocHID);
                labelDocNo.Text = whDocH.DocNo.ToString();
            }
            labelPayable.Text = PayablePrice.ToString("N0");
            labelCash.Text = CashPrice.ToString("N0");
            labelCard.Text = CardPrice.ToString("N0");
            labelCheque.Text = ChequePrice.ToString("N0");
            labelRemainder.Text = Remainder.ToString("N0");
            DgvChequeBindGrid(WhDocHID);
        }

        /// <summary>
        /// A purchase invoice and a sale return are paid by this side (paid cheques); a sale and a
        /// purchase return are received (received cheques).
        /// </summary>
        private static bool IsPayingSide(byte whDocType2)
        {
            return whDocType2 == (byte)enumWhDocType2.فاکتور_خرید || whDocType2 == (byte)enumWhDocType2.برگشت_از_فروش;
        }

        /// <summary>
        /// Fix_DocHType of the invoice's accounting document for its Fix_WhDocType2.
        /// </summary>
        private static byte DocHTypeOf(byte whDocType2)
        {
            switch (whDocType2)
            {
                case (byte)enumWhDocType2.فاکتور_خرید: return (byte)DocHType.Purchase;
                case (byte)enumWhDocType2.برگشت_از_خرید: return (byte)DocHType.SalesReturn;
                case (byte)enumWhDocType2.برگشت_از_فروش: return (byte)DocHType.PurchaseReturn;
                default: return (byte)DocHType.Sale;
            }
        }

        /// <summary>
        /// Lists the cheques settled on the invoice (FrmSpendCheque calls it after spending one).
        /// </summary>
        public void DgvChequeBindGrid(int whDocHId)
        {
            using (var unitOfWork = new UnitOfWork())
            {
                var received = unitOfWork.WhDocHChequeRecHRepository.Get(x => x.WhDocH_ID == whDocHId).ToList()
                    .Select(x => new ChequeRow { Serial = x.ChequeRecH.PageSerial, Price = x.ChequeRecH.ChequePrice, DueDate = x.ChequeRecH.FDate2 });
                var paid = unitOfWork.WhDocHChequePayHRepository.Get(x => x.WhDocH_ID == whDocHId).ToList()
                    .Select(x => new ChequeRow { Serial = x.ChequePayH.ChequeBookPage_ID, Price = x.ChequePayH.ChequePrice, DueDate = x.ChequePayH.FDate2 });
                gridControlCheque.DataSource = received.Concat(paid).ToList();
            }
        }

        private void BtnPos_Click(object sender, EventArgs e)
        {
            if (lookUpPos.EditValue == null)
            {
                lantanex.Show("کارتخوانی انتخاب نشده است", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
                return;
            }
            decimal price = Convert.ToDecimal(txtPosPrice.Text);
            if (price <= 0 || price > Remainder)
            {
                lantanex.Show("مبلغ وارد شده صحیح نمی‌باشد", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
                return;
            }
            using (var unitOfWork = new UnitOfWork())
            {
                var pos = unitOfWork.PosRepository.GetById(Convert.ToInt32(lookUpPos.EditValue));
                new FrmPosWaiting(BLL.Models.Converting.Converting.ConvertMonetaryUnitForPOS(price), pos.Company?.RowName, pos.RowIP, pos.Port, pos.RowID, WhDocHID, new TAPPCPOS(), 0).ShowDialog();
            }
            RefreshAmounts();
            txtPosPrice.Text = Remainder.ToString("N0");
            if (panelCash.Visible)
                txtCash.Text = Remainder.ToString("N0");
        }

        private void BtnCheque_Click(object sender, EventArgs e)
        {
            new FrmSpendCheque(this, null, WhDocHID, null, 0) { Name = "FrmSpendCheque", Text = "خرج چک" }.ShowDialog();
            RefreshAmounts();
        }

        /// <summary>
        /// Adds the cash part to the invoice's cash settlement, rewrites the settlement lines of
        /// its voucher and marks it settled when nothing remains.
        /// </summary>
        private void BtnSave_Click(object sender, EventArgs e)
        {
            decimal cash = panelCash.Visible ? Convert.ToDecimal(txtCash.Text) : 0;
            if (cash < 0 || cash > Remainder)
            {
                lantanex.Show("مبلغ وارد شده صحیح نمی‌باشد", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
                return;
            }
            using (var unitOfWork = new UnitOfWork())
            {
                var whDocH = unitOfWork.WhDocHRepository.GetById(WhDocHID);
                whDocH.SettlePrice = (whDocH.SettlePrice ?? 0) + cash;
                whDocH.Coffer_ID = whDocH.Coffer_ID ?? unitOfWork.AppUserSettingsRepository.GetAppUserSettingsByUserID(Variable.UserId)?.Coffer_ID;
                whDocH.IsSettled = Remainder - cash <= 0;
                unitOfWork.Save();

                byte docHType = DocHTypeOf(whDocH.Fix_WhDocType2_ID);
                var docH = unitOfWork.DocHRepository.GetDocHByRelateRowID(WhDocHID, docHType);
                if (docH != null)
                {
                    // InsertDocDForSettlement stores the card payments it is given as it posts their
                    // lines, and the terminal's window stored them already: they are handed over as
                    // new rows in place of the stored ones, and their terminal results follow them.
                    var storedCards = unitOfWork.WhDocHBankAccountRepository.Get(x => x.WhDocH_ID == WhDocHID).ToList();
                    var bankAccounts = storedCards.Select(x => new WhDocHBankAccount { WhDocH_ID = x.WhDocH_ID, POS_ID = x.POS_ID, BankAccount_ID = x.BankAccount_ID, SettlePrice = x.SettlePrice, Branch_ID = x.Branch_ID }).ToList();
                    unitOfWork.WhDocHBankAccountRepository.DeleteRange(storedCards);
                    // The voucher's cash lines carry the invoice's whole cash settlement; they are
                    // written only when a cash payment is handed over.
                    var cashPayments = new List<WhDocHCashPayment>();
                    if (whDocH.SettlePrice > 0)
                        cashPayments.Add(new WhDocHCashPayment { WhDoch_ID = WhDocHID, Price = cash, Branch_ID = whDocH.Branch_ID });
                    new DocDBLL(unitOfWork).InsertDocDForSettlement(WhDocHID, docH.RowID, docHType, false, Variable.UserId, Variable.BranchID, 1, bankAccounts, cashPayments);
                    for (int i = 0; i < storedCards.Count; i++)
                    {
                        int oldId = storedCards[i].RowID;
                        foreach (var result in unitOfWork.PosResultRepository.Get(x => x.WhDocHBankAccount_ID == oldId).ToList())
                            result.WhDocHBankAccount_ID = bankAccounts[i].RowID;
                    }
                    unitOfWork.Save();
                }
            }
            DialogResult = DialogResult.Yes;
            Close();
        }

        private void BtnExit_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.No;
            Close();
        }

        private void FrmHybridPayment_FormClosed(object sender, FormClosedEventArgs e)
        {
            FrmEditFactors?.Search();
        }

        private class ChequeRow
        {
            public long Serial { get; set; }
            public decimal Price { get; set; }
            public string DueDate { get; set; }
        }
    }
}
