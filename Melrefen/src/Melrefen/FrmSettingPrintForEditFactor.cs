/*
 * Fills the form from the current user's saved print settings when it loads, then writes edited
 * values back when Save is clicked. Loading and saving each open their own UnitOfWork. The layout
 * lookup lists only the reports of the current branch.
 */
using System;
using DBAL;

namespace Melrefen
{
    /// <summary>
    /// The user's invoice print settings that PrintClass reads: preview before printing, the
    /// number of copies, and the default print layout.
    /// </summary>
    public partial class FrmSettingPrintForEditFactor : DevExpress.XtraEditors.XtraForm
    {
        public FrmSettingPrintForEditFactor()
        {
            InitializeComponent();
        }

        private void FrmSettingPrintForEditFactor_Load(object sender, EventArgs e)
        {
            using (var unitOfWork = new UnitOfWork())
            {
                lookUpReport.Properties.DataSource = unitOfWork.FixReportsRepository.Get(x => x.Branch_id == Variable.BranchID);
                lookUpReport.Properties.DisplayMember = "RowName";
                lookUpReport.Properties.ValueMember = "RowID";
                var settings = unitOfWork.AppUserSettingsRepository.GetAppUserSettingsByUserID(Variable.UserId);
                // If the user has no settings row, the form shows preview off and a count of 1.
                cbPreview.Checked = settings?.InvoicePrintPreview ?? false;
                txtPrintCount.Text = (settings?.PrintCount ?? 1).ToString();
                lookUpReport.EditValue = settings?.DefaultFix_Reports_ID;
            }
        }

        private void BtnSave_Click(object sender, EventArgs e)
        {
            // The count must parse as a byte, so it must be 0 to 255. For example, "3" passes,
            // while "300", "-1" and blank text are rejected.
            if (!byte.TryParse(txtPrintCount.Text, out byte printCount))
            {
                lantanex.Show("تعداد چاپ صحیح نمی‌باشد", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
                return;
            }
            using (var unitOfWork = new UnitOfWork())
            {
                var settings = unitOfWork.AppUserSettingsRepository.GetAppUserSettingsByUserID(Variable.UserId);
                settings.InvoicePrintPreview = cbPreview.Checked;
                settings.PrintCount = printCount;
                // An empty lookup saves null and clears the default layout. Otherwise the selected
                // report's RowID is stored as a short.
                settings.DefaultFix_Reports_ID = lookUpReport.EditValue == null ? (short?)null : Convert.ToInt16(lookUpReport.EditValue);
                unitOfWork.Save();
            }
            // The form closes only after the save has finished.
            Close();
        }

        private void BtnExit_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
