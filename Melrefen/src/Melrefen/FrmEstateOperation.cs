/*
 * Edits one estate purchase or sale document, made of a header (number, date and time, person,
 * location, discount, tax, settled flag) and a list of estate rows held in EhDocDList. Rows come
 * from typing an estate code or picking from a popup search list that backgroundWorker1 loads for
 * the chosen location. After each addition the grid is rebound, GridCalculating recomputes every
 * row total and their sum in txtTotalPrice, and PayablePrice derives the payable amount from that
 * sum and the footer discount and tax. InsertAndUpdate validates the form, inserts or updates the
 * document, refreshes the opening list screen and shows a payment dialog, then closes, prints or
 * resets according to the clicked button.
 */
using DBAL;
using BLL;
using BLL.Models.Converting;
using System;
using Models;
using System.Linq;
using System.Drawing;
using DevExpress.Skins;
using DevExpress.XtraEditors;
using DevExpress.XtraCharts;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using System.Windows.Forms;
using System.Globalization;
using DevComponents.DotNetBar.Validator;
using DevExpress.XtraEditors.Controls;
using System.ComponentModel;

namespace Melrefen
{
    public partial class FrmEstateOperation : DevExpress.XtraEditors.XtraForm
    {
        #region Ctor

        /// <summary>
        /// Zero means the document is not saved yet. After an insert it holds the new RowID, which
        /// the payment dialog and printing use, and a save-and-new resets it to 0.
        /// </summary>
        private int ID;
        /// <summary>
        /// The selected person's RowID, or 0 when none is picked; ShowPersonRemainder does nothing
        /// while it is 0.
        /// </summary>
        private int PersonID;
        private byte EhDocTypeID;
        /// <summary>
        /// Follows lookUpEstateLocation and is used for stock lookups, for loading the search list,
        /// and as the location saved with the document.
        /// </summary>
        private short EstateLocationId;
        /// <summary>
        /// The document's rows. The grid gets a new list built from this one on each
        /// EstateGridBinding, so an added row appears only after rebinding. Each new row's Index is
        /// the current maximum plus one.
        /// </summary>
        private System.Collections.Generic.List<EhDocDModel> EhDocDList = new System.Collections.Generic.List<EhDocDModel>();
        private System.Collections.Generic.List<AllEstateLocationView> EstateForSearch = new System.Collections.Generic.List<AllEstateLocationView>();
        /// <summary>
        /// Footer-level amounts that PayablePrice combines with the grid sum; the two Invoice
        /// values only take part in that sum and are reset to 0 after a save-and-new.
        /// </summary>
        private decimal FactorDiscountPrice, FactorTaxPrice, InvoiceIncreasePrice, InvoiceDecreasePrice;
        /// <summary>
        /// Lives as long as the form and serves the lookups in Load, person search and stock
        /// display; saving, estate picking and the background search each use their own short-lived
        /// UnitOfWork.
        /// </summary>
        private UnitOfWork UnitOfWork = new UnitOfWork();
        /// <summary>
        /// May be null; when it is set, its Search runs after every successful save so the list
        /// behind this form shows the change.
        /// </summary>
        private FrmEditEstateOperation FrmEditEstateOperation;

        /// <summary>
        /// An estate purchase (ehDocTypeId 1) or sale (2); id 0 starts a new document, any other id
        /// edits that one and refreshes the list screen that opened it.
        /// </summary>
        public FrmEstateOperation(int id, FrmEditEstateOperation frmEditEstateOperation, byte ehDocTypeId)
        {
            InitializeComponent();
            ID = id;
            FrmEditEstateOperation = frmEditEstateOperation;
            EhDocTypeID = ehDocTypeId;
        }

