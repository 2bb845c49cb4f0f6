/*
 * Loads a received cheque into the form or pre-selects its person, checks the input, then writes
 * the cheque through one UnitOfWork. BtnSave_Click reads back the same controls Load fills, so the
 * text Load writes (the price as N0) must be text that Validation can parse. Saving builds or
 * updates the ChequeRecH, then either rewrites the lines of its existing voucher or adds a history
 * row, a new voucher and a document link, and commits only when Save succeeds. Load and save are
 * virtual and Validation is protected, so a derived form can keep the controls and checks but
 * store the cheque somewhere else.
 */
using BLL;
using BLL.Models.Converting;
using DBAL;
using DevComponents.DotNetBar.Validator;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace Melrefen
{
    /// <summary>
    /// Records a received cheque, or edits one (id != 0). A new cheque is taken from the person of
    /// the invoice (whDocHId), of the estate document of the settlement screen that opened it, or
    /// the given person (personId), and
    /// gets its history row (received), its receipt voucher (receivable cheques debit, the person
    /// credit) and its link to that document, all in one transaction.
    /// </summary>
    public partial class FrmAddGotCheque : XtraForm
    {
        /// <summary>
        /// Set when the form is opened from the estate settlement screen; it supplies EhDocHID for
        /// the person and the link row, and its cheque grid is refreshed after a save.
        /// </summary>
        private FrmEstateHybridPayment FrmEstateHybridPayment;
        /// <summary>
        /// Fallback person, used only for a new cheque that has neither an invoice nor a settlement
        /// screen; null leaves the person empty, which Validation rejects.
        /// </summary>
        private int? PersonID;
        /// <summary>
        /// Zero means a new cheque, otherwise the RowID of the ChequeRecH to edit; the derived
        /// forms read it as a key into their list instead.
        /// </summary>
        protected int ID;
        private int WhDocHID;

        public FrmAddGotCheque(FrmEstateHybridPayment frmEstateHybridPayment, int id, int? personId, int whDocHId)
        {
            InitializeComponent();
            FrmEstateHybridPayment = frmEstateHybridPayment;
            ID = id;
            PersonID = personId;
            WhDocHID = whDocHId;
        }

        protected virtual void FrmAddGotCheque_Load(object sender, EventArgs e)
        {
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                // Only active persons are offered, as RowID/RowName pairs for the lookup's value
                // and display.
                lookUpPerson.Properties.DataSource = unitOfWork.PersonRepository.Get(x => x.IsActive == true)
                    .Select(x => new { x.RowID, x.RowName }).ToList();
                // Both dates default to today and are replaced only when an existing cheque is
                // loaded.
                dtDate1.Value = DateTime.Now;
                dtDate2.Value = DateTime.Now;
                // Person precedence: the stored cheque, then the invoice, then the settlement
                // screen's estate document, then personId. For example, WhDocHID 12 given together
                // with a settlement screen takes the invoice's person.
                if (ID != 0)
                {
                    ChequeRecH chequeRecH = unitOfWork.ChequeRecHRepository.GetById(ID);
                    lookUpPerson.EditValue = chequeRecH.Person_ID;
                    txtChequeNumber.Text = chequeRecH.PageSerial.ToString();
                    // N0 turns 1250000 into 1,250,000 in a culture that groups with commas, which
                    // Validation's NumberStyles.Number parse reads back as the same value.
                    txtPrice.Text = chequeRecH.ChequePrice.ToString("N0");
                    dtDate1.Value = chequeRecH.MDate1;
                    dtDate2.Value = chequeRecH.MDate2;
                    txtBankName.Text = chequeRecH.BankName;
                    txtBranchName.Text = chequeRecH.BranchName;
                    txtAccountNumber.Text = chequeRecH.AccountNumber;
                    txtRegard.Text = chequeRecH.Regard;
                    txtDescription.Text = chequeRecH.RowDesc;
                }
                else if (WhDocHID != 0)
                    lookUpPerson.EditValue = unitOfWork.WhDocHRepository.GetById(WhDocHID).Person_ID;
                else if (FrmEstateHybridPayment != null)
                    lookUpPerson.EditValue = unitOfWork.EhDocHRepository.GetById(FrmEstateHybridPayment.EhDocHID).Person_ID;
                else
                    lookUpPerson.EditValue = PersonID;
            }
            // The cheque of a document belongs to the document's person.
            lookUpPerson.Enabled = ID == 0 && WhDocHID == 0 && FrmEstateHybridPayment == null;
            // A form whose Name starts with FrmSeeing is view-only. Derived forms set Name in
            // their constructor, which runs before Load, so this check sees the final name.
            btnSave.Enabled = !Name.StartsWith("FrmSeeing");
        }

        /// <summary>
        /// Marks every empty or unreadable required field red; true when the cheque may be saved.
        /// </summary>
        protected bool Validation(out long chequeNumber, out decimal price)
        {
            bool valid = true;
            // TryParse leaves 0 when it fails, and zero or negative numbers are refused as well,
            // so '0', '-5' and 'abc' all mark the field.
            if (!long.TryParse(txtChequeNumber.Text, out chequeNumber) || chequeNumber <= 0)
            {
                highlighter1.SetHighlightColor(txtChequeNumber, eHighlightColor.Red);
                valid = false;
            }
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
            if (dtDate1.Value == null || dtDate2.Value == null)
            {
                highlighter1.SetHighlightColor(dtDate2, eHighlightColor.Red);
                valid = false;
            }
            // Every check runs even after one fails, so all bad fields are marked at once; the out
            // values mean something only when true is returned.
            return valid;
        }

        protected virtual void BtnSave_Click(object sender, EventArgs e)
        {
            if (!Validation(out long chequeNumber, out decimal price))
                return;
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                // For an edit, the existing entity is loaded so the assignments below update it; a
                // new one gets branch, user, year, insert stamp, version 1 and the starting status
                // values.
                ChequeRecH chequeRecH = ID != 0 ? unitOfWork.ChequeRecHRepository.GetById(ID) : new ChequeRecH
                {
                    Branch_ID = Variable.BranchID,
                    Fix_RecordStatusType_ID = 1,
                    Fix_ChequeRecStatus_ID = 1,
                    InsertedBy = Variable.UserId,
                    FDateInsert = Converting.ToShamsi(DateTime.Now),
                    FTimeInsert = DateTime.Now.ToString("HH:mm"),
                    RowUpdateVersion = 1,
                    FinancialYear_ID = Variable.FinancialYearID
                };
                chequeRecH.Person_ID = Convert.ToInt32(lookUpPerson.EditValue);
                chequeRecH.PageSerial = chequeNumber;
                chequeRecH.ChequePrice = price;
                chequeRecH.MDate1 = dtDate1.Value;
                // Validation has already refused null dates, so .Value is read here; each date is
                // stored both as a DateTime and as a Shamsi string.
                chequeRecH.FDate1 = Converting.ToShamsi(dtDate1.Value.Value);
                chequeRecH.MDate2 = dtDate2.Value;
                chequeRecH.FDate2 = Converting.ToShamsi(dtDate2.Value.Value);
                chequeRecH.BankName = txtBankName.Text;
                chequeRecH.BranchName = txtBranchName.Text;
                chequeRecH.AccountNumber = txtAccountNumber.Text;
                chequeRecH.Regard = txtRegard.Text;
                chequeRecH.RowDesc = txtDescription.Text;
                // Built after the fields are assigned, so it carries the new number and bank
                // details; the voucher header and both of its lines share it.
                string rowDesc = $"دریافت چک شماره {chequeRecH.PageSerial} از {chequeRecH.BankName} {chequeRecH.BranchName} {chequeRecH.AccountNumber}";

                // Everything up to Save runs in one transaction, so the cheque, history row,
                // voucher and link rows are kept or dropped together.
                unitOfWork.BeginTransaction();
                DocH docH;
                if (ID != 0)
                {
                    chequeRecH.UpdatedBy = Variable.UserId;
                    chequeRecH.FDateUpdate = Converting.ToShamsi(DateTime.Now);
                    chequeRecH.FTimeUpdate = DateTime.Now.ToString("HH:mm");
                    // This is lifted short? arithmetic: 1 becomes 2, and a null version stays
                    // null.
                    chequeRecH.RowUpdateVersion = (short?)(chequeRecH.RowUpdateVersion + 1);
                    new ChequeRecHBLL(unitOfWork).UpdateChequeRecH(chequeRecH);
                    // The receipt voucher follows the edited cheque: its lines are written anew.
                    docH = unitOfWork.DocHRepository.GetDocHByRelateRowID(chequeRecH.RowID, 7);
                    // When no voucher of type 7 points at this cheque, docH stays null and no
                    // lines are written below.
                    if (docH != null)
                    {
                        // The old lines are removed before two new ones are added, so the voucher
                        // carries the edited price and person; the history row and document links
                        // are left as they are on edit.
                        unitOfWork.DocDRepository.DeleteRange(docH.DocD.ToList());
                        docH.FDate = chequeRecH.FDate1;
                        docH.MDate = chequeRecH.MDate1;
                        docH.RowDesc = rowDesc;
                    }
                }
                else
                {
                    chequeRecH.ChequeRecD.Add(new ChequeRecD
                    {
                        Fix_ChequeRecStatus_ID = 1,
                        Person_ID = chequeRecH.Person_ID,
                        FDate = chequeRecH.FDate1,
                        MDate = chequeRecH.MDate1,
                        RowDesc = "دریافت چک",
                        Branch_ID = Variable.BranchID,
                        UniqueIdentifierValue = Guid.NewGuid()
                    });
                    new ChequeRecHBLL(unitOfWork).InsertChequeRecH(chequeRecH);
                    // The voucher points back at the cheque through RelateRowID with type 7, the
                    // same pair the edit path uses to find it.
                    docH = new DocH
                    {
                        Fix_DocHType_ID = 7,
                        FinancialYear_ID = Variable.FinancialYearID,
                        RelateRowID = chequeRecH.RowID,
                        FDate = chequeRecH.FDate1,
                        MDate = chequeRecH.MDate1,
                        RowDesc = rowDesc,
                        Branch_ID = Variable.BranchID,
                        UniqueIdentifierValue = Guid.NewGuid()
                    };
                    unitOfWork.DocHRepository.Insert(docH);
                    // First() is the history row added above, the only one on a new cheque.
                    int chequeRecDId = chequeRecH.ChequeRecD.First().RowID;
                    // The two links are independent: each is written when its source is present,
                    // and both are written if both were given.
                    if (WhDocHID != 0)
                        unitOfWork.WhDocHChequeRecHRepository.Insert(new WhDocHChequeRecH { WhDocH_ID = WhDocHID, ChequeRecH_ID = chequeRecH.RowID, ChequeRecD_ID = chequeRecDId, Branch_ID = Variable.BranchID, UniqueIdentifierValue = Guid.NewGuid() });
                    if (FrmEstateHybridPayment != null)
                        unitOfWork.EhDocHChequeRecHRepository.Insert(new EhDocHChequeRecH { EhDocH_ID = FrmEstateHybridPayment.EhDocHID, ChequeRecH_ID = chequeRecH.RowID, ChequeRecD_ID = chequeRecDId, Branch_ID = Variable.BranchID, UniqueIdentifierValue = Guid.NewGuid() });
                }
                if (docH != null)
                {
                    // Both lines carry the same price, one as BedPrice and one as BesPrice, so the
                    // voucher balances; the second names the cheque's person through Acc2RowID.
                    docH.DocD.Add(new DocD { Fix_Acc1_ID = 6, Fix_Acc2Type_ID = 0, BedPrice = price, BesPrice = 0, RowDesc = rowDesc, Branch_ID = Variable.BranchID, DocRowDesc = chequeRecH.RowDesc, UniqueIdentifierValue = Guid.NewGuid() });
                    docH.DocD.Add(new DocD { Fix_Acc1_ID = 3, Fix_Acc2Type_ID = 1, Acc2RowID = chequeRecH.Person_ID, BedPrice = 0, BesPrice = price, RowDesc = rowDesc, Branch_ID = Variable.BranchID, DocRowDesc = chequeRecH.RowDesc, UniqueIdentifierValue = Guid.NewGuid() });
                }
                // After a failed Save the transaction is rolled back and the form stays open with
                // its input, so the user can try again.
                if (!unitOfWork.Save())
                {
                    unitOfWork.TransactionRollBack();
                    lantanex.Show("ثبت چک انجام نشد", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
                    return;
                }
                unitOfWork.TransactionCommit();
            }
            // The settlement screen re-reads its cheque grid for its estate document only after
            // the commit.
            FrmEstateHybridPayment?.DgvChequeBindGrid(FrmEstateHybridPayment.EhDocHID);
            Close();
        }

        /// <summary>
        /// Clears the red mark Validation set; the sender must be a Control.
        /// </summary>
        private void LeaveHighlight(object sender, EventArgs e)
        {
            highlighter1.SetHighlightColor((Control)sender, eHighlightColor.None);
        }

        private void BtnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void FrmAddGotCheque_KeyDown(object sender, KeyEventArgs e)
        {
            // F2 goes through the button, the same path as a click; Escape closes without saving.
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
