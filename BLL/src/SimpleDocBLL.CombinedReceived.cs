/*
 * Records a receipt from the account in simpleDoc.AccID_Creditor that is paid in any mix of cash,
 * bank account or POS transfers, cheques and a discount, and rebuilds that record when it is
 * edited. InsertCombinedReceivedSimpleDoc saves the SimpleDoc first and then adds link rows for
 * bank payments and cheques. It also builds one DocH voucher whose DocD rows come in pairs: a
 * BesPrice row on the AccID_Creditor account and a matching BedPrice row on the receiving account.
 * UpdateCombinedReceivedSimpleDoc deletes the old voucher and bank links, matches the stored
 * cheques against the incoming list, and then builds the same rows again. Both methods commit the
 * _unitOfWork transaction only when the final Save returns true, while UpdateSimpleDoc saves a
 * document with a new identifier and timestamp and opens no transaction.
 */
using DBAL;
using Models;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using static DBAL.UnitOfWork;

namespace BLL
{
    public partial class SimpleDocBLL
    {
        /// <summary>
        /// Returns RepeatCode, Success or Error. Every amount passed in appears twice in the
        /// voucher, once as BesPrice on AccID_Creditor and once as BedPrice on its receiving
        /// account, so each pair balances. For example, cash 100, one bank transfer 50, one cheque
        /// 30 and discount 20 give eight DocD rows. Their BesPrice total is 200 on the
        /// AccID_Creditor account and their BedPrice total is 200, spread over the Cash,
        /// BankAccount, Check and Off accounts. Empty lists add no rows.
        /// </summary>
        public DBChangesEnum InsertCombinedReceivedSimpleDoc(SimpleDoc simpleDoc, List<CashPaymentModel> CashPayments, List<SimpleDocBankAccountModel> BankAccountPayments, List<ChequeRecHModel> ChequeRecHList, decimal discount)
        {
            // The DocNo must be unique among documents whose Fix_SimpleDocType_ID is 38. A
            // duplicate returns before BeginTransaction, so nothing is opened and nothing needs to
            // be rolled back.
            if (_unitOfWork.SimpleDocRepository.Exist(x => x.DocNo == simpleDoc.DocNo && x.Fix_SimpleDocType_ID == 38))
                return DBChangesEnum.RepeatCode;
            // All later writes, including the early Save below, belong to this transaction and are
            // kept only if the final Save succeeds and TransactionCommit runs.
            _unitOfWork.BeginTransaction();
            simpleDoc.InsertServerDateTime = _unitOfWork.SimpleDocRepository.GetServerDateTime();
            // The document is saved on its own before anything else, so that simpleDoc.RowID holds
            // its stored key before it is copied into SimpleDoc_ID on the link rows and into
            // RelateRowID on the voucher header.
            _unitOfWork.SimpleDocRepository.Insert(simpleDoc);
            _unitOfWork.Save();
            #region DocD
            // Collects every voucher row from the cash, bank, cheque and discount sections. The
            // rows are attached to the single DocH inserted after the loops.
            var docDList = new List<DocD>();
            // For each cash payment there is one BesPrice row on the AccID_Creditor account and
            // one BedPrice row of the same Price on the Cash account. Both rows carry the same
            // description, built from PaymentType and DocNo.
            foreach (var cashPayment in CashPayments)
            {
                docDList.Add(new DocD
                {
                    Branch_ID = simpleDoc.Branch_ID,
                    Fix_Acc1_ID = (byte)DocAccountGLKhos.CheckCashGardan,
                    Fix_Acc2Type_ID = (byte)DocDAccountTypeEnum.Tafzily,
                    Acc2RowID = simpleDoc.AccID_Creditor,
                    BedPrice = 0,
                    BesPrice = cashPayment.Price,
                    RowDesc = string.Format("دریافت از طرف حساب ترکیبی - دریافت در {0} - شماره {1}", cashPayment.PaymentType, simpleDoc.DocNo),
                    UniqueIdentifierValue = Guid.NewGuid(),
                    DocRowDesc = simpleDoc.RowDesc
                });
                docDList.Add(new DocD
                {
                    Branch_ID = simpleDoc.Branch_ID,
                    Fix_Acc1_ID = (byte)DocAccountGLKhos.Cash,
                    Fix_Acc2Type_ID = cashPayment.Type == 1 ? (byte)DocDAccountTypeEnum.Cash : (byte)AccTypeEnum.تنخواه,
                    Acc2RowID = cashPayment.RowID,
                    BedPrice = cashPayment.Price,
                    BesPrice = 0,
                    RowDesc = string.Format("دریافت از طرف حساب ترکیبی - دریافت در {0} - شماره {1}", cashPayment.PaymentType, simpleDoc.DocNo),
                    UniqueIdentifierValue = Guid.NewGuid(),
                    DocRowDesc = simpleDoc.RowDesc
                });
            }
            // Each bank payment is stored twice: once as a SimpleDocBankAccount link row, which
            // keeps both BankAccountID and PosID, and once as a pair of voucher rows.
            // UpdateCombinedReceivedSimpleDoc deletes and rebuilds those link rows.
            foreach (var bankAccountPayment in BankAccountPayments)
            {
                _unitOfWork.SimpleDocBankAccountRepository.Insert(new SimpleDocBankAccount
                {
                    Branch_ID = simpleDoc.Branch_ID,
                    SimpleDoc_ID = simpleDoc.RowID,
                    BankAccount_ID = bankAccountPayment.BankAccountID,
                    Price = bankAccountPayment.Price,
                    UniqueIdentifierValue = Guid.NewGuid(),
                    POS_ID = bankAccountPayment.PosID
                });
                docDList.Add(new DocD
                {
                    Branch_ID = simpleDoc.Branch_ID,
                    Fix_Acc1_ID = (byte)DocAccountGLKhos.CheckCashGardan,
                    Fix_Acc2Type_ID = (byte)DocDAccountTypeEnum.Tafzily,
                    Acc2RowID = simpleDoc.AccID_Creditor,
                    BedPrice = 0,
                    BesPrice = bankAccountPayment.Price,
                    RowDesc = (bankAccountPayment.PosID != null) ? string.Format("دریافت از طرف حساب ترکیبی - به کارتخوان - شماره {0}", simpleDoc.DocNo) : string.Format("دریافت از طرف حساب ترکیبی - به حساب بانکی - شماره {0}", simpleDoc.DocNo),
                    UniqueIdentifierValue = Guid.NewGuid(),
                    DocRowDesc = simpleDoc.RowDesc
                });
                docDList.Add(new DocD
                {
                    Branch_ID = simpleDoc.Branch_ID,
                    Fix_Acc1_ID = (byte)DocAccountGLKhos.BankAccount,

                    Fix_Acc2Type_ID = bankAccountPayment.PosID != null ? (byte)DocDAccountTypeEnum.POS : (byte)DocDAccountTypeEnum.BankAccount,
                    Acc2RowID = bankAccountPayment.PosID != null ? bankAccountPayment.PosID : bankAccountPayment.BankAccountID,
                    BedPrice = bankAccountPayment.Price,
                    BesPrice = 0,
                    RowDesc = (bankAccountPayment.PosID != null) ? string.Format("دریافت از طرف حساب ترکیبی - به کارتخوان - شماره {0}", simpleDoc.DocNo) : string.Format("دریافت از طرف حساب ترکیبی - به حساب بانکی - شماره {0}", simpleDoc.DocNo),
                    UniqueIdentifierValue = Guid.NewGuid(),
                    DocRowDesc = simpleDoc.RowDesc
                });
            }
            // Every incoming cheque is new here, since Insert ignores ChequeRecHID. Each cheque
            // gets a new ChequeRecH header in Pending status with one Pending ChequeRecD row, a
            // SimpleDocChequeRecH link, and a voucher pair for ChequePrice.
            foreach (var item in ChequeRecHList)
            {
                // The detail list holds a single first status row. Its Person_ID comes from
                // AccID_Creditor, and FDate and MDate both come from the current local time.
                var chequeRecD = new List<ChequeRecD>();
                chequeRecD.Add(
                        new ChequeRecD
                        {
                            Branch_ID = simpleDoc.Branch_ID,
                            Fix_ChequeRecStatus_ID = (byte)ChequeStatus.Pending,
                            Person_ID = (int)simpleDoc.AccID_Creditor,
                            FDate = Tools.ToShamsi(DateTime.Now),
                            MDate = DateTime.Now,
                            RowDesc = "دریافت چک",
                            UniqueIdentifierValue = Guid.NewGuid()
                        }
                );
                // Most fields are copied from the incoming model. The header's Person_ID is
                // item.PersonID, RowUpdateVersion starts at 1, and the insert date and time are
                // taken from the local clock in FDateInsert and FTimeInsert, beside the server
                // time in InsertServerDateTime.
                var chequeRecH = new ChequeRecH
                {
                    Branch_ID = simpleDoc.Branch_ID,
                    Person_ID = item.PersonID,
                    Fix_RecordStatusType_ID = (byte)RecordStatus.Initial,
                    Fix_ChequeRecStatus_ID = (byte)ChequeStatus.Pending,
                    FDate1 = item.FDate1,
                    FDate2 = item.FDate2,
                    MDate1 = item.MDate1,
                    MDate2 = item.MDate2,
                    ChequePrice = item.ChequePrice,
                    Regard = item.Regard,
                    BankName = item.BankName,
                    BranchName = item.BranchName,
                    AccountNumber = item.AccountNumber,
                    PageSerial = item.PageSerial,
                    RowDesc = item.Description,
                    InsertedBy = simpleDoc.InsertedBy,
                    FDateInsert = Tools.ToShamsi(DateTime.Now),
                    FTimeInsert = DateTime.Now.ToString("HH:mm"),
                    InsertServerDateTime = _unitOfWork.ChequePayHRepository.GetServerDateTime(),
                    RowUpdateVersion = 1,
                    UniqueIdentifierValue = Guid.NewGuid(),
                    FinancialYear_ID = simpleDoc.FinancialYear_ID,
                    ChequeRecD = chequeRecD
                };
                // Inserting the header also adds its ChequeRecD collection, so the header and its
                // status row are written together by the final Save.
                _unitOfWork.ChequeRecHRepository.Insert(chequeRecH);

                // The link row refers to the chequeRecH object, not to a key, because the cheque
                // has no key until it is saved. The Entity Framework relationship fills in
                // ChequeRecH_ID when both rows are written.
                _unitOfWork.SimpleDocChequeRecHRepository.Insert(new SimpleDocChequeRecH
                {
                    Branch_ID = simpleDoc.Branch_ID,
                    SimpleDoc_ID = simpleDoc.RowID,
                    ChequeRecH = chequeRecH,
                    UniqueIdentifierValue = Guid.NewGuid()
                });
                docDList.Add(new DocD
                {
                    Branch_ID = simpleDoc.Branch_ID,
                    Fix_Acc1_ID = (byte)DocAccountGLKhos.CheckCashGardan,
                    Fix_Acc2Type_ID = (byte)DocDAccountTypeEnum.Tafzily,
                    Acc2RowID = simpleDoc.AccID_Creditor,
                    BedPrice = 0,
                    BesPrice = item.ChequePrice,
                    RowDesc = string.Format("دریافت از طرف حساب ترکیبی - دریافت با چک - شماره {0}", simpleDoc.DocNo),
                    UniqueIdentifierValue = Guid.NewGuid(),
                    DocRowDesc = simpleDoc.RowDesc
                });
                // The cheque debit row sets no Acc2RowID, only the BedanSelmevex type.
                docDList.Add(new DocD
                {
                    Branch_ID = simpleDoc.Branch_ID,
                    Fix_Acc1_ID = (byte)DocAccountGLKhos.Check,
                    Fix_Acc2Type_ID = (byte)DocDAccountTypeEnum.BedanSelmevex,
                    BedPrice = item.ChequePrice,
                    BesPrice = 0,
                    RowDesc = string.Format("دریافت از طرف حساب ترکیبی - دریافت با چک - شماره {0}", simpleDoc.DocNo),
                    UniqueIdentifierValue = Guid.NewGuid(),
                    DocRowDesc = simpleDoc.RowDesc
                });

            }
            // A discount of zero adds no rows. Any other value, including a negative one, adds a
            // BesPrice row on the AccID_Creditor account and a matching BedPrice row on the Off
            // account.
            if (discount != 0)
            {
                docDList.Add(new DocD
                {
                    Branch_ID = simpleDoc.Branch_ID,
                    Fix_Acc1_ID = (byte)DocAccountGLKhos.CheckCashGardan,
                    Fix_Acc2Type_ID = (byte)DocDAccountTypeEnum.Tafzily,
                    Acc2RowID = simpleDoc.AccID_Creditor,
                    BedPrice = 0,
                    BesPrice = discount,
                    RowDesc = string.Format("تخفیف در پرداخت به طرف حساب ترکیبی - شماره {0}", simpleDoc.DocNo),
                    UniqueIdentifierValue = Guid.NewGuid(),
                    DocRowDesc = simpleDoc.RowDesc
                });
                docDList.Add(new DocD
                {
                    Branch_ID = simpleDoc.Branch_ID,
                    Fix_Acc1_ID = (byte)DocAccountGLKhos.Off,
                    Fix_Acc2Type_ID = (byte)DocDAccountTypeEnum.BedanSelmevex,
                    BedPrice = discount,
                    BesPrice = 0,
                    RowDesc = string.Format("تخفیف در پرداخت به طرف حساب ترکیبی - شماره {0}", simpleDoc.DocNo),
                    UniqueIdentifierValue = Guid.NewGuid(),
                    DocRowDesc = simpleDoc.RowDesc
                });
            }
            #endregion
            // A single header of type ReceivedFromCombined owns all the collected rows. Its
            // RelateRowID is the document's RowID, and that is how UpdateCombinedReceivedSimpleDoc
            // finds this header again.
            _unitOfWork.DocHRepository.Insert(new DocH
            {
                Branch_ID = simpleDoc.Branch_ID,
                Fix_DocHType_ID = (byte)DocHTypes.ReceivedFromCombined,
                FinancialYear_ID = simpleDoc.FinancialYear_ID,
                RelateRowID = simpleDoc.RowID,
                FDate = Tools.ToShamsi(DateTime.Now),
                MDate = DateTime.Now,
                RowDesc = string.Format("دریافت از طرف حساب ترکیبی شماره {0}", simpleDoc.DocNo),
                UniqueIdentifierValue = Guid.NewGuid(),
                DocD = docDList
            });
            // This Save writes the bank links, cheques, cheque links, voucher header and voucher
            // rows together. Any failure leaves Success unreturned and rolls back the whole
            // transaction, including the document saved earlier.
            if (_unitOfWork.Save())
            {
                _unitOfWork.TransactionCommit();
                return DBChangesEnum.Success;
            }
            _unitOfWork.TransactionRollBack();
            return DBChangesEnum.Error;
        }