        private void FrmEstateOperation_Load(object sender, EventArgs e)
        {
            // Print sizes are loaded first so lookUpPrintSize.EditValue has a value when a
            // save-and-print happens.
            lookUpPrintSize.Properties.DataSource = UnitOfWork.FixReportsRepository.Get().Select(x => new { x.RowID, x.RowName }).ToList();
            lookUpPrintSize.ItemIndex = 0;
            dtInsertFactor.Value = DateTime.Now;
            timeEdit1.Time = DateTime.Now;
            // A fresh number is proposed even when editing; for an existing document it is
            // replaced by the stored DocNo below.
            txtDocNo.Text = UnitOfWork.EhDocHRepository.GenerateDocNo(EhDocTypeID, Variable.FinancialYearID).ToString();
            txtTotalPrice.Text = "0";
            txtDiscountPercent.Text = "0";
            txtTaxPercent.Text = "0";
            // Editing an existing document: the header fields are filled from the stored record
            // and its rows replace the empty EhDocDList.
            if (ID != 0)
            {
                EhDocHModel ehDocH = new EhDocHBLL(UnitOfWork).GetEhDocHForEdit(ID);
                txtDocNo.Text = ehDocH.DocNo.ToString();
                dtInsertFactor.Value = ehDocH.MDate;
                // The date part comes from MDate and the time of day from the separately stored
                // Times.
                timeEdit1.Time = ehDocH.MDate.Date + ehDocH.Times;
                PersonID = ehDocH.PersonID;
                txtPersonCode.Text = ehDocH.PersonCode;
                labelPersonName.Text = ehDocH.PersonName;
                txtDescription.Text = ehDocH.RowDesc;
                txtDiscountPercent.Text = ehDocH.DiscountPercent.ToString();
                txtDiscountPrice.Text = ehDocH.DiscountPrice.ToString("N0");
                txtTaxPercent.Text = ehDocH.TaxPercent.ToString();
                // PayablePrice reads these fields and not the text boxes, so they are set
                // alongside the displayed values.
                FactorDiscountPrice = ehDocH.DiscountPrice;
                FactorTaxPrice = ehDocH.TaxPrice;
                txtTaxPrice.Text = FactorTaxPrice.ToString("N0");
                cbIsSettled.Checked = ehDocH.IsSettled == true;
                EhDocDList = ehDocH.EhDocDList;
                lookUpEstateLocation.Properties.DataSource = UnitOfWork.EstateLocationRepository.Get().Select(x => new { x.RowID, x.RowName }).ToList();
                // EditValue is set after DataSource so it resolves against the RowID values of the
                // loaded locations.
                lookUpEstateLocation.EditValue = ehDocH.EstateLocationID;
            }
            else
            {
                lookUpEstateLocation.Properties.DataSource = UnitOfWork.EstateLocationRepository.Get().Select(x => new { x.RowID, x.RowName }).ToList();
                // A new document starts on the first location in the list.
                lookUpEstateLocation.ItemIndex = 0;
            }
            // Order matters: the grid must be bound before GridCalculating reads its rows, and
            // PayablePrice reads the sum that GridCalculating writes.
            EstateGridBinding();
            GridCalculating();
            PayablePrice();
        }

        /// <summary>
        /// The person's remainder in this financial year, with its side (debtor or creditor).
        /// </summary>
        private void ShowPersonRemainder()
        {
            if (PersonID == 0)
                return;
            var remainder = new PersonBLL(UnitOfWork).GetPersonRemainder(PersonID, Variable.FinancialYearID);
            // Item1 is shown with thousands separators and Item2 is appended after a space; for
            // example, 1500000 becomes "1,500,000" followed by the Item2 text.
            labelReamainMoney.Text = remainder.Item1.ToString("N0") + " " + remainder.Item2;
        }

        private void TxtPersonCode_KeyDown(object sender, KeyEventArgs e)
        {
            // A lookup happens only on Enter with a non-empty code.
            if (e.KeyCode != Keys.Return || txtPersonCode.Text == "")
                return;
            // Exact match on RowCode; if several people share the code, the first one returned is
            // used.
            Person person = UnitOfWork.PersonRepository.Get(x => x.RowCode == txtPersonCode.Text).FirstOrDefault();
            if (person == null)
            {
                // When nothing is found, PersonID and the name label keep their previous values.
                lantanex.Show("طرف حسابی با این کد پیدا نشد", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
                return;
            }
            PersonID = person.RowID;
            labelPersonName.Text = person.RowName;
            if (cbShowRemainder.Checked)
                ShowPersonRemainder();
            // Focus moves on to estate entry once a person is chosen.
            txtEstateCode.Focus();
        }

        private void BackgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Runs after DoWork has replaced EstateForSearch, so the search grid is bound to the
            // freshly loaded list.
            gridControlSearch.DataSource = EstateForSearch;
        }

        #endregion

        #region Search

        private void DgvSearchEstate_RowStyle(object sender, RowStyleEventArgs e)
        {
            // Only the focused row gets the skin's highlight colours; HighPriority lets them
            // override other appearance settings for that row.
            if (e.RowHandle == dgvSearchEstate.FocusedRowHandle)
            {
                Skin currentSkin = CommonSkins.GetSkin(LookAndFeel);
                Color color = currentSkin.Colors["Highlight"];
                Color color1 = currentSkin.Colors["HighlightText"];
                e.Appearance.BackColor = color;
                e.Appearance.ForeColor = color1;
                e.HighPriority = true;
            }
        }

