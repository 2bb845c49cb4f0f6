/*
 * Loads per-cashier sales and receipt totals on a background worker and binds them to the grid.
 * The date and time range comes from the FrmWhatsUpToday form given to the constructor, and the
 * branch comes from the branch buttons. Load wires the menu and the worker, then starts the first
 * search. DoWork calls Search, which replaces the list field. RunWorkerCompleted then binds that
 * list or shows the error. Go reruns the same path, and the report button hands over whatever list
 * is current.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using BLL;
using DBAL;
using Models;


namespace Melrefen
{
    public partial class FrmCashierStatistics : XtraForm
    {
        /// <summary>
        /// Read on every Search for Date1, Date2, Time1 and Time2, so it must not be null when the
        /// worker runs.
        /// </summary>
        private FrmWhatsUpToday FrmWhatsUpToday;
        /// <summary>
        /// Replaced, not appended to, by Search. Read by the completion handler and the report
        /// button.
        /// </summary>
        List<CashierStatisticsModel> CashierStatisticsForGrids = new List<CashierStatisticsModel>();
        UnitOfWork UnitOfWork = new UnitOfWork();
        /// <summary>
        /// A single worker is reused. RunWorkerAsync throws while it is still busy, hence the
        /// IsBusy check in BtnGo_Click.
        /// </summary>
        BackgroundWorker BackgroundWorker = new BackgroundWorker();

        protected override FormShowMode ShowMode
        {
            get { return FormShowMode.AfterInitialization; }
        }

        public FrmCashierStatistics(FrmWhatsUpToday frm)
        {
            InitializeComponent();
            FrmWhatsUpToday = frm;
        }

        private void FrmCashierStatistics_Load(object sender, EventArgs e)
        {
            userControlTopMenu1.Form = this;
            userControlTopMenu1.BarButtonAdd.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            userControlTopMenu1.BarButtonEdit.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            userControlTopMenu1.BarButtonSeeing.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            userControlTopMenu1.BarButtonDelete.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            userControlTopMenu1.barButtonReport.ItemClick += BarButtonReport_ItemClick;

            BackgroundWorker.RunWorkerCompleted += BackgroundWorker_RunWorkerCompleted;
            BackgroundWorker.DoWork += BackgroundWorker_DoWork;

            dgvCashier.ShowLoadingPanel();
            BackgroundWorker.RunWorkerAsync();
        }

        /// <summary>
        /// Runs off the UI thread. Search only sets fields, and any exception it throws reaches the
        /// completion handler as e.Error.
        /// </summary>
        private void BackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            Search();
        }

        private void BackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // On failure the grid keeps its previous data source.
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

        private void BarButtonReport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Passes the list as it stands at click time, which is the prior result if a search is
            // still running.
            FrmOtherReport frm = new FrmOtherReport("FrmCashierStatisticsReports", CashierStatisticsForGrids, null)
            {
                Name = "FrmCashierStatisticsReports",
                Text = "گزارشات آمار صندوقدار\u200Cها",
            };
            frm.Show();
        }

        private void BtnAddBranch_Click(object sender, EventArgs e)
        {
            FrmSearch frmSearch = new FrmSearch(SearchEnums.branch, 0, this);
            if (frmSearch.ShowDialog() == DialogResult.Yes)
            {
                labelBranchName.Text = frmSearch.SearchName;
                // Takes effect only on the next Go click, not immediately.
                BranchID = frmSearch.ID;
            }
        }

        private void BtnGo_Click(object sender, EventArgs e)
        {
            // A click during a running search is ignored, not queued.
            if (BackgroundWorker.IsBusy)
                return;
            dgvCashier.ShowLoadingPanel();
            BackgroundWorker.RunWorkerAsync();
        }

        private void BtnClearBranch_Click(object sender, EventArgs e)
        {
            labelBranchName.ResetText();
            // Restores the field's starting value of 0.
            BranchID = 0;
        }
        #region متد دریافت لیست

        //وقتی از دکمه جست و جو استفاده می شود
        int BranchID = 0;
        public void Search()
        {
            WhDocHBLL docBLL = new WhDocHBLL(UnitOfWork);
            var list = docBLL.GetCashierStatistics(FrmWhatsUpToday.Date1, FrmWhatsUpToday.Date2, FrmWhatsUpToday.Time1, FrmWhatsUpToday.Time2, BranchID, (int)Variable.UserId, (int)Variable.FinancialYearID);
            CashierStatisticsForGrids = list;
        }
        #endregion
    }
}
