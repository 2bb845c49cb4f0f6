/*
 * The general settings of the program (the one AppSettings row): the shop's particulars printed on the
 * invoices, the default discount and tax of a sale invoice, what the invoices allow and change, and how a scale's
 * barcode is read. Saved through the settings repository.
 */
using BLL;
using DBAL;
using System;
using System.Windows.Forms;

namespace Melrefen.Forms.Defintion
{
    public partial class FrmPublicSetting : DevExpress.XtraEditors.XtraForm
    {
        public FrmPublicSetting()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills the editors from the single settings row that GetAppSettings returns. The unit of
        /// work is disposed when this handler ends, so nothing stays loaded between showing the
        /// form and saving.
        /// </summary>
        private void FrmPublicSetting_Load(object sender, EventArgs e)
        {
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                AppSettings appSettings = unitOfWork.AppSettingsRepository.GetAppSettings();
                txtCompanyName.Text = appSettings.CompanyName;
        txtPhoneNumber.Text = appSettings.PhoneNumber;
        txtAddress.Text = appSettings.Adress;
        txtPostalCode.Text = appSettings.Postalcode;
        txtEconomicCode.Text = appSettings.EconomicCode;
        txtRegistrationCode.Text = appSettings.RegistrationCode;
        txtDefaultDiscount.EditValue = appSettings.DefaultDiscountPercent;
        txtDefaultTax.EditValue = appSettings.DefaultTaxPercent;
        // The six permission flags are nullable in the row. A null value shows as unchecked
        // instead of leaving the check box in an undefined state.
        checkSalePriceLess.Checked = appSettings.CanSalePriceLessThanPurchasePrice ?? false;
        checkSaleMoreThanStock.Checked = appSettings.CanSaleMoreThanStock ?? false;
        checkDocNoBySystem.Checked = appSettings.PreferDocNoBySystem ?? false;
        checkMarketer.Checked = appSettings.IsMarketerInSaleInvoice ?? false;
        checkChangePurchasePrice.Checked = appSettings.IsChangePurchasePriceWithInvoice ?? false;
        checkChangeSalePrice.Checked = appSettings.IsChangeSalePriceWithInvoice ?? false;
        // The scale barcode prefixes, lengths and start indexes are stored as text and copied as
        // they are. Nothing here parses or checks them, so whatever reads them later has to handle
        // empty or non-numeric values.
        txtScalePrefix1.Text = appSettings.ScaleBarcode_FirstFixTwoCharacters_1;
        txtScalePrefix2.Text = appSettings.ScaleBarcode_FirstFixTwoCharacters_2;
        txtScaleLength.Text = appSettings.ScaleBarcode_Length;
        txtScaleGoodStart.Text = appSettings.ScaleBarcode_GoodBarcodeStartIndex;
        txtScaleGoodLength.Text = appSettings.ScaleBarcode_GoodBarcodeLength;
        txtScaleQuantityStart.Text = appSettings.ScaleBarcode_QuantityStartIndex;
        txtScaleQuantityLength.Text = appSettings.ScaleBarcode_QuantityLength;
            }
        }

        /// <summary>
        /// Opens a fresh unit of work and fetches the row again instead of reusing the one from
        /// Load. It then overwrites every field with the editors' current contents and writes them
        /// all in one Save call.
        /// </summary>
        private void BtnSave_Click(object sender, EventArgs e)
        {
            bool saved;
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                AppSettings appSettings = unitOfWork.AppSettingsRepository.GetAppSettings();
                appSettings.CompanyName = txtCompanyName.Text;
        appSettings.PhoneNumber = txtPhoneNumber.Text;
        appSettings.Adress = txtAddress.Text;
        appSettings.Postalcode = txtPostalCode.Text;
        appSettings.EconomicCode = txtEconomicCode.Text;
        appSettings.RegistrationCode = txtRegistrationCode.Text;
        appSettings.DefaultDiscountPercent = Convert.ToDouble(txtDefaultDiscount.EditValue);
        appSettings.DefaultTaxPercent = Convert.ToDouble(txtDefaultTax.EditValue);
        // Check boxes always yield true or false. A flag that was null in the row and shown
        // unchecked is stored as an explicit false after the first save.
        appSettings.CanSalePriceLessThanPurchasePrice = checkSalePriceLess.Checked;
        appSettings.CanSaleMoreThanStock = checkSaleMoreThanStock.Checked;
        appSettings.PreferDocNoBySystem = checkDocNoBySystem.Checked;
        appSettings.IsMarketerInSaleInvoice = checkMarketer.Checked;
        appSettings.IsChangePurchasePriceWithInvoice = checkChangePurchasePrice.Checked;
        appSettings.IsChangeSalePriceWithInvoice = checkChangeSalePrice.Checked;
        appSettings.ScaleBarcode_FirstFixTwoCharacters_1 = txtScalePrefix1.Text;
        appSettings.ScaleBarcode_FirstFixTwoCharacters_2 = txtScalePrefix2.Text;
        appSettings.ScaleBarcode_Length = txtScaleLength.Text;
        appSettings.ScaleBarcode_GoodBarcodeStartIndex = txtScaleGoodStart.Text;
        appSettings.ScaleBarcode_GoodBarcodeLength = txtScaleGoodLength.Text;
        appSettings.ScaleBarcode_QuantityStartIndex = txtScaleQuantityStart.Text;
        appSettings.ScaleBarcode_QuantityLength = txtScaleQuantityLength.Text;
                // The result is kept in a local so the message below is shown only after the unit
                // of work has been disposed.
                saved = unitOfWork.Save();
            }
            // Save's boolean result is all that chooses between the success message box and the
            // error one. No other detail of a failure reaches the user.
            if (saved)
                lantanex.Show("تنظیمات ذخیره شد", "", MessageBoxButtonOk.Ok, MessageBoxIconOk.Success);
            else
                lantanex.Show("خطا در ذخیره اطلاعات", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
        }
    }
}
