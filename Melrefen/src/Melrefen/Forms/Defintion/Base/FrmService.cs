/*
 * Services (goods of the service type, sold without stock): the list of GoodBLL with add, edit and
 * delete through it. GoodBLL refuses a code or a name used twice among the services, logs a changed sale or
 * purchase price, and keeps a service that an invoice uses.
 */
using BLL;
using BLL.Models.Converting;
using DBAL;
using System;
using System.Windows.Forms;

namespace Melrefen.Forms.Defintion
{
    public partial class FrmService : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// RowID of the service being edited; 0 while a new one is entered.
        /// </summary>
        private int ID;

        /// <summary>
        /// Keeps a grid of services and an editor panel in step through the field ID. A grid
        /// double-click loads a row and sets ID, while BtnNew and each Search reset it to 0.
        /// BtnSave inserts when ID is 0 and updates otherwise. Every action opens its own
        /// UnitOfWork and disposes it before it shows a message or refreshes the grid. A failed
        /// save leaves the editors as they are, and a delete acts on the focused grid row, not on
        /// ID.
        /// </summary>
        public FrmService()
        {
            InitializeComponent();
        }

        private void FrmService_Load(object sender, EventArgs e)
        {

            Search();
        }

        /// <summary>
        /// Lists every service and readies the editors for a new one.
        /// </summary>
        public void Search()
        {
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                gridControlList.DataSource = new GoodBLL(unitOfWork).GetServicesByAllConditions(StringOrNumeric.String, "ShowAll", 0, "", "", "", null);
            }
            // Clearing after the listing resets ID to 0, so after a successful save the next save
            // inserts a new service instead of updating the same row again.
            ClearEditors();
        }

        private void ClearEditors()
        {
            ID = 0;
            txtCode.ResetText();
            txtName.ResetText();
            txtPurchasePrice.EditValue = 0m;
            txtSalePrice.EditValue = 0m;
            txtDescription.ResetText();
            checkIsActive.Checked = true;
            // Code is the first field, so focus returns there for the next entry.
            txtCode.Focus();
        }

        private void BtnNew_Click(object sender, EventArgs e)
        {
            ClearEditors();
        }

        /// <summary>
        /// A double click on a row loads it into the editors; the next save updates it.
        /// </summary>
        private void GridControlList_DoubleClick(object sender, EventArgs e)
        {
            // With no rows there is no focused row to read an ID from.
            if (dgvList.RowCount == 0)
                return;
            ID = Convert.ToInt32(dgvList.GetFocusedRowCellValue("ID"));
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                DBAL.Good service = unitOfWork.GoodRepository.GetById(ID);
                txtCode.Text = service.RowCode;
                txtName.Text = service.RowName;
                txtPurchasePrice.EditValue = service.PurchasePrice;
                txtSalePrice.EditValue = service.SalePrice;
                txtDescription.Text = service.RowDesc;
                checkIsActive.Checked = service.IsActive;
            }
        }

        private void BtnSave_Click(object sender, EventArgs e)
        {
            DBChangesEnum result;
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                GoodBLL goodBLL = new GoodBLL(unitOfWork);
                // A new row gets the service type, current branch, user and insert date and time
                // here. An existing row is read again in this unit of work so that the changes are
                // saved through it.
                DBAL.Good service = ID == 0 ? new DBAL.Good { Fix_GoodType_ID = (byte)GoodType.Service, Branch_ID = Variable.BranchID, InsertedBy = Variable.UserId, FDateInsert = Converting.ToShamsi(DateTime.Now), FTimeInsert = DateTime.Now.ToString("HH:mm") } : unitOfWork.GoodRepository.GetById(ID);
                // The prices are captured before the editors overwrite them, so UpdateService
                // receives both old and new values. For a new row they are only the entity's
                // defaults and are not passed on.
                decimal oldSalePrice = service.SalePrice;
                decimal oldPurchasePrice = service.PurchasePrice;
                service.RowCode = txtCode.Text;
                service.RowName = txtName.Text;
                service.PurchasePrice = Convert.ToDecimal(txtPurchasePrice.EditValue);
                service.SalePrice = Convert.ToDecimal(txtSalePrice.EditValue);
                service.RowDesc = txtDescription.Text;
                service.IsActive = checkIsActive.Checked;
                if (ID != 0)
                {
                    service.UpdatedBy = Variable.UserId;
                    service.FDateUpdate = Converting.ToShamsi(DateTime.Now);
                }
                result = ID == 0 ? goodBLL.InsertService(service) : goodBLL.UpdateService(service, oldSalePrice, oldPurchasePrice);
            }
            // On any failure the editors and ID stay unchanged, so the user can correct the code
            // or name and save again.
            if (result == DBChangesEnum.Success)
                Search();
            else if (result == DBChangesEnum.RepeatName)
                lantanex.Show("نام تکراری می‌باشد", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Information);
            else if (result == DBChangesEnum.RepeatCode)
                lantanex.Show("کد تکراری می‌باشد", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Information);
            else
                lantanex.Show("خطا در ذخیره اطلاعات", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
        }

        private void BtnDelete_Click(object sender, EventArgs e)
        {
            // The row comes from the grid focus, so it can differ from the service loaded into the
            // editors.
            if (dgvList.RowCount == 0 || lantanex.Show("آیا از حذف مطمئن هستید؟", "هشدار", MessageBoxButtonYesNo.YesNo, MessageBoxIconYesNo.Question) != DialogResult.Yes)
                return;
            int id = Convert.ToInt32(dgvList.GetFocusedRowCellValue("ID"));
            bool deleted;
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                GoodBLL goodBLL = new GoodBLL(unitOfWork);
                deleted = goodBLL.DeleteGood(id) == DBChangesEnum.Success;
            }
            if (!deleted)
                lantanex.Show("امکان حذف این ردیف وجود ندارد", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Information);
            // Search runs even after a failed delete and clears the editors, so any unsaved edit
            // is lost.
            Search();
        }
    }
}
