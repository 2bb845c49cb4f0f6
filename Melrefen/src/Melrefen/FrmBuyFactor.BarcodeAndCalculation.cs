/*
 * Drives the purchase-invoice goods grid from a single barcode text box and keeps each row's money
 * figures and the invoice totals in step. Key presses either nudge the focused row's quantity,
 * apply a numeric entry with a trailing marker (quantity, unit price, discount amount or discount
 * percent), or look up, validate and add a good by barcode. Every Enter path that does not return
 * early ends in DgvGoodsEditing, which fills in the row's discount and tax, then calls
 * GridCalculating for the row total and PayableAmount for the invoice totals. GetGoodStock shows
 * the focused good's unit and warehouse stock. Every method swallows its exceptions, so a failed
 * conversion just leaves the grid as it was.
 */
using System;
using BLL.Models.Converting;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BLL;
using DBAL;
using DevExpress.XtraGrid.Views.Base;
using Models;

namespace Melrefen
{
    public partial class FrmBuyFactor : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Handles keys typed in the barcode box; the trailing-marker syntax only applies on Enter,
        /// while the plus and minus keys act on the focused row's quantity directly.
        /// </summary>
        private void TxtGoodBarcode_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                //تعداد در بارکد + 
                //بهای تمام شده خرید در بارکد ++
                //مبلغ تخفیف در بارکد //
                //تخفیف درصدی در بارکد  /

                string GoodPriceInBarcode = "";
                GoodPriceInBarcode = txtGoodBarcode.Text;

