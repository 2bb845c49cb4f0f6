/*
 * The sale price of one till row, changed by a user whose settings allow it: the new price goes
 * back into the till's price field, which the till writes on the row.
 */
using DBAL;
using DevExpress.XtraEditors;
using System;
using System.Windows.Forms;

namespace Melrefen
{
    public partial class FrmSalePrice : XtraForm
    {
        FrmRestaurantSaleInvoice FrmRestaurantSaleInvoice;
        FrmStoreSalesInvoice FrmStoreSalesInvoice;

        public FrmSalePrice(FrmRestaurantSaleInvoice frmRestaurantSaleInvoice, FrmStoreSalesInvoice frmStoreSalesInvoice, bool cofferSaleAlways, bool cofferSale, string rowCode, string goodType)
        {
            InitializeComponent();
            FrmRestaurantSaleInvoice = frmRestaurantSaleInvoice;
            FrmStoreSalesInvoice = frmStoreSalesInvoice;
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                byte goodTypeId;
                byte.TryParse(goodType, out goodTypeId);
                lblGood.Text = unitOfWork.GoodRepository.GetGoodByRowCode(rowCode, goodTypeId)?.RowName ?? "";
            }
            txtPrice.Text = (FrmRestaurantSaleInvoice?.price ?? FrmStoreSalesInvoice.price).ToString("0");
        }

        private void BtnConfirm_Click(object sender, EventArgs e)
        {
            decimal price;
            if (!decimal.TryParse(txtPrice.Text, out price) || price <= 0)
            {
                LantaNexForTouch.Show("مقدار وارد شده صحیح نمی‌باشد", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
                return;
            }
            if (FrmRestaurantSaleInvoice != null)
                FrmRestaurantSaleInvoice.price = price;
            if (FrmStoreSalesInvoice != null)
                FrmStoreSalesInvoice.price = price;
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
        }
    }
}
