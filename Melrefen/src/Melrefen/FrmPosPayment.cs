/*
 * Takes a card payment toward a sale. The user picks a terminal and types an amount on the keypad,
 * or leaves it blank to pay the whole Remainder. The payment then either goes to a card terminal
 * through FrmPosWaitingForTouch or, when the user's settings allow, is recorded at once. The
 * caller must set Remainder before either action, because both paths refuse amounts above it. A
 * direct payment adds a settlement row and a bank-account row to each parent form that is not
 * null, then rebinds that form's grid.
 */
using DBAL;
using BLL.Models.Converting;
using DevComponents.DotNetBar.Validator;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Melrefen
{
    public partial class FrmPosPayment : XtraForm
    {
        protected override FormShowMode ShowMode => FormShowMode.AfterInitialization;

        /// <summary>
        /// Parent screens that receive the payment. Either may be null, and every non-null one is
        /// updated.
        /// </summary>
        private FrmPayment FrmPayment;
        private FrmRestaurantPayment FrmRestaurantPayment;

        /// <summary>
        /// Amount still owed, set by the opener. With Remainder 150000, a blank entry pays 150000
        /// and an entry of 200000 is refused.
        /// </summary>
        public decimal Remainder = 0;

        /// <summary>
        /// One instance per form, handed to the waiting form for the terminal exchange.
        /// </summary>
        TAPPCPOS TAPPCPOS = new TAPPCPOS();

        UnitOfWork UnitOfWork = new UnitOfWork();

        public AppUserSettings AppUserSettings;

        public FrmPosPayment(FrmPayment frm, FrmRestaurantPayment frmRestaurantPayment)
        {
            InitializeComponent();
            // Runs after InitializeComponent so that lookUpPos exists before its data source is
            // set.
            InitializeBinding();
            FrmPayment = frm;
            FrmRestaurantPayment = frmRestaurantPayment;
        }

        private void InitializeBinding()
        {
            // Only active terminals of the current system are listed. The first one is
            // preselected, then replaced by the system's default terminal when one is configured.
            List<POS> result = UnitOfWork.PosRepository.Get(x => x.SystemID == Variable.SystemID && x.IsActive == true).ToList();
            lookUpPos.Properties.DataSource = result;
            lookUpPos.Properties.DisplayMember = "RowName";
            lookUpPos.Properties.ValueMember = "RowID";
            lookUpPos.ItemIndex = 0;

            AppSystemSettings settings = UnitOfWork.AppSystemSettingsRepository.GetAppSystemSettings(Variable.SystemID);
            if (settings?.DefaultPos_ID != null)
            {
                lookUpPos.EditValue = settings.DefaultPos_ID;
            }
        }

        private void FrmPosPayment_Load(object sender, EventArgs e)
        {
            AppUserSettings = UnitOfWork.AppUserSettingsRepository.GetAppUserSettingsByUserID(Variable.UserId);
            // Direct recording stays disabled, as the designer sets it, unless the user's settings
            // exist and explicitly allow it. A null settings record keeps it off.
            btnDirectSending.Enabled = AppUserSettings?.CofferPosDirectSending == true;
        }

        private void BtnBack_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void FrmPosPayment_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;
                // F5 and F6 mirror the buttons but check their Enabled state, so a shortcut cannot
                // trigger a disabled button. The form's KeyPreview lets these keys arrive while
                // the text box has focus.
                case Keys.F5:
                    {
                        if (!btnSendToCardReader.Enabled)
                            return;

                        BtnSendToCardReader_Click(sender, e);
                    }
                    break;
                case Keys.F6:
                    {
                        if (!btnDirectSending.Enabled)
                            return;

                        DirectSending();
                    }
                    break;
            }
        }

        private void BtnDirectSending_Click(object sender, EventArgs e)
        {
            DirectSending();
        }

        private void DirectSending()
        {
            // Nothing is left to pay, so the form closes without adding a row.
            if (Remainder == 0)
            {
                Close();
                return;
            }

            decimal price = 0;

            // An empty or "0" entry falls back to paying the full Remainder.
            if (txtPrice.Text != "" && txtPrice.Text != "0")
            {
                price = Convert.ToDecimal(txtPrice.Text);
            }
            else
            {
                price = Remainder;
            }

            if (price > Remainder)
            {
                LantaNexForTouch.Show("مبلغ وارد شده از مبلغ باقی‌مانده فاکتور بیشتر می‌باشد", "خطا",
                                      MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
                return;
            }

            // When no terminal is returned, nothing is recorded and the form stays open.
            POS pos = UnitOfWork.PosRepository.GetById(Convert.ToInt32(lookUpPos.EditValue));
            if (pos != null)
            {
                // The settlement row and its bank-account row carry the same Guid so they can be
                // matched to each other.
                Guid UniqueIdentifierValue = new Guid();
                UniqueIdentifierValue = Guid.NewGuid();
                SettlementModel settlement = new SettlementModel()
                {
                    TransactionPrice = price,
                    CardReader = pos.RowName,
                    PosID = pos.RowID,
                    PaymentMethod = "کارتخوان",
                    CashPayment = false,
                    BankAccountID = pos.BankAccountID,
                    UniqueIdentifierValue = UniqueIdentifierValue
                };

                WhDocHBankAccount whDocHBankAccount = new WhDocHBankAccount()
                {
                    POS_ID = pos.RowID,
                    BankAccount_ID = pos.BankAccountID,
                    SettlePrice = price,
                    Branch_ID = Variable.BranchID,
                    UniqueIdentifierValue = UniqueIdentifierValue
                };

                if (FrmPayment != null)
                {
                    // The next ID is one above the current maximum, or 1 for an empty list. For
                    // example, IDs 1 and 4 give 5.
                    settlement.ID = FrmPayment.SettlementForGrids.Count > 0 ? FrmPayment.SettlementForGrids.Max(x => x.ID) + 1 : 1;
                    FrmPayment.SettlementForGrids.Add(settlement);
                    FrmPayment.WhDocHBankAccounts.Add(whDocHBankAccount);
                    FrmPayment.GridBinding();
                }

                // Both parents receive the same settlement object, so when both are set, the ID
                // assigned here is the one both lists see.
                if (FrmRestaurantPayment != null)
                {
                    settlement.ID = FrmRestaurantPayment.SettlementForGrids.Count > 0 ? FrmRestaurantPayment.SettlementForGrids.Max(x => x.ID) + 1 : 1;
                    FrmRestaurantPayment.SettlementForGrids.Add(settlement);
                    FrmRestaurantPayment.WhDocHBankAccounts.Add(whDocHBankAccount);
                    FrmRestaurantPayment.GridBinding();
                }
                Close();
            }
        }

        private void BtnSendToCardReader_Click(object sender, EventArgs e)
        {
            // Nothing is left to pay, so the form closes without contacting the terminal.
            if (Remainder == 0)
            {
                Close();
                return;
            }

            // The amount follows the same rule as in DirectSending: blank or "0" means the full
            // Remainder.
            decimal price = (txtPrice.Text != "" && txtPrice.Text != "0") ? Convert.ToDecimal(txtPrice.Text) : Remainder;

            if (price > Remainder)
            {
                LantaNexForTouch.Show("مبلغ وارد شده از مبلغ باقی‌مانده فاکتور بیشتر می‌باشد", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
                return;
            }

            // The check above compares amounts in the sale's unit, and only after it is the amount
            // converted for the terminal, so this order must stay.
            price = Converting.ConvertMonetaryUnitForPOS(price);

            POS pos = UnitOfWork.PosRepository.GetById(Convert.ToInt32(lookUpPos.EditValue));
            if (pos != null)
            {
                // After the waiting dialog closes, the grids are rebound and this form closes,
                // whatever the dialog result.
                FrmPosWaitingForTouch frm = new FrmPosWaitingForTouch(price, pos.Company.RowName, pos.RowIP, pos.Port, pos.RowID, FrmPayment, TAPPCPOS, FrmRestaurantPayment);

                if (frm.ShowDialog() == DialogResult.OK)
                {

                }

                frm.Dispose();

                txtPrice.Text = "";
                FrmPayment?.GridBinding();
                FrmRestaurantPayment?.GridBinding();
                Close();
            }
        }

        /// <summary>
        /// Shared click handler for every keypad button. Each button appends its caption, so "00"
        /// adds two digits, and the caret moves to the end so later typing continues there.
        /// </summary>
        private void Numbers(object sender, EventArgs e)
        {
            SimpleButton btnSender = sender as SimpleButton;
            txtPrice.Text += btnSender.Text.ToString();
            txtPrice.Focus();
            txtPrice.SelectionStart = txtPrice.Text.Length;
        }

        private void BtnUndo_Click(object sender, EventArgs e)
        {
            if (txtPrice.Text.Length > 0)
            {
                // Drops the last character: "1500" becomes "150".
                txtPrice.Text = txtPrice.Text.Remove(txtPrice.Text.Length - 1);
                txtPrice.Focus();
                txtPrice.SelectionStart = txtPrice.Text.Length;
            }
        }

        private void TxtPrice_EditValueChanged(object sender, EventArgs e)
        {
        }

        private void TxtPrice_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void TxtPrice_Properties_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            // Marks the spin as handled so spinning cannot change the typed amount.
            e.Handled = true;
        }
    }
}
