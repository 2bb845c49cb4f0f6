/*
 * Loads, edits and saves one sale price type row. Load fills the controls from a short-lived unit
 * of work only when the id is nonzero, and switches to read-only when the form's Name has been set
 * to the viewing name. Save checks the name, builds or updates the entity with audit fields, and
 * hands it to SalePriceTypeBLL, whose DBChangesEnum result decides whether the form stays open.
 * The button and the F3 and Escape keys all lead to Save or Close.
 */
using System;
using System.Windows.Forms;
using BLL;
using BLL.Models.Converting;
using DBAL;
using DevComponents.DotNetBar.Validator;
using DevExpress.XtraEditors;

namespace Melrefen
{
    /// <summary>
    /// Adds, edits or shows one sale price type (its name, description and whether it is
    /// active). Id 0 adds a new one; the Name "FrmSeeingTypesOfSellingPricesOfGoods" shows one
    /// read-only. After a save the list that opened it searches again.
    /// </summary>
    public partial class FrmAddTypesOfSellingPricesOfGoods : XtraForm
    {
        /// <summary>
        /// May be null, since Save calls Search on it through a null-conditional.
        /// </summary>
        private FrmTypesOfSellingPricesOfGoods FrmTypesOfSellingPricesOfGoods;
        private long ID;

        public FrmAddTypesOfSellingPricesOfGoods(FrmTypesOfSellingPricesOfGoods frmTypesOfSellingPricesOfGoods, long id)
        {
            InitializeComponent();
            FrmTypesOfSellingPricesOfGoods = frmTypesOfSellingPricesOfGoods;
            ID = id;
        }

        private void FrmAddTypesOfSellingPricesOfGoods_Load(object sender, EventArgs e)
        {
            // A new record leaves the designer defaults in place, so the active box starts
            // checked.
            if (ID != 0)
            {
                using (var unitOfWork = new UnitOfWork())
                {
                    SalePriceType salePriceType = unitOfWork.SalePriceTypeRepository.GetById(ID);
                    txtName.Text = salePriceType.RowName;
                    txtDescription.Text = salePriceType.RowDesc;
                    chIsActive.Checked = salePriceType.IsActive;
                }
            }
            // The designer sets Name to the class name, so the caller must change Name after
            // construction to get the read-only view.
            if (Name == "FrmSeeingTypesOfSellingPricesOfGoods")
            {
                txtName.ReadOnly = true;
                txtDescription.ReadOnly = true;
                chIsActive.ReadOnly = true;
                // Hiding the button also blocks F3, because the key handler tests btnSave.Visible.
                btnSave.Visible = false;
            }
        }

        public void Save()
        {
            // A blank or whitespace-only name only turns the box red and returns; nothing is
            // saved.
            if (txtName.Text.Trim() == string.Empty)
            {
                highlighter1.SetHighlightColor(txtName, eHighlightColor.Red);
                return;
            }
            using (var unitOfWork = new UnitOfWork())
            {
                // The BLL shares this unit of work, so the entity loaded in the else branch is
                // updated through the same context.
                SalePriceTypeBLL salePriceTypeBLL = new SalePriceTypeBLL(unitOfWork);
                DBChangesEnum result;
                if (ID == 0)
                {
                    // The name is trimmed but the description is not; a new row starts at version
                    // 1.
                    result = salePriceTypeBLL.InsertSalePriceType(new SalePriceType
                    {
                        RowName = txtName.Text.Trim(),
                        RowDesc = txtDescription.Text,
                        IsActive = chIsActive.Checked,
                        InsertedBy = Variable.UserId,
                        FDateInsert = Converting.ToShamsi(DateTime.Now),
                        FTimeInsert = DateTime.Now.ToString("HH:mm"),
                        InsertServerDateTime = DateTime.Now,
                        RowUpdateVersion = 1,
                        UniqueIdentifierValue = Guid.NewGuid()
                    });
                }
                else
                {
                    SalePriceType salePriceType = unitOfWork.SalePriceTypeRepository.GetById(ID);
                    salePriceType.RowName = txtName.Text.Trim();
                    salePriceType.RowDesc = txtDescription.Text;
                    salePriceType.IsActive = chIsActive.Checked;
                    salePriceType.UpdatedBy = Variable.UserId;
                    salePriceType.FDateUpdate = Converting.ToShamsi(DateTime.Now);
                    salePriceType.FTimeUpdate = DateTime.Now.ToString("HH:mm");
                    salePriceType.UpdateServerDateTime = DateTime.Now;
                    // The sum is an int, so it is cast back, e.g. version 3 becomes 4.
                    salePriceType.RowUpdateVersion = (short?)(salePriceType.RowUpdateVersion + 1);
                    result = salePriceTypeBLL.UpdateSalePriceType(salePriceType);
                }
                // A duplicate name and any other failure each show a message and keep the form
                // open with the typed values.
                if (result == DBChangesEnum.RepeatName)
                {
                    lantanex.Show("نام وارد شده تکراری می‌باشد", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
                    return;
                }
                if (result != DBChangesEnum.Success)
                {
                    lantanex.Show("خطا در ثبت اطلاعات", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
                    return;
                }
            }
            // Reached only on success, after the unit of work has been disposed.
            FrmTypesOfSellingPricesOfGoods?.Search();
            Close();
        }

        private void BtnSave_Click(object sender, EventArgs e)
        {
            Save();
        }

        private void BtnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void TxtName_Leave(object sender, EventArgs e)
        {
            // Clears the red mark that Save sets on an empty name.
            highlighter1.SetHighlightColor(txtName, eHighlightColor.None);
        }

        private void FrmAddTypesOfSellingPricesOfGoods_KeyDown(object sender, KeyEventArgs e)
        {
            // F3 saves only while the button is visible, so the read-only view ignores it.
            if (e.KeyCode == Keys.F3 && btnSave.Visible)
                Save();
            else if (e.KeyCode == Keys.Escape)
                Close();
        }
    }
}
