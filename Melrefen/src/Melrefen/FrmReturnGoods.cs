/*
 * Lets a cashier load a sold invoice by its number, adjust the quantities of chosen lines on a
 * touch keypad, and record them as a return with its accounting and cash settlement. Loading fills
 * two lists from the invoice: one feeds the grid and is edited, the other keeps the invoiced
 * amounts as the upper limit. Every quantity change recomputes that row's SumTotalPrice, and
 * PayablePrice then re-sums the selected rows into txtPayablePrice. Inserting reads that text and
 * the selected grid rows, writes the return header, voucher, settlement, lines and the reference
 * row in one unit of work, saves, prints, and then clears the grid.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BLL;
using BLL.Models.Converting;
using DBAL;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;

namespace Melrefen
{
    public partial class FrmReturnGoods : DevExpress.XtraEditors.XtraForm
    {
        protected override DevExpress.XtraEditors.FormShowMode ShowMode => DevExpress.XtraEditors.FormShowMode.AfterInitialization;
        /// <summary>
        /// Amounts as they stood on the loaded invoice; the insert step sums these per good ID as
        /// the limit for each returned quantity.
        /// </summary>
        List<Models.GoodModel> MainGoodForGrids = new List<Models.GoodModel>();
        /// <summary>
        /// Grid data source whose Amount and SumTotalPrice cells the keypad and buttons overwrite.
        /// </summary>
        List<Models.GoodModel> ReturnGoods = new List<Models.GoodModel>();
        /// <summary>
        /// RowID of the loaded invoice. It stays 0 until an invoice loads, and the grid only gets
        /// rows from that same load.
        /// </summary>
        int WhDocHId = 0;
        List<WhDocHCashPayment> List_WhDocHCashPayment = new List<WhDocHCashPayment>();
        /// <summary>
        /// Form-lifetime unit of work, used only by SetQuantity to read the good's conversion rate.
        /// </summary>
        DBAL.UnitOfWork units = new DBAL.UnitOfWork();
        public FrmReturnGoods()
        {
            InitializeComponent();
        }

        private void FrmReturnGoods_Load(object sender, EventArgs e)
        {

        }

        private void BtnBack_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// KeyPreview is set on the form, so these shortcuts fire even while a text box has focus;
        /// F4 to F6 are caught but do nothing.
        /// </summary>
        private void FrmReturnGoods_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Close();
                    break;
                case Keys.F3:
                    BtnInsertReturnGood_Click(sender, e);
                    break;
                case Keys.F7:
                    txtDocNo.Focus();
                    break;
                case Keys.F8:
                    txtQuantity.Focus();
                    break;
                case Keys.F9:
                    BtnQuantity_Click(sender, e);
                    break;
                case Keys.F4:
                    break;
                case Keys.F5:
                    break;
                case Keys.F6:
                    break;
                default:
                    break;
            }




        }

        /// <summary>
        /// Shared click handler for the digit buttons and the "." button; it appends the button's
        /// text to txtQuantity. A second "." is refused, so "1.5" stays "1.5". The caret is moved
        /// to the end so typing continues after the last digit.
        /// </summary>
        private void Numbers(object sender, EventArgs e)
        {
            SimpleButton button = sender as SimpleButton;
            if (txtQuantity.Text.Contains(".") && button.Text.ToString() == ".")
            {
                txtQuantity.Focus();
                txtQuantity.SelectionStart = txtQuantity.Text.Length;
            }
            else
            {
                txtQuantity.Text += button.Text.ToString();
                txtQuantity.Focus();
                txtQuantity.SelectionStart = txtQuantity.Text.Length;
            }
        }

        /// <summary>
        /// Deletes the last character; an empty box is left as it is.
        /// </summary>
        private void BtnUndo_Click(object sender, EventArgs e)
        {
            if (txtQuantity.Text.Length > 0)
            {
                txtQuantity.Text = txtQuantity.Text.Remove(txtQuantity.Text.Length - 1);
                txtQuantity.Focus();
                txtQuantity.SelectionStart = txtQuantity.Text.Length;
            }
        }

        /// <summary>
        /// On Enter, splits the typed text on the literal separator "abc". For example, "1050"
        /// gives one part and "1050abc7" gives ["1050","7"]. One part looks the invoice up with
        /// GetFactorByDocNo, and more parts use the first two with GetFactorByDocNo2. Text that is
        /// empty or not numeric is ignored.
        /// </summary>
        private void TxtDocNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && txtDocNo.Text.Split(new string[] { "abc" }, StringSplitOptions.None).Take(2).All(p => long.TryParse(p, out _)))
            {
                using (DBAL.UnitOfWork unitOfWorkFactor = new DBAL.UnitOfWork())
                {
                    string[] docNo = txtDocNo.Text.Split(new string[] { "abc" }, StringSplitOptions.None);
                    if (docNo.Count() == 1)
                    {
                        DBAL.WhDocH factor = unitOfWorkFactor.WhDocHRepository.GetFactorByDocNo(21, Convert.ToInt64(docNo[0]));
                        // A found invoice that the reference table reports as completely returned
                        // is refused with an error box. An invoice that is not found falls through
                        // and nothing happens, with no message.
                        if (factor != null && unitOfWorkFactor.TableRGFactorRepository.FactorIsCompleteReturned(docNo[0]) == true)
                        {
                            LantaNexForTouch.Show("این فاکتور به طور کامل برگشت داده شده است", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
                        }
                        else
                        {
                            if (factor != null)
                            {
                                WhDocDBLL WhDocDBLL = new WhDocDBLL(unitOfWorkFactor);
                                // The two lists come from separate calls. The grid binds to
                                // ReturnGoods, while MainGoodForGrids is what
                                // BtnInsertReturnGood_Click compares the edited amounts against.
                                ReturnGoods = WhDocDBLL.GetWhdocDForReturnGood(factor.RowID);
                                MainGoodForGrids = WhDocDBLL.GetWhdocDForReturnGood(factor.RowID);
                                gridControlGoods.DataSource = ReturnGoods;
                                // Focuses the last row and then removes it from the selection, so
                                // no row starts out selected and txtPayablePrice stays empty until
                                // the cashier picks rows.
                                dgvGoods.MoveLast();
                                dgvGoods.UnselectRow(dgvGoods.FocusedRowHandle);
                                txtDocNo.Text = "";
                                WhDocHId = factor.RowID;
                            }
                        }

                    }
                    if (docNo.Count() > 1)
                    {
                        DBAL.WhDocH factor = unitOfWorkFactor.WhDocHRepository.GetFactorByDocNo2(21, Convert.ToInt64(docNo[0]), Convert.ToInt64(docNo[1]));
                        // In this branch the completeness check uses the second part of the input
                        // as its number, not the first.
                        if (factor != null && unitOfWorkFactor.TableRGFactorRepository.FactorIsCompleteReturned2(Convert.ToInt64(docNo[1])) == true)
                        {
                            LantaNexForTouch.Show("این فاکتور به طور کامل برگشت داده شده است", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
                            return;
                        }
                        else
                        {
                            if (factor != null)
                            {
                                WhDocDBLL WhDocDBLL = new WhDocDBLL(unitOfWorkFactor);
                                ReturnGoods = WhDocDBLL.GetWhdocDForReturnGood(factor.RowID);
                                MainGoodForGrids = WhDocDBLL.GetWhdocDForReturnGood(factor.RowID);
                                gridControlGoods.DataSource = ReturnGoods;
                                dgvGoods.MoveLast();
                                dgvGoods.UnselectRow(dgvGoods.FocusedRowHandle);
                                txtDocNo.Text = "";
                                WhDocHId = factor.RowID;
                            }
                        }

                    }
                }

            }
        }

        private void BtnUp_Click(object sender, EventArgs e)
        {
            dgvGoods.MovePrev();
        }

        private void BtnDown_Click(object sender, EventArgs e)
        {
            dgvGoods.MoveNext();
        }

        private void BtnSelectAll_Click(object sender, EventArgs e)
        {
            dgvGoods.SelectAll();
        }

        /// <summary>
        /// Paints the focused row in the skin's highlight colours. HighPriority lets this win over
        /// the grid's own selection appearance, so the focused row stands out even among checked
        /// rows.
        /// </summary>
        private void DgvGoods_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            if (e.RowHandle == dgvGoods.FocusedRowHandle)
            {
                var skin = DevExpress.Skins.CommonSkins.GetSkin(this.LookAndFeel);
                Color focusColor = skin.Colors["Highlight"];
                Color textColor = skin.Colors["HighlightText"];
                e.Appearance.BackColor = focusColor;
                e.Appearance.ForeColor = textColor;
                e.HighPriority = true;
            }
        }

        private void BtnConfirm_Click(object sender, EventArgs e)
        {
            // Unparsable text and zero are ignored, while negative numbers pass this check. The
            // value replaces the focused row's Amount, and then that row's total and the payable
            // sum are recomputed.
            if (double.TryParse(txtQuantity.Text, out double q) && q != 0 && dgvGoods.RowCount > 0)
            {
                dgvGoods.SetFocusedRowCellValue("Amount", q);
                txtQuantity.Text = "";
                GoodTotalPriceCalculating(dgvGoods.FocusedRowHandle);
                PayablePrice();
            }
        }

        /// <summary>
        /// Adds one to the focused row's amount with no upper bound here; too large a quantity is
        /// only refused when the return is inserted.
        /// </summary>
        private void BtnIncreaseAmount_Click(object sender, EventArgs e)
        {
            double amount = Convert.ToDouble(dgvGoods.GetFocusedRowCellValue("Amount"));
            dgvGoods.SetFocusedRowCellValue("Amount", ++amount);
            GoodTotalPriceCalculating(dgvGoods.FocusedRowHandle);
        }

        private void BtnDecreaseAmount_Click(object sender, EventArgs e)
        {
            double amount = Convert.ToDouble(dgvGoods.GetFocusedRowCellValue("Amount"));
            // The step is applied only if the result stays above zero. An amount of 1 stays 1, and
            // 1.5 becomes 0.5.
            if ((--amount) > 0)
            {
                dgvGoods.SetFocusedRowCellValue("Amount", amount);
                GoodTotalPriceCalculating(dgvGoods.FocusedRowHandle);
            }
        }

        private void BtnQuantity_Click(object sender, EventArgs e)
        {
            if (dgvGoods.RowCount > 0)
            {
                // The dialog receives this form; SetQuantity is the public entry for setting a
                // converted amount on the focused row.
                FrmSetQuantity frmSetQuantity = new FrmSetQuantity(null, this, null);
                frmSetQuantity.ShowDialog();
            }
        }

        public void SetQuantity(double quantity)
        {
            int ID = Convert.ToInt32(dgvGoods.GetFocusedRowCellValue("ID"));
            DBAL.Good goodDepositoryType = units.GoodRepository.GetGoodByRowID(ID, 1);
            // A null or zero TransforRate keeps the entered quantity as it is; otherwise the
            // quantity is multiplied by it. For example, a rate of 12 and an entry of 2 store 24.
            dgvGoods.SetFocusedRowCellValue("Amount", goodDepositoryType.TransforRate == null || goodDepositoryType.TransforRate == 0 ? quantity : Convert.ToDouble(goodDepositoryType.TransforRate) * quantity);
            GoodTotalPriceCalculating(dgvGoods.FocusedRowHandle);
        }

        private void BtnInsertReturnGood_Click(object sender, EventArgs e)
        {
            if (dgvGoods.RowCount == 0 || dgvGoods.SelectedRowsCount == 0)
            {
                LantaNexForTouch.Show("کالایی جهت برگشت انتخاب نشده است", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
            }
            else
            {
                bool isBigValue = false;
                // Checks the summed selected amounts of each good ID against the sum of the
                // invoiced amounts for the same good ID, so a good on two invoice lines of 3 and 2
                // allows up to 5. Any good over its limit blocks the whole insert.
                foreach (var item in dgvGoods.GetSelectedRows())
                {

                    int id = Convert.ToInt32(dgvGoods.GetRowCellValue(item, "ID"));
                    var invoicedAmount = MainGoodForGrids.Where(x => x.ID == id).Sum(x => x.Amount);
                    double amount = dgvGoods.GetSelectedRows().Where(r => Convert.ToInt32(dgvGoods.GetRowCellValue(r, "ID")) == id).Sum(r => Convert.ToDouble(dgvGoods.GetRowCellValue(r, "Amount")));
                    if (invoicedAmount < amount)
                        isBigValue = true;


                }
                if (isBigValue)
                {
                    LantaNexForTouch.Show("مقادیر انتخاب شده از مقادیر کالاها در فاکتور اصلی بیشتر می‌باشد", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
                }
                else
                {
                    using (DBAL.UnitOfWork unitOfWorkWhdocd = new DBAL.UnitOfWork())
                    {
                        // Warehouse, person and the reference row below are taken from the
                        // original invoice.
                        WhDocH FactorDeficeny = unitOfWorkWhdocd.WhDocHRepository.GetById(WhDocHId);

                        DBAL.AppUserSettings appUserSettings = unitOfWorkWhdocd.AppUserSettingsRepository.GetAppUserSettingsByUserID(Variable.UserId);

                        // The header totals and SettlePrice are parsed back from txtPayablePrice,
                        // which PayablePrice wrote with N0 group separators. Header discount and
                        // tax are zero because those amounts are carried on the lines.
                        WhDocH newWhDocH = new WhDocH()
                        {
                            Branch_ID = Variable.BranchID,
                            FinancialYear_ID = Variable.FinancialYearID,
                            Fix_RecordStatusType_ID = 1,
                            Fix_WhDocType1_ID = 1,
                            Fix_WhDocType2_ID = 2,
                            Warehouse_ID = FactorDeficeny.Warehouse_ID,
                            Person_ID = FactorDeficeny.Person_ID,
                            ////شماره فاکتور
                            DocNo = unitOfWorkWhdocd.WhDocHRepository.GenerateDocNo(2),
                            FDate = Converting.ToShamsi(DateTime.Now),
                            MDate = DateTime.Now,
                            DiscountPercent = 0,
                            DiscountPrice = 0,
                            TaxPercent = 0,
                            TaxPrice = 0,
                            TotalPrice = Convert.ToDecimal(txtPayablePrice.Text),
                            PayablePrice = Convert.ToDecimal(txtPayablePrice.Text),
                            TotalIncreasePrice = 0,
                            TotalDecreasePrice = 0,
                            InsertedBy = Variable.UserId,
                            ////تاریخ ثبت
                            FDateInsert = Converting.ToShamsi(DateTime.Now),
                            ////زمان ثبت
                            FTimeInsert = DateTime.Now.ToString("HH:mm"),
                            InsertServerDateTime = DateTime.Now,
                            ReferenceValue = "",
                            IsSettled = true,
                            RowUpdateVersion = 1,
                            RowDesc = "",
                            Coffer_ID = appUserSettings.Coffer_ID,
                            SettlePrice = Convert.ToDecimal(txtPayablePrice.Text)
                        };
                        BLL.WhDocHBLL whDocHBLL = new BLL.WhDocHBLL(unitOfWorkWhdocd);
                        var result = whDocHBLL.InsertWhDocH(newWhDocH);
                        // Everything below needs newWhDocH.RowID, so the header insert must come
                        // first. If it does not return success, nothing else is written, but the
                        // grid and the total are still cleared.
                        if (result == DBChangesEnum.Success)
                        {
                            BLL.DocHBLL docHBLL = new BLL.DocHBLL(unitOfWorkWhdocd);
                            DBAL.DocH newDocH = new DBAL.DocH()
                            {
                                Fix_DocHType_ID = 4,
                                FinancialYear_ID = Variable.FinancialYearID,
                                RelateRowID = newWhDocH.RowID,
                                FDate = newWhDocH.FDate,
                                MDate = newWhDocH.MDate,
                                RowDesc = string.Format("فاکتور برگشت از فروش شماره {0}", newWhDocH.DocNo),
                                Branch_ID = Variable.BranchID
                            };
                            docHBLL.InsertDocH(newDocH);

                            // The settlement records the whole SettlePrice as one cash payment and
                            // adds it to the form-level list passed to InsertDocDForSettlement.
                            WhDocHCashPayment whDocHCashPayment = new WhDocHCashPayment();
                            whDocHCashPayment.Branch_ID = Variable.BranchID;
                            whDocHCashPayment.WhDoch_ID = newWhDocH.RowID;
                            whDocHCashPayment.Price = newWhDocH.SettlePrice.Value;
                            List_WhDocHCashPayment.Clear();
                            List_WhDocHCashPayment.Add(whDocHCashPayment);

                            DocDBLL DocDbLL = new DocDBLL(unitOfWorkWhdocd);
                            DocDbLL.InsertDocDForSettlement(newWhDocH.RowID, newDocH.RowID, 4,
                                                            false, Variable.UserId, Variable.BranchID, 1, null, List_WhDocHCashPayment);

                            // Reads the selected grid rows, so it has to run before the grid is
                            // cleared further down.
                            InsertWhDocD(newWhDocH.RowID, unitOfWorkWhdocd);
                            List<DBAL.WhDocD> newWhdocD = unitOfWorkWhdocd.WhDocDRepository.GetByWhDoHId(newWhDocH.RowID).ToList();
                            //جدول مرجع برگشت از فروش
                            unitOfWorkWhdocd.TableRGFactorRepository.Insert(
                                        new DBAL.Table_RGfactor
                                        {
                                            docnofactor = FactorDeficeny.DocNo.ToString(),
                                            docnoretfactor = newWhDocH.DocNo.ToString(),
                                            whdochid = FactorDeficeny.RowID,
                                            flag = unitOfWorkWhdocd.TableRGFactorRepository.ReturnFactorFlag(FactorDeficeny.RowID, newWhdocD)
                                        }
                                        );
                            // A single Save writes the header, voucher, settlement, lines and
                            // reference row together through this unit of work.
                            unitOfWorkWhdocd.Save();
                            string Report4RowDesc = appUserSettings?.Fix_Reports1?.RowDesc ?? "";
                            DBAL.Fix_Reports Report4 = unitOfWorkWhdocd.FixReportsRepository.GetFixReportByRowDesc(4, Report4RowDesc, Variable.BranchID);//20
                            // If no report matches the user's configured description, report ID 20
                            // is used for the receipt.
                            short Repid4 = Report4 == null ? (short)20 : Report4.RowID;
                            PrintClass printClass = new PrintClass();
                            printClass.FactorPrint(newWhDocH.RowID, Repid4, true);



                        }
                        gridControlGoods.DataSource = null;
                        txtPayablePrice.Text = "";
                        txtDocNo.Focus();


                    }

                }
            }

        }

        /// <summary>
        /// Writes one line per selected grid row under the given header and copies the header's
        /// financial year. A DefaultUnitID or MainUnitID of 0 is stored as null.
        /// CalculatedInputValue is Amount times TransformRatio, so 2 units at a ratio of 12 give
        /// 24. The output values are zero because the goods come back in. QuantityInUnitPrice is
        /// the amount times the price before discount and tax, while TotalPrice is the row's
        /// SumTotalPrice.
        /// </summary>
        public void InsertWhDocD(int whDocHID, DBAL.UnitOfWork unitOfWork)
        {
            WhDocH whdoch = unitOfWork.WhDocHRepository.GetById(whDocHID);
            short finacialyear = whdoch.FinancialYear_ID;


            foreach (var item in dgvGoods.GetSelectedRows())
            {
                BLL.WhDocDBLL WhDocDBLL = new BLL.WhDocDBLL(unitOfWork);

                WhDocD whDocD = new WhDocD()
                {
                    FinancialYear_ID = finacialyear,
                    WhDocH_ID = whDocHID,
                    Good_ID = Convert.ToInt32(dgvGoods.GetRowCellValue(item, "ID")),

                    MeasureUnit_ID = Convert.ToInt32(dgvGoods.GetRowCellValue(item, "DefaultUnitID")) == 0 ? (int?)null : Convert.ToInt32(dgvGoods.GetRowCellValue(item, "DefaultUnitID")),
                    Main_MeasureUnit_ID = Convert.ToInt32(dgvGoods.GetRowCellValue(item, "MainUnitID")) == 0 ? (int?)null : Convert.ToInt32(dgvGoods.GetRowCellValue(item, "MainUnitID")),

                    CalculatedInputValue = Convert.ToDouble(dgvGoods.GetRowCellValue(item, "Amount")) * Convert.ToDouble(dgvGoods.GetRowCellValue(item, "TransformRatio")),
                    InputValue = Convert.ToDouble(dgvGoods.GetRowCellValue(item, "Amount")),
                    CalculatedOutputValue = 0,
                    OutputValue = 0,

                    UnitPrice = Convert.ToDecimal(dgvGoods.GetRowCellValue(item, "UnitPrice")),
                    TotalPrice = Convert.ToDecimal(dgvGoods.GetRowCellValue(item, "SumTotalPrice")),
                    QuantityInUnitPrice = Convert.ToDecimal(dgvGoods.GetRowCellValue(item, "Amount")) * Convert.ToDecimal(dgvGoods.GetRowCellValue(item, "UnitPrice")),

                    DiscountPercent = Convert.ToDouble(dgvGoods.GetRowCellValue(item, "DiscountPercent")),
                    DiscountPrice = Convert.ToDecimal(dgvGoods.GetRowCellValue(item, "DiscountAmount")),

                    PurchaseUnitPrice = Convert.ToDecimal(dgvGoods.GetRowCellValue(item, "PurchasePrice")),
                    PurchaseTotalPrice = Convert.ToDecimal(dgvGoods.GetRowCellValue(item, "Amount")) * Convert.ToDecimal(dgvGoods.GetRowCellValue(item, "PurchasePrice")),

                    TaxPercent = Convert.ToDouble(dgvGoods.GetRowCellValue(item, "TaxPercent")),
                    TaxPrice = Convert.ToDecimal(dgvGoods.GetRowCellValue(item, "TaxAmount")),

                    SaleUnitPrice = Convert.ToDecimal(dgvGoods.GetRowCellValue(item, "UnitPrice"))
                };

                WhDocDBLL.InsertWhDocD(whDocD);
            }
        }

        /// <summary>
        /// Keeps txtPayablePrice in step whenever rows are checked or unchecked.
        /// </summary>
        private void DgvGoods_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            PayablePrice();
        }

        /// <summary>
        /// SumTotalPrice = Amount × UnitPrice − (DiscountAmount + Discount) + TaxAmount. Discount
        /// and tax are fixed amounts and are not scaled with the quantity. For example, 3 × 10,000
        /// − (1,000 + 500) + 2,700 = 31,200.
        /// </summary>
        private void GoodTotalPriceCalculating(int rowHandle)
        {

            decimal amount = Convert.ToDecimal(dgvGoods.GetRowCellValue(rowHandle, "Amount"));
            decimal unitPrice = Convert.ToDecimal(dgvGoods.GetRowCellValue(rowHandle, "UnitPrice"));

            decimal discountItems = Convert.ToDecimal(dgvGoods.GetRowCellValue(rowHandle, "DiscountAmount"));
            discountItems = discountItems + Convert.ToDecimal(dgvGoods.GetRowCellValue(rowHandle, "Discount"));
            decimal taxItems = Convert.ToDecimal(dgvGoods.GetRowCellValue(rowHandle, "TaxAmount"));

            decimal SumTotalPrice = amount * unitPrice - discountItems + taxItems;

            dgvGoods.SetRowCellValue(rowHandle, "SumTotalPrice", SumTotalPrice);

            PayablePrice();
        }

        /// <summary>
        /// Sums SumTotalPrice over the selected rows only, so unchecked rows never count. N0
        /// formatting rounds to whole units, so 31,200.4 shows as "31,200", and the insert step
        /// parses this rounded text as the return total.
        /// </summary>
        private void PayablePrice()
        {
            decimal sum = 0;

            foreach (var item in dgvGoods.GetSelectedRows())
            {
                sum = sum + Convert.ToDecimal(dgvGoods.GetRowCellValue(item, "SumTotalPrice"));
            }
            txtPayablePrice.Text = sum.ToString("N0");
        }

        /// <summary>
        /// Enter in the quantity box does the same as the confirm button, with the same refusal of
        /// unparsable text and zero.
        /// </summary>
        private void TxtQuantity_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && double.TryParse(txtQuantity.Text, out double q) && q != 0 && dgvGoods.RowCount > 0)
            {
                dgvGoods.SetFocusedRowCellValue("Amount", q);
                txtQuantity.Text = "";
                GoodTotalPriceCalculating(dgvGoods.FocusedRowHandle);
                PayablePrice();
            }
        }
    }
}
