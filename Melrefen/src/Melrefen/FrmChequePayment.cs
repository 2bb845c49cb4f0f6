/*
 * Shows the cheques linked to one warehouse document header and keeps a running balance of what is
 * still unpaid on it. The constructor stores the header id and the parent form. Load reads the
 * header's type and amounts into labels, shows either the pay-side or the receive-side buttons,
 * then binds the grid. The add, delete and unlink actions all end by calling DgvChequeBindGrid,
 * which picks the pay or receive query from WhDocType2ID and then recomputes the balance from the
 * labels and the grid's sum. Closing the form asks the parent form to search again.
 */
using BLL;
using DBAL;
using DevComponents.DotNetBar;
using System;
using System.Windows.Forms;

namespace Melrefen
{
    public partial class FrmChequePayment : DevExpress.XtraEditors.XtraForm
    {

        #region Ctor

        /// <summary>
        /// Parent form whose Search is called when this form closes, so it must be non-null by
        /// then.
        /// </summary>
        private FrmEditFactors FrmEditFactors { get; set; }
        /// <summary>
        /// whDocHId is only stored here. Load reads the header by it, so it must name an existing
        /// header before the form is shown.
        /// </summary>
        public FrmChequePayment(FrmEditFactors frmEditFactors, int whDocHId)
        {
            InitializeComponent();
            FrmEditFactors = frmEditFactors;
            WhDocHId = whDocHId;
        }

        #endregion Ctor

        #region Properties

        int WhDocHId { get; set; }
        /// <summary>
        /// Set in Load from the header's Fix_WhDocType2_ID and steers every branch below: the first
        /// pair of types tested uses the pay-side repositories and buttons, the second pair the
        /// receive-side ones. It is 0 until Load runs.
        /// </summary>
        byte WhDocType2ID { get; set; }

        /// <summary>
        /// Tells the XtraForm base to show the form once initialization is done.
        /// </summary>
        protected override DevExpress.XtraEditors.FormShowMode ShowMode
        {
            get { return DevExpress.XtraEditors.FormShowMode.AfterInitialization; }
        }

        /// <summary>
        /// Form-lifetime unit of work used by Load to read the header and its totals; the other
        /// handlers open their own short-lived UnitOfWork in a using block instead.
        /// </summary>
        UnitOfWork UnitOfWork = new UnitOfWork();

        #endregion Properties

        #region Methods

        /// <summary>
        /// Rebinds the grid from a fresh unit of work, then recomputes the balance. If WhDocType2ID
        /// matches neither pair, the DataSource keeps whatever it had before.
        /// </summary>
        public void DgvChequeBindGrid()
        {
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                BLL.WhDocHChequePayHBLL WhDocHChequePayHBLL = new BLL.WhDocHChequePayHBLL(unitOfWork);
                BLL.WhDocHChequeRecHBLL WhDocHChequeRecHBLL = new BLL.WhDocHChequeRecHBLL(unitOfWork);

                if (WhDocType2ID == (byte)enumWhDocType2.فاکتور_خرید || WhDocType2ID == (byte)enumWhDocType2.برگشت_از_فروش)
                    gridControlCheque.DataSource = WhDocHChequePayHBLL.GetChequePayHForGrid(WhDocHId);

                if (WhDocType2ID == (byte)enumWhDocType2.فاکتور_فروش || WhDocType2ID == (byte)enumWhDocType2.برگشت_از_خرید)
                    gridControlCheque.DataSource = WhDocHChequeRecHBLL.GetChequeRecHForGrid(WhDocHId);

                // Comes after binding because RemainderCalculate reads the ChequePrice column's
                // sum summary, which must reflect the new data source.
                RemainderCalculate();
            }
        }

