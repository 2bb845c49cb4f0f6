/*
 * Lets the user pick a restaurant table from a grid, optionally filtered by location, and exposes
 * the choice through TableID and TableName for the caller to read after the form closes. Every
 * reload goes through BindData, which queries tables for the current LocationID, and 0 is used
 * whenever the show-all box is checked.
 */
using BLL;
using DBAL;
using Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Melrefen
{
    public partial class FrmSelectTable : DevExpress.XtraEditors.XtraForm
    {
        public FrmSelectTable()
        {
            InitializeComponent();
        }

        private readonly UnitOfWork UnitOfWork = new UnitOfWork();

        /// <summary>
        /// Stays 0 when the form closes without a choice, because only SelectTable assigns it.
        /// </summary>
        public int TableID { get; private set; }
        public string TableName { get; private set; }

        private int LocationID = 0;

        #region Events
        private void FrmSelectTable_Load(object sender, EventArgs e)
        {
            BindData();

            var locations = UnitOfWork.RestaurantTableLocationsRepository.Get().ToList();
            lookUpLocations.Properties.DataSource = locations;
            lookUpLocations.Properties.DisplayMember = "RowName";
            lookUpLocations.Properties.ValueMember = "RowID";
            lookUpLocations.ItemIndex = 0;

            // Starts disabled because cbShowAll starts checked. CbShowAll_CheckedChanged
            // re-enables it when that box is cleared.
            lookUpLocations.Enabled = false;
        }

        /// <summary>
        /// KeyPreview is set on the form, so Escape and F3 reach this handler even while the grid
        /// has focus.
        /// </summary>
        private void FrmSelectTable_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;
                case Keys.F3:
                    BtnSelect_Click(sender, e);
                    break;
            }
        }

        private void BtnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void CbShowAll_CheckedChanged(object sender, EventArgs e)
        {
            lookUpLocations.Enabled = !cbShowAll.Checked;
            // Convert.ToInt32 turns a null EditValue into 0, so having no location chosen also
            // yields 0.
            LocationID = cbShowAll.Checked ? 0 : Convert.ToInt32(lookUpLocations.EditValue);
            BindData();
        }

        private void LookUpLocations_EditValueChanged(object sender, EventArgs e)
        {
            LocationID = cbShowAll.Checked ? 0 : Convert.ToInt32(lookUpLocations.EditValue);
            BindData();
        }
        #endregion

        #region Methods
        private void BindData()
        {
            RestaurantTablesBLL restaurantTablesBLL = new RestaurantTablesBLL(UnitOfWork);
            List<RestaurantTableModel> restaurantTableModels = restaurantTablesBLL.GetAllRestaurantTable(LocationID);
            gridControlTable.DataSource = restaurantTableModels;
            dgvTable.Focus();
        }

        private void BtnSelect_Click(object sender, EventArgs e)
        {
            // Avoids reading a focused row from an empty grid. Closing without selecting leaves
            // TableID at 0.
            if (dgvTable.RowCount > 0)
            {
                SelectTable();
                Close();
            }
        }

        private void SelectTable()
        {
            RestaurantTablesBLL restaurantTablesBLL = new RestaurantTablesBLL(UnitOfWork);
            TableID = Convert.ToInt32(dgvTable.GetFocusedRowCellValue("RowID"));
            var row = UnitOfWork.RestaurantTablesRepository.GetById(TableID);
            // The null-conditionals let a missing row or location produce blanks instead of
            // throwing: name T1 at location Patio gives "T1 Patio", and with no location it gives
            // "T1 ".
            TableName = $"{row?.RowName} {row?.RestaurantTableLocations?.RowName ?? ""}";
        }

        private void GridControlTable_DoubleClick(object sender, EventArgs e)
        {
            if (dgvTable.RowCount > 0)
            {
                SelectTable();
                Close();
            }
        }
        #endregion
    }
}
