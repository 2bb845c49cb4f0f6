/*
 * One discount row: an amount in price, an isactive flag, and the nullable Reversion, ServerRowID
 * and ClientRowID ints also found on SystemsTemporary.
 */
namespace DBAL
{
    using System;
    
    public class Table_Discount
    {
        public int id { get; set; }
        public decimal price { get; set; }
        public bool isactive { get; set; }
        public Nullable<int> Reversion { get; set; }
        public Nullable<int> ServerRowID { get; set; }
        public Nullable<int> ClientRowID { get; set; }
    }
}
