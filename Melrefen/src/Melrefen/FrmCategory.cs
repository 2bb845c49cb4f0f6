using BLL;
using System;
using System.Data;
using System.Windows.Forms;

namespace Melrefen
{
    /// <summary>
    /// The person screen's picker of person categories. It fills the table it is given with every active
    /// row (IDCategory, CategoryName, IsSelected) and, on a pick, marks the focused row alone as
    /// selected and closes with DialogResult.OK. The row picked before is focused when it opens.
    /// </summary>
    public partial class FrmCategory : DevExpress.XtraEditors.XtraForm
    {
        public DataTable dtselectedCategory;
        public BLLBasicInformation bllBasicInformation;

        public FrmCategory(DataTable table)
        {
            InitializeComponent();
            dtselectedCategory = table;
        }

        private void FrmCategory_Load(object sender, EventArgs e)
        {
            if (!dtselectedCategory.Columns.Contains("IsSelected"))
                dtselectedCategory.Columns.Add("IsSelected", typeof(bool));
            string selectedId = null;
            foreach (DataRow row in dtselectedCategory.Rows)
                if (row.Field<bool>("IsSelected"))
                    selectedId = row["IDCategory"].ToString();
            dtselectedCategory.Rows.Clear();
            foreach (var item in (bllBasicInformation ?? new BLLBasicInformation()).GetPersonCategories())
                dtselectedCategory.Rows.Add(item.RowID.ToString(), item.RowName, false);
            gridControlItems.DataSource = dtselectedCategory;
            for (int i = 0; i < dtselectedCategory.Rows.Count; i++)
                if (dtselectedCategory.Rows[i]["IDCategory"].ToString() == selectedId)
                    dgvItems.FocusedRowHandle = i;
        }

        private void BtnSelect_Click(object sender, EventArgs e)
        {
            if (dgvItems.FocusedRowHandle < 0 || dgvItems.FocusedRowHandle >= dtselectedCategory.Rows.Count)
                return;
            for (int i = 0; i < dtselectedCategory.Rows.Count; i++)
                dtselectedCategory.Rows[i]["IsSelected"] = i == dgvItems.FocusedRowHandle;
            DialogResult = DialogResult.OK;
        }

        private void BtnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void FrmCategory_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
            else if (e.KeyCode == Keys.Return || e.KeyCode == Keys.F3)
                BtnSelect_Click(sender, e);
        }
    }
}
