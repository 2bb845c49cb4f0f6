using DevExpress.XtraEditors;
using System;
using System.Windows.Forms;

namespace Melrefen
{
    /// <summary>
    /// "What's up today": the cashier, sale-coffer and bank statistics of a date range, one tab
    /// each. The three screens read the range from this form (Date1, Date2, Time1, Time2) when they
    /// search, so changing it here and pressing Go on a tab queries the new range.
    /// </summary>
    public partial class FrmWhatsUpToday : XtraForm
    {
        public FrmWhatsUpToday()
        {
            InitializeComponent();
        }

        public DateTime Date1 { get { return dateTimePickerFrom.Value ?? DateTime.Today; } }
        public DateTime Date2 { get { return dateTimePickerTo.Value ?? DateTime.Today; } }
        /// <summary>
        /// Null unless the time range is ticked; the statistics then take the whole days.
        /// </summary>
        public TimeSpan? Time1 { get { return cbTime.Checked ? timeEdit1.Time.TimeOfDay : (TimeSpan?)null; } }
        public TimeSpan? Time2 { get { return cbTime.Checked ? timeEdit2.Time.TimeOfDay : (TimeSpan?)null; } }

        private void FrmWhatsUpToday_Load(object sender, EventArgs e)
        {
            dateTimePickerFrom.Value = DateTime.Today;
            dateTimePickerTo.Value = DateTime.Today;
            timeEdit1.Time = DateTime.Today;
            timeEdit2.Time = DateTime.Today.AddHours(23).AddMinutes(59);
            ShowInTab(new FrmCashierStatistics(this), tabPageCashier);
            ShowInTab(new FrmSaleCofferStatistics(this), tabPageSaleCoffer);
            ShowInTab(new FrmBankStatistics(this), tabPageBank);
        }

        private static void ShowInTab(XtraForm form, DevExpress.XtraTab.XtraTabPage page)
        {
            form.TopLevel = false;
            form.FormBorderStyle = FormBorderStyle.None;
            form.Dock = DockStyle.Fill;
            page.Controls.Add(form);
            form.Show();
        }

        private void CbTime_CheckedChanged(object sender, EventArgs e)
        {
            timeEdit1.Enabled = cbTime.Checked;
            timeEdit2.Enabled = cbTime.Checked;
        }

        private void FrmWhatsUpToday_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
        }
    }
}
