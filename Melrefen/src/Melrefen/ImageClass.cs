/*
 * Turns the picture of a good or a person into the bytes its IMG_1 column keeps, and back.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace Melrefen
{
    public static class ImageClass
    {
        /// <summary>
        /// No picture gives null, so the column stays empty.
        /// </summary>
        public static byte[] ImageToByteArray(Image image)
        {
            if (image == null)
                return null;
            using (var ms = new MemoryStream())
            {
                image.Save(ms, ImageFormat.Png);
                return ms.ToArray();
            }
        }

        public static Image ByteArrayToImage(byte[] bytes)
        {
            if (bytes == null || bytes.Length == 0)
                return null;
            return Image.FromStream(new MemoryStream(bytes));
        }
    }
}
