using BLL;
using DBAL;
using DevExpress.XtraBars;
using Melrefen.Forms.Report;
using Models;
using System;
using System.Windows.Forms;

namespace Melrefen.Forms.Operation.Produce_And_Store
{
    /// <summary>
    /// The production documents of a date range (the main window's edit item;
    /// ManufactureDocHBLL.GetManufactureDocHForGrid): add one, edit one in FrmAddDocumentProduce
    /// (ManufactureDocHBLL.UpdateManufactureDocH), or delete one with its warehouse documents.
    /// </summary>
    public partial class FrmEditDocumentProduce : FrmReportBase
    {
        public FrmEditDocumentProduce()
        {
            InitializeComponent();
            Load += FrmEditDocumentProduce_Load;
        }

        protected override object Search(UnitOfWork unitOfWork)
        {
            return new ManufactureDocHBLL(unitOfWork).GetManufactureDocHForGrid(StringOrNumeric.String, "ShowAll", 0, "", "", "", Date1, Date2, Date1, Date2);
        }

        public void Search()
        {
            ShowRows();
        }

        private void FrmEditDocumentProduce_Load(object sender, EventArgs e)
        {
            userControlTopMenu1.BarButtonAdd.Visibility = BarItemVisibility.Always;
            userControlTopMenu1.BarButtonEdit.Visibility = BarItemVisibility.Always;
            userControlTopMenu1.BarButtonDelete.Visibility = BarItemVisibility.Always;
            userControlTopMenu1.BarButtonAdd.ItemClick += (s, a) =>
                new FrmAddDocumentProduce(0, this) { Name = "FrmAddDocumentProduce", Text = "افزودن سند تولید" }.Show();
            userControlTopMenu1.BarButtonEdit.ItemClick += BarButtonEdit_ItemClick;
            userControlTopMenu1.BarButtonDelete.ItemClick += BarButtonDelete_ItemClick;
            gridView1.DoubleClick += BarButtonEdit_ItemClick;
        }

        private ManufactureDocHModel FocusedDocument()
        {
            if (gridView1.GetRow(gridView1.FocusedRowHandle) is ManufactureDocHModel document)
                return document;
            lantanex.Show("ردیفی انتخاب نشده است", "", MessageBoxButtonOk.Ok, MessageBoxIconOk.Information);
            return null;
        }

        private void BarButtonEdit_ItemClick(object sender, EventArgs e)
        {
            ManufactureDocHModel document = FocusedDocument();
            if (document != null)
                new FrmAddDocumentProduce(document.ID, this) { Name = "FrmEditProduceDocument", Text = "ویرایش سند تولید" }.Show();
        }

        private void BarButtonDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            ManufactureDocHModel document = FocusedDocument();
            if (document == null || lantanex.Show("آیا از حذف مطمئن هستید؟", "هشدار", MessageBoxButtonYesNo.YesNo, MessageBoxIconYesNo.Question) != DialogResult.Yes)
                return;
            using (var unitOfWork = new UnitOfWork())
            {
                unitOfWork.ManufactureDocHRepository.Delete(document.ID);
                if (!unitOfWork.Save())
                    lantanex.Show("امکان حذف این ردیف وجود ندارد", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Information);
            }
            ShowRows();
        }
    }
}
