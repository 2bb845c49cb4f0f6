
/*
 * Lists goods from GoodBLL.GetunsaleGoodByAllConditions for a date range, invoice type, optional
 * category and optional field filter, and lets the user add, view, edit or delete goods or open a
 * report. Load selects the first search field, which makes cboSearch_SelectedIndexChanged lay out
 * the filter editors, and it wires the toolbar handlers. Picking a field fills cboSearch2 with
 * text or numeric operators and sets stringOrNumeric. btnGo then calls Search, which reads every
 * filter control, runs the query on a worker thread and stores the rows in goodForGrids. The grid
 * and the report handler both read that list.
 */
using DBAL;

using Models;

using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

using BLL;

using DevComponents.DotNetBar.Validator;

using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

using Models;

namespace Melrefen.Forms.Defintion.Good
{
    public partial class FrmUnSaleGood : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The member order must match the cboSearch items. Search casts the selected index to this
        /// enum and passes the member name as the field, and cboSearch_SelectedIndexChanged
        /// compares indexes against these members.
        /// </summary>
        enum FieldEnum
        {
            ShowAll,
            AllRows,
            ProductBarcode,
            ProductName,
            DefaultUnit,
            SmallestUnit,
            PurchasePrice,
            SalePrice,
            InterestRate,
            ConsumerPrice,
            CategoryName,
            DiscountGroupGood,
            TaxGroupGood,
            OrderPoint,
            LatinProductName,
            ProductNickName,
            FirstStock,
            DiscountPrice,
            DateInsert,
            Description

        }
        string Barcode;
        /// <summary>
        /// Set by the category tree dialog, reset to null by btnClearCategory_Click, and passed as
        /// is to the query on every Search.
        /// </summary>
        int? CategoryID;
        int rowposition;
        public FrmUnSaleGood()
        {
            InitializeComponent();
        }
        bool? Active = true;
        /// <summary>
        /// Set by cboSearch_SelectedIndexChanged: Numeric for the price and quantity fields, String
        /// for the rest. Choosing ShowAll or AllRows leaves the previous value in place.
        /// </summary>
        StringOrNumeric stringOrNumeric;
        /// <summary>
        /// Replaced by each Search and bound to the grid. BarButtonReport_ItemClick builds its
        /// report from this list, not from the grid view.
        /// </summary>
        public List<DBAL.GoodView> goodForGrids = new List<DBAL.GoodView>();

        /// <summary>
        /// Copies the role IDs once, when the form is constructed. Later changes to
        /// Variable.AccessClasses do not reach the Load visibility checks or the edit check in
        /// LoadForEdit.
        /// </summary>
        List<short> allowdAccesses = Variable.AccessClasses.Select(x => x.RoleID).ToList();

