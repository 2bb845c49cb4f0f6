/*
 * Holds an isround flag and a nullable TickSize decimal, keyed by id.
 */
namespace DBAL
{
    using System;
    
    public class Table_IsRound
    {
        public bool isround { get; set; }
        public Nullable<decimal> TickSize { get; set; }
        public int id { get; set; }
    }
}
