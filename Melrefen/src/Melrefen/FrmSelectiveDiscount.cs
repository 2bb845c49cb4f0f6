/*
 * The tills' selective discount: the active till discounts (FrmCofferDiscounts) are listed and the
 * one picked is put on the invoice that opened the window, as a discount row.
 */
using BLL;
using DBAL;
using DevExpress.XtraEditors;
using System;
using System.Linq;
using System.Windows.Forms;

namespace Melrefen
{
    public partial class FrmSelectiveDiscount : XtraForm
    {
        FrmStoreSalesInvoice FrmStoreSalesInvoice;
        FrmRestaurantSaleInvoice FrmRestaurantSaleInvoice;

        public FrmSelectiveDiscount(FrmStoreSalesInvoice frmStoreSalesInvoice, FrmRestaurantSaleInvoice frmRestaurantSaleInvoice)
        {
            InitializeComponent();
            FrmStoreSalesInvoice = frmStoreSalesInvoice;
            FrmRestaurantSaleInvoice = frmRestaurantSaleInvoice;
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                gridControlDiscounts.DataSource = new DiscountsBLL(unitOfWork).GetAllDiscount().Where(x => x.IsActive).OrderBy(x => x.Price).ToList();
            }
        }

        private void BtnSelect_Click(object sender, EventArgs e)
        {
            if (dgvDiscounts.RowCount == 0)
                return;
            decimal discount = Convert.ToDecimal(dgvDiscounts.GetFocusedRowCellValue("Price"));
            FrmStoreSalesInvoice?.SetDiscount(discount);
            FrmRestaurantSaleInvoice?.SetDiscount(discount);
            Close();
        }

        private void BtnBack_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
