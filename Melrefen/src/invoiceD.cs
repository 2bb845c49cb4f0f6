/*
 * Invoice line data: Hid, goodid, amount, fi and sums are all nullable, while RowID is not.
 */
using System;

public class invoiceD
{
    /// <summary>
    /// کد رکورد
    /// </summary>
    public long RowID { get; set; }
    
    
    public Nullable<long> Hid { get; set; }
    public Nullable<long> goodid { get; set; }
    public Nullable<double> amount { get; set; }
    public Nullable<decimal> fi { get; set; }
    public Nullable<decimal> sums { get; set; }
}
