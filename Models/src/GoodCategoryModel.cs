/*
 * Holds one goods category record: branch id and name, optional GoodCategory_ID, code and name
 * with their full forms, active and online-shop flags, level, description, extra info and URL,
 * plus insert/update audit data, row version, a Guid, a conversion id and a send flag. Every
 * member is an auto-property, so FullRowCode and FullRowName are not built from RowCode and
 * RowName here, and the nullable fields stay null until set.
 */
using System;

namespace Models
{
    public class GoodCategoryModel
    {
        public int RowID { get; set; }

        public int? Branch_ID { get; set; }

        public string BranchName { get; set; }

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

        public string ConvertRowID { get; set; }

        public byte? IsSend { get; set; }

        public string GoodCategoryMoreInfo { get; set; }

        public string URL { get; set; }

        public string FullRowCode { get; set; }

        public string FullRowName { get; set; }

        public bool? IsShowInOnlineShop { get; set; }

        public byte? RowLevel { get; set; }
    }
}