        /// <summary>
        /// Remaining = payable − (cash + card reader + cheques + bank account). Only the cheque
        /// total comes from the grid; the other four are parsed back from label texts that Load
        /// wrote with N0, and Convert.ToDecimal reads the group separators of that same culture.
        /// Example: payable 1,000,000, cash 200,000, card 100,000, cheques 300,000 and bank 0 give
        /// 400,000. A negative result means more than the payable amount has been settled.
        /// </summary>
        public void RemainderCalculate()
        {
            decimal ChequePayHSettlement;
            ChequePayHSettlement = new decimal();
            // Sum of the ChequePrice column as set up in the designer; Convert.ToDecimal turns a
            // null summary value into 0.
            ChequePayHSettlement = Convert.ToDecimal(dgvCheque.Columns["ChequePrice"].SummaryItem.SummaryValue);
            labelChequesTotalPrice.Text = ChequePayHSettlement.ToString("N0");

            decimal payablePrice = Convert.ToDecimal(labelPayableFactorPrice.Text);
            decimal cashSettlement = Convert.ToDecimal(labelCashSettlement.Text);
            decimal cardReaderTotalPrice = Convert.ToDecimal(labelCardReaderTotalPrice.Text);
            decimal bankAccountTotalPrice = Convert.ToDecimal(labelBankAccountTotalPrice.Text);
            decimal result = payablePrice - (cashSettlement + cardReaderTotalPrice + ChequePayHSettlement + bankAccountTotalPrice);
            labelRemaining.Text = result.ToString("N0");
        }

        #endregion Methods

        #region EventHandler

        private void FrmChequePayment_Load(object sender, EventArgs e)
        {
            WhDocH WhDocH = UnitOfWork.WhDocHRepository.GetById(WhDocHId);
            WhDocType2ID = WhDocH.Fix_WhDocType2_ID;
            // A missing SettlePrice is shown as 0, so RemainderCalculate can still parse the
            // label.
            labelCashSettlement.Text = WhDocH.SettlePrice == null ? "0" : WhDocH.SettlePrice.Value.ToString("N0");
            labelPayableFactorPrice.Text = WhDocH.PayablePrice.Value.ToString("N0");

            // This value is replaced by the grid's own sum when RemainderCalculate runs at the end
            // of Load.
            labelChequesTotalPrice.Text = UnitOfWork.WhDocHChequePayHRepository.GetChequeSettlement(WhDocHId).ToString("N0");

            BLL.WhDocHBankAccountBLL WhDocHBankAccountBLL = new BLL.WhDocHBankAccountBLL(UnitOfWork);
            labelCardReaderTotalPrice.Text = WhDocHBankAccountBLL.GetSettlePriceWithCardReader(WhDocHId).ToString("N0");
            labelBankAccountTotalPrice.Text = WhDocHBankAccountBLL.GetSettlePriceWithBankAccount(WhDocHId).ToString("N0");

            // These two ifs decide which add buttons are shown; for a type in neither pair, all
            // three buttons keep their designer visibility.
            if (WhDocType2ID == (byte)enumWhDocType2.فاکتور_خرید || WhDocType2ID == (byte)enumWhDocType2.برگشت_از_فروش)
            {
                btnGetCheque.Visible = false;
                btnPayCheque.Visible = true;
                btnSpendCheque.Visible = true;
            }

            if (WhDocType2ID == (byte)enumWhDocType2.فاکتور_فروش || WhDocType2ID == (byte)enumWhDocType2.برگشت_از_خرید)
            {
                btnGetCheque.Visible = true;
                btnPayCheque.Visible = false;
                btnSpendCheque.Visible = false;
            }

            // DgvChequeBindGrid already ends with RemainderCalculate, so the next call repeats the
            // same calculation.
            DgvChequeBindGrid();
            RemainderCalculate();
        }

