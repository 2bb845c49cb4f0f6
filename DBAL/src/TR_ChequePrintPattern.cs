/*
 * Stores a cheque print layout: page size, orientation, margins, a colour flag, a paper size name,
 * a printer name, an image and a print file as byte arrays, and the usual insert and update
 * fields.
 */
namespace DBAL
{
    using System;
    
    public class TR_ChequePrintPattern
    {
        /// <summary>
        /// RowID is a long here, unlike the int RowID of the other records in this namespace.
        /// </summary>
        public long RowID { get; set; }
        public string RowName { get; set; }
        /// <summary>
        /// Page size and margins are longs with no unit given here; PageWidth, PageHeight and the
        /// four margins are 0 on a new object until set.
        /// </summary>
        public long PageWidth { get; set; }
        public long PageHeight { get; set; }
        public bool IsLandscape { get; set; }
        public long MarginLeft { get; set; }
        public long MarginRight { get; set; }
        public long MarginTop { get; set; }
        public long MarginBottom { get; set; }
        public bool IsColor { get; set; }
        /// <summary>
        /// Img and PrintFile are byte arrays that may be null, and PaperSize is text rather than a
        /// number.
        /// </summary>
        public byte[] Img { get; set; }
        public string PaperSize { get; set; }
        public bool IsActive { get; set; }
        public string RowDesc { get; set; }
        public Nullable<short> InsertedBy { get; set; }
        public Nullable<short> UpdatedBy { get; set; }
        public string FDateInsert { get; set; }
        public string FDateUpdate { get; set; }
        public string FTimeInsert { get; set; }
        public string FTimeUpdate { get; set; }
        public Nullable<System.DateTime> InsertServerDateTime { get; set; }
        public Nullable<System.DateTime> UpdateServerDateTime { get; set; }
        public Nullable<short> RowUpdateVersion { get; set; }
        public Nullable<System.Guid> UniqueIdentifierValue { get; set; }
        public string PrinterName { get; set; }
        public byte[] PrintFile { get; set; }
    }
}
