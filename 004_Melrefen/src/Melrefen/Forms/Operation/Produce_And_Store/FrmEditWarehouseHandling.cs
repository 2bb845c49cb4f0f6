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
    /// The stock counts of a date range (the main window's edit item;
    /// WarehouseComputationDocHBLL.GetWarehouseComputationDocHForGrid): add one, edit one in
    /// FrmWarehouseHandling, or delete one with the warehouse documents of its differences.
    /// </summary>
    public partial class FrmEditWarehouseHandling : FrmReportBase
    {
        public FrmEditWarehouseHandling()
        {
            InitializeComponent();
            Load += FrmEditWarehouseHandling_Load;
        }

        protected override object Search(UnitOfWork unitOfWork)
        {
            return new WarehouseComputationDocHBLL(unitOfWork).GetWarehouseComputationDocHForGrid(StringOrNumeric.String, "ShowAll", 0, "", "", "", Date1, Date2, Date1, Date2);
        }

        public void Search()
        {
            ShowRows();
        }

        private void FrmEditWarehouseHandling_Load(object sender, EventArgs e)
        {
            userControlTopMenu1.BarButtonAdd.Visibility = BarItemVisibility.Always;
            userControlTopMenu1.BarButtonEdit.Visibility = BarItemVisibility.Always;
            userControlTopMenu1.BarButtonDelete.Visibility = BarItemVisibility.Always;
            userControlTopMenu1.BarButtonAdd.ItemClick += (s, a) =>
                new FrmWarehouseHandling(0, this) { Name = "FrmWarehouseHandling", Text = "افزودن سند انبارگردانی" }.Show();
            userControlTopMenu1.BarButtonEdit.ItemClick += BarButtonEdit_ItemClick;
            userControlTopMenu1.BarButtonDelete.ItemClick += BarButtonDelete_ItemClick;
            gridView1.DoubleClick += BarButtonEdit_ItemClick;
        }

        private WarehouseComputationDocHModel FocusedDocument()
        {
            if (gridView1.GetRow(gridView1.FocusedRowHandle) is WarehouseComputationDocHModel document)
                return document;
            lantanex.Show("ردیفی انتخاب نشده است", "", MessageBoxButtonOk.Ok, MessageBoxIconOk.Information);
            return null;
        }

        private void BarButtonEdit_ItemClick(object sender, EventArgs e)
        {
            WarehouseComputationDocHModel document = FocusedDocument();
            if (document != null)
                new FrmWarehouseHandling(document.ID, this) { Name = "FrmEditWarehouseHandlingDocument", Text = "ویرایش سند انبارگردانی" }.Show();
        }

        private void BarButtonDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            WarehouseComputationDocHModel document = FocusedDocument();
            if (document == null || lantanex.Show("آیا از حذف مطمئن هستید؟", "هشدار", MessageBoxButtonYesNo.YesNo, MessageBoxIconYesNo.Question) != DialogResult.Yes)
                return;
            using (var unitOfWork = new UnitOfWork())
            {
                if (new WarehouseComputationDocHBLL(unitOfWork).DeleteWarehouseComputationDocH(document.ID) != DBChangesEnum.Success)
                    lantanex.Show("امکان حذف این ردیف وجود ندارد", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Information);
            }
            ShowRows();
        }
    }
}
