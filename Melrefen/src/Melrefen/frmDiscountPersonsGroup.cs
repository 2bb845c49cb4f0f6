/*
 * Maintains person discount groups, with a read-only grid listing them and fields above it for one
 * row. The ID field decides how a save works: NewRow sets it to 0 so the next save inserts a row,
 * and a double-click on the grid copies a row into the fields and sets ID so that the save updates
 * that row. After a successful save the fields are cleared and the list is reloaded. When a check
 * or the database call fails, an error shows and the fields keep their values so the user can
 * correct them.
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
    /// Defines the person discount groups: the list below, and above it the fields of a new row or of the row
    /// double-clicked in the list. A name that another row has is refused.
    /// </summary>
    public partial class frmDiscountPersonsGroup : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The row being edited; 0 adds a new one.
        /// </summary>
        private int ID;

        public frmDiscountPersonsGroup()
        {
            InitializeComponent();
        }

        private void frmDiscountPersonsGroup_Load(object sender, EventArgs e)
        {
            // NewRow runs first so the form opens in add mode, with ID 0 and default values.
            NewRow();
            Search();
        }

        private void Search()
        {
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                // The list is loaded with fixed filter arguments, so its contents do not depend on
                // any field of this form.
                gridControlRows.DataSource = new DiscountGroupPersonBll(unitOfWork).GetDiscountGroupByAllConditions(0, 0, false, "", "", "", DateTime.Now, DateTime.Now, null);
            }
        }

        private void NewRow()
        {
            ID = 0;
            txtName.Text = "";
            txtDescription.Text = "";
            // The percent box starts at "0", so a save that leaves it untouched still parses.
            txtDiscountPercent.Text = "0";
            cbActive.Checked = true;
            txtName.Focus();
        }

        private void BtnSave_Click(object sender, EventArgs e)
        {
            if (txtName.Text.Trim() == string.Empty)
            {
                lantanex.Show("نام را وارد کنید", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
                return;
            }
            double percent;
            // Any number that the current culture's format can parse is accepted here, and this
            // form does not check its range.
            if (!double.TryParse(txtDiscountPercent.Text, out percent))
            {
                lantanex.Show("درصد تخفیف صحیح نمی‌باشد", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
                return;
            }
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                var bll = new DiscountGroupPersonBll(unitOfWork);
                DBChangesEnum result;
                if (ID == 0)
                {
                    // A new row takes its branch from Variable.BranchID; the name is trimmed,
                    // while the description is stored as typed.
                    result = bll.InsertDiscountGroupPerson(new DiscountGroupPerson
                    {
                        RowName = txtName.Text.Trim(),
                        RowDesc = txtDescription.Text,
                        DiscountPercent = percent,
                        IsActive = cbActive.Checked,
                        Branch_ID = Variable.BranchID,
                    });
                }
                else
                {
                    // An update reloads the stored row through the same unit of work and changes
                    // only these four fields, so the branch and the other columns keep their
                    // stored values.
                    var row = unitOfWork.DiscountGroupPersonRepository.GetById(ID);
                    row.RowName = txtName.Text.Trim();
                    row.RowDesc = txtDescription.Text;
                    row.DiscountPercent = percent;
                    row.IsActive = cbActive.Checked;
                    result = bll.UpdateDiscountGroupPerson(row);
                }
                // RepeatName is checked before the general failure so that a duplicate name gets
                // its own message; either return leaves ID and the fields unchanged.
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
            // Reached only on Success: the form goes back to add mode and the list is reloaded, so
            // the saved row appears.
            NewRow();
            Search();
        }

        private void BtnNew_Click(object sender, EventArgs e)
        {
            NewRow();
        }

        private void GridControlRows_DoubleClick(object sender, EventArgs e)
        {
            // When no row is focused, nothing happens and the current fields and ID stay as they
            // are.
            if (!(dgvRows.GetRow(dgvRows.FocusedRowHandle) is DiscountGroupPersonModel row))
                return;
            // DiscountId is cast to int to fit ID; from here on, each save updates this row until
            // NewRow sets ID back to 0.
            ID = (int)row.DiscountId;
            txtName.Text = row.DiscountGroupName;
            txtDescription.Text = row.Description;
            txtDiscountPercent.Text = row.DiscountPercent.ToString();
            cbActive.Checked = row.IsActive;
            txtName.Focus();
        }
    }
}
