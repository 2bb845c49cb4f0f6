/*
 * Load resets the fields to a new, active row and fills the grid, and double-clicking a grid row
 * copies its values into the fields and sets ID to it. Save checks the name, then in one
 * UnitOfWork either inserts a new PersonCategory or loads the row by ID, overwrites it and updates
 * it. Only on success are the fields reset and the grid refreshed, so after a save ID is 0 again
 * and the next save adds a row.
 */
using BLL;
using BLL.Models.Converting;
using DBAL;
using Models;
using System;
using System.Windows.Forms;

namespace Melrefen
{
    /// <summary>
    /// Defines the person categories: the list below, and above it the fields of a new row or of the row
    /// double-clicked in the list. A name that another row has is refused.
    /// </summary>
    public partial class FrmCategoryPersons : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The row being edited; 0 adds a new one.
        /// </summary>
        private int ID;

        public FrmCategoryPersons()
        {
            InitializeComponent();
        }

        private void FrmCategoryPersons_Load(object sender, EventArgs e)
        {
            NewRow();
            Search();
        }

        private void Search()
        {
            // Each search opens and disposes its own UnitOfWork, and the grid is bound to the
            // result fetched with the "ShowAll" argument.
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                gridControlRows.DataSource = new PersonCategoryBLL(unitOfWork).GetPersonCategorySearchByAllConditions("ShowAll", 0, "", null);
            }
        }

        private void NewRow()
        {
            ID = 0;
            txtName.Text = "";
            txtDescription.Text = "";
            cbActive.Checked = true;
            txtName.Focus();
        }

        private void BtnSave_Click(object sender, EventArgs e)
        {
            // The name is trimmed both for this check and when stored, so a name of blanks alone
            // is refused. The description is kept as typed.
            if (txtName.Text.Trim() == string.Empty)
            {
                lantanex.Show("نام را وارد کنید", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
                return;
            }
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                var bll = new PersonCategoryBLL(unitOfWork);
                DBChangesEnum result;
                if (ID == 0)
                {
                    result = bll.InsertPersonCategory(new PersonCategory
                    {
                        RowName = txtName.Text.Trim(),
                        RowDesc = txtDescription.Text,
                        IsActive = cbActive.Checked,
                        Branch_ID = Variable.BranchID,
                        InsertedBy = Variable.UserId,
                        FDateInsert = Converting.ToShamsi(DateTime.Now),
                        FTimeInsert = DateTime.Now.ToString("HH:mm"),
                    });
                }
                else
                {
                    // The row is read through the same UnitOfWork the BLL uses. Only its name,
                    // description, active flag and update stamps change; branch and insert stamps
                    // keep their stored values.
                    var row = unitOfWork.PersonCategoryRepository.GetById(ID);
                    row.RowName = txtName.Text.Trim();
                    row.RowDesc = txtDescription.Text;
                    row.IsActive = cbActive.Checked;
                    row.UpdatedBy = Variable.UserId;
                    row.FDateUpdate = Converting.ToShamsi(DateTime.Now);
                    row.FTimeUpdate = DateTime.Now.ToString("HH:mm");
                    result = bll.UpdatePersonCategory(row);
                }
                // Both failures return before NewRow, so the typed values and ID stay for another
                // try.
                if (result == DBChangesEnum.RepeatName)
                {
                    lantanex.Show("نام تکراری است", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
                    return;
                }
                if (result != DBChangesEnum.Success)
                {
                    lantanex.Show("خطا در ثبت اطلاعات", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
                    return;
                }
            }
            NewRow();
            Search();
        }

        private void BtnNew_Click(object sender, EventArgs e)
        {
            NewRow();
        }

        private void GridControlRows_DoubleClick(object sender, EventArgs e)
        {
            // Anything but a PersonCategoriesModel at the focused handle, such as no row at all,
            // leaves the fields and ID unchanged.
            if (!(dgvRows.GetRow(dgvRows.FocusedRowHandle) is PersonCategoriesModel row))
                return;
            ID = row.RowID;
            txtName.Text = row.RowName;
            txtDescription.Text = row.RowDesc;
            cbActive.Checked = row.IsActive;
            txtName.Focus();
        }
    }
}
