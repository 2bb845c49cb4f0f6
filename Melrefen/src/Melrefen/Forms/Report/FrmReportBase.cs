using DBAL;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using System;
using System.Windows.Forms;

namespace Melrefen.Forms.Report
{
    /// <summary>
    /// What the main window's report screens share: the parameters their BLL method takes (a date
    /// range, up to two pickers through FrmSearch, two lists, three options and a number; each
    /// screen shows the ones it uses), the rows in the grid, the focused row's details where the
    /// screen has them, and the toolbar's print, export and reports (FrmOtherReport over the rows
    /// shown). Go, and the screen's opening, run the screen's Search.
    /// </summary>
    public partial class FrmReportBase : XtraForm
    {
        protected object Rows;
        protected SearchEnums PickKind1;
        protected SearchEnums PickKind2;
        protected int PickID1;
        protected int PickID2;
        /// <summary>The first picker chooses a goods category (FrmTreeCategoryGood) instead.</summary>
        protected bool Pick1IsCategory;

        public FrmReportBase()
        {
            InitializeComponent();
        }

        protected DateTime Date1 { get { return dateFrom.Value ?? DateTime.Today; } }
        protected DateTime Date2 { get { return dateTo.Value ?? DateTime.Today; } }
        protected int Option1 { get { return Convert.ToInt32(lookUpOption1.EditValue ?? 0); } }
        protected int Option2 { get { return Convert.ToInt32(lookUpOption2.EditValue ?? 0); } }

        /// <summary>The report's rows for the parameters on the screen.</summary>
        protected virtual object Search(UnitOfWork unitOfWork)
        {
            return null;
        }

        /// <summary>The details of one row, for screens that show them under the grid.</summary>
        protected virtual object Details(UnitOfWork unitOfWork, object row)
        {
            return null;
        }

        /// <summary>A choice of a list: the value the BLL method takes and its caption.</summary>
        protected class Option
        {
            public Option(int rowID, string rowName)
            {
                RowID = rowID;
                RowName = rowName;
            }

            public int RowID { get; set; }
            public string RowName { get; set; }
        }

        /// <summary>Fills a list with rows that have RowID and RowName and chooses the first.</summary>
        protected static void SetOptions(LookUpEdit lookUpEdit, object rows)
        {
            lookUpEdit.Properties.ValueMember = "RowID";
            lookUpEdit.Properties.DisplayMember = "RowName";
            lookUpEdit.Properties.DataSource = rows;
            lookUpEdit.ItemIndex = 0;
        }

        private void FrmReportBase_Load(object sender, EventArgs e)
        {
            userControlTopMenu1.Form = this;
            userControlTopMenu1.BarButtonAdd.Visibility = BarItemVisibility.Never;
            userControlTopMenu1.BarButtonEdit.Visibility = BarItemVisibility.Never;
            userControlTopMenu1.BarButtonSeeing.Visibility = BarItemVisibility.Never;
            userControlTopMenu1.BarButtonDelete.Visibility = BarItemVisibility.Never;
            userControlTopMenu1.barButtonReport.ItemClick += BarButtonReport_ItemClick;
            ShowRows();
        }

        protected void ShowRows()
        {
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                Rows = Search(unitOfWork);
                gridControl1.DataSource = Rows;
            }
            ShowDetails();
        }

        private void ShowDetails()
        {
            if (!panelDetail.Visible)
                return;
            object row = gridView1.GetRow(gridView1.FocusedRowHandle);
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                gridControlDetail.DataSource = row == null ? null : Details(unitOfWork, row);
            }
        }

        private void GridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            ShowDetails();
        }

        private void BtnGo_Click(object sender, EventArgs e)
        {
            ShowRows();
        }

        private void BtnPick1_Click(object sender, EventArgs e)
        {
            if (Pick1IsCategory)
            {
                FrmTreeCategoryGood category = new FrmTreeCategoryGood(2);
                if (category.ShowDialog() == DialogResult.Yes)
                {
                    PickID1 = category.CategoryId ?? 0;
                    labelPick1.Text = category.CategoryName;
                }
                return;
            }
            FrmSearch search = new FrmSearch(PickKind1, 0, this);
            if (search.ShowDialog() == DialogResult.Yes)
            {
                PickID1 = search.ID;
                labelPick1.Text = search.SearchName;
            }
        }

        private void BtnPick2_Click(object sender, EventArgs e)
        {
            FrmSearch search = new FrmSearch(PickKind2, 0, this);
            if (search.ShowDialog() == DialogResult.Yes)
            {
                PickID2 = search.ID;
                labelPick2.Text = search.SearchName;
            }
        }

        private void BtnClear1_Click(object sender, EventArgs e)
        {
            PickID1 = 0;
            labelPick1.ResetText();
        }

        private void BtnClear2_Click(object sender, EventArgs e)
        {
            PickID2 = 0;
            labelPick2.ResetText();
        }

        private void BarButtonReport_ItemClick(object sender, ItemClickEventArgs e)
        {
            FrmOtherReport reports = new FrmOtherReport(Name, Rows);
            reports.Name = Name + "Reports";
            reports.Text = "گزارشات " + Text;
            reports.Show();
        }
    }
}
