/*
 * Runs the actions and events of a touch sale screen, where goods are added by barcode or tile
 * press, their amounts are changed, discounts are added as negative rows, and the invoice is
 * handed to a payment dialog. The invoice lines live in goodForGrids and the amount cells of
 * dgvGoods. Most edits follow the same order: change the row or the list, recalculate the row with
 * GridCalculating, rebind with DgvGoodsBindGrid where the list changed, then refresh the total
 * with PayablePrice. DiscountPrice, SettlementForGrids, PersonID, LockScreen and CloseCoffer are
 * form state shared between these handlers, and the closing handlers read them to decide whether
 * the form may close.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using PcPosClassLibrary;
using System.Collections.Generic;
using DBAL;
using Models;
using BLL;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Tile;
using System.Windows.Forms.VisualStyles;

namespace Melrefen
{
    public partial class FrmRestaurantSaleInvoice : XtraForm
    {
        #region methods
        private void BtnQuantity_Click(object sender, EventArgs e)
        {
            // Nothing opens on an empty grid. The focused handle is saved to FocusedRowHandle
            // before the dialog takes focus, and the dialog receives this form.
            if (dgvGoods.RowCount > 0)
            {
                FocusedRowHandle = dgvGoods.FocusedRowHandle;
                FrmSetQuantity frm = new FrmSetQuantity(null, null, this);
                frm.ShowDialog();
            }
        }

        public void LoadPerson(int personId)
        {
            // The name and mobile boxes are filled from the stored person, and PersonID is set
            // last. The payment step reads PersonID to find the account holder.
            var person = UnitOfWork.PersonRepository.GetById(personId);
            txtPersonName.Text = person.RowName;
            txtMobileNumber.Text = person.MobileNumber;
            PersonID = personId;
        }

        public void SetQuantity(double quantity)
        {
            // The focused row's ID decides the target. A row with ID 0 is left alone here.
            int goodId = Convert.ToInt32(dgvGoods.GetFocusedRowCellValue("ID"));
            if (goodId != 0)
            {
                // The third argument is true here, as in the "n++" barcode case, so the check is
                // made with the new quantity.
                if (CheckingForMaxCount(goodId, quantity, true))
                {
                    LantaNexForTouch.Show("مقدار کالای انتخاب شده از حداکثر مقدار تعیین شده برای فروش بیشتر می‌باشد", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
                }
                else
                {
                    DBAL.Good good = UnitOfWork.GoodRepository.GetById(goodId);
                    // The stored Amount is scaled by the good's TransforRate when it has one. For
                    // example, quantity 2 with a rate of 12 stores 24. A null or zero rate stores
                    // 2 unchanged.
                    dgvGoods.SetFocusedRowCellValue("Amount", good.TransforRate == 0 || good.TransforRate == null ? quantity : Convert.ToDouble(good.TransforRate) * quantity);
                    DgvGoodsBindGrid();
                    GridCalculating(dgvGoods.FocusedRowHandle);
                    PayablePrice();
                }
            }
        }

        public void SetDiscount(decimal discount)
        {
            var price = 0m;
            // The payable text is parsed with thousands separators and the invariant culture, so
            // "200,000" reads as 200000. If parsing fails, price stays 0, and every positive
            // discount is then refused by the check below.
            decimal.TryParse(txtNumericPayablePrice.Text, System.Globalization.NumberStyles.AllowThousands, System.Globalization.CultureInfo.InvariantCulture, out price);
            // A discount equal to the whole payable price is refused too. For example, 200,000 off
            // 200,000 gives 0, which fails the check.
            if (price - discount <= 0)
            {
                LantaNexForTouch.Show("مقدار تخفیف از مبلغ قابل پرداخت بیشتر یا برابر آن می‌باشد", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
            }
            else
            {
                // The discount is recorded twice: added to DiscountPrice, and added as a list row
                // with a negative price and Amount 1 so that it appears on the invoice.
                DiscountPrice += discount;
                goodForGrids.Add(new GoodModel()
                {
                    ProductName = "تخفیف",
                    SumTotalPrice = -discount,
                    UnitPriceForSell = -discount,
                    Index = goodForGrids.Max(x => x.Index) + 1,
                    Amount = 1
                });
                DgvGoodsBindGrid();
                dgvGoods.SetRowCellValue(goodForGrids.Max(x => x.Index) + 1, "SumTotalPrice", this.price * Convert.ToDecimal(dgvGoods.GetFocusedRowCellValue("Amount")));
                PayablePrice();
            }
        }

        public void SetPercentDiscount(decimal discount)
        {
            var price = 0m;
            decimal.TryParse(txtNumericPayablePrice.Text, System.Globalization.NumberStyles.AllowThousands, System.Globalization.CultureInfo.InvariantCulture, out price);
            // The check converts the percentage the same way as the assignment below. A value of
            // 100 or more empties the payable price and is refused.
            if (price - (price * discount) / 100 <= 0)
            {
                LantaNexForTouch.Show("مقدار تخفیف از مبلغ قابل پرداخت بیشتر یا برابر آن می‌باشد", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
            }
            else
            {
                // The percentage is turned into an amount of the payable price, e.g. 10 on a
                // payable 200,000 gives a discount of 20,000. The check above applies the same
                // conversion.
                discount = (price * discount) / 100;
                DiscountPrice += discount;
                goodForGrids.Add(new GoodModel()
                {
                    ProductName = "تخفیف",
                    SumTotalPrice = -discount,
                    UnitPriceForSell = -discount,
                    Index = goodForGrids.Max(x => x.Index) + 1,
                    Amount = 1
                });
                DgvGoodsBindGrid();
                dgvGoods.SetRowCellValue(goodForGrids.Max(x => x.Index) + 1, "SumTotalPrice", this.price * Convert.ToDecimal(dgvGoods.GetFocusedRowCellValue("Amount")));
                PayablePrice();
            }
        }

        private void BtnManualDiscount_Click(object sender, EventArgs e)
        {
            // This reuses the quantity dialog class. Only Name and Text tell it apart from the
            // quantity button.
            if (dgvGoods.RowCount > 0)
            {
                FocusedRowHandle = dgvGoods.FocusedRowHandle;
                FrmSetQuantity frm = new FrmSetQuantity(null, null, this)
                {
                    Name = "FrmSetDiscount",
                    Text = "تخفیف دستی"
                };
                frm.ShowDialog();
            }
        }

        #endregion

        #region Event
        private void RepositoryItemButtonDelete_Click(object sender, EventArgs e)
        {
            // Rows are found by their Index column, not by their grid position, so the removal
            // matches the row shown as focused.
            int index = Convert.ToInt32(dgvGoods.GetFocusedRowCellValue("Index"));
            var model = goodForGrids.FirstOrDefault(x => x.Index == index);
            DialogResult DlgRes = LantaNexForTouch.Show("آیا از حذف " + model.ProductName + " مطمئن هستید؟", "هشدار", MessageBoxButtonYesNo.YesNo, MessageBoxIconYesNo.Question);
            if (DlgRes == DialogResult.Yes)
            {
                // A row whose ID is 0 is treated as a discount row. The size of its negative unit
                // price is taken back out of DiscountPrice, so a −5,000 row lowers it by 5,000
                // before the row is removed.
                if (model.ID == 0)
                {
                    DiscountPrice = DiscountPrice - (Math.Abs(model.UnitPriceForSell.Value));
                }
                goodForGrids.Remove(goodForGrids.FirstOrDefault(x => x.Index == index));
                // The list is rebound and the total recalculated, so the payable price drops the
                // deleted line or gets its discount back.
                DgvGoodsBindGrid();
                PayablePrice();
            }
        }

        private void BtnSelectiveDiscount_Click(object sender, EventArgs e)
        {
            // As with the other row dialogs, the focused handle is saved before the selective
            // discount dialog opens, and the dialog receives this form.
            if (dgvGoods.RowCount > 0)
            {
                FocusedRowHandle = dgvGoods.FocusedRowHandle;
                FrmSelectiveDiscount frm = new FrmSelectiveDiscount(null, this);
                frm.ShowDialog();
            }
        }

        #region Grid

        #region CustomDrawCell

        private void DgvGoods_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            // Only the two price columns are drawn by hand, centred both ways. Setting Handled
            // stops the grid's default drawing from painting over them. Every other column is
            // drawn normally.
            if (e.Column.FieldName == "UnitPriceForSell" || e.Column.FieldName == "SumTotalPrice")
            {
                using (StringFormat sf = new StringFormat())
                {
                    sf.Alignment = StringAlignment.Center; //وسط چین افقی
                    sf.LineAlignment = StringAlignment.Center; // وسط چین عمودی
                    e.Appearance.DrawString(e.Cache, e.DisplayText, e.Bounds, sf);
                }
                e.Handled = true;
            }
        }

        #endregion

        #endregion

        private void BtnPrintAndBuy_Click(object sender, EventArgs e)
        {
            // Checkout needs at least one row and a non-empty payable text. Otherwise the button
            // does nothing.
            if (dgvGoods.RowCount > 0 && txtNumericPayablePrice.Text != string.Empty)
            {
                // Rows with a zero or negative Amount block checkout. Discount rows carry Amount
                // 1, so they pass this check.
                if (goodForGrids.Any(x => x.Amount <= 0))
                {
                    LantaNexForTouch.Show("لیست کالاها دارای کالایی با مقدار 0 یا نادرست است. لطفا آن را اصلاح کنید", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
                    return;
                }
                if (goodForGrids.Any(x => x.UnitPriceForSell == 0))
                {
                    LantaNexForTouch.Show("لیست کالاها دارای کالایی با بهای فروش 0 است. لطفا آن را اصلاح کنید", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
                    return;
                }
                // If no stored person matches PersonID, CheckPerson gets a chance to set one.
                // Checkout stops with focus on the mobile box only if PersonID is still 0
                // afterwards.
                var person = UnitOfWork.PersonRepository.GetById(PersonID);
                if (person == null)
                {
                    CheckPerson();
                    if (PersonID == 0)
                    {
                        LantaNexForTouch.Show("طرف حساب انتخاب نشده است", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
                        txtMobileNumber.Focus();
                        return;
                    }
                    person = UnitOfWork.PersonRepository.GetById(PersonID);
                }

                decimal payablePrice;
                // Unlike the discount methods, this parse uses the current culture. A failed parse
                // leaves payablePrice at 0.
                decimal.TryParse(txtNumericPayablePrice.Text, out payablePrice);
                // Only rows with a nonzero ID are passed on, so discount rows are left out of the
                // goods list. Their effect arrives through payablePrice instead. The address is
                // taken from the person record when one was found.
                FrmRestaurantPayment frm = new FrmRestaurantPayment(payablePrice, this, txtPersonName.Text, person != null ? person.Adress : null)
                {
                    WhDocHBankAccounts = WhDocHBankAccounts,
                    PersonID = PersonID,
                    goodForGrids = goodForGrids.Where(x => x.ID != 0).ToList(),
                    SettlementForGrids = SettlementForGrids,
                    description = txtdescription.Text
                };
                // The grids are bound after the object initializer has set goodForGrids and
                // SettlementForGrids, because binding reads them. The report file is set before
                // the dialog is shown.
                frm.GridBinding();
                frm.ReportFilePrint = ReportFile;
                frm.ShowDialog();
                txtBarcode.Focus();
            }
        }

        private void TileView3_ItemCustomize(object sender, TileViewItemCustomizeEventArgs e)
        {
            // The tile font is smaller than FontSize. For example, 20 becomes 15 and 12 becomes
            // 10.
            var fontSize = FontSize > 15 ? FontSize - 5 : FontSize - 2;
            e.Item.Elements[0].Appearance.Normal.Font = new Font("Tahoma", fontSize);
        }

        private void BtnShow10LatestFactor_Click(object sender, EventArgs e)
        {
            Frm10LatestFactors frm = new Frm10LatestFactors(null, this);
            frm.ShowDialog();
        }

        private void BtnSelectTable_Click(object sender, EventArgs e)
        {
            FrmSelectTable frm = new FrmSelectTable();
            frm.ShowDialog();
            // A TableID of 0 from the dialog leaves the current table, name and text box
            // unchanged.
            if (frm.TableID != 0)
            {
                TableID = frm.TableID;
                TableName = frm.TableName;
                txtTable.Text = TableName;
            }
        }

        private void BtnUndo_Click(object sender, EventArgs e)
        {
            // This is a backspace for the barcode box. It deletes the selected text if there is a
            // selection, otherwise the last character, and then puts the caret back at the edit
            // point.
            if (txtBarcode.Text.Length > 0)
            {
                string selections_Text = txtBarcode.SelectedText;
                if (selections_Text.Length > 0)
                {
                    int selectionstart = txtBarcode.SelectionStart;
                    int selectionLength = txtBarcode.SelectionLength;
                    txtBarcode.Text = txtBarcode.Text.Remove(selectionstart, selectionLength);
                    txtBarcode.SelectionStart = selectionstart;
                }
                else
                {
                    txtBarcode.Text = txtBarcode.Text.Remove(txtBarcode.Text.Length - 1);
                    txtBarcode.Focus();
                    txtBarcode.SelectionStart = txtBarcode.Text.Length;
                }
            }
        }

        private void BtnReturnSale_Click(object sender, EventArgs e)
        {
            FrmReturnGoods frmReturnGoods = new FrmReturnGoods();
            frmReturnGoods.ShowDialog();
        }

        private void FrmRestaurantSaleInvoice_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Once a close-coffer has succeeded, CloseCoffer is set and the form closes with no
            // prompts.
            if (!CloseCoffer)
            {
                if (Variable.StoreSaleSystemIsRunning)
                {
                    if (LantaNexForTouch.Show("آیا از بستن برنامه مطمئن هستید؟", "", MessageBoxButtonYesNo.YesNo, MessageBoxIconYesNo.Question) == DialogResult.No)
                    {
                        e.Cancel = true;
                    }
                    else
                    {
                        // While the lock screen is up (LockScreen true), receipts do not block
                        // closing. The user is asked to confirm instead. Outside the lock screen,
                        // receipts cancel the close.
                        if (!LockScreen)
                        {
                            if (SettlementForGrids.Count > 0)
                            {
                                LantaNexForTouch.Show("فاکتور فعلی دارای مبالغ دریافتی می‌باشد. لطفا نسبت به ثبت فاکتور اقدام فرمایید", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
                                e.Cancel = true;
                            }
                        }
                        else
                        {
                            if (SettlementForGrids.Count > 0)
                            {
                                if (LantaNexForTouch.Show("فاکتور فعلی دارای مبالغ دریافتی می‌باشد. آیا با این وجود از بستن برنامه مطئمن هستید؟", "خطا", MessageBoxButtonYesNo.YesNo, MessageBoxIconYesNo.Question) == DialogResult.No)
                                {
                                    e.Cancel = true;
                                }
                            }
                        }
                    }
                }
                else
                {
                    if (LantaNexForTouch.Show("آیا از بستن فرم صندوق مطمئن هستید؟", "", MessageBoxButtonYesNo.YesNo, MessageBoxIconYesNo.Question) == DialogResult.No)
                    {
                        e.Cancel = true;
                    }
                    // This runs whatever answer was given above, so any recorded settlements keep
                    // the form open even after a Yes.
                    if (SettlementForGrids.Count > 0)
                    {
                        LantaNexForTouch.Show("فاکتور فعلی دارای مبالغ دریافتی می‌باشد. لطفا نسبت به ثبت فاکتور اقدام فرمایید", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
                        e.Cancel = true;
                    }
                }
            }
        }

        private void CbOrderForInside_CheckedChanged(object sender, EventArgs e)
        {
            // Each box sets the other to its opposite. Checking Inside unchecks Outside, whose
            // handler then sets Inside to true, which is already its value, so the events stop
            // there. DeliveryTypeID is 2 for outside and 1 for inside.
            cbOrderForOutside.Checked = !cbOrderForInside.Checked;
            DeliveryTypeID = cbOrderForOutside.Checked ? (short)2 : (short)1;
        }

        private void CbOrderForOutside_CheckedChanged(object sender, EventArgs e)
        {
            cbOrderForInside.Checked = !cbOrderForOutside.Checked;
            DeliveryTypeID = cbOrderForOutside.Checked ? (short)2 : (short)1;
        }

        private void TxtBarcode_KeyDown(object sender, KeyEventArgs e)
        {
            string barcode = "";
            barcode = txtBarcode.Text;
            if (e.KeyData == Keys.Return)
            {
                string plus_Chars = "";
                string Slesh_Chars = "";
                foreach (char charItem in barcode)
                {
                    if (charItem == '+') plus_Chars += charItem;
                    if (charItem == '/') Slesh_Chars += charItem;
                }

                // barcode becomes the last two characters. Input of one character keeps the whole
                // text, so it falls through to the plain barcode lookup.
                if (txtBarcode.Text.Length > 1)
                    barcode = txtBarcode.Text.Substring(txtBarcode.Text.Length - 2, 2);

                // "n++" with exactly two plus signs sets the focused row's Amount to n, e.g. "3++"
                // sets it to 3. The maximum sale check counts n in place of the row's amount.
                if (barcode == "++" && plus_Chars.Length == 2)
                {
                    int goodId = Convert.ToInt32(dgvGoods.GetFocusedRowCellValue("ID"));
                    double amount;
                    if (double.TryParse(txtBarcode.Text.Substring(0, txtBarcode.Text.Length - 2), out amount) && goodId != 0 && amount > 0)
                    {
                        if (CheckingForMaxCount(goodId, amount, true))
                        {
                            LantaNexForTouch.Show("مقدار کالای انتخاب شده از حداکثر مقدار تعیین شده برای فروش بیشتر می‌باشد", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
                            txtBarcode.ResetText();
                            return;
                        }
                        int handle = dgvGoods.FocusedRowHandle;
                        var baseUnitAmount = amount * Convert.ToDouble(dgvGoods.GetRowCellValue(handle, "TransformRatio"));
                        dgvGoods.SetFocusedRowCellValue("Amount", amount);
                        GridCalculating(dgvGoods.FocusedRowHandle);
                        PayablePrice();
                    }
                }
                else if (barcode != "" && txtBarcode.Text.Length > 1 && barcode.Substring(1, 1) == "+" && plus_Chars.Length == 1)
                {
                    int goodId = Convert.ToInt32(dgvGoods.GetFocusedRowCellValue("ID"));
                    double amountCoefficient;
                    if (double.TryParse(txtBarcode.Text.Substring(0, txtBarcode.Text.Length - 1), out amountCoefficient) && goodId != 0 && amountCoefficient > 0)
                    {
                        if (CheckingForMaxCount(goodId, amountCoefficient, false))
                        {
                            LantaNexForTouch.Show("مقدار کالای انتخاب شده از حداکثر مقدار تعیین شده برای فروش بیشتر می‌باشد", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
                            txtBarcode.ResetText();
                            return;
                        }
                        int handle = dgvGoods.FocusedRowHandle;
                        var baseUnitAmount = amountCoefficient * Convert.ToDouble(dgvGoods.GetRowCellValue(handle, "TransformRatio"));
                        dgvGoods.SetFocusedRowCellValue("Amount", amountCoefficient);
                        GridCalculating(dgvGoods.FocusedRowHandle);
                        PayablePrice();
                    }
                }
                else if (barcode != "")
                {
                    if (txtBarcode.Text != "" && e.KeyCode == Keys.Return)
                        EnterBarcode();
                }
                // The box is cleared and SumItems runs after every Enter, whichever branch ran,
                // including the early returns inside EnterBarcode.
                txtBarcode.Text = "";

                SumItems();
            }
        }

        /// <summary>
        /// Looks up a code passed in, such as a tile's RowCode, and follows the same steps as the
        /// parameterless overload. The early returns skip the text clearing at the end.
        /// </summary>
        private void EnterBarcode(string barcode)
        {
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                GoodBLL goodBLL = new GoodBLL(unitOfWork);
                bool isWeighted = false;
                // The lookup is given the current list and the branch. Through isWeighted it
                // reports whether the code is a weighted barcode.
                GoodModel model = goodBLL.GetGoodByBarcode(barcode, 1, true, goodForGrids, Variable.BranchID, ref isWeighted);

                if (model == null)
                {
                    LantaNexForTouch.Show("بارکد وارد شده یافت نشد", "هشدار", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
                }
                else
                {
                    if (isWeighted)
                    {
                        LantaNexForTouch.Show("بارکد وارد شده به صورت عددی تعریف شده و امکان فروش به صورت کیلویی وجود ندارد", "هشدار", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
                        return;
                    }
                    if (!model.IsActive)
                    {
                        LantaNexForTouch.Show("کالای مورد نظر غیر فعال می‌باشد", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
                        return;
                    }
                    // The quantity checked is the found model's Amount times its TransformRatio,
                    // counted in the base unit. A refusal still runs PayablePrice but adds
                    // nothing.
                    if (CheckingForMaxCount((int)model.ID, model.Amount * model.TransformRatio, false))
                    {
                        LantaNexForTouch.Show("مقدار کالای انتخاب شده از حداکثر مقدار تعیین شده برای فروش بیشتر می‌باشد", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
                    }
                    else
                    {
                        AddGoodToList(model);
                        GridCalculating(dgvGoods.FocusedRowHandle);
                    }
                    PayablePrice();
                }
                txtBarcode.Text = "";
            }
        }

        /// <summary>
        /// Same flow as the overload above, but the code comes from the barcode box. The KeyDown
        /// handler calls it on Enter.
        /// </summary>
        private void EnterBarcode()
        {
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                GoodBLL goodBLL = new GoodBLL(unitOfWork);
                bool isWeighted = false;
                var model = goodBLL.GetGoodByBarcode(txtBarcode.Text, 1, true, goodForGrids, Variable.BranchID, ref isWeighted);
                if (model == null)
                {
                    LantaNexForTouch.Show("بارکد وارد شده یافت نشد", "هشدار", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
                }
                else
                {
                    if (isWeighted)
                    {
                        LantaNexForTouch.Show("بارکد وارد شده به صورت عددی تعریف شده و امکان فروش به صورت کیلویی وجود ندارد", "هشدار", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
                        return;
                    }
                    if (!model.IsActive)
                    {
                        LantaNexForTouch.Show("کالای مورد نظر غیر فعال می‌باشد", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
                        return;
                    }
                    if (CheckingForMaxCount((int)model.ID, model.Amount * model.TransformRatio, false))
                    {
                        LantaNexForTouch.Show("مقدار کالای انتخاب شده از حداکثر مقدار تعیین شده برای فروش بیشتر می‌باشد", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
                    }
                    else
                    {
                        AddGoodToList(model);
                        GridCalculating(dgvGoods.FocusedRowHandle);
                    }
                    PayablePrice();
                }
                txtBarcode.Text = "";
            }
        }

        private void TxtBarcode_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The edit mask is removed once the box holds at least one character, so later
            // characters such as '+' are not held back by the mask.
            if (txtBarcode.Text.Length >= 1)
            {
                txtBarcode.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
                txtBarcode.Properties.Mask.EditMask = "";
            }
        }

        private void BackgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // After the background load, the search grid is bound to GoodViews. MaxGoodReversion
            // keeps the highest Reversion, or 0 when Max yields null.
            gridControlSearch.DataSource = GoodViews;
            MaxGoodReversion = GoodViews.Max(x => x.Reversion).GetValueOrDefault();
        }
        private void BtnLockScreen_Click(object sender, EventArgs e)
        {
            // LockScreen is true only while the lock dialog is open, which changes how FormClosing
            // treats recorded settlements. The form reappears only when the dialog returns Yes.
            Hide();
            FrmLockScreen frm = new FrmLockScreen(null, this);
            LockScreen = true;
            frm.ShowDialog();
            if (frm.DialogResult == System.Windows.Forms.DialogResult.Yes)
                Show();
            LockScreen = false;
        }

        private void BtnCloseCoffer_Click(object sender, EventArgs e)
        {
            // Recorded settlements block closing the coffer, just as they block closing the form.
            if (SettlementForGrids.Count > 0)
            {
                LantaNexForTouch.Show("فاکتور فعلی دارای مبالغ دریافتی می‌باشد. لطفا نسبت به ثبت فاکتور اقدام فرمایید", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
            }
            else
            {
                DialogResult DlgRes = LantaNexForTouch.Show("آیا از بستن صندوق مطمئن هستید؟", "هشدار", MessageBoxButtonYesNo.YesNo, MessageBoxIconYesNo.Question);
                if (DlgRes == DialogResult.Yes)
                {
                    using (UnitOfWork unitOfWork = new UnitOfWork())
                    {
                        CloseCofferBLL closeCofferBLL = new CloseCofferBLL(unitOfWork);
                        var result = closeCofferBLL.CloseCoffer(Variable.UserId, Variable.BranchID, Variable.FinancialYearID);
                        if (result == DBChangesEnum.Success)
                        {

                            LantaNexForTouch.Show("عملیات با موفقیت انجام شد", "انجام عملیات", MessageBoxButtonOk.Ok, MessageBoxIconOk.Success);
                            // CloseCoffer is set before Close so that FormClosing skips its
                            // confirmation and settlement checks.
                            CloseCoffer = true;
                            Close();
                        }
                        else
                        {
                            LantaNexForTouch.Show("خطا در ثبت اطلاعات", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
                        }
                    }
                }
            }
        }

        private void BtnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void FrmRestaurantSaleInvoice_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Only when the store sale system flag is set does closing save the current skin and
            // palette to the user's settings, send the server date and time to setDate and
            // setTime, and exit the application.
            if (Variable.StoreSaleSystemIsRunning)
            {
                // Any exception in the settings save or time sync is caught, so Application.Exit
                // still runs.
                try

                {
                    using (UnitOfWork unitOfWork = new UnitOfWork())
                    {
                        var appUserSettings = unitOfWork.AppUserSettingsRepository.GetAppUserSettingsByUserID(Variable.UserId);
                        appUserSettings.SkinName = DevExpress.LookAndFeel.UserLookAndFeel.Default.SkinName;
                        appUserSettings.PaletteName = DevExpress.LookAndFeel.UserLookAndFeel.Default.ActiveSvgPaletteName;
                        unitOfWork.AppUserSettingsRepository.Update(appUserSettings);
                        unitOfWork.Save();

                        var dateTime = UnitOfWork.AppSettingsRepository.GetServerDateTime();
                        var dateTimeStatus = UnitOfWork.AppSettingsRepository.GetAppSettings();

                        if (Variable.StoreSaleSystemIsRunning)
                        {
                            // The server time is cast straight to DateTime, then passed on as
                            // short date and short time strings.
                            var dateTimeNow = (DateTime)dateTime;
                            setDate(dateTimeNow.ToShortDateString());
                            setTime(dateTimeNow.ToShortTimeString());
                        }
                    }
                }
                catch (Exception exception)
                {

                }

                Application.Exit();
            }
        }

        private void TileView3_ItemPress(object sender, TileViewItemClickEventArgs e)
        {
            // A tile press feeds the tile's RowCode into the barcode lookup, so a tile adds a good
            // exactly as scanning its code does.
            string goodId = Convert.ToString(tileView3.GetFocusedRowCellValue("RowCode"));
            EnterBarcode(goodId);
        }

        private void BtnIncreaseAmount_Click(object sender, EventArgs e)
        {
            int goodId = Convert.ToInt32(dgvGoods.GetFocusedRowCellValue("ID"));
            // FocusedRowHandle is saved before the row check, so it is updated even when nothing
            // is added.
            FocusedRowHandle = dgvGoods.FocusedRowHandle;
            if (dgvGoods.RowCount > 0 && goodId != 0)
            {
                // One unit is checked here with false, whatever the good's TransforRate adds to
                // Amount below.
                if (CheckingForMaxCount(goodId, 1, false))
                {
                    LantaNexForTouch.Show("مقدار کالای انتخاب شده از حداکثر مقدار تعیین شده برای فروش بیشتر می‌باشد", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
                }
                else
                {
                    DBAL.Good good = UnitOfWork.GoodRepository.GetById(goodId);
                    double amount = Convert.ToDouble(dgvGoods.GetFocusedRowCellValue("Amount")) + 1;
                    double currentAmount = Convert.ToDouble(dgvGoods.GetFocusedRowCellValue("Amount"));
                    // With a TransforRate the new Amount is the current Amount plus one rate's
                    // worth, e.g. 24 + 12 = 36; with no rate it is the current Amount + 1.
                    double newAmount = (good.TransforRate == 0 || good.TransforRate == null ? amount : Convert.ToDouble(good.TransforRate) * 1 + currentAmount);
                    dgvGoods.SetFocusedRowCellValue("Amount", newAmount);
                    GridCalculating(dgvGoods.FocusedRowHandle);
                    DgvGoodsBindGrid();
                    PayablePrice();
                }
            }
            // Focus goes back to the barcode box after every press, so scanning can go on.
            txtBarcode.Focus();
        }

        #endregion
    }
}
