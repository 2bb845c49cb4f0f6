/*
 * Lists the invoice screens' shortcut keys and what each one does in a read-only two-column grid.
 * The grid is filled once in the Load handler from a fixed array, so adding a shortcut means
 * adding a row there.
 */
using System;

namespace Melrefen
{
    /// <summary>
    /// The shortcut keys of the invoice screens (their KeyDown handlers).
    /// </summary>
    public partial class FrmHelpWork : DevExpress.XtraEditors.XtraForm
    {
        public FrmHelpWork()
        {
            InitializeComponent();
        }

        private void FrmHelpWork_Load(object sender, EventArgs e)
        {
            // Each row's Key and Work properties match the FieldName of colKey and colWork;
            // renaming a property would leave its column empty.
            gridControlKeys.DataSource = new[]
            {
                new { Key = "F2", Work = "ثبت و فاکتور جدید" },
                new { Key = "F3", Work = "ثبت و خروج" },
                new { Key = "F4", Work = "ویرایش مقدار کالا" },
                new { Key = "F5", Work = "ویرایش فی کالا" },
                new { Key = "F6", Work = "جستجوی کالا" },
                new { Key = "F7", Work = "ثبت و چاپ" },
                new { Key = "F9", Work = "انتخاب طرف حساب" },
                new { Key = "F10", Work = "ورود بارکد کالا" },
                new { Key = "F11", Work = "حذف کالاهای انتخاب شده" },
                new { Key = "F12", Work = "حذف همه کالاها" },
                new { Key = "Esc", Work = "خروج" }
            };
        }

        private void BtnExit_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
