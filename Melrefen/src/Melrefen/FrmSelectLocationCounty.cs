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
    /// The person screen's picker of the active counties of the province picked last in FrmSelectLocationProvince (all when none was): typing in the name box filters the list,
    /// and a pick closes with DialogResult.OK and the row's id and name in txtID and txtCityName.
    /// </summary>
    public partial class FrmSelectLocationCounty : DevExpress.XtraEditors.XtraForm
    {
        UnitOfWork UnitOfWork = new UnitOfWork();
        List<CountyModel> Rows;

        /// <summary>
        /// The id picked before; its row is focused when the list opens.
        /// </summary>
        public string SelectedCountyId { get; set; }

        public FrmSelectLocationCounty()
        {
            InitializeComponent();
        }

        private void FrmSelectLocationCounty_Load(object sender, EventArgs e)
        {
            Rows = new CountyBLL(UnitOfWork).GetCounties("ShowAll", 0, ParentId("FrmSelectLocationProvince"), "", true);
            gridControlLocation.DataSource = Rows;
            int index = Rows.FindIndex(x => x.CountyID.ToString() == SelectedCountyId);
            if (index >= 0)
                dgvLocation.FocusedRowHandle = index;
            txtCityName.Focus();
        }

        /// <summary>
        /// The id that the picker one level up (kept in MyGlobal._hash by the person screen) took
        /// last; 0 when it has not been used.
        /// </summary>
        private long ParentId(string pickerName)
        {
            var picker = MyGlobal._hash[pickerName] as FrmSelectLocationProvince;
            long id;
            return picker != null && long.TryParse(picker.txtID.Text, out id) ? id : 0;
        }

        private void TxtName_TextChanged(object sender, EventArgs e)
        {
            if (Rows == null || !txtCityName.Focused)
                return;
            string text = txtCityName.Text.Trim();
            gridControlLocation.DataSource = Rows.Where(x => (x.CountyName ?? "").Contains(text)).ToList();
        }

        private void BtnSelect_Click(object sender, EventArgs e)
        {
            if (!(dgvLocation.GetRow(dgvLocation.FocusedRowHandle) is CountyModel row))
                return;
            txtID.Text = row.CountyID.ToString();
            txtCityName.Text = row.CountyName;
            DialogResult = DialogResult.OK;
        }

        private void BtnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void FrmSelectLocationCounty_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
            else if (e.KeyCode == Keys.Return || e.KeyCode == Keys.F3)
                BtnSelect_Click(sender, e);
        }
    }
}
