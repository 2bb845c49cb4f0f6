/*
 * Lets the user build an invoice's list of deductions. On load, the type lookup is filled with the
 * active InvoiceDecrease rows and the grid is bound to the caller's list. Add checks the input and
 * appends a row whose price is worked out once, from the total given at construction. Remove drops
 * the focused row, and OK only sets the dialog result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DBAL;
using Models;

namespace Melrefen
{
    /// <summary>
    /// The deductions from an invoice (defined in InvoiceDecrease), each a percent of the
    /// invoice's goods total or a fixed price. The rows are kept in the invoice screen's own list.
    /// </summary>
    public partial class FrmInvoiceDecreaseFactor : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// This is the caller's own list object, so each add or remove reaches the caller at once,
        /// whatever result the dialog closes with.
        /// </summary>
        private readonly List<WhDocHInvoiceDecreaseModel> Decreases;
        /// <summary>
        /// Used as the base for percent rows. The price is computed from it when Add is pressed and
        /// is stored; this form never recomputes it.
        /// </summary>
        private readonly decimal TotalPrice;

        public FrmInvoiceDecreaseFactor(ref List<WhDocHInvoiceDecreaseModel> decreases, decimal totalPrice)
        {
            InitializeComponent();
            Decreases = decreases;
            TotalPrice = totalPrice;
        }

        private void FrmInvoiceDecreaseFactor_Load(object sender, EventArgs e)
        {
            using (var unitOfWork = new UnitOfWork())
            {
                // ToList loads the rows before the UnitOfWork is disposed at the end of the using
                // block.
                lookUpType.Properties.DataSource = unitOfWork.InvoiceDecreaseRepository.Get(x => x.IsActive).ToList();
            }
            lookUpType.Properties.DisplayMember = "RowName";
            // EditValue is therefore the RowID, which Add converts to int as InvoiceDecreaseID.
            lookUpType.Properties.ValueMember = "RowID";
            // Index 0 is read as percent in Add.
            comboPercentOrPrice.SelectedIndex = 0;
            gridControlItems.DataSource = Decreases;
        }

        private void BtnAdd_Click(object sender, EventArgs e)
        {
            // Rejects a missing type, text that does not parse as a decimal in the current
            // culture, and zero or negative values, and then adds nothing.
            if (lookUpType.EditValue == null || !decimal.TryParse(txtValue.Text, out decimal value) || value <= 0)
            {
                lantanex.Show("مقادیر وارد شده صحیح نمی‌باشد", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
                return;
            }
            bool percent = comboPercentOrPrice.SelectedIndex == 0;
            // Example with TotalPrice 2,000,000: 10 as a percent gives DecreasePercent 10 and
            // DecreasePrice 200,000. 50,000 as a price gives DecreasePercent 0 and DecreasePrice
            // 50,000.
            Decreases.Add(new WhDocHInvoiceDecreaseModel
            {
                InvoiceDecreaseID = Convert.ToInt32(lookUpType.EditValue),
                InvoiceDecreaseType = lookUpType.Text,
                PercentOrPriceID = (byte)(percent ? PublicEnums.PercentOrPrice.Percent : PublicEnums.PercentOrPrice.Price),
                PercentOrPrice = comboPercentOrPrice.Text,
                DecreasePercent = percent ? (double)value : 0,
                DecreasePrice = percent ? value / 100 * TotalPrice : value,
                Description = txtDescription.Text
            });
            txtValue.ResetText();
            txtDescription.ResetText();
            // A List<T> raises no change notifications, so the grid shows the new row only after
            // RefreshData.
            dgvItems.RefreshData();
        }

        private void BtnRemove_Click(object sender, EventArgs e)
        {
            // When no row is focused, GetRow yields no model and nothing is removed.
            if (dgvItems.GetRow(dgvItems.FocusedRowHandle) is WhDocHInvoiceDecreaseModel row)
            {
                Decreases.Remove(row);
                dgvItems.RefreshData();
            }
        }

        private void BtnOk_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes a modal dialog; the list already holds every change.
            DialogResult = DialogResult.OK;
        }
    }
}
