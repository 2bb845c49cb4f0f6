/*
 * Holds a Code with its Type, Date, Names and tax columns; apart from RowID and vat, all of them
 * are plain strings.
 */
using System;

namespace DBAL
{
    public  class GoodUniqueCoding
    {
        public long RowID { get; set; }
        public string Code { get; set; }
        public string Type { get; set; }
        public string Date { get; set; }
        public string taxalable { get; set; }
        public Nullable<int> vat { get; set; }
        public string vatcoustomer { get; set; }
        public string Names { get; set; }
    }
}
