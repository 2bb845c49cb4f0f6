/*
 * Lets a user choose fonts for several parts of the checkout screen and set the product panel's
 * column count, saving each choice per user through UnitOfWork. Each font handler opens a
 * FontDialog seeded from the FontName, FontSize and FontStyles fields, stores the pick back into
 * those fields, encodes the style as a number and writes it under its own settings key with an
 * empty byte array from ReadToEnd. Because the three fields are shared, each dialog opens on the
 * last font picked in this window, not on what is stored for that key. On load the column count is
 * read into the text box, and the save button writes it back.
 */
using DBAL;
using DevExpress.XtraEditors;
using System;
using System.Drawing;
using System.Windows.Forms;


namespace Melrefen.Forms.Operation.Factors.Sale_Coffer
{
    public partial class FontCofferResSelect : DevExpress.XtraEditors.XtraForm
    {

        private Form Form;
        private Control OwnerFormss;
        /// <summary>
        /// These seed the first dialog opened in this window, as Tahoma 9 regular; every font
        /// handler then overwrites all three with the user's pick.
        /// </summary>
        private string FontName = "Tahoma";
        private int FontSize = 9, FontStyles;
        private byte[] DefaultSettings;
        private FrmRestaurantSaleInvoice FrmRestaurantSaleInvoice;
        public FontCofferResSelect(FrmRestaurantSaleInvoice frmRestaurant)
        {
            InitializeComponent();
            this.FrmRestaurantSaleInvoice = frmRestaurant;
        }
        /// <summary>
        /// Decodes the style number that the click handlers write: 1 is bold, 2 italic and 3 both;
        /// 0 and any other value give Regular.
        /// </summary>
        private FontStyle GetFontStyle(int fontStyleNumber)
        {
            switch (fontStyleNumber)
            {
                case 1:
                    return FontStyle.Bold;
                case 2:
                    return FontStyle.Italic;
                case 3:
                    return FontStyle.Bold | FontStyle.Italic;
                default:
                    return FontStyle.Regular;
            }
        }
        /// <summary>
        /// Saves the chosen font under the key SaleCategoryGood. Cancelling the dialog returns
        /// before any field or setting changes.
        /// </summary>
        private void btnInsertCardReaderPrice_Click(object sender, EventArgs e)
        {
            using (var dataContext = new UnitOfWork())
            {
                var fontDialog = new FontDialog
                {
                    Font = new Font(FontName, FontSize, GetFontStyle(FontStyles))
                };
                if (fontDialog.ShowDialog() != DialogResult.OK)
                    return;
                // The style is reset first and each later check overwrites the one before. For
                // bold italic the value goes 1, then 2, then 3, so the last check is what yields
                // the combined value.
                FontStyles = 0;
                var loFont = fontDialog.Font;
                FontName = loFont.FontFamily.Name;
                // The size is rounded to a whole number with banker's rounding, so 10.5 becomes 10
                // and 11.5 becomes 12, and the next dialog opens at the rounded size.
                FontSize = Convert.ToInt32(loFont.Size);
                if (loFont.Bold)
                    FontStyles = 1;
                if (loFont.Italic)
                    FontStyles = 2;
                if (loFont.Bold && loFont.Italic)
                    FontStyles = 3;
                // The stream is new and never written to, so ReadToEnd returns a zero-length
                // array, which is what gets stored as the settings blob.
                var mems = new System.IO.MemoryStream();
                mems.Seek(0, System.IO.SeekOrigin.Begin);
                var memoryStreamin = ReadToEnd(mems);
                dataContext.GridFontsRepository.SetGridSettings(FontName, FontSize, "SaleCategoryGood", FontStyles, memoryStreamin, (int)Variable.UserId);
                // The confirmation appears only after a successful save; on failure the handler
                // returns without a message, while the fields keep the new pick.
                if (!dataContext.Save())
                    return;
                lantanex.Show("تنظیمات  با موفقیت ثبت شدند", "", MessageBoxButtonOk.Ok, MessageBoxIconOk.Information);
            }
        }
        /// <summary>
        /// Reads the whole stream from position 0 into an array of exactly the length read. When
        /// the stream can seek, its position is put back afterwards; when it cannot, reading starts
        /// wherever the stream stands.
        /// </summary>
        public static byte[] ReadToEnd(System.IO.Stream stream)
        {
            var originalPosition = 0L;
            if (stream.CanSeek)
            {
                originalPosition = stream.Position;
                stream.Position = 0;
            }
            try
            {
                var readBuffer = new byte[4096];
                var totalBytesRead = 0;
                int bytesRead;
                // Each Read fills the part of the buffer after the bytes already held, so partial
                // reads accumulate without overwriting one another.
                while ((bytesRead = stream.Read(readBuffer, totalBytesRead, readBuffer.Length - totalBytesRead)) > 0)
                {
                    totalBytesRead += bytesRead;
                    if (totalBytesRead != readBuffer.Length)
                        continue;
                    // When the buffer is full, one extra byte is probed. A result of -1 means the
                    // stream has ended, and the next Read returns 0, which ends the loop.
                    var nextByte = stream.ReadByte();
                    if (nextByte == -1)
                        continue;
                    // More data exists, so the buffer doubles and the probed byte is appended. For
                    // example, a 5000-byte stream grows from 4096 to 8192 with 4097 bytes held,
                    // then reads the remaining 903.
                    var temp = new byte[readBuffer.Length * 2];
                    Buffer.BlockCopy(readBuffer, 0, temp, 0, readBuffer.Length);
                    Buffer.SetByte(temp, totalBytesRead, (byte)nextByte);
                    readBuffer = temp;
                    totalBytesRead++;
                }
                var buffer = readBuffer;
                // The buffer is returned as is only when it is exactly full; otherwise it is
                // trimmed. An empty stream therefore yields a new zero-length array, not the
                // 4096-byte buffer.
                if (readBuffer.Length == totalBytesRead)
                    return buffer;
                buffer = new byte[totalBytesRead];
                Buffer.BlockCopy(readBuffer, 0, buffer, 0, totalBytesRead);
                return buffer;
            }
            finally
            {
                // Restoring the position in finally keeps the caller's position even when a Read
                // throws.
                if (stream.CanSeek)
                {
                    stream.Position = originalPosition;
                }
            }
        }

