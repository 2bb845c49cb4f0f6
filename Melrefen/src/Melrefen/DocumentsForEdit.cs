namespace Melrefen
{
    /// <summary>
    /// Opens a saved invoice of the invoice list in the screen of its kind (Fix_WhDocType2 of the
    /// invoice), for editing or for viewing only.
    /// </summary>
    public class DocumentsForEdit
    {
        public void FactorsEdit(int id, FrmEditFactors frmEditFactors)
        {
            Open(id, frmEditFactors, false);
        }

        public void FactorsSeeing(int id)
        {
            Open(id, null, true);
        }

        /// <summary>
        /// A paid or received cheque opens in its entry screen; after an edit the cheque list that
        /// asked for it (if any) searches again.
        /// </summary>
        public void ChequePayEdit(int id, FrmReceive_payment_cheque frmCheques)
        {
            new FrmAddPaidCheque(null, id, null, null, 0, null) { Name = "FrmEditPaidCheque", Text = "ویرایش چک پرداختی" }.ShowDialog();
            frmCheques?.Search();
        }

        public void ChequePaySeeing(int id)
        {
            new FrmAddPaidCheque(null, id, null, null, 0, null) { Name = "FrmSeeingPaidCheque", Text = "مشاهده چک پرداختی" }.Show();
        }

        public void ChequeRecEdit(int id, FrmReceive_payment_cheque frmCheques)
        {
            new FrmAddGotCheque(null, id, null, 0) { Name = "FrmEditGotCheque", Text = "ویرایش چک دریافتی" }.ShowDialog();
            frmCheques?.Search();
        }

        public void ChequeRecSeeing(int id)
        {
            new FrmAddGotCheque(null, id, null, 0) { Name = "FrmSeeingGotCheque", Text = "مشاهده چک دریافتی" }.Show();
        }

        /// <summary>
        /// A simple financial document opens in the document screen of its type (a combined-account
        /// one, type 38, in the combined-account screen, as a payment when it has a debtor); after an
        /// edit the account book that asked for it (if any) searches again.
        /// </summary>
        public void SimpleDocSeeing(int id, byte simpleDocTypeId)
        {
            if (simpleDocTypeId == 38)
                CombinedAccount(id, "FrmSeeingCombinedAccount").Show();
            else
                new FrmAddFinancialDocuments(simpleDocTypeId, id, System.DateTime.Now, 1, Variable.UserId) { Name = "FrmSeeingFinancialDocument" }.Show();
        }

        private Forms.Document.FrmCombinedAccount CombinedAccount(int id, string name)
        {
            using (var unitOfWork = new DBAL.UnitOfWork())
                return new Forms.Document.FrmCombinedAccount(unitOfWork.SimpleDocRepository.GetById(id).AccID_Debtor != null, id) { Name = name };
        }

        public void SimpleDocEdit(int id, byte simpleDocTypeId, FrmAccountBookFactorDetails frmAccountBook)
        {
            if (simpleDocTypeId == 38)
                CombinedAccount(id, "FrmEditCombinedAccount").ShowDialog();
            else
                new FrmAddFinancialDocuments(simpleDocTypeId, id, System.DateTime.Now, 1, Variable.UserId) { Name = "FrmEditFinancialDocument" }.ShowDialog();
            frmAccountBook?.Search();
        }

        private void Open(int id, FrmEditFactors frmEditFactors, bool viewMode)
        {
            byte? whDocType2;
            using (var unitOfWork = new DBAL.UnitOfWork())
            {
                whDocType2 = unitOfWork.WhDocHRepository.GetById(id)?.Fix_WhDocType2_ID;
            }
            switch (whDocType2)
            {
                case 21:
                    new FrmSellFactor(id, frmEditFactors, 0, null)
                    {
                        ViewMode = viewMode,
                        Name = viewMode ? "FrmSeeingSellFactor" : "FrmEditSellFactor",
                        Text = viewMode ? "مشاهده فاکتور فروش" : "ویرایش فاکتور فروش"
                    }.Show();
                    break;
                case 1:
                    new FrmBuyFactor(id, frmEditFactors, 0, null)
                    {
                        ViewMode = viewMode,
                        Name = viewMode ? "FrmSeeingBuyFactor" : "FrmEditBuyFactor",
                        Text = viewMode ? "مشاهده فاکتور خرید" : "ویرایش فاکتور خرید"
                    }.Show();
                    break;
                case 22:
                    new FrmReturneBuyFactor(id, frmEditFactors)
                    {
                        Name = viewMode ? "FrmSeeingReturneBuyFactor" : "FrmEditReturneBuyFactor",
                        Text = viewMode ? "مشاهده فاکتور برگشت از خرید" : "ویرایش فاکتور برگشت از خرید"
                    }.Show();
                    break;
                case 2:
                    new FrmReturneSellyFactor(id, frmEditFactors)
                    {
                        Name = "FrmEditReturneSellyFactor",
                        Text = "ویرایش فاکتور برگشت از فروش"
                    }.Show();
                    break;
            }
        }
    }
}
