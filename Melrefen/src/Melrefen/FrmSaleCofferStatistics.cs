/*
 * Shows per-coffer sale statistics in a grid for the date and time range held by the
 * FrmWhatsUpToday form that opened it, optionally filtered to one branch. Load hides the top
 * menu's add, edit, view and delete buttons, wires the report button and starts the background
 * worker. DoWork runs Search off the UI thread to fill the list, and RunWorkerCompleted binds that
 * list to the grid or shows the error. The Go button reruns the same worker, and the branch
 * buttons set or reset BranchID, which the next Search reads.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Models;
using BLL;
using DevExpress.XtraBars;

namespace Melrefen
{
    public partial class FrmSaleCofferStatistics : DevExpress.XtraEditors.XtraForm
    {
        private FrmWhatsUpToday FrmWhatsUpToday;
        protected override FormShowMode ShowMode => FormShowMode.AfterInitialization;
        /// <summary>
        /// Zero before any branch is picked and again after clearing; passed as-is to the query.
        /// </summary>
        int BranchID = 0;
        public FrmSaleCofferStatistics(FrmWhatsUpToday frm)
        {
            InitializeComponent();
            FrmWhatsUpToday = frm;
        }
        /// <summary>
        /// Replaced, not appended to, by each Search; the report button passes whatever list is
        /// current, the empty initial one if no load has finished.
        /// </summary>
        List<CashierStatisticsModel> CashierStatisticsForGrids = new List<CashierStatisticsModel>();
        DBAL.UnitOfWork UnitOfWork = new DBAL.UnitOfWork();
        private void FrmSaleCofferStatistics_Load(object sender, EventArgs e)
        {
            userControlTopMenu1.Form = this;
            userControlTopMenu1.BarButtonAdd.Visibility = BarItemVisibility.Never;
            userControlTopMenu1.BarButtonEdit.Visibility = BarItemVisibility.Never;
            userControlTopMenu1.BarButtonSeeing.Visibility = BarItemVisibility.Never;
            userControlTopMenu1.BarButtonDelete.Visibility = BarItemVisibility.Never;
            userControlTopMenu1.barButtonReport.ItemClick += BarButtonReport_ItemClick;
            // Handlers are attached only here, so BtnGo reuses the worker without doubling them.
            BackgroundWorker.DoWork += BackgroundWorker_DoWork;
            BackgroundWorker.RunWorkerCompleted += BackgroundWorker_RunWorkerCompleted;
            dgvCashier.ShowLoadingPanel();
            BackgroundWorker.RunWorkerAsync();
        }
        private void BackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // On failure the list is not rebound, so the grid keeps its previous rows.
            if (e.Error != null)
            {
                dgvCashier.HideLoadingPanel();
                lantanex.Show(e.Error.Message, "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
                return;
            }
            gridControlCashier.DataSource = CashierStatisticsForGrids;
            dgvCashier.MoveLast();
            dgvCashier.HideLoadingPanel();
        }
        BackgroundWorker BackgroundWorker = new BackgroundWorker();
        private void BackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            Search();
        }
        private void BarButtonReport_ItemClick(object sender, ItemClickEventArgs e)
        {
            FrmOtherReport frm = new FrmOtherReport("FrmSaleCofferStatisticsReports", CashierStatisticsForGrids, null, null, null) { Name = "FrmSaleCofferStatisticsReports", Text = "گزارشات آمار صندوق‌ها (فروش)" };
            frm.Show();
        }
        /// <summary>
        /// Runs on the worker thread, so it touches no controls; it only reads the parent form's
        /// dates and BranchID and swaps the list reference.
        /// </summary>
        public void Search()
        {
            WhDocHBLL whDocHBLL = new WhDocHBLL(UnitOfWork);
            var cashierStatistics = whDocHBLL.GetSaleCofferStatistics(FrmWhatsUpToday.Date1, FrmWhatsUpToday.Date2, FrmWhatsUpToday.Time1, FrmWhatsUpToday.Time2,BranchID,(int)Variable.FinancialYearID);
            CashierStatisticsForGrids = cashierStatistics;
        }
        private void BtnGo_Click(object sender, EventArgs e)
        {
            // RunWorkerAsync throws if the worker is still running, so clicks during a load are
            // ignored.
            if (BackgroundWorker.IsBusy)
                return;
            dgvCashier.ShowLoadingPanel();
            BackgroundWorker.RunWorkerAsync();
        }
        private void BtnAddBranch_Click(object sender, EventArgs e)
        {
            var frm = new FrmSearch(SearchEnums.branch, 0, this);
            // Only a Yes result applies the chosen branch; the dialog is disposed either way.
            if (frm.ShowDialog() == DialogResult.Yes)
            {
                labelBranchName.Text = frm.SearchName;
                BranchID = frm.ID;
            }
            frm.Dispose();
        }

        private void BtnClearBranch_Click(object sender, EventArgs e)
        {
            labelBranchName.ResetText();
            BranchID = 0;
        }
    }
}
