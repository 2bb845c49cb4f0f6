/*
 * A cash payment toward a till sale: the amount (the remainder when left empty) is added as a cash
 * row to the payment window that opened it, FrmPayment or FrmRestaurantPayment. Cash may exceed
 * the remainder; the difference is the change handed back.
 */
using DevExpress.XtraEditors;
using Models;
using System;
using System.Linq;
using System.Windows.Forms;

namespace Melrefen
{
    public partial class FrmCashPayment2 : XtraForm
    {
        private FrmPayment FrmPayment;
        private FrmRestaurantPayment FrmRestaurantPayment;
        /// <summary>
        /// The caller sets this before showing the form. Load pre-fills the box with it, and an
        /// empty box at confirm stands for it.
        /// </summary>
        public decimal Remainder = 0;

        public FrmCashPayment2(FrmPayment frmPayment, FrmRestaurantPayment frmRestaurantPayment)
        {
            InitializeComponent();
            FrmPayment = frmPayment;
            FrmRestaurantPayment = frmRestaurantPayment;
        }

        private void FrmCashPayment2_Load(object sender, EventArgs e)
        {
            txtPrice.Text = Remainder > 0 ? Remainder.ToString("0") : "";
            txtPrice.Focus();
        }

        private void BtnConfirm_Click(object sender, EventArgs e)
        {
            decimal price;
            // Empty text means the remainder, and unparsable text becomes 0. Both end at the error
            // below when the amount is zero or negative, including an empty box with Remainder 0.
            if (txtPrice.Text == "")
                price = Remainder;
            else if (!decimal.TryParse(txtPrice.Text, out price))
                price = 0;
            if (price <= 0)
            {
                LantaNexForTouch.Show("مقدار وارد شده صحیح نمی‌باشد", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
                return;
            }
            // The row goes to FrmPayment's list when one was given, else to
            // FrmRestaurantPayment's, so the constructor needs at least one of the two.
            var list = FrmPayment != null ? FrmPayment.SettlementForGrids : FrmRestaurantPayment.SettlementForGrids;
            // The new ID is one above the largest present rather than Count + 1, so IDs stay
            // distinct after removals: IDs 1 and 3 give 4.
            list.Add(new SettlementModel
            {
                ID = list.Count > 0 ? list.Max(x => x.ID) + 1 : 1,
                PaymentMethod = "نقدی",
                TransactionPrice = price,
                CashPayment = true
            });
            // Each window that was given is rebound, so its grid shows the new cash row.
            FrmPayment?.GridBinding();
            FrmRestaurantPayment?.GridBinding();
            Close();
        }

        private void BtnBack_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void TxtPrice_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                BtnConfirm_Click(sender, e);
            else if (e.KeyCode == Keys.Escape)
                Close();
        }
    }
}
