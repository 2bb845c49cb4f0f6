/*
 * Shows the current user's recent warehouse documents (from Get10LatestWhDocH) in a grid and lets
 * the user reprint the focused one or hand it back for editing. The form is given a store-sales
 * invoice form and a restaurant invoice form, either of which may be null, and it passes the
 * chosen document id to them. One UnitOfWork serves loading, printing and the edit-permission
 * check. With KeyPreview on, Esc closes the form and F3 prints.
 */
using DBAL;
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using System.Resources;
using BLL;

namespace Melrefen
{
    public partial class Frm10LatestFactors : DevExpress.XtraEditors.XtraForm
    {
        FrmStoreSalesInvoice FrmStoreSalesInvoice;
        FrmRestaurantSaleInvoice FrmRestaurantSaleInvoice;

        public Frm10LatestFactors(FrmStoreSalesInvoice frmStoreSales, FrmRestaurantSaleInvoice frmRestaurant)
        {
            FrmStoreSalesInvoice = frmStoreSales;
            FrmRestaurantSaleInvoice = frmRestaurant;
            InitializeComponent();
        }

        protected override DevExpress.XtraEditors.FormShowMode ShowMode
        {
            get { return DevExpress.XtraEditors.FormShowMode.AfterInitialization; }
        }
        UnitOfWork UnitOfWork = new UnitOfWork();

        private void Frm10LatestFactors_Load(object sender, EventArgs e)
        {
            GridBinding();
        }
        private void GridBinding()
        {
            WhDocHBLL whDocHBLL = new WhDocHBLL(UnitOfWork);
            gridControl10LatestFactors.DataSource = whDocHBLL.Get10LatestWhDocH(Variable.UserId);
            // Focuses the last row so printing or editing acts on it without a click.
            dgv10LatestFactors.MoveLast();
        }

        private void BtnBack_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void Frm10LatestFactors_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Close();
                    break;
                case Keys.F3:
                    // F3 reuses the print handler, passing its KeyEventArgs as plain EventArgs.
                    this.BtnReceiptPrint_Click(sender, e);
                    break;
            }
        }
        private void Dgv10LatestFactors_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            // Row handles are zero-based, so handle 0 shows "1"; negative handles keep their
            // default indicator text.
            int index = e.RowHandle + 1;
            if (e.RowHandle >= 0)
                e.Info.DisplayText = index.ToString();
        }
        private void BtnReceiptPrint_Click(object sender, EventArgs e)
        {
            if (dgv10LatestFactors.RowCount > 0)
            {
                // Disabling the button blocks repeat clicks while printing, and the finally block
                // turns it back on even if printing throws.
                btnReceiptPrint.Enabled = false;
                try
                {
                    int whdocId = Convert.ToInt32(dgv10LatestFactors.GetFocusedRowCellValue("ID"));
                    // A null settings record or report link gives "", which is then looked up
                    // under the invoice section for the current branch.
                    var rName = UnitOfWork.AppUserSettingsRepository.GetAppUserSettingsByUserID(Variable.UserId)?.Fix_Reports1?.RowDesc ?? "";
                    Fix_Reports fixReport = UnitOfWork.FixReportsRepository.GetFixReportByRowDesc((int)ReportSections.Invoice, rName, Variable.BranchID);
                    // If no report matches, report number 10 is used.
                    short printNo = fixReport == null ? (short)10 : fixReport.RowID;
                    PrintClass printClass = new PrintClass();
                    printClass.FactorPrint(whdocId, printNo, true);
                }
                finally
                {
                    btnReceiptPrint.Enabled = true;
                }
            }
        }

        private void gridControl10LatestFactors_Click(object sender, EventArgs e)
        {

        }

        private void repositoryItemButtonDelete_Click(object sender, EventArgs e)
        {
            AppUserSettings appUserSettings = new AppUserSettings();
            int whdocId = Convert.ToInt32(dgv10LatestFactors.GetFocusedRowCellValue("ID"));
            appUserSettings = UnitOfWork.AppUserSettingsRepository.GetAppUserSettingsByUserID(Variable.UserId);
            // Editing requires EditFactors to be true, and a missing settings record counts as no
            // permission.
            if (appUserSettings?.EditFactors == true)
            {
                // Each non-null host form receives the document id in turn.
                if (FrmStoreSalesInvoice != null)
                {
                    FrmStoreSalesInvoice.LoadForEdit(whdocId);
                    Close();
                }
                if (FrmRestaurantSaleInvoice != null)
                {
                    FrmRestaurantSaleInvoice.LoadForEdit(whdocId);
                    Close();
                }
            }
        }

    }
}
