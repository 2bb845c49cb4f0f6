/*
 * Flat row pairing an Estate_ID with EhDocH fields: number, dates, id, type name and id. It also
 * holds calculated input and output quantities and a unit name. No navigation properties are
 * declared, so no related entities load through it.
 */
namespace DBAL
{
    using System;
    
    public partial class EstateCardexView
    {
        public int Estate_ID { get; set; }
        public string FDate { get; set; }
        public System.DateTime MDate { get; set; }
        public long DocNo { get; set; }
        public int EhDocHID { get; set; }
        public string EhDocHType { get; set; }
        public byte EhDocHTypeID { get; set; }
        public double CalculatedInputValue { get; set; }
        public double CalculatedOutputValue { get; set; }
        public Nullable<short> FinancialYearID { get; set; }
        public string Unit { get; set; }
        public Nullable<int> EstateLocation_ID { get; set; }
    }
}