        /// <summary>
        /// Sets up the operator list for text fields and returns the editors to a single search
        /// box. The first operator is preselected.
        /// </summary>
        public void ComboString()
        {
            cboSearch2.Properties.Items.Clear();
            cboSearch2.Visible = true;
            txtSearch.Visible = true;
            txtBetween1.Visible = false;
            txtBetween2.Visible = false;
            dateTimeSelector1.Visible = false;
            dateTimeSelector2.Visible = false;
            cboSearch2.Properties.Items.Add("جستجوی هوشمند");
            cboSearch2.Properties.Items.Add("شباهت از ابتدا");
            cboSearch2.Properties.Items.Add("شامل");
            cboSearch2.Properties.Items.Add("برابر");
            cboSearch2.Properties.Items.Add("مخالف");
            cboSearch2.SelectedIndex = 0;
            // The extra operator is added only when cboSearch has its last item (index 20)
            // selected. Only then does cboSearch2 have a sixth entry at index 5, which is the
            // index CombSearch2String looks for.
            if (cboSearch.SelectedIndex == 20)
            {
                cboSearch2.Properties.Items.Add("بین");
            }
        }
        /// <summary>
        /// Sets up the operators for numeric fields. The fourth entry, at index 3, is the range
        /// operator that CombSearch2Integer checks.
        /// </summary>
        public void ComboInteger()
        {
            cboSearch2.Properties.Items.Clear();
            cboSearch2.Visible = true;
            txtSearch.Visible = true;
            txtBetween1.Visible = false;
            txtBetween2.Visible = false;
            dateTimeSelector1.Visible = false;
            dateTimeSelector2.Visible = false;
            cboSearch2.Properties.Items.Add("برابر");
            cboSearch2.Properties.Items.Add("بزرگتر از");
            cboSearch2.Properties.Items.Add("کوچکتر از");
            cboSearch2.Properties.Items.Add("بین");
            cboSearch2.SelectedIndex = 0;
        }
        public void CombSearch2Integer()
        {
            // Index 3 swaps the single search box for the two range boxes and moves focus into the
            // first one.
            if (cboSearch2.SelectedIndex == 3)
            {
                txtSearch.Visible = false;
                txtBetween1.Visible = true;
                txtBetween2.Visible = true;
                txtBetween1.Focus();

            }
            else
            {
                txtSearch.Visible = true;
                txtBetween1.Visible = false;
                txtBetween2.Visible = false;
                txtSearch.Focus();

            }
        }
        public void CombSearch2String()
        {
            // The range text boxes and date selectors sit at the same locations in the designer (x
            // 474 and 574, y 89), so this branch shows both pairs on top of each other.
            if (cboSearch2.SelectedIndex == 5)
            {
                txtSearch.Visible = false;
                txtBetween1.Visible = true;
                txtBetween2.Visible = true;
                dateTimeSelector1.Visible = true;
                dateTimeSelector2.Visible = true;
            }
            else
            {
                txtSearch.Visible = true;
                txtBetween1.Visible = false;
                txtBetween2.Visible = false;
                dateTimeSelector1.Visible = false;
                dateTimeSelector2.Visible = false;
                txtSearch.Focus();
            }
        }

