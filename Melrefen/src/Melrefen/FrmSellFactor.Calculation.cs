/*
 * Computes the prices on the sell-invoice goods grid and shows the chosen good's stock.
 * DgvGoodsEditing settles the focused row's discount and tax, then calls GridCalculating to apply
 * two further cascaded discounts and write SumTotalPrice. PayableAmount then sums the goods list
 * and applies invoice-level discount, tax, increase and decrease. GetGoodStock shows the unit and
 * warehouse stock only for goods of the Kala type.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Convert = System.Convert;

namespace Melrefen
{
    public partial class FrmSellFactor : DevExpress.XtraEditors.XtraForm
    {
        private void DgvGoodsEditing()
        {
            decimal Discount = default, TaxPrice;

            decimal AmountPrice = (Convert.ToDecimal(dgvGoods.GetFocusedRowCellValue("Amount")) * Convert.ToDecimal(dgvGoods.GetFocusedRowCellValue(dgvGoods.Columns["UnitPrice"])));
            double PAmount = Convert.ToDouble(dgvGoods.GetFocusedRowCellValue("Amount"));
            decimal UnitPrice = Convert.ToDecimal(dgvGoods.GetFocusedRowCellValue(dgvGoods.Columns["UnitPrice"]));
            // Percent fields hold whole percentages, so they are divided by 100 here and
            // multiplied back when written.
            var discountPercent = Convert.ToDouble(dgvGoods.GetFocusedRowCellValue("DiscountPercent")) / 100;
            // A typed amount wins only when the percent is zero; otherwise the percent is applied,
            // e.g. 2 × 100 at 10% gives 20.
            Discount = discountPercent == 0 && Convert.ToDecimal(dgvGoods.GetFocusedRowCellValue("DiscountAmount")) != 0
                ? Convert.ToDecimal(dgvGoods.GetFocusedRowCellValue("DiscountAmount"))
                : (decimal)discountPercent * AmountPrice;
            var taxPercent = Convert.ToDouble(dgvGoods.GetFocusedRowCellValue("TaxPercent")) / 100;
            // Tax is charged after the discount: continuing the example, 9% of (200 − 20) gives
            // 16.2.
            TaxPrice = taxPercent == 0 && Convert.ToDouble(dgvGoods.GetFocusedRowCellValue("TaxAmount")) != 0
                ? Convert.ToDecimal(dgvGoods.GetFocusedRowCellValue("TaxAmount"))
                : (decimal)taxPercent * (AmountPrice - Discount);
            dgvGoods.SetFocusedRowCellValue("DiscountPercent", discountPercent * 100);
            dgvGoods.SetFocusedRowCellValue("DiscountAmount", Discount);
            dgvGoods.SetFocusedRowCellValue("TaxPercent", taxPercent * 100);
            dgvGoods.SetFocusedRowCellValue("TaxAmount", TaxPrice);
            // The row total is recomputed before the invoice totals, so those totals use this
            // row's new values.
            GridCalculating(dgvGoods.FocusedRowHandle);
            PayableAmount();
            dgvGoods.UpdateCurrentRow();
        }

        public void PayableAmount()
        {
            // The total is formatted with no decimals and then read back through EditValue, so the
            // payable amount is based on that rounded text.
            txtTotalAmount.Text = goodForGrids.Sum(x => x.SumTotalPrice).Value.ToString("N0");
            decimal payableAmount = Convert.ToDecimal(txtTotalAmount.EditValue) - DiscountAmount + TaxAmount + InvoiceIncreasePrice - InvoiceDecreasePrice;
            txtTotalPayableAmount.Text = payableAmount.ToString("N0");
        }

        public void GetGoodStock()
        {
            labelGoodStock.ResetForeColor();
            var goodId = Convert.ToInt32(dgvGoods.GetFocusedRowCellValue("ID"));
            var goodResult = UnitOfWork.GoodRepository.GetById(goodId);
            // Only a nonzero ID whose good type is Kala gets a unit and stock; every other case
            // clears both labels.
            if (goodId != 0 && goodResult.Fix_GoodType_ID == (byte)BLL.GoodTypeIdEnum.Kala)
            {
                labelControlUnit.Text = goodResult.MeasureUnit?.RowName;
                WareHouseId = Convert.ToInt16(lookUpWarehouse.EditValue);
                double stock = UnitOfWork.GoodRepository.GetGoodStock(goodId, WareHouseId, Variable.FinancialYearID);
                // Whole stock values show with no decimals, and fractional ones with three, e.g. 4
                // or 2.500.
                labelGoodStock.Text = stock % 1 == 0 ? stock.ToString() : stock.ToString("F3");
                if (stock <= 0) labelGoodStock.ForeColor = Color.Red;
            }
            else
            {
                labelGoodStock.ResetText();
                labelControlUnit.ResetText();
            }
        }
        public void GridCalculating(int focusedRowHandle)
        {
            decimal DiscountAmount = default;
            decimal TaxAmount = default;
            decimal Amount = default;
            decimal UnitPrice = default;
            DiscountAmount = Convert.ToDecimal(dgvGoods.GetRowCellValue(focusedRowHandle, "DiscountAmount"));
            TaxAmount = Convert.ToDecimal(dgvGoods.GetRowCellValue(focusedRowHandle, "TaxAmount"));
            Amount = Convert.ToDecimal(dgvGoods.GetRowCellValue(focusedRowHandle, "Amount"));
            UnitPrice = Convert.ToDecimal(dgvGoods.GetRowCellValue(focusedRowHandle, "UnitPrice"));

            // The line total already includes the row discount and tax, e.g. 2 × 100 − 20 + 18 =
            // 198.
            var SumPrice = (Amount * UnitPrice - DiscountAmount + TaxAmount);
            decimal Percent1 = Convert.ToDecimal(dgvGoods.GetFocusedRowCellValue("Discount1Percent")) / 100;
            // A positive percent overrides any stored price. Discount 1 at 10% of 198 is 19.8,
            // leaving 178.2.
            decimal D1Price = Percent1 > 0 ? Percent1 * SumPrice : Convert.ToDecimal(dgvGoods.GetFocusedRowCellValue("Discount1Price"));
            SumPrice -= D1Price;
            decimal Percent2 = Convert.ToDecimal(dgvGoods.GetFocusedRowCellValue("Discount2Percent")) / 100;
            // Discount 2 is taken from what remains after discount 1, so 5% of 178.2 is 8.91 and
            // the total becomes 169.29.
            decimal D2Price = Percent2 > 0 ? Percent2 * SumPrice : Convert.ToDecimal(dgvGoods.GetFocusedRowCellValue("Discount2Price"));
            SumPrice -= D2Price;
            dgvGoods.SetRowCellValue(focusedRowHandle, "Discount1Price", D1Price);
            dgvGoods.SetRowCellValue(focusedRowHandle, "Discount2Price", D2Price);
            dgvGoods.SetRowCellValue(focusedRowHandle, "SumTotalPrice", SumPrice);
        }
    }
}