        /// <summary>
        /// Follows the same flow as the category handler but saves under SaleGridFont.
        /// </summary>
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            using (var dataContext = new UnitOfWork())
            {
                var fontDialog = new FontDialog
                {
                    Font = new Font(FontName, FontSize, GetFontStyle(FontStyles))
                };
                if (fontDialog.ShowDialog() != DialogResult.OK) return;
                FontStyles = 0;
                var loFont = fontDialog.Font;
                FontName = loFont.FontFamily.Name;
                FontSize = Convert.ToInt32(loFont.Size);
                if (loFont.Bold)
                    FontStyles = 1;
                if (loFont.Italic)
                    FontStyles = 2;
                if (loFont.Bold && loFont.Italic)
                    FontStyles = 3;
                var formName = this.Parent.Name;
                var memoryStream = new System.IO.MemoryStream();
                memoryStream.Seek(0, System.IO.SeekOrigin.Begin);
                var memoryStreamin = ReadToEnd(memoryStream);

                dataContext.GridFontsRepository.SetGridSettings(FontName, FontSize, "SaleGridFont", FontStyles, memoryStreamin, (int)Variable.UserId);
                if (!dataContext.Save()) return;
                lantanex.Show("تنظیمات  با موفقیت ثبت شدند", "", MessageBoxButtonOk.Ok, MessageBoxIconOk.Information);
            }
        }

