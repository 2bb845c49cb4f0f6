/*
 * Lists persons in a read-only grid and opens FrmAddPerson to add or edit them. Search is the
 * single refresh path: loading the form, the search button and Enter in the search box all call
 * it, and it reloads the grid through a new unit of work each time. A double-click on the grid
 * runs the same handler as the edit button, so both need a focused row.
 */
using BLL;
using DBAL;
using Models;
using System;
using System.Windows.Forms;

namespace Melrefen
{
    /// <summary>
    /// The persons list that the main window opens: every person with type, category, discount
    /// group and location, filtered by the typed text. Add and edit open FrmAddPerson, which
    /// searches this list again after a save.
    /// </summary>
    public partial class frmAccountSide : DevExpress.XtraEditors.XtraForm
    {
        public frmAccountSide()
        {
            InitializeComponent();
        }

        private void FrmAccountSide_Load(object sender, EventArgs e)
        {
            Search();
        }

        public void Search()
        {
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                string text = txtSearch.Text.Trim();
                // An empty trimmed text picks the "ShowAll" mode, and any other text picks
                // "AllRows" with that text as the filter.
                gridControlPersons.DataSource = new PersonBLL(unitOfWork).GetPersonSearchByAllConditions(StringOrNumeric.String, text == "" ? "ShowAll" : "AllRows", 0, text, null, DateTime.Now, DateTime.Now, 0);
            }
        }

        private void BtnSearch_Click(object sender, EventArgs e)
        {
            Search();
        }

        private void BtnAdd_Click(object sender, EventArgs e)
        {
            // Passes 0 as the person ID, where the edit button passes the focused person's
            // PersonID.
            using (FrmAddPerson frm = new FrmAddPerson(this, 0) { Name = "FormAddPerson", Text = "افزودن شخص" })
            {
                frm.ShowDialog();
            }
        }

        private void BtnEdit_Click(object sender, EventArgs e)
        {
            // The cast fails when the grid is empty or the focused row is not a PersonModel; a
            // message then shows and no dialog opens.
            if (!(dgvPersons.GetRow(dgvPersons.FocusedRowHandle) is PersonModel person))
            {
                lantanex.Show("ردیفی انتخاب نشده است", "", MessageBoxButtonOk.Ok, MessageBoxIconOk.Information);
                return;
            }
            using (FrmAddPerson frm = new FrmAddPerson(this, person.PersonID) { Name = "FormEditPerson", Text = "ویرایش شخص" })
            {
                frm.ShowDialog();
            }
        }

        private void TxtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                Search();
        }
    }
}