        private void BtnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Removes only the link rows between the selected cheques and this header and leaves the
        /// cheques themselves. The hidden Type column decides the side: for the first pair of
        /// types, rows with Type 2 go to the receive-side link instead of the pay-side one, so each
        /// row goes through exactly one branch. For header types in neither pair, only Type 2 rows
        /// are handled. Each row is saved on its own, and a single flag collects failures, so one
        /// warning covers any number of failed rows.
        /// </summary>
        private void BtnDeleteChequeAndFactorRelation_Click(object sender, EventArgs e)
        {
            if (dgvCheque.RowCount > 0)
            {
                DialogResult dialogResult = lantanex.Show("آیا از حذف ارتباط چک‌های انتخاب شده با فاکتور مطمئن هستید؟\n\n" +
                                         "با تأیید این عملیات چک‌ها از سیستم حذف نمی‌گردند و فقط ارتباط بین چک و فاکتور حذف می‌گردد\n" +
                                         "جهت حذف چک از بخش چک و بانک استفاده نمایید", "تأیید حذف", MessageBoxButtonYesNo.YesNo, MessageBoxIconYesNo.Question);

                if (dialogResult == DialogResult.Yes)
                {
                    using (UnitOfWork unitOfWork = new UnitOfWork())
                    {
                        Boolean hasError = false;
                        // GetSelectedRows returns row handles, which GetRowCellValue needs to read
                        // the ID and Type of each selected row.
                        foreach (int item in dgvCheque.GetSelectedRows())
                        {
                            byte type = Convert.ToByte(dgvCheque.GetRowCellValue(item, "Type"));
                            if ((WhDocType2ID == (byte)enumWhDocType2.فاکتور_خرید || WhDocType2ID == (byte)enumWhDocType2.برگشت_از_فروش) && !(type == 2))
                            {
                                int ChequePayHID = Convert.ToInt32(dgvCheque.GetRowCellValue(item, "ID"));
                                WhDocHChequePayH WhDocHChequePayH = unitOfWork.WhDocHChequePayHRepository.GetWhDocHChequePayHByChequePayH(ChequePayHID);
                                unitOfWork.WhDocHChequePayHRepository.Delete(WhDocHChequePayH);
                                if (!unitOfWork.Save())
                                    hasError = true;
                            }

                            if ((WhDocType2ID == (byte)enumWhDocType2.فاکتور_فروش || WhDocType2ID == (byte)enumWhDocType2.برگشت_از_خرید) || (type == 2))
                            {
                                int ChequeRecHID = Convert.ToInt32(dgvCheque.GetRowCellValue(item, "ID"));
                                WhDocHChequeRecH WhDocHChequeRecH = unitOfWork.WhDocHChequeRecHRepository.GetWhDocHChequeRecHByChequeRecH(ChequeRecHID);
                                unitOfWork.WhDocHChequeRecHRepository.Delete(WhDocHChequeRecH);
                                if (!unitOfWork.Save())
                                    hasError = true;
                            }
                        }
                        if (hasError)
                            lantanex.Show(" امکان حذف این ردیف‌ها وجود ندارد", "هشدار", MessageBoxButtonOk.Ok, MessageBoxIconOk.Information);
                    }
                }
            }
            // The grid is rebound even when the grid was empty or the user answered No.
            DgvChequeBindGrid();
            RemainderCalculate();
        }

