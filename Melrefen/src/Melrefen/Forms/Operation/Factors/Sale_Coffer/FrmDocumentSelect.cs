/*
 * Shows a fixed-size dialog of five buttons, each opening a modal FrmAddFinancialDocuments with
 * the current user, the current time and a different first argument. On Load each button is
 * disabled when its matching flag in the AppUserSettings passed to the constructor is not true. F3
 * to F7 reach the same handlers as the clicks, but only for buttons that are still enabled.
 */
using System;
using System.Windows.Forms;
using DBAL;
using DevExpress.XtraEditors;
using Melrefen.Forms.Operation.Factors;

namespace Melrefen.Forms.Operation.Factors.Sale_Coffer
{
    public partial class FrmDocumentSelect : XtraForm
    {
        private short useid;
        /// <summary>
        /// The settings argument must not be null, because FrmDocumentSelect_Load reads it without
        /// a check as soon as the form is shown.
        /// </summary>
        public FrmDocumentSelect(FrmStoreSalesInvoice frmStoreSales, AppUserSettings appUserSettings)
        {
            InitializeComponent();
            FrmStoreSalesInvoice = frmStoreSales;
            settings = appUserSettings;
        }
        FrmStoreSalesInvoice FrmStoreSalesInvoice;
        
        private AppUserSettings settings;

       

        /// <summary>
        /// Each click handler follows the same pattern, differing only in the first constructor
        /// argument. The time is read at the moment of the click, and ShowDialog blocks until the
        /// new form closes.
        /// </summary>
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            short user = Variable.UserId;
            DateTime now = DateTime.Now;
            FrmAddFinancialDocuments FrmAddFinancialDocuments1 = new FrmAddFinancialDocuments(10, 0, now, 1, user);
            FrmAddFinancialDocuments1.ShowDialog();

        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            short user = Variable.UserId;
            DateTime now = DateTime.Now;
            FrmAddFinancialDocuments FrmAddFinancialDocuments1 = new FrmAddFinancialDocuments(2, 0, now, 1, user);
            FrmAddFinancialDocuments1.ShowDialog();
        }

        private void btnInsertReturnGood_Click(object sender, EventArgs e)
        {
            short user = Variable.UserId;
            DateTime now = DateTime.Now;
            FrmAddFinancialDocuments FrmAddFinancialDocuments1 = new FrmAddFinancialDocuments(42, 0, now, 1, user);
            FrmAddFinancialDocuments1.ShowDialog();
        }

        /// <summary>
        /// KeyPreview is set in the designer, so this handler sees F3–F7 before the focused button
        /// does. The Enabled checks stop a key from reopening a button that Load disabled. F7
        /// checks only Enabled, so it still works while recivepersoncard is hidden.
        /// </summary>
        private void FrmDocumentSelect_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.F3 && expensepay.Enabled)
                this.simpleButton2_Click(sender, e);
            if (e.KeyCode == Keys.F4 && paytoperson.Enabled)
                this.simpleButton1_Click(sender, e);
            if (e.KeyCode == Keys.F5 && cofferkart.Enabled) 
                this.btnInsertReturnGood_Click(sender, e);
            if (e.KeyCode == Keys.F6 && reciveperson.Enabled)
                this.reciveperson_Click(sender, e);
            if (e.KeyCode == Keys.F7 && recivepersoncard.Enabled)
                this.recivepersoncard_Click(sender, e);

        }

        /// <summary>
        /// The buttons start out enabled in the designer. Any flag value other than true, including
        /// false, turns its button off.
        /// </summary>
        private void FrmDocumentSelect_Load(object sender, EventArgs e)
        {
            if (settings.CofferDocumentCofferCard != true)
            {
                cofferkart.Enabled = false;
            }

            if (settings.CofferDocumentExpense != true)
            {
                expensepay.Enabled = false;

            }

            if (settings.CofferDocumentPerson != true)
            {
                paytoperson.Enabled = false;
            }

            if (settings.RecivePersonDocumentCoffer != true)
            {
                reciveperson.Enabled = false;
            }

            if (settings.RecicvePersonDocumentPos != true)
            {
                recivepersoncard.Enabled = false;

            }
        }

        private void reciveperson_Click(object sender, EventArgs e)
        {
            short user = Variable.UserId;
            DateTime now = DateTime.Now;
            FrmAddFinancialDocuments FrmAddFinancialDocuments1 = new FrmAddFinancialDocuments(1, 0, now, 1, user);
            FrmAddFinancialDocuments1.ShowDialog();
        }

        private void recivepersoncard_Click(object sender, EventArgs e)
        {
            short user = Variable.UserId;
            DateTime now = DateTime.Now;
            FrmAddFinancialDocuments FrmAddFinancialDocuments1 = new FrmAddFinancialDocuments(13, 0, now, 1, user);
            FrmAddFinancialDocuments1.ShowDialog();
        }
    }
}
