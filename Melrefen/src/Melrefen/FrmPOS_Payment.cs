namespace Melrefen
{
    /// <summary>
    /// Settles an invoice of the invoice list by card, through a PC-POS terminal only.
    /// </summary>
    public class FrmPOS_Payment : FrmHybridPayment
    {
        public FrmPOS_Payment(int whDocHId, FrmEditFactors frmEditFactors)
            : base(whDocHId, frmEditFactors)
        {
            ShowParts(false, true, false);
        }
    }
}
