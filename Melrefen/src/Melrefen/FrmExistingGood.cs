/*
 * Shows one good's stock per warehouse: Load reads the good with id GoodID for the name and
 * barcode labels, binds its per-warehouse rows to the grid and focuses the last row, so GoodID
 * must be set before showing. Escape or the button closes it.
 */
using DevExpress.XtraEditors;
using System;
using System.Linq;
using System.Windows.Forms;

namespace Melrefen
{
    public partial class FrmExistingGood : XtraForm
    {
        public FrmExistingGood()
        {
            InitializeComponent();
        }

        private void FrmExistingGood_Load(object sender, EventArgs e)
        {
            using (DBAL.UnitOfWork unitOfWork = new DBAL.UnitOfWork())
            {
                var _Good = unitOfWork.GoodRepository.GetById(GoodID);

                labelGoodName.Text = _Good.RowName;
                labelGoodBarcode.Text = _Good.RowCode;

                // ToList fills the list before the unit of work is disposed.
                this.gridControlGoodStock.DataSource = unitOfWork.GoodRepository.GetExistingGood(GoodID).ToList();

                dgvGoodStock.MoveLast();

            }
        }


        private void BtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void FrmExistingGood_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }
    }
}
