/*
 * The services that a person performed in the invoices of a period (the service provider of an invoice
 * line), as WhDocDBLL lists them: each line, or one row for each service with its quantities and totals summed.
 */
using BLL;
using BLL.Models.Converting;
using DBAL;
using System;
using System.Linq;
using System.Windows.Forms;

namespace Melrefen.Forms.Defintion
{
    public partial class FrmServicesProvider : DevExpress.XtraEditors.XtraForm
    {
        public FrmServicesProvider()
        {
            InitializeComponent();
        }

        private void FrmServicesProvider_Load(object sender, EventArgs e)
        {
            txtDateFrom.Text = Converting.ToShamsi(DateTime.Now);
            txtDateTo.Text = Converting.ToShamsi(DateTime.Now);
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                lookUpProvider.Properties.DataSource = unitOfWork.PersonRepository.Get(x => x.IsActive).ToList();
            }
        }

        /// <summary>
        /// No person chosen lists the lines of every service provider.
        /// </summary>
        private void BtnShow_Click(object sender, EventArgs e)
        {
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                gridControlList.DataSource = new WhDocDBLL(unitOfWork).GetServicesProvider(StringOrNumeric.String, "ShowAll", 0, "", "", "",
                    Converting.ToGregorian(txtDateFrom.Text), Converting.ToGregorian(txtDateTo.Text), 0, Convert.ToInt32(lookUpProvider.EditValue),
                    (byte)DocHType.Sale, checkAccumulative.Checked);
            }
        }
    }
}
