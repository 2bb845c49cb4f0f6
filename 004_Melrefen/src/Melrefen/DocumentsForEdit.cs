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
