using Models;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Melrefen
{
    /// <summary>
    /// A good's sale price per sale-price type. It edits the list that FrmAddGoods hands it in
    /// place, and FrmAddGoods saves that list with the good.
    /// </summary>
    public partial class FrmEditGoodSellPrices : DevExpress.XtraEditors.XtraForm
    {
        public List<GoodSalePriceModel> SalePriceList { get; set; }

        public FrmEditGoodSellPrices(long goodId, FrmAddGoods frmAddGoods)
        {
            InitializeComponent();
        }

        private void FrmEditGoodSellPrices_Load(object sender, EventArgs e)
        {
            gridControlPrices.DataSource = SalePriceList;
        }

        private void BtnOk_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void FrmEditGoodSellPrices_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape || e.KeyCode == Keys.F3)
                BtnOk_Click(sender, e);
        }
    }
}
