using BLL;
using DBAL;
using Models;

namespace Melrefen.Forms.Operation.Produce_And_Store
{
    /// <summary>
    /// The stock counts of a date range (the main window's edit item;
    /// WarehouseComputationDocHBLL.GetWarehouseComputationDocHForGrid): add one, edit one in
    /// FrmWarehouseHandling, or delete one with the warehouse documents of its differences.
    /// </summary>
    public partial class FrmEditWarehouseHandling : FrmEditDocumentList<WarehouseComputationDocHModel>
    {
        public FrmEditWarehouseHandling()
        {
            InitializeComponent();
        }

        protected override object Search(UnitOfWork unitOfWork)
        {
            return new WarehouseComputationDocHBLL(unitOfWork).GetWarehouseComputationDocHForGrid(StringOrNumeric.String, "ShowAll", 0, "", "", "", Date1, Date2, Date1, Date2);
        }

        protected override int DocumentID(WarehouseComputationDocHModel document)
        {
            return document.ID;
        }

        protected override void OpenDocument(int id)
        {
            if (id == 0)
                new FrmWarehouseHandling(0, this) { Name = "FrmWarehouseHandling", Text = "افزودن سند انبارگردانی" }.Show();
            else
                new FrmWarehouseHandling(id, this) { Name = "FrmEditWarehouseHandlingDocument", Text = "ویرایش سند انبارگردانی" }.Show();
        }

        protected override bool DeleteDocument(UnitOfWork unitOfWork, int id)
        {
            return new WarehouseComputationDocHBLL(unitOfWork).DeleteWarehouseComputationDocH(id) == DBChangesEnum.Success;
        }
    }
}
