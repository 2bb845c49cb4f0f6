namespace Melrefen
{
    /// <summary>
    /// Settles an invoice of the invoice list in cash only.
    /// </summary>
    public class FrmCashPeyment : FrmHybridPayment
    {
        public FrmCashPeyment(int whDocHId, FrmEditFactors frmEditFactors)
            : base(whDocHId, frmEditFactors)
        {
            ShowParts(true, false, false);
        }
    }
}
