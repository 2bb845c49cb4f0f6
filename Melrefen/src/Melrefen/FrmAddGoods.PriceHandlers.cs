/*
 * Keeps the sell price in step with the buy price and a percentage markup, and lets the user clear
 * the discount group. Each price handler recalculates only while its own editor is active, so
 * values set by code do not start a recalculation.
 */
using System;
using System.Windows.Forms;

namespace Melrefen
{
    public partial class FrmAddGoods : DevExpress.XtraEditors.XtraForm
    {
        #region private Function

        private void txtInterestRate_EditValueChanged(object sender, EventArgs e)
        {
            if (txtInterestRate.IsEditorActive)
            {
                var BuyPrice = Convert.ToDecimal(txtBuyPrice.EditValue);
                // The rate is a percentage of the buy price. For example, a buy price of 200 at 15
                // gives interest 30 and a sell price of 230.
                var interest = BuyPrice * (Convert.ToDecimal(txtInterestRate.EditValue) / 100);
                var sellPrice = BuyPrice + interest;

                txtSellPrice.Text = sellPrice.ToString();
            }
        }

        private void txtBuyPrice_EditValueChanged(object sender, EventArgs e)
        {
            if (txtBuyPrice.IsEditorActive)
            {
                var buyPrice = Convert.ToDecimal(txtBuyPrice.EditValue);
                var interestRate = Convert.ToDecimal(txtInterestRate.EditValue) / 100;
                var sellPrice = buyPrice + (buyPrice * interestRate);

                txtSellPrice.Text = sellPrice.ToString();
            }
            // When ID is 0, cost of goods copies the buy price text on every change, even when the
            // editor is not active.
            if (ID == 0)
                txtCostOfGood.Text = txtBuyPrice.Text;
        }

        private void BtnClearDiscountGroup_Click(object sender, EventArgs e)
        {
            labelDiscountGroup.ResetText();
            // Both the label and DiscountGroupID are cleared, so the display matches the stored
            // selection.
            DiscountGroupID = null;
        }

        private void FrmAddGoods_FormClosing(object sender, EventArgs e)
        {
            MemoryManagement.FlushMemory();
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }
    }
}
