/*
 * Builds or edits a stock-count document for one warehouse. Load fills the warehouse lookup, picks
 * the user's default warehouse, and proposes the next document number. When ID is set, it loads
 * the stored header and its goods into goodForGrids. Each barcode entered adds one good. After a
 * cell edit, DgvGoods_HiddenEditor recomputes every row's addition and deduction from its count.
 * Save repeats that computation, checks the input, and then inserts or updates through
 * WarehouseComputationDocHBLL before refreshing the list form. goodForGrids is the one list that
 * every step reads and writes. The grid is given a fresh ToList copy that holds the same GoodModel
 * objects, so counts typed into the grid land in this list.
 */
using BLL;
using BLL.Models.Converting;
using DBAL;
using Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Melrefen.Forms.Operation.Produce_And_Store
{
    /// <summary>
    /// A stock count of a warehouse (the main window's add item, or a document of the edit list):
    /// each good found by its barcode comes with its stock (GoodBLL.GetGoodForWarehouseHandling),
    /// the user enters what was counted, and the difference is its addition or deduction;
    /// WarehouseComputationDocHBLL saves it with the warehouse documents that book the differences.
    /// </summary>
    public partial class FrmWarehouseHandling : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The rows of the document. The grid shows a copy of this list, but the objects in it are
        /// shared, so grid edits change these GoodModel instances.
        /// </summary>
        private List<GoodModel> goodForGrids = new List<GoodModel>();
        /// <summary>
        /// 0 for a new document; otherwise the ID of the stored WarehouseComputationDocH.
        /// </summary>
        private int ID;
        /// <summary>
        /// The list form whose Search runs after a successful save. It may be null, hence the ?. on
        /// the call.
        /// </summary>
        private FrmEditWarehouseHandling frmEditWarehouseHandling;

        public FrmWarehouseHandling(int id, FrmEditWarehouseHandling frmEditWarehouseHandling)
        {
            InitializeComponent();
            ID = id;
            this.frmEditWarehouseHandling = frmEditWarehouseHandling;
        }

        private void FrmWarehouseHandling_Load(object sender, EventArgs e)
        {
            dateTimeSelector1.Value = DateTime.Now;
            using (var unitOfWork = new UnitOfWork())
            {
                // Only active warehouses are offered.
                cboWarehouse.Properties.DataSource = unitOfWork.WarehouseRepository.Get(x => x.IsActive).Select(x => new { x.RowID, x.RowName }).ToList();
                cboWarehouse.Properties.DisplayMember = "RowName";
                cboWarehouse.Properties.ValueMember = "RowID";
                // The user's settings supply the default warehouse. Without settings the value is
                // null and the lookup stays empty until the user picks one.
                cboWarehouse.EditValue = unitOfWork.AppUserSettingsRepository.GetAppUserSettingsByUserID(Variable.UserId)?.Warehouse_ID;
                // A fresh number is proposed first. For an existing document it is overwritten
                // just below.
                txtDocNo.Text = new WarehouseComputationDocHBLL(unitOfWork).GenerateDocNo(Variable.FinancialYearID).ToString();
                if (ID != 0)
                {
                    var warehouseComputationDocH = unitOfWork.WarehouseComputationDocHRepository.GetById(ID);
                    cboWarehouse.EditValue = warehouseComputationDocH.Warehouse_ID;
                    txtDocNo.Text = warehouseComputationDocH.DocNo.ToString();
                    dateTimeSelector1.Value = warehouseComputationDocH.MDate;
                    txtDescription.Text = warehouseComputationDocH.RowDesc;
                    goodForGrids = new WarehouseComputationDocDBLL(unitOfWork).GetGoodsForEdit(ID);
                    gridControlGoods.DataSource = goodForGrids.ToList();
                }
            }
        }

        private void TxtBarcode_KeyDown(object sender, KeyEventArgs e)
        {
            // Acts only on Enter with a non-empty barcode and a chosen warehouse. In every other
            // case the key is ignored without a message.
            if (e.KeyCode != Keys.Return || txtBarcode.Text == "" || cboWarehouse.EditValue == null)
                return;
            GoodModel good;
            using (var unitOfWork = new UnitOfWork())
            {
                // The rows already entered go with the call, along with the chosen warehouse and
                // the financial year.
                good = new GoodBLL(unitOfWork).GetGoodForWarehouseHandling(txtBarcode.Text, Convert.ToInt32(cboWarehouse.EditValue), goodForGrids, 1, Variable.FinancialYearID);
            }
            // An unknown barcode is reported and left in the box so it can be corrected.
            if (good == null)
            {
                lantanex.Show("بارکد وارد شده یافت نشد", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
                return;
            }
            goodForGrids.Add(good);
            // A new list instance makes the grid rebind and show the added row.
            gridControlGoods.DataSource = goodForGrids.ToList();
            dgvGoods.MoveLast();
            txtBarcode.Text = "";
        }

        /// <summary>
        /// The counted quantity in the main unit against the stock gives the row's addition or
        /// deduction, as GoodBLL.GetGoodForWarehouseHandling computes them for a counted good.
        /// </summary>
        private void DgvGoods_HiddenEditor(object sender, EventArgs e)
        {
            foreach (GoodModel good in goodForGrids)
            {
                // The count is converted to the main unit. Example: Counting 3 with TransformRatio
                // 12 gives 36. Against a Quantity of 30 that is an addition of 6 and a deduction
                // of 0; against 40 it is a deduction of 4. When they are equal, both are 0.
                double counted = good.Counting * good.TransformRatio;
                good.WarehouseAdditions = good.Quantity < counted ? counted - good.Quantity : 0;
                good.WarehouseDeductions = good.Quantity >= counted ? good.Quantity - counted : 0;
            }
            gridControlGoods.DataSource = goodForGrids.ToList();
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            if (dgvGoods.RowCount == 0)
                return;
            // Removes by the focused row's Index value, not by grid position. The returned list
            // replaces goodForGrids.
            goodForGrids = ChangeGoodGridItems.RemoveItems(goodForGrids, Convert.ToInt32(dgvGoods.GetFocusedRowCellValue("Index")));
            gridControlGoods.DataSource = goodForGrids.ToList();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnSaveAndExit_Click(object sender, EventArgs e)
        {
            // Commits a cell still being edited, then recomputes. Without this, a count typed just
            // before clicking Save might not be counted.
            dgvGoods.UpdateCurrentRow();
            DgvGoods_HiddenEditor(sender, e);
            if (goodForGrids.Count == 0)
            {
                lantanex.Show("هیچ اقلامی ثبت نشده است، ادامه عملیات ممکن نیست", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
                return;
            }
            // A missing warehouse or a document number that is not a long only turns the number
            // box red, with no message.
            if (cboWarehouse.EditValue == null || !long.TryParse(txtDocNo.Text, out long docNo))
            {
                highlighter1.SetHighlightColor(txtDocNo, DevComponents.DotNetBar.Validator.eHighlightColor.Red);
                return;
            }
            DBChangesEnum result;
            using (var unitOfWork = new UnitOfWork())
            {
                // A new header gets its branch, year, status, creator stamps and version 1. An
                // existing one is read through the same unit of work that saves it.
                var warehouseComputationDocH = ID == 0 ? new WarehouseComputationDocH
                {
                    Branch_ID = Variable.BranchID,
                    FinancialYear_ID = Variable.FinancialYearID,
                    Fix_RecordStatusType_ID = 1,
                    InsertedBy = Variable.UserId,
                    FDateInsert = Converting.ToShamsi(DateTime.Now),
                    FTimeInsert = DateTime.Now.ToString("HH:mm"),
                    RowUpdateVersion = 1,
                } : unitOfWork.WarehouseComputationDocHRepository.GetById(ID);
                // The lookup value is narrowed to a short here.
                warehouseComputationDocH.Warehouse_ID = Convert.ToInt16(cboWarehouse.EditValue);
                warehouseComputationDocH.DocNo = docNo;
                // Stores the same date twice: as a Shamsi string in FDate and as a DateTime in
                // MDate. Value.Value throws if the picker is empty.
                warehouseComputationDocH.FDate = Converting.ToShamsi(dateTimeSelector1.Value.Value);
                warehouseComputationDocH.MDate = dateTimeSelector1.Value;
                warehouseComputationDocH.RowDesc = txtDescription.Text;
                var bll = new WarehouseComputationDocHBLL(unitOfWork);
                if (ID == 0)
                {
                    result = bll.InsertWarehouseComputationDocH(warehouseComputationDocH, goodForGrids);
                }
                else
                {
                    warehouseComputationDocH.UpdatedBy = Variable.UserId;
                    warehouseComputationDocH.FDateUpdate = Converting.ToShamsi(DateTime.Now);
                    warehouseComputationDocH.FTimeUpdate = DateTime.Now.ToString("HH:mm");
                    // Every edit raises RowUpdateVersion by one over the stored value.
                    warehouseComputationDocH.RowUpdateVersion++;
                    result = bll.UpdateWarehouseComputationDocH(warehouseComputationDocH, goodForGrids);
                }
            }
            // A duplicate document number keeps the form open so the number can be changed.
            if (result == DBChangesEnum.RepeatCode)
            {
                lantanex.Show("شماره تکراری می‌باشد", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Information);
                return;
            }
            if (result != DBChangesEnum.Success)
            {
                lantanex.Show("ثبت سند انجام نشد", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
                return;
            }
            // The list form is refreshed only after a successful save, before this form closes.
            frmEditWarehouseHandling?.Search();
            Close();
        }
    }
}
