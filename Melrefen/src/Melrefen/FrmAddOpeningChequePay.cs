/*
 * Reuses the paid-cheque form's controls and validation but reads and writes a ChequePayHModel in
 * ChequePayHForGrids instead of a database row. Load fills the cheque-book and person lookups,
 * then fills the fields from the list entry whose ID matches. Save updates that entry or appends a
 * new one, copies display values from the chosen page and person, and rebinds the opening
 * document's grid. No Save is called on a UnitOfWork here.
 */
using BLL;
using BLL.Models.Converting;
using DBAL;
using Models;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Melrefen
{
    /// <summary>
    /// A paid cheque of the opening document: the same entry as FrmAddPaidCheque, kept in the
    /// opening document's list (marked unsaved) until the document itself is saved. id names the
    /// list row to edit.
    /// </summary>
    public class FrmAddOpeningChequePay : FrmAddPaidCheque
    {
        private FrmOpeningDocumentCheque FrmOpeningDocumentCheque;
        /// <summary>
        /// Entries are matched by their ID field, and a new entry is appended to this same list.
        /// </summary>
        public List<ChequePayHModel> ChequePayHForGrids = new List<ChequePayHModel>();

        public FrmAddOpeningChequePay(FrmOpeningDocumentCheque frmOpeningDocumentCheque, int id)
            : base(null, id, null, null, 0, null)
        {
            FrmOpeningDocumentCheque = frmOpeningDocumentCheque;
            // Set before Load runs, so the FrmSeeing check in Load sees this name and Save stays
            // enabled.
            Name = "FrmAddOpeningChequePay";
        }

        protected override void FrmAddPaidCheque_Load(object sender, EventArgs e)
        {
            // The list is handed to the base as UnsavedCheques before anything else in Load.
            UnsavedCheques = ChequePayHForGrids;
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                lookUpChequeBook.Properties.DataSource = unitOfWork.ChequeBookRepository.Get(x => x.IsActive)
                    .Select(x => new { x.RowID, RowName = x.RowName + " - " + x.BankAccount.RowName }).ToList();
                lookUpPerson.Properties.DataSource = unitOfWork.PersonRepository.Get(x => x.IsActive == true)
                    .Select(x => new { x.RowID, x.RowName }).ToList();
            }
            dtDate1.Value = DateTime.Now;
            dtDate2.Value = DateTime.Now;
            // An ID with no entry means a new cheque: the fields stay empty and the dates stay on
            // today.
            ChequePayHModel cheque = ChequePayHForGrids.FirstOrDefault(x => x.ID == ID);
            if (cheque != null)
            {
                lookUpChequeBookPage.EditValue = cheque.ChequeBookPageID;
                lookUpChequeBook.EditValue = cheque.ChequeBookID;
                lookUpPerson.EditValue = cheque.PersonID;
                txtPrice.Text = cheque.ChequePrice.ToString("N0");
                dtDate1.Value = cheque.MDate1;
                dtDate2.Value = cheque.MDate2;
                txtRegard.Text = cheque.Regard;
                txtDescription.Text = cheque.Description;
            }
            btnSave.Enabled = !Name.StartsWith("FrmSeeing");
        }

        protected override void BtnSave_Click(object sender, EventArgs e)
        {
            if (!Validation(out decimal price))
                return;
            ChequePayHModel cheque = ChequePayHForGrids.FirstOrDefault(x => x.ID == ID);
            // A new entry is flagged UnSaved, gets status and version 1 and is appended at once,
            // so the assignments below fill it in place.
            if (cheque == null)
            {
                using (UnitOfWork unitOfWork = new UnitOfWork())
                {
                    cheque = new ChequePayHModel { ID = new ChequePayHBLL(unitOfWork).GenerateIDForChequePayHList(ChequePayHForGrids), UnSaved = true, RecordStatusTypeID = 1, RowUpdateVersion = 1, InsertByID = Variable.UserId };
                }
                ChequePayHForGrids.Add(cheque);
            }
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                // The chosen page and person are loaded so their number, book, bank account and
                // receiver code and name can be copied into the entry for the grid.
                ChequeBookPage page = unitOfWork.ChequeBookPageRepository.GetById(Convert.ToInt32(lookUpChequeBookPage.EditValue));
                Person person = unitOfWork.PersonRepository.GetById(Convert.ToInt32(lookUpPerson.EditValue));
                cheque.ChequeBookPageID = page.RowID;
                cheque.ChequeBookID = page.ChequeBook_ID;
                cheque.ChequeNumber = page.PageSerial;
                cheque.ChequeBookDescription = page.ChequeBook.RowName;
                cheque.BankAccountName = page.ChequeBook.BankAccount.RowName;
                cheque.PersonID = person.RowID;
                cheque.ReceiverCode = person.RowCode;
                cheque.ReceiverName = person.RowName;
            }
            cheque.ChequePrice = price;
            cheque.MDate1 = dtDate1.Value;
            cheque.FDate1 = Converting.ToShamsi(dtDate1.Value.Value);
            cheque.MDate2 = dtDate2.Value;
            cheque.FDate2 = Converting.ToShamsi(dtDate2.Value.Value);
            cheque.Regard = txtRegard.Text;
            cheque.Description = txtDescription.Text;
            // The grid is rebound over the edited list; the cheque exists only in that list.
            FrmOpeningDocumentCheque.GridBind();
            Close();
        }
    }
}
