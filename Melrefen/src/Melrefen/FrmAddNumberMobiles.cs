/*
 * Builds one MobileDatabase row from the typed number, the active flag and the description, stamps
 * it with the current user, the local Shamsi date and time and the server's clock, saves it, then
 * refreshes the open list form and closes.
 */
using DBAL;
using System;
using System.Windows.Forms;

namespace Melrefen
{
    /// <summary>
    /// Adds one number to the mobile-number database (MobileDatabase) and refreshes the list of
    /// FrmDatabaseNumberMobiles when it is open.
    /// </summary>
    public partial class FrmAddNumberMobiles : DevExpress.XtraEditors.XtraForm
    {
        public FrmAddNumberMobiles()
        {
            InitializeComponent();
        }

        private void BtnSaveAndExit_Click(object sender, EventArgs e)
        {
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                unitOfWork.MobileDatabaseRepository.Insert(new MobileDatabase
                {
                    MobileForSMS = txtMobile.Text,
                    IsActive = chkIsActive.Checked,
                    RowDesc = txtDesc.Text,
                    InsertedBy = Variable.UserId,
                    FDateInsert = DateTime.Now.ToShamsi(),
                    FTimeInsert = DateTime.Now.ToString("HH:mm"),
                    InsertServerDateTime = unitOfWork.MobileDatabaseRepository.GetServerDateTime(),
                    UniqueIdentifierValue = Guid.NewGuid()
                });
                unitOfWork.Save();
            }
            (Application.OpenForms["FrmDatabaseNumberMobiles"] as FrmDatabaseNumberMobiles)?.LoadData();
            Close();
        }

        private void FrmAddNumberMobiles_KeyDown(object sender, KeyEventArgs e)
        {
            // F3 calls the save handler directly, so it does the same as the button; Escape closes
            // without saving.
            if (e.KeyCode == Keys.F3)
            {
                BtnSaveAndExit_Click(sender, e);
            }
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }
    }
}
