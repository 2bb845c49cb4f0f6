/*
 * Load copies the caller's three properties into the boxes with Filling raised, so the change
 * handlers skip those writes. Editing the total sets unit price = total / quantity, and editing
 * the unit price sets total = unit price × quantity. OK parses the boxes back into the properties
 * and closes with DialogResult.OK, so the caller reads them only after that.
 */
using System;
using System.Windows.Forms;

namespace Melrefen
{
    /// <summary>
    /// Works out a line's unit price from its total (or the total from the unit price) for the
    /// quantity given; OK hands the three back to the invoice screen.
    /// </summary>
    public partial class FrmCalculateUnitPrice : DevExpress.XtraEditors.XtraForm
    {
        public decimal SumGoodPrice { get; set; }
        public decimal UnitPrice { get; set; }
        public double Value { get; set; }
        private bool Filling;

        public FrmCalculateUnitPrice()
        {
            InitializeComponent();
        }

        private void FrmCalculateUnitPrice_Load(object sender, EventArgs e)
        {
            Filling = true;
            txtValue.Text = Value.ToString();
            txtUnitPrice.Text = UnitPrice.ToString("N0");
            txtSumGoodPrice.Text = SumGoodPrice.ToString("N0");
            Filling = false;
        }

        private void TxtSumGoodPrice_EditValueChanged(object sender, EventArgs e)
        {
            // This runs only while the total's editor is active. Its write to txtUnitPrice fires
            // TxtUnitPrice_EditValueChanged, which returns on the same check, so the typed total
            // isn't rewritten. Example: a total of 1000 with quantity 3 gives a unit price of 333,
            // which would otherwise turn the total into 999.
            if (Filling || !txtSumGoodPrice.IsEditorActive)
                return;
            if (decimal.TryParse(txtSumGoodPrice.Text, out decimal sum) && double.TryParse(txtValue.Text, out double value) && value != 0)
                txtUnitPrice.Text = (sum / (decimal)value).ToString("N0");
        }

        private void TxtUnitPrice_EditValueChanged(object sender, EventArgs e)
        {
            if (Filling || txtSumGoodPrice.IsEditorActive)
                return;
            if (decimal.TryParse(txtUnitPrice.Text, out decimal unitPrice) && double.TryParse(txtValue.Text, out double value))
                txtSumGoodPrice.Text = (unitPrice * (decimal)value).ToString("N0");
        }

        private void BtnOk_Click(object sender, EventArgs e)
        {
            // All three boxes must parse. Otherwise the error shows, the form stays open and the
            // properties keep their earlier values.
            if (!double.TryParse(txtValue.Text, out double value) || !decimal.TryParse(txtUnitPrice.Text, out decimal unitPrice)
                || !decimal.TryParse(txtSumGoodPrice.Text, out decimal sum))
            {
                lantanex.Show("مقادیر وارد شده صحیح نمی‌باشد", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
                return;
            }
            Value = value;
            UnitPrice = unitPrice;
            SumGoodPrice = sum;
            DialogResult = DialogResult.OK;
        }

        private void BtnExit_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
