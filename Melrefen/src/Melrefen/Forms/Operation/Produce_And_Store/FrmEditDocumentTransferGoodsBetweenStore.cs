/*
 * Lists the transfer documents whose dates fall between the two pickers and lets the user add,
 * edit, view, delete or report on them, and open the goods-request forms. Load attaches the
 * toolbar handlers, shows the four request buttons, and runs Search. Search fills
 * shiftDocHForGrids, which is both the grid's source and the report's data. Add, edit, view and
 * double-click all open FrmAddDocumentTransferGoodsBetweenStore and pass this form to it; its
 * public Search re-reads the list. Delete works on every selected row in one unit of work and then
 * searches again.
 */
using BLL;
using DBAL;
using DevExpress.XtraBars;
using Models;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Melrefen.Forms.Operation.Produce_And_Store
{
    /// <summary>
    /// The transfer documents between warehouses of a date range (the main window's edit item):
    /// add, edit, see and delete them, and reach the goods requests of the branches from its
    /// toolbar (enter a request, the requests, issue a remittance for a request, check a received
    /// transfer).
    /// </summary>
    public partial class FrmEditDocumentTransferGoodsBetweenStore : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Passed to new documents, and to opened documents that have no RequestID.
        /// </summary>
        private int type;
        /// <summary>
        /// Holds the result of the last Search. The report uses this list as it stood then, even if
        /// the pickers have changed since.
        /// </summary>
        private List<ShiftDocHModel> shiftDocHForGrids = new List<ShiftDocHModel>();

        /// <param name="type">the document type new documents get (1: a transfer made here)</param>
        public FrmEditDocumentTransferGoodsBetweenStore(int type)
        {
            InitializeComponent();
            this.type = type;
        }

        private void FrmEditDocumentTransferGoodsBetweenStore_Load(object sender, EventArgs e)
        {
            // Both pickers start at today, so the first list holds only today's documents.
            fromdate.Value = DateTime.Now;
            todate.Value = DateTime.Now;
            userControlTopMenu1.BarButtonAdd.ItemClick += BarButtonAdd_ItemClick;
            userControlTopMenu1.BarButtonEdit.ItemClick += BarButtonEdit_ItemClick;
            userControlTopMenu1.BarButtonSeeing.ItemClick += BarButtonSeeing_ItemClick;
            userControlTopMenu1.BarButtonDelete.ItemClick += BarButtonDelete_ItemClick;
            userControlTopMenu1.BarButtonClose.ItemClick += (s, a) => Close();
            userControlTopMenu1.barButtonReport.ItemClick += BarButtonReport_ItemClick;
            // These four request buttons are shown only when the control sits in this form.
            foreach (var item in new[] { userControlEditDocumentTransferGoodsBetweenStore1.barButtonAddRequest, userControlEditDocumentTransferGoodsBetweenStore1.barButtonRequests,
                userControlEditDocumentTransferGoodsBetweenStore1.accepthavaleh, userControlEditDocumentTransferGoodsBetweenStore1.acceptrecive })
            {
                item.Visibility = BarItemVisibility.Always;
            }
            // Each of these forms opens modeless with its own window and gets no reference to this
            // list.
            userControlEditDocumentTransferGoodsBetweenStore1.barButtonAddRequest.ItemClick += (s, a) =>
                new FrmAddRequestGood(null, 0) { Name = "FrmAddRequestGood", Text = "افزودن سند درخواست انتقال کالا بین انبارها" }.Show();
            userControlEditDocumentTransferGoodsBetweenStore1.barButtonRequests.ItemClick += (s, a) =>
                new requestmanagement(1) { Name = "requestmanagement", Text = "درخواست‌های کالا" }.Show();
            userControlEditDocumentTransferGoodsBetweenStore1.accepthavaleh.ItemClick += (s, a) =>
                new requestmanagement(2) { Name = "requestmanagementAccept", Text = "صدور حواله برای درخواست‌های کالا" }.Show();
            userControlEditDocumentTransferGoodsBetweenStore1.acceptrecive.ItemClick += (s, a) =>
                new RequestGoodFinal(1, 1, 0) { Name = "RequestGoodFinal", Text = "تایید دریافت حواله‌ها" }.Show();
            // Runs after the pickers are set, because Search reads fromdate.Value.Value and
            // todate.Value.Value, which throw when a picker is empty.
            Search();
        }

        public void Search()
        {
            using (var unitOfWork = new UnitOfWork())
            {
                // The same from/to pair is passed twice.
                shiftDocHForGrids = new ShiftDocHBLL(unitOfWork).GetShiftDocHForGrid(StringOrNumeric.String, "ShowAll", 0, "", "", "",
                    fromdate.Value.Value, todate.Value.Value, fromdate.Value.Value, todate.Value.Value);
                gridControlGoodsTransfer.DataSource = shiftDocHForGrids;
                // Focuses the last row, so a following edit or view opens that document unless the
                // user picks another.
                dgvGoodsTransfer.MoveLast();
            }
        }

        private void btnGo_Click(object sender, EventArgs e)
        {
            Search();
        }

        private void BarButtonAdd_ItemClick(object sender, ItemClickEventArgs e)
        {
            // An id of 0 opens the form for a new document of this form's type.
            new FrmAddDocumentTransferGoodsBetweenStore(0, this, type) { Name = "FrmAddDocumentTransferGoodsBetweenStore", Text = "افزودن سند انتقال کالا بین انبارها" }.Show();
        }

        private void BarButtonEdit_ItemClick(object sender, ItemClickEventArgs e)
        {
            OpenDocument("FrmEditTransferGoodsBetweenStore", "ویرایش سند انتقال کالا بین انبارها");
        }

        private void BarButtonSeeing_ItemClick(object sender, ItemClickEventArgs e)
        {
            OpenDocument("FrmSeeingDocumentTransferGoodsBetweenStore", "مشاهده سند انتقال کالا بین انبارها");
        }

        private void dgvGoodsTransfer_DoubleClick(object sender, EventArgs e)
        {
            OpenDocument("FrmEditTransferGoodsBetweenStore", "ویرایش سند انتقال کالا بین انبارها");
        }

        /// <summary>
        /// A transfer made from a goods request opens as type 2: it is changed through its request.
        /// </summary>
        private void OpenDocument(string name, string text)
        {
            // An empty grid has no focused row to read an ID from, so the user is told and nothing
            // opens.
            if (dgvGoodsTransfer.RowCount == 0)
            {
                lantanex.Show("ردیفی انتخاب نشده است", "", MessageBoxButtonOk.Ok, MessageBoxIconOk.Information);
                return;
            }
            int id = Convert.ToInt32(dgvGoodsTransfer.GetFocusedRowCellValue("ID"));
            using (var unitOfWork = new UnitOfWork())
            {
                // Example: in a form of type 1, a document with a RequestID opens as type 2, and
                // one without opens as type 1.
                int documentType = unitOfWork.ShiftDocHRepository.GetById(id).RequestID == null ? type : 2;
                new FrmAddDocumentTransferGoodsBetweenStore(id, this, documentType) { Name = name, Text = text }.Show();
            }
        }

        private void BarButtonDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (dgvGoodsTransfer.RowCount == 0)
            {
                lantanex.Show("ردیفی انتخاب نشده است", "", MessageBoxButtonOk.Ok, MessageBoxIconOk.Information);
                return;
            }
            if (lantanex.Show("آیا از حذف مطمئن هستید؟", "هشدار", MessageBoxButtonYesNo.YesNo, MessageBoxIconYesNo.Question) != DialogResult.Yes)
                return;
            // Records whether any row failed to save. All selected rows are still tried, and one
            // error message covers them all.
            bool failed = false;
            using (var unitOfWork = new UnitOfWork())
            {
                foreach (int rowHandle in dgvGoodsTransfer.GetSelectedRows())
                {
                    int id = Convert.ToInt32(dgvGoodsTransfer.GetRowCellValue(rowHandle, "ID"));
                    // Documents tied to a request are deleted through DeleteRemittance; the rest
                    // through Delete.
                    if (unitOfWork.ShiftDocHRepository.GetById(id).RequestID != null)
                        unitOfWork.ShiftDocHRepository.DeleteRemittance(id);
                    else
                        unitOfWork.ShiftDocHRepository.Delete(id);
                    // Saves after each row, so rows deleted before a failing one stay deleted.
                    if (!unitOfWork.Save())
                        failed = true;
                }
            }
            if (failed)
                lantanex.Show("امکان حذف این ردیف وجود ندارد", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Information);
            // Runs whether or not a row failed, so the grid shows what is left.
            Search();
        }

        private void BarButtonReport_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The report header takes the pickers' text at the moment the report opens.
            var headerReports = new List<HeaderReport> { new HeaderReport { FromDate = fromdate.Text, ToDate = todate.Text } };
            Control form = new FrmOtherReport("FrmTransferStoreReportFinal", shiftDocHForGrids, headerReports, null, null);
            form.Name = "FrmTransferStoreReport";
            form.Text = "گزارشات اسناد انتقال بین انبار";
            form.Show();
        }
    }
}
