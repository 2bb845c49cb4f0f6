/*
 * Load shows the product's name and then calls Search, which rebinds the grid to this product's
 * cost lines. Each UnitOfWork here lives for one lookup or one delete, so the grid holds a
 * detached list of anonymous rows. Every button acts on the hidden ID column of the focused row.
 * The cost-line form receives this form as well as the product id, and Search is public, so code
 * holding this form can refresh the grid.
 */
using DBAL;
using System;
using System.Linq;
using System.Windows.Forms;

namespace Melrefen.Forms.Defintion.Produce_And_Store
{
    /// <summary>
    /// The production costs of one product's formula (FrmProducts_ProductionFormulation opens it for
    /// the chosen product): the cost lines, each an account and an amount, added, edited, seen and
    /// deleted through FrmAddDocFormula; and the cost centres (AddCost).
    /// </summary>
    public partial class FrmFormula_Produce_Good : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Set once at construction; every query and every cost-line form opened here is scoped to
        /// this product.
        /// </summary>
        private int productGoodID;

        public FrmFormula_Produce_Good(int productGoodID)
        {
            InitializeComponent();
            this.productGoodID = productGoodID;
        }

        private void FrmFormula_Produce_Good_Load(object sender, EventArgs e)
        {
            using (var unitOfWork = new UnitOfWork())
            {
                labelProduct.Text = unitOfWork.GoodRepository.GetById(productGoodID).RowName;
            }
            Search();
        }

        public void Search()
        {
            using (var unitOfWork = new UnitOfWork())
            {
                // ID carries RowID and is the column the buttons read, though the designer keeps
                // it hidden; ToList runs the query before the unit of work is disposed.
                gridControlDocs.DataSource = unitOfWork.ProductionFormulaDocRepository.Get(x => x.Product_Good_ID == productGoodID)
                    .Select(x => new { ID = x.RowID, ExpenseType = x.ExpenseType.RowName, x.ConsumeValue, Description = x.RowDesc }).ToList();
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Id 0 stands for a new line; edit and view differ from this only by the real row id
            // and the Name and Text passed.
            new FrmAddDocFormula(productGoodID, 0, this) { Name = "FrmAddComponentFormulaProduceDoc", Text = "افزودن هزینه تولید" }.Show();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            OpenDoc("FrmEditComponentFormulaProduceDoc", "ویرایش هزینه تولید");
        }

        private void btnSeeing_Click(object sender, EventArgs e)
        {
            OpenDoc("FrmSeeingComponentFormulaProduceDoc", "مشاهده هزینه تولید");
        }

        private void OpenDoc(string name, string text)
        {
            // With no rows nothing is focused, so there is no id to pass; the grid's double-click
            // also reaches here through btnEdit_Click.
            if (dgvDocs.RowCount == 0)
            {
                lantanex.Show("ردیفی انتخاب نشده است", "", MessageBoxButtonOk.Ok, MessageBoxIconOk.Information);
                return;
            }
            new FrmAddDocFormula(productGoodID, Convert.ToInt32(dgvDocs.GetFocusedRowCellValue("ID")), this) { Name = name, Text = text }.Show();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // With an empty grid the method returns before any confirmation is asked.
            if (dgvDocs.RowCount == 0 || lantanex.Show("آیا از حذف مطمئن هستید؟", "هشدار", MessageBoxButtonYesNo.YesNo, MessageBoxIconYesNo.Question) != DialogResult.Yes)
                return;
            using (var unitOfWork = new UnitOfWork())
            {
                unitOfWork.ProductionFormulaDocRepository.Delete(Convert.ToInt32(dgvDocs.GetFocusedRowCellValue("ID")));
                // If Save reports failure the row stays and only a message is shown; Search runs
                // either way so the grid matches the database.
                if (!unitOfWork.Save())
                    lantanex.Show("امکان حذف این ردیف وجود ندارد", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Information);
            }
            Search();
        }

        private void btnCostCenters_Click(object sender, EventArgs e)
        {
            new AddCost { Name = "AddCost", Text = "مراکز هزینه" }.Show();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
