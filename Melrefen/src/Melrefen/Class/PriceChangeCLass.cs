namespace Melrefen.Class
{
    /// <summary>
    /// A good whose prices are to be changed after an invoice, named by its code
    /// (ChangePriceAfterInvoice takes a list of them).
    /// </summary>
    public class PriceChangeCLass
    {
        public string Rowcode { get; set; }
    }
}
