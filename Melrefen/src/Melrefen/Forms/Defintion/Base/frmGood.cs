/*
 * Goods: the stockable goods that GoodBLL lists, with their category, units and prices. Add and edit
 * open the good's own screen (FrmAddGoods), which calls Search back with the good it saved; delete goes through
 * GoodBLL, which keeps a good that an invoice or a warehouse document uses.
 */
using BLL;
using DBAL;
using System;
using System.Linq;
using System.Windows.Forms;

namespace Melrefen.Forms.Defintion
{
    public partial class frmGood : DevExpress.XtraEditors.XtraForm
    {
        public frmGood()
        {
            InitializeComponent();
        }

        private void frmGood_Load(object sender, EventArgs e)
        {
            Search(0);
        }

        /// <summary>
        /// Lists every stockable good, active or not, and puts the focus on the good with the given
        /// RowID when it is listed.
        /// </summary>
        public void Search(int goodId)
        {
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                gridControlList.DataSource = new GoodBLL(unitOfWork).GetGoodByAllConditions(StringOrNumeric.String, "ShowAll", 0, false, "", "", "", DateTime.Now, DateTime.Now, null, "", null).ToList();
            }
            for (int i = 0; i < dgvList.RowCount; i++)
            {
                if (Convert.ToInt32(dgvList.GetRowCellValue(i, "ID")) == goodId)
                    dgvList.FocusedRowHandle = i;
            }
        }

        private void BtnAdd_Click(object sender, EventArgs e)
        {
            new FrmAddGoods(this, 0) { Name = "FrmAddGoods", Text = "افزودن کالا" }.Show();
        }

        private void BtnEdit_Click(object sender, EventArgs e)
        {
            if (dgvList.RowCount == 0)
                return;
            new FrmAddGoods(this, Convert.ToInt64(dgvList.GetFocusedRowCellValue("ID"))) { Name = "FrmEditGoods", Text = "ویرایش کالا" }.Show();
        }

        private void GridControlList_DoubleClick(object sender, EventArgs e)
        {
            BtnEdit_Click(sender, e);
        }

        private void BtnDelete_Click(object sender, EventArgs e)
        {
            if (dgvList.RowCount == 0 || lantanex.Show("آیا از حذف مطمئن هستید؟", "هشدار", MessageBoxButtonYesNo.YesNo, MessageBoxIconYesNo.Question) != DialogResult.Yes)
                return;
            DBChangesEnum result;
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                result = new GoodBLL(unitOfWork).DeleteGood(Convert.ToInt32(dgvList.GetFocusedRowCellValue("ID")));
            }
            if (result != DBChangesEnum.Success)
                lantanex.Show("امکان حذف این کالا وجود ندارد", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Information);
            Search(0);
        }
    }
}