        private void GridControlSearch_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Up:
                    // Up on the first row sends focus back to the search box instead of staying in
                    // the grid.
                    if (dgvSearchEstate.FocusedRowHandle == 0)
                    {
                        SearchEditor.Focus();
                    }
                    break;
            }
        }

        private void FrmEstateOperation_Resize(object sender, EventArgs e)
        {
            // Keeps the popup as wide as the search editor after the form is resized.
            popupContainerControl1.Width = SearchEditor.Width;
        }

        private void BtnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void CbShowRemainder_CheckedChanged(object sender, EventArgs e)
        {
            // The remainder is reloaded every time the box is checked, so it reflects the current
            // PersonID.
            if (cbShowRemainder.Checked)
            {
                labelReamainMoney.Visible = true;
                ShowPersonRemainder();
            }

            else
            {
                labelReamainMoney.Visible = false;
            }
        }
        
        private void DgvSearchEstate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SelectItems();
            }
        }
        /// <summary>
        /// انتخاب موارد و بازگردانندن به صفحه اصلی
        /// </summary>
        private void SelectItems()
        {
            // With no rows in the search grid nothing is added and the popup stays open.
            if (dgvSearchEstate.RowCount > 0)
            {
                using (UnitOfWork unitOfWork = new UnitOfWork())
                {
                    EstateBLL estateBLL = new EstateBLL(unitOfWork);

                    // The focused row is added on its own only when it is not part of the
                    // selection, which keeps a row that is both focused and selected from being
                    // added twice. No check is made against rows already in EhDocDList, so
                    // choosing the same estate again adds another row.
                    if (!dgvSearchEstate.IsRowSelected(dgvSearchEstate.FocusedRowHandle))
                    {
                        int estateId = Convert.ToInt32(dgvSearchEstate.GetFocusedRowCellValue("EstateID"));
                        EhDocDModel estate = estateBLL.GetEstateForOperation(estateId);
                        // Example: with existing Index values 1, 2 and 5 the new row gets 6; on an
                        // empty list it gets 1.
                        estate.Index = EhDocDList.Count > 0 ? EhDocDList.Max(x => x.Index) + 1 : 1;
                        EhDocDList.Add(estate);
                    }

                    foreach (var row in dgvSearchEstate.GetSelectedRows())
                    {
                        int estateId = Convert.ToInt32(dgvSearchEstate.GetRowCellValue(row, "EstateID"));
                        EhDocDModel estate = estateBLL.GetEstateForOperation(estateId);
                        estate.Index = EhDocDList.Count > 0 ? EhDocDList.Max(x => x.Index) + 1 : 1;

                        EhDocDList.Add(estate);
                    }
                    // The search is cleared and the popup closed, the grid is rebound, and
                    // MoveLast focuses the newest row before the totals are recomputed.
                    SearchEditor.Text = "";
                    SearchEditor.ClosePopup();
                    EstateGridBinding();
                    dgvEstate.MoveLast();

                    GridCalculating();
                    PayablePrice();
                }
            }
        }

        private void BtnSaveSelected_Click(object sender, EventArgs e)
        {
            SelectItems();
        }

        private void DgvSearchEstate_DoubleClick(object sender, EventArgs e)
        {
            SelectItems();
        }

        #endregion

        #region MainPage

        private void DgvEstate_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            // RowHandle is zero-based, so handle 0 shows "1"; negative handles (non-data rows)
            // keep their default text.
            int rowNumber = e.RowHandle + 1;
            if (e.RowHandle >= 0) //just for the visible rows
                e.Info.DisplayText = rowNumber.ToString();
        }

        private void EstateGridBinding()
        {
            // ForceInitialize makes the view build its rows at once, so GridCalculating and
            // MoveLast right after binding see the new data.
            gridControlEstate.DataSource = EhDocDList.ToList();
            gridControlEstate.ForceInitialize();
        }

        private void DgvEstate_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // The stock and unit labels follow whichever row has focus.
            GetQuantityInLocation();
        }

        private void DgvEstate_HiddenEditor(object sender, EventArgs e)
        {
            // Once a cell editor closes, the focused row's discount, tax and totals are
            // recomputed.
            MainGridEditing();
        }

        private void DiscountAmountEdit_EditValueChanged(object sender, EventArgs e)
        {
            // Typing a discount amount sets the percent to 0, which sends MainGridEditing down the
            // branch that keeps the typed amount.
            dgvEstate.SetFocusedRowCellValue("DiscountPercent", 0);
        }

        private void TaxAmountEdit_EditValueChanged(object sender, EventArgs e)
        {
            // Same rule as for the discount: an entered tax amount zeroes the percent so the
            // amount is kept.
            dgvEstate.SetFocusedRowCellValue("TaxPercent", 0);
        }
        /// <summary>
        /// نمایش فارسی واحد و مقدار از کل کالا در کدام موجودی است.
        /// </summary>
        private void GetQuantityInLocation()
        {
            // With no rows the labels keep whatever they showed before.
            if (dgvEstate.RowCount > 0)
            {
                BLL.EstateBLL estateBLL = new BLL.EstateBLL(this.UnitOfWork);
                int estateID =Convert.ToInt32( dgvEstate.GetFocusedRowCellValue("EstateID"));
                // Item1 is the unit text and Item2 the quantity held at the current
                // EstateLocationId for this financial year.
                var Estate = estateBLL.GetQuantityInLocation(estateID, this.EstateLocationId, Variable.FinancialYearID);
                labelEstateStock.Text = Estate.Item2.ToString();
                labelControlUnit.Text = Estate.Item1;
                
            }

        }

        private void ItemButtonEditCalculateUnitPrice_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            FrmCalculateUnitPrice frm = new FrmCalculateUnitPrice();
            // The calculator starts from the focused row's values; on OK all three are written
            // back, and Cancel leaves the row unchanged.
            frm.SumGoodPrice = Convert.ToDecimal(dgvEstate.GetFocusedRowCellValue("TotalPrice"));
            frm.UnitPrice = Convert.ToDecimal(dgvEstate.GetFocusedRowCellValue("UnitPrice"));
            frm.Value = Convert.ToDouble(dgvEstate.GetFocusedRowCellValue("Quantity"));
            if (frm.ShowDialog() == DialogResult.OK)
            {
                dgvEstate.SetFocusedRowCellValue("UnitPrice", frm.UnitPrice);
                // The TotalPrice written here is replaced the next time GridCalculating runs,
                // since that recomputes it from quantity, unit price, discount and tax.
                dgvEstate.SetFocusedRowCellValue("TotalPrice", frm.SumGoodPrice);
                dgvEstate.SetFocusedRowCellValue("Quantity", frm.Value);
            }
        }

        private void TxtGoodBarcode_KeyDown(object sender, KeyEventArgs e)
        {
            // An estate code entered with Enter is looked up by its text and, if found, appended
            // the same way SelectItems appends rows.
            if (txtEstateCode.Text != "")
                if (e.KeyCode == Keys.Return)
                {
                   
                        using (UnitOfWork unitOfWork = new UnitOfWork())
                        {
                            EstateBLL estateBLL = new EstateBLL(unitOfWork);
                            EhDocDModel estate = estateBLL.GetEstateForOperation(txtEstateCode.Text);
                            if (estate != null)
                            {
                                estate.Index = EhDocDList.Count > 0 ? EhDocDList.Max(x => x.Index) + 1 : 1;

                                EhDocDList.Add(estate);
                                EstateGridBinding();
                                dgvEstate.MoveLast();
                                GridCalculating();
                                PayablePrice();
                            }
                            else
                            {

                                lantanex.Show("اموالی با این کد پیدا نشد", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
                            }
                            // The code box is cleared whether or not the estate was found, ready
                            // for the next entry.
                            txtEstateCode.Text = "";
                        }
                    
                }
        }

        #endregion

        #region Footer

        private void TxtDiscountPercent_Click(object sender, EventArgs e)
        {
            txtDiscountPercent.SelectAll();
        }

        private void TxtDiscountPercent_Leave(object sender, EventArgs e)
        {
            // Leaving the percent box empty resets both discount boxes to 0 and recomputes the
            // payable amount.
            if (txtDiscountPercent.Text == "")
            {
                txtDiscountPrice.Text = "0";
                txtDiscountPercent.Text = "0";
                PayablePrice();
            }
        }

        private void TxtDiscountPrice_Click(object sender, EventArgs e)
        {
            txtDiscountPrice.SelectAll();
        }

        private void TxtDiscountPrice_TextChanged(object sender, EventArgs e)
        {
           
        }

        private void TxtTaxPercent_Click(object sender, EventArgs e)
        {
            txtTaxPercent.SelectAll();
        }

        private void TxtTaxPercent_Leave(object sender, EventArgs e)
        {
            // Same reset for tax: an empty percent becomes 0 for both the percent and the amount.
            if (txtTaxPercent.Text == "")
            {
                txtTaxPrice.Text = "0";
                txtTaxPercent.Text = "0";
                PayablePrice();
            }
        }
        
        private void TxtTaxPercent_TextChanged(object sender, EventArgs e)
        {
        }

        private void TxtDiscountPercent_KeyUp(object sender, KeyEventArgs e)
        {
        }

        #endregion

        #region LeaveHighlight      
        /// <summary>
        /// Removes the red highlights that InsertAndUpdate's validation sets.
        /// </summary>
        private void LeaveHighlight(object sender, EventArgs e)
        {
            highlighter1.SetHighlightColor(labelPersonName, DevComponents.DotNetBar.Validator.eHighlightColor.None);
            highlighter1.SetHighlightColor(txtPersonCode, DevComponents.DotNetBar.Validator.eHighlightColor.None);

            highlighter1.SetHighlightColor(txtDocNo, DevComponents.DotNetBar.Validator.eHighlightColor.None);
        }
        #endregion

        #region Shortkeys
        private void FrmEstateOperation_KeyDown(object sender, KeyEventArgs e)
        {
            // F2 saves and starts a new document, F3 saves and exits, F7 saves and prints, and Esc
            // closes. Each button is focused before PerformClick so the control being edited loses
            // focus first, and InsertAndUpdate recognises the action from the button passed as
            // sender.
            switch (e.KeyCode)
            {
                case Keys.F2:
                    btnSaveAndNew.Focus();
                   btnSaveAndNew.PerformClick();
                    break;
                case Keys.F3:
                    btnSaveAndExit.Focus();
                   btnSaveAndExit.PerformClick();
                    break;
                case Keys.F7:
                    btnSaveAndPrint.Focus();
                   btnSaveAndPrint.PerformClick();
                    break;
                case Keys.Escape:
                    this.Close();
                    break;
            }

        }
        #endregion

        private void GridControlSearch_ProcessGridKey(object sender, KeyEventArgs e)
        {
        }

        private void BackgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs off the UI thread with its own UnitOfWork, apart from the form's instance, and
            // loads the list for the EstateLocationId in effect when it starts.
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                EstateBLL estateBLL = new EstateBLL(unitOfWork);
                EstateForSearch = estateBLL.GetEstateForSearch((int)EstateLocationId, Variable.FinancialYearID);
            }
        }

        private void txtDiscountPercent_EditValueChanged(object sender, EventArgs e)
        {
            // A percent cleared because the user is typing an amount must not overwrite that amount.
            if (txtDiscountPrice.IsEditorActive) return;
            // An unparsable percent counts as 0, so the discount amount becomes 0.
            double discountPercent;
            if (!double.TryParse(txtDiscountPercent.Text, out discountPercent))
            {
               discountPercent = 0;
            }
            // Example: a percent of 10 with a total of 200 gives 0.1 × 200 = 20 in the amount box.
            discountPercent = discountPercent / 100;
            double totalPrice = Convert.ToDouble(txtTotalPrice.Text);
            // txtDiscountPrice_EditValueChanged then reads this value into FactorDiscountPrice and
            // updates the payable amount.
            txtDiscountPrice.EditValue = discountPercent * totalPrice;
        }

        private void txtDiscountPrice_EditValueChanged(object sender, EventArgs e)
        {
            // A typed amount is no longer derived from a percent, so the percent is set to 0; the
            // guard in txtDiscountPercent_EditValueChanged stops that change from overwriting the
            // typed amount.
            if (txtDiscountPrice.IsEditorActive) 
            {
                
                    txtDiscountPercent.Text = "0";
            }
            // A null EditValue converts to 0, so an empty amount box means no discount.
            FactorDiscountPrice = Convert.ToDecimal(txtDiscountPrice.EditValue);
            this.PayablePrice();
        }

        private void txtTaxPercent_EditValueChanged(object sender, EventArgs e)
        {

            // Tax is taken on the grid total before the footer discount; for example, 9 percent of
            // 200 gives 18.
            decimal discountPercent = Convert.ToDecimal(txtTaxPercent.EditValue) / 100;
            decimal totalPrice = Convert.ToDecimal(txtTotalPrice.EditValue);
            FactorTaxPrice = discountPercent * totalPrice;
            // The field keeps full precision while the box shows the amount rounded to a whole
            // number with thousands separators.
            txtTaxPrice.Text = FactorTaxPrice.ToString("N0");
            PayablePrice();
        }

        private void lookUpEstateLocation_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Any exception in this handler is caught and ignored; a value that fails to
                // convert leaves the previous EstateLocationId in place.
                EstateLocationId = Convert.ToInt16(lookUpEstateLocation.EditValue);
                // When the worker is still busy, the reload is queued to start as soon as it
                // completes, so the search list follows the latest location.
                if (this.backgroundWorker1.IsBusy)
                {
                    // Removing before adding keeps a single subscription however many times the
                    // location changes while the worker is busy; the handler runs once the current
                    // load finishes and reloads for the latest location.
                    this.backgroundWorker1.RunWorkerCompleted -= BackgroundWorker1_ReloadAfterCompleted;
                    this.backgroundWorker1.RunWorkerCompleted += BackgroundWorker1_ReloadAfterCompleted;
                }
                else
                {
                    this.backgroundWorker1.RunWorkerAsync();
                }
                // The search text is cleared and the stock label refreshed for the new location.
                SearchEditor.Text = "";
                GetQuantityInLocation();


            }
            catch (System.Exception)
            {


            }


      
          
        }

        private void BackgroundWorker1_ReloadAfterCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Detaching first makes each queued reload run exactly once.
            this.backgroundWorker1.RunWorkerCompleted -= BackgroundWorker1_ReloadAfterCompleted;
            this.backgroundWorker1.RunWorkerAsync();
        }

        #region Calculates


        //محاسبه و ویرایش مبالغ
        private void MainGridEditing()
        {
            // Recomputes the focused row. A typed discount amount is kept when the percent is 0
            // and the amount is not 0; otherwise the amount is the percent times quantity times
            // unit price. Tax works the same way but applies to the total after discount. Example:
            // quantity 2 at 100 gives 200, a 10 percent discount gives 20, and 9 percent tax on
            // 180 gives 16.2.
            decimal discount;
            decimal totalPrice = Convert.ToDecimal(dgvEstate.GetFocusedRowCellValue("Quantity")) *
                                 Convert.ToDecimal(dgvEstate.GetFocusedRowCellValue("UnitPrice"));

            decimal tax;
            double quantity = Convert.ToDouble(dgvEstate.GetFocusedRowCellValue("Quantity"));
            decimal unitPrice = Convert.ToDecimal(dgvEstate.GetFocusedRowCellValue("UnitPrice"));
            double discountPercent =
                Convert.ToDouble(dgvEstate.GetFocusedRowCellValue("DiscountPercent")) / 100;
            // When both the percent and the amount are 0, the else branch gives a discount of 0.
            if ((discountPercent == 0) && (Convert.ToDecimal(dgvEstate.GetFocusedRowCellValue("DiscountPrice")) != 0))
            {
                discount = Convert.ToDecimal(dgvEstate.GetFocusedRowCellValue("DiscountPrice"));
            }
            else
            {
                discount = (decimal)discountPercent * totalPrice;
            }

            double taxPercent = Convert.ToDouble(dgvEstate.GetFocusedRowCellValue("TaxPercent")) / 100;
            if ((taxPercent == 0) && (Convert.ToDouble(dgvEstate.GetFocusedRowCellValue("TaxPrice")) != 0))
            {
                tax = Convert.ToDecimal(dgvEstate.GetFocusedRowCellValue("TaxPrice"));
            }
            else
            {
                tax = (decimal)taxPercent * (totalPrice - discount);
            }


            // The percent is written back multiplied by 100, so the cell shows the same number the
            // user entered.
            dgvEstate.SetFocusedRowCellValue("DiscountPercent", discountPercent * 100);
            dgvEstate.SetFocusedRowCellValue("DiscountPrice", discount);
            dgvEstate.SetFocusedRowCellValue("TaxPercent", taxPercent * 100);
            dgvEstate.SetFocusedRowCellValue("TaxPrice", tax);
            // Totals must be recomputed after the cells change; GridCalculating then sets the
            // example row's total to 200 − 20 + 16.2 = 196.2.
            GridCalculating();

            PayablePrice();


            // Commits the focused row's changed values to its data object.
            dgvEstate.UpdateCurrentRow();
        }

        public void GridCalculating()
        {
            decimal discountPrice = 0;
            decimal taxPrice = 0;
            decimal quantity = 0, unitPrice = 0, totalPrice = 0;
            decimal sumGoodPrice = 0;

            // Only data rows are counted. Each row's TotalPrice is quantity × unit price −
            // discount + tax, and the sum of all rows goes to txtTotalPrice.
            for (int i = 0; i < dgvEstate.DataRowCount; i++)
            {
                discountPrice = Convert.ToDecimal(dgvEstate.GetRowCellValue(i, "DiscountPrice"));

                taxPrice = Convert.ToDecimal(dgvEstate.GetRowCellValue(i, "TaxPrice"));
                quantity = Convert.ToDecimal(dgvEstate.GetRowCellValue(i, "Quantity"));
                unitPrice = Convert.ToDecimal(dgvEstate.GetRowCellValue(i, "UnitPrice"));

                totalPrice = (quantity * unitPrice) - discountPrice + taxPrice;
                dgvEstate.SetRowCellValue(i, "TotalPrice", totalPrice);
                sumGoodPrice = sumGoodPrice + totalPrice;
            }

            // The "N0" format rounds the sum to a whole number with thousands separators; an empty
            // grid gives "0".
            txtTotalPrice.Text = sumGoodPrice.ToString("N0");
        }

        public void PayablePrice()
        {

            // Example: a grid sum of 1000 with a footer discount of 100 and tax of 90 (and no
            // increase or decrease) gives a payable amount of 990.
            var totalPrice = Convert.ToDecimal(txtTotalPrice.EditValue)- FactorDiscountPrice + FactorTaxPrice + InvoiceIncreasePrice - InvoiceDecreasePrice;

            txtTotalPayablePrice.Text = totalPrice.ToString("N0");
        }



        #endregion

        #region Insert & Update Bank

        /// <summary>
        /// Shared save handler. It first highlights a missing person or document number and stops,
        /// and it requires at least one row. It then updates the document when ID is non-zero or
        /// inserts a new one, and afterwards acts on which button was the sender.
        /// </summary>
        public void InsertAndUpdate(object sender, EventArgs e)
        {
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                EhDocHBLL ehDocHBLL = new EhDocHBLL(unitOfWork);
                bool hasError = false;
                // Validation checks the displayed person code and name, not PersonID.
                if (txtPersonCode.Text == string.Empty || labelPersonName.Text== string.Empty)
                {
                     this.highlighter1.SetHighlightColor(labelPersonName, DevComponents.DotNetBar.Validator.eHighlightColor.Red);
                       this.highlighter1.SetHighlightColor(txtPersonCode, DevComponents.DotNetBar.Validator.eHighlightColor.Red);
                      
                        hasError = true;


                    }
                if (txtDocNo.Text == string.Empty)
                {
                   

                    highlighter1.SetHighlightColor(txtDocNo, eHighlightColor.Red);
                    hasError = true;
                }
              
               

            
                if (hasError)
                    return;


                if (dgvEstate.RowCount == 0)
                {
                    lantanex.Show("اموالی ثبت نشده است، ادامه عملیات ممکن نیست", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Information);
                    return;
                }
                TimeSpan ts;
                // The chosen time of day is formatted invariantly and parsed back into a TimeSpan;
                // if parsing fails, ts keeps its default of zero.
                TimeSpan.TryParse(timeEdit1.Time.ToString("HH:mm:ss", CultureInfo.InvariantCulture), out ts);
                if (ID != 0)
                {
                    // Update path: the stored model is loaded and overwritten from the form, and
                    // RowUpdateVersion is increased by one.
                    EhDocHModel ehDocHModel = ehDocHBLL.GetEhDocHByID(ID);
                    ehDocHModel.DocNo = Convert.ToInt64(txtDocNo.Text);
                    
                    ehDocHModel.RowDesc = txtDescription.Text;
                    ehDocHModel.PersonID = PersonID;
                    // FDate holds the date as a Shamsi string, while MDate keeps the DateTime
                    // itself.
                    ehDocHModel.FDate = this.dtInsertFactor.Value != null
            ? Converting.ToShamsi((DateTime)this.dtInsertFactor.Value)
            : "";
                    ehDocHModel.MDate =(DateTime) this.dtInsertFactor.Value;
                    ehDocHModel.EhDocTypeID = EhDocTypeID;                  
                    ehDocHModel.EstateLocationID = EstateLocationId;
                    ehDocHModel.DiscountPercent = Convert.ToDouble(txtDiscountPercent.Text);
                    // Amounts are parsed from their formatted text with thousands separators
                    // allowed, so "1,500" becomes 1500 where the comma is the group separator;
                    // text that fails to parse is stored as 0. The "N0" texts carry no decimal
                    // part, which suits these number styles.
                    ehDocHModel.DiscountPrice = decimal.TryParse(txtDiscountPrice.Text, NumberStyles.AllowThousands, CultureInfo.InstalledUICulture, out var discountPrice) ? discountPrice : 0;
                    ehDocHModel.TaxPercent = Convert.ToDouble(txtTaxPercent.Text);
                    ehDocHModel.TaxPrice = decimal.TryParse(txtTaxPrice.Text, NumberStyles.AllowThousands, CultureInfo.InstalledUICulture, out var taxPrice) ? taxPrice : 0;
                    ehDocHModel.TotalPrice = decimal.TryParse(txtTotalPrice.Text, NumberStyles.AllowThousands, CultureInfo.InstalledUICulture, out var totalPrice) ? totalPrice : 0;
                    ehDocHModel.PayablePrice = decimal.TryParse(txtTotalPayablePrice.Text, NumberStyles.AllowThousands, CultureInfo.InstalledUICulture, out var payablePrice) ? payablePrice : 0;
                    ehDocHModel.UpdatedBy = Variable.UserId;
                    ehDocHModel.FDateUpdate = Converting.ToShamsi(DateTime.Now);
                    ehDocHModel.FTimeUpdate = DateTime.Now.ToString("HH:mm");
                    ehDocHModel.RowUpdateVersion += 1;
                    ehDocHModel.Times = ts;
                    ehDocHModel.IsSettled = cbIsSettled.Checked;
                    ehDocHModel.EhDocDList = EhDocDList;
                    DBChangesEnum dbChangesEnum = ehDocHBLL.UpdateEhDocH(ehDocHModel);
                    // A duplicate document number shows an error and stops the save; the form
                    // keeps its data, and neither the list refresh nor the payment dialog happens.
                    if (dbChangesEnum == DBChangesEnum.RepeatCode)
                    {
                        lantanex.Show("شماره تکراری می‌باشد", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
                        return;
                    }
                }
                else
                {



                    // Insert path: a new entity is built with the branch, the financial year and
                    // insert stamps, and its RowUpdateVersion starts at 1.
                    EhDocH ehDocH = new EhDocH()
                    {
                        Branch_ID = Variable.BranchID,
                        Person_ID = PersonID,                        
                        DocNo = Convert.ToInt64(txtDocNo.Text),

                        
                        RowDesc = txtDescription.Text,
                        FDate = this.dtInsertFactor.Value != null
                            ? Converting.ToShamsi((DateTime)this.dtInsertFactor.Value)
                            : "",
                        MDate = (DateTime)this.dtInsertFactor.Value,
                        FinancialYear_ID = Variable.FinancialYearID,
                        Fix_EhDocType_ID = EhDocTypeID,                     
                        EstateLocation_ID = EstateLocationId,
                        DiscountPercent = Convert.ToDouble(txtDiscountPercent.Text),
                        DiscountPrice = decimal.TryParse(txtDiscountPrice.Text, NumberStyles.AllowThousands, CultureInfo.InstalledUICulture, out var discountPrice) ? discountPrice : 0,
                        TaxPercent = Convert.ToDouble(txtTaxPercent.Text),
                        TaxPrice = decimal.TryParse(txtTaxPrice.Text, NumberStyles.AllowThousands, CultureInfo.InstalledUICulture, out var taxPrice) ? taxPrice : 0,
                        TotalPrice = decimal.TryParse(txtTotalPrice.Text, NumberStyles.AllowThousands, CultureInfo.InstalledUICulture, out var totalPrice) ? totalPrice : 0,
                        PayablePrice = decimal.TryParse (txtTotalPayablePrice.Text, NumberStyles.AllowThousands, CultureInfo.InstalledUICulture, out var payablePrice) ? payablePrice : 0,
                        InsertedBy = Variable.UserId,
                        FDateInsert = Converting.ToShamsi(DateTime.Now),
                        FTimeInsert = DateTime.Now.ToString("HH:mm"),
                        RowUpdateVersion = 1,
                        Times = ts,
                        IsSettled = cbIsSettled.Checked,
                    };

                    // The rows are passed separately from the header to InsertEhDocH.
                    DBChangesEnum dbChangesEnum = ehDocHBLL.InsertEhDocH(ehDocH, EhDocDList);
                    if (dbChangesEnum == DBChangesEnum.RepeatCode)
                    {
                        lantanex.Show("شماره تکراری می‌باشد", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
                        return;
                    }
                    // ID takes the RowID of the inserted entity, so the payment dialog and
                    // printing refer to the saved document.
                    ID = ehDocH.RowID;
                }

                if (this.FrmEditEstateOperation != null) this.FrmEditEstateOperation.Search();
                // The payment dialog is modal and must be closed before the close, print or reset
                // step runs.
                FrmEstateHybridPayment frmEstateHybridPayment = new FrmEstateHybridPayment(ID, null);
                frmEstateHybridPayment.ShowDialog();


                // Save-and-exit closes the form; the print and reset branches below only match
                // their own buttons.
                if (sender == btnSaveAndExit)
                {
                    Close();
                }

                if (sender == btnSaveAndPrint)
                {
                    PrintClass stockPrint = new PrintClass();
                    // The report is printed for the saved ID using the size chosen in
                    // lookUpPrintSize.
                    stockPrint.EstateOperationPrint(ID,Convert.ToInt16(lookUpPrintSize.EditValue));

                }

                // Save-and-new and save-and-print clear the form for another document. A new
                // number is generated, and ID and PersonID go back to 0 so the next save inserts.
                // The footer amounts are zeroed and the rows cleared before the grid and totals
                // are refreshed. The selected location is kept.
                if (sender == btnSaveAndNew || sender == btnSaveAndPrint)
                {
                    txtDocNo.Text = unitOfWork.EhDocHRepository.GenerateDocNo((int)EhDocTypeID, Variable.FinancialYearID).ToString();
                    txtPersonCode.ResetText();
                    labelPersonName.ResetText();
                    txtDescription.ResetText();
                   
                    labelEstateStock.ResetText();
                    txtDiscountPercent.Text = "0";
                    txtTaxPercent.Text = "0";
                    txtDiscountPrice.Text = "0";
                    cbShowRemainder.Checked = false;

                    ID = 0;
                    PersonID = 0;

                    FactorDiscountPrice = 0;
                    FactorTaxPrice = 0;
                    InvoiceIncreasePrice = 0;
                    InvoiceDecreasePrice = 0;

                    EhDocDList.Clear();
                    EstateGridBinding();               
                    GridCalculating();
                    PayablePrice();
                    txtEstateCode.Focus();
                }
            }
        }
        #endregion
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's components container when it exists, then lets the base form
            // release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
