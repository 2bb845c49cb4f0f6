/*
 * Holds a good's nullable stock quantity within one financial year.
 */
using System;

namespace DBAL
{
    public class WhdocDWarehouse
    {
        public Nullable<double> Stock { get; set; }
        public int Good_ID { get; set; }
        public short FinancialYear_ID { get; set; }
    }
}
