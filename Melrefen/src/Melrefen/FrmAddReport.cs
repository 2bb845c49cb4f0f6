using DBAL;
using Stimulsoft.Report;
using System;
using System.Windows.Forms;

namespace Melrefen
{
    /// <summary>
    /// Adds (id 0) or edits the name and description of one report of a screen (an OtherReport row kept
    /// under the screen's form name). A new report starts from the blank template that FrmOtherReport
    /// hands in; it is designed afterwards from the list. After a save the list is reloaded.
    /// </summary>
    public partial class FrmAddReport : DevExpress.XtraEditors.XtraForm
    {
        private readonly UnitOfWork UnitOfWork = new UnitOfWork();
        private readonly long ID;
        private readonly FrmOtherReport FrmOtherReport;
        private readonly string FormName;
        private readonly StiReport Report;

        public FrmAddReport(long id, FrmOtherReport frmOtherReport, string formName, StiReport report)
        {
            InitializeComponent();
            ID = id;
            FrmOtherReport = frmOtherReport;
            FormName = formName;
            Report = report;
        }

        private void FrmAddReport_Load(object sender, EventArgs e)
        {
            if (ID != 0)
            {
                var otherReport = UnitOfWork.OtherReportsRepository.GetById(ID);
                txtName.Text = otherReport.RowName;
                txtDesc.Text = otherReport.RowDesc;
            }
        }

        private void BtnSaveAndExit_Click(object sender, EventArgs e)
        {
            if (ID == 0)
            {
                UnitOfWork.OtherReportsRepository.Insert(new OtherReport
                {
                    RowName = txtName.Text,
                    RowDesc = txtDesc.Text,
                    uniquename = FormName,
                    reportfile = Report.SaveToByteArray(),
                    Branch_ID = Variable.BranchID
                });
            }
            else
            {
                var otherReport = UnitOfWork.OtherReportsRepository.GetById(ID);
                otherReport.RowName = txtName.Text;
                otherReport.RowDesc = txtDesc.Text;
            }
            UnitOfWork.Save();
            FrmOtherReport.LoadData();
            Close();
        }

        private void FrmAddReport_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                BtnSaveAndExit_Click(sender, e);
            }
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }
    }
}
