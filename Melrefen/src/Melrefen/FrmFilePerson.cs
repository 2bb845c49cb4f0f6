/*
 * Shows one person's account balance and invoices for the current financial year. The person comes
 * from PersonID set before opening, which Load uses, or from the search dialog behind the button;
 * both paths call LoadFile, which reads through one unit of work.
 */
using System;
using System.Linq;
using BLL;
using DBAL;

namespace Melrefen
{
    /// <summary>
    /// A person's file: the balance of the person's account this financial year and the person's
    /// invoices. Opened without a person (from the main window) it asks for one.
    /// </summary>
    public partial class FrmFilePerson : DevExpress.XtraEditors.XtraForm
    {
        public int PersonID { get; set; }

        public FrmFilePerson()
        {
            InitializeComponent();
        }

        private void FrmFilePerson_Load(object sender, EventArgs e)
        {
            // A PersonID of zero means no person was given, so the form stays empty until one is
            // picked.
            if (PersonID != 0)
                LoadFile();
        }

        private void BtnPerson_Click(object sender, EventArgs e)
        {
            FrmSearch frm = new FrmSearch(SearchEnums.person, 0, this);
            // Only a Yes result replaces PersonID; cancelling keeps the file already shown.
            if (frm.ShowDialog() == System.Windows.Forms.DialogResult.Yes)
            {
                PersonID = frm.ID;
                LoadFile();
            }
        }

        private void LoadFile()
        {
            using (var unitOfWork = new UnitOfWork())
            {
                var person = unitOfWork.PersonRepository.GetById(PersonID);
                // If no person is found, the null-conditionals leave the label as a bare
                // separator.
                labelPerson.Text = person?.RowCode + " - " + person?.RowName;
                var remainder = new PersonBLL(unitOfWork).GetPersonRemainder(PersonID, Variable.FinancialYearID);
                labelRemainder.Text = remainder.Item1.ToString("N0") + " " + remainder.Item2;
                // The comparison IsSettled == true shows a missing settled flag as false.
                gridControlFactors.DataSource = unitOfWork.WhDocHRepository
                    .Get(x => x.Person_ID == PersonID && x.FinancialYear_ID == Variable.FinancialYearID).ToList()
                    .Select(x => new { x.DocNo, x.FDate, Type = x.Fix_WhDocType2?.RowName, x.PayablePrice, IsSettled = x.IsSettled == true }).ToList();
            }
        }

        private void BtnExit_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