        private void BarButtonClose_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Deletes every selected row and then reloads the grid.
        /// </summary>
        private void BarButtonDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Failures are only flagged inside the loop, so the user sees one message at the
                // end however many deletes failed.
                bool x = false;
                if ((dgvGoods.RowCount > 0) && lantanex.Show("آیا از حذف مطمئن هستید؟", "هشدار", MessageBoxButtonYesNo.YesNo, MessageBoxIconYesNo.Question) == DialogResult.Yes)
                {
                    using (UnitOfWork unitOfWork = new UnitOfWork())
                    {
                        foreach (int i in dgvGoods.GetSelectedRows())
                        {
                            // Column 0 is the hidden GoodID column, which is bound to the ID
                            // field.
                            long QuestionID = Convert.ToInt64(dgvGoods.GetRowCellValue(i, dgvGoods.Columns[0]));


                            // A new GoodBLL is built for each row, but all of them share one
                            // UnitOfWork. That unit of work is disposed once the loop and the
                            // reload call finish.
                            GoodBLL goodBLL = new GoodBLL(unitOfWork);
                            if (goodBLL.DeleteGood(Convert.ToInt32(dgvGoods.GetRowCellValue(i, dgvGoods.Columns[0]))) != DBChangesEnum.Success)

                            {
                                x = true;

                            }

                        }
                        if (x)
                        {
                            lantanex.Show("امکان حذف یک یا چند رکورد وجود ندارد", "هشدار", MessageBoxButtonOk.Ok, MessageBoxIconOk.Information);

                        }

                        // Reloads with invoice type index 0, the sales type, whatever
                        // cboTypeFactor currently shows.
                        Search(0);



                    }
                }
            }
            catch (Exception)
            {
                // Any exception in the block, whether from conversion, the delete calls or the
                // reload, ends in this same information message.
                lantanex.Show("ردیفی انتخاب نشده است", "", MessageBoxButtonOk.Ok, MessageBoxIconOk.Information);

            }
        }

        private void FrmUnSaleGood_Load(object sender, EventArgs e)
        {
            fromdate.Value = DateTime.Now;
            todate.Value = DateTime.Now;

            dateTimeSelector1.Value = DateTime.Now;
            dateTimeSelector2.Value = DateTime.Now;

            // Index 0 is the first invoice type. Search maps it to StockWarehouseTypeEnum.Sales.
            cboTypeFactor.SelectedIndex = 0;
            // Each toolbar button is hidden when its role ID is missing from the user's access
            // list. Hiding a button does not stop its handler from being attached below.
            if (!allowdAccesses.Contains(5003)) { userControlTopMenu1.BarButtonAdd.Visibility = BarItemVisibility.Never; }
            if (!allowdAccesses.Contains(6003)) { userControlTopMenu1.BarButtonEdit.Visibility = BarItemVisibility.Never; }
            if (!allowdAccesses.Contains(7003)) { userControlTopMenu1.BarButtonDelete.Visibility = BarItemVisibility.Never; }
            dateTimeSelector1.Visible = false;
            dateTimeSelector1.Value = DateTime.Now;
            dateTimeSelector2.Visible = false;
            dateTimeSelector2.Value = DateTime.Now;
            // Changing the index raises cboSearch_SelectedIndexChanged, which applies the ShowAll
            // layout.
            cboSearch.SelectedIndex = 0;
            // Handlers are attached here rather than in the designer because the buttons belong to
            // the shared top-menu control.
            userControlTopMenu1.BarButtonAdd.ItemClick += new ItemClickEventHandler(BarButtonAdd_ItemClick);
            userControlTopMenu1.BarButtonClose.ItemClick += new ItemClickEventHandler(BarButtonClose_ItemClick);
            userControlTopMenu1.BarButtonEdit.ItemClick += new ItemClickEventHandler(BarButtonEdit_ItemClick);
            userControlTopMenu1.BarButtonSeeing.ItemClick += new ItemClickEventHandler(BarButtonSeeing_ItemClick);
            userControlTopMenu1.BarButtonDelete.ItemClick += new ItemClickEventHandler(BarButtonDelete_ItemClick);
            userControlTopMenu1.barButtonReport.ItemClick += new ItemClickEventHandler(BarButtonReport_ItemClick);

        }

        private void BarButtonReport_ItemClick(object sender, ItemClickEventArgs e)
        {


            // Before any search the list is the empty list created at construction, so the report
            // opens with no rows.
            if (goodForGrids != null)
            {
                List<GoodReport> reportList = new List<GoodReport>();
                foreach (var item in goodForGrids)
                {

                    reportList.Add(new GoodReport
                    {
                        Barcode = item.ProductBarcode,
                        ConsumerPrice = item.ConsumerPrice,
                        Default_MeasureUnit = item.DefaultUnit,
                        FirstStock = item.FirstStock,
                        DiscountGroupGood = item.DiscountGroupGood,
                        DiscountPrice = item.DiscountPrice,
                        GoodCategory = item.CategoryName,
                        GoodId = Convert.ToInt64(item.ID),
                        InterestRate = item.InterestRate,
                        IsActive = item.IsActive,
                        MDate = item.MDate,
                        Name = item.ProductName,
                        NameEN = item.LatinProductName,
                        Main_MeasureUnit = item.DefaultUnit,
                        OrderPoint = item.OrderPoint,
                        PurchasePrice = item.PurchasePrice,
                        SalePrice = item.SalePrice,
                        TaxGroupGood = item.TaxGroupGood,
                        IsHasSize = item.IsHasSize,


                    });
                }
                // The report form receives the mapped list and the report name
                // "FrmUnsaleGoodReport".
                DevExpress.XtraEditors.XtraForm frm = new FrmOtherReport("FrmUnsaleGoodReport", reportList);


                frm.Name = "FrmUnsaleGoodReport";
                frm.Text = "گزارشات کالا";
                frm.Show();


            }
        }

        private void BarButtonSeeing_ItemClick(object sender, ItemClickEventArgs e)
        {


            // Only checks that the grid has rows. The ID is then taken from whichever row has
            // focus.
            if (dgvGoods.RowCount > 0)
            {
                long id = Convert.ToInt64(dgvGoods.GetFocusedRowCellValue("ID"));

                // FrmAddGoods gets a nonzero ID here. BarButtonAdd_ItemClick passes 0 to the same
                // constructor.
                DevExpress.XtraEditors.XtraForm frm = new FrmAddGoods(null, id);
                frm.Name = "FrmSeeingGoods";
                frm.Text = "مشاهده کالا";
                frm.Show();
            }
            else
            {
                lantanex.Show("ردیفی انتخاب نشده است", "", MessageBoxButtonOk.Ok, MessageBoxIconOk.Information);
            }
        }

        private void BarButtonEdit_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (dgvGoods.RowCount > 0)
            {
                LoadForEdit();
            }
            else
            {
                lantanex.Show("ردیفی انتخاب نشده است", "", MessageBoxButtonOk.Ok, MessageBoxIconOk.Information);
            }

        }

        /// <summary>
        /// Reads the focused row's ID, loads the matching Good through the repository, and then
        /// checks for role 8002 before opening the edit form.
        /// </summary>
        private void LoadForEdit()
        {
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {

                bool AccessDenied = false;

                long id = Convert.ToInt64(dgvGoods.GetFocusedRowCellValue("ID"));
                // Records the focused row handle in rowposition.
                rowposition = dgvGoods.FocusedRowHandle;

                DBAL.Good good = unitOfWork.GoodRepository.GetById(id);
                int? insertedBy = good.InsertedBy;
                if (!allowdAccesses.Contains(8002))

                {
                    AccessDenied = true;
                }



                if (AccessDenied)
                {
                    lantanex.Show("کاربر گرامی شما مجوز استفاده از این قسمت را ندارید", "عدم مجوز دسترسی", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);

                }
                else
                {

                    DevExpress.XtraEditors.XtraForm frm = new FrmAddGoods(null, id);
                    frm.Name = "FrmEditGoods";
                    frm.Text = "ویرایش کالا";
                    frm.Show();

                }
            }
        }


        private void BarButtonAdd_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Passes ID 0 to FrmAddGoods.
            Control frm = new FrmAddGoods(null, 0);
            frm.Name = "FrmAddGoods";
            frm.Text = "افزودن کالا";

            frm.Show();
        }





        /// <summary>
        /// This is async void, so callers cannot await it. Every failure after the switch is caught
        /// and shown inside the method.
        /// </summary>
        public async void Search(int whtype)
        {
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                dgvGoods.ShowLoadingPanel();
                GoodBLL goodBLL = new GoodBLL(unitOfWork);
                int whtypes = 0;
                // whtype is the cboTypeFactor index. The cases follow the item order in that
                // combo: sale, return from sale, return from purchase, purchase. Any other value,
                // such as -1 when nothing is selected, leaves whtypes at 0.
                switch (whtype)
                {
                    case 0:
                        whtypes = (int)StockWarehouseTypeEnum.Sales;
                        break;
                    case 1:
                        whtypes = (int)StockWarehouseTypeEnum.ReturnSales;
                        break;
                    case 2:
                        whtypes = (int)StockWarehouseTypeEnum.ReturnBuy;
                        break;
                    case 3:
                        whtypes = (int)StockWarehouseTypeEnum.Buy;
                        break;
                    default:
                        break;
                }

                // Example: index 3 becomes FieldEnum.ProductName, so the string "ProductName" is
                // passed as the field.
                string field = ((FieldEnum)cboSearch.SelectedIndex).ToString();

                try
                {
                    // The control values are read here, on the UI thread, before the query runs
                    // in the background.
                    int searchIndex2 = cboSearch2.SelectedIndex;
                    string searchText = txtSearch.EditValue.ToString();
                    string between1 = txtBetween1.EditValue.ToString();
                    string between2 = txtBetween2.EditValue.ToString();
                    // Value.Value throws InvalidOperationException when a selector holds no date.
                    // That exception is caught below and its message is shown.
                    var fromDateValue = fromdate.Value.Value;
                    var toDateValue = todate.Value.Value;
                    var dateValue1 = dateTimeSelector1.Value.Value;
                    var dateValue2 = dateTimeSelector2.Value.Value;
                    // The query runs on a pool thread. The unitOfWork captured by goodBLL stays
                    // undisposed until the await finishes, because the using block spans the
                    // await.
                    await Task.Run(() =>
                    {

                        goodForGrids = goodBLL.GetunsaleGoodByAllConditions(stringOrNumeric, field, searchIndex2, false, searchText, between1, between2, fromDateValue, toDateValue, dateValue1, dateValue2, Active, Barcode, CategoryID, whtypes).OrderBy(x => x.ID).ToList();

                    });

                    // The await resumes on the UI thread, so binding the grid here is done on the
                    // thread that owns the control.
                    gridControlGoods.DataSource = goodForGrids;
                }
                catch (Exception ex)
                {
                    lantanex.Show(ex.Message, "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
                }
                finally
                {
                    // Runs on success and on failure, so the loading panel never stays on screen.
                    dgvGoods.HideLoadingPanel();
                }

            }
        }

        private void btnGo_Click(object sender, EventArgs e)
        {
            Search(cboTypeFactor.SelectedIndex);
        }
        private void cboSearch_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The previous field's search text is cleared before the editors are rearranged.
            txtSearch.ResetText();
            txtBetween1.ResetText();
            txtBetween2.ResetText();


            switch (cboSearch.SelectedIndex)
            {
                case (int)FieldEnum.ShowAll:
                    cboSearch2.Visible = false;
                    txtSearch.Visible = false;
                    txtBetween1.Visible = false;
                    txtBetween2.Visible = false;
                    btnGo.Visible = true;
                    dateTimeSelector1.Visible = false;
                    dateTimeSelector2.Visible = false;
                    // Positions are derived from cboSearch, which the designer puts at x 813.
                    // ShowAll puts btnGo at 813 - 80 = 733.
                    btnGo.Location = new System.Drawing.Point(cboSearch.Location.X - 80, cboSearch.Location.Y);
                    break;
                case (int)FieldEnum.AllRows:
                    cboSearch2.Properties.Items.Clear();
                    cboSearch2.Visible = false;
                    txtSearch.Width = 245;
                    // With cboSearch at x 813, txtSearch moves to 564 with width 245, and btnGo to
                    // 564 - 80 = 484.
                    txtSearch.Location = new System.Drawing.Point(cboSearch.Location.X - 249, cboSearch.Location.Y);
                    btnGo.Location = new System.Drawing.Point(txtSearch.Location.X - 80, cboSearch.Location.Y);
                    txtSearch.Visible = true;
                    txtBetween1.Visible = false;
                    txtBetween2.Visible = false;
                    dateTimeSelector1.Visible = false;
                    dateTimeSelector2.Visible = false;
                    txtSearch.Focus();
                    break;
                case (int)FieldEnum.PurchasePrice:
                case (int)FieldEnum.SalePrice:
                case (int)FieldEnum.InterestRate:
                case (int)FieldEnum.ConsumerPrice:
                case (int)FieldEnum.OrderPoint:
                case (int)FieldEnum.FirstStock:
                case (int)FieldEnum.DiscountPrice:
                    ComboInteger();
                    stringOrNumeric = StringOrNumeric.Numeric;
                    txtSearch.Width = 240;
                    // Numeric and text fields place txtSearch left of cboSearch2 instead. With
                    // cboSearch2 at x 674, txtSearch starts at 430 and btnGo at 350.
                    txtSearch.Location = new System.Drawing.Point(cboSearch2.Location.X - 244, cboSearch.Location.Y);
                    btnGo.Location = new System.Drawing.Point(txtSearch.Location.X - 80, cboSearch.Location.Y);
                    txtSearch.Focus();
                    break;
                // Every index not listed above, including the last item (index 20), falls through
                // to the text operators.
                default:
                    ComboString();
                    stringOrNumeric = StringOrNumeric.String;
                    txtSearch.Width = 240;
                    txtSearch.Location = new System.Drawing.Point(cboSearch2.Location.X - 244, cboSearch.Location.Y);
                    btnGo.Location = new System.Drawing.Point(txtSearch.Location.X - 80, cboSearch.Location.Y);
                    txtSearch.Focus();
                    break;
            }
        }

        private void dgvGoods_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            // Shows 1-based row numbers in the indicator column. Negative handles, such as group
            // rows, keep their default text.
            int rowHandle = e.RowHandle + 1;
            if (e.RowHandle >= 0)
            {
                e.Info.DisplayText = rowHandle.ToString();
            }
        }

        private void btnClearCategory_Click(object sender, EventArgs e)
        {
            // Clears the category text boxes and sets CategoryID to null, so the next Search
            // passes null.
            txtCategoryID.ResetText();
            txtCategoryName.ResetText();
            CategoryID = null;
        }

        private void btnCategoriesTreeView_Click(object sender, EventArgs e)
        {
            var frm = new FrmTreeCategoryGood(2);
            // The field and both boxes are updated only when the dialog returns DialogResult.Yes.
            // Closing it any other way keeps the previous category.
            if (frm.ShowDialog() == DialogResult.Yes)
            {
                var CatId = frm.CategoryId;
                txtCategoryID.Text = CatId.ToString();
                txtCategoryName.Text = frm.CategoryName;
                CategoryID = frm.CategoryId;
            }
        }
    }
}
