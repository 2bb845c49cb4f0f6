using DBAL;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Melrefen
{
    /// <summary>
    /// What FrmSearch lists. The number given beside it names the row the list depends on: the good
    /// for goodMeasureUnit, the first-level account for fixAcc2, Bank and Cash, the second-level
    /// account type for fixAcc3.
    /// </summary>
    public enum SearchEnums
    {
        person,
        user,
        branch,
        goodMeasureUnit,
        allMeasureUnit,
        fixAcc1,
        fixAcc2,
        fixAcc3,
        Bank,
        Cash,
        bankAccount,
        coffer,
        treasury,
        ExpenseType,
        IncomeType,
        Pos,
        personCategory,
        taxGroupGood,
        discountGroupGood,
        good
    }

    /// <summary>
    /// The picker the definition, invoice and report screens open: it lists the rows of one kind,
    /// filters them by the typed text and closes with DialogResult.Yes and the picked row's
    /// ID, Code and SearchName (and, for a good's units, its prices and transform ratio).
    /// </summary>
    public partial class FrmSearch : DevExpress.XtraEditors.XtraForm
    {
        UnitOfWork UnitOfWork = new UnitOfWork();
        SearchEnums SearchType;
        long ParentID;
        List<SearchRow> Rows = new List<SearchRow>();
        List<SearchRow> ShownRows = new List<SearchRow>();

        public int ID { get; private set; }
        public string Code { get; private set; }
        public string SearchName { get; private set; }
        public decimal PurchasePrice { get; private set; }
        public decimal SalePrice { get; private set; }
        public double TransformRatio { get; private set; }

        public FrmSearch(SearchEnums searchType, long parentId, Form parent)
        {
            InitializeComponent();
            SearchType = searchType;
            ParentID = parentId;
        }

        private void FrmSearch_Load(object sender, EventArgs e)
        {
            Rows = GetRows();
            bool units = SearchType == SearchEnums.goodMeasureUnit;
            colTransformRatio.Visible = units;
            colPurchasePrice.Visible = units;
            colSalePrice.Visible = units;
            gridControlSearch.DataSource = ShownRows;
            TxtSearch_TextChanged(null, null);
            txtSearch.Focus();
        }

        private List<SearchRow> GetRows()
        {
            switch (SearchType)
            {
                case SearchEnums.person:
                    return UnitOfWork.PersonRepository.Get(x => x.IsActive).Select(x => new SearchRow(x.RowID, x.RowCode, x.RowName)).ToList();
                case SearchEnums.user:
                    return UnitOfWork.UserInfoRepository.Get().Select(x => new SearchRow(x.RowID, x.UserLoginName, x.RowName)).ToList();
                case SearchEnums.branch:
                    return UnitOfWork.BranchRepository.Get(x => x.IsActive).Select(x => new SearchRow(x.RowID, x.RowCode.ToString(), x.RowName)).ToList();
                case SearchEnums.goodMeasureUnit:
                    return GetGoodUnits((int)ParentID);
                case SearchEnums.allMeasureUnit:
                    return UnitOfWork.MeasureUnitRepository.Get(x => x.IsActive).Select(x => new SearchRow(x.RowID, x.RowID.ToString(), x.RowName)).ToList();
                case SearchEnums.fixAcc1:
                    return UnitOfWork.FixAcc1Repository.Get().Select(x => new SearchRow(x.RowID, x.RowID.ToString(), x.RowName)).ToList();
                case SearchEnums.fixAcc2:
                case SearchEnums.Bank:
                case SearchEnums.Cash:
                    return UnitOfWork.FixAcc2Repository.Get(x => x.Fix_Acc1_ID == ParentID).Select(x => new SearchRow(x.RowID, x.RowCode, x.RowName)).ToList();
                case SearchEnums.fixAcc3:
                    return UnitOfWork.FixAcc3Repository.Get(x => x.Fix_Acc2TypeID == ParentID).Select(x => new SearchRow(x.RowID, x.RowCode, x.RowName)).ToList();
                case SearchEnums.bankAccount:
                    return UnitOfWork.BankAccountRepository.Get(x => x.IsActive).Select(x => new SearchRow(x.RowID, x.RowCode, x.RowName)).ToList();
                case SearchEnums.coffer:
                    return UnitOfWork.CofferRepository.Get(x => x.IsActive).Select(x => new SearchRow(x.RowID, x.RowID.ToString(), x.RowName)).ToList();
                case SearchEnums.treasury:
                    return UnitOfWork.TreasuryRepository.Get(x => x.IsActive).Select(x => new SearchRow(x.RowID, x.RowID.ToString(), x.RowName)).ToList();
                case SearchEnums.ExpenseType:
                    return UnitOfWork.ExpenseTypeRepository.Get(x => x.IsActive).Select(x => new SearchRow(x.RowID, x.RowID.ToString(), x.RowName)).ToList();
                case SearchEnums.IncomeType:
                    return UnitOfWork.IncomeTypeRepository.Get(x => x.IsActive).Select(x => new SearchRow(x.RowID, x.RowID.ToString(), x.RowName)).ToList();
                case SearchEnums.Pos:
                    return UnitOfWork.PosRepository.Get(x => x.IsActive != false).Select(x => new SearchRow(x.RowID, x.Terminal, x.RowName)).ToList();
                case SearchEnums.personCategory:
                    return UnitOfWork.PersonCategoryRepository.Get(x => x.IsActive).Select(x => new SearchRow(x.RowID, x.RowID.ToString(), x.RowName)).ToList();
                case SearchEnums.taxGroupGood:
                    return UnitOfWork.TaxGroupGoodRepository.Get(x => x.IsActive).Select(x => new SearchRow(x.RowID, x.TaxPercent.ToString(), x.RowName)).ToList();
                case SearchEnums.discountGroupGood:
                    return UnitOfWork.DiscountGroupGoodRepository.Get(x => x.IsActive).Select(x => new SearchRow(x.RowID, x.RowID.ToString(), x.RowName)).ToList();
                case SearchEnums.good:
                    return UnitOfWork.GoodRepository.Get(x => x.IsActive).Select(x => new SearchRow(x.RowID, x.RowCode, x.RowName)).ToList();
            }
            return new List<SearchRow>();
        }

        /// <summary>
        /// The good's main unit (ratio 1, the good's own prices) and its other units with their
        /// ratio and prices.
        /// </summary>
        private List<SearchRow> GetGoodUnits(int goodId)
        {
            var list = new List<SearchRow>();
            var good = UnitOfWork.GoodRepository.GetById(goodId);
            if (good == null)
                return list;
            if (good.Main_MeasureUnit_ID != null)
            {
                var main = UnitOfWork.MeasureUnitRepository.GetById((int)good.Main_MeasureUnit_ID);
                list.Add(new SearchRow(main.RowID, main.RowID.ToString(), main.RowName) { TransformRatio = 1, PurchasePrice = good.PurchasePrice, SalePrice = good.SalePrice });
            }
            foreach (var unit in UnitOfWork.GoodMeasureUnitRepository.Get(x => x.Good_ID == goodId && x.IsActive && x.MeasureUnit_ID != good.Main_MeasureUnit_ID).ToList())
            {
                list.Add(new SearchRow(unit.MeasureUnit_ID, unit.MeasureUnit_ID.ToString(), unit.MeasureUnit.RowName) { TransformRatio = unit.TransformRatio, PurchasePrice = unit.PurchasePrice, SalePrice = unit.SalePrice });
            }
            return list;
        }

        private void TxtSearch_TextChanged(object sender, EventArgs e)
        {
            string text = txtSearch.Text.Trim();
            ShownRows.Clear();
            ShownRows.AddRange(Rows.Where(x => text == "" || (x.SearchName ?? "").Contains(text) || (x.Code ?? "").Contains(text)));
            dgvSearch.RefreshData();
        }

        private void SelectRow()
        {
            if (!(dgvSearch.GetRow(dgvSearch.FocusedRowHandle) is SearchRow row))
                return;
            ID = row.ID;
            Code = row.Code;
            SearchName = row.SearchName;
            PurchasePrice = row.PurchasePrice;
            SalePrice = row.SalePrice;
            TransformRatio = row.TransformRatio;
            DialogResult = DialogResult.Yes;
        }

        private void BtnSelect_Click(object sender, EventArgs e)
        {
            SelectRow();
        }

        private void BtnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void FrmSearch_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;
                case Keys.Return:
                case Keys.F3:
                    SelectRow();
                    break;
                case Keys.Down:
                    dgvSearch.Focus();
                    break;
            }
        }

        public class SearchRow
        {
            public SearchRow(int id, string code, string searchName)
            {
                ID = id;
                Code = code;
                SearchName = searchName;
            }

            public int ID { get; set; }
            public string Code { get; set; }
            public string SearchName { get; set; }
            public double TransformRatio { get; set; }
            public decimal PurchasePrice { get; set; }
            public decimal SalePrice { get; set; }
        }
    }
}
