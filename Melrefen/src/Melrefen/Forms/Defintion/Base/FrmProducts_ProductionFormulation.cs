/*
 * The production formula of a product: for the product chosen at the top, the raw goods and the
 * quantity of each that one product consumes, listed by ProductionFormulaBLL, which also adds and edits the
 * lines; delete goes through the formula repository.
 */
using BLL;
using BLL.Models.Converting;
using DBAL;
using System;
using System.Linq;
using System.Windows.Forms;

namespace Melrefen.Forms.Defintion
{
    public partial class FrmProducts_ProductionFormulation : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// RowID of the formula line being edited; 0 while a new one is entered.
        /// </summary>
        private int ID;

        public FrmProducts_ProductionFormulation()
        {
            InitializeComponent();
        }

        private void FrmProducts_ProductionFormulation_Load(object sender, EventArgs e)
        {
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                var goods = new GoodBLL(unitOfWork).GetGoodByAllConditions(StringOrNumeric.String, "ShowAll", 0, false, "", "", "", DateTime.Now, DateTime.Now, true, "", null).ToList();
                lookUpProduct.Properties.DataSource = goods;
                lookUpPrimaryGood.Properties.DataSource = goods;
            }
            Search();
        }

        /// <summary>
        /// Lists the formula lines of the chosen product and readies the editors for a new line.
        /// </summary>
        public void Search()
        {
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                gridControlList.DataSource = new ProductionFormulaBLL(unitOfWork).GetProductionFormulaForGrid(StringOrNumeric.String, "ShowAll", 0, "", "", "", ProductID);
            }
            ClearEditors();
        }

        private void ClearEditors()
        {
            ID = 0;
            lookUpPrimaryGood.EditValue = null;
            txtConsumeValue.EditValue = 0d;
            txtDescription.ResetText();
            lookUpProduct.Focus();
        }

        private void BtnNew_Click(object sender, EventArgs e)
        {
            ClearEditors();
        }

        /// <summary>
        /// A double click on a row loads it into the editors; the next save updates it.
        /// </summary>
        private void GridControlList_DoubleClick(object sender, EventArgs e)
        {
            if (dgvList.RowCount == 0)
                return;
            ID = Convert.ToInt32(dgvList.GetFocusedRowCellValue("ID"));
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                ProductionFormula formula = unitOfWork.ProductionFormulaRepository.GetById(ID);
                lookUpPrimaryGood.EditValue = formula.Primary_Good_ID;
                txtConsumeValue.EditValue = formula.ConsumeValue;
                txtDescription.Text = formula.RowDesc;
            }
        }

        private void BtnSave_Click(object sender, EventArgs e)
        {
            DBChangesEnum result;
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                ProductionFormulaBLL productionFormulaBLL = new ProductionFormulaBLL(unitOfWork);
                ProductionFormula formula = ID == 0 ? new ProductionFormula { Branch_ID = Variable.BranchID, InsertedBy = Variable.UserId, FDateInsert = Converting.ToShamsi(DateTime.Now), FTimeInsert = DateTime.Now.ToString("HH:mm") } : unitOfWork.ProductionFormulaRepository.GetById(ID);
                formula.Primary_Good_ID = Convert.ToInt32(lookUpPrimaryGood.EditValue);
                formula.ConsumeValue = Convert.ToDouble(txtConsumeValue.EditValue);
                formula.RowDesc = txtDescription.Text;
                formula.Product_Good_ID = ProductID;
                if (ID != 0)
                {
                    formula.UpdatedBy = Variable.UserId;
                    formula.FDateUpdate = Converting.ToShamsi(DateTime.Now);
                }
                result = ID == 0 ? productionFormulaBLL.InsertProductionFormula(formula) : productionFormulaBLL.UpdateProductionFormula(formula);
            }
            if (result == DBChangesEnum.Success)
                Search();
            else
                lantanex.Show("خطا در ذخیره اطلاعات", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
        }

        private void BtnDelete_Click(object sender, EventArgs e)
        {
            if (dgvList.RowCount == 0 || lantanex.Show("آیا از حذف مطمئن هستید؟", "هشدار", MessageBoxButtonYesNo.YesNo, MessageBoxIconYesNo.Question) != DialogResult.Yes)
                return;
            int id = Convert.ToInt32(dgvList.GetFocusedRowCellValue("ID"));
            bool deleted;
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                unitOfWork.ProductionFormulaRepository.Delete(id);
                deleted = unitOfWork.Save();
            }
            if (!deleted)
                lantanex.Show("امکان حذف این ردیف وجود ندارد", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Information);
            Search();
        }

        /// <summary>
        /// The product whose formula is listed; 0 while none is chosen.
        /// </summary>
        private int ProductID
        {
            get { return Convert.ToInt32(lookUpProduct.EditValue); }
        }

        private void LookUpProduct_EditValueChanged(object sender, EventArgs e)
        {
            Search();
        }

        /// <summary>
        /// The production costs of the chosen product's formula.
        /// </summary>
        private void BtnCosts_Click(object sender, EventArgs e)
        {
            if (ProductID == 0)
                return;
            new Produce_And_Store.FrmFormula_Produce_Good(ProductID) { Name = "FrmFormula_Produce_Good", Text = "هزینه‌های تولید" }.Show();
        }
    }
}
