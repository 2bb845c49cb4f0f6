/*
 * Records a paid cheque against a cheque-book page and, for a new cheque, ties it to the invoice
 * or estate document it pays. Load fills the book and person lookups. It then either copies an
 * existing row into the editors or picks the receiver from the invoice, then the estate document,
 * then the passed person. Changing the book refills the page list, passing the current page and
 * UnsavedCheques so neither drops out. Save validates, writes through ChequePayHBLL, adds the link
 * rows, saves the unit of work and refreshes the settlement screen's cheque grid before closing.
 * Each handler opens and disposes its own UnitOfWork, so no entity outlives a single handler.
 */
using BLL;
using BLL.Models.Converting;
using DBAL;
using DevComponents.DotNetBar.Validator;
using DevExpress.XtraEditors;
using Models;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace Melrefen
{
    /// <summary>
    /// Records a paid cheque on a free page of a cheque book, or edits one (id != 0). A new cheque
    /// is paid to the person of the invoice (whDocHId) or of the estate document of the settlement
    /// screen that opened it; ChequePayHBLL posts its history row and voucher, and the cheque is
    /// then linked to that document.
    /// </summary>
    public partial class FrmAddPaidCheque : XtraForm
    {
        /// <summary>
        /// The settlement screen, or null; it supplies a fallback EhDocHID and gets its cheque grid
        /// rebound after a save.
        /// </summary>
        private FrmEstateHybridPayment FrmEstateHybridPayment;
        /// <summary>
        /// 0 means a new cheque; any other value is the ChequePayH row to edit, and it switches
        /// load, save and the person lock.
        /// </summary>
        protected int ID;
        /// <summary>
        /// 0 means no invoice; a non-zero id sets the receiver on load and adds a WhDocHChequePayH
        /// link on insert.
        /// </summary>
        private int WhDocHID;
        /// <summary>
        /// The cheques of the opening document not saved yet: their pages count as used.
        /// </summary>
        protected List<ChequePayHModel> UnsavedCheques;

        /// <summary>
        /// personId names the receiver when no invoice or estate document gives one; chequeBookId
        /// picks the cheque book to start from.
        /// </summary>
        public FrmAddPaidCheque(FrmEstateHybridPayment frmEstateHybridPayment, int id, int? personId, int? chequeBookId, int whDocHId, int? ehDocHId)
        {
            InitializeComponent();
            FrmEstateHybridPayment = frmEstateHybridPayment;
            ID = id;
            PersonID = personId;
            ChequeBookID = chequeBookId;
            WhDocHID = whDocHId;
            // An explicit ehDocHId wins; otherwise the screen's EhDocHID is used, and with no
            // screen the result is null, not 0.
            EhDocHID = ehDocHId ?? frmEstateHybridPayment?.EhDocHID;
        }

        /// <summary>
        /// Read only when neither an edited cheque nor an invoice sets the receiver.
        /// </summary>
        private int? PersonID;
        /// <summary>
        /// Starting book; an edited cheque replaces it with the book of its page.
        /// </summary>
        private int? ChequeBookID;
        /// <summary>
        /// null means no estate document, so no EhDocHChequePayH link is written.
        /// </summary>
        private int? EhDocHID;

        protected virtual void FrmAddPaidCheque_Load(object sender, EventArgs e)
        {
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                // Only active books are offered, each shown as the book name, a dash and its bank
                // account name, e.g. "B1 - A1".
                lookUpChequeBook.Properties.DataSource = unitOfWork.ChequeBookRepository.Get(x => x.IsActive)
                    .Select(x => new { x.RowID, RowName = x.RowName + " - " + x.BankAccount.RowName }).ToList();
                lookUpPerson.Properties.DataSource = unitOfWork.PersonRepository.Get(x => x.IsActive == true)
                    .Select(x => new { x.RowID, x.RowName }).ToList();
                // Both dates default to today; an edited cheque overwrites them below.
                dtDate1.Value = DateTime.Now;
                dtDate2.Value = DateTime.Now;
                lookUpChequeBook.EditValue = ChequeBookID;
                if (ID != 0)
                {
                    ChequePayH chequePayH = unitOfWork.ChequePayHRepository.GetById(ID);
                    // The page goes first, so the book's page list keeps it.
                    lookUpChequeBookPage.EditValue = chequePayH.ChequeBookPage_ID;
                    lookUpChequeBook.EditValue = chequePayH.ChequeBookPage.ChequeBook_ID;
                    lookUpPerson.EditValue = chequePayH.Person_ID;
                    // N0 shows whole units with group separators, e.g. 2500000 as "2,500,000" in a
                    // culture using commas; Validation parses it back with NumberStyles.Number,
                    // which accepts those separators.
                    txtPrice.Text = chequePayH.ChequePrice.ToString("N0");
                    dtDate1.Value = chequePayH.MDate1;
                    dtDate2.Value = chequePayH.MDate2;
                    txtRegard.Text = chequePayH.Regard;
                    txtDescription.Text = chequePayH.RowDesc;
                }
                else if (WhDocHID != 0)
                    lookUpPerson.EditValue = unitOfWork.WhDocHRepository.GetById(WhDocHID).Person_ID;
                else if (EhDocHID != null)
                    lookUpPerson.EditValue = PersonID ?? unitOfWork.EhDocHRepository.GetById(EhDocHID.Value).Person_ID;
                else if (PersonID != null)
                    lookUpPerson.EditValue = PersonID;
            }
            // The cheque of a document is paid to the document's person.
            lookUpPerson.Enabled = ID == 0 && WhDocHID == 0 && EhDocHID == null;
            // A form whose Name starts with "FrmSeeing" fills its editors but keeps Save disabled.
            btnSave.Enabled = !Name.StartsWith("FrmSeeing");
        }

        /// <summary>
        /// Lists the pages of the chosen book that no cheque uses yet (the edited cheque's page
        /// stays in the list).
        /// </summary>
        private void LookUpChequeBook_EditValueChanged(object sender, EventArgs e)
        {
            // The page is taken before DataSource is replaced and put back after, so a page the
            // new list still holds stays selected.
            object page = lookUpChequeBookPage.EditValue;
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                // Convert.ToInt32 turns a null book or page into 0, so with no book chosen the
                // query gets book 0, and with no page it gets 0 as the page to keep.
                lookUpChequeBookPage.Properties.DataSource = new ChequeBookPageBLL(unitOfWork)
                    .GetChequeBookPagesByChequeBook(Convert.ToInt32(lookUpChequeBook.EditValue), Convert.ToInt32(page), UnsavedCheques);
            }
            lookUpChequeBookPage.EditValue = page;
        }

        /// <summary>
        /// Runs every check instead of stopping at the first, so all bad fields turn red at once;
        /// LeaveHighlight clears a mark when its control loses focus. price is 0 when the text
        /// doesn't parse.
        /// </summary>
        protected bool Validation(out decimal price)
        {
            bool valid = true;
            if (lookUpChequeBookPage.EditValue == null)
            {
                highlighter1.SetHighlightColor(lookUpChequeBookPage, eHighlightColor.Red);
                valid = false;
            }
            // Zero and negatives fail too: "0" or "-5" parse but are rejected, while "1,000"
            // passes as 1000.
            if (!decimal.TryParse(txtPrice.Text, NumberStyles.Number, CultureInfo.CurrentCulture, out price) || price <= 0)
            {
                highlighter1.SetHighlightColor(txtPrice, eHighlightColor.Red);
                valid = false;
            }
            if (lookUpPerson.EditValue == null)
            {
                highlighter1.SetHighlightColor(lookUpPerson, eHighlightColor.Red);
                valid = false;
            }
            // A missing date in either picker marks only dtDate2.
            if (dtDate1.Value == null || dtDate2.Value == null)
            {
                highlighter1.SetHighlightColor(dtDate2, eHighlightColor.Red);
                valid = false;
            }
            return valid;
        }

        protected virtual void BtnSave_Click(object sender, EventArgs e)
        {
            if (!Validation(out decimal price))
                return;
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                // Edit loads the stored row; insert starts a row with status 1, version 1, the
                // current branch, user and financial year, and a Shamsi insert date with an HH:mm
                // time.
                ChequePayH chequePayH = ID != 0 ? unitOfWork.ChequePayHRepository.GetById(ID) : new ChequePayH
                {
                    Branch_ID = Variable.BranchID,
                    Fix_RecordStatusType_ID = 1,
                    Fix_ChequePayStatus_ID = 1,
                    InsertedBy = Variable.UserId,
                    FDateInsert = Converting.ToShamsi(DateTime.Now),
                    FTimeInsert = DateTime.Now.ToString("HH:mm"),
                    RowUpdateVersion = 1,
                    FinancialYear_ID = Variable.FinancialYearID,
                    IsForGuarantee = false
                };
                chequePayH.ChequeBookPage_ID = Convert.ToInt32(lookUpChequeBookPage.EditValue);
                chequePayH.Person_ID = Convert.ToInt32(lookUpPerson.EditValue);
                chequePayH.ChequePrice = price;
                chequePayH.MDate1 = dtDate1.Value;
                // .Value can't throw here because Validation rejected null dates; each date is
                // stored both as MDate and as its Shamsi text.
                chequePayH.FDate1 = Converting.ToShamsi(dtDate1.Value.Value);
                chequePayH.MDate2 = dtDate2.Value;
                chequePayH.FDate2 = Converting.ToShamsi(dtDate2.Value.Value);
                chequePayH.Regard = txtRegard.Text;
                chequePayH.RowDesc = txtDescription.Text;
                ChequePayHBLL chequePayHBLL = new ChequePayHBLL(unitOfWork);
                DBChangesEnum result;
                if (ID != 0)
                {
                    chequePayH.UpdatedBy = Variable.UserId;
                    chequePayH.FDateUpdate = Converting.ToShamsi(DateTime.Now);
                    chequePayH.FTimeUpdate = DateTime.Now.ToString("HH:mm");
                    // Version goes up by one, e.g. 3 to 4; a null version stays null, since lifted
                    // addition on null gives null.
                    chequePayH.RowUpdateVersion = (short?)(chequePayH.RowUpdateVersion + 1);
                    result = chequePayHBLL.UpdateChequePayH(chequePayH, (short)DBSettings.DocHType.ChequePay);
                }
                else
                {
                    // Only the insert path adds links and calls unitOfWork.Save in this method.
                    result = chequePayHBLL.InsertChequePayH(chequePayH, false, false);
                    // The link rows use chequePayH.RowID as the insert left it, and are written
                    // only after a successful insert.
                    if (result == DBChangesEnum.Success && WhDocHID != 0)
                        unitOfWork.WhDocHChequePayHRepository.Insert(new WhDocHChequePayH { WhDocH_ID = WhDocHID, ChequePayH_ID = chequePayH.RowID, Branch_ID = Variable.BranchID, UniqueIdentifierValue = Guid.NewGuid() });
                    if (result == DBChangesEnum.Success && EhDocHID != null)
                        unitOfWork.EhDocHChequePayHRepository.Insert(new EhDocHChequePayH { EhDocH_ID = EhDocHID.Value, ChequePayH_ID = chequePayH.RowID, Branch_ID = Variable.BranchID, UniqueIdentifierValue = Guid.NewGuid() });
                    // A failed Save turns the result into Error, so the message below shows and
                    // the form stays open.
                    if (result == DBChangesEnum.Success && !unitOfWork.Save())
                        result = DBChangesEnum.Error;
                }
                // On failure the form keeps its input and the settlement grid is not refreshed.
                if (result != DBChangesEnum.Success)
                {
                    lantanex.Show("ثبت چک انجام نشد", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
                    return;
                }
            }
            // Rebinds with the screen's own EhDocHID, not this form's, which may have come from
            // the constructor argument.
            FrmEstateHybridPayment?.DgvChequeBindGrid(FrmEstateHybridPayment.EhDocHID);
            Close();
        }

        private void LeaveHighlight(object sender, EventArgs e)
        {
            // The sender must be a Control; it removes the red mark Validation may have set.
            highlighter1.SetHighlightColor((Control)sender, eHighlightColor.None);
        }

        private void BtnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// F2 clicks btnSave the same as a mouse click; Escape closes without saving.
        /// </summary>
        private void FrmAddPaidCheque_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F2:
                    btnSave.PerformClick();
                    break;
                case Keys.Escape:
                    Close();
                    break;
            }
        }
    }
}
