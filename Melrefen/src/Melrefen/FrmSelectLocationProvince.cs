/*
 * Load fills Rows once and binds the whole list to the grid, and each typed change rebinds a
 * filtered copy of Rows. A pick reads the focused row of whatever list is bound and writes its id
 * and name into the public txtID and txtStateName. FrmSelectLocationCounty later reads txtID
 * through MyGlobal._hash to limit its counties to that province.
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
    /// <summary>
    /// The person screen's picker of the active provinces: typing in the name box filters the list,
    /// and a pick closes with DialogResult.OK and the row's id and name in txtID and txtStateName.
    /// </summary>
    public partial class FrmSelectLocationProvince : DevExpress.XtraEditors.XtraForm
    {
        UnitOfWork UnitOfWork = new UnitOfWork();
        List<Province> Rows;

        public FrmSelectLocationProvince()
        {
            InitializeComponent();
        }

        private void FrmSelectLocationProvince_Load(object sender, EventArgs e)
        {
            Rows = new ProvinceBLL(UnitOfWork).GetProvinces("ShowAll", 0, "", true);
            gridControlLocation.DataSource = Rows;
            txtStateName.Focus();
        }

        private void TxtName_TextChanged(object sender, EventArgs e)
        {
            // Skips filtering before Load has filled Rows, and when the text changes without the
            // user typing in the box, such as BtnSelect_Click writing the picked name while the
            // button has focus.
            if (Rows == null || !txtStateName.Focused)
                return;
            string text = txtStateName.Text.Trim();
            // Null names count as empty. Text of only spaces trims to "", so every row matches and
            // the full list returns.
            gridControlLocation.DataSource = Rows.Where(x => (x.RowName ?? "").Contains(text)).ToList();
        }

        private void BtnSelect_Click(object sender, EventArgs e)
        {
            // GetRow reads from the list currently bound, so picks stay right after filtering.
            // With no Province row focused, such as after a filter matched nothing, the dialog
            // stays open.
            if (!(dgvLocation.GetRow(dgvLocation.FocusedRowHandle) is Province row))
                return;
            txtID.Text = row.RowID.ToString();
            txtStateName.Text = row.RowName;
            DialogResult = DialogResult.OK;
        }

        private void BtnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void FrmSelectLocationProvince_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so these keys reach the form even while the name box or grid has
            // focus.
            if (e.KeyCode == Keys.Escape)
                Close();
            else if (e.KeyCode == Keys.Return || e.KeyCode == Keys.F3)
                BtnSelect_Click(sender, e);
        }
    }
}
