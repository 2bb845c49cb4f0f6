using System;
using System.Linq;
using System.Windows.Forms;
using DBAL;

namespace Melrefen
{
    /// <summary>
    /// Picks one of a good's sale prices (its own sale price and each of its sale price types);
    /// OK hands the picked Price to the invoice line.
    /// </summary>
    public partial class FrmSelectGoodSalePrice : DevExpress.XtraEditors.XtraForm
    {
        private readonly int GoodID;
        public decimal Price { get; private set; }

        public FrmSelectGoodSalePrice(int goodId)
        {
            InitializeComponent();
            GoodID = goodId;
        }

        private void FrmSelectGoodSalePrice_Load(object sender, EventArgs e)
        {
            using (var unitOfWork = new UnitOfWork())
            {
                var good = unitOfWork.GoodRepository.GetById(GoodID);
                var prices = unitOfWork.GoodSalePriceRepository.Get(x => x.Good_ID == GoodID).ToList()
                    .Select(x => new PriceRow { PriceType = x.SalePriceType?.RowName, SalePrice = x.SalePrice ?? 0 }).ToList();
                if (good != null)
                    prices.Insert(0, new PriceRow { PriceType = "قیمت فروش", SalePrice = good.SalePrice });
                gridControlPrices.DataSource = prices;
            }
        }

        private void BtnSelect_Click(object sender, EventArgs e)
        {
            if (!(dgvPrices.GetRow(dgvPrices.FocusedRowHandle) is PriceRow row))
                return;
            Price = row.SalePrice;
            DialogResult = DialogResult.OK;
        }

        private void BtnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private class PriceRow
        {
            public string PriceType { get; set; }
            public decimal SalePrice { get; set; }
        }
    }
}
