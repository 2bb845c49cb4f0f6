/*
 * Builds or edits a transfer of goods between two warehouses. On load it fills the warehouse and
 * stockable-goods lookups, then either generates a new document number or loads the saved header
 * and its lines into goodForGrids. goodForGrids is the working list of goods: picking a good adds
 * to it, removing takes from it, and the grid is re-bound to a fresh copy after each change.
 * Saving validates the inputs and writes one ShiftDocH with a ShiftDocD per good. It also writes
 * two WhDocH, a remittance out of the source and a receipt into the goal, inserting or updating by
 * ID, and then refreshes the calling list.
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
    /// A transfer document between two warehouses (the main window's add item, and the edit list):
    /// goods and quantities moved from the source warehouse to the goal warehouse. Saving writes the
    /// transfer with its remittance out of the source and its receipt into the goal, as
    /// FinalCheckForm does for a transfer made from a request; editing rewrites them.
    /// </summary>
    public partial class FrmAddDocumentTransferGoodsBetweenStore : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// 0 means a new document; any other value is the ShiftDocH id, loaded on Load and
        /// rewritten by InsertAndUpdate.
        /// </summary>
        private int ID;
        private int type;
        /// <summary>
        /// May be null; it is only used to refresh the list after a successful save.
        /// </summary>
        private FrmEditDocumentTransferGoodsBetweenStore FrmEdit;
        /// <summary>
        /// The goods being transferred and the source of every saved line; edits made in the grid
        /// reach it through the bound rows.
        /// </summary>
        private List<GoodModel> goodForGrids = new List<GoodModel>();

        /// <param name="id">the ShiftDocH to edit or see; 0 for a new document</param>
        /// <param name="type">1: a transfer made here; 2: a transfer made from a goods request, which is only seen here</param>
        public FrmAddDocumentTransferGoodsBetweenStore(int id, FrmEditDocumentTransferGoodsBetweenStore frmEdit, int type)
        {
            InitializeComponent();
            ID = id;
            FrmEdit = frmEdit;
            this.type = type;
        }

        private void FrmAddDocumentTransferGoodsBetweenStore_Load(object sender, EventArgs e)
        {
            dateTimeSelector1.Value = DateTime.Now;
            using (var unitOfWork = new UnitOfWork())
            {
                // One list of active warehouses feeds both lookups, so the same warehouse can be
                // picked on both sides; InsertAndUpdate rejects that.
                var warehouses = unitOfWork.WarehouseRepository.Get(x => x.IsActive).Select(x => new { x.RowID, x.RowName }).ToList();
                foreach (var lookUp in new[] { cboSourceStore, cboGoalStore })
                {
                    lookUp.Properties.DataSource = warehouses;
                    lookUp.Properties.DisplayMember = "RowName";
                    lookUp.Properties.ValueMember = "RowID";
                }
                // Only active goods of the stockable type can be added.
                cboGood.Properties.DataSource = unitOfWork.GoodRepository.Get(x => x.IsActive && x.Fix_GoodType_ID == (byte)GoodType.Stockable)
                    .Select(x => new { x.RowID, x.RowName }).ToList();
                cboGood.Properties.DisplayMember = "RowName";
                cboGood.Properties.ValueMember = "RowID";

                if (ID == 0)
                {
                    txtDocNo.Text = unitOfWork.ShiftDocHRepository.GenerateDocNo().ToString();
                    // Defaults the source to the user's own warehouse; it stays empty when the
                    // user has no settings.
                    cboSourceStore.EditValue = unitOfWork.AppUserSettingsRepository.GetAppUserSettingsByUserID(Variable.UserId)?.Warehouse_ID;
                }
                else
                {
                    var shiftDocH = unitOfWork.ShiftDocHRepository.GetById(ID);
                    txtDocNo.Text = shiftDocH.DocNo.ToString();
                    dateTimeSelector1.Value = shiftDocH.MDate;
                    txtDescription.Text = shiftDocH.RowDesc;
                    cboSourceStore.EditValue = shiftDocH.Warehouse_ID_From;
                    cboGoalStore.EditValue = shiftDocH.Warehouse_ID_To;
                    // Existing lines come back through ShiftDocDBLL, so removing and saving work
                    // on them as on new ones.
                    goodForGrids = new ShiftDocDBLL(unitOfWork).GetGoodsForEdit(ID);
                    gridControlGoods.DataSource = goodForGrids.ToList();
                }
            }
            // Read-only mode for request-made transfers or the seeing form's name: no save, no new
            // goods, fixed warehouses, no cell edits.
            if (type == 2 || Name == "FrmSeeingDocumentTransferGoodsBetweenStore")
            {
                btnSaveAndExit.Visible = false;
                panelGood.Enabled = false;
                cboSourceStore.Enabled = false;
                cboGoalStore.Enabled = false;
                dgvGoods.OptionsBehavior.Editable = false;
            }
        }

        private void cboGood_EditValueChanged(object sender, EventArgs e)
        {
            if (cboGood.EditValue == null)
                return;
            using (var unitOfWork = new UnitOfWork())
            {
                // The list goes by ref, so the BLL may add to it or replace it. The source
                // warehouse is read now, so it should be chosen before goods; an empty source
                // converts to 0.
                new GoodBLL(unitOfWork).GetGoodForTransferBetweenStores(Convert.ToInt32(cboGood.EditValue), Convert.ToInt32(cboSourceStore.EditValue),
                    ref goodForGrids, Variable.FinancialYearID);
            }
            gridControlGoods.DataSource = goodForGrids.ToList();
            dgvGoods.MoveLast();
            // Clearing the lookup lets the same good be picked again; the resulting event returns
            // early on the null check.
            cboGood.EditValue = null;
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            if (dgvGoods.RowCount == 0)
                return;
            // Removes by the row's own Index value, not by the grid row handle.
            goodForGrids = ChangeGoodGridItems.RemoveItems(goodForGrids, Convert.ToInt32(dgvGoods.GetFocusedRowCellValue("Index")));
            gridControlGoods.DataSource = goodForGrids.ToList();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnSaveAndExit_Click(object sender, EventArgs e)
        {
            if (InsertAndUpdate())
                Close();
        }

        public bool InsertAndUpdate()
        {
            // Commits a cell still being edited, so its quantity is in goodForGrids before
            // anything is read.
            dgvGoods.UpdateCurrentRow();
            // An empty lookup also fails here and shows the same-warehouse message.
            if (cboSourceStore.EditValue == null || cboGoalStore.EditValue == null || Convert.ToInt16(cboSourceStore.EditValue) == Convert.ToInt16(cboGoalStore.EditValue))
            {
                lantanex.Show("انبار مبدأ و انبار مقصد نمی‌‌توانند یکی باشند", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
                return false;
            }
            if (goodForGrids.Count == 0)
            {
                lantanex.Show("هیچ اقلامی ثبت نشده است، ادامه عملیات ممکن نیست", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
                return false;
            }
            // A non-numeric number only turns the box red, with no message.
            if (!long.TryParse(txtDocNo.Text, out long docNo))
            {
                highlighter1.SetHighlightColor(txtDocNo, DevComponents.DotNetBar.Validator.eHighlightColor.Red);
                return false;
            }
            using (var unitOfWork = new UnitOfWork())
            {
                var shiftDocHBLL = new ShiftDocHBLL(unitOfWork);
                ShiftDocH shiftDocH;
                if (ID == 0)
                {
                    shiftDocH = new ShiftDocH
                    {
                        Branch_ID = Variable.BranchID,
                        FinancialYear_ID = Variable.FinancialYearID,
                        Fix_RecordStatusType_ID = 1,
                        InsertedBy = Variable.UserId,
                        FDateInsert = Converting.ToShamsi(DateTime.Now),
                        FTimeInsert = DateTime.Now.ToString("HH:mm"),
                        RowUpdateVersion = 1,
                    };
                }
                else
                {
                    // Editing rebuilds everything: the old warehouse documents, their lines and
                    // the transfer lines are deleted, then recreated below from goodForGrids.
                    shiftDocH = unitOfWork.ShiftDocHRepository.GetById(ID);
                    var whDocHs = shiftDocH.WhDocH.ToList();
                    unitOfWork.WhDocDRepository.DeleteRange(whDocHs.SelectMany(x => x.WhDocD).ToList());
                    unitOfWork.WhDocHRepository.DeleteRange(whDocHs);
                    unitOfWork.ShiftDocDRepository.DeleteRange(shiftDocH.ShiftDocD.ToList());
                    shiftDocH.UpdatedBy = Variable.UserId;
                    shiftDocH.FDateUpdate = Converting.ToShamsi(DateTime.Now);
                    shiftDocH.FTimeUpdate = DateTime.Now.ToString("HH:mm");
                    // A null version stays null, since null + 1 is null.
                    shiftDocH.RowUpdateVersion = (short?)(shiftDocH.RowUpdateVersion + 1);
                }
                shiftDocH.Warehouse_ID_From = Convert.ToInt16(cboSourceStore.EditValue);
                shiftDocH.Warehouse_ID_To = Convert.ToInt16(cboGoalStore.EditValue);
                shiftDocH.DocNo = docNo;
                shiftDocH.MDate = dateTimeSelector1.Value;
                shiftDocH.FDate = Converting.ToShamsi(dateTimeSelector1.Value.Value);
                shiftDocH.RowDesc = txtDescription.Text;

                // Must follow the header assignments, because NewWhDocH copies the number, dates,
                // branch and year from shiftDocH. The remittance is booked on the source warehouse
                // and the receipt on the goal.
                var remittance = NewWhDocH(shiftDocH, shiftDocH.Warehouse_ID_From, 2, 25);
                var receipt = NewWhDocH(shiftDocH, shiftDocH.Warehouse_ID_To, 1, 4);
                foreach (var good in goodForGrids)
                {
                    // Quantity in the main unit. For example, 3 units with ratio 12 give 36, and a
                    // purchase price of 1000 gives a total of 3000.
                    var calculated = good.TransferValue * good.TransformRatio;
                    var totalPrice = good.PurchasePrice * (decimal)good.TransferValue;
                    shiftDocH.ShiftDocD.Add(new ShiftDocD
                    {
                        Branch_ID = Variable.BranchID,
                        FinancialYear_ID = Variable.FinancialYearID,
                        Good_ID = (int)good.ID,
                        MeasureUnit_ID = good.DefaultUnitID,
                        Main_MeasureUnit_ID = good.MainUnitID,
                        Quantity = good.TransferValue,
                        CalculatedQuantity = calculated,
                        UnitPrice = good.PurchasePrice,
                        TotalPrice = totalPrice,
                    });
                    // The same good appears as output only in the remittance and as input only in
                    // the receipt, both carrying the same total price.
                    remittance.WhDocD.Add(NewWhDocD(good, 0, 0, good.TransferValue, calculated, totalPrice));
                    receipt.WhDocD.Add(NewWhDocD(good, good.TransferValue, calculated, 0, 0, totalPrice));
                }
                shiftDocH.WhDocH.Add(remittance);
                shiftDocH.WhDocH.Add(receipt);

                // A duplicate document number comes back as RepeatCode and gets its own message;
                // any other non-success result is a general failure.
                var result = ID == 0 ? shiftDocHBLL.InsertShiftDocH(shiftDocH) : shiftDocHBLL.UpdateShiftDocH(shiftDocH);
                if (result == DBChangesEnum.RepeatCode)
                {
                    lantanex.Show("شماره تکراری می‌باشد", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Information);
                    return false;
                }
                if (result != DBChangesEnum.Success)
                {
                    lantanex.Show("ثبت سند انجام نشد", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
                    return false;
                }
            }
            // Reached only after a successful save, so the list shows the stored state.
            FrmEdit?.Search();
            return true;
        }

        /// <summary>
        /// Builds a warehouse document header. whDocType1 and whDocType2 are passed through
        /// unchanged, and the header total starts at 0.
        /// </summary>
        private WhDocH NewWhDocH(ShiftDocH shiftDocH, short warehouseID, byte whDocType1, byte whDocType2)
        {
            return new WhDocH
            {
                FinancialYear_ID = shiftDocH.FinancialYear_ID,
                Fix_RecordStatusType_ID = 1,
                Fix_WhDocType1_ID = whDocType1,
                Fix_WhDocType2_ID = whDocType2,
                Warehouse_ID = warehouseID,
                DocNo = shiftDocH.DocNo,
                FDate = shiftDocH.FDate,
                MDate = shiftDocH.MDate,
                TotalPrice = 0,
                FDateInsert = Converting.ToShamsi(DateTime.Now),
                FTimeInsert = DateTime.Now.ToString("HH:mm"),
                RowUpdateVersion = 1,
                Branch_ID = shiftDocH.Branch_ID,
                SystemID = Variable.SystemID,
            };
        }

        /// <summary>
        /// Shared by both sides: input and output decide whether a line adds to or takes from its
        /// warehouse, and the unit price always comes from the good's purchase price.
        /// </summary>
        private WhDocD NewWhDocD(GoodModel good, double input, double calculatedInput, double output, double calculatedOutput, decimal totalPrice)
        {
            return new WhDocD
            {
                FinancialYear_ID = Variable.FinancialYearID,
                Good_ID = (int)good.ID,
                MeasureUnit_ID = good.DefaultUnitID,
                Main_MeasureUnit_ID = good.MainUnitID,
                InputValue = input,
                CalculatedInputValue = calculatedInput,
                OutputValue = output,
                CalculatedOutputValue = calculatedOutput,
                UnitPrice = good.PurchasePrice,
                TotalPrice = totalPrice,
                Branch_ID = Variable.BranchID,
            };
        }
    }
}
