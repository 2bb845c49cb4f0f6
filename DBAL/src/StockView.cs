/*
 * Stock figure for one good, financial year and warehouse; stock is a nullable double and may be
 * null.
 */
namespace DBAL
{
    using System;
    
    public class StockView
    {
        public Nullable<double> stock { get; set; }
        public int Good_ID { get; set; }
        public short FinancialYear_ID { get; set; }
        public short Warehouse_ID { get; set; }
    }
}
