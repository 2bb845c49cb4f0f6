/*
 * Event handling for a sales document form: a goods grid, a popup search that adds goods to it,
 * invoice-level discount, tax and increase/decrease fields, and marketer commissions. Most
 * handlers change a grid cell or a total box and then call PayableAmount, so the payable total is
 * rebuilt after each change. Setting txtTotalPayableAmount's text triggers the commission
 * calculation, and changing txtTotalAmount re-derives the percent-based increase and decrease
 * rows. Percent and amount editors for discount and tax feed each other, and a guard stops the
 * pair from looping. BackgroundWorker1 keeps a temporary draft of an unsaved document in step with
 * the form.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BLL;
using DBAL;
using DevExpress.XtraGrid.Columns;
using Models;
using DevExpress.Utils;
using System.Drawing;
using System.Security;
using DevExpress.Skins;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraBars;

namespace Melrefen
{
    public partial class FrmSellFactor : DevExpress.XtraEditors.XtraForm
    {
        #region CalculateMarketerCommissions

        /// <summary>
        /// Works out each marketer row's PercentPrice and shows their sum. It depends on
        /// goodForMarketerPercents having been filled by CalculateForMarketerCommissions just
        /// before; on an empty list every per-good sum is 0, so type 1 rows all get 0.
        /// </summary>
        void ChangeMarketerCommissions()
        {
            decimal totalPayable = System.Convert.ToDecimal(txtTotalPayableAmount.Text);
            decimal discountPrice = System.Convert.ToDecimal(txtDiscountPrice.Text);
            decimal taxPrice = System.Convert.ToDecimal(txtTaxAmount.Text);
            decimal increasePrice = System.Convert.ToDecimal(txtInvoiceIncreaseFactor.Text);
            decimal decreasePrice = System.Convert.ToDecimal(txtInvoiceDecreaseFactor.Text);
            decimal totalPriceWithoutDiscount = goodForMarketerPercents.Sum(x => x.TotalPriceWithoutDiscount);
            decimal payablePrice = goodForMarketerPercents.Sum(x => x.PayablePrice);
            decimal costOnLastPurchasePrice = goodForMarketerPercents.Sum(x => x.CostOnLastPurchasePrice);
            decimal profitOnLastPurchasePrice = goodForMarketerPercents.Sum(x => x.ProfitOnLastPurchasePrice);
            decimal costOnAverage = goodForMarketerPercents.Sum(x => x.CostOnAverage);
            decimal profitOnAverage = goodForMarketerPercents.Sum(x => x.ProfitOnAverage);
            decimal totalPrice = goodForMarketerPercents.Sum(x => x.TotalPrice);


            // A row whose type is not 1 or 2, or whose criterion is outside 1 to 5, keeps its
            // previous PercentPrice and still counts in the sum below.
            foreach (var item in whDocHMarketerPercentForGrids)
            {
                // Type 1 takes its base from the per-good sums above. For example, MarketerPercent
                // 5 with totalPrice 2,000,000 gives 0.05 × 2,000,000 = 100,000.
                if (item.MarketerPercentTypeID == 1)
                {
                    switch (item.MarketerPercentCriterianID)
                    {
                        case 1:
                            item.PercentPrice = (decimal)item.MarketerPercent / 100 * totalPrice;
                            break;
                        case 2:
                            item.PercentPrice = (decimal)item.MarketerPercent / 100 * totalPriceWithoutDiscount;
                            break;
                        case 3:
                            item.PercentPrice = (decimal)item.MarketerPercent / 100 * payablePrice;
                            break;
                        case 4:
                            item.PercentPrice = (decimal)item.MarketerPercent / 100 * profitOnLastPurchasePrice;
                            break;
                        case 5:
                            item.PercentPrice = (decimal)item.MarketerPercent / 100 * profitOnAverage;
                            break;
                    }
                }
                // Type 2 takes its base from the invoice-level text boxes instead. Criteria 4 and
                // 5 subtract the summed cost from the payable total: payable 3,000,000 minus cost
                // 2,400,000 at 10% gives 60,000.
                if (item.MarketerPercentTypeID == 2)
                {
                    decimal totalAmount = System.Convert.ToDecimal(txtTotalAmount.Text);
                    switch (item.MarketerPercentCriterianID)
                    {
                        case 1:
                            item.PercentPrice = (decimal)item.MarketerPercent / 100 * totalAmount;
                            break;
                        case 2:
                            item.PercentPrice = (decimal)item.MarketerPercent / 100 * (totalAmount - discountPrice);
                            break;
                        case 3:
                            item.PercentPrice = (decimal)item.MarketerPercent / 100 * totalPayable;
                            break;
                        case 4:
                            item.PercentPrice = (decimal)item.MarketerPercent / 100 * (totalPayable - costOnLastPurchasePrice);
                            break;
                        case 5:
                            item.PercentPrice = (decimal)item.MarketerPercent / 100 * (totalPayable - costOnAverage);
                            break;
                    }
                }
            }

            // N0 rounds to whole units and adds group separators, so the shown total can differ
            // from the exact decimal sum.
            txtMarketerCommissions.Text = whDocHMarketerPercentForGrids.Sum(x => x.PercentPrice).ToString("N0");
        }

        #endregion

        #region Events

        /// <summary>
        /// Form-wide shortcut keys. Each button is focused before PerformClick, so focus leaves any
        /// open grid editor before the click handler runs.
        /// </summary>
        private void FrmSellFactor_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F2:
                    btnSaveAndNew.Focus();
                    btnSaveAndNew.PerformClick();
                    break;

                case Keys.F3:
                    btnSaveAndExit.Focus();
                    btnSaveAndExit.PerformClick();
                    break;

                case Keys.F4:
                    // Picks a grid column by its position among the visible columns, so hiding or
                    // reordering columns changes which cell F4 and F5 open.
                    dgvGoods.FocusedColumn = dgvGoods.VisibleColumns[2];
                    dgvGoods.ShowEditor();
                    break;

                case Keys.F5:
                    dgvGoods.FocusedColumn = dgvGoods.VisibleColumns[4];
                    dgvGoods.ShowEditor();
                    break;

                case Keys.F6:
                    popupContainerSearch.Focus();
                    break;

                case Keys.F7:
                    btnSaveAndPrint.Focus();
                    btnSaveAndPrint.PerformClick();
                    break;

                case Keys.F8:
                    break;

                case Keys.F9:
                    btnAddPerson.PerformClick();
                    break;

                case Keys.F10:
                    txtGoodBarcode.Focus();
                    break;

                case Keys.F11:
                    RemoveSelectedGoods();
                    break;

                case Keys.F12:
                    // Selects every row first, so RemoveSelectedGoods receives the whole list.
                    dgvGoods.SelectAll();
                    RemoveSelectedGoods();
                    break;

                case Keys.Escape:
                    this.Close();
                    break;
            }
        }

        private void ItemButtonEditCalculateUnitPrice_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {

            FrmCalculateUnitPrice frm = new FrmCalculateUnitPrice();
            // The dialog gets the row's total, unit price and amount, and all three are written
            // back on OK.
            frm.SumGoodPrice = System.Convert.ToDecimal(dgvGoods.GetFocusedRowCellValue("SumTotalPrice"));
            frm.UnitPrice = System.Convert.ToDecimal(dgvGoods.GetFocusedRowCellValue("UnitPrice"));
            frm.Value = System.Convert.ToDouble(dgvGoods.GetFocusedRowCellValue("Amount"));
            // On cancel the focused row is left as it was.
            if (frm.ShowDialog() == DialogResult.OK)
            {
                dgvGoods.SetFocusedRowCellValue("UnitPrice", frm.UnitPrice);
                dgvGoods.SetFocusedRowCellValue("SumTotalPrice", frm.SumGoodPrice);
                dgvGoods.SetFocusedRowCellValue("Amount", frm.Value);
            }
        }

        private void DgvGoods_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // Refreshes the stock display for the newly focused good.
            GetGoodStock();
        }

        private void DgvGoods_HiddenEditor(object sender, EventArgs e)
        {
            // Runs DgvGoodsEditing each time a cell editor closes, so the rest of the row is
            // recomputed after every committed edit.
            DgvGoodsEditing();
        }

        private void ButtonEditUnitSearch_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {

            int goodId = System.Convert.ToInt32(dgvGoods.GetFocusedRowCellValue("ID"));
            Good good = UnitOfWork.GoodRepository.GetById(goodId);
            // Unit choice applies only to goods of type Kala; for other types the click does
            // nothing and shows no message.
            if (good.Fix_GoodType_ID == (byte)GoodTypeIdEnum.Kala)
            {
                FrmSearch frm = new FrmSearch(SearchEnums.goodMeasureUnit, goodId, this);
                // The search form reports a choice with DialogResult.Yes, not OK.
                if (frm.ShowDialog() == DialogResult.Yes)
                {
                    // The chosen unit brings its own sale and purchase prices and its
                    // TransformRatio, so all of them are replaced together.
                    dgvGoods.SetFocusedRowCellValue("DefaultUnit", frm.SearchName);
                    dgvGoods.SetFocusedRowCellValue("UnitPrice", frm.SalePrice);
                    dgvGoods.SetFocusedRowCellValue("PurchasePrice", frm.PurchasePrice);
                    dgvGoods.SetFocusedRowCellValue("DefaultUnitID", frm.ID);
                    dgvGoods.SetFocusedRowCellValue("TransformRatio", frm.TransformRatio);

                }
                frm.Dispose();
                // These recalculations run whether or not a unit was chosen.
                DgvGoodsEditing();
                PayableAmount();
            }
        }

        private void GridControlSearch_DoubleClick(object sender, EventArgs e)
        {
            GoodBLL good = new GoodBLL(UnitOfWork);
            int goodId = System.Convert.ToInt32(dgvSearchGood.GetFocusedRowCellValue("ID"));
            // GetGoodForFactorsGrid also receives the current goodForGrids list; the new row is
            // appended, the grid is rebound, and the last row is focused.
            goodForGrids.Add(good.GetGoodForFactorsGrid(goodId, true, goodForGrids, Variable.BranchID));
            DgvGoodsBindGrid();
            dgvGoods.MoveLast();
            PayableAmount();
            GetGoodStock();
            // ResetText fires popupContainerSearch_TextChanged, which reopens the popup.
            // ClosePopup must come after it, or the popup would stay open.
            popupContainerSearch.ResetText();
            popupContainerSearch.ClosePopup();
            txtGoodBarcode.Focus();
        }

        private void GridControlSearch_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // Return marks the focused result as selected and hands the selection to
                // SaveSelectedItems.
                case Keys.Return:
                    int selectedRow = dgvSearchGood.FocusedRowHandle;
                    dgvSearchGood.SelectRow(selectedRow);
                    SaveSelectedItems();
                    break;

                case Keys.Delete:
                    // Delete clears the selection only; rows already added to the goods grid stay.
                    dgvSearchGood.ClearSelection();
                    break;

                case Keys.Up:
                    // From the first result row, Up or Down puts focus back in the search box.
                    if (dgvSearchGood.FocusedRowHandle == 0)
                        popupContainerSearch.Focus();
                    break;
                case Keys.Down:
                    if (dgvSearchGood.FocusedRowHandle == 0)
                        popupContainerSearch.Focus();
                    break;
            }
        }

        private void TxtTotalPayableAmount_TextChanged(object sender, EventArgs e)
        {
            // With no marketer rows there is nothing to compute, so the goods list is not built at
            // all.
            if (whDocHMarketerPercentForGrids.Count > 0)
            {
                // The list is cleared before and after, so it only exists for this one calculation
                // and stale rows never add to the per-good sums.
                goodForMarketerPercents.Clear();
                CalculateForMarketerCommissions();
                ChangeMarketerCommissions();
                goodForMarketerPercents.Clear();
            }
        }

        private void DgvSearchGood_RowStyle(object sender, RowStyleEventArgs e)
        {
            // Paints the focused search row in the skin's highlight colours. HighPriority makes
            // this style win over other appearance settings.
            if (e.RowHandle == dgvSearchGood.FocusedRowHandle)
            {
                Skin skin = CommonSkins.GetSkin(this.LookAndFeel);
                Color selectedColor = skin.Colors["Highlight"];
                Color selecteTextColor = skin.Colors["HighlightText"];
                e.Appearance.BackColor = selectedColor;
                e.Appearance.ForeColor = selecteTextColor;
                e.HighPriority = true;
            }
        }

        private void DgvGoods_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            // Shows 1-based row numbers: handle 0 shows "1". Negative handles keep their default
            // indicator text.
            int i = e.RowHandle + 1;
            if (e.RowHandle >= 0)
                e.Info.DisplayText = i.ToString();
        }

        private void DiscountAmountEdit_EditValueChanged(object sender, EventArgs e)
        {
            // Typing a row discount amount zeros the row's percent, so the amount is what stays in
            // effect; the tax and the first and second discount editors follow the same rule.
            dgvGoods.SetFocusedRowCellValue("DiscountPercent", 0);
        }

        private void TaxAmountEdit_EditValueChanged(object sender, EventArgs e)
        {
            dgvGoods.SetFocusedRowCellValue("TaxPercent", 0);
        }

        private void DgvSearchGood_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            // Draws Quantity cells centred. Handled stops the grid from drawing the text a second
            // time.
            if (e.Column.FieldName == "Quantity")
            {
                var format = new StringFormat()
                {
                    Alignment = StringAlignment.Center,
                    LineAlignment = StringAlignment.Center
                };
                e.Appearance.DrawString(e.Cache, e.DisplayText, e.Bounds, format);
                format.Dispose();
                e.Handled = true;
            }
        }

        private void RepositoryItemButtonUnitPrice_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            int goodId = System.Convert.ToInt32(dgvGoods.GetFocusedRowCellValue("ID"));
            // Lets the user pick one of the good's sale prices; only UnitPrice changes, and the
            // payable total is then rebuilt.
            FrmSelectGoodSalePrice frm = new FrmSelectGoodSalePrice(goodId);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                dgvGoods.SetFocusedRowCellValue("UnitPrice", frm.Price);
                PayableAmount();
            }
        }

        private void FrmSellFactor_FormClosed(object sender, FormClosedEventArgs e)
        {
            // On close the form forces a full garbage collection and disposes UnitOfWork, so the
            // form's data access cannot be used after this point.
            GC.Collect(2, GCCollectionMode.Forced, true, true);
            GC.SuppressFinalize(this);
            UnitOfWork.Dispose();
        }

        private void BackgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // BackgroundWorker runs DoWork off the UI thread; Invoke re-enters this method on
                // the UI thread and the worker's own call returns at once.
                if (InvokeRequired)
                {
                    Invoke(new Action(() => BackgroundWorker1_DoWork(sender, e)));
                    return;
                }
                // Runs its save on the UI thread, which reads the form controls; exceptions are
                // swallowed, so a failed draft save leaves whDocHTempID unchanged and is retried
                // on the next run.
                if (dgvGoods.RowCount > 0 && this.ID == 0)
                {
                    WhDocHTempBLL bll = new WhDocHTempBLL(UnitOfWork);
                    double result;
                    // A nonzero whDocHTempID means a draft already exists, so it is updated in
                    // place rather than inserted again.
                    if (whDocHTempID != 0)
                    {
                        var whDoc = UnitOfWork.WhDocHTempRepository.GetById(whDocHTempID);
                        whDoc.Warehouse_ID = WareHouseId;
                        // Discount type is 2 when the percent box shows "0" or is empty, otherwise
                        // 1.
                        whDoc.Fix_DiscountType_ID = txtDiscountPercent.Text == "0" || txtDiscountPercent.Text == "" ? (byte)2 : (byte)1;
                        // PersonID 0 is stored as -1.
                        whDoc.Person_ID = PersonID == 0 ? -1 : PersonID;
                        whDoc.DocNo = Convert.ToInt64(txtDocNo.Text);
                        whDoc.FDate = dtInsertFactor.Value?.ToShamsi() ?? "";
                        // An unparsable percent such as "abc" is stored as 0; "12.5" is stored as
                        // 12.5.
                        whDoc.DiscountPercent = double.TryParse(txtDiscountPercent.Text, out result) ? result : 0;
                        whDoc.DiscountPrice = System.Convert.ToDecimal(txtDiscountPrice.Text);
                        whDoc.TaxPercent = double.TryParse(txtTaxPercent.Text, out result) ? result : 0;
                        whDoc.TaxPrice = System.Convert.ToDecimal(txtTaxAmount.Text);
                        whDoc.TotalPrice = System.Convert.ToDecimal(txtTotalAmount.Text);
                        whDoc.PayablePrice = System.Convert.ToDecimal(txtTotalPayableAmount.Text);
                        whDoc.RowDesc = txtDescription.Text;
                        bll.UpdateWhDocHTemp(whDoc, goodForGrids);
                    }
                    else
                    {
                        var whDoc = new WhDocHTemp
                        {
                            Fix_WhDocType1_ID = (byte)WhDocEnums.Fix_WhDocType1_ID.Vardy,
                            Fix_WhDocHTempType_ID = (byte)WhDocEnums.Fix_WhDocHTemp_Type.Sell_Temporary,
                            Fix_WhDocType2_ID = (byte)WhDocEnums.Fix_WhDocType2_ID.Sell,
                            Warehouse_ID = WareHouseId,
                            Fix_DiscountType_ID = txtDiscountPercent.Text == "0" || txtDiscountPercent.Text == "" ? (byte)2 : (byte)1,
                            Person_ID = PersonID == 0 ? -1 : PersonID,
                            DocNo = Convert.ToInt64(txtDocNo.Text),
                            FDate = dtInsertFactor.Value?.ToShamsi() ?? "",
                            DiscountPercent = double.TryParse(txtDiscountPercent.Text, out result) ? result : 0,
                            DiscountPrice = System.Convert.ToDecimal(txtDiscountPrice.Text),
                            TaxPercent = double.TryParse(txtTaxPercent.Text, out result) ? result : 0,
                            TaxPrice = System.Convert.ToDecimal(txtTaxAmount.Text),
                            TotalPrice = System.Convert.ToDecimal(txtTotalAmount.Text),
                            PayablePrice = System.Convert.ToDecimal(txtTotalPayableAmount.Text),
                            RowDesc = txtDescription.Text,
                            InsertedBy = Variable.UserId,
                        };

                        // The inserted draft's RowID is kept, so later runs take the update
                        // branch.
                        bll.InsertWhDocHTemp(whDoc, goodForGrids);
                        whDocHTempID = whDoc == null ? 0 : whDoc.RowID;
                    }
                }
            }
            catch (Exception) { }
        }

        private void Discount1PriceEdit_EditValueChanged(object sender, EventArgs e)
        {
            dgvGoods.SetFocusedRowCellValue("Discount1Percent", 0);
        }

        private void Discount2PriceEdit_EditValueChanged(object sender, EventArgs e)
        {
            dgvGoods.SetFocusedRowCellValue("Discount2Percent", 0);
        }

        private void lookUpWarehouse_EditValueChanged(object sender, EventArgs e)
        {
            // Stores the warehouse first, because GetGoodStock and the draft save both read
            // WareHouseId.
            WareHouseId = System.Convert.ToInt16(lookUpWarehouse.EditValue);
            GetGoodStock();
            // The handlers are added again on every warehouse change. They are removed first, so
            // a single RunWorkerAsync invokes the handler once.
            BackgroundWorker1.DoWork -= new DoWorkEventHandler(BackgroundWorker1_DoWork);
            BackgroundWorker2.DoWork -= new DoWorkEventHandler(BackgroundWorker2_DoWork);
            BackgroundWorker1.DoWork += new DoWorkEventHandler(BackgroundWorker1_DoWork);
            BackgroundWorker2.DoWork += new DoWorkEventHandler(BackgroundWorker2_DoWork);
            // BackgroundWorker2 starts only when idle; a change made while it is still busy does
            // not start a second run.
            if (!BackgroundWorker2.IsBusy)
                BackgroundWorker2.RunWorkerAsync();
        }

        private void txtDiscountPercent_EditValueChanged(object sender, EventArgs e)
        {
            // A percent cleared because the user is typing an amount must not overwrite that amount.
            if (txtDiscountPrice.IsEditorActive) return;
            // A blank or invalid percent counts as 0, which sets the amount to 0.
            if (!double.TryParse(txtDiscountPercent.Text, out var discountPercent))
            {
                discountPercent = 0;
            }

            // Example: 10 percent of a total of 5,000,000 gives 0.1 × 5,000,000 = 500,000. Setting
            // EditValue fires txtDiscountPrice_EditValueChanged, which stores DiscountAmount and
            // rebuilds the payable total.
            discountPercent = discountPercent / 100;
            var totalAmount = Convert.ToDouble(txtTotalAmount.Text);
            txtDiscountPrice.EditValue = discountPercent * totalAmount;
        }

        private void txtDiscountPrice_EditValueChanged(object sender, EventArgs e)
        {
            // Only when the user types an amount is the percent zeroed. The percent handler then
            // returns at once, so the typed amount is kept and the two editors do not loop.
            if (txtDiscountPrice.IsEditorActive) txtDiscountPercent.EditValue = 0;

            DiscountAmount = System.Convert.ToDecimal(txtDiscountPrice.EditValue);
            PayableAmount();
        }

        private void txtTaxPercent_EditValueChanged(object sender, EventArgs e)
        {
            // Example: 9 percent on a total of 10,000,000 gives a TaxAmount of 900,000, shown as
            // "900,000". Unlike discount, no tax amount handler writes back to the percent here.
            decimal taxPercent = System.Convert.ToDecimal(txtTaxPercent.EditValue) / 100;
            decimal totalAmount = System.Convert.ToDecimal(txtTotalAmount.EditValue);
            TaxAmount = taxPercent * totalAmount;
            txtTaxAmount.Text = TaxAmount.ToString("N0");
           PayableAmount();
        }

        private void txtTotalAmount_EditValueChanged(object sender, EventArgs e)
        {
            decimal total = Convert.ToDecimal(txtTotalAmount.Text);
            // Only percent-based increase rows are re-derived from the new total; fixed-price rows
            // keep their amounts. Example: 2 percent of 1,000,000 gives 20,000.
            foreach (var item in whDocHInvoiceIncreaseForGrids.Where(x => x.PercentOrPriceID == (byte)PublicEnums.PercentOrPrice.Percent))
            {
                item.IncreasePrice = (decimal)item.IncreasePercent / 100 * total;
            }
            // Sum over nullable prices skips nulls and gives 0 for an empty list, so Value does
            // not throw there.
            InvoiceIncreasePrice = whDocHInvoiceIncreaseForGrids.Sum(x => x.IncreasePrice).Value;

            foreach (var item in whDocHInvoiceDecreaseForGrids.Where(x => x.PercentOrPriceID == (byte)PublicEnums.PercentOrPrice.Percent))
            {
                item.DecreasePrice = (decimal)item.DecreasePercent / 100 * total;
            }
            // Both totals are shown before PayableAmount runs, because ChangeMarketerCommissions
            // reads these boxes.
            InvoiceDecreasePrice = whDocHInvoiceDecreaseForGrids.Sum(x => x.DecreasePrice).Value;
            txtInvoiceIncreaseFactor.Text = InvoiceIncreasePrice.ToString("N0");
            txtInvoiceDecreaseFactor.Text = InvoiceDecreasePrice.ToString("N0");
            PayableAmount();
        }

        private void ButtonEditServiceProvider_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {

            int goodId = System.Convert.ToInt32(dgvGoods.GetFocusedRowCellValue("ID"));
            Good good = UnitOfWork.GoodRepository.GetById(goodId);
            // A service provider can be set only on service goods; any other type shows an error
            // message.
            if (good.Fix_GoodType_ID == (byte)GoodTypeIdEnum.Service)
            {
                FrmSearch frm = new FrmSearch(SearchEnums.person, goodId, this);
                if (frm.ShowDialog() == DialogResult.Yes)
                {
                    dgvGoods.SetFocusedRowCellValue("ServiceProvider", frm.SearchName);
                    dgvGoods.SetFocusedRowCellValue("ServiceProvider_ID", frm.ID);

                }
            }
            else
            {
                lantanex.Show("این بخش فقط برای خدمات فعال است", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
            }
        }

        private void LblHeader_Click(object sender, EventArgs e)
        {

        }

        private void gridControlGoods_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Same focus rule as in the grid's KeyDown, applied before the search box handles the key.
        /// </summary>
        private void popupContainerSearch_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Up:
                    if (dgvSearchGood.FocusedRowHandle == 0)
                        popupContainerSearch.Focus();
                    break;
                case Keys.Down:
                    if (dgvSearchGood.FocusedRowHandle == 0)
                        popupContainerSearch.Focus();
                    break;
            }
        }

        private void comboBoxSearchType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 maps to GoodType 1 and index 1 to GoodType 2; any other index keeps the
            // current GoodType. The search results are rebound either way.
            switch (comboBoxSearchType.SelectedIndex)
            {
                case 0:
                    GoodType = 1;
                    break;
                case 1:
                    GoodType = 2;
                    break;
            }
            GoodSearchBindGrid();
        }

        private void popupContainerSearch_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Down:
                    // Down moves into the results only when there is at least one row.
                    if (dgvSearchGood.RowCount <= 0) return;
                    dgvSearchGood.Focus();
                    break;

                case Keys.Return:
                    // Return adds the focused result only while the popup is open and has rows.
                    if (dgvSearchGood.RowCount > 0 && popupContainerSearch.IsPopupOpen)
                    {
                        int selectedRow = dgvSearchGood.FocusedRowHandle;
                        dgvSearchGood.SelectRow(selectedRow);
                        SaveSelectedItems();
                    }
                    break;
            }
        }

        private void popupContainerSearch_TextChanged(object sender, EventArgs e)
        {
            // Each keystroke rebinds the results, matches the popup width to the box, and opens
            // the popup. Focus goes back to the box so typing can continue.
            popupContainerControl1.Width = popupContainerSearch.Width;
            GoodSearchBindGrid();
            popupContainerSearch.ShowPopup();
            popupContainerSearch.Focus();
        }

        #endregion
    }
}
