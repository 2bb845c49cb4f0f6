/*
 * Mutable data holder pairing a named row with font settings and a raw byte blob.
 */
using Models;

namespace DBAL
{
    public class GridFonts
    {
        public int RowID { get; set; }
        public string RowName { get; set; }
        public string FontFamily { get; set; }
        public int Fontsize { get; set; }
        public int Fontstyle { get; set; }
        public byte[] GridStyle { get; set; }
        /// <summary>
        /// Nullable, so a row may carry no user.
        /// </summary>
        public int? Userid { get; set; }
    }
}
