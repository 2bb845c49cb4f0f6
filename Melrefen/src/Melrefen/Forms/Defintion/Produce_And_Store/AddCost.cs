/*
 * Lists cost centers in a grid, filters them and opens add, view, edit, report and delete actions
 * from the menus. Search is the single path that loads data: it turns the two search combos, the
 * search text and the activity filter into one business-layer query. The result is kept in
 * costcenters and feeds both the grid and the report window. The search combo handlers only show,
 * hide and place the input controls, and a search runs on Enter, the Go button or a change of the
 * activity combo.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DBAL;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using System.Drawing;
using BLL.Goods;
using Models;

namespace Melrefen.Forms.Defintion.Produce_And_Store
{
    public partial class AddCost : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Activity filter for Search: true, false, or null for no filter, set from cboActivity.
        /// </summary>
        bool? Active = true;
        List<short> allowdAccesses = Variable.AccessClasses.Select(x => x.RoleID).ToList();
        /// <summary>
        /// Member order must match the items of cboSearch, because Search casts the selected index
        /// to this enum and sends its name as the field to search.
        /// </summary>
        enum FieldEnum
        {
            ShowAll,
            AllRows,
            RowName,
            RowDesc
        }

        /// <summary>
        /// Result of the most recent Search, shared by the grid and the report window; it stays
        /// empty until a search has run.
        /// </summary>
        List<CostCenter> costcenters = new List<CostCenter>();
        public AddCost()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Clearing first keeps the match modes from piling up each time a column item is picked
        /// again. Setting the index to 0 raises cboSearch2_SelectedIndexChanged.
        /// </summary>
        public void ComboString()
        {
            cboSearch2.Properties.Items.Clear();
            cboSearch2.Visible = true;
            txtSearch.Visible = true;
            txtBetween1.Visible = false;
            txtBetween2.Visible = false;
            cboSearch2.Properties.Items.Add("جستجوی هوشمند");
            cboSearch2.Properties.Items.Add("شباهت از ابتدا");
            cboSearch2.Properties.Items.Add("شامل");
            cboSearch2.Properties.Items.Add("برابر");
            cboSearch2.Properties.Items.Add("مخالف");
            cboSearch2.SelectedIndex = 0;
        }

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
        /// <summary>
        /// Index 0 sets true, 1 sets false and 2 sets null. Unlike the text inputs, a change here
        /// searches at once.
        /// </summary>
        private void CbActivity_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (cboActivity.SelectedIndex)
            {
                case 0: Active = true; break;
                case 1: Active = false; break;
                default: Active = null; break;
            }
            Search();
        }
        private void AddCost_Load(object sender, EventArgs e)
        {
            // Index 0 lays out the bar with only the Go button. Load itself runs no search, so the
            // grid stays empty until one is started.
            cboSearch.SelectedIndex = 0;
            #region event
            // The menu handlers are wired here because their bar items belong to the user controls
            // rather than to this form's designer code.
            userControlTopMenu1.BarButtonAdd.ItemClick += BarButtonAdd_ItemClick;
            userControlTopMenu1.BarButtonClose.ItemClick += BarButtonClose_ItemClick;
            userControlTopMenu1.BarButtonEdit.ItemClick += BarButtonEdit_ItemClick;
            userControlTopMenu1.BarButtonSeeing.ItemClick += BarButtonSeeing_ItemClick;
            userControlTopMenu1.BarButtonDelete.ItemClick += BarButtonDelete_ItemClick;
            userControlSelectAllRecords1.barButtonItemSelectAll.ItemClick += BarButtonItemSelectAll_ItemClick;
            userControlSelectAllRecords1.personinproject.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            userControlSelectAllRecords1.personinproject.ItemClick += Personinproject_ItemClick;
            userControlTopMenu1.barButtonReport.ItemClick += BarButtonReport_ItemClick;
            #endregion event
        }

        private void Personinproject_ItemClick(object sender, ItemClickEventArgs e)
        {

        }

        private void BarButtonReport_ItemClick(object sender, ItemClickEventArgs e)
        {
            Control form;
            // Hands over the list from the last Search, so the report shows what the grid was last
            // filled with.
            form = new FrmOtherReport("FrmCostCenterReport", costcenters, null, null, null);
            form.Name = "FrmCostCenterReport";
            form.Text = "گزارشات مرکز هزینه ها";
            form.Show();
        }

        private void BarButtonItemSelectAll_ItemClick(object sender, ItemClickEventArgs e)
        {
            dgvWarehouse.SelectAll();
        }

        private void GridControlWarehouse_DoubleClick(object sender, EventArgs e)
        {
            // Guards against opening the editor on an empty grid, where there is no focused RowID.
            if (dgvWarehouse.RowCount > 0)
                LoadForEdit();
        }

        private void TxtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                Search();
        }
        private void TxtBetween2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                Search();
        }
        /// <summary>
        /// Example: with cboSearch on index 2, the field name is "RowName", the same field the name
        /// column binds to. cboSearch2.SelectedIndex, the text and Active go along unchanged. The
        /// unit of work is disposed once the list is loaded.
        /// </summary>
        public void Search()
        {
            using (UnitOfWork uw = new UnitOfWork())
            {
                var fieldName = ((FieldEnum)cboSearch.SelectedIndex).ToString();
                CostCenterBLL CostCenterBLL = new CostCenterBLL(uw);
                costcenters = CostCenterBLL.GetCostCenterByAllConditions(fieldName, cboSearch2.SelectedIndex, txtSearch.Text, Active);
                gridControlWarehouse.DataSource = costcenters;
                // Focuses the last row of the new result.
                dgvWarehouse.MoveLast();
            }
        }
        private void BarButtonDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            bool add = false;
            if (dgvWarehouse.RowCount > 0)
            {
                #region Delete

                if (lantanex.Show("آیا از حذف مطمئن هستید؟", "هشدار", MessageBoxButtonYesNo.YesNo, MessageBoxIconYesNo.Question) == DialogResult.Yes)
                {
                    using (UnitOfWork uw = new UnitOfWork())
                    {
                        // Each selected row is deleted and saved on its own, so a row that fails
                        // to save does not stop the rest. The flag only records that at least one
                        // failed, and one message covers all failures.
                        foreach (var rowHandle in dgvWarehouse.GetSelectedRows())
                        {
                            // Reads the id from column 0, which is the RowID column, so the column
                            // order must stay as it is.
                            var id = Convert.ToInt32(dgvWarehouse.GetRowCellValue(rowHandle, dgvWarehouse.Columns[0]));
                            uw.CostCenter.Delete(id);
                            uw.DeleteInfoRepository.GetMaxDelete(id, "CostCenter");
                            if (uw.Save() == false)
                                add = true;
                        }
                        if (add)
                            lantanex.Show("امکان حذف این ردیف وجود ندارد", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Information);
                        // Refreshes after the loop so the grid drops the deleted rows.
                        Search();
                    }
                #endregion
                }
            }
            else
            {
                lantanex.Show("ردیفی انتخاب نشده است", "", MessageBoxButtonOk.Ok, MessageBoxIconOk.Information);
            }
        }
        private void BarButtonSeeing_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (dgvWarehouse.RowCount > 0)
            {
                // The window name set below is the lookup key, so a second click brings the open
                // viewer to the front instead of opening another.
                if (Application.OpenForms["FrmSeeingCost"] == null)
                {
                    long rowid = Convert.ToInt64(dgvWarehouse.GetFocusedRowCellValue("RowID"));
                    Control form = new AddNewCost(this, rowid);
                    form.Name = "FrmSeeingCost";
                    form.Text = "مشاهده مرکز هزینه";
                    form.Show();
                }
                else Application.OpenForms["FrmSeeingCost"].Activate();
            }
            else
            {
                lantanex.Show("ردیفی انتخاب نشده است", "", MessageBoxButtonOk.Ok, MessageBoxIconOk.Information);
            }
        }
        private void BarButtonEdit_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (dgvWarehouse.RowCount > 0)
            {
                LoadForEdit();
            }
            else
            {
                lantanex.Show("ردیفی انتخاب نشده است", "", MessageBoxButtonOk.Ok, MessageBoxIconOk.Information);
            }


        }

        private void LoadForEdit()
        {
            // Unlike the viewer, no OpenForms lookup is done here, so each call opens a new edit
            // window.
            long rowid = Convert.ToInt64(dgvWarehouse.GetFocusedRowCellValue("RowID"));
            Control form = new AddNewCost(this, rowid);
            form.Name = "FrmEditCost";
            form.Text = "ویرایش مرکزهزینه";
            form.Show();

        }
        private void BarButtonClose_ItemClick(object sender, ItemClickEventArgs e)
        {
            Close();
        }
        private void BarButtonAdd_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Passes 0 instead of a row id, where the view and edit actions pass the focused
            // RowID.
            Control form = new AddNewCost(this, 0);
            form.Name = "FrmAddCost";
            form.Text = "افزودن مرکز هزینه";
            form.Show();
        }

        private void cboSearch_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cboSearch.SelectedIndex == 0)
            {
                cboSearch2.Visible = false;
                txtSearch.Visible = false;
                txtBetween1.Visible = false;
                txtBetween2.Visible = false;
                btnGo.Visible = true;
                // Places Go 4 pixels left of cboSearch. With the designer's positions this is 628
                // - (77 + 4) = 547.
                btnGo.Location = new Point(cboSearch.Location.X - (btnGo.Width + 4), cboSearch.Location.Y);
            }
            else if (this.cboSearch.SelectedIndex == 1)
            {
                cboSearch2.Properties.Items.Clear();
                cboSearch2.Visible = false;
                txtSearch.Visible = true;
                // The text box sits 160 pixels left of cboSearch (628 - 160 = 468), and Go goes to
                // 468 - 81 = 387.
                txtSearch.Location = new Point(cboSearch.Location.X - 160, cboSearch.Location.Y);
                btnGo.Location = new Point(txtSearch.Location.X - (btnGo.Width + 4), this.cboSearch.Location.Y);
                txtBetween1.Visible = false;
                txtBetween2.Visible = false;
                txtSearch.Focus();
            }
            else
            {
                ComboString();
                // Measured from cboSearch2 because it is visible in this mode: 501 - 160 = 341,
                // and Go goes to 341 - 81 = 260.
                txtSearch.Location = new Point(cboSearch2.Location.X - 160, cboSearch.Location.Y);
                btnGo.Location = new Point(txtSearch.Location.X - (btnGo.Width + 4), this.cboSearch.Location.Y);
                txtSearch.Focus();
            }
            // Refreshed because the visible controls may have changed.
            highlighter1.UpdateHighlights();
        }

        private void cboSearch2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Switches between the single text box and the pair of range boxes to match the
            // selected mode.
            CombSearch2String();
            txtSearch.Focus();
            highlighter1.UpdateHighlights();
        }
        private void AddCost_KeyDown(object sender, KeyEventArgs e)
        {
        }
        private void btnGo_Click(object sender, EventArgs e)
        {
            Search();
        }
    }
}
