/*
 * Collects a warehouse, document number, date, description and a list of goods, then inserts or
 * updates a manufacture header through ManufactureDocHBLL. ID selects the mode: zero starts a new
 * document, while any other value loads that saved header and its goods on Load and updates it on
 * save. goodForGrids is the state the handlers share: picking a product appends to it, the remove
 * button replaces it, and save passes it along. The grid is rebound to a fresh ToList copy after
 * every change. Each handler opens its own UnitOfWork and disposes it before returning.
 */
using BLL;
using BLL.Models.Converting;
using DBAL;
using Models;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Melrefen.Forms.Operation.Produce_And_Store
{
    /// <summary>
    /// A production document (the main window's add item): the products made in a warehouse and
    /// how many; ManufactureDocHBLL saves it with the warehouse documents that its products'
    /// formulas compute (the products in, their raw goods out).
    /// </summary>
    public partial class FrmAddDocumentProduce : DevExpress.XtraEditors.XtraForm
    {
        private List<GoodModel> goodForGrids = new List<GoodModel>();
        /// <summary>
        /// Zero means a new document; the edit constructor sets it to the saved header's id.
        /// </summary>
        private int ID;
        /// <summary>
        /// Null when the parameterless constructor is used, so the refresh after saving is skipped.
        /// </summary>
        private FrmEditDocumentProduce frmEditDocumentProduce;

        public FrmAddDocumentProduce()
        {
            InitializeComponent();
        }

        /// <summary>Edits the saved document id (the edit list's edit item), then refreshes the list.</summary>
        public FrmAddDocumentProduce(int id, FrmEditDocumentProduce frmEditDocumentProduce) : this()
        {
            ID = id;
            this.frmEditDocumentProduce = frmEditDocumentProduce;
        }

        private void FrmAddDocumentProduce_Load(object sender, EventArgs e)
        {
            dateTimeSelector1.Value = DateTime.Now;
            using (var unitOfWork = new UnitOfWork())
            {
                cboWarehouse.Properties.DataSource = unitOfWork.WarehouseRepository.Get(x => x.IsActive).Select(x => new { x.RowID, x.RowName }).ToList();
                cboWarehouse.Properties.DisplayMember = "RowName";
                cboWarehouse.Properties.ValueMember = "RowID";
                // The null-conditional yields null when the user has no settings row, leaving the
                // combo empty; Convert.ToInt32(null) then gives 0 for the product query below.
                cboWarehouse.EditValue = unitOfWork.AppUserSettingsRepository.GetAppUserSettingsByUserID(Variable.UserId)?.Warehouse_ID;
                // The product list is read once, using the warehouse value at this point, which
                // comes before the saved warehouse is applied in edit mode.
                cboProduct.Properties.DataSource = new ProductionFormulaBLL(unitOfWork).GetAllGoodInProductionFormula(Convert.ToInt32(cboWarehouse.EditValue), Variable.FinancialYearID)
                    .Select(x => new { x.ID, x.ProductName }).ToList();
                cboProduct.Properties.DisplayMember = "ProductName";
                cboProduct.Properties.ValueMember = "ID";
                // A new number is always generated; in edit mode the saved number overwrites it a
                // few lines later.
                txtDocNo.Text = unitOfWork.ManufactureDocHRepository.GenerateDocNo().ToString();
                if (ID != 0)
                {
                    var manufactureDocH = unitOfWork.ManufactureDocHRepository.GetById(ID);
                    cboWarehouse.EditValue = manufactureDocH.Warehouse_ID;
                    txtDocNo.Text = manufactureDocH.DocNo.ToString();
                    dateTimeSelector1.Value = manufactureDocH.MDate;
                    txtDescription.Text = manufactureDocH.RowDesc;
                    // Replaces the working list, so products picked afterwards are added after the
                    // saved lines.
                    goodForGrids = new ManufactureDocDBLL(unitOfWork).GetGoodsForEdit(ID);
                    gridControlGoods.DataSource = goodForGrids.ToList();
                }
            }
        }

        private void cboProduct_EditValueChanged(object sender, EventArgs e)
        {
            if (cboProduct.EditValue == null)
                return;
            using (var unitOfWork = new UnitOfWork())
            {
                // Passes the chosen product id along with the current list and appends the
                // returned line.
                goodForGrids.Add(new ProductionFormulaBLL(unitOfWork).GetGoodsForProduce(Convert.ToInt32(cboProduct.EditValue), goodForGrids));
            }
            gridControlGoods.DataSource = goodForGrids.ToList();
            dgvGoods.MoveLast();
            // Clearing lets the same product be picked again, because the event fires only when
            // the value changes; the resulting call with null returns at the guard above.
            cboProduct.EditValue = null;
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            if (dgvGoods.RowCount == 0)
                return;
            // Removes by the focused row's Index cell rather than its grid position; the returned
            // list replaces the field.
            goodForGrids = ChangeGoodGridItems.RemoveItems(goodForGrids, Convert.ToInt32(dgvGoods.GetFocusedRowCellValue("Index")));
            gridControlGoods.DataSource = goodForGrids.ToList();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnSaveAndExit_Click(object sender, EventArgs e)
        {
            // Commits any pending cell edit in the grid before the list is checked and saved.
            dgvGoods.UpdateCurrentRow();
            if (goodForGrids.Count == 0)
            {
                lantanex.Show("هیچ اقلامی ثبت نشده است، ادامه عملیات ممکن نیست", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
                return;
            }
            // TryParse fails on empty or non-numeric text, but only txtDocNo is highlighted, even
            // when the warehouse is the missing value.
            if (cboWarehouse.EditValue == null || !long.TryParse(txtDocNo.Text, out long docNo))
            {
                highlighter1.SetHighlightColor(txtDocNo, DevComponents.DotNetBar.Validator.eHighlightColor.Red);
                return;
            }
            DBChangesEnum result;
            using (var unitOfWork = new UnitOfWork())
            {
                if (ID != 0)
                {
                    var manufactureDocH = unitOfWork.ManufactureDocHRepository.GetById(ID);
                    // Convert.ToInt16 throws OverflowException for ids above 32767.
                    manufactureDocH.Warehouse_ID = Convert.ToInt16(cboWarehouse.EditValue);
                    manufactureDocH.DocNo = docNo;
                    // Value is nullable; .Value throws InvalidOperationException when no date is
                    // selected.
                    manufactureDocH.FDate = Converting.ToShamsi(dateTimeSelector1.Value.Value);
                    manufactureDocH.MDate = dateTimeSelector1.Value;
                    manufactureDocH.RowDesc = txtDescription.Text;
                    manufactureDocH.UpdatedBy = Variable.UserId;
                    manufactureDocH.FDateUpdate = Converting.ToShamsi(DateTime.Now);
                    manufactureDocH.FTimeUpdate = DateTime.Now.ToString("HH:mm");
                    // Incremented on every update; new headers start at 1.
                    manufactureDocH.RowUpdateVersion++;
                    result = new ManufactureDocHBLL(unitOfWork).UpdateManufactureDocH(manufactureDocH, goodForGrids);
                }
                else
                {
                    var manufactureDocH = new ManufactureDocH
                    {
                        Branch_ID = Variable.BranchID,
                        FinancialYear_ID = Variable.FinancialYearID,
                        Fix_RecordStatusType_ID = 1,
                        Warehouse_ID = Convert.ToInt16(cboWarehouse.EditValue),
                        DocNo = docNo,
                        FDate = Converting.ToShamsi(dateTimeSelector1.Value.Value),
                        MDate = dateTimeSelector1.Value,
                        RowDesc = txtDescription.Text,
                        InsertedBy = Variable.UserId,
                        FDateInsert = Converting.ToShamsi(DateTime.Now),
                        FTimeInsert = DateTime.Now.ToString("HH:mm"),
                        RowUpdateVersion = 1,
                    };
                    result = new ManufactureDocHBLL(unitOfWork).InsertManufactureDocH(manufactureDocH, goodForGrids);
                }
            }
            // Returns without closing so the user can change the number and save again.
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
            // Runs only after a successful save, so the list reflects the change.
            frmEditDocumentProduce?.Search();
            Close();
        }
    }
}
