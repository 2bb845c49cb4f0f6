/*
 * Shows the reports saved under one form name in a grid and lets the user add, edit, delete,
 * redesign or print them. The constructor hooks the toolbar buttons of the embedded user control
 * and keeps the form name plus up to four data objects. LoadData runs when the form loads and
 * after each delete. Every row action reads the focused row's RowId, and design and print also
 * receive the stored data objects. Keyboard shortcuts and a grid double-click call the same
 * handlers with null event arguments.
 */
using DBAL;
using System;
using System.Linq;
using System.Windows.Forms;

namespace Melrefen
{
    public partial class FrmOtherReport : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// One UnitOfWork serves the whole form; a delete goes through it and Save commits it
        /// before the grid is reloaded.
        /// </summary>
        private readonly UnitOfWork UnitOfWork = new UnitOfWork();
        private string FormName;
        /// <summary>
        /// These hold the caller's data untyped; this form never reads them and passes them on
        /// unchanged to the designer and to printing.
        /// </summary>
        private dynamic list1;
        private dynamic list2;
        private dynamic list3;
        private dynamic list4;

        /// <summary>
        /// list2 to list4 are optional, and a null is stored and forwarded as it is.
        /// </summary>
        public FrmOtherReport(string formName, object list, object list2 = null, object list3 = null, object list4 = null)
        {
            InitializeComponent();
            userControlUsers1.barButtonAdd.ItemClick += BarButtonAdd_ItemClick;
            userControlUsers1.barButtonDelete.ItemClick += BarButtonDelete_ItemClick;
            userControlUsers1.barButtonEdit.ItemClick += BarButtonEdit_ItemClick;
            userControlUsers1.barButtonClose.ItemClick += BarButtonClose_ItemClick;
            userControlUsers1.editreport.ItemClick += Editreport_ItemClick;
            userControlUsers1.print.ItemClick += Print_ItemClick;
            FormName = formName;
            this.list1 = list;
            this.list2 = list2;
            this.list3 = list3;
            this.list4 = list4;
        }
        private void FrmOtherReport_Load(object sender, EventArgs e)
        {
            LoadData();
            this.Focus();
        }

        private void Print_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Like the other row actions, printing checks RowCount; the F10 key and the
            // toolbar button both reach this handler, and with an empty grid nothing is printed.
            if (dgvReport.RowCount <= 0)
                return;
            // If the RowId cell is null, Convert.ToInt64 returns 0, so that value reaches
            // OtherReportPrint.
            var report = Convert.ToInt64(dgvReport.GetFocusedRowCellValue("RowId"));
            var print = new PrintClass();
            print.OtherReportPrint(report, list1, list2, list3, list4);
        }
        private void Editreport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (dgvReport.RowCount > 0)
            {
                var report = Convert.ToInt64(dgvReport.GetFocusedRowCellValue("RowId"));
                // Opens the designer on the focused report; the literal 1 and the trailing nulls
                // are passed as they stand.
                var Edit = new designform(EditReports.OtherReports, report, 1, list1, list2, list3, list4, null, null, null, null, null, null);
                Edit.ShowDialog();
            }
        }
        private void BarButtonClose_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Close();
        }
        private void BarButtonEdit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (dgvReport.RowCount > 0)
            {
                var report = Convert.ToInt64(dgvReport.GetFocusedRowCellValue("RowId"));
                // Unlike delete, this handler does not reload the grid after the dialog closes.
                var Edit = new FrmAddReport(report, this, FormName,stigood);
                Edit.ShowDialog();
            }

        }
        private void BarButtonDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (dgvReport.RowCount > 0)
            {
                var report = Convert.ToInt64(dgvReport.GetFocusedRowCellValue("RowId"));
                // The record is removed only when the answer is Yes; any other result leaves it in
                // place.
                if (lantanex.Show("آیا از حذف این رکورد مطمئن هستید؟", "حذف گزارش", MessageBoxButtonYesNo.YesNo, MessageBoxIconYesNo.Question) == DialogResult.Yes)
                {
                    UnitOfWork.OtherReportsRepository.Delete(report);
                    UnitOfWork.Save();
                    LoadData();
                }
            }
        }
        private void BarButtonAdd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // An id of 0 is passed here, while Edit passes the focused row's RowId.
            var Add = new FrmAddReport(0, this, FormName,stigood);
            Add.ShowDialog();

        }
        public void LoadData()
        {
            // ToList runs the query once so the grid binds to a fixed list, and MoveLast then
            // focuses the final row so the row actions target it by default.
            gridControlReports.DataSource = UnitOfWork.OtherReportsRepository.GetReportByForm(FormName).ToList();
            dgvReport.MoveLast();
        }
        /// <summary>
        /// KeyPreview lets the form see these keys before the focused control does; the handlers
        /// ignore their event arguments, so passing null is harmless.
        /// </summary>
        private void Frmotherreport_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
            if (e.KeyCode == Keys.F2)
            {
                BarButtonAdd_ItemClick(sender, null);
            }
            if (e.KeyCode == Keys.F3)
            {
                BarButtonEdit_ItemClick(sender, null);
            }
            if (e.KeyCode == Keys.Delete)
            {
                BarButtonDelete_ItemClick(sender, null);
            }
            if (e.KeyCode == Keys.F9)
            {
                Editreport_ItemClick(sender, null);
            }
            if (e.KeyCode == Keys.F10)
            {
                Print_ItemClick(sender, null);
            }
        }

        private void GridControlReports_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // A double-click anywhere on the grid, even on its empty area, runs Edit, which does
            // nothing when the grid has no rows.
            BarButtonEdit_ItemClick(sender,null);
        }
    }
}
