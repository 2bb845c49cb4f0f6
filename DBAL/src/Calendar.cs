/*
 * Calendar holds one row made of a long RowID, an optional short UserInfo_ID, a string FDate, a
 * description and an optional Guid.
 */
using System;

namespace DBAL
{
    public class Calendar
    {
        public long RowID { get; set; }

        public short? UserInfo_ID { get; set; }

        public string FDate { get; set; }

        public string RowDesc { get; set; }

        public Guid? UniqueIdentifierValue { get; set; }
    }
}
