/*
 * Lets the user build an invoice's list of additions. On load, the type lookup is filled with the
 * active InvoiceIncrease rows and the grid is bound to the list passed in. Add checks the input
 * and appends a row whose price is fixed at that moment from the total given at construction.
 * Remove drops the focused row, and OK only sets the dialog result.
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
    /// The additions to an invoice (transport, packing ... defined in InvoiceIncrease), each a
    /// percent of the invoice's goods total or a fixed price. The rows are kept in the invoice
    /// screen's own list.
    /// </summary>
    public partial class FrmInvoiceIncreaseFactor : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// This is the same list object the caller holds, so the caller sees every add or remove
        /// right away, even if the dialog is not closed with OK.
        /// </summary>
        private readonly List<WhDocHInvoiceIncreaseModel> Increases;
        /// <summary>
        /// The base for percent rows, read once. Each IncreasePrice is computed from it when the
        /// row is added and is stored; this form does not update it.
        /// </summary>
        private readonly decimal TotalPrice;

        public FrmInvoiceIncreaseFactor(ref List<WhDocHInvoiceIncreaseModel> increases, decimal totalPrice)
        {
            InitializeComponent();
            Increases = increases;
            TotalPrice = totalPrice;
        }

        private void FrmInvoiceIncreaseFactor_Load(object sender, EventArgs e)
        {
            using (var unitOfWork = new UnitOfWork())
            {
                // ToList materializes the rows while the UnitOfWork is still open, before the
                // using block disposes it.
                lookUpType.Properties.DataSource = unitOfWork.InvoiceIncreaseRepository.Get(x => x.IsActive).ToList();
            }
            lookUpType.Properties.DisplayMember = "RowName";
            // With RowID as the value member, EditValue holds the id that Add stores as
            // InvoiceIncreaseID.
            lookUpType.Properties.ValueMember = "RowID";
            // Starts on index 0, which Add treats as percent.
            comboPercentOrPrice.SelectedIndex = 0;
            gridControlItems.DataSource = Increases;
        }

        private void BtnAdd_Click(object sender, EventArgs e)
        {
            // A missing type, non-numeric text in the current culture, or a value of zero or less
            // shows the error and leaves the list unchanged.
            if (lookUpType.EditValue == null || !decimal.TryParse(txtValue.Text, out decimal value) || value <= 0)
            {
                lantanex.Show("مقادیر وارد شده صحیح نمی‌باشد", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
                return;
            }
            bool percent = comboPercentOrPrice.SelectedIndex == 0;
            // Example with TotalPrice 500,000: 4 as a percent gives IncreasePercent 4 and
            // IncreasePrice 20,000. 30,000 as a price gives IncreasePercent 0 and IncreasePrice
            // 30,000.
            Increases.Add(new WhDocHInvoiceIncreaseModel
            {
                InvoiceIncreaseID = Convert.ToInt32(lookUpType.EditValue),
                InvoiceIncreaseType = lookUpType.Text,
                PercentOrPriceID = (byte)(percent ? PublicEnums.PercentOrPrice.Percent : PublicEnums.PercentOrPrice.Price),
                PercentOrPrice = comboPercentOrPrice.Text,
                IncreasePercent = percent ? (double)value : 0,
                IncreasePrice = percent ? value / 100 * TotalPrice : value,
                Description = txtDescription.Text
            });
            txtValue.ResetText();
            txtDescription.ResetText();
            // The bound List<T> does not notify the grid of changes, so RefreshData is needed to
            // show the added row.
            dgvItems.RefreshData();
        }

        private void BtnRemove_Click(object sender, EventArgs e)
        {
            // If no row has focus, the pattern match fails and the list is left as it is.
            if (dgvItems.GetRow(dgvItems.FocusedRowHandle) is WhDocHInvoiceIncreaseModel row)
            {
                Increases.Remove(row);
                dgvItems.RefreshData();
            }
        }

        private void BtnOk_Click(object sender, EventArgs e)
        {
            // Only closes the modal dialog with OK; the additions are already in the caller's
            // list.
            DialogResult = DialogResult.OK;
        }
    }
}
