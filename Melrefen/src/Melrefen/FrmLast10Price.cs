/*
 * Lists a good's ten latest invoice lines of one document kind, optionally for one person; the
 * caller sets the three properties before Load reads them.
 */
using System;
using System.Linq;
using DBAL;

namespace Melrefen
{
    /// <summary>
    /// The last ten prices of a good on invoices of one kind (Fix_WhDocType2), for the invoice's
    /// person when one is chosen.
    /// </summary>
    public partial class FrmLast10Price : DevExpress.XtraEditors.XtraForm
    {
        public int WhDocType2 { get; set; }
        public long GoodID { get; set; }
        public int PersonID { get; set; }

        public FrmLast10Price()
        {
            InitializeComponent();
        }

        private void FrmLast10Price_Load(object sender, EventArgs e)
        {
            using (var unitOfWork = new UnitOfWork())
            {
                labelGood.Text = unitOfWork.GoodRepository.GetById((int)GoodID)?.RowName;
                // PersonID 0 disables the person filter. Sorting by MDate descending and Take(10)
                // come before ToList, so the projection then runs in memory, where ?. is allowed.
                // Quantity is InputValue plus OutputValue: 0 in and 4 out shows 4.
                gridControlPrices.DataSource = unitOfWork.WhDocDRepository
                    .Get(x => x.Good_ID == GoodID && x.WhDocH.Fix_WhDocType2_ID == WhDocType2 && (PersonID == 0 || x.WhDocH.Person_ID == PersonID))
                    .OrderByDescending(x => x.WhDocH.MDate).Take(10).ToList()
                    .Select(x => new { x.WhDocH.DocNo, x.WhDocH.FDate, PersonName = x.WhDocH.Person?.RowName, Quantity = x.InputValue + x.OutputValue, x.UnitPrice }).ToList();
            }
        }

        private void BtnExit_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
