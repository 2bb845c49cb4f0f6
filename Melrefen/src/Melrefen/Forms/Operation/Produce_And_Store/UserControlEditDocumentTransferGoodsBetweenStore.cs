namespace Melrefen.Forms.Operation.Produce_And_Store
{
    /// <summary>
    /// The toolbar of the transfer lists (FrmEditDocumentTransferGoodsBetweenStore, requestmanagement,
    /// RequestGoodFinal): enter a goods request, list the requests, accept a request into a
    /// remittance, check a received transfer. Every button starts hidden: the host screens show the
    /// ones they use and attach their own handlers (the hosts keep see-remittance and see-receipt hidden).
    /// </summary>
    public partial class UserControlEditDocumentTransferGoodsBetweenStore : DevExpress.XtraEditors.XtraUserControl
    {
        public UserControlEditDocumentTransferGoodsBetweenStore()
        {
            InitializeComponent();
        }
    }
}