        /// <summary>
        /// Deletes the selected cheques together with their detail rows and accounting documents,
        /// not just the link. Rows are sent to a branch by Type in the same way as in the unlink
        /// handler.
        /// </summary>
        private void BtnDeleteCheque_Click(object sender, EventArgs e)
        {
            if (dgvCheque.RowCount > 0)
            {
                DialogResult dialogResult = lantanex.Show("آیا از حذف موارد انتخاب شده مطمئن هستید؟", "تأیید حذف", MessageBoxButtonYesNo.YesNo, MessageBoxIconYesNo.Question);

                if (dialogResult == DialogResult.Yes)
                {
                    using (UnitOfWork unitOfWork = new UnitOfWork())
                    {
                        Boolean hasError = false;
                        foreach (int item in dgvCheque.GetSelectedRows())
                        {
                            byte type = Convert.ToByte(dgvCheque.GetRowCellValue(item, "Type"));
                            if ((WhDocType2ID == (byte)enumWhDocType2.فاکتور_خرید || WhDocType2ID == (byte)enumWhDocType2.برگشت_از_فروش) && !(type == 2))
                            {
                                int ChequePayHID = Convert.ToInt32(dgvCheque.GetRowCellValue(item, "ID"));
                                WhDocHChequePayH WhDocHChequePayH = unitOfWork.WhDocHChequePayHRepository.GetWhDocHChequePayHByChequePayH(ChequePayHID);
                                unitOfWork.WhDocHChequePayHRepository.Delete(WhDocHChequePayH);

                                BLL.ChequePayHBLL ChequePayHBLL = new BLL.ChequePayHBLL(unitOfWork);

                                // The cheque header is loaded before DeleteChequePayH, so its
                                // RowID and Fix_ChequePayStatus_ID are still available to find the
                                // detail row and the accounting document tied to it.
                                ChequePayH ChequePayH = unitOfWork.ChequePayHRepository.GetById(ChequePayHID);

                                BLL.ChequePayDBLL ChequePayDBLL = new BLL.ChequePayDBLL(unitOfWork);
                                ChequePayD ChequePayD = ChequePayDBLL.GetChequePayDByCheqyePayH(ChequePayH.RowID, ChequePayH.Fix_ChequePayStatus_ID);
                                ChequePayDBLL.DeleteChequePayD(ChequePayD);

                                ChequePayHBLL.DeleteChequePayH(ChequePayHID);


                                // The accounting header is found by the cheque header's RowID and
                                // the cheque-payment source type, and its lines are then removed
                                // by that header's RowID. All deletions in this branch are saved
                                // together by the single Save below.
                                BLL.DocHBLL DocHBLL = new BLL.DocHBLL(unitOfWork);
                                DocH DocH = unitOfWork.DocHRepository.GetDocHByRelateRowID(ChequePayH.RowID, (byte)enumSourceType.پرداخت_چک);
                                DocHBLL.DeleteDocH(DocH);

                                BLL.DocDBLL DocDBLL = new BLL.DocDBLL(unitOfWork);
                                DocDBLL.DeleteDocD(DocH.RowID);

                                if (!unitOfWork.Save())
                                    hasError = true;
                            }

                            if ((WhDocType2ID == (byte)enumWhDocType2.فاکتور_فروش || WhDocType2ID == (byte)enumWhDocType2.برگشت_از_خرید) || (type == 2))
                            {
                                int ChequeRecHID = Convert.ToInt32(dgvCheque.GetRowCellValue(item, "ID"));
                                WhDocHChequeRecH WhDocHChequeRecH = unitOfWork.WhDocHChequeRecHRepository.GetWhDocHChequeRecHByChequeRecH(ChequeRecHID);
                                unitOfWork.WhDocHChequeRecHRepository.Delete(WhDocHChequeRecH);
                                // The link removal is saved here on its own, and its result is not
                                // added to hasError.
                                unitOfWork.Save();

                                BLL.ChequeRecHBLL ChequeRecHBLL = new BLL.ChequeRecHBLL(unitOfWork);
                                ChequeRecH ChequeRecH = unitOfWork.ChequeRecHRepository.GetById(ChequeRecHID);

                                BLL.ChequeRecDBLL ChequeRecDBLL = new BLL.ChequeRecDBLL(unitOfWork);

                                BLL.DocHBLL DocHBLL = new BLL.DocHBLL(unitOfWork);
                                BLL.DocDBLL DocDBLL = new BLL.DocDBLL(unitOfWork);
                                // Type 2 cheques carry an extra wage detail row plus its own
                                // accounting document, which is found through that detail row's
                                // RowID; these are removed first.
                                if (type == 2)
                                {
                                    ChequeRecD ChequeRecDWage = ChequeRecDBLL.GetChequeRecDByCheqyeRecH(ChequeRecH.RowID, (byte)enumDocHBed.اجرت_تنخواه_گردان);
                                    ChequeRecDBLL.DeleteChequeRecD(ChequeRecDWage);

                                    DocH DocHWage = unitOfWork.DocHRepository.GetDocHByRelateRowID(ChequeRecDWage.RowID, (byte)enumSourceType.واریز_اجرت_تنخواه);
                                    DocDBLL.DeleteDocD(DocHWage.RowID);
                                    DocHBLL.DeleteDocH(DocHWage);
                                }

                                // Next comes the main detail row, then the accounting document
                                // tied to the cheque header, and finally the header itself, all
                                // saved by the next Save.
                                ChequeRecD ChequeRecD = ChequeRecDBLL.GetChequeRecDByCheqyeRecH(ChequeRecH.RowID, (byte)enumDocHBed.اسناد_در_جریان_و_وصول_نشده);
                                ChequeRecDBLL.DeleteChequeRecD(ChequeRecD);

                                DocH DocH = unitOfWork.DocHRepository.GetDocHByRelateRowID(ChequeRecH.RowID, (byte)enumSourceType.وصول_چک_دریافتی);
                                DocDBLL.DeleteDocD(DocH.RowID);
                                DocHBLL.DeleteDocH(DocH);

                                ChequeRecHBLL.DeleteChequeRecH(ChequeRecHID);
                                if (!unitOfWork.Save())
                                    hasError = true;
                            }
                        }
                        if (hasError)
                            lantanex.Show(" امکان حذف این ردیف‌ها وجود ندارد", "هشدار", MessageBoxButtonOk.Ok, MessageBoxIconOk.Information);
                    }
                }
            }
            DgvChequeBindGrid();
            RemainderCalculate();
        }

