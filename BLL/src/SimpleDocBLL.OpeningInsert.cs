/*
 * Records an opening (beginning-of-period) accounting document in one transaction. It saves the
 * header, turns each kind of opening balance into debit/credit row pairs, and posts all of them in
 * one document linked back to the header. Account balances, paid and received cheques, estates,
 * warehouse goods and partner capital are handled in turn. Each one adds a row on its own account
 * and an equal, opposite row on the SarmayeSahamDar account. New cheques also get their own cheque
 * records and cheque documents, while estates and goods get an estate document and a warehouse
 * receipt; intermediate saves supply generated row IDs and one final save decides commit or
 * rollback.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using Models;
using DBAL;

namespace BLL
{
    public partial class SimpleDocBLL
    {
        /// <summary>
        /// Returns RepeatCode when the number is already used for the same document type, Success
        /// after commit, or Error when the final save reports failure. financial is the year used
        /// to number the estate and warehouse documents, while most other rows take
        /// simpleDoc.FinancialYear_ID. The lists are iterated directly, so each must be non-null,
        /// though any may be empty.
        /// </summary>
        public DBChangesEnum InsertOpeningDocument(SimpleDoc simpleDoc, List<DocDModel> docDs, List<ChequePayHModel> chequePays,
           List<ChequeRecHModel> chequeRecs, List<EstateModel> estates, List<Models.CapitalOpeningDocument> capitals, List<GoodStockReport> GoodModels
            ,int financial)
        {
            // The transaction opens before the duplicate check so that every insert and
            // intermediate save below, including the header saved early, is undone together by the
            // rollback at the end.
            _unitOfWork.BeginTransaction();
            // Uniqueness is per pair of number and type: the same DocNo under a different
            // Fix_SimpleDocType_ID passes this check.
            if (_unitOfWork.SimpleDocRepository.Exist(x => x.DocNo == simpleDoc.DocNo && x.Fix_SimpleDocType_ID == simpleDoc.Fix_SimpleDocType_ID))
            {
                _unitOfWork.TransactionRollBack();
                return DBChangesEnum.RepeatCode;
            }
            _unitOfWork.SimpleDocRepository.Insert(simpleDoc);
            // Saving here assigns simpleDoc.RowID. The warehouse receipt stores it as Table_ID and
            // the final opening DocH stores it as RelateRowID, so both need the generated key to
            // exist before they are built.
            _unitOfWork.Save();
            // Collects every row of the opening DocH; all sections below append to it, and it is
            // attached to the header only at the end.
            var docDsListt = new List<DocD>();
            foreach (var docd in docDs)
            {
                // Acc2TypeID picks the ledger: 1 person, 2 bank, 3 cash, 5 safe, each posted to a
                // fixed first-level account with RelateRowID as the detail row. Any other value
                // uses the row's own Acc1ID, Acc2TypeID and Acc3ID. Every branch adds the balance
                // as given plus a mirror row on SarmayeSahamDar, e.g. a person with BedPrice 500
                // and BesPrice 0 yields a 500 debit on the person and a 500 credit on
                // SarmayeSahamDar.
                switch (docd.Acc2TypeID)
                {
                    case 1:
                        docDsListt.Add(new DocD
                        {

                            Branch_ID = simpleDoc.Branch_ID,
                            Fix_Acc1_ID = (byte)Fix_Acc1Enum.PersonSanadAs,
                            Fix_Acc2Type_ID = (byte)Fix_Acc2TypeEnum.Person,
                            Acc2RowID = docd.RelateRowID,
                            BedPrice = docd.BedPrice,
                            BesPrice = docd.BesPrice,
                            RowDesc = "اشخاص - سند افتتاحیه شماره " + simpleDoc.DocNo,
                            UniqueIdentifierValue = Guid.NewGuid(),
                            DocRowDesc = simpleDoc.RowDesc
                        });
                        // The mirror row swaps the two amounts, so the pair nets to zero whichever
                        // side the balance was on; it leaves Acc2RowID unset.
                        docDsListt.Add(new DocD
                        {

                            Branch_ID = simpleDoc.Branch_ID,
                            Fix_Acc1_ID = (byte)Fix_Acc1Enum.SarmayeSahamDar,
                            Fix_Acc2Type_ID = (byte)Fix_Acc2TypeEnum.Main,
                            BedPrice = docd.BesPrice,
                            BesPrice = docd.BedPrice,
                            RowDesc = "اشخاص - سند افتتاحیه شماره " + simpleDoc.DocNo,
                            UniqueIdentifierValue = Guid.NewGuid(),
                            DocRowDesc = simpleDoc.RowDesc
                        });
                        break;
                    case 2:
                        docDsListt.Add(new DocD
                        {

                            Branch_ID = simpleDoc.Branch_ID,
                            Fix_Acc1_ID = (byte)Fix_Acc1Enum.BankSanadAs,
                            Fix_Acc2Type_ID = (byte)Fix_Acc2TypeEnum.Bank,
                            Acc2RowID = docd.RelateRowID,
                            BedPrice = docd.BedPrice,
                            BesPrice = docd.BesPrice,
                            RowDesc = "حساب بانکی - سند افتتاحیه شماره " + simpleDoc.DocNo,
                            UniqueIdentifierValue = Guid.NewGuid(),
                            DocRowDesc = simpleDoc.RowDesc
                        });
                        docDsListt.Add(new DocD
                        {

                            Branch_ID = simpleDoc.Branch_ID,
                            Fix_Acc1_ID = (byte)Fix_Acc1Enum.SarmayeSahamDar,
                            Fix_Acc2Type_ID = (byte)Fix_Acc2TypeEnum.Main,
                            BedPrice = docd.BesPrice,
                            BesPrice = docd.BedPrice,
                            RowDesc = "حساب بانکی - سند افتتاحیه شماره " + simpleDoc.DocNo,
                            UniqueIdentifierValue = Guid.NewGuid(),
                            DocRowDesc = simpleDoc.RowDesc
                        });
                        break;
                    case 3:
                        docDsListt.Add(new DocD
                        {
                            Branch_ID = simpleDoc.Branch_ID,
                            Fix_Acc1_ID = (byte)Fix_Acc1Enum.CasherSanadAs,
                            Fix_Acc2Type_ID = (byte)Fix_Acc2TypeEnum.Cash,
                            Acc2RowID = docd.RelateRowID,
                            BedPrice = docd.BedPrice,
                            BesPrice = docd.BesPrice,
                            RowDesc = "صندوق - سند افتتاحیه شماره " + simpleDoc.DocNo,
                            UniqueIdentifierValue = Guid.NewGuid(),
                            DocRowDesc = simpleDoc.RowDesc
                        });
                        docDsListt.Add(new DocD
                        {

                            Branch_ID = simpleDoc.Branch_ID,
                            Fix_Acc1_ID = (byte)Fix_Acc1Enum.SarmayeSahamDar,
                            Fix_Acc2Type_ID = (byte)Fix_Acc2TypeEnum.Main,
                            BedPrice = docd.BesPrice,
                            BesPrice = docd.BedPrice,
                            RowDesc = "صندوق - سند افتتاحیه شماره " + simpleDoc.DocNo,
                            UniqueIdentifierValue = Guid.NewGuid(),
                            DocRowDesc = simpleDoc.RowDesc
                        });
                        break;
                    // A type of 4 lands here and adds no rows, so such balances do not reach the
                    // opening document.
                    case 4:
                        break;
                    case 5:
                        // The safe type posts to the same CasherSanadAs first-level account as
                        // cash, told apart only by the Safe detail type.
                        docDsListt.Add(new DocD
                        { 
                            Branch_ID = simpleDoc.Branch_ID,
                            Fix_Acc1_ID = (byte)Fix_Acc1Enum.CasherSanadAs,
                            Fix_Acc2Type_ID = (byte)Fix_Acc2TypeEnum.Safe,
                            Acc2RowID = docd.RelateRowID,
                            BedPrice = docd.BedPrice,
                            BesPrice = docd.BesPrice,
                            RowDesc = "خزانه - سند افتتاحیه شماره " + simpleDoc.DocNo,
                            UniqueIdentifierValue = Guid.NewGuid(),
                            DocRowDesc = simpleDoc.RowDesc
                        });
                        docDsListt.Add(new DocD
                        {

                            Branch_ID = simpleDoc.Branch_ID,
                            Fix_Acc1_ID = (byte)Fix_Acc1Enum.SarmayeSahamDar,
                            Fix_Acc2Type_ID = (byte)Fix_Acc2TypeEnum.Main,
                            BedPrice = docd.BesPrice,
                            BesPrice = docd.BedPrice,
                            RowDesc = "خزانه - سند افتتاحیه شماره " + simpleDoc.DocNo,
                            UniqueIdentifierValue = Guid.NewGuid(),
                            DocRowDesc = simpleDoc.RowDesc
                        });
                        break;
                    default:
                        // Only this branch prefixes the caller's Description to the row text; the
                        // fixed types use their own labels.
                        docDsListt.Add(new DocD
                        {

                            Branch_ID = simpleDoc.Branch_ID,
                            Fix_Acc1_ID = docd.Acc1ID,
                            Fix_Acc2Type_ID = (byte)docd.Acc2TypeID,
                            Acc2RowID = docd.Acc3ID,
                            BedPrice = docd.BedPrice,
                            BesPrice = docd.BesPrice,
                            RowDesc = docd.Description + " سند افتتاحیه شماره " + simpleDoc.DocNo,
                            UniqueIdentifierValue = Guid.NewGuid(),
                            DocRowDesc = simpleDoc.RowDesc
                        });
                        docDsListt.Add(new DocD
                        {

                            Branch_ID = simpleDoc.Branch_ID,
                            Fix_Acc1_ID = (byte)Fix_Acc1Enum.SarmayeSahamDar,
                            Fix_Acc2Type_ID = (byte)Fix_Acc2TypeEnum.Main,
                            BedPrice = docd.BesPrice,
                            BesPrice = docd.BedPrice,
                            RowDesc = docd.Description + " سند افتتاحیه شماره " + simpleDoc.DocNo,
                            UniqueIdentifierValue = Guid.NewGuid(),
                            DocRowDesc = simpleDoc.RowDesc
                        });
                        break;
                }
            }
            // Each paid cheque ends up in the opening document as a ChequaPerdakht credit against
            // a SarmayeSahamDar debit. Cheques flagged UnSaved are first created as cheque
            // records, each with its own payment document.
            foreach (var chequePayH in chequePays)
            {
                // Starts as the ID of an already stored cheque and is replaced by the new RowID
                // when the cheque is created below, so the opening rows link to a stored cheque
                // either way.
                var chequePayHId = chequePayH.ID;
                // Comparing with true treats a null UnSaved as false, so such cheques are only
                // linked by their existing ID.
                if (chequePayH.UnSaved == true)
                {
                    ChequePayH payH = new ChequePayH
                    {
                        Branch_ID = simpleDoc.Branch_ID,
                        ChequeBookPage_ID = chequePayH.ChequeBookPageID,
                        Person_ID = chequePayH.PersonID,
                        Fix_RecordStatusType_ID = chequePayH.RecordStatusTypeID,
                        Fix_ChequePayStatus_ID = 1,
                        FDate1 = chequePayH.FDate1,
                        MDate1 = chequePayH.MDate1,
                        FDate2 = chequePayH.FDate2,
                        MDate2 = chequePayH.MDate2,
                        ChequePrice = chequePayH.ChequePrice,
                        Regard = chequePayH.Regard,
                        RowDesc = chequePayH.Description,
                        InsertedBy = chequePayH.InsertByID,
                        FDateInsert = Tools.ToShamsi(DateTime.Now),
                        FTimeInsert = DateTime.Now.ToString("HH:mm"),
                        InsertServerDateTime = _unitOfWork.ChequePayHRepository.GetServerDateTime(),

                        RowUpdateVersion = (short)chequePayH.RowUpdateVersion.Value,
                        UniqueIdentifierValue = Guid.NewGuid(),
                        FinancialYear_ID = simpleDoc.FinancialYear_ID
                    };
                    // The detail row records the initial PaidOut status, dated with the cheque's
                    // first date.
                    payH.ChequePayD.Add(new ChequePayD
                    {
                        Branch_ID = simpleDoc.Branch_ID,
                        Fix_ChequePayStatus_ID = (byte)Fix_ChequePayStatusType.PaidOut,
                        FDate = chequePayH.FDate1,
                        MDate = chequePayH.MDate1,
                        RowDesc = "پرداخت چک",
                        UniqueIdentifierValue = Guid.NewGuid()
                    });
                    _unitOfWork.ChequePayHRepository.Insert(payH);
                    // Saved immediately so payH.RowID is generated before it serves as the cheque
                    // link in the opening rows and as RelateRowID of the payment document.
                    _unitOfWork.Save();
                    chequePayHId = payH.RowID;
                    // Looked up after the save by the stored page ID; the row text reads through
                    // the page, its cheque book and bank account, so all three must be reachable.
                    var page = _unitOfWork.ChequeBookPageRepository.GetById(payH.ChequeBookPage_ID);
                    var docDList = new List<DocD>();
                    // Payment document rows: the person is debited and ChequaPerdakht credited
                    // with the same amount, e.g. a 3,000 cheque gives 3,000 on each side.
                    docDList.Add(new DocD
                    {


                        Fix_Acc1_ID = (byte)Fix_Acc1Enum.PersonSanadAs,
                        Fix_Acc2Type_ID = (byte)Fix_Acc2TypeEnum.Person,
                        Acc2RowID = payH.Person_ID,
                        BedPrice = payH.ChequePrice,
                        BesPrice = 0,
                        RowDesc = "پرداخت چک شماره " + page.PageSerial + " از " + page.ChequeBook.BankAccount.RowName,
                        Branch_ID = payH.Branch_ID,
                        UniqueIdentifierValue = Guid.NewGuid(),
                        DocRowDesc = payH.RowDesc
                    });
                    docDList.Add(new DocD
                    {

                        Fix_Acc1_ID = (byte)Fix_Acc1Enum.ChequaPerdakht,
                        Fix_Acc2Type_ID = (byte)Fix_Acc2TypeEnum.Main,
                        BedPrice = 0,
                        BesPrice = payH.ChequePrice,
                        RowDesc = "پرداخت چک شماره " + page.PageSerial + " از " + page.ChequeBook.BankAccount.RowName,
                        Branch_ID = payH.Branch_ID,
                        UniqueIdentifierValue = Guid.NewGuid(),
                        DocRowDesc = payH.RowDesc
                    });
                    // This DocH is separate from the opening document. It is typed ChequePayment,
                    // dated by the cheque's first date and tied to the cheque through RelateRowID;
                    // it is only queued here and written by the final save.
                    DocH docH = new DocH
                    {

                        Fix_DocHType_ID = (byte)Fix_DocHTypeEnum.ChequePayment,
                        FinancialYear_ID = payH.FinancialYear_ID.Value,
                        RelateRowID = payH.RowID,
                        FDate = payH.FDate1,
                        MDate = payH.MDate1,
                        RowDesc = "پرداخت چک شماره " + page.PageSerial + " از " + page.ChequeBook.BankAccount.RowName,
                        Branch_ID = payH.Branch_ID,
                        DocD = docDList,
                        UniqueIdentifierValue = Guid.NewGuid()
                    };
                    _unitOfWork.DocHRepository.Insert(docH);
                }
                // The text is built from the input model rather than payH, so number and bank name
                // come from ChequeNumber and BankAccountName even for newly created cheques.
                docDsListt.Add(new DocD
                {

                    Branch_ID = simpleDoc.Branch_ID,
                    Fix_Acc1_ID = (byte)Fix_Acc1Enum.ChequaPerdakht,
                    Fix_Acc2Type_ID = (byte)Fix_Acc2TypeEnum.Main,
                    Acc2RowID = null,
                    RelateRowID = chequePayHId,
                    BedPrice = 0,
                    BesPrice = chequePayH.ChequePrice,
                    RowDesc = "پرداخت چک شماره " + chequePayH.ChequeNumber + " از " + chequePayH.BankAccountName + " - سند افتتاحیه شماره " + simpleDoc.DocNo,
                    UniqueIdentifierValue = Guid.NewGuid(),
                    DocRowDesc = simpleDoc.RowDesc
                });
                docDsListt.Add(new DocD
                {

                    Branch_ID = simpleDoc.Branch_ID,
                    Fix_Acc1_ID = (byte)Fix_Acc1Enum.SarmayeSahamDar,
                    Fix_Acc2Type_ID = (byte)Fix_Acc2TypeEnum.Main,
                    Acc2RowID = null,
                    BedPrice = chequePayH.ChequePrice,
                    BesPrice = 0,
                    RowDesc = "پرداخت چک شماره " + chequePayH.ChequeNumber + " از " + chequePayH.BankAccountName + " - سند افتتاحیه شماره " + simpleDoc.DocNo,
                    UniqueIdentifierValue = Guid.NewGuid(),
                    DocRowDesc = simpleDoc.RowDesc
                });


            }
            // Received cheques follow the same path as paid ones, with the opening amounts on the
            // opposite sides.
            foreach (var chequeRec in chequeRecs)
            {
                var chequeRecHId = chequeRec.ID;
                if (chequeRec.UnSaved == true)
                {

                    // New received cheques are stored as Confirmed with Receive status and version
                    // 1, whatever the input says about status.
                    var recH = new ChequeRecH
                    {

                        Person_ID = chequeRec.PersonID,
                        Fix_ChequeRecStatus_ID = (byte)Fix_ChequeRecStatusType.Receive,
                        Fix_RecordStatusType_ID = (byte)RecordStatusTypeEnum.Confirmed,
                        FDate1 = chequeRec.FDate1,
                        FDate2 = chequeRec.FDate2,
                        MDate1 = chequeRec.MDate1,
                        MDate2 = chequeRec.MDate2,
                        ChequePrice = chequeRec.ChequePrice,
                        Regard = chequeRec.Regard,
                        BankName = chequeRec.BankName,
                        BranchName = chequeRec.BranchName,
                        AccountNumber = chequeRec.BankAccountNumber,
                        PageSerial = chequeRec.PageSerial,
                        ChequeTrackingNumber = chequeRec.TrackingNumber,
                        RowDesc = chequeRec.Description,
                        InsertedBy = chequeRec.InsertByID,
                        FDateInsert = Tools.ToShamsi(DateTime.Now),
                        FTimeInsert = DateTime.Now.ToString("HH:mm"),
                        RowUpdateVersion = 1,
                        Branch_ID = simpleDoc.Branch_ID,
                        InsertServerDateTime = _unitOfWork.ChequeRecHRepository.GetServerDateTime(),
                        UniqueIdentifierValue = Guid.NewGuid(),
                        FinancialYear_ID = simpleDoc.FinancialYear_ID
                    };
                    // The first history row repeats the Receive status, dated with the cheque's
                    // first date.
                    recH.ChequeRecD.Add(new ChequeRecD
                    {
                        ChequeRecH_ID = recH.RowID,
                        Fix_ChequeRecStatus_ID = (byte)Fix_ChequeRecStatusType.Receive,
                        FDate = chequeRec.FDate1,
                        MDate = chequeRec.MDate1,
                        RowDesc = "دریافت چک",
                        Branch_ID = simpleDoc.Branch_ID,
                    });
                    _unitOfWork.ChequeRecHRepository.Insert(recH);
                    // Saved so recH.RowID exists for the cheque link in the opening rows and for
                    // the receive document's RelateRowID.
                    _unitOfWork.Save();
                    chequeRecHId = recH.RowID;
                    var docDList = new List<DocD>();
                    // Receive document rows mirror the payment ones: ChequaDaryaftani is debited
                    // and the person credited with the cheque amount.
                    docDList.Add(new DocD
                    {
                        Fix_Acc1_ID = (byte)Fix_Acc1Enum.ChequaDaryaftani,
                        Fix_Acc2Type_ID = (byte)Fix_Acc2TypeEnum.Main,
                        BedPrice = recH.ChequePrice,
                        BesPrice = 0,
                        RowDesc = "دریافت چک شماره " + recH.PageSerial + " از " + recH.BankName + " " + recH.BranchName + " " + recH.AccountNumber,
                        Branch_ID = simpleDoc.Branch_ID,
                        DocRowDesc = recH.RowDesc
                    });
                    docDList.Add(new DocD
                    {
                        Fix_Acc1_ID = (byte)Fix_Acc1Enum.PersonSanadAs,
                        Fix_Acc2Type_ID = (byte)Fix_Acc2TypeEnum.Person,
                        Acc2RowID = recH.Person_ID,
                        BedPrice = 0,
                        BesPrice = recH.ChequePrice,
                        RowDesc = "دریافت چک شماره " + recH.PageSerial + " از " + recH.BankName + " " + recH.BranchName + " " + recH.AccountNumber,
                        Branch_ID = simpleDoc.Branch_ID,
                        DocRowDesc = recH.RowDesc
                    });
                    // Dated with the input's first date and booked to simpleDoc's financial year;
                    // like the payment document it is only queued until the final save.
                    var docH = new DocH
                    {

                        Fix_DocHType_ID = (byte)Fix_DocHTypeEnum.ChequeReceive,
                        FinancialYear_ID = simpleDoc.FinancialYear_ID,
                        RelateRowID = recH.RowID,
                        FDate = chequeRec.FDate1,
                        MDate = chequeRec.MDate1,
                        RowDesc = "دریافت چک شماره " + recH.PageSerial + " از " + recH.BankName + " " + recH.BranchName + " " + recH.AccountNumber,
                        Branch_ID = simpleDoc.Branch_ID,
                        DocD = docDList,
                    };
                    _unitOfWork.DocHRepository.Insert(docH);
                }
                // Received cheques are debited to account 6 in the opening document, and account
                // 9 takes the matching credit.
                docDsListt.Add(new DocD
                {
                    Branch_ID = simpleDoc.Branch_ID,
                    Fix_Acc1_ID = (byte)Fix_Acc1Enum.ChequaDaryaftani,
                    Fix_Acc2Type_ID = (byte)Fix_Acc2TypeEnum.Main,
                    Acc2RowID = null,
                    RelateRowID = chequeRecHId,
                    BedPrice = chequeRec.ChequePrice,
                    BesPrice = 0,
                    RowDesc = "دریافت چک شماره " + chequeRec.PageSerial + " از " + chequeRec.BankName + " " + chequeRec.BranchName + " " + chequeRec.BankAccountNumber + " - سند افتتاحیه شماره " + simpleDoc.DocNo,
                    UniqueIdentifierValue = Guid.NewGuid(),
                    DocRowDesc = simpleDoc.RowDesc
                });
                docDsListt.Add(new DocD
                {
                    Branch_ID = simpleDoc.Branch_ID,
                    Fix_Acc1_ID = (byte)Fix_Acc1Enum.SarmayeSahamDar,
                    Fix_Acc2Type_ID = (byte)Fix_Acc2TypeEnum.Main,
                    Acc2RowID = null,
                    BedPrice = 0,
                    BesPrice = chequeRec.ChequePrice,
                    RowDesc = "دریافت چک شماره " + chequeRec.PageSerial + " از " + chequeRec.BankName + " " + chequeRec.BranchName + " " + chequeRec.BankAccountNumber + " - سند افتتاحیه شماره " + simpleDoc.DocNo,
                    UniqueIdentifierValue = Guid.NewGuid(),
                    DocRowDesc = simpleDoc.RowDesc
                });

            }
            // Estates are processed only when the list is non-empty, which also keeps the
            // FirstOrDefault below from returning null.
            if (estates.Count > 0)
            {
                long docNo = 0;
                // The Exist check guards Max, which throws on an empty sequence of non-nullable
                // values; with no match docNo stays 0.
                if (_unitOfWork.EhDocHRepository.Exist(x => x.Fix_EhDocType_ID == (byte)EhDocTypeEnum.Initial && x.FinancialYear_ID == financial))
                {
                    docNo = _unitOfWork.EhDocHRepository.Get(x => x.Fix_EhDocType_ID == (byte)EhDocTypeEnum.Initial && x.FinancialYear_ID == financial).Max(x => x.DocNo);
                }
                var branch = _unitOfWork.BranchRepository.Get(x => x.RowID > 0).FirstOrDefault();
                // DocNo is one more than the highest found, e.g. 7 becomes 8, or 1 when none
                // exist. The document takes the current clock for its dates rather than the
                // opening document's date, and its location from the first estate only.
                var ehdoch = new EhDocH
                {
                    Fix_EhDocType_ID = (byte)EhDocTypeEnum.Add,
                    Branch_ID = simpleDoc.Branch_ID,
                    FinancialYear_ID = (short)financial,
                    DocNo = ++docNo,
                    FDate = Tools.ToShamsi(DateTime.Now),
                    MDate = DateTime.Now,
                    EstateLocation_ID = estates.FirstOrDefault().EstateLocationID,
                    FDateInsert = Tools.ToShamsi(DateTime.Now),
                    FTimeInsert = DateTime.Now.ToString("HH:mm"),
                    InsertServerDateTime = DateTime.Now,
                };
                // One line per estate, entering EstateValue as the quantity in the estate's own
                // unit; the unit price is FirstStockValue, or 0 when it is null.
                foreach (var estate in estates)
                {
                    ehdoch.EhDocD.Add(new EhDocD
                    {
                        Branch_ID = simpleDoc.Branch_ID,
                        FinancialYear_ID = (short)financial,
                        Estate_ID = estate.RowID,
                        MainMeasureUnit_ID = estate.MeasureUnitID,
                        MeasureUnit_ID = estate.MeasureUnitID,
                        InputValue = (double)estate.EstateValue,
                        CalculatedInputValue = (double)estate.EstateValue,
                        OutputValue = 0,
                        CalculatedOutputValue = 0,
                        UnitPrice = estate.FirstStockValue.GetValueOrDefault()

                    });
                }
                // Estates are posted as one total, not per estate: values 1,000 and 2,500 give a
                // 3,500 debit on SarmayehDar here and a 3,500 credit on SarmayeSahamDar in the
                // next row.
                docDsListt.Add(new DocD
                {

                    Branch_ID = simpleDoc.Branch_ID,
                    Fix_Acc1_ID = (byte)Fix_Acc1Enum.SarmayehDar,
                    Fix_Acc2Type_ID = (byte)Fix_Acc2TypeEnum.List,
                    Acc2RowID = 0,
                    BedPrice = estates.Sum(x => x.EstateValue),
                    BesPrice = 0,
                    RowDesc = "اموال - سند افتتاحیه شماره " + simpleDoc.DocNo,
                    UniqueIdentifierValue = Guid.NewGuid(),
                    DocRowDesc = simpleDoc.RowDesc
                });
                docDsListt.Add(new DocD
                {

                    Branch_ID = simpleDoc.Branch_ID,
                    Fix_Acc1_ID = (byte)Fix_Acc1Enum.SarmayeSahamDar,
                    Fix_Acc2Type_ID = (byte)Fix_Acc2TypeEnum.Main,
                    Acc2RowID = null,
                    BedPrice = 0,
                    BesPrice = estates.Sum(x => x.EstateValue),
                    RowDesc = "اموال - سند افتتاحیه شماره " + simpleDoc.DocNo,
                    UniqueIdentifierValue = Guid.NewGuid(),
                    DocRowDesc = simpleDoc.RowDesc
                });
                // Queued with its lines and written by the final save.
                _unitOfWork.EhDocHRepository.Insert(ehdoch);
            }
            // Goods become a warehouse receipt with one line per good, and their total value is
            // posted as a single debit/credit pair.
            if (GoodModels.Count>0)
            {
                long docNo = 0;
                // Numbering works as for estates: the highest existing number for this financial
                // year plus one, or 1 when none exist.
                if (_unitOfWork.WhDocHRepository.Exist(x => x.Fix_WhDocType2_ID == (byte)WhDocType2Enum.Beginning && x.Fix_WhDocType1_ID == (byte)WhDocType1Enum.Receive&&x.FinancialYear_ID== financial))
                {
                    docNo = _unitOfWork.WhDocHRepository.Get(x => x.Fix_WhDocType2_ID == (byte)WhDocType2Enum.Beginning && x.Fix_WhDocType1_ID == (byte)WhDocType1Enum.Receive && x.FinancialYear_ID == financial).Max(x => x.DocNo);

                }
                var branch = _unitOfWork.BranchRepository.Get(x => x.RowID > 0).FirstOrDefault();
                // The warehouse comes from the first good only; dates and insert details are
                // copied from simpleDoc, and Table_ID ties the receipt to the header saved
                // earlier.
                var whdoch = new WhDocH
                {
                    FinancialYear_ID = Convert.ToInt16(simpleDoc.FinancialYear_ID),
                    Fix_RecordStatusType_ID = (byte)RecordStatusTypeEnum.Confirmed,
                    Fix_WhDocType1_ID = (byte)WhDocType1Enum.Receive,
                    Fix_WhDocType2_ID = (byte)WhDocType2Enum.Initial,
                    Warehouse_ID = Convert.ToByte(GoodModels.FirstOrDefault().Warehouse_ID),
                    DocNo = ++docNo,
                    FDate = simpleDoc.FDate,
                    MDate = simpleDoc.MDate,
                    TotalPrice =decimal.Zero,
                    Table_ID=simpleDoc.RowID,
                    DefinedBySystem=true,
                    InsertedBy= simpleDoc.InsertedBy,
                    FDateInsert= simpleDoc.FDateInsert,
                    FTimeInsert =simpleDoc.FTimeInsert,
                    InsertServerDateTime=simpleDoc.InsertServerDateTime,
                    RowUpdateVersion=1,
                    IsSend=(byte)0,
                    Branch_ID= simpleDoc.Branch_ID
                };
                foreach (var item in GoodModels)
                {
                    // Quantity is entered as the input in the good's main unit. SalePrice is used
                    // as the unit, purchase and sale price, and ValueBasedOnSale as the line
                    // total.
                    whdoch.WhDocD.Add(new WhDocD
                    {
                        Branch_ID = simpleDoc.Branch_ID,
                        FinancialYear_ID = simpleDoc.FinancialYear_ID,
                        Good_ID = item.ID,
                        MeasureUnit_ID = item.Main_MeasureUnit_ID,
                        Main_MeasureUnit_ID = item.Main_MeasureUnit_ID,
                        InputValue = Convert.ToDouble(item.Quantity),
                        CalculatedInputValue = Convert.ToDouble( item.Quantity),
                        OutputValue = 0,
                        CalculatedOutputValue = 0,
                        UnitPrice = item.SalePrice,
                        TotalPrice = (decimal)item.ValueBasedOnSale,
                        IsSend = (byte)0,
                        PurchaseUnitPrice=item.SalePrice,
                        PurchaseTotalPrice=(decimal)item.ValueBasedOnSale,
                        SaleUnitPrice=item.SalePrice
                });
                }
                // A Sum over nullable values skips nulls and returns a value even when all are
                // null, so .Value does not throw; goods valued 1,200 and 800 give 2,000 on each
                // side.
                docDsListt.Add(new DocD
                {

                    Branch_ID = simpleDoc.Branch_ID,
                    Fix_Acc1_ID = (byte)Fix_Acc1Enum.MojodyAvvaleDoreh,
                    Fix_Acc2Type_ID = (byte)Fix_Acc2TypeEnum.WhDoc,
                    Acc2RowID = 0,
                    BedPrice =(decimal)GoodModels.Sum(x=>x.ValueBasedOnSale).Value,
                    BesPrice = 0,
                    RowDesc = "موجودی اول دوره - سند افتتاحیه شماره " + simpleDoc.DocNo,
                    UniqueIdentifierValue = Guid.NewGuid(),
                    DocRowDesc = simpleDoc.RowDesc
                });
                docDsListt.Add(new DocD
                {

                    Branch_ID = simpleDoc.Branch_ID,
                    Fix_Acc1_ID = (byte)Fix_Acc1Enum.SarmayeSahamDar,
                    Fix_Acc2Type_ID = (byte)Fix_Acc2TypeEnum.Main,
                    Acc2RowID = null,
                    BedPrice = 0,
                    BesPrice = (decimal)GoodModels.Sum(x=>x.ValueBasedOnSale).Value,
                    RowDesc = "موجودی اول دوره - سند افتتاحیه شماره " + simpleDoc.DocNo,
                    UniqueIdentifierValue = Guid.NewGuid(),
                    DocRowDesc = simpleDoc.RowDesc
                });
                _unitOfWork.WhDocHRepository.Insert(whdoch);
            }
            // Each capital share is credited to Sarmaye under the partner given by FinancierID and
            // debited to SarmayeSahamDar, e.g. 10,000 on both sides.
            foreach (var capital in capitals)
            {
                docDsListt.Add(new DocD
                {

                    Branch_ID = simpleDoc.Branch_ID,
                    Fix_Acc1_ID = (byte)Fix_Acc1Enum.Sarmaye,
                    Fix_Acc2Type_ID = (byte)Fix_Acc2TypeEnum.Partner,
                    Acc2RowID = capital.FinancierID,
                    BedPrice = 0,
                    BesPrice = capital.Price,
                    RowDesc = "سرمایه - سند افتتاحیه شماره " + simpleDoc.DocNo,
                    UniqueIdentifierValue = Guid.NewGuid(),
                    DocRowDesc = simpleDoc.RowDesc
                });
                docDsListt.Add(new DocD
                {

                    Branch_ID = simpleDoc.Branch_ID,
                    Fix_Acc1_ID = (byte)Fix_Acc1Enum.SarmayeSahamDar,
                    Fix_Acc2Type_ID = (byte)Fix_Acc2TypeEnum.Main,
                    Acc2RowID = null,
                    BedPrice = capital.Price,
                    BesPrice = 0,
                    RowDesc = "سرمایه - سند افتتاحیه شماره " + simpleDoc.DocNo,
                    UniqueIdentifierValue = Guid.NewGuid(),
                    DocRowDesc = simpleDoc.RowDesc
                });
            }

            // The opening document itself, linked to simpleDoc.RowID and dated like it, holding
            // every row gathered above; since each section adds matching pairs, its debits equal
            // its credits.
            var doch = new DocH
            {

                Branch_ID = simpleDoc.Branch_ID,
                Fix_DocHType_ID = (byte)Fix_DocHTypeEnum.BeginingDocument,
                FinancialYear_ID = simpleDoc.FinancialYear_ID,
                RelateRowID = simpleDoc.RowID,
                FDate = simpleDoc.FDate,
                MDate = simpleDoc.MDate,
                RowDesc = "سند افتتاحیه شماره " + simpleDoc.DocNo,
                UniqueIdentifierValue = Guid.NewGuid(),
                DocD = docDsListt
            };
            _unitOfWork.DocHRepository.Insert(doch);
            // This save writes everything queued since the last save: the cheque documents, the
            // estate and warehouse documents, and this header with its rows. Its result alone
            // decides commit or rollback.
            if (_unitOfWork.Save())
            {
                _unitOfWork.TransactionCommit();
                return DBChangesEnum.Success;
            }

            // Rolling back also undoes the earlier intermediate saves, including the header and
            // any cheques created above.
            _unitOfWork.TransactionRollBack();
            return DBChangesEnum.Error;

        }
    }
}
