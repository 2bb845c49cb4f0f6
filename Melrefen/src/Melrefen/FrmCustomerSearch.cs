/*
 * Lets the user find an active customer by typing, then pick one from a grid and expose its RowID
 * through CustomerID. Each text change refills the shared Customers list, which the grid is bound
 * to from load, and refreshes the view. Button, double-click, F3 and Enter all lead to
 * SelectCustomer, which closes the form.
 */
using DBAL;
using DevExpress.Utils;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Melrefen
{
    public partial class FrmCustomerSearch : DevExpress.XtraEditors.XtraForm
    {
        UnitOfWork UnitOfWork = new UnitOfWork();

        List<Person> Customers = new List<Person>();

        /// <summary>
        /// Remains 0, the int default, if the form closes without a selection.
        /// </summary>
        public int CustomerID { get; private set; }

        protected override DevExpress.XtraEditors.FormShowMode ShowMode
        {
            get { return DevExpress.XtraEditors.FormShowMode.AfterInitialization; }
        }

        public FrmCustomerSearch()
        {
            InitializeComponent();
        }

        private void FrmCustomerSearch_Load(object sender, EventArgs e)
        {
            // The grid keeps this list reference, so later searches refill it in place instead of
            // replacing it.
            this.gridControlCustomers.DataSource = Customers;
        }

        private void txtCustomerSearch_TextChanged(object sender, EventArgs e)
        {
            Customers.Clear();
            // An empty box leaves the list cleared, so the grid shows no rows rather than every
            // customer.
            if (this.txtCustomerSearch.Text != "")
            {
                Customers.AddRange(UnitOfWork.PersonRepository.Get(x => (x.RowName.Contains(this.txtCustomerSearch.Text) || x.FatherName.Contains(this.txtCustomerSearch.Text)
                || x.NationalCode.Contains(this.txtCustomerSearch.Text) || x.SubscriptionCode.Contains(this.txtCustomerSearch.Text) || x.MobileNumber.Contains(this.txtCustomerSearch.Text)) && x.IsActive).ToList());
            }
            // A plain List raises no change notifications, so the view must be told to reload.
            this.dgvCustomers.RefreshData();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void FrmCustomerSearch_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Close();
                    break;
                case Keys.F3:
                    SelectCustomer();
                    break;
            }
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            SelectCustomer();
        }

        private void txtCustomerSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
                this.dgvCustomers.Focus();
        }

        private void gridControlCustomers_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    SelectCustomer();
                    break;
                case Keys.Up:
                    // Handle 0 is the top row, so Up there returns focus to the search box.
                    if (this.dgvCustomers.FocusedRowHandle == 0)
                        this.txtCustomerSearch.Focus();
                    break;
            }
        }

        private void SelectCustomer()
        {
            // With no rows the form stays open and CustomerID keeps its value.
            if (dgvCustomers.RowCount > 0)
            {
                CustomerID = Convert.ToInt32(this.dgvCustomers.GetFocusedRowCellValue("RowID"));
                this.Close();
            }
        }
    }
}