        /// <summary>
        /// Follows the same flow, saving under salegoodrestaurant, the key used by the product and
        /// price tiles button.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            using (var dataContext = new UnitOfWork())
            {
                var fontDialog = new FontDialog
                {
                    Font = new Font(FontName, FontSize, GetFontStyle(FontStyles))
                };
                if (fontDialog.ShowDialog() != DialogResult.OK)
                    return;
                FontStyles = 0;
                var loFont = fontDialog.Font;
                FontName = loFont.FontFamily.Name;
                FontSize = Convert.ToInt32(loFont.Size);
                if (loFont.Bold)
                    FontStyles = 1;
                if (loFont.Italic)
                    FontStyles = 2;
                if (loFont.Bold && loFont.Italic)
                    FontStyles = 3;
                var memoryStream = new System.IO.MemoryStream();
                memoryStream.Seek(0, System.IO.SeekOrigin.Begin);
                var memoryStreamin = ReadToEnd(memoryStream);

                dataContext.GridFontsRepository.SetGridSettings(FontName, FontSize, "salegoodrestaurant", FontStyles, memoryStreamin, (int)Variable.UserId);
                if (!dataContext.Save()) return;
                lantanex.Show("تنظیمات  با موفقیت ثبت شدند", "", MessageBoxButtonOk.Ok, MessageBoxIconOk.Information);
            }
        }

        /// <summary>
        /// Follows the same flow, saving under SaleLable.
        /// </summary>
        private void simpleButton3_Click(object sender, EventArgs e)
        {
            using (var dataContext = new UnitOfWork())
            {
                var fontDialog = new FontDialog
                {
                    Font = new Font(FontName, FontSize, GetFontStyle(FontStyles))
                };
                if (fontDialog.ShowDialog() != DialogResult.OK)
                    return;
                FontStyles = 0;
                var loFont = fontDialog.Font;
                FontName = loFont.FontFamily.Name;
                FontSize = Convert.ToInt32(loFont.Size);
                if (loFont.Bold)
                    FontStyles = 1;
                if (loFont.Italic)
                    FontStyles = 2;
                if (loFont.Bold && loFont.Italic)
                    FontStyles = 3;
                var formName = this.Parent.Name;
                var memoryStream = new System.IO.MemoryStream();
                memoryStream.Seek(0, System.IO.SeekOrigin.Begin);
                var memoryStreamin = ReadToEnd(memoryStream);

                dataContext.GridFontsRepository.SetGridSettings(FontName, FontSize, "SaleLable", FontStyles, memoryStreamin, (int)Variable.UserId);
                if (!dataContext.Save()) return;
                lantanex.Show("تنظیمات  با موفقیت ثبت شدند", "", MessageBoxButtonOk.Ok, MessageBoxIconOk.Information);
            }
        }

        /// <summary>
        /// Writes the number typed in columnnumber to the user's settings. Blank or whitespace text
        /// stores 0, and text that is not a whole number is refused with a message before
        /// anything is saved. No message is shown when it is saved.
        /// </summary>
        private void simpleButton2_Click_1(object sender, EventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(columnnumber.Text) && !int.TryParse(columnnumber.Text, out _))
            {
                lantanex.Show("تعداد ستون‌ها صحیح نمی‌باشد", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
                return;
            }
            using (var dataContext = new UnitOfWork())
            {
                var appUserSettings = dataContext.AppUserSettingsRepository.GetAppUserSettingsByUserID((int)Variable.UserId);
                appUserSettings.ColumnRestaurantGood = Convert.ToInt32(string.IsNullOrWhiteSpace(columnnumber.Text) ? 0 : Convert.ToInt32(columnnumber.Text));
                dataContext.Save();
            }
        }

        /// <summary>
        /// Fills columnnumber from the stored settings, so the save button writes back the
        /// unchanged value unless the user edits it.
        /// </summary>
        private void FontCofferResSelect_Load(object sender, EventArgs e)
        {
            using (var dataContext = new UnitOfWork())
            {
                var appUserSettings = dataContext.AppUserSettingsRepository.GetAppUserSettingsByUserID((int)Variable.UserId);
                columnnumber.Text = appUserSettings.ColumnRestaurantGood.ToString();
            }
        }
    }
}
