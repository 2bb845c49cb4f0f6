/*
 * The notifications of this branch that the badge of the main window's status bar counts (a good's
 * new sale price): listed with the good's name through the notification repository, and deleted once seen.
 */
using BLL;
using DBAL;
using System;
using System.Linq;
using System.Windows.Forms;

namespace Melrefen.Forms.Defintion
{
    public partial class FrmNotifications : DevExpress.XtraEditors.XtraForm
    {
        public FrmNotifications()
        {
            InitializeComponent();
        }

        private void FrmNotifications_Load(object sender, EventArgs e)
        {
            Search();
        }

        public void Search()
        {
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                gridControlList.DataSource = unitOfWork.NotificationsRepository.Get(x => x.BranchID == Variable.BranchID).ToList()
                    .Select(x => new { x.RowID, GoodName = x.GoodID == null ? "" : unitOfWork.GoodRepository.GetById((int)x.GoodID)?.RowName, x.NewPrice, x.Fdate }).ToList();
            }
        }

        private void BtnDelete_Click(object sender, EventArgs e)
        {
            if (dgvList.RowCount == 0)
                return;
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                unitOfWork.NotificationsRepository.Delete(Convert.ToInt64(dgvList.GetFocusedRowCellValue("RowID")));
                unitOfWork.Save();
            }
            Search();
        }
    }
}