                // Plus on an empty box bumps the quantity by one; when the box has text, nothing
                // happens here and the character is simply typed.
                if (e.KeyCode == Keys.Add && txtGoodBarcode.Text.Length == 0)
                {
                    var Count = Convert.ToDouble(dgvGoods.GetFocusedRowCellValue("Amount"));
                    Count += 1;
                    dgvGoods.SetFocusedRowCellValue("Amount", Count);
                }
                // Minus never lowers the quantity below 1, so a quantity of 1 stays at 1.
                if (e.KeyCode == Keys.Subtract)
                {
                    var Count = Convert.ToDouble(dgvGoods.GetFocusedRowCellValue("Amount"));

                    if (Count > 1)
                    {
                        Count -= 1;
                        dgvGoods.SetFocusedRowCellValue("Amount", Count);
                    }
                }
                if (e.KeyData == Keys.Enter)
                {
                    // Counts every plus and slash in the whole entry, so a marker is honoured only
                    // when it is the only marker of its kind; for example "1+2+" has two plus
                    // signs and is not taken as a quantity.
                    string countMarkToCount = "";
                    string discountMarkToDiscountAmount = "";
                    string DiscountPercent = GoodPriceInBarcode;
                    foreach (char c in DiscountPercent)
                    {
                        if (c == '+')
                            countMarkToCount += c.ToString();
                        if (c == '/')
                            discountMarkToDiscountAmount += c.ToString();
                    }

                    // Keeps the last two characters to test the suffix; a single-character entry
                    // is left as is and so never matches a marker branch.
                    if (txtGoodBarcode.Text.Length > 1)
                        GoodPriceInBarcode = txtGoodBarcode.Text.Substring(txtGoodBarcode.Text.Length - 2, 2);

                    //اگر بارکد دقیقا ++ باشد
                    if (GoodPriceInBarcode == "++" && countMarkToCount.Length == 2)
                    {
                        // For example "12500++" parses the prefix "12500" and sets UnitPrice to
                        // 12500.
                        if (decimal.TryParse(txtGoodBarcode.Text.Substring(0, txtGoodBarcode.Text.Length - 2), out decimal GoodPriceValue))
                        {
                            dgvGoods.SetFocusedRowCellValue("UnitPrice", GoodPriceValue);
                        }
                    }
                    //اگر بارکد دقیقا + باشد
                    else if (GoodPriceInBarcode != "" && GoodPriceInBarcode.Length > 1 &&
                             GoodPriceInBarcode.Substring(1, 1) == "+" && countMarkToCount.Length == 1)
                    {
                        // The suffix's second character is the marker, so "3+" sets Amount to 3;
                        // the single-plus count keeps "++" entries out of this branch.
                        if (double.TryParse(txtGoodBarcode.Text.Substring(0, txtGoodBarcode.Text.Length - 1),
                            out double count))
                        {
                            dgvGoods.SetFocusedRowCellValue("Amount", count);
                        }
                    }
                    //اگر بارکد دقیقا // باشد
                    else if (GoodPriceInBarcode == "//" && discountMarkToDiscountAmount.Length == 2)
                    {
                        // For example "500//" sets DiscountAmount to 500; DiscountPercent is
                        // zeroed so DgvGoodsEditing keeps this amount instead of recomputing it
                        // from a percent.
                        if (decimal.TryParse(txtGoodBarcode.Text.Substring(0, txtGoodBarcode.Text.Length - 2), out decimal Discount))
                        {
                            dgvGoods.SetFocusedRowCellValue("DiscountAmount", Discount);
                            dgvGoods.SetFocusedRowCellValue("DiscountPercent", 0);
                        }
                    }
                    //اگر بارکد دقیقا / باشد
                    else if (GoodPriceInBarcode != "" && GoodPriceInBarcode.Length > 1 &&
                             GoodPriceInBarcode.Substring(1, 1) == "/" && discountMarkToDiscountAmount.Length == 1)
                    {
                        // For example "10/" sets DiscountPercent to 10, which DgvGoodsEditing
                        // later turns into an amount.
                        if (double.TryParse(txtGoodBarcode.Text.Substring(0, txtGoodBarcode.Text.Length - 1),
                            out double DiscountPercentDb))
                        {
                            dgvGoods.SetFocusedRowCellValue("DiscountPercent", DiscountPercentDb);
                        }
                    }
                    else
                    {
                        #region ثبت فاکتور و تعریف کالا از طریق بارکد

                        // An empty entry skips the lookup but still reaches DgvGoodsEditing and
                        // the reset below.
                        if (txtGoodBarcode.Text != "")
                        {
                            // The unit of work is local to this lookup and is disposed when the
                            // lookup ends, separate from the form's UnitOfWork used by
                            // GetGoodStock.
                            using (UnitOfWork unitOfWorkF = new UnitOfWork())
                            {
                                var GoodBarcode = txtGoodBarcode.Text.Trim();

                                //بررسی صحت بارکد
                                if ((GoodBarcode.StartsWith(AppSettings.ScaleBarcode_FirstFixTwoCharacters_1) ||
                                     (AppSettings.ScaleBarcode_FirstFixTwoCharacters_2 != "" && GoodBarcode.StartsWith(AppSettings.ScaleBarcode_FirstFixTwoCharacters_2))) &&
                                    GoodBarcode.Length >= 13)
                                {
                                    // Only barcodes with one of the configured scale prefixes and
                                    // at least 13 characters get a check-digit test; if the second
                                    // prefix is empty it is ignored.
                                    if (!BarcodeCheckSum.IsValidBarcodeWithCheckDigit(GoodBarcode))
                                    {
                                        lantanex.Show("بارکد وارد شده معتبر نمی‌باشد", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);

                                        // Logs the rejected barcode with a Shamsi date, the full
                                        // timestamp, an hour:minute time, and the user and system.
                                        unitOfWorkF.FailedBarcodesRepository.Insert(new FailedBarcodes()
                                        {
                                            Barcode = GoodBarcode,
                                            FDate = Converting.ToShamsi(DateTime.Now),
                                            MDate = DateTime.Now,
                                            UserID = Variable.UserId,
                                            SystemID = Variable.SystemID,
                                            FTime = DateTime.Now.ToString("HH:mm")

                                        });
                                        unitOfWorkF.Save();
                                        // Returning here skips DgvGoodsEditing and the reset, so
                                        // the bad barcode stays in the box for correction.
                                        return;
                                    }
                                }

                                GoodBLL GoodBll = new GoodBLL(unitOfWorkF);

                                var IsScale = false;
                                //اگر بارکد داده شده وجود خارجی نداشت از کاربر می پرسد که آیا میخواهی ثبت کنی یا نه
                                var goodModel = GoodBll.GetGoodByBarcode(GoodBarcode, GoodType, false, goodForGrids, Variable.BranchID, ref IsScale);
                                if (goodModel == null)
                                {
                                    if (lantanex.Show("بارکد وارد شده یافت نشد\n\nآیا قصد دارید بارکد وارد شده را به عنوان کالای جدید ثبت کنید؟", "هشدار", MessageBoxButtonYesNo.YesNo, MessageBoxIconYesNo.Question) == DialogResult.Yes)
                                    {
                                        // Opens the add-good dialog prefilled with the scanned
                                        // barcode; GoodInFactorID stays 0 if nothing was saved,
                                        // which skips the follow-up.
                                        using (FrmAddGoods form_Add_Goods = new FrmAddGoods(null, 0)
                                        {
                                            barcode = GoodBarcode
                                        })
                                        {
                                            form_Add_Goods.ShowDialog();

                                            if (form_Add_Goods.GoodInFactorID != 0)
                                            {
                                                var goodRow = unitOfWorkF.GoodRepository.GetById(form_Add_Goods.GoodInFactorID);

                                                if (goodRow != null)
                                                {
                                                    if (lantanex.Show("آیا می‌خواهید کالای ثبت شده به لیست کالا‌های فاکتور اضافه شود؟", "هشدار", MessageBoxButtonYesNo.YesNo, MessageBoxIconYesNo.Question) == DialogResult.Yes)
                                                    {
                                                        // The new good is fetched again in grid form before
                                                        // being added, so its row has the same shape as rows
                                                        // from GetGoodByBarcode.
                                                        goodForGrids.Add(GoodBll.GetGoodForFactorsGrid(goodRow.RowID, false, goodForGrids, Variable.BranchID));

                                                        DgvGoodsBindGrid();

                                                        //Select Last Rows For Get Amount
                                                        dgvGoods.MoveLast();
                                                        // Stock is refreshed only here, after focus moves to
                                                        // the last row, so the labels describe the good just
                                                        // added.
                                                        GetGoodStock();
                                                        txtGoodBarcode.Focus();
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    if (IsScale)
                                    {
                                        lantanex.Show("بارکد وارد شده به صورت عددی تعریف شده و امکان فروش به صورت کیلویی وجود ندارد", "هشدار", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);

                                        // Returns without editing or clearing the box, as the
                                        // invalid-barcode branch does.
                                        return;
                                    }

                                    if (!goodModel.IsActive)
                                    {
                                        lantanex.Show("کالای وارد شده غیرفعال می‌باشد", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
                                    }
                                    else
                                    {
                                        // A found, active good is always appended as a new row,
                                        // even if the same good is already in the grid.
                                        goodForGrids.Add(goodModel);

                                        DgvGoodsBindGrid();

                                        //Select Last Rows For Get Amount
                                        dgvGoods.MoveLast();
                                    }
                                }
                            }
                        }

                        #endregion
                    }

                    // Runs on every Enter path that reaches this point, recomputing the focused
                    // row, which is the row a marker edited or the one just added.
                    DgvGoodsEditing();
                    txtGoodBarcode.ResetText();
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Fills in the focused row's discount and tax, using either a percent or a fixed amount,
        /// then refreshes the row and invoice totals.
        /// </summary>
        private void DgvGoodsEditing()
        {
            try
            {
                decimal DiscoutAmount, UnitPrice, TotalAmount;
                TotalAmount = 0;
                // The base is quantity times unit price; for example 2 × 1000 = 2000.
                TotalAmount = Convert.ToDecimal(dgvGoods.GetFocusedRowCellValue("Amount")) *
                              Convert.ToDecimal(dgvGoods.GetFocusedRowCellValue("UnitPrice"));

                double Count = Convert.ToDouble(dgvGoods.GetFocusedRowCellValue("Amount"));
                UnitPrice = Convert.ToDecimal(dgvGoods.GetFocusedRowCellValue("UnitPrice"));

                double DiscountPercent = Convert.ToDouble(dgvGoods.GetFocusedRowCellValue("DiscountPercent")) / 100;
                // A stored amount wins only when the percent is zero and the amount is non-zero;
                // otherwise the percent rules, so with 10% the discount is 0.1 × 2000 = 200, and
                // with both zero the discount is 0.
                if (DiscountPercent == 0 && Convert.ToDecimal(dgvGoods.GetFocusedRowCellValue("DiscountAmount")) != 0)
                    DiscoutAmount = Convert.ToDecimal(dgvGoods.GetFocusedRowCellValue("DiscountAmount"));
                else
                    DiscoutAmount = (decimal)DiscountPercent * TotalAmount;


                double TaxPercent = Convert.ToDouble(dgvGoods.GetFocusedRowCellValue("TaxPercent")) / 100;
                decimal TaxAmountPrice;

                // Tax applies to the discounted base; at 9% it is 0.09 × (2000 − 200) = 162, while
                // a non-zero amount with a zero percent is kept as entered.
                if (TaxPercent == 0 &&
                    Convert.ToDouble(dgvGoods.GetFocusedRowCellValue("TaxAmount")) != 0)
                    TaxAmountPrice = Convert.ToDecimal(dgvGoods.GetFocusedRowCellValue("TaxAmount"));
                else
                    TaxAmountPrice = (decimal)TaxPercent * (TotalAmount - DiscoutAmount);

                // The percents were divided by 100 above and are multiplied back, so the grid
                // keeps whole-number percents.
                dgvGoods.SetFocusedRowCellValue("DiscountPercent", DiscountPercent * 100);
                dgvGoods.SetFocusedRowCellValue("DiscountAmount", DiscoutAmount);
                dgvGoods.SetFocusedRowCellValue("TaxPercent", TaxPercent * 100);
                dgvGoods.SetFocusedRowCellValue("TaxAmount", TaxAmountPrice);

                // GridCalculating must run before PayableAmount so the invoice sum uses the
                // updated row total.
                GridCalculating(dgvGoods.FocusedRowHandle);
                PayableAmount();
                //Refresh Focused Row For View Calculation
                dgvGoods.UpdateCurrentRow();
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Recomputes the invoice totals from the row totals and the invoice-level discount, tax,
        /// increase and decrease values.
        /// </summary>
        public void PayableAmount()
        {
            try
            {
                // Sums SumTotalPrice over all rows; an empty list sums to 0.
                txtTotalAmount.Text = goodForGrids.Sum(x => x.SumTotalPrice).Value.ToString("N0");

                // Reads the total back from the text box it just filled, then subtracts the
                // invoice discount and the decrease and adds the invoice tax and the increase.
                var TotalPayableAmount = Convert.ToDecimal(txtTotalAmount.EditValue) - DiscountAmount + TaxAmount + InvoiceIncreasePrice - InvoiceDecreasePrice;

                txtTotalPayableAmount.Text =
                    (TotalPayableAmount).ToString("N0");
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Shows the focused good's unit and stock in the selected warehouse for the current
        /// financial year, and clears both labels otherwise.
        /// </summary>
        public void GetGoodStock()
        {
            try
            {
                // Resetting the colour first keeps a red colour from an earlier out-of-stock good
                // from carrying over.
                labelGoodStock.ResetForeColor();

                var GoodId = Convert.ToInt32(dgvGoods.GetFocusedRowCellValue("ID"));
                var good = UnitOfWork.GoodRepository.GetById(GoodId);

                // Only goods of type Kala show stock; other types and an empty row with ID 0 clear
                // the labels.
                if (GoodId != 0 && good.Fix_GoodType_ID == (Byte)Enum_GoodType.Kala)
                {
                    labelControlUnit.Text = good.MeasureUnit.RowName;

                    // The chosen warehouse is also stored in WareHouseId as a side effect.
                    WareHouseId = Convert.ToInt16(lookUpWarehouse.EditValue);

                    var Stock = UnitOfWork.GoodRepository.GetGoodStock(GoodId, WareHouseId, Variable.FinancialYearID);
                    // Whole quantities show as they are, and fractional ones get three decimals,
                    // so 2.5 becomes "2.500".
                    labelGoodStock.Text = Stock % 1 == 0 ? Stock.ToString() : Stock.ToString("F3");

                    // Zero or negative stock is shown in red.
                    if (Stock <= 0)
                        labelGoodStock.ForeColor = System.Drawing.Color.Red;
                }
                else
                {
                    labelGoodStock.ResetText();
                    labelControlUnit.ResetText();
                }
            }
            catch (Exception ex)
            {
                labelGoodStock.ResetText();
                labelControlUnit.ResetText();
            }
        }

        /// <summary>
        /// عملیات خانه های گرید را انجام می دهد
        /// </summary>
        /// <param name="focusedRowHandle"></param>
        public void GridCalculating(int focusedRowHandle)
        {
            // Row total: quantity × price − discount + tax, then two chained extra discounts, each
            // on the total left by the one before.
            try
            {
                decimal discoutAmount;
                discoutAmount = 0;
                decimal taxAmount;
                taxAmount = 0;
                decimal count;
                count = 0;
                decimal unitPrice;
                unitPrice = 0;

                // These four values come from the row passed in, while the two extra discounts
                // below are read from the focused row.
                discoutAmount =
                    Convert.ToDecimal(dgvGoods.GetRowCellValue(focusedRowHandle, "DiscountAmount"));
                taxAmount = Convert.ToDecimal(dgvGoods.GetRowCellValue(focusedRowHandle, "TaxAmount"));
                count = Convert.ToDecimal(dgvGoods.GetRowCellValue(focusedRowHandle, "Amount"));
                unitPrice = Convert.ToDecimal(dgvGoods.GetRowCellValue(focusedRowHandle, "UnitPrice"));

                // With the figures traced above, 2000 − 200 + 162 = 1962.
                var TotalAmount = (count * unitPrice) - discoutAmount + taxAmount;

                decimal Discount1Percent = Convert.ToDecimal(dgvGoods.GetFocusedRowCellValue("Discount1Percent")) / 100;
                // A positive percent is applied to the running total, 10% of 1962 = 196.2, leaving
                // 1765.8; with no percent, the stored price is subtracted as entered.
                decimal Discount1Price = Discount1Percent > 0
                    ? Discount1Percent * TotalAmount //Calculating is Percent
                    : Convert.ToDecimal(dgvGoods.GetFocusedRowCellValue("Discount1Price")); //Calculating is Price

                TotalAmount -= Discount1Price;

                decimal Discount2Percent = Convert.ToDecimal(dgvGoods.GetFocusedRowCellValue("Discount2Percent")) / 100;
                // The second discount works on what is left after the first, so 5% of 1765.8 =
                // 88.29, leaving 1677.51.
                decimal Discount2Price = Discount2Percent > 0
                    ? Discount2Percent * TotalAmount //Calculating is Percent
                    : Convert.ToDecimal(dgvGoods.GetFocusedRowCellValue("Discount2Price")); //Calculating is Price

                TotalAmount -= Discount2Price;

                // Writes both discount prices back so percent-based discounts show their amounts,
                // and stores the final row total read by PayableAmount.
                dgvGoods.SetRowCellValue(focusedRowHandle, "Discount1Price", Discount1Price);
                dgvGoods.SetRowCellValue(focusedRowHandle, "Discount2Price", Discount2Price);
                dgvGoods.SetRowCellValue(focusedRowHandle, "SumTotalPrice", TotalAmount);
            }
            catch (Exception ex)
            {
            }
        }
    }
}
