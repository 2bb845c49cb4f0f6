/*
 * The till settings of the signed-in user (their AppUserSettings row): which till buttons are
 * enabled, how goods merge, and the number of receipt copies. The till reloads them when this
 * window closes.
 */
using DBAL;
using DevExpress.XtraEditors;
using System;
using System.Windows.Forms;

namespace Melrefen
{
    public partial class FrmStoreSaleSettings : XtraForm
    {
        /// <summary>
        /// The AppUserSettings flags shown, with their captions.
        /// </summary>
        static readonly string[,] Settings =
        {
            { "CofferMemory", "حافظه فاکتور" },
            { "CofferSelectiveDiscount", "تخفیف انتخابی" },
            { "ManualDiscount", "تخفیف دستی" },
            { "CofferSendAndReceiveFactor", "ارسال و دریافت فاکتور" },
            { "CofferAddPerson", "افزودن مشتری" },
            { "AllowPersonSearch", "جستجوی مشتری" },
            { "CofferReturnSale", "برگشت از فروش" },
            { "CofferMergeItems", "ادغام اقلام تکراری" },
            { "CofferMergeItemsWeight", "ادغام اقلام وزنی" },
            { "CofferSalesWithoutReceipts", "فروش بدون رسید" },
            { "CofferPosDirectSending", "ثبت مستقیم کارتخوان" },
            { "CofferSale", "تغییر قیمت فروش" },
            { "CofferSaleAlways", "تغییر قیمت فروش همیشگی" }
        };
        /// <summary>
        /// The same unit of work loads the settings row in the constructor and saves it in
        /// BtnSave_Click, so the entity changed on save is the one it tracks.
        /// </summary>
        UnitOfWork UnitOfWork = new UnitOfWork();
        AppUserSettings AppUserSettings;

        public FrmStoreSaleSettings(FrmStoreSalesInvoice frmStoreSalesInvoice, UserInfo userInfo, FrmRestaurantSaleInvoice frmRestaurantSaleInvoice)
        {
            InitializeComponent();
            Text = "تنظیمات صندوق " + (userInfo?.RowName ?? "");
            // The row is read for Variable.UserId; userInfo only supplies the window title.
            AppUserSettings = UnitOfWork.AppUserSettingsRepository.GetAppUserSettingsByUserID(Variable.UserId);
            for (int i = 0; i < Settings.GetLength(0); i++)
            {
                // Each name in Settings must match a bool? property of AppUserSettings, read by
                // reflection; a null value shows as unchecked.
                var value = (bool?)typeof(AppUserSettings).GetProperty(Settings[i, 0]).GetValue(AppUserSettings);
                // The check box Name holds the property name, which BtnSave_Click uses to write
                // the value back.
                panelSettings.Controls.Add(new CheckEdit { Name = Settings[i, 0], Text = Settings[i, 1], Checked = value == true, Width = 250 });
            }
            // A null print count is shown as 1.
            txtPrintCount.Text = (AppUserSettings.CofferPrintCount ?? 1).ToString();
        }

        private void BtnSave_Click(object sender, EventArgs e)
        {
            byte printCount;
            // byte.TryParse accepts only whole numbers 0 to 255, so "300" or an empty box shows
            // the error and nothing is written; 0 is accepted.
            if (!byte.TryParse(txtPrintCount.Text, out printCount))
            {
                LantaNexForTouch.Show("مقدار وارد شده صحیح نمی‌باشد", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
                return;
            }
            // Every control in panelSettings is cast to CheckEdit, so that panel must hold only
            // the check boxes added in the constructor.
            foreach (CheckEdit check in panelSettings.Controls)
            {
                typeof(AppUserSettings).GetProperty(check.Name).SetValue(AppUserSettings, (bool?)check.Checked);
            }
            AppUserSettings.CofferPrintCount = printCount;
            UnitOfWork.AppUserSettingsRepository.Update(AppUserSettings);
            // The window closes only when the save succeeds; on failure it stays open with the
            // edits still on the entity.
            if (UnitOfWork.Save())
                Close();
            else
                LantaNexForTouch.Show("خطا در ثبت اطلاعات", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
        }

        private void BtnBack_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
