/*
 * Loads the sales pro-formas of the chosen date range into the grid and acts on the focused row.
 * Edit, convert and delete first read that row's ID through FocusedID, where 0 means no row, and
 * stop with a notice in that case. Edit and convert open another form with Show, so it is not
 * modal, and pass this form to it. Delete runs in its own unit of work and reloads the list only
 * when the save succeeds. Each Search replaces proformaHForGrids and rebinds the grid to it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Models;

namespace Melrefen
{
    /// <summary>
    /// The list of the sales pro-formas of a date range: a row opens in FrmPreSalesFactor for
    /// editing, turns into a sale invoice in FrmSellFactor (which deletes the pro-forma once the
    /// invoice is saved), or is deleted.
    /// </summary>
    public partial class FrmEditPreFactor : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Fix_WhDocType2 of a sales pro-forma (FrmPreSalesFactor saves it so).
        /// </summary>
        private const int SalesPreFactorType = 21;
        /// <summary>
        /// Holds the rows from the last Search; each search replaces the whole list.
        /// </summary>
        private List<ProformaHModel> proformaHForGrids = new List<ProformaHModel>();

        public FrmEditPreFactor()
        {
            InitializeComponent();
        }

        private void FrmEditPreFactor_Load(object sender, EventArgs e)
        {
            // Both dates start at today, so the first load shows only today's pro-formas.
            fromDate.Value = DateTime.Now;
            toDate.Value = DateTime.Now;
            Search();
        }

        public void Search()
        {
            using (var uow = new DBAL.UnitOfWork())
            {
                // An empty selector falls back to now, and the same from/to pair goes to the query
                // twice.
                DateTime from = fromDate.Value ?? DateTime.Now, to = toDate.Value ?? DateTime.Now;
                proformaHForGrids = new BLL.ProformaHBLL(uow).GetProformaHForGrids(BLL.StringOrNumeric.String, "ShowAll", 0, SalesPreFactorType, "", "", "", from, to, from, to, Variable.FinancialYearID);
                gridControlPreFactors.DataSource = proformaHForGrids;
                // Focuses the newest loaded row, so a button works right after loading without a
                // click.
                dgvPreFactors.MoveLast();
            }
        }

        private int FocusedID()
        {
            // The ID is read by field name from the bound row; an empty grid returns 0, which the
            // callers take as no selection.
            return dgvPreFactors.RowCount == 0 ? 0 : Convert.ToInt32(dgvPreFactors.GetFocusedRowCellValue("ID"));
        }

        private void BtnGo_Click(object sender, EventArgs e)
        {
            Search();
        }

        /// <summary>
        /// Double-clicking the grid also calls this handler.
        /// </summary>
        private void BtnEdit_Click(object sender, EventArgs e)
        {
            int id = FocusedID();
            if (id == 0)
            {
                lantanex.Show("ردیفی انتخاب نشده است", "", MessageBoxButtonOk.Ok, MessageBoxIconOk.Information);
                return;
            }
            var frm = new FrmPreSalesFactor(id, this) { Name = "FrmEditPreSalesFactor", Text = "ویرایش پیش فاکتور فروش" };
            frm.Show();
        }

        private void BtnConvert_Click(object sender, EventArgs e)
        {
            int id = FocusedID();
            if (id == 0)
            {
                lantanex.Show("ردیفی انتخاب نشده است", "", MessageBoxButtonOk.Ok, MessageBoxIconOk.Information);
                return;
            }
            var frm = new FrmSellFactor(0, null, id, this) { Name = "FrmSellFactor", Text = "تبدیل پیش فاکتور به فاکتور فروش" };
            frm.Show();
        }

        private void BtnDelete_Click(object sender, EventArgs e)
        {
            int id = FocusedID();
            if (id == 0)
            {
                lantanex.Show("ردیفی انتخاب نشده است", "", MessageBoxButtonOk.Ok, MessageBoxIconOk.Information);
                return;
            }
            if (lantanex.Show("آیا از حذف مطمئن هستید؟", "هشدار", MessageBoxButtonYesNo.YesNo, MessageBoxIconYesNo.Question) != DialogResult.Yes)
                return;
            using (var uow = new DBAL.UnitOfWork())
            {
                uow.ProformaHRepository.Delete(id);
                // If the save fails, the error shows and the list is not reloaded.
                if (!uow.Save())
                {
                    lantanex.Show("امکان حذف این ردیف وجود ندارد", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
                    return;
                }
            }
            Search();
        }

        private void BtnExit_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
