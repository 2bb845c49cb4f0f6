/*
 * Event handlers and the save routine for a purchase proforma form (document type
 * پیش_فاکتور_خرید). They keep the goods grid, the invoice-level discount, tax, increase and
 * decrease amounts and the payable total in step as the user edits. Shared form state links them:
 * goodForGrids and the two increase/decrease lists feed the grids and the save, DiscountAmount and
 * TaxAmount feed PayableAmount, and WareHouseId drives the stock queries. InsertAndUpdate checks
 * the input and builds a new ProformaH or updates the one whose ID is set. It saves the header
 * with all three lists in one UnitOfWork, then prints, closes or resets the form depending on
 * which button triggered it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using DevExpress.Skins;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

using ExcelDataReader;

using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Validator;

using Models;
using DBAL;
using BLL;
using BLL.Models.Converting;
using Atf.UI;

namespace Melrefen
{
    public partial class FrmPreBuyFactor : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Opens the measure-unit search only for goods whose type is کالا; for any other good type
        /// it returns before opening the dialog or recalculating anything.
        /// </summary>
        void ButtonEditUnitSearch_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            int id = Convert.ToInt32(dgvGoods.GetFocusedRowCellValue("ID"));
            Good good = UnitOfWork.GoodRepository.GetById(id);

            if (good.Fix_GoodType_ID != (byte)Enums.GoodType.کالا)
            {
                return;
            }
            // Only a Yes result copies the chosen unit's name, purchase price (as UnitPrice), sale
            // price, unit ID and transform ratio into the focused row.
            FrmSearch frm = new FrmSearch(SearchEnums.goodMeasureUnit, id, this);
            var result = frm.ShowDialog();
            if (result == DialogResult.Yes)
            {
                dgvGoods.SetFocusedRowCellValue("DefaultUnit", frm.SearchName);
                dgvGoods.SetFocusedRowCellValue("UnitPrice", frm.PurchasePrice);
                dgvGoods.SetFocusedRowCellValue("SalePrice", frm.SalePrice);
                dgvGoods.SetFocusedRowCellValue("DefaultUnitID", frm.ID);
                dgvGoods.SetFocusedRowCellValue("TransformRatio", frm.TransformRatio);
                
            }
            // The dialog is disposed only after its result properties have been read into the row.
            frm.Dispose();

            // The row and the payable total are recalculated whether or not a unit was chosen.
            DgvGoodsEditing();
            PayableAmount();
        }
        /// <summary>
        /// Whenever any cell editor in the goods grid closes, the row is recalculated, so every
        /// typed value reaches the totals.
        /// </summary>
        private void DgvGoods_HiddenEditor(object sender, EventArgs e)
        {
            DgvGoodsEditing();
        }

        /// <summary>
        /// Moving to another goods row refreshes the stock figures for the newly focused good.
        /// </summary>
        private void DgvGoods_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            GetGoodStock();
        }

        /// <summary>
        /// Form-level shortcuts. Each save key focuses its button before PerformClick, so focus
        /// leaves the grid or editor that was active before the save runs.
        /// </summary>
        private void FrmPreBuyFactor_KeyDown(object sender, KeyEventArgs e)
        {

            switch (e.KeyCode)
            {
                case Keys.F2://ذخیره و جدید
                    btnSaveAndNew.Focus();
                    btnSaveAndNew.PerformClick();
                    break;
                case Keys.F3://ذخیره و خروج
                    btnSaveAndExit.Focus();
                    btnSaveAndExit.PerformClick();
                    break;
                case Keys.F4:
                    // F4 and F5 open the editor on the third and fifth visible columns by
                    // position, so hiding or reordering grid columns changes which field these
                    // keys edit.
                    var column = (DevExpress.XtraGrid.Columns.GridColumn)dgvGoods.VisibleColumns[2];
                    dgvGoods.FocusedColumn = column;
                    dgvGoods.ShowEditor();
                    break;
                case Keys.F5:
                    var column1 = (DevExpress.XtraGrid.Columns.GridColumn)dgvGoods.VisibleColumns[4];
                    dgvGoods.FocusedColumn = column1;
                    dgvGoods.ShowEditor();
                    break;
                case Keys.F6://جستجو
                    popupContainerSearch.Focus();
                    break;
                case Keys.F7://ذخیره و چاپ
                    btnSaveAndPrint.Focus();
                    btnSaveAndPrint.PerformClick();
                    break;
                // F8 and F9 are caught but do nothing.
                case Keys.F8:
                    break;
                case Keys.F9:
                    break;
                case Keys.F10://بارکد
                    txtGoodBarcode.Focus();
                    break;
                case Keys.F11:
                    RemoveSelectedGoods();
                    break;
                // F12 selects every row before removing the selection, which empties the goods
                // grid.
                case Keys.F12:
                    dgvGoods.SelectAll();
                    RemoveSelectedGoods();
                    break;
                // Escape closes the form without saving.
                case Keys.Escape:
                    this.Close();
                    break;
            }


        }

        /// <summary>
        /// Return adds the focused search row to the invoice, and Delete clears the search
        /// selection. Up on the first row sends focus back to the search box so the user can keep
        /// typing.
        /// </summary>
        private void GridControlSearch_KeyDown(object sender, KeyEventArgs e)
        {

            switch (e.KeyCode)
            {
                case Keys.Return:
                    int rowHandle = dgvSearchGood.FocusedRowHandle;
                    dgvSearchGood.SelectRow(rowHandle);
                    SaveSelectedItems();
                    break;
                case Keys.Delete:
                    dgvSearchGood.ClearSelection();
                    break;
                case Keys.Up:
                    if (dgvSearchGood.FocusedRowHandle == 0)
                    {
                        popupContainerSearch.Focus();
                    }
                    break;

            }


        }

        /// <summary>
        /// Shows 1-based row numbers in the indicator column; for example handle 0 shows "1".
        /// Negative handles belong to special rows and keep their default text.
        /// </summary>
        private void DgvGoods_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            var rowHandle = e.RowHandle + 1;
            if (e.RowHandle < 0)
                return;
            else
                e.Info.DisplayText = rowHandle.ToString();
        }

        /// <summary>
        /// Paints the focused search row with the current skin's highlight colors. HighPriority
        /// lets this appearance override the grid's other row styles.
        /// </summary>
        private void DgvSearchGood_RowStyle(object sender, RowStyleEventArgs e)
        {
            if (e.RowHandle == dgvSearchGood.FocusedRowHandle)
            {
                Skin skin = CommonSkins.GetSkin(base.LookAndFeel);
                Color backColor = skin.Colors["Highlight"];
                Color foreColor = skin.Colors["HighlightText"];
                e.Appearance.BackColor = backColor;
                e.Appearance.ForeColor = foreColor;
                e.HighPriority = true;
            }

        }

        /// <summary>
        /// Entering a discount amount clears the focused row's DiscountPercent, so the row keeps an
        /// amount rather than a percent.
        /// </summary>
        private void DiscountAmountEdit_EditValueChanged(object sender, EventArgs e)
        {
            dgvGoods.SetFocusedRowCellValue("DiscountPercent", 0);
        }

        /// <summary>
        /// Entering a tax amount likewise clears the focused row's TaxPercent.
        /// </summary>
        private void TaxAmountEdit_EditValueChanged(object sender, EventArgs e)
        {
            dgvGoods.SetFocusedRowCellValue("TaxPercent", 0);
        }

        private void TxtSearch_MouseClick(object sender, MouseEventArgs e)
        {
        }
        private void TxtSearch_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Draws Quantity cells centered both ways. Setting Handled stops the grid from drawing the
        /// same text again in its default position.
        /// </summary>
        private void DgvSearchGood_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (e.Column.FieldName == "Quantity")
            {


                using (StringFormat format = new StringFormat
                {
                    Alignment = StringAlignment.Center,
                    LineAlignment = StringAlignment.Center
                })
                {
                    e.Appearance.DrawString(e.Cache, e.DisplayText, e.Bounds, format);
                }
                e.Handled = true;
            }
        }

        /// <summary>
        /// Stores the selected warehouse in WareHouseId, which the stock queries read, and then
        /// refreshes the stock display.
        /// </summary>
        private void lookUpWarehouse_EditValueChanged(object sender, EventArgs e)
        {
            WareHouseId = Convert.ToInt16(lookUpWarehouse.EditValue);

            GetGoodStock();
        }


        /// <summary>
        /// Recomputes every invoice-level amount that depends on the total whenever the total
        /// changes.
        /// </summary>
        private void txtTotalAmount_EditValueChanged(object sender, EventArgs e)
        {
            decimal total = Convert.ToDecimal(txtTotalAmount.Text);


            #region افزایش فاکتور هزینه \ میزان
            // Only lines with PercentOrPriceID 1 are percent-based and are recalculated. For
            // example 5 percent of a 2,000,000 total becomes 100,000. The other lines keep their
            // fixed price.
            var invoiceHPercent = proformaHInvoiceIncreaseForGrids.Where(x => x.PercentOrPriceID == 1).ToList();
            foreach (var item in invoiceHPercent)
            {
                var result = (decimal)item.IncreasePercent / 100;
                item.IncreasePrice = result * total;
            }

            // Sum over the nullable prices skips nulls and yields 0 for an empty list, so Value
            // gives a number here.
            InvoiceIncreasePrice = proformaHInvoiceIncreaseForGrids.Sum(x => x.IncreasePrice).Value;
            #endregion

            #region کاهش فاکتور هزینه \ میزان
            var invoiceDHPercent = proformaHInvoiceDecreaseForGrids.Where(x => x.PercentOrPriceID == 1).ToList();
            foreach (var item in invoiceDHPercent)
            {
                var result = (decimal)item.DecreasePercent / 100;
                item.DecreasePrice = result * total;
            }

            InvoiceDecreasePrice = proformaHInvoiceDecreaseForGrids.Sum(x => x.DecreasePrice).Value;
            #endregion


            // The summed increase and decrease amounts are shown formatted without decimals.
            txtInvoiceIncreaseFactor.Text = InvoiceIncreasePrice.ToString("N0");
            txtInvoiceDecreaseFactor.Text = InvoiceDecreasePrice.ToString("N0");


            // The discount amount is recalculated only when a percent is set. With percent 0, an
            // amount the user typed by hand survives changes to the total.
            decimal discount = Convert.ToDecimal(txtDiscountPercent.EditValue) / 100;
            if (discount != 0)
            {
                DiscountAmount = discount * total;
                txtDiscountPrice.Text = DiscountAmount.ToString("N0");
            }

            // Tax is always derived from its percent. For example 9 percent of 1,000,000 gives
            // 90,000.
            decimal tax = Convert.ToDecimal(txtTaxPercent.EditValue) / 100;
            TaxAmount = tax * total;
            txtTaxAmount.Text = TaxAmount.ToString("N0");


            PayableAmount();
        }

        /// <summary>
        /// Text that cannot be parsed counts as a 0 percent discount. For example 10 percent of
        /// 500,000 gives an amount of 50,000.
        /// </summary>
        private void txtDiscountPercent_EditValueChanged(object sender, EventArgs e)
        {
            double DiscountPersent;
            if (!double.TryParse(txtDiscountPercent.Text, out DiscountPersent))
            {
                DiscountPersent = 0;
            }
            DiscountPersent = DiscountPersent / 100;

            double total = Convert.ToDouble(txtTotalAmount.Text);

            // The amount is written only while its editor is not being typed in. This keeps the
            // user's typing intact and stops this handler and txtDiscountPrice_EditValueChanged
            // from feeding each other.
            if (!txtDiscountPrice.IsEditorActive)
            {
                txtDiscountPrice.EditValue = DiscountPersent * total;
            }


        }

        /// <summary>
        /// When the user types an amount, the percent is reset to "0". That reset runs the percent
        /// handler, which then leaves the amount alone because this editor is still active.
        /// </summary>
        private void txtDiscountPrice_EditValueChanged(object sender, EventArgs e)
        {
            if (txtDiscountPrice.IsEditorActive)
            {
                txtDiscountPercent.Text = "0";
            }
            // The stored amount is what PayableAmount uses, whether it came from the percent or
            // was typed.
            DiscountAmount = Convert.ToDecimal(txtDiscountPrice.EditValue);
            PayableAmount();
        }

        private void txtTaxPercent_EditValueChanged(object sender, EventArgs e)
        {
            // Despite its name, discount holds the tax fraction here, and the total is read from
            // EditValue rather than Text.
            decimal discount = Convert.ToDecimal(txtTaxPercent.EditValue) / 100;
            decimal total = Convert.ToDecimal(txtTotalAmount.EditValue);

            TaxAmount = discount * total;
            txtTaxAmount.Text = TaxAmount.ToString("N0");

            PayableAmount();
        }


        /// <summary>
        /// Down moves into the results only when there are any. Return adds the focused result only
        /// while the popup is open.
        /// </summary>
        private void popupContainerSearch_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Down:
                    if (dgvSearchGood.RowCount > 0)
                    {
                        dgvSearchGood.Focus();
                    }
                    break;
                case Keys.Return:

                    if (dgvSearchGood.RowCount > 0)
                    {
                        if (popupContainerSearch.IsPopupOpen)
                        {
                            int rowHandle = dgvSearchGood.FocusedRowHandle;
                            dgvSearchGood.SelectRow(rowHandle);
                            SaveSelectedItems();

                        }
                    }
                    break;

            }
        }

        /// <summary>
        /// On each keystroke the popup is sized to the search box and the results are rebound. The
        /// popup is then opened and focus returned to the box so typing continues.
        /// </summary>
        private void popupContainerSearch_TextChanged(object sender, EventArgs e)
        {
            popupContainerControl1.Width = popupContainerSearch.Width;
            GoodSearchBindGrid();
            popupContainerSearch.ShowPopup();
            popupContainerSearch.Focus();
        }

        /// <summary>
        /// Double-clicking a result adds the focused row, the same as pressing Return.
        /// </summary>
        private void gridControlSearch_DoubleClick(object sender, EventArgs e)
        {
            if (dgvSearchGood.RowCount > 0)
            {
                int rowHandle = dgvSearchGood.FocusedRowHandle;
                dgvSearchGood.SelectRow(rowHandle);
                SaveSelectedItems();
            }
        }

        /// <summary>
        /// Runs on the worker thread and loads stock for the current warehouse and financial year
        /// into GoodView.
        /// </summary>
        private void BackgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {

            GoodView = UnitOfWork.GoodRepository.GetGoodStocks((int)WareHouseId, Variable.FinancialYearID).ToList();
        }
        /// <summary>
        /// Called with the pressed button as sender. After a successful save, that button decides
        /// whether to print, close, or reset the form for the next document.
        /// </summary>
        public void InsertAndUpdate(object button, EventArgs e)
        {
            int ID_new = 0;
            bool ErrorValidating = false;

            // A person is required: an empty code or name highlights both controls in red until
            // LeaveHighlight clears them.
            if (txtPersonCode.Text == string.Empty || labelPersonName.Text == string.Empty)
            {
                highlighter1.SetHighlightColor(labelPersonName, eHighlightColor.Red);
                highlighter1.SetHighlightColor(txtPersonCode, eHighlightColor.Red);
                ErrorValidating = true;

            }

            if (ErrorValidating)
            {
                return;
            }
            else if (dgvGoods.RowCount == 0)
            {
                lantanex.Show("هیچ اقلامی ثبت نشده است، ادامه عملیات ممکن نیست", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Information); 
                return;

            }
            // The footer summaries of the UnitPrice, DiscountAmount and TaxAmount columns supply
            // the line totals, so those columns must keep their summary items.
            decimal PayableAmount = Convert.ToDecimal(txtTotalPayableAmount.Text);
            QuantityInUnitPrice = Convert.ToDecimal(dgvGoods.Columns["UnitPrice"].SummaryItem.SummaryValue);
            TotalDiscountPriceItems = Convert.ToDecimal(dgvGoods.Columns["DiscountAmount"].SummaryItem.SummaryValue);
            TotalTaxPriceItems = Convert.ToDecimal(dgvGoods.Columns["TaxAmount"].SummaryItem.SummaryValue);

            // One UnitOfWork covers merging, document numbering, the save and the next number
            // after a reset.
            using (UnitOfWork dbTransaction = new UnitOfWork())
            {
                var AppUserSettings = UnitOfWork.AppUserSettingsRepository.GetAppUserSettingsByUserID(Variable.UserId);
                // With automatic summarizing on, duplicate lines are merged before saving, and the
                // grid is rebound so the user sees the merged list.
                if (AppUserSettings.AutomaticSummurizeWhDocD == true)
                {
                    BLL.WhDocDBLL whDocDRepository = new BLL.WhDocDBLL(dbTransaction);
                    goodForGrids = whDocDRepository.MergeDuplicatesItems(goodForGrids);
                    DgvGoodsBindGrid();
                }

                AppSettings = UnitOfWork.AppSettingsRepository.GetAppSettings();
                // A new document gets a generated number when settings exist, replacing whatever
                // was typed. An edited document keeps its number.
                if (AppSettings != null && ID == 0)
                {
                    txtDocNo.Text = (dbTransaction.ProformaHRepository.GenerateDocNo((byte)Enums.WhDocType.پیش_فاکتور_خرید)).ToString();
                }
                // Numbers longer than 10 characters are rejected before Convert.ToInt64 parses
                // them.
                if (txtDocNo.Text.Length > 10)
                {
                    lantanex.Show("طول شماره فاکتور وارد شده از حد مجاز بیشتر است", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
                    return;
                }

                // A nonzero ID means the form is editing a stored proforma. Otherwise a new one is
                // inserted.
                if (ID != 0)
                {
                    ProformaHBLL proformaHBLL = new ProformaHBLL(dbTransaction);
                    ProformaH proformaH = dbTransaction.ProformaHRepository.GetById(ID);

                    proformaH.Person_ID = PersonID;
                    // An empty or "0" percent marks the discount as an amount, and any other
                    // percent marks it as a percent.
                    proformaH.Fix_DiscountType_ID = (txtDiscountPercent.Text == "0" || txtDiscountPercent.Text == "") ? (byte)Enums.DiscountType.مبلغ : (byte)Enums.DiscountType.درصد;
                    proformaH.DocNo = Convert.ToInt64(txtDocNo.Text);
                    proformaH.FDate = dtInsertFactor.Value.HasValue ? Converting.ToShamsi(dtInsertFactor.Value.Value) : "";
                    proformaH.MDate = dtInsertFactor.Value;
                    proformaH.DiscountPercent = txtDiscountPercent.Text == "" ? 0 : Convert.ToDouble(txtDiscountPercent.Text);
                    proformaH.DiscountPrice = Convert.ToDecimal(txtDiscountPrice.Text);
                    proformaH.TaxPercent = Convert.ToDouble(txtTaxPercent.Text);
                    proformaH.TaxPrice = Convert.ToDecimal(txtTaxAmount.Text);
                    proformaH.TotalPrice = Convert.ToDecimal(txtTotalAmount.Text);
                    proformaH.QuantityInUnitPrice = QuantityInUnitPrice;
                    proformaH.TotalDiscountPriceItems = TotalDiscountPriceItems;
                    proformaH.TotalTaxPriceItems = TotalTaxPriceItems;
                    proformaH.PayablePrice = Convert.ToDecimal(txtTotalPayableAmount.Text);
                    proformaH.TotalPrice = Convert.ToDecimal(txtTotalAmount.Text);
                    proformaH.TotalIncreasePrice = Convert.ToDecimal(txtInvoiceIncreaseFactor.Text);
                    proformaH.TotalDecreasePrice = Convert.ToDecimal(txtInvoiceDecreaseFactor.Text);
                    proformaH.UpdatedBy = Variable.UserId;
                    proformaH.FDateUpdate = Converting.ToShamsi(DateTime.Now);
                    proformaH.FTimeUpdate = DateTime.Now.ToString("HH:mm");
                    proformaH.UpdateServerDateTime = DateTime.Now;
                    proformaH.ReferenceValue = txtReference.Text;
                    // Each update raises the row version by one; inserts start it at 1.
                    proformaH.RowUpdateVersion = (short?)(proformaH.RowUpdateVersion + 1);
                    proformaH.RowDesc = txtDescription.Text;
                    // RepeatCode means the document number already exists. The user is told and
                    // the form stays open with its data.
                    var result = proformaHBLL.UpdateProformaH(proformaH, goodForGrids,proformaHInvoiceIncreaseForGrids,proformaHInvoiceDecreaseForGrids);
                    if (result == DBChangesEnum.RepeatCode)
                    {
                        lantanex.Show("شماره تکراری می‌باشد", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Information);
                        return;
                    }
                    // ID_new holds the saved document's ID for printing.
                    ID_new = ID;
                }
                else
                {
                    ProformaHBLL proformaHBLL = new ProformaHBLL(dbTransaction);
                    // A new header starts as a temporary save for the current financial year and
                    // branch, with a fresh GUID.
                    ProformaH proformaH = new ProformaH
                    {
                        Person_ID = PersonID,
                        FinancialYear_ID = Variable.FinancialYearID,
                        Fix_RecordStatusType_ID = (byte)Enums.RecordStatusType.ذخیره_موقت,
                        Fix_WhDocType2_ID = (byte)Enums.WhDocType.پیش_فاکتور_خرید,
                        Fix_DiscountType_ID = (txtDiscountPercent.Text == "0" || txtDiscountPercent.Text == "") ? (byte)Enums.DiscountType.مبلغ : (byte)Enums.DiscountType.درصد,
                        DocNo = Convert.ToInt64(txtDocNo.Text),
                        FDate = dtInsertFactor.Value.HasValue ? Converting.ToShamsi(dtInsertFactor.Value.Value) : "",
                        MDate = dtInsertFactor.Value,
                        DiscountPercent = txtDiscountPercent.Text == "" ? 0 : Convert.ToDouble(txtDiscountPercent.Text),
                        DiscountPrice = Convert.ToDecimal(txtDiscountPrice.Text),
                        TaxPercent = Convert.ToDouble(txtTaxPercent.Text),
                        TaxPrice = Convert.ToDecimal(txtTaxAmount.Text),
                        TotalPrice = Convert.ToDecimal(txtTotalAmount.Text),
                        QuantityInUnitPrice = QuantityInUnitPrice,
                        TotalDiscountPriceItems = TotalDiscountPriceItems,
                        TotalTaxPriceItems = TotalTaxPriceItems,
                        PayablePrice = Convert.ToDecimal(txtTotalPayableAmount.Text),
                        TotalIncreasePrice = Convert.ToDecimal(txtInvoiceIncreaseFactor.Text),
                        TotalDecreasePrice = Convert.ToDecimal(txtInvoiceDecreaseFactor.Text),
                        InsertedBy = Variable.UserId,
                        FDateInsert = Converting.ToShamsi(DateTime.Now),
                        FTimeInsert = DateTime.Now.ToString("HH:mm"),
                        InsertServerDateTime = DateTime.Now,
                        ReferenceValue = txtReference.Text,
                        RowUpdateVersion = 1,
                        RowDesc = txtDescription.Text,
                        Branch_ID = Variable.BranchID,
                        UniqueIdentifierValue = Guid.NewGuid()
                    };
                    var result = proformaHBLL.InsertProformaH(proformaH, goodForGrids,proformaHInvoiceIncreaseForGrids,proformaHInvoiceDecreaseForGrids);
                    if (result == DBChangesEnum.RepeatCode)
                    {
                        lantanex.Show("شماره تکراری می‌باشد", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Information);
                        return;
                    }
                    // After InsertProformaH returns, ID_new is read from the new header's RowID.
                    ID_new = proformaH.RowID;
                }
                // Printing uses the saved ID and the chosen print size, and it runs before the
                // reset below clears the form.
                if (button == btnSaveAndPrint)
                {
                    PrintClass Print = new PrintClass();
                    Print.PreFactorPrint(ID_new,Convert.ToInt32( lookUpPrintSize.EditValue));
                }
                // Save-and-exit closes the form after the save.
                if (button == btnSaveAndExit)
                {
                    this.Close();
                }

                // Save-and-new and save-and-print prepare the form for the next document: a fresh
                // number, cleared fields, empty lists, and PersonID 0.
                if (button == btnSaveAndNew || button == btnSaveAndPrint)
                {
                    txtDocNo.Text = (dbTransaction.ProformaHRepository.GenerateDocNo((byte)Enums.WhDocType.پیش_فاکتور_خرید)).ToString();
                    txtReference.ResetText();
                    txtPersonCode.ResetText();
                    labelPersonName.ResetText();
                    txtDescription.ResetText();
                    txtDiscountPercent.Text = "0";
                    txtDiscountPrice.Text = "0";
                    txtTaxPercent.Text = "0";
                    txtTotalAmount.Text = "0";
                    txtTotalPayableAmount.Text = "0";
                    txtInvoiceIncreaseFactor.Text = "0";
                    txtInvoiceDecreaseFactor.Text = "0";
                    comboBoxSearchType.SelectedIndex = -1;
                    cbShowRemainder.Checked = false;
                    goodForGrids.Clear();
                    // The grid is rebound after clearing, so it shows the emptied list.
                    DgvGoodsBindGrid();
                    proformaHInvoiceIncreaseForGrids.Clear();
                    proformaHInvoiceDecreaseForGrids.Clear();
                    goodForGrids.Clear();
                    PersonID = 0;
                }
            }
        }
        /// <summary>
        /// Removes the red validation highlight from the person controls.
        /// </summary>
        private void LeaveHighlight(object sender, EventArgs e)
        {
            highlighter1.SetHighlightColor(labelPersonName, eHighlightColor.None);
            highlighter1.SetHighlightColor(txtPersonCode, eHighlightColor.None);
        }
        /// <summary>
        /// Binds a new list built from goodForGrids, so later changes to goodForGrids appear only
        /// after this is called again.
        /// </summary>
        public void DgvGoodsBindGrid()
        {
            gridControlGoods.DataSource = goodForGrids.ToList();
        }

        /// <summary>
        /// Disposes the designer components along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
