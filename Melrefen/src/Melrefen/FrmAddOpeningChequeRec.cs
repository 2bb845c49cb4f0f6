/*
 * Reuses the received-cheque form's controls and Validation but keeps a ChequeRecHModel in
 * ChequeRecHForGrid instead of writing a cheque, voucher and links. Load fills the person lookup
 * and, when an entry's ID matches, fills that entry's fields. Save updates that entry or appends
 * one with the next ID, copies the payer's code and name, and rebinds the opening document's grid.
 */
using BLL.Models.Converting;
using DBAL;
using Models;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Melrefen
{
    /// <summary>
    /// A received cheque of the opening document: the same entry as FrmAddGotCheque, kept in the
    /// opening document's list (marked unsaved) until the document itself is saved. id names the
    /// list row to edit.
    /// </summary>
    public class FrmAddOpeningChequeRec : FrmAddGotCheque
    {
        private FrmOpeningDocumentCheque FrmOpeningDocumentCheque;
        public List<ChequeRecHModel> ChequeRecHForGrid = new List<ChequeRecHModel>();

        public FrmAddOpeningChequeRec(FrmOpeningDocumentCheque frmOpeningDocumentCheque, int id)
            : base(null, id, null, 0)
        {
            FrmOpeningDocumentCheque = frmOpeningDocumentCheque;
            // Assigned after the base constructor and before Load, so the FrmSeeing check in Load
            // sees this name and Save stays enabled.
            Name = "FrmAddOpeningChequeRec";
        }

        protected override void FrmAddGotCheque_Load(object sender, EventArgs e)
        {
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                lookUpPerson.Properties.DataSource = unitOfWork.PersonRepository.Get(x => x.IsActive == true)
                    .Select(x => new { x.RowID, x.RowName }).ToList();
            }
            dtDate1.Value = DateTime.Now;
            dtDate2.Value = DateTime.Now;
            // An ID with no entry leaves the fields empty and the dates on today, and Save then
            // appends a new entry.
            ChequeRecHModel cheque = ChequeRecHForGrid.FirstOrDefault(x => x.ID == ID);
            if (cheque != null)
            {
                lookUpPerson.EditValue = cheque.PersonID;
                txtChequeNumber.Text = cheque.PageSerial.ToString();
                txtPrice.Text = cheque.ChequePrice.ToString("N0");
                dtDate1.Value = cheque.MDate1;
                dtDate2.Value = cheque.MDate2;
                txtBankName.Text = cheque.BankName;
                txtBranchName.Text = cheque.BranchName;
                txtAccountNumber.Text = cheque.BankAccountNumber;
                txtRegard.Text = cheque.Regard;
                txtDescription.Text = cheque.Description;
            }
            btnSave.Enabled = !Name.StartsWith("FrmSeeing");
        }

        protected override void BtnSave_Click(object sender, EventArgs e)
        {
            if (!Validation(out long chequeNumber, out decimal price))
                return;
            ChequeRecHModel cheque = ChequeRecHForGrid.FirstOrDefault(x => x.ID == ID);
            if (cheque == null)
            {
                // The next ID is one above the largest in the list: IDs 1, 2 and 5 give 6, and an
                // empty list gives 1.
                cheque = new ChequeRecHModel { ID = ChequeRecHForGrid.Count > 0 ? ChequeRecHForGrid.Max(x => x.ID) + 1 : 1, UnSaved = true, RecordStatusTypeID = 1, RowUpdateVersion = 1, InsertByID = Variable.UserId };
                ChequeRecHForGrid.Add(cheque);
            }
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                // The person is read only to copy its code and name into the entry for the grid.
                Person person = unitOfWork.PersonRepository.GetById(Convert.ToInt32(lookUpPerson.EditValue));
                cheque.PersonID = person.RowID;
                cheque.PayerCode = person.RowCode;
                cheque.PayerName = person.RowName;
            }
            cheque.PageSerial = chequeNumber;
            // PageSerial and ChequeNumber both hold the entered number.
            cheque.ChequeNumber = chequeNumber;
            cheque.ChequePrice = price;
            cheque.MDate1 = dtDate1.Value;
            cheque.FDate1 = Converting.ToShamsi(dtDate1.Value.Value);
            cheque.MDate2 = dtDate2.Value;
            cheque.FDate2 = Converting.ToShamsi(dtDate2.Value.Value);
            cheque.BankName = txtBankName.Text;
            cheque.BranchName = txtBranchName.Text;
            cheque.BankAccountNumber = txtAccountNumber.Text;
            cheque.Regard = txtRegard.Text;
            cheque.Description = txtDescription.Text;
            // Only the list changes; no Save is called.
            FrmOpeningDocumentCheque.GridBind();
            Close();
        }
    }
}
