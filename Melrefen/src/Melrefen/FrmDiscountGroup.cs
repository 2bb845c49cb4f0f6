using BLL;
using System;
using System.Data;
using System.Windows.Forms;

namespace Melrefen
{
    /// <summary>
    /// The person screen's picker of person discount groups. It fills the table it is given with every active
    /// row (DiscountGroupId, DiscountGroupName, IsSelected) and, on a pick, marks the focused row alone as
    /// selected and closes with DialogResult.OK. The row picked before is focused when it opens.
    /// </summary>
    public partial class FrmDiscountGroup : DevExpress.XtraEditors.XtraForm
    {
        public DataTable dtselectedDiscountGroup;
        public BLLBasicInformation bllBasicInformation;

        public FrmDiscountGroup(DataTable table)
        {
            InitializeComponent();
            dtselectedDiscountGroup = table;
        }

        private void FrmDiscountGroup_Load(object sender, EventArgs e)
        {
            if (!dtselectedDiscountGroup.Columns.Contains("IsSelected"))
                dtselectedDiscountGroup.Columns.Add("IsSelected", typeof(bool));
            string selectedId = null;
            foreach (DataRow row in dtselectedDiscountGroup.Rows)
                if (row.Field<bool>("IsSelected"))
                    selectedId = row["DiscountGroupId"].ToString();
            dtselectedDiscountGroup.Rows.Clear();
            foreach (var item in (bllBasicInformation ?? new BLLBasicInformation()).GetDiscountGroupPersons())
                dtselectedDiscountGroup.Rows.Add(item.DiscountId.ToString(), item.DiscountGroupName, false);
            gridControlItems.DataSource = dtselectedDiscountGroup;
            for (int i = 0; i < dtselectedDiscountGroup.Rows.Count; i++)
                if (dtselectedDiscountGroup.Rows[i]["DiscountGroupId"].ToString() == selectedId)
                    dgvItems.FocusedRowHandle = i;
        }

        private void BtnSelect_Click(object sender, EventArgs e)
        {
            if (dgvItems.FocusedRowHandle < 0 || dgvItems.FocusedRowHandle >= dtselectedDiscountGroup.Rows.Count)
                return;
            for (int i = 0; i < dtselectedDiscountGroup.Rows.Count; i++)
                dtselectedDiscountGroup.Rows[i]["IsSelected"] = i == dgvItems.FocusedRowHandle;
            DialogResult = DialogResult.OK;
        }

        private void BtnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void FrmDiscountGroup_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
            else if (e.KeyCode == Keys.Return || e.KeyCode == Keys.F3)
                BtnSelect_Click(sender, e);
        }
    }
}
