using DBAL;
using DevExpress.XtraBars;
using Melrefen.Forms.Report;
using System;
using System.Windows.Forms;

namespace Melrefen.Forms.Operation.Produce_And_Store
{
    /// <summary>
    /// What the document edit lists (production documents, stock counts) share: the top menu's
    /// add, edit and delete over the rows of a date range, and a grid double click that edits.
    /// Each list names its row type, the document screen it opens and how a document is deleted.
    /// </summary>
    public abstract class FrmEditDocumentList<TModel> : FrmReportBase where TModel : class
    {
        protected FrmEditDocumentList()
        {
            Load += FrmEditDocumentList_Load;
        }

        /// <summary>The document screen for this id; 0 adds a new document.</summary>
        protected abstract void OpenDocument(int id);

        protected abstract int DocumentID(TModel document);

        protected abstract bool DeleteDocument(UnitOfWork unitOfWork, int id);

        public void Search()
        {
            ShowRows();
        }

        private void FrmEditDocumentList_Load(object sender, EventArgs e)
        {
            userControlTopMenu1.BarButtonAdd.Visibility = BarItemVisibility.Always;
            userControlTopMenu1.BarButtonEdit.Visibility = BarItemVisibility.Always;
            userControlTopMenu1.BarButtonDelete.Visibility = BarItemVisibility.Always;
            userControlTopMenu1.BarButtonAdd.ItemClick += (s, a) => OpenDocument(0);
            userControlTopMenu1.BarButtonEdit.ItemClick += BarButtonEdit_ItemClick;
            userControlTopMenu1.BarButtonDelete.ItemClick += BarButtonDelete_ItemClick;
            gridView1.DoubleClick += BarButtonEdit_ItemClick;
        }

        private TModel FocusedDocument()
        {
            if (gridView1.GetRow(gridView1.FocusedRowHandle) is TModel document)
                return document;
            lantanex.Show("ردیفی انتخاب نشده است", "", MessageBoxButtonOk.Ok, MessageBoxIconOk.Information);
            return null;
        }

        private void BarButtonEdit_ItemClick(object sender, EventArgs e)
        {
            TModel document = FocusedDocument();
            if (document != null)
                OpenDocument(DocumentID(document));
        }

        private void BarButtonDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            TModel document = FocusedDocument();
            if (document == null || lantanex.Show("آیا از حذف مطمئن هستید؟", "هشدار", MessageBoxButtonYesNo.YesNo, MessageBoxIconYesNo.Question) != DialogResult.Yes)
                return;
            using (var unitOfWork = new UnitOfWork())
            {
                if (!DeleteDocument(unitOfWork, DocumentID(document)))
                    lantanex.Show("امکان حذف این ردیف وجود ندارد", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Information);
            }
            ShowRows();
        }
    }
}
