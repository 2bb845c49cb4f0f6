using BLL;
using DBAL;
using Models;

namespace Melrefen.Forms.Operation.Produce_And_Store
{
    /// <summary>
    /// The production documents of a date range (the main window's edit item;
    /// ManufactureDocHBLL.GetManufactureDocHForGrid): add one, edit one in FrmAddDocumentProduce
    /// (ManufactureDocHBLL.UpdateManufactureDocH), or delete one with its warehouse documents.
    /// </summary>
    public partial class FrmEditDocumentProduce : FrmEditDocumentList<ManufactureDocHModel>
    {
        public FrmEditDocumentProduce()
        {
            InitializeComponent();
        }

        protected override object Search(UnitOfWork unitOfWork)
        {
            return new ManufactureDocHBLL(unitOfWork).GetManufactureDocHForGrid(StringOrNumeric.String, "ShowAll", 0, "", "", "", Date1, Date2, Date1, Date2);
        }

        protected override int DocumentID(ManufactureDocHModel document)
        {
            return document.ID;
        }

        protected override void OpenDocument(int id)
        {
            if (id == 0)
                new FrmAddDocumentProduce(0, this) { Name = "FrmAddDocumentProduce", Text = "افزودن سند تولید" }.Show();
            else
                new FrmAddDocumentProduce(id, this) { Name = "FrmEditProduceDocument", Text = "ویرایش سند تولید" }.Show();
        }

        protected override bool DeleteDocument(UnitOfWork unitOfWork, int id)
        {
            unitOfWork.ManufactureDocHRepository.Delete(id);
            return unitOfWork.Save();
        }
    }
}
