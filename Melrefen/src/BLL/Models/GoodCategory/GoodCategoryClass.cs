/*
 * Holds one goods category with no behaviour: codes and names, a nullable GoodCategory_ID, display
 * flags and ordering, audit stamps and two raw byte blobs.
 */
using System;

namespace BLL.Models.GoodCategory
{
    public class GoodCategoryClass
    {
        public int RowID { get; set; }
        public int? Branch_ID { get; set; }
        /// <summary>
        /// GoodCategory_ID is an int? that sits alongside RowLevel and the FullRowCode/FullRowName
        /// strings. This class does not derive any of them from the others.
        /// </summary>
        public int? GoodCategory_ID { get; set; }
        public string RowCode { get; set; }
        public string RowName { get; set; }
        public bool IsActive { get; set; }
        public string RowDesc { get; set; }
        public short? InsertedBy { get; set; }
        public short? UpdatedBy { get; set; }
        public string FDateInsert { get; set; }
        public string FDateUpdate { get; set; }
        public string FTimeInsert { get; set; }
        public string FTimeUpdate { get; set; }
        public DateTime? InsertServerDateTime { get; set; }
        public DateTime? UpdateServerDateTime { get; set; }
        public short? RowUpdateVersion { get; set; }
        public Guid? UniqueIdentifierValue { get; set; }
        /// <summary>
        /// ConvertRowID is a string while RowID is an int, and nothing here keeps the two related.
        /// </summary>
        public string ConvertRowID { get; set; }
        public byte? IsSend { get; set; }
        public string GoodCategoryMoreInfo { get; set; }
        public string URL { get; set; }
        public string FullRowCode { get; set; }
        public string FullRowName { get; set; }
        public bool? IsShowInOnlineShop { get; set; }
        public byte? RowLevel { get; set; }
        public int? Reversion { get; set; }
        public bool? ShowInCoffer { get; set; }
        public int? ShowOrder { get; set; }
        /// <summary>
        /// CategoryImage and CategoryReport store the array references they are given, so changing
        /// an array after assignment changes this object's data.
        /// </summary>
        public byte[] CategoryImage { get; set; }
        public byte[] CategoryReport { get; set; }
    }
}
