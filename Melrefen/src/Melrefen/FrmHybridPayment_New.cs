namespace Melrefen
{
    /// <summary>
    /// The combined settlement that the user setting PaymentPage = 1 chooses after an invoice is
    /// saved: the same cash, card and cheque settlement as FrmHybridPayment.
    /// </summary>
    public class FrmHybridPayment_New : FrmHybridPayment
    {
        public FrmHybridPayment_New(int whDocHId, FrmEditFactors frmEditFactors = null)
            : base(whDocHId, frmEditFactors)
        {
            Name = "FrmHybridPayment_New";
        }
    }
}
