/*
 * Shows one good's stock in each active warehouse and its warehouse document lines for the current
 * financial year, in two grids. The good comes either from the constructor or from a code typed
 * into txtGoodCode and confirmed with Return. Either way it ends up in GoodID, which LoadFile
 * reads for every query. An empty labelGood tells LoadFile to fill in the good's code and name
 * itself.
 */
using System;
using System.Linq;
using DBAL;

namespace Melrefen
{
    /// <summary>
    /// A good's file: its stock in each warehouse and its movements on the invoices of this
    /// financial year. Opened without a good (from the main window) it takes the good's code.
    /// </summary>
    public partial class FrmGoodsFile : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Zero until a good is chosen; the Load handler skips LoadFile while it is zero.
        /// </summary>
        private int GoodID;

        public FrmGoodsFile(int goodId, string goodName)
        {
            InitializeComponent();
            GoodID = goodId;
            labelGood.Text = goodName;
        }

        private void FrmGoodsFile_Load(object sender, EventArgs e)
        {
            if (GoodID != 0)
                LoadFile();
        }

        private void TxtGoodCode_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode != System.Windows.Forms.Keys.Return || txtGoodCode.Text == "")
                return;
            using (var unitOfWork = new UnitOfWork())
            {
                // If several goods share the code, the first one returned is taken.
                var good = unitOfWork.GoodRepository.Get(x => x.RowCode == txtGoodCode.Text).FirstOrDefault();
                if (good == null)
                {
                    lantanex.Show("کالایی با این کد پیدا نشد", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
                    return;
                }
                GoodID = good.RowID;
            }
            // Emptied so that LoadFile writes the newly found good's code and name in place of the
            // previous one.
            labelGood.Text = "";
            LoadFile();
        }

        private void LoadFile()
        {
            using (var unitOfWork = new UnitOfWork())
            {
                var good = unitOfWork.GoodRepository.GetById(GoodID);
                if (labelGood.Text == "")
                    labelGood.Text = good?.RowCode + " - " + good?.RowName;
                // The trailing ToList calls run the stock and line queries while the unit of work
                // is still open.
                gridControlStock.DataSource = unitOfWork.WarehouseRepository.Get(x => x.IsActive).ToList()
                    .Select(x => new { Warehouse = x.RowName, Stock = unitOfWork.GoodRepository.GetGoodStock(GoodID, x.RowID, Variable.FinancialYearID) }).ToList();
                gridControlMoves.DataSource = unitOfWork.WhDocDRepository
                    .Get(x => x.Good_ID == GoodID && x.FinancialYear_ID == Variable.FinancialYearID).ToList()
                    .Select(x => new { x.WhDocH.DocNo, x.WhDocH.FDate, Type = x.WhDocH.Fix_WhDocType2?.RowName, x.InputValue, x.OutputValue, x.UnitPrice }).ToList();
            }
        }

        private void BtnExit_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
