namespace Melrefen.Forms.Operation.Produce_And_Store
{
    /// <summary>
    /// The toolbar of the transfer lists (FrmEditDocumentTransferGoodsBetweenStore, requestmanagement,
    /// RequestGoodFinal): enter a goods request, list the requests, accept a request into a
    /// remittance, check a received transfer, and see a transfer's remittance or receipt. Every button
    /// starts hidden: the host screens show the ones they use and attach their own handlers.
    /// </summary>
    public partial class UserControlEditDocumentTransferGoodsBetweenStore : DevExpress.XtraEditors.XtraUserControl
    {
        public UserControlEditDocumentTransferGoodsBetweenStore()
        {
            InitializeComponent();
        }
    }
}
