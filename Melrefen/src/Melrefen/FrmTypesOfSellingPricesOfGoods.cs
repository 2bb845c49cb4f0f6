/*
 * Lists sale price types in a DevExpress grid and lets the user search, filter by activity, add,
 * view, edit and delete them, with actions gated by the role IDs held for the current user. Load
 * hides buttons the user's roles don't allow, then hooks up the top-menu handlers. The search
 * combos only rearrange the inputs and the activity combo only sets the Active filter, so Search
 * is the single place that queries the business layer and rebinds the grid. Search also keeps the
 * latest rows in salePriceTypes for the report.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using BLL;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DBAL;

namespace Melrefen
{

    public partial class FrmTypesOfSellingPricesOfGoods : XtraForm
    {
        public FrmTypesOfSellingPricesOfGoods()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Names handed to the business layer as the search field. Search casts cboSearch's index
        /// to this enum, so member order must match the combo's items: index 2 gives "RowName", the
        /// same name as the price type column's field.
        /// </summary>
        private enum FieldEnum
        {
            ShowAll,
            AllRows,
            RowName,
            RowDesc
        }

        /// <summary>
        /// Activity filter passed to every search: true, false, or null for no filter. It starts
        /// true, matching the first cboActivity entry that the designer selects.
        /// </summary>
        private bool? Active = true;
        /// <summary>
        /// Role IDs of the current user, copied into a new list once when the form is created, so
        /// later role changes are not seen here.
        /// </summary>
        private System.Collections.Generic.List<short> allowdAccesses = Variable.AccessClasses.Select(x => x.RoleID).ToList();
        /// <summary>
        /// Rows of the latest Search, used by the report. Until a search runs, it is this empty
        /// list.
        /// </summary>
        private System.Collections.Generic.List<Models.SalePriceTypeModel> salePriceTypes = new System.Collections.Generic.List<Models.SalePriceTypeModel>();

        private void FrmTypesOfSellingPricesOfGoods_Load(object sender, EventArgs e)
        {
            // Each button stays visible only if its role ID is among the user's. Seeing, Close and
            // Report are never hidden.
            if (!allowdAccesses.Contains(5045))
                userControlTopMenu1.BarButtonAdd.Visibility = BarItemVisibility.Never;
            if (!allowdAccesses.Contains(6045))
                userControlTopMenu1.BarButtonEdit.Visibility = BarItemVisibility.Never;
            if (!allowdAccesses.Contains(7045))
                userControlTopMenu1.BarButtonDelete.Visibility = BarItemVisibility.Never;
            // Setting the first entry raises the cboSearch change handler, which hides every
            // search input.
            cboSearch.SelectedIndex = 0;
            userControlTopMenu1.BarButtonAdd.ItemClick += BarButtonAdd_ItemClick;
            userControlTopMenu1.BarButtonEdit.ItemClick += BarButtonEdit_ItemClick;
            userControlTopMenu1.BarButtonSeeing.ItemClick += BarButtonSeeing_ItemClick;
            userControlTopMenu1.BarButtonDelete.ItemClick += BarButtonDelete_ItemClick;
            userControlTopMenu1.BarButtonClose.ItemClick += BarButtonClose_ItemClick;
            userControlSelectAllRecords1.barButtonItemSelectAll.ItemClick += BarButtonItemSelectAll_ItemClick;
            userControlTopMenu1.barButtonReport.ItemClick += BarButtonReport_ItemClick;
        }

        private void BarButtonReport_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Hands the report the form's Name and the rows of the latest search, not a fresh
            // query.
            FrmOtherReport frm = new FrmOtherReport(Name, salePriceTypes, null, null, null);
            frm.ShowDialog();
        }

        private void BarButtonItemSelectAll_ItemClick(object sender, ItemClickEventArgs e)
        {
            dgvSalePriceType.SelectAll();
        }

        /// <summary>
        /// Readies the match-mode combo for a single-column search. It shows that combo and the
        /// text box, hides the range and check inputs, and fills in the five modes. Selecting index
        /// 0 at the end raises cboSearch2's change handler, which goes through CombSearch2String.
        /// </summary>
        public void ComboString()
        {
            cboSearch2.Properties.Items.Clear();
            cboSearch2.Visible = true;
            txtSearch.Visible = true;
            txtBetween1.Visible = false;
            txtBetween2.Visible = false;
            checkEdit1Active.Visible = false;
            cboSearch2.Properties.Items.Add("جستجوی هوشمند");
            cboSearch2.Properties.Items.Add("شباهت از ابتدا");
            cboSearch2.Properties.Items.Add("شامل");
            cboSearch2.Properties.Items.Add("برابر");
            cboSearch2.Properties.Items.Add("مخالف");
            cboSearch2.SelectedIndex = 0;
        }

        /// <summary>
        /// Index 5 swaps the single text box for the two range boxes. Every other index shows the
        /// single box.
        /// </summary>
        public void CombSearch2String()
        {
            if (cboSearch2.SelectedIndex == 5)
            {
                txtSearch.Visible = false;
                txtBetween1.Visible = true;
                txtBetween2.Visible = true;
            }
            else
            {
                txtSearch.Visible = true;
                txtBetween1.Visible = false;
                txtBetween2.Visible = false;
            }
        }

        private void BarButtonAdd_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Id 0 opens the dialog for a new entry. Edit and view pass the row's id and differ
            // only in the Name and Text set after construction.
            FrmAddTypesOfSellingPricesOfGoods frm = new FrmAddTypesOfSellingPricesOfGoods(this, 0);
            frm.Name = "FrmAddTypesOfSellingPricesOfGoods";
            frm.Text = "افزودن نوع قیمت فروش";
            frm.ShowDialog();
        }

        private void BarButtonEdit_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (dgvSalePriceType.RowCount > 0)
            {
                LoadForEdit();

            }
            else
                lantanex.Show("ردیفی انتخاب نشده است", "", MessageBoxButtonOk.Ok, MessageBoxIconOk.Information);
        }

        private void LoadForEdit()
        {
            using (var Db = new DBAL.UnitOfWork())
            {
                bool denied = false;
                // The id is read from the hidden RowID column of the focused row, and the record
                // is loaded again to find who inserted it.
                long id = Convert.ToInt64(dgvSalePriceType.GetFocusedRowCellValue("RowID"));
                short? insertedBy = Db.SalePriceTypeRepository.GetById(id).InsertedBy;
                // Editing is refused only when the user lacks role 8002 and is also not the
                // record's inserter. For example, InsertedBy 3 with UserId 3 opens the dialog
                // without that role.
                if (!allowdAccesses.Contains(8002) && insertedBy != Variable.UserId) denied = true;
                if (denied)
                {
                    lantanex.Show("کاربر گرامی شما مجوز استفاده از این قسمت را ندارید", "عدم مجوز دسترسی", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
                }
                else
                {
                    FrmAddTypesOfSellingPricesOfGoods frm = new FrmAddTypesOfSellingPricesOfGoods(this, id);
                    frm.Name = "FrmEditTypesOfSellingPricesOfGoods";
                    frm.Text = " ویرایش نوع قیمت فروش";
                    frm.ShowDialog();
                }
            }
        }

        private void BarButtonSeeing_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (dgvSalePriceType.RowCount > 0)
            {
                long id = Convert.ToInt64(dgvSalePriceType.GetFocusedRowCellValue("RowID"));
                FrmAddTypesOfSellingPricesOfGoods frm = new FrmAddTypesOfSellingPricesOfGoods(this, id);
                frm.Name = "FrmSeeingTypesOfSellingPricesOfGoods";
                frm.Text = " مشاهده نوع قیمت فروش";
                frm.ShowDialog();
            }
            else
                lantanex.Show("ردیفی انتخاب نشده است", "", MessageBoxButtonOk.Ok, MessageBoxIconOk.Information);
        }

        private void BarButtonDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            int ID;
            bool deleteFailed = false;
            if (dgvSalePriceType.RowCount > 0)
            {
                if (lantanex.Show("آیا از حذف مطمئن هستید؟", "هشدار", MessageBoxButtonYesNo.YesNo, MessageBoxIconYesNo.Question) == DialogResult.Yes)
                {
                    using (var Db = new DBAL.UnitOfWork())
                    {
                        // MultiSelect is on, so every selected row is deleted. Each delete is
                        // saved on its own, so a failing save leaves earlier deletes committed and
                        // only raises the flag.
                        foreach (int i in dgvSalePriceType.GetSelectedRows())
                        {

                            ID = Convert.ToInt32(dgvSalePriceType.GetRowCellValue(i, "RowID"));
                            Db.SalePriceTypeRepository.Delete(ID);
                            if (!Db.Save()) deleteFailed = true;
                        }
                        // One message covers any number of failed rows. The grid is searched again
                        // afterwards whether or not anything failed.
                        if (deleteFailed)
                        {
                            lantanex.Show("امکان حذف این ردیف وجود ندارد", "خطا", MessageBoxButtonOk.Ok,
                                        MessageBoxIconOk.Information);
                        }


                        Search();
                    }
                }
            }
            else
                lantanex.Show("ردیفی انتخاب نشده است", "", MessageBoxButtonOk.Ok, MessageBoxIconOk.Information);
        }

        private void BarButtonClose_ItemClick(object sender, ItemClickEventArgs e)
        {
            Close();
        }

        private void ComboBoxEdit2Search1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Old text is cleared so it is not reused by the next search under a different field.
            txtSearch.ResetText();
            txtBetween1.ResetText();
            txtBetween2.ResetText();

            // Positions follow the designer's layout. With cboSearch at X 651, index 0 puts btnGo
            // at 577, and index 1 puts txtSearch at 491 and btnGo at 417. A column choice places
            // txtSearch 160 left of cboSearch2 (524 gives 364) and btnGo at 290.
            if (cboSearch.SelectedIndex == 0)
            {
                cboSearch2.Visible = false;
                txtSearch.Visible = false;
                txtBetween1.Visible = false;
                txtBetween2.Visible = false;
                checkEdit1Active.Visible = false;
                btnGo.Location = new System.Drawing.Point(cboSearch.Location.X - 74, cboSearch.Location.Y);
            }
            else if (cboSearch.SelectedIndex == 1)
            {
                cboSearch2.Properties.Items.Clear();
                cboSearch2.Visible = false;
                txtSearch.Visible = true;
                txtSearch.Location = new System.Drawing.Point(cboSearch.Location.X - 160, cboSearch.Location.Y);
                btnGo.Location = new System.Drawing.Point(txtSearch.Location.X - 74, cboSearch.Location.Y);
                txtBetween1.Visible = false;
                txtBetween2.Visible = false;
                checkEdit1Active.Visible = false;
                txtSearch.Focus();
            }
            else
            {
                ComboString();
                txtSearch.Location = new System.Drawing.Point(cboSearch2.Location.X - 160, cboSearch.Location.Y);
                btnGo.Location = new System.Drawing.Point(txtSearch.Location.X - 74, cboSearch.Location.Y);
                txtSearch.Focus();
            }
            highlighter1.UpdateHighlights();

        }

        private void ComboBoxEditcomboBoxEdit2Search2_SelectedIndexChanged(object sender, EventArgs e)
        {
            CombSearch2String();
            txtSearch.Focus();
            highlighter1.UpdateHighlights();
        }

        public void Search()
        {
            // A new unit of work is opened for each search. The result list is bound to the grid
            // and kept in the field after the unit of work is disposed.
            using (var Db = new DBAL.UnitOfWork())
            {
                // Example: cboSearch index 1 becomes "AllRows". The string, cboSearch2's index,
                // the text box and Active are passed as they stand.
                string search = ((FieldEnum)cboSearch.SelectedIndex).ToString();
                SalePriceTypeBLL SalePriceTypeBll = new SalePriceTypeBLL(Db);
                var result = SalePriceTypeBll.GetSalePriceTypeByAllConditions(search, cboSearch2.SelectedIndex, txtSearch.Text, Active);
                salePriceTypes = result;
                gridControlSalePriceType.DataSource = result;
                // Focuses the last row, so Edit and View act on it until the user picks another.
                dgvSalePriceType.MoveLast();

            }
        }

        private void BtnGo_Click(object sender, EventArgs e)
        {
            Search();
        }


        private void BtnGo2_Click(object sender, EventArgs e)
        {
            Search();
        }

        private void CbActivity_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 filters to active rows and 1 to inactive rows. The third entry, or no
            // selection, clears the filter, and the grid is then queried again.
            switch (cboActivity.SelectedIndex)
            {
                case 0:
                  Active = true;
                  break;
                case 1:
                  Active = false;
                  break;
                default:
                   Active = null;
             break;
            }

            Search();
        }

        private void GridControlSalePriceType_DoubleClick(object sender, EventArgs e)
        {
            // Double-click needs the same role that keeps Edit visible, and LoadForEdit then still
            // applies its inserter check.
            if (dgvSalePriceType.RowCount > 0 && allowdAccesses.Contains(6045))
            {
                LoadForEdit();
            }
        }

        private void FrmTypesOfSellingPricesOfGoods_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void TxtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                Search();
        }

        private void TxtBetween2_KeyDown(object sender, KeyEventArgs e)
        {
            // In range mode, Enter in txtBetween1 moves focus onward, so Enter here is what runs
            // the search.
            if (e.KeyCode == Keys.Return) Search();
        }
    }
}
