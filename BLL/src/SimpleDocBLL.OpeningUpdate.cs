/*
 * Rebuilds the accounting lines of an existing opening document from the opening balances passed
 * in, all inside one unit-of-work transaction. After a duplicate-number check it clears the
 * current lines of the opening DocH and of the year's warehouse and estate headers. It then turns
 * account balances, payable cheques, receivable cheques, estates, goods and capitals into
 * debit/credit pairs, with SarmayeSahamDar as the balancing side. Cheques flagged UnSaved are
 * inserted and saved first so their new RowID can be referenced, and estates and goods each get a
 * new stock header. The collected lines replace docH.DocD, and one final Save decides between
 * commit and rollback.
 */
using DBAL;
using Models;
using System;
using System.Collections.Generic;
using System.Data.Entity.Validation;
using System.Linq;

namespace BLL
{
    public partial class SimpleDocBLL
    {
        /// <summary>
        /// Returns RepeatCode with no database changes, otherwise Success or Error depending on the
        /// final Save. Every list argument is enumerated with foreach or Count, so none of them may
        /// be null; an empty list simply adds no lines. The opening DocH for simpleDoc must already
        /// exist, because it is used without a null check.
        /// </summary>
        public DBChangesEnum UpdateOpeningDocument(SimpleDoc simpleDoc, List<DocDModel> docDs, List<ChequePayHModel> chequePays, List<ChequeRecHModel> chequeRecs, List<EstateModel> estates, List<CapitalOpeningDocument> capitals, List<GoodStockReport> GoodModels)
        {
            // The RowID inequality excludes the document being edited, so saving it again under
            // its own number is allowed. Example: editing RowID 7 with DocNo 12 returns RepeatCode
            // only if another document of the same type, say RowID 9, also has DocNo 12. The check
            // runs before BeginTransaction, so this early return leaves no transaction open.
            if (_unitOfWork.SimpleDocRepository.Exist(x => x.DocNo == simpleDoc.DocNo && x.Fix_SimpleDocType_ID == simpleDoc.Fix_SimpleDocType_ID && x.RowID != simpleDoc.RowID))
                return DBChangesEnum.RepeatCode;

            // From here on, both normal exits pass through TransactionCommit or
            // TransactionRollBack at the end of the method.
            _unitOfWork.BeginTransaction();

            // Finds the opening header through the simple document's RowID and the
            // BeginingDocument header type. This header keeps its identity; only its lines,
            // description and dates are replaced below.
            var docH = _unitOfWork.DocHRepository.GetDocHByRelateRowID(simpleDoc.RowID, (byte)Fix_DocHTypeEnum.BeginingDocument);
            // The warehouse header of type Initial and the estate header of type Add for this year
            // are optional. Their detail rows are cleared only when a header exists.
            var whdocH = _unitOfWork.WhDocHRepository.Get(x => x.Fix_WhDocType1_ID == (byte)WhDocType1Enum.Receive && x.Fix_WhDocType2_ID == (byte)WhDocType2Enum.Initial && x.FinancialYear_ID == simpleDoc.FinancialYear_ID).FirstOrDefault();
            var ehdocH = _unitOfWork.EhDocHRepository.Get(x => x.Fix_EhDocType_ID == (byte)EhDocTypeEnum.Add && x.FinancialYear_ID == simpleDoc.FinancialYear_ID).FirstOrDefault();

            // The old lines are removed before new ones are built, so the list assigned to
            // docH.DocD at the end does not sit beside stale rows from an earlier save.
            _unitOfWork.DocDRepository.deleterangedocd(docH.RowID);
            if (whdocH != null)
                _unitOfWork.DocDRepository.deleterangewhdocd(whdocH.RowID);
            if (ehdocH != null)
                _unitOfWork.DocDRepository.deleterangehdocd(ehdocH.RowID);

            // Collects every line of the opening document. The lines are attached to docH only
            // after all sections run, so they are written by the final Save together with
            // everything else.
            var docDToSave = new List<DocD>();
            // Each balance row yields two lines. The account line keeps BedPrice and BesPrice as
            // given, and the SarmayeSahamDar line swaps them, so each pair balances. Example: a
            // Person row with BedPrice 500 and BesPrice 0 gives a Person line with Bed 500 / Bes 0
            // and an equity line with Bed 0 / Bes 500.
            foreach (var item in docDs)
            {
                // The Person, Bank, Cash and Safe cases fix the Acc1 and Acc2 type and take
                // Acc2RowID from RelateRowID. The text before the document number differs per
                // case.
                switch (item.Acc2TypeID)
                {                    
                    case (byte)Fix_Acc2TypeEnum.Person:
                        docDToSave.Add(new DocD()
                        {
                            Branch_ID = simpleDoc.Branch_ID,
                            Fix_Acc1_ID = (byte)Fix_Acc1Enum.PersonSanadAs,
                            Fix_Acc2Type_ID = (byte)Fix_Acc2TypeEnum.Person,
                            Acc2RowID = item.RelateRowID,
                            BedPrice = item.BedPrice,
                            BesPrice = item.BesPrice,
                            RowDesc = string.Format("اشخاص - سند افتتاحیه شماره {0}", simpleDoc.DocNo),
                            UniqueIdentifierValue = Guid.NewGuid(),
                            DocRowDesc = simpleDoc.RowDesc
                        });
                        // The balancing line leaves Acc2RowID unset and uses the Main Acc2 type.
                        // The same shape repeats as the second line of each case below.
                        docDToSave.Add(new DocD()
                        {
                            Branch_ID = simpleDoc.Branch_ID,
                            Fix_Acc1_ID = (byte)Fix_Acc1Enum.SarmayeSahamDar,
                            Fix_Acc2Type_ID = (byte)Fix_Acc2TypeEnum.Main,
                            BedPrice = item.BesPrice,
                            BesPrice = item.BedPrice,
                            RowDesc = string.Format("اشخاص - سند افتتاحیه شماره {0}", simpleDoc.DocNo),
                            UniqueIdentifierValue = Guid.NewGuid(),
                            DocRowDesc = simpleDoc.RowDesc
                        });
                        break;
                    case (byte)Fix_Acc2TypeEnum.Bank:
                        docDToSave.Add(new DocD()
                        {
                            Branch_ID = simpleDoc.Branch_ID,
                            Fix_Acc1_ID = (byte)Fix_Acc1Enum.BankSanadAs,
                            Fix_Acc2Type_ID = (byte)Fix_Acc2TypeEnum.Bank,
                            Acc2RowID = item.RelateRowID,
                            BedPrice = item.BedPrice,
                            BesPrice = item.BesPrice,
                            RowDesc = string.Format("حساب بانکی - سند افتتاحیه شماره {0}", simpleDoc.DocNo),
                            UniqueIdentifierValue = Guid.NewGuid(),
                            DocRowDesc = simpleDoc.RowDesc
                        });
                        docDToSave.Add(new DocD()
                        {
                            Branch_ID = simpleDoc.Branch_ID,
                            Fix_Acc1_ID = (byte)Fix_Acc1Enum.SarmayeSahamDar,
                            Fix_Acc2Type_ID = (byte)Fix_Acc2TypeEnum.Main,
                            BedPrice = item.BesPrice,
                            BesPrice = item.BedPrice,
                            RowDesc = string.Format("حساب بانکی - سند افتتاحیه شماره {0}", simpleDoc.DocNo),
                            UniqueIdentifierValue = Guid.NewGuid(),
                            DocRowDesc = simpleDoc.RowDesc
                        });
                        break;
                    case (byte)Fix_Acc2TypeEnum.Cash:
                        docDToSave.Add(new DocD()
                        {
                            Branch_ID = simpleDoc.Branch_ID,
                            Fix_Acc1_ID = (byte)Fix_Acc1Enum.CasherSanadAs,
                            Fix_Acc2Type_ID = (byte)Fix_Acc2TypeEnum.Cash,
                            Acc2RowID = item.RelateRowID,
                            BedPrice = item.BedPrice,
                            BesPrice = item.BesPrice,
                            RowDesc = string.Format("صندوق - سند افتتاحیه شماره {0}", simpleDoc.DocNo),
                            UniqueIdentifierValue = Guid.NewGuid(),
                            DocRowDesc = simpleDoc.RowDesc
                        });
                        docDToSave.Add(new DocD()
                        {
                            Branch_ID = simpleDoc.Branch_ID,
                            Fix_Acc1_ID = (byte)Fix_Acc1Enum.SarmayeSahamDar,
                            Fix_Acc2Type_ID = (byte)Fix_Acc2TypeEnum.Main,
                            BedPrice = item.BesPrice,
                            BesPrice = item.BedPrice,
                            RowDesc = string.Format("صندوق - سند افتتاحیه شماره {0}", simpleDoc.DocNo),
                            UniqueIdentifierValue = Guid.NewGuid(),
                            DocRowDesc = simpleDoc.RowDesc
                        });
                        break;
                    // Rows whose Acc2TypeID is 4 are matched here and add no lines, so they
                    // contribute nothing to the opening document.
                    case 4:
                        break;
                    // Safe shares CasherSanadAs with Cash as its Acc1, but keeps the Safe Acc2
                    // type on the line.
                    case (byte)Fix_Acc2TypeEnum.Safe:
                        docDToSave.Add(new DocD()
                        {
                            Branch_ID = simpleDoc.Branch_ID,
                            Fix_Acc1_ID = (byte)Fix_Acc1Enum.CasherSanadAs,
                            Fix_Acc2Type_ID = (byte)Fix_Acc2TypeEnum.Safe,
                            Acc2RowID = item.RelateRowID,
                            BedPrice = item.BedPrice,
                            BesPrice = item.BesPrice,
                            RowDesc = string.Format("خزانه - سند افتتاحیه شماره {0}", simpleDoc.DocNo),
                            UniqueIdentifierValue = Guid.NewGuid(),
                            DocRowDesc = simpleDoc.RowDesc
                        });
                        docDToSave.Add(new DocD()
                        {
                            Branch_ID = simpleDoc.Branch_ID,
                            Fix_Acc1_ID = (byte)Fix_Acc1Enum.SarmayeSahamDar,
                            Fix_Acc2Type_ID = (byte)Fix_Acc2TypeEnum.Main,
                            BedPrice = item.BesPrice,
                            BesPrice = item.BedPrice,
                            RowDesc = string.Format("خزانه - سند افتتاحیه شماره {0}", simpleDoc.DocNo),
                            UniqueIdentifierValue = Guid.NewGuid(),
                            DocRowDesc = simpleDoc.RowDesc
                        });
                        break;
                    // Any other type takes Acc1ID and Acc3ID from the row itself, using Acc3ID
                    // rather than RelateRowID as Acc2RowID. The row's Description is placed before
                    // the document-number text.
                    default:
                        docDToSave.Add(new DocD()
                        {
                            Branch_ID = simpleDoc.Branch_ID,
                            Fix_Acc1_ID = item.Acc1ID,
                            Fix_Acc2Type_ID = (byte)item.Acc2TypeID,
                            Acc2RowID = item.Acc3ID,
                            BedPrice = item.BedPrice,
                            BesPrice = item.BesPrice,
                            RowDesc = item.Description + string.Format(" سند افتتاحیه شماره {0}", simpleDoc.DocNo),
                            UniqueIdentifierValue = Guid.NewGuid(),
                            DocRowDesc = simpleDoc.RowDesc
                        });
                        docDToSave.Add(new DocD()
                        {
                            Branch_ID = simpleDoc.Branch_ID,
                            Fix_Acc1_ID = (byte)Fix_Acc1Enum.SarmayeSahamDar,
                            Fix_Acc2Type_ID = (byte)Fix_Acc2TypeEnum.Main,
                            BedPrice = item.BesPrice,
                            BesPrice = item.BedPrice,
                            RowDesc = item.Description + string.Format(" سند افتتاحیه شماره {0}", simpleDoc.DocNo),
                            UniqueIdentifierValue = Guid.NewGuid(),
                            DocRowDesc = simpleDoc.RowDesc
                        });
                        break;
                }
            }

            // Each payable cheque adds a ChequaPerdakht credit and a SarmayeSahamDar debit for
            // ChequePrice. For a cheque already stored, item.ID is used as the link; for an
            // UnSaved one, it is replaced by the new RowID.
            foreach (var item in chequePays)
            {
                var chequepayhid = item.ID;
                // An UnSaved cheque first becomes a real ChequePayH. Its one ChequePayD row
                // records the PaidOut status on the cheque's first date.
                if (item.UnSaved)
                {
                    var cheque = new ChequePayH()
                    {
                        Branch_ID = simpleDoc.Branch_ID,
                        ChequeBookPage_ID = item.ChequeBookPageID,
                        Person_ID = item.PersonID,
                        Fix_RecordStatusType_ID = item.RecordStatusTypeID,
                        Fix_ChequePayStatus_ID = (byte)item.ChequePayStatusID,
                        FDate1 = item.FDate1,
                        MDate1 = item.MDate1,
                        FDate2 = item.FDate2,
                        MDate2 = item.MDate2,
                        ChequePrice = item.ChequePrice,
                        Regard = item.Regard,
                        RowDesc = item.Description,
                        InsertedBy = item.InsertedBy,
                        FDateInsert = Tools.ToShamsi(DateTime.Now),
                        FTimeInsert = DateTime.Now.ToString("HH:mm"),
                        InsertServerDateTime = _unitOfWork.ChequePayHRepository.GetServerDateTime(),
                        RowUpdateVersion = (short)item.RowUpdateVersion,
                        UniqueIdentifierValue = Guid.NewGuid(),
                        FinancialYear_ID = simpleDoc.FinancialYear_ID,
                    };
                    cheque.ChequePayD.Add(new ChequePayD()
                    {
                        Branch_ID = simpleDoc.Branch_ID,
                        Fix_ChequePayStatus_ID = (byte)Fix_ChequePayStatusType.PaidOut,
                        FDate = item.FDate1,
                        MDate = item.MDate1,
                        RowDesc = "پرداخت چک",
                        UniqueIdentifierValue = Guid.NewGuid()
                    });

                    _unitOfWork.ChequePayHRepository.Insert(cheque);
                    // This Save inside the loop is what gives cheque.RowID a database value. The
                    // cheque's own DocH and the opening line below both depend on that value.
                    _unitOfWork.Save();

                    // From here on, the opening line links to the newly stored cheque instead of
                    // item.ID.
                    chequepayhid = cheque.RowID;

                    // The page is loaded only for its serial and its cheque book's bank account
                    // name in the descriptions. Those navigation properties must therefore resolve
                    // for every new cheque.
                    var page = _unitOfWork.ChequeBookPageRepository.GetById(cheque.ChequeBookPage_ID);
                    // This is the cheque's own payment entry: the person is debited and
                    // ChequaPerdakht is credited, both for ChequePrice.
                    var newdocds = new List<DocD>()
                    {
                        new DocD()
                        {
                            Fix_Acc1_ID = (byte)Fix_Acc1Enum.PersonSanadAs,
                            Fix_Acc2Type_ID = (byte)Fix_Acc2TypeEnum.Person,
                            Acc2RowID = cheque.Person_ID,
                            BedPrice = cheque.ChequePrice,
                            BesPrice = 0,
                            RowDesc = string.Format("پرداخت چک شماره {0} از {1}", page.PageSerial, page.ChequeBook.BankAccount.RowName),
                            Branch_ID = cheque.Branch_ID,
                            UniqueIdentifierValue = Guid.NewGuid(),
                            DocRowDesc = cheque.RowDesc
                        },
                        new DocD()
                        {
                            Fix_Acc1_ID = (byte)Fix_Acc1Enum.ChequaPerdakht,
                            Fix_Acc2Type_ID = (byte)Fix_Acc2TypeEnum.Main,
                            BedPrice = 0,
                            BesPrice = cheque.ChequePrice,
                            RowDesc = string.Format("پرداخت چک شماره {0} از {1}", page.PageSerial, page.ChequeBook.BankAccount.RowName),
                            Branch_ID = cheque.Branch_ID,
                            UniqueIdentifierValue = Guid.NewGuid(),
                            DocRowDesc = cheque.RowDesc
                        }
                    };
                    // The header is tied to the cheque through RelateRowID and dated with the
                    // cheque's first date. FinancialYear_ID.Value reads the year that was copied
                    // from simpleDoc a few lines above.
                    var doch = new DocH()
                    {
                        Fix_DocHType_ID = (byte)Fix_DocHTypeEnum.ChequePayment,
                        FinancialYear_ID = cheque.FinancialYear_ID.Value,
                        RelateRowID = cheque.RowID,
                        FDate = cheque.FDate1,
                        MDate = cheque.MDate1,
                        RowDesc = string.Format("پرداخت چک شماره {0} از {1}", page.PageSerial, page.ChequeBook.BankAccount.RowName),
                        Branch_ID = cheque.Branch_ID,
                        DocD = newdocds,
                        UniqueIdentifierValue = Guid.NewGuid()
                    };
                    // No Save happens here; the header and its two lines are written by the final
                    // Save.
                    _unitOfWork.DocHRepository.Insert(doch);
                }
                // The opening line carries the cheque link in RelateRowID, with Acc2RowID null.
                // Its description uses ChequeNumber and BankAccountName from the input row rather
                // than the loaded page.
                docDToSave.Add(new DocD()
                {
                    Branch_ID = simpleDoc.Branch_ID,
                    Fix_Acc1_ID = (byte)Fix_Acc1Enum.ChequaPerdakht,
                    Fix_Acc2Type_ID = (byte)Fix_Acc2TypeEnum.Main,
                    Acc2RowID = null,
                    RelateRowID = chequepayhid,
                    BedPrice = 0,
                    BesPrice = item.ChequePrice,
                    RowDesc = string.Format("پرداخت چک شماره {0} از {1} - سند افتتاحیه شماره {2}", item.ChequeNumber, item.BankAccountName, simpleDoc.DocNo),
                    UniqueIdentifierValue = Guid.NewGuid(),
                    DocRowDesc = simpleDoc.RowDesc
                });
                docDToSave.Add(new DocD()
                {
                    Branch_ID = simpleDoc.Branch_ID,
                    Fix_Acc1_ID = (byte)Fix_Acc1Enum.SarmayeSahamDar,
                    Fix_Acc2Type_ID = (byte)Fix_Acc2TypeEnum.Main,
                    BedPrice = item.ChequePrice,
                    BesPrice = 0,
                    RowDesc = string.Format("پرداخت چک شماره {0} از {1} - سند افتتاحیه شماره {2}", item.ChequeNumber, item.BankAccountName, simpleDoc.DocNo),
                    UniqueIdentifierValue = Guid.NewGuid(),
                    DocRowDesc = simpleDoc.RowDesc
                });
            }
            // Receivable cheques follow the payable pattern with the sides reversed. A new
            // ChequeRecH is created in Receive status, marked Confirmed, with RowUpdateVersion 1,
            // whatever the input row carried.
            foreach (var item in chequeRecs)
            {
                var chequerechid = item.ID;
                if (item.UnSaved)
                {

                    var cheque = new ChequeRecH()
                    {

                        Person_ID = item.PersonID,
                        Fix_ChequeRecStatus_ID = (byte)Fix_ChequeRecStatusType.Receive,
                        Fix_RecordStatusType_ID = (byte)RecordStatusTypeEnum.Confirmed,
                        FDate1 = item.FDate1,
                        FDate2 = item.FDate2,
                        MDate1 = item.MDate1,
                        MDate2 = item.MDate2,
                        ChequePrice = item.ChequePrice,
                        Regard = item.Regard,
                        BankName = item.BankName,
                        BranchName = item.BranchName,
                        AccountNumber = item.BankAccountNumber,
                        PageSerial = item.PageSerial,
                        ChequeTrackingNumber = item.TrackingNumber,
                        RowDesc = item.Description,
                        InsertedBy = item.InsertByID,
                        FDateInsert = Tools.ToShamsi(DateTime.Now),
                        FTimeInsert = DateTime.Now.ToString("HH:mm"),
                        RowUpdateVersion = 1,
                        Branch_ID = simpleDoc.Branch_ID,
                        InsertServerDateTime = _unitOfWork.ChequeRecHRepository.GetServerDateTime(),
                        UniqueIdentifierValue = Guid.NewGuid(),
                        FinancialYear_ID = simpleDoc.FinancialYear_ID,
                    };
                    cheque.ChequeRecD.Add(new ChequeRecD()
                    {
                        ChequeRecH_ID = cheque.RowID,
                        Fix_ChequeRecStatus_ID = (byte)Fix_ChequeRecStatusType.Receive,
                        FDate = item.FDate1,
                        MDate = item.MDate1,
                        RowDesc = "دریافت چک",
                        Branch_ID = simpleDoc.Branch_ID
                    });

                    _unitOfWork.ChequeRecHRepository.Insert(cheque);
                    // As with payable cheques, this Save provides cheque.RowID for the DocH and
                    // for the opening line's RelateRowID.
                    _unitOfWork.Save();


                    chequerechid = cheque.RowID;
                    // This is the cheque's own receive entry: ChequaDaryaftani is debited and the
                    // person is credited, both for ChequePrice.
                    var newdocds = new List<DocD>()
                        {
                        new DocD()
                        {
                            Fix_Acc1_ID = (byte)Fix_Acc1Enum.ChequaDaryaftani,
                            Fix_Acc2Type_ID = (byte)Fix_Acc2TypeEnum.Main,
                            BedPrice = cheque.ChequePrice,
                            BesPrice = 0,
                            RowDesc = "دریافت چک شماره " + cheque.PageSerial + " از " + cheque.BankName + " " +  cheque.BranchName + " " +cheque.AccountNumber,
                            Branch_ID = simpleDoc.Branch_ID,
                            DocRowDesc = cheque.RowDesc
                        },
                        new DocD()
                        {
                            Fix_Acc1_ID = (byte)Fix_Acc1Enum.PersonSanadAs,
                            Fix_Acc2Type_ID = (byte)Fix_Acc2TypeEnum.Person,
                            Acc2RowID = cheque.Person_ID,
                            BedPrice = 0,
                            BesPrice = cheque.ChequePrice,
                            RowDesc = "دریافت چک شماره " + cheque.PageSerial + " از " + cheque.BankName + " " + cheque.BranchName + " " + cheque.AccountNumber,
                            Branch_ID = simpleDoc.Branch_ID,
                            DocRowDesc = cheque.RowDesc
                        }
                        };
                    // The ChequeReceive header links to the cheque through RelateRowID and is
                    // dated from the input row's first date. It is inserted here and written by
                    // the final Save.
                    var doch = new DocH()
                    {
                        Fix_DocHType_ID = (byte)Fix_DocHTypeEnum.ChequeReceive,
                        FinancialYear_ID = simpleDoc.FinancialYear_ID,
                        RelateRowID = cheque.RowID,
                        FDate = item.FDate1,
                        MDate = item.MDate1,
                        RowDesc = "دریافت چک شماره " + cheque.PageSerial + " از " + cheque.BankName + " " + cheque.BranchName + " " + cheque.AccountNumber,
                        Branch_ID = simpleDoc.Branch_ID,
                        DocD = newdocds,
                    };
                    _unitOfWork.DocHRepository.Insert(doch);
                }
                // The received cheque goes on the debit side of ChequaDaryaftani, with equity on
                // the credit side.
                docDToSave.Add(new DocD()
                {
                    Branch_ID = simpleDoc.Branch_ID,
                    Fix_Acc1_ID = (byte)Fix_Acc1Enum.ChequaDaryaftani,
                    Fix_Acc2Type_ID = (byte)Fix_Acc2TypeEnum.Main,
                    Acc2RowID = null,
                    RelateRowID = chequerechid,
                    BedPrice = item.ChequePrice,
                    BesPrice = 0,
                    RowDesc = string.Format("دریافت چک شماره {0} از {1} {2} {3} - سند افتتاحیه شماره {4}", item.PageSerial, item.BankName, item.BranchName, item.BankAccountNumber, simpleDoc.DocNo),
                    UniqueIdentifierValue = Guid.NewGuid(),
                    DocRowDesc = simpleDoc.RowDesc
                });
                docDToSave.Add(new DocD()
                {
                    Branch_ID = simpleDoc.Branch_ID,
                    Fix_Acc1_ID = (byte)Fix_Acc1Enum.SarmayeSahamDar,
                    Fix_Acc2Type_ID = (byte)Fix_Acc2TypeEnum.Main,
                    Acc2RowID = null,
                    BedPrice = 0,
                    BesPrice = item.ChequePrice,
                    RowDesc = string.Format("دریافت چک شماره {0} از {1} {2} {3} - سند افتتاحیه شماره {4}", item.PageSerial, item.BankName, item.BranchName, item.BankAccountNumber, simpleDoc.DocNo),
                    UniqueIdentifierValue = Guid.NewGuid(),
                    DocRowDesc = simpleDoc.RowDesc
                });
            }

            // The estate section runs only when estates has items, and then produces one new
            // EhDocH of type Add per call, whatever the number of estates.
            if (estates.Count() > 0)
            {
                // The new DocNo is the largest DocNo among this year's headers of type Initial,
                // plus one, or 1 when there are none. Example: if the largest such DocNo is 5, the
                // new header gets 6.
                long estatedocno = 0;
                // The Exist guard is needed because LINQ Max over an empty sequence of
                // non-nullable numbers throws InvalidOperationException.
                if (_unitOfWork.EhDocHRepository.Exist(x => x.Fix_EhDocType_ID == (byte)EhDocTypeEnum.Initial && x.FinancialYear_ID == simpleDoc.FinancialYear_ID))
                {
                    estatedocno = _unitOfWork.EhDocHRepository.Get(x => x.Fix_EhDocType_ID == (byte)EhDocTypeEnum.Initial && x.FinancialYear_ID == simpleDoc.FinancialYear_ID).Max(x => x.DocNo);
                }
                var branch = _unitOfWork.BranchRepository.Get(x => x.RowID > 0).FirstOrDefault();

                // The header is dated with the current time, not the opening document's date. Its
                // location comes from the first estate only, so every estate line is filed under
                // that one location.
                var newestatedoc = new EhDocH()
                {
                    Fix_EhDocType_ID = (byte)EhDocTypeEnum.Add,
                    Branch_ID = simpleDoc.Branch_ID,
                    FinancialYear_ID = simpleDoc.FinancialYear_ID,
                    DocNo = ++estatedocno,
                    FDate = Tools.ToShamsi(DateTime.Now),
                    MDate = DateTime.Now,
                    EstateLocation_ID = estates.FirstOrDefault().EstateLocationID,
                    FDateInsert = Tools.ToShamsi(DateTime.Now),
                    FTimeInsert = DateTime.Now.ToString("HH:mm"),
                    InsertServerDateTime = DateTime.Now
                };

                foreach (var item in estates)
                {
                    // Each estate becomes one input line in its own measure unit, with EstateValue
                    // as both the raw and the calculated input. UnitPrice is FirstStockValue, or 0
                    // when that is null.
                    newestatedoc.EhDocD.Add(new EhDocD()
                    {
                        Branch_ID = simpleDoc.Branch_ID,
                        FinancialYear_ID = simpleDoc.FinancialYear_ID,
                        Estate_ID = item.RowID,
                        MainMeasureUnit_ID = item.MeasureUnitID,
                        MeasureUnit_ID = item.MeasureUnitID,
                        InputValue = (double)item.EstateValue,
                        CalculatedInputValue = (double)item.EstateValue,
                        OutputValue = 0,
                        CalculatedOutputValue = 0,
                        UnitPrice = item.FirstStockValue??0
                    });
                }
                // The header and its lines are written by the final Save.
                _unitOfWork.EhDocHRepository.Insert(newestatedoc);
                // A single SarmayehDar debit carries the total of all estate values, and it is
                // balanced by an equal SarmayeSahamDar credit. Example: estates valued 100 and 250
                // give Bed 350 on this line and Bes 350 on the next.
                docDToSave.Add(new DocD()
                {
                    Branch_ID = simpleDoc.Branch_ID,
                    Fix_Acc1_ID = (byte)Fix_Acc1Enum.SarmayehDar,
                    Fix_Acc2Type_ID = (byte)Fix_Acc2TypeEnum.List,
                    Acc2RowID = 0,
                    BedPrice = estates.Sum(x => x.EstateValue),
                    BesPrice = 0,
                    RowDesc = string.Format("اموال - سند افتتاحیه شماره {0}" , simpleDoc.DocNo),
                    UniqueIdentifierValue = Guid.NewGuid(),
                    DocRowDesc = simpleDoc.RowDesc
                });

                docDToSave.Add(new DocD()
                {
                    Branch_ID = simpleDoc.Branch_ID,
                    Fix_Acc1_ID = (byte)Fix_Acc1Enum.SarmayeSahamDar,
                    Fix_Acc2Type_ID = (byte)Fix_Acc2TypeEnum.Main,
                    Acc2RowID = null,
                    BedPrice =0,
                    BesPrice = estates.Sum(x => x.EstateValue),
                    RowDesc = string.Format("اموال - سند افتتاحیه شماره {0}", simpleDoc.DocNo),
                    UniqueIdentifierValue = Guid.NewGuid(),
                    DocRowDesc = simpleDoc.RowDesc
                });
            }

            // The goods section runs only when GoodModels has items and creates one WhDocH per
            // call.
            if (GoodModels.Count > 0)
            {
                // The DocNo is one more than the largest DocNo among Receive/Beginning warehouse
                // headers, with no financial-year filter, or 1 when there are none. The Exist
                // guard again keeps Max away from an empty sequence.
                long whdocno = 0;
                if (_unitOfWork.WhDocHRepository.Exist(x => x.Fix_WhDocType2_ID == (byte)WhDocType2Enum.Beginning && x.Fix_WhDocType1_ID == (byte)WhDocType1Enum.Receive))
                {
                    whdocno = _unitOfWork.WhDocHRepository.Get(x => x.Fix_WhDocType2_ID == (byte)WhDocType2Enum.Beginning && x.Fix_WhDocType1_ID == (byte)WhDocType1Enum.Receive).Max(x => x.DocNo);
                }
                var branch = _unitOfWork.BranchRepository.Get(x => x.RowID > 0).FirstOrDefault();

                // The header copies its dates and insert details from simpleDoc and takes its
                // warehouse from the first good. Convert.ToInt16 and Convert.ToByte throw
                // OverflowException when the year or warehouse value does not fit in those types.
                var newwhdoc = new WhDocH()
                {
                    FinancialYear_ID = Convert.ToInt16(simpleDoc.FinancialYear_ID),
                    Fix_RecordStatusType_ID = (byte)RecordStatusTypeEnum.Confirmed,
                    Fix_WhDocType1_ID = (byte)WhDocType1Enum.Receive,
                    Fix_WhDocType2_ID = (byte)WhDocType2Enum.Initial,
                    Warehouse_ID = Convert.ToByte( GoodModels.FirstOrDefault().Warehouse_ID),
                    DocNo = ++whdocno,
                    FDate = simpleDoc.FDate,
                    MDate = simpleDoc.MDate,
                    TotalPrice = 0,
                    DefinedBySystem = true,
                    InsertedBy = simpleDoc.InsertedBy,
                    FDateInsert = simpleDoc.FDateInsert,
                    FTimeInsert = simpleDoc.FTimeInsert,
                    InsertServerDateTime = simpleDoc.InsertServerDateTime,
                    RowUpdateVersion = 1,
                    IsSend = 0,
                    Branch_ID = simpleDoc.Branch_ID
                };
                // Each good becomes one input line measured in its main unit. SalePrice fills the
                // unit, purchase-unit and sale-unit prices. ValueBasedOnSale.Value throws
                // InvalidOperationException when a good has no value.
                foreach (var item in GoodModels)
                {
                    newwhdoc.WhDocD.Add(new WhDocD()
                    {
                        Branch_ID = simpleDoc.Branch_ID,
                        FinancialYear_ID = simpleDoc.FinancialYear_ID,
                        Good_ID = item.ID,
                        MeasureUnit_ID = item.Main_MeasureUnit_ID,
                        Main_MeasureUnit_ID = item.Main_MeasureUnit_ID,
                        InputValue = Convert.ToDouble(item.Quantity),
                        CalculatedInputValue = Convert.ToDouble(item.Quantity),
                        OutputValue = 0,
                        CalculatedOutputValue = 0,
                        UnitPrice = item.SalePrice,
                        TotalPrice = Convert.ToDecimal( item.ValueBasedOnSale.Value),
                        IsSend = 0,
                        PurchaseUnitPrice = item.SalePrice,
                        PurchaseTotalPrice = Convert.ToDecimal( item.ValueBasedOnSale.Value),
                        SaleUnitPrice = item.SalePrice
                    });
                }
                _unitOfWork.WhDocHRepository.Insert(newwhdoc);

                // The debit total sums PurchaseTotalPrice over the lines just built. Every line's
                // PurchaseTotalPrice was set from ValueBasedOnSale, so the nullable sum has a
                // value. Example: goods worth 300 and 200 give Bed 500 here and Bes 500 on the
                // SarmayeSahamDar line below.
                docDToSave.Add(new DocD()
                {
                    Branch_ID = simpleDoc.Branch_ID,
                    Fix_Acc1_ID = (byte)Fix_Acc1Enum.MojodyAvvaleDoreh,
                    Fix_Acc2Type_ID = (byte)Fix_Acc2TypeEnum.WhDoc,
                    Acc2RowID = null,
                    BedPrice = newwhdoc.WhDocD.Sum(x=>x.PurchaseTotalPrice).Value,
                    BesPrice = 0,
                    RowDesc = string.Format("موجودی اول دوره - سند افتتاحیه شماره {0}", simpleDoc.DocNo),
                    UniqueIdentifierValue = Guid.NewGuid(),
                    DocRowDesc = simpleDoc.RowDesc
                });
                docDToSave.Add(new DocD()
                {
                    Branch_ID = simpleDoc.Branch_ID,
                    Fix_Acc1_ID = (byte)Fix_Acc1Enum.SarmayeSahamDar,
                    Fix_Acc2Type_ID = (byte)Fix_Acc2TypeEnum.Main,
                    Acc2RowID = null,
                    BedPrice = 0,
                    BesPrice = newwhdoc.WhDocD.Sum(x => x.PurchaseTotalPrice).Value,
                    RowDesc = string.Format("موجودی اول دوره - سند افتتاحیه شماره {0}", simpleDoc.DocNo),
                    UniqueIdentifierValue = Guid.NewGuid(),
                    DocRowDesc = simpleDoc.RowDesc
                });
            }

            // Each capital row gives a Sarmaye credit on the partner named by FinancierID and an
            // equal SarmayeSahamDar debit, one pair per row.
            foreach (var item in capitals)
            {
                docDToSave.Add(new DocD()
                {
                    Branch_ID = simpleDoc.Branch_ID,
                    Fix_Acc1_ID = (byte)Fix_Acc1Enum.Sarmaye,
                    Fix_Acc2Type_ID = (byte)Fix_Acc2TypeEnum.Partner,
                    Acc2RowID = item.FinancierID,
                    BedPrice = 0,
                    BesPrice = item.Price,
                    RowDesc = string.Format("سرمایه - سند افتتاحیه شماره {0}", simpleDoc.DocNo),
                    UniqueIdentifierValue = Guid.NewGuid(),
                    DocRowDesc = simpleDoc.RowDesc
                });
                docDToSave.Add(new DocD()
                {
                    Branch_ID = simpleDoc.Branch_ID,
                    Fix_Acc1_ID = (byte)Fix_Acc1Enum.SarmayeSahamDar,
                    Fix_Acc2Type_ID = (byte)Fix_Acc2TypeEnum.Main,
                    BedPrice = item.Price,
                    BesPrice = 0,
                    RowDesc = string.Format("سرمایه - سند افتتاحیه شماره {0}", simpleDoc.DocNo),
                    UniqueIdentifierValue = Guid.NewGuid(),
                    DocRowDesc = simpleDoc.RowDesc
                });
            }

            // The header takes its description and both dates from simpleDoc, so the opening entry
            // follows any change made to the document's number or date.
            docH.RowDesc = string.Format("سند افتتاحیه شماره {0}", simpleDoc.DocNo);
            docH.FDate = simpleDoc.FDate;
            docH.MDate = simpleDoc.MDate;
            // Replacing the collection attaches the rebuilt lines to the header. The old lines
            // were already removed by deleterangedocd at the start.
            docH.DocD = docDToSave;

            // One Save writes the new lines, the stock and estate documents and the inserted cheque
            // DocH rows. A failure rolls back all of it, including the cheques saved earlier.
            if (_unitOfWork.Save())
            {
                // Success is returned only after the commit.
                _unitOfWork.TransactionCommit();
                return DBChangesEnum.Success;
            }
            else
            {
                // After a failed Save, the rollback also undoes the deletions made at the start of
                // the method.
                _unitOfWork.TransactionRollBack();
                return DBChangesEnum.Error;
            }
        }
    }
}
