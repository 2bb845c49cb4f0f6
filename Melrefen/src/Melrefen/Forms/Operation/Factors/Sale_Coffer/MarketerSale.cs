/*
 * A modal dialog for choosing a marketer and entering their percent and amount. The person comes
 * from the search dialog, and the add and edit buttons open the customer form using the search
 * type from the current user's settings, which are loaded on Load. Pressing the submit button
 * copies the chosen person id and the two numbers into the public fields and returns
 * DialogResult.Yes for the caller to read.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DBAL;
using BLL;

namespace Melrefen.Forms.Operation.Factors.Sale_Coffer
{
    public partial class MarketerSale : XtraForm
    {
        int PersonID;
        AppUserSettings AppUserSetting;
        Person customer;
        /// <summary>
        /// These are read by the caller after the dialog returns Yes and stay 0 until the submit
        /// button is pressed.
        /// </summary>
        public int marketerid = 0;
        public double marketerprice = 0;
        public double marketerpercent = 0;


        public MarketerSale()
        {
            InitializeComponent();
        }

        private void btnCustomerSearch_Click(object sender, EventArgs e)
        {
            FrmCustomerSearch frmCustomerSearch = new FrmCustomerSearch();
            frmCustomerSearch.ShowDialog();
            using (var unit = new UnitOfWork())
            {
                // An id of 0 means the search closed without a choice, so the earlier selection
                // and text boxes are kept.
                if (frmCustomerSearch.CustomerID != 0)
                {
                    PersonID = frmCustomerSearch.CustomerID;
                    var person = unit.PersonRepository.GetById(PersonID);
                    this.txtPersonName.Text = person.RowName;
                    this.txtMobileNumber.Text = person.MobileNumber;
                    customer = person;
                }
            }
            frmCustomerSearch.Dispose();
        }

        private void btnClearPerson_Click(object sender, EventArgs e)
        {
            this.txtPersonName.Text = "";
            this.txtMobileNumber.Text = "";
            // Resetting to 0 makes a later submit report no marketer and makes the edit button do
            // nothing.
            PersonID = 0;
        }

        private void btnEditPerson_Click(object sender, EventArgs e)
        {
            if (PersonID != 0)
            {
                FrmAddCustomer frmCreateCustomer = new FrmAddCustomer(null, "", PersonID, null, AppUserSetting.CustomerSearchTypeID);
                frmCreateCustomer.ShowDialog();
            }
        }

        private void btnAddPerson_Click(object sender, EventArgs e)
        {
            FrmAddCustomer frmCreateCustomer = new FrmAddCustomer(null, "", 0, null, AppUserSetting.CustomerSearchTypeID);
            frmCreateCustomer.ShowDialog();
        }

        private void MarketerSale_Load(object sender, EventArgs e)
        {
            using (var unit = new UnitOfWork())
            {
                // This must finish before the add or edit buttons are used, since both read
                // CustomerSearchTypeID from it.
                AppUserSetting = unit.AppUserSettingsRepository.GetAppUserSettingsByUserID((int)Variable.UserId);
            }
        }

        private void fastcash_Click(object sender, EventArgs e)
        {
            marketerid = PersonID;
            // Blank or whitespace text is read as 0; otherwise the editor's value is converted, so
            // "1500" gives 1500.0.
            marketerprice = Convert.ToDouble(string.IsNullOrWhiteSpace(price.Text) ? "0" : price.EditValue);
            marketerpercent = Convert.ToDouble(string.IsNullOrWhiteSpace(percent.Text) ? "0" : percent.EditValue);
            // Setting DialogResult on a modal form closes it and hands this result to ShowDialog's
            // caller.
            this.DialogResult = DialogResult.Yes;
        }
    }
}