        /// <summary>
        /// Instead of editing the old voucher, it deletes the voucher and every bank and cheque
        /// link, keeps or deletes each stored cheque depending on whether its ChequeRecHID is in
        /// ChequeRecHList, and then rebuilds all rows as Insert does. Cheques with ChequeRecHID
        /// &gt; 0 are edited in place and keep their identity, while the rest are created new. The
        /// return codes and the balanced pairs are the same as in Insert.
        /// </summary>
        public DBChangesEnum UpdateCombinedReceivedSimpleDoc(SimpleDoc simpleDoc, List<CashPaymentModel> CashPayments, List<SimpleDocBankAccountModel> BankAccountPayments, List<ChequeRecHModel> ChequeRecHList, decimal discount)
        {
            // The DocNo check leaves out this document's own RowID, so saving again with an
            // unchanged DocNo does not count as a duplicate.
            if (_unitOfWork.SimpleDocRepository.Exist(x => x.DocNo == simpleDoc.DocNo && x.Fix_SimpleDocType_ID == 38 && x.RowID != simpleDoc.RowID))
                return DBChangesEnum.RepeatCode;
            _unitOfWork.BeginTransaction();
            // Only UpdateServerDateTime is set on simpleDoc in this method. The Save that follows
            // runs before any old rows are looked up or deleted.
            simpleDoc.UpdateServerDateTime = _unitOfWork.SimpleDocRepository.GetServerDateTime();
            _unitOfWork.Save();
            // Looks up the voucher header that Insert created, found by the document's RowID and
            // the ReceivedFromCombined header type.
            var docH = _unitOfWork.DocHRepository.GetDocHByRelateRowID(simpleDoc.RowID, (byte)DocHTypes.ReceivedFromCombined);

            #region DocD
            // The voucher rows are deleted before their header, and the header is deleted
            // completely. A new header with new Guids is inserted near the end, so the old
            // voucher's identifiers do not carry over.
            var docDs = _unitOfWork.DocDRepository.Get(x => x.DocH_ID == docH.RowID);
            _unitOfWork.DocDRepository.DeleteRange(docDs);

            _unitOfWork.DocHRepository.Delete(docH);

            // Every bank link of this document is removed. The loop over BankAccountPayments
            // inserts all of them again from the incoming list.
            var simpleDocBankAccounts = _unitOfWork.SimpleDocBankAccountRepository.Get(x => x.SimpleDoc_ID == simpleDoc.RowID);
            _unitOfWork.SimpleDocBankAccountRepository.DeleteRange(simpleDocBankAccounts);
            var simpleDocChequeRecHs = _unitOfWork.SimpleDocChequeRecHRepository.Get(x => x.SimpleDoc_ID == simpleDoc.RowID);
            // Collects the ChequeRecH ids that are linked to this document but missing from the
            // incoming list. For example, with stored links to 5 and 7 and incoming ChequeRecHIDs
            // 5 and 0, only 7 is collected. Cheque 5 is then edited in place and the entry with ID
            // 0 becomes a new cheque.
            var removedChequeRecHIds = new List<int?>();
            foreach (var link in simpleDocChequeRecHs)
            {
                if (!ChequeRecHList.Exists(c => c.ChequeRecHID == link.ChequeRecH_ID))
                    removedChequeRecHIds.Add(link.ChequeRecH_ID);
            }
            // All cheque links are deleted, including those for cheques that are kept. Both
            // branches of the cheque loop insert a new link for each incoming cheque.
            _unitOfWork.SimpleDocChequeRecHRepository.DeleteRange(simpleDocChequeRecHs);
            _unitOfWork.Save();
            // A cheque no longer in the incoming list is removed with its detail rows, once its
            // link is gone.
            foreach (var chequeRecHId in removedChequeRecHIds)
            {
                // The detail rows of a removed cheque are deleted before its header.
                _unitOfWork.ChequeRecDRepository.DeleteRange(_unitOfWork.ChequeRecDRepository.Get(x => x.ChequeRecH_ID == chequeRecHId));
                _unitOfWork.ChequeRecHRepository.Delete(_unitOfWork.ChequeRecHRepository.GetById(chequeRecHId));
            }
            var docDList = new List<DocD>();
            // The cash rows are built exactly as in InsertCombinedReceivedSimpleDoc, from the
            // incoming list only, because every earlier voucher row has been deleted.
            foreach (var cashPayment in CashPayments)
            {
                docDList.Add(new DocD
                {
                    Branch_ID = simpleDoc.Branch_ID,
                    Fix_Acc1_ID = (byte)DocAccountGLKhos.CheckCashGardan,
                    Fix_Acc2Type_ID = (byte)DocDAccountTypeEnum.Tafzily,
                    Acc2RowID = simpleDoc.AccID_Creditor,
                    BedPrice = 0,
                    BesPrice = cashPayment.Price,
                    RowDesc = string.Format("دریافت از طرف حساب ترکیبی - دریافت در {0} - شماره {1}", cashPayment.PaymentType, simpleDoc.DocNo),
                    UniqueIdentifierValue = Guid.NewGuid(),
                    DocRowDesc = simpleDoc.RowDesc
                });
                docDList.Add(new DocD
                {
                    Branch_ID = simpleDoc.Branch_ID,
                    Fix_Acc1_ID = (byte)DocAccountGLKhos.Cash,
                    Fix_Acc2Type_ID = cashPayment.Type == 1 ? (byte)DocDAccountTypeEnum.Cash : (byte)AccTypeEnum.تنخواه,
                    Acc2RowID = cashPayment.RowID,
                    BedPrice = cashPayment.Price,
                    BesPrice = 0,
                    RowDesc = string.Format("دریافت از طرف حساب ترکیبی - دریافت در {0} - شماره {1}", cashPayment.PaymentType, simpleDoc.DocNo),
                    UniqueIdentifierValue = Guid.NewGuid(),
                    DocRowDesc = simpleDoc.RowDesc
                });
            }
            // Bank links and their voucher pairs are built again from the input, in the same way
            // as in Insert. This works because the old links were deleted above.
            foreach (var bankAccountPayment in BankAccountPayments)
            {
                _unitOfWork.SimpleDocBankAccountRepository.Insert(new SimpleDocBankAccount
                {
                    Branch_ID = simpleDoc.Branch_ID,
                    SimpleDoc_ID = simpleDoc.RowID,
                    BankAccount_ID = bankAccountPayment.BankAccountID,
                    Price = bankAccountPayment.Price,
                    UniqueIdentifierValue = Guid.NewGuid(),
                    POS_ID = bankAccountPayment.PosID
                });
                docDList.Add(new DocD
                {
                    Branch_ID = simpleDoc.Branch_ID,
                    Fix_Acc1_ID = (byte)DocAccountGLKhos.CheckCashGardan,
                    Fix_Acc2Type_ID = (byte)DocDAccountTypeEnum.Tafzily,
                    Acc2RowID = simpleDoc.AccID_Creditor,
                    BedPrice = 0,
                    BesPrice = bankAccountPayment.Price,
                    RowDesc = (bankAccountPayment.PosID != null) ? string.Format("دریافت از طرف حساب ترکیبی - به کارتخوان - شماره {0}", simpleDoc.DocNo) : string.Format("دریافت از طرف حساب ترکیبی - به حساب بانکی - شماره {0}", simpleDoc.DocNo),
                    UniqueIdentifierValue = Guid.NewGuid(),
                    DocRowDesc = simpleDoc.RowDesc
                });
                docDList.Add(new DocD
                {
                    Branch_ID = simpleDoc.Branch_ID,
                    Fix_Acc1_ID = (byte)DocAccountGLKhos.BankAccount,

                    Fix_Acc2Type_ID = bankAccountPayment.PosID != null ? (byte)DocDAccountTypeEnum.POS : (byte)DocDAccountTypeEnum.BankAccount,
                    Acc2RowID = bankAccountPayment.PosID != null ? bankAccountPayment.PosID : bankAccountPayment.BankAccountID,
                    BedPrice = bankAccountPayment.Price,
                    BesPrice = 0,
                    RowDesc = (bankAccountPayment.PosID != null) ? string.Format("دریافت از طرف حساب ترکیبی - به کارتخوان - شماره {0}", simpleDoc.DocNo) : string.Format("دریافت از طرف حساب ترکیبی - به حساب بانکی - شماره {0}", simpleDoc.DocNo),
                    UniqueIdentifierValue = Guid.NewGuid(),
                    DocRowDesc = simpleDoc.RowDesc
                });
            }
            foreach (var item in ChequeRecHList)
            {
                // An ID greater than zero is treated as a cheque that already exists and is loaded
                // by GetById. Zero or a negative ID sends the entry to the else branch, which
                // creates a new cheque.
                if (item.ChequeRecHID > 0)
                {
                    // The cheque's old status rows are deleted and replaced by one new Pending
                    // row. After an edit, the cheque therefore has a single status row, whatever
                    // its earlier status history was.
                    var oldChequeRecDs = _unitOfWork.ChequeRecDRepository.Get(x => x.ChequeRecH_ID == item.ChequeRecHID);
                    _unitOfWork.ChequeRecDRepository.DeleteRange(oldChequeRecDs);
                    var chequeRecD = new List<ChequeRecD>();
                    chequeRecD.Add(
                            new ChequeRecD
                            {
                                Branch_ID = simpleDoc.Branch_ID,
                                Fix_ChequeRecStatus_ID = (byte)ChequeStatus.Pending,
                                Person_ID = (int)simpleDoc.AccID_Creditor,
                                FDate = Tools.ToShamsi(DateTime.Now),
                                MDate = DateTime.Now,
                                RowDesc = "دریافت چک",
                                UniqueIdentifierValue = Guid.NewGuid()
                            }
                    );
                    var chequeRecH = _unitOfWork.ChequeRecHRepository.GetById(item.ChequeRecHID);
                    chequeRecH.ChequePrice = item.ChequePrice;
                    chequeRecH.FDate1 = item.FDate1;
                    chequeRecH.FDate2 = item.FDate2;
                    chequeRecH.FDateUpdate = Tools.ToShamsi(DateTime.Now);
                    chequeRecH.FTimeUpdate = DateTime.Now.ToString("HH:mm");
                    chequeRecH.MDate1 = item.MDate1;
                    chequeRecH.MDate2 = item.MDate2;
                    // When an existing cheque is edited, its Person_ID is set from AccID_Creditor
                    // and not from item.PersonID.
                    chequeRecH.Person_ID = (int)simpleDoc.AccID_Creditor;
                    chequeRecH.Regard = item.Regard;
                    chequeRecH.BankName = item.BankName;
                    chequeRecH.BranchName = item.BranchName;
                    chequeRecH.AccountNumber = item.AccountNumber;
                    chequeRecH.PageSerial = item.PageSerial;
                    chequeRecH.RowDesc = item.Description;
                    // Adds one to the version. If RowUpdateVersion is null, the lifted addition
                    // also gives null and the value stays null.
                    chequeRecH.RowUpdateVersion = (short?)(chequeRecH.RowUpdateVersion + 1) ?? null;
                    chequeRecH.UpdatedBy = simpleDoc.UpdatedBy;
                    chequeRecH.UpdateServerDateTime = _unitOfWork.ChequePayHRepository.GetServerDateTime();
                    chequeRecH.ChequeRecD = chequeRecD;
                    // The link to a kept cheque has to be inserted again because every link of
                    // this document was deleted earlier in the method.
                    _unitOfWork.SimpleDocChequeRecHRepository.Insert(new SimpleDocChequeRecH
                    {
                        Branch_ID = simpleDoc.Branch_ID,
                        SimpleDoc_ID = simpleDoc.RowID,
                        ChequeRecH = chequeRecH,
                        UniqueIdentifierValue = Guid.NewGuid()
                    });
                }
                else
                {
                    // The else branch builds the cheque, its single Pending detail row and its
                    // link exactly as InsertCombinedReceivedSimpleDoc does, with RowUpdateVersion
                    // 1 and this document's InsertedBy.
                    var chequeRecD = new List<ChequeRecD>();
                    chequeRecD.Add(
                            new ChequeRecD
                            {
                                Branch_ID = simpleDoc.Branch_ID,
                                Fix_ChequeRecStatus_ID = (byte)ChequeStatus.Pending,
                                Person_ID = (int)simpleDoc.AccID_Creditor,
                                FDate = Tools.ToShamsi(DateTime.Now),
                                MDate = DateTime.Now,
                                RowDesc = "دریافت چک",
                                UniqueIdentifierValue = Guid.NewGuid()
                            }
                    );
                    var chequeRecH = new ChequeRecH
                    {
                        Branch_ID = simpleDoc.Branch_ID,
                        Person_ID = item.PersonID,
                        Fix_RecordStatusType_ID = (byte)RecordStatus.Initial,
                        Fix_ChequeRecStatus_ID = (byte)ChequeStatus.Pending,
                        FDate1 = item.FDate1,
                        FDate2 = item.FDate2,
                        MDate1 = item.MDate1,
                        MDate2 = item.MDate2,
                        ChequePrice = item.ChequePrice,
                        Regard = item.Regard,
                        BankName = item.BankName,
                        BranchName = item.BranchName,
                        AccountNumber = item.AccountNumber,
                        PageSerial = item.PageSerial,
                        RowDesc = item.Description,
                        InsertedBy = simpleDoc.InsertedBy,
                        FDateInsert = Tools.ToShamsi(DateTime.Now),
                        FTimeInsert = DateTime.Now.ToString("HH:mm"),
                        InsertServerDateTime = _unitOfWork.ChequePayHRepository.GetServerDateTime(),
                        RowUpdateVersion = 1,
                        UniqueIdentifierValue = Guid.NewGuid(),
                        FinancialYear_ID = simpleDoc.FinancialYear_ID,
                        ChequeRecD = chequeRecD
                    };
                    _unitOfWork.ChequeRecHRepository.Insert(chequeRecH);

                    _unitOfWork.SimpleDocChequeRecHRepository.Insert(new SimpleDocChequeRecH
                    {
                        Branch_ID = simpleDoc.Branch_ID,
                        SimpleDoc_ID = simpleDoc.RowID,
                        ChequeRecH = chequeRecH,
                        UniqueIdentifierValue = Guid.NewGuid()
                    });
                }
                // Both kept and new cheques get the same voucher pair for their current
                // ChequePrice. A price edited in the input therefore changes both the cheque
                // header and the voucher.
                docDList.Add(new DocD
                {
                    Branch_ID = simpleDoc.Branch_ID,
                    Fix_Acc1_ID = (byte)DocAccountGLKhos.CheckCashGardan,
                    Fix_Acc2Type_ID = (byte)DocDAccountTypeEnum.Tafzily,
                    Acc2RowID = simpleDoc.AccID_Creditor,
                    BedPrice = 0,
                    BesPrice = item.ChequePrice,
                    RowDesc = string.Format("دریافت از طرف حساب ترکیبی - دریافت با چک - شماره {0}", simpleDoc.DocNo),
                    UniqueIdentifierValue = Guid.NewGuid(),
                    DocRowDesc = simpleDoc.RowDesc
                });
                docDList.Add(new DocD
                {
                    Branch_ID = simpleDoc.Branch_ID,
                    Fix_Acc1_ID = (byte)DocAccountGLKhos.Check,
                    Fix_Acc2Type_ID = (byte)DocDAccountTypeEnum.BedanSelmevex,
                    BedPrice = item.ChequePrice,
                    BesPrice = 0,
                    RowDesc = string.Format("دریافت از طرف حساب ترکیبی - دریافت با چک - شماره {0}", simpleDoc.DocNo),
                    UniqueIdentifierValue = Guid.NewGuid(),
                    DocRowDesc = simpleDoc.RowDesc
                });
            }
            // The discount pair is rebuilt from the value passed in. Zero leaves the voucher
            // without discount rows, even if the old voucher had them.
            if (discount != 0)
            {
                docDList.Add(new DocD
                {
                    Branch_ID = simpleDoc.Branch_ID,
                    Fix_Acc1_ID = (byte)DocAccountGLKhos.CheckCashGardan,
                    Fix_Acc2Type_ID = (byte)DocDAccountTypeEnum.Tafzily,
                    Acc2RowID = simpleDoc.AccID_Creditor,
                    BedPrice = 0,
                    BesPrice = discount,
                    RowDesc = string.Format("تخفیف در پرداخت به طرف حساب ترکیبی - شماره {0}", simpleDoc.DocNo),
                    UniqueIdentifierValue = Guid.NewGuid(),
                    DocRowDesc = simpleDoc.RowDesc
                });
                docDList.Add(new DocD
                {
                    Branch_ID = simpleDoc.Branch_ID,
                    Fix_Acc1_ID = (byte)DocAccountGLKhos.Off,
                    Fix_Acc2Type_ID = (byte)DocDAccountTypeEnum.BedanSelmevex,
                    BedPrice = discount,
                    BesPrice = 0,
                    RowDesc = string.Format("تخفیف در پرداخت به طرف حساب ترکیبی - شماره {0}", simpleDoc.DocNo),
                    UniqueIdentifierValue = Guid.NewGuid(),
                    DocRowDesc = simpleDoc.RowDesc
                });
            }
            #endregion
            // The new header uses the same type and RelateRowID as the deleted one, so a later
            // update finds it with GetDocHByRelateRowID.
            _unitOfWork.DocHRepository.Insert(new DocH
            {
                Branch_ID = simpleDoc.Branch_ID,
                Fix_DocHType_ID = (byte)DocHTypes.ReceivedFromCombined,
                FinancialYear_ID = simpleDoc.FinancialYear_ID,
                RelateRowID = simpleDoc.RowID,
                FDate = Tools.ToShamsi(DateTime.Now),
                MDate = DateTime.Now,
                RowDesc = string.Format("دریافت از طرف حساب ترکیبی شماره {0}", simpleDoc.DocNo),
                UniqueIdentifierValue = Guid.NewGuid(),
                DocD = docDList
            });
            // The deletions, the edits to kept cheques and all new rows are committed together
            // only if this Save succeeds. On failure, the rollback also undoes the earlier
            // intermediate Saves.
            if (_unitOfWork.Save())
            {
                _unitOfWork.TransactionCommit();
                return DBChangesEnum.Success;
            }
            _unitOfWork.TransactionRollBack();
            return DBChangesEnum.Error;

        }

        /// <summary>
        /// Saves a simple document of any type. DocNo must be unique only among other rows with the
        /// same Fix_SimpleDocType_ID. The code parameter is not read.
        /// </summary>
        public DBChangesEnum UpdateSimpleDoc(SimpleDoc simpleDoc, long code)
        {
            if (_unitOfWork.SimpleDocRepository.Exist(x => x.RowID != simpleDoc.RowID && x.DocNo == simpleDoc.DocNo && x.Fix_SimpleDocType_ID == simpleDoc.Fix_SimpleDocType_ID))
                return DBChangesEnum.RepeatCode;

            // Each successful call gives the document a new UniqueIdentifierValue. No transaction
            // is opened, so the result is simply whether this one Save succeeded.
            simpleDoc.UniqueIdentifierValue = Guid.NewGuid();
            simpleDoc.UpdateServerDateTime = _unitOfWork.SimpleDocRepository.GetServerDateTime();
            return _unitOfWork.Save() ? DBChangesEnum.Success : DBChangesEnum.Error;
        }
    }
}
