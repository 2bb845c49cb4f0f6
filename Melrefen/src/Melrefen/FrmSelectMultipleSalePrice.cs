/*
 * A good with several sale prices (its GoodSalePrice rows, one per price type) is sold at the
 * price picked here; the good's own sale price is the first row.
 */
using DBAL;
using DevExpress.XtraEditors;
using Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Melrefen
{
    public partial class FrmSelectMultipleSalePrice : XtraForm
    {
        /// <summary>
        /// Starts as the price passed in, so a caller reading it after Back gets that price
        /// unchanged; SelectedConsumerPrice stays null until a row is picked.
        /// </summary>
        public decimal SelectedPrice;
        public decimal? SelectedConsumerPrice;
        List<GoodSalePriceModel> Prices = new List<GoodSalePriceModel>();

        public FrmSelectMultipleSalePrice(long goodId, decimal salePrice)
        {
            InitializeComponent();
            SelectedPrice = salePrice;
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                // goodId is cast to int for the lookup. When no good is found, the first row's
                // consumer price is null.
                Good good = unitOfWork.GoodRepository.GetById((int)goodId);
                Prices.Add(new GoodSalePriceModel { TypeOfSalePrice = "قیمت فروش", SalePrice = salePrice, ConsumerPrice = good?.ConsumerPrice });
                // Only this good's rows with a positive sale price are listed, after the base row
                // built above.
                Prices.AddRange(unitOfWork.GoodSalePriceRepository.Get(x => x.Good_ID == goodId && x.SalePrice > 0).Select(x => new GoodSalePriceModel
                {
                    TypeOfSalePrice = x.SalePriceType.RowName,
                    SalePrice = x.SalePrice,
                    ConsumerPrice = x.ConsumerPrice
                }));
            }
            gridControlPrices.DataSource = Prices;
        }

        private void BtnSelect_Click(object sender, EventArgs e)
        {
            // A negative handle means no data row is focused, and the form stays open.
            if (dgvPrices.FocusedRowHandle < 0)
                return;
            GoodSalePriceModel price = Prices[dgvPrices.FocusedRowHandle];
            // A row with a null sale price is returned as 0.
            SelectedPrice = price.SalePrice ?? 0;
            SelectedConsumerPrice = price.ConsumerPrice;
            DialogResult = DialogResult.OK;
        }

        private void BtnBack_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