        /// <summary>
        /// The dialog is modal, so the grid is rebound only after it closes. The edit handler
        /// passes the focused cheque's ID in the argument that gets 0 here.
        /// </summary>
        private void BtnPayCheque_Click(object sender, EventArgs e)
        {
            FrmAddPaidCheque FrmAddPaidCheque = new FrmAddPaidCheque(null, 0, null, null, WhDocHId, null);
            FrmAddPaidCheque.ShowDialog();
            DgvChequeBindGrid();
            RemainderCalculate();
        }

        private void BtnGetCheque_Click(object sender, EventArgs e)
        {
            FrmAddGotCheque FrmAddGotCheque = new FrmAddGotCheque(null, 0, null, WhDocHId);
            FrmAddGotCheque.ShowDialog();
            DgvChequeBindGrid();
            RemainderCalculate();
        }

        /// <summary>
        /// Runs however the form closes (the Exit button, Escape or the window's close box) and
        /// makes the parent form search again.
        /// </summary>
        private void FrmChequePayment_FormClosing(object sender, FormClosingEventArgs e)
        {
            FrmEditFactors.Search();
        }

        /// <summary>
        /// Works on the focused row only, not on the whole selection, and sends it to a side by
        /// Type in the same way as the delete handlers. The edit forms are opened with Show, not
        /// ShowDialog, so this handler does not rebind the grid afterwards.
        /// </summary>
        private void BtnEditCheque_Click(object sender, EventArgs e)
        {
            if (dgvCheque.RowCount > 0)
            {
                int ChequeID = Convert.ToInt32(dgvCheque.GetFocusedRowCellValue("ID"));
                byte type = Convert.ToByte(dgvCheque.GetFocusedRowCellValue("Type"));
                if ((WhDocType2ID == (byte)enumWhDocType2.فاکتور_خرید || WhDocType2ID == (byte)enumWhDocType2.برگشت_از_فروش) && !(type == 2))
                {
                    FrmAddPaidCheque FrmEditPaidCheque = new FrmAddPaidCheque(null, ChequeID, null, null, WhDocHId, null)
                    {
                        Name = "FrmEditPaidCheque",
                        Text = "ویرایش چک پرداختی"
                    };
                    FrmEditPaidCheque.Show();
                }
                if ((WhDocType2ID == (byte)enumWhDocType2.فاکتور_فروش || WhDocType2ID == (byte)enumWhDocType2.برگشت_از_خرید) || (type == 2))
                {
                    FrmAddGotCheque FrmEditGotCheque = new FrmAddGotCheque(null, ChequeID, null, WhDocHId)
                    {
                        Name = "FrmEditGotCheque",
                        Text = "ویرایش چک دریافتی"
                    };
                    FrmEditGotCheque.Show();
                }
            }
        }

        /// <summary>
        /// Unlike the other dialogs, this one is given this form itself as an argument, and
        /// DgvChequeBindGrid and RemainderCalculate are public. It is opened modeless, and no
        /// rebind follows here.
        /// </summary>
        private void BtnSpendCheque_Click(object sender, EventArgs e)
        {
            FrmSpendCheque FrmSpendCheque = new FrmSpendCheque(null, this, WhDocHId, null, 0);
            FrmSpendCheque.Show();
        }

        /// <summary>
        /// KeyPreview is on in the designer, so these keys reach the form even while the grid has
        /// focus. Escape closes the form and so also triggers FormClosing.
        /// </summary>
        private void FrmChequePayment_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F5:
                    btnSpendCheque.PerformClick();
                    break;
                case Keys.F4:
                    btnGetCheque.PerformClick();
                    break;
                case Keys.F2:
                    btnPayCheque.PerformClick();
                    break;
                case Keys.Delete:
                    btnDeleteCheque.PerformClick();
                    break;
                case Keys.F11:
                    btnRemoveChequeAndFactorRelation.PerformClick();
                    break;
                case Keys.F3:
                    btnEditCheque.PerformClick();
                    break;
                case Keys.Escape:
                    Close();
                    break;
            }
        }

        #endregion EventHandler
    }
}
