/*
 * Saves simple documents and combined-payment documents through the shared DBAL.UnitOfWork, and
 * writes the matching accounting entry for combined payments. InsertSimpleDoc checks DocNo within
 * the given type, stamps the record and saves it in one step. The combined-payment methods run
 * inside one unit-of-work transaction. They save the SimpleDoc, record its bank/POS rows and
 * cheques, and then insert one DocH whose DocD rows come in pairs for each cash, bank, cheque and
 * discount amount. UpdateCombinedPaymentSimpleDoc finds that earlier DocH through RelateRowID and
 * the طرف_حساب type, deletes it with its link rows, and rebuilds everything from the new lists.
 * Either way, the last Save decides between commit and rollback.
 */
using DBAL;
using Models;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.Entity;

namespace BLL
{
    /// <summary>
    /// Simple Document Business Logic Layer
    /// </summary>
    public partial class SimpleDocBLL
    {
        #region Constructor
        /// <summary>
        /// Every repository call and Save in this class goes through this one unit of work, so all
        /// the methods share its context and its transaction state.
        /// </summary>
        private DBAL.UnitOfWork _unitOfWork;
        ///<summary>
        ///Creates the business logic layer of simple documents
        ///</summary>
        ///<param name="unitOfWork">instance of UnitOfWork class</param>    
        public SimpleDocBLL(DBAL.UnitOfWork unitOfWork)
        {
            // The unit of work is stored as given; its lifetime and disposal belong to whoever
            // created this class.
            _unitOfWork = unitOfWork;
        }
        #endregion

        #region فایل سند

        /// <summary>
        /// Adds a single SimpleDoc after a duplicate check. The byte argument is compared with
        /// Fix_SimpleDocType_ID, so the same DocNo may exist under other types. For example, DocNo
        /// 15 already stored with type 3 makes a call with type 3 return RepeatCode, while a call
        /// with type 4 goes on. There is no transaction here: a single Save writes the row, and its
        /// bool result becomes Success or Error.
        /// </summary>
        public DBChangesEnum InsertSimpleDoc (SimpleDoc simpleDoc, byte simpleDocId)
        {
            // The duplicate check runs before anything is changed, so RepeatCode leaves the
            // database untouched.
            if (_unitOfWork.SimpleDocRepository.Exist(x => x.DocNo == simpleDoc.DocNo && x.Fix_SimpleDocType_ID == simpleDocId))
                return DBChangesEnum.RepeatCode;
            
            // A fresh GUID is given to every inserted row in this class, and it overwrites any
            // value the caller set.
            simpleDoc.UniqueIdentifierValue = Guid.NewGuid();
            // The time is read from the database server, not from the local clock, so insert
            // stamps agree across client machines.
            simpleDoc.InsertServerDateTime = _unitOfWork.SimpleDocRepository.GetServerDateTime();

            _unitOfWork.SimpleDocRepository.Insert(simpleDoc);

            // Save returning false gives Error; nothing is retried.
            return _unitOfWork.Save() ? DBChangesEnum.Success : DBChangesEnum.Error;
        }

        /// <summary>
        /// Writes a combined-payment SimpleDoc together with its accounting entry. Each payment and
        /// the discount add one DocD with BedPrice set and BesPrice zero, and one DocD the other
        /// way round, so the two columns always total the same. For example, cash 100, one bank
        /// payment of 200, one cheque of 300 and discount 10 make 8 rows, each column totalling
        /// 610. Empty lists add no rows; with all lists empty and discount zero, the DocH is
        /// inserted with no DocD rows.
        /// </summary>
        public DBChangesEnum InsertCombinedPaymentSimpleDoc(SimpleDoc simpleDoc, List<CashPaymentModel> CashPayments, List<SimpleDocBankAccountModel> BankAccountPayments, List<ChequePayHModel> ChequePayHList, decimal discount)
        {
            // The duplicate check is fixed to the RaveshTarkibi type, whatever type the document
            // carries, and runs before the transaction starts.
            if(_unitOfWork.SimpleDocRepository.Exist(x => x.DocNo == simpleDoc.DocNo && x.Fix_SimpleDocType_ID == (int)SimpleDocTypeEnum.RaveshTarkibi))
                return DBChangesEnum.RepeatCode;


            // Everything from here to the commit or rollback at the end runs in this one
            // transaction, including the early Save below.
            _unitOfWork.BeginTransaction();

            simpleDoc.UniqueIdentifierValue = Guid.NewGuid();
            simpleDoc.InsertServerDateTime = _unitOfWork.SimpleDocRepository.GetServerDateTime();
            // The SimpleDoc is saved first, inside the transaction, so that simpleDoc.RowID holds
            // the saved value when the bank-account links, cheque links and DocH.RelateRowID copy
            // it below. The bool returned by this Save is not checked.
            _unitOfWork.SimpleDocRepository.Insert(simpleDoc);
            _unitOfWork.Save();

            // Collects every accounting row; they are attached to the DocH at the end and saved
            // with it in the final Save.
            List<DocD> docDs = new List<DocD>();

            // ذخیره روش های پرداخت نقد
            foreach (CashPaymentModel item in CashPayments)
            {
                // Cash pair, first half: the whole amount goes into BedPrice against the
                // document's AccID_Debtor.
                docDs.Add(new DocD
                {
                    Branch_ID = simpleDoc.Branch_ID,
                    Fix_Acc1_ID = (byte)AccEnum.دبیت_ترازنامه,
                    Fix_Acc2Type_ID = (byte)AccTypeEnum.کد,
                    Acc2RowID = simpleDoc.AccID_Debtor,
                    BedPrice = item.Price,
                    BesPrice = 0,
                    RowDesc = string.Format("پرداخت به طرف حساب ترکیبی - پرداخت از {0} - شماره {1}", item.PaymentType, simpleDoc.DocNo),
                    UniqueIdentifierValue = Guid.NewGuid(),
                    DocRowDesc = simpleDoc.RowDesc
                });
                // Cash pair, second half: Type 1 picks the صندوق account type and any other value
                // picks تنخواه; item.RowID names the specific account.
                docDs.Add(new DocD
                {
                    Branch_ID = simpleDoc.Branch_ID,
                    Fix_Acc1_ID = (byte)AccEnum.کردیت_ترازنامه,
                    Fix_Acc2Type_ID = item.Type == 1 ? (byte)AccTypeEnum.صندوق : (byte)AccTypeEnum.تنخواه,
                    Acc2RowID = item.RowID,
                    BedPrice = 0,
                    BesPrice = item.Price,
                    RowDesc = string.Format("پرداخت به طرف حساب ترکیبی - پرداخت از {0} - شماره {1}", item.PaymentType, simpleDoc.DocNo),
                    UniqueIdentifierValue = Guid.NewGuid(),
                    DocRowDesc = simpleDoc.RowDesc

                });
            }

            // ذخیره روش های پرداخت کارتخوان - حساب بانکی
            foreach (SimpleDocBankAccountModel item in BankAccountPayments)
            {
                // Keeps a per-document record of each bank/POS payment, storing both
                // BankAccount_ID and POS_ID, so the update method can find it and delete it by
                // SimpleDoc_ID.
                _unitOfWork.SimpleDocBankAccountRepository.Insert(new SimpleDocBankAccount
                {
                    Branch_ID = simpleDoc.Branch_ID,
                    SimpleDoc_ID = simpleDoc.RowID,
                    BankAccount_ID = item.BankAccountID,
                    Price = item.Price,
                    UniqueIdentifierValue = Guid.NewGuid(),
                    POS_ID = item.PosID
                });

                // The description text depends only on whether PosID is set; the debit side is the
                // same for POS and plain bank payments.
                docDs.Add(new DocD
                {
                    Branch_ID = simpleDoc.Branch_ID,
                    Fix_Acc1_ID = (byte)AccEnum.دبیت_ترازنامه,
                    Fix_Acc2Type_ID = (byte)AccTypeEnum.کد,
                    Acc2RowID = simpleDoc.AccID_Debtor,
                    BedPrice = item.Price,
                    BesPrice = 0,
                    RowDesc = item.PosID != null ? string.Format("پرداخت به طرف حساب ترکیبی - پرداخت از کارتخوان - شماره {0}", simpleDoc.DocNo) : string.Format("پرداخت به طرف حساب ترکیبی - پرداخت از حساب بانکی - شماره {0}", simpleDoc.DocNo),
                    UniqueIdentifierValue = Guid.NewGuid(),
                    DocRowDesc = simpleDoc.RowDesc
                });
                // A non-null PosID makes the credit row point to the POS, with type کارتخوان and
                // Acc2RowID = PosID. Otherwise it points to the bank account by BankAccountID.
                docDs.Add(new DocD
                {
                    Branch_ID = simpleDoc.Branch_ID,
                    Fix_Acc1_ID = (byte)AccEnum.کردیت_بانک,
                    Fix_Acc2Type_ID = item.PosID != null ? (byte)AccTypeEnum.کارتخوان : (byte)AccTypeEnum.حساب_بانکی,
                    Acc2RowID = item.PosID != null ? item.PosID : item.BankAccountID,
                    BedPrice = 0,
                    BesPrice = item.Price,
                    RowDesc = item.PosID != null ? string.Format("پرداخت به طرف حساب ترکیبی - پرداخت از کارتخوان - شماره {0}", simpleDoc.DocNo) : string.Format("پرداخت به طرف حساب ترکیبی - پرداخت از حساب بانکی - شماره {0}", simpleDoc.DocNo),
                    UniqueIdentifierValue = Guid.NewGuid(),
                    DocRowDesc = simpleDoc.RowDesc
                });
            }

            // ذخیره روش های پرداخت چک
            foreach (ChequePayHModel item in ChequePayHList)
            {
                // ذخیره جزئیات پرداخت چک
                List<ChequePayD> chequePayDs = new List<ChequePayD>
                {
                    new ChequePayD
                    {
                        // Each new cheque gets exactly one detail row, dated now and carrying the
                        // same رجیستر_شده status as its header.
                        Branch_ID = simpleDoc.Branch_ID,
                        Fix_ChequePayStatus_ID = (byte)ChequePayStatusEnum.رجیستر_شده,
                        FDate = Tools.ToShamsi(DateTime.Now),
                        MDate = DateTime.Now,
                        RowDesc = "پرداخت چک",
                        UniqueIdentifierValue = Guid.NewGuid()
                    }
                };

                // ذخیره سرجمع پرداخت چک
                ChequePayH chequePayH = new ChequePayH
                {
                    Branch_ID = simpleDoc.Branch_ID,
                    ChequeBookPage_ID = item.ChequeBookPageID,
                    Person_ID = item.PersonID,
                    Fix_RecordStatusType_ID = (byte)RecordStatusTypeEnum.فعال,
                    Fix_ChequePayStatus_ID = (byte)ChequePayStatusEnum.رجیستر_شده,
                    FDate1 = item.FDate1,
                    FDate2 = item.FDate2,
                    MDate1 = item.MDate1,
                    MDate2 = item.MDate2,
                    ChequePrice = item.ChequePrice,
                    Regard = item.Regard,
                    RowDesc = item.Description,
                    InsertedBy = item.InsertedBy,
                    FDateInsert = Tools.ToShamsi(DateTime.Now),
                    FTimeInsert = DateTime.Now.ToString("HH:mm"),
                    InsertServerDateTime = _unitOfWork.ChequePayHRepository.GetServerDateTime(),
                    RowUpdateVersion = 1,
                    UniqueIdentifierValue = Guid.NewGuid(),
                    FinancialYear_ID = simpleDoc.FinancialYear_ID,
                    ChequePayD = chequePayDs
                };

                // ذخیره چک
                _unitOfWork.ChequePayHRepository.Insert(chequePayH);

                // ذخیره ارتباط چک پرداختنی با سند
                _unitOfWork.SimpleDocChequePayHRepository.Insert(new SimpleDocChequePayH
                {
                    Branch_ID = simpleDoc.Branch_ID,
                    SimpleDoc_ID = simpleDoc.RowID,
                    ChequePayH = chequePayH,
                    UniqueIdentifierValue = Guid.NewGuid(),
                });

                // Cheque pair: the debit side uses ChequePrice against AccID_Debtor, like the cash
                // and bank rows.
                docDs.Add(new DocD
                {
                    Branch_ID = simpleDoc.Branch_ID,
                    Fix_Acc1_ID = (byte)AccEnum.دبیت_ترازنامه,
                    Fix_Acc2Type_ID = (byte)AccTypeEnum.کد,
                    Acc2RowID = simpleDoc.AccID_Debtor,
                    BedPrice = item.ChequePrice,
                    BesPrice = 0,
                    RowDesc = string.Format("پرداخت به طرف حساب ترکیبی - پرداخت با چک - شماره {0}", simpleDoc.DocNo),
                    UniqueIdentifierValue = Guid.NewGuid(),
                    DocRowDesc = simpleDoc.RowDesc
                });
                // The cheque credit row has no sub-account: its type is بدون_حساب and Acc2RowID is
                // null.
                docDs.Add(new DocD
                {
                    Branch_ID = simpleDoc.Branch_ID,
                    Fix_Acc1_ID = (byte)AccEnum.اسناد_پرداختنی,
                    Fix_Acc2Type_ID = (byte)AccTypeEnum.بدون_حساب,
                    Acc2RowID = null,
                    BedPrice = 0,
                    BesPrice = item.ChequePrice,
                    RowDesc = string.Format("پرداخت به طرف حساب ترکیبی - پرداخت با چک - شماره {0}", simpleDoc.DocNo),
                    UniqueIdentifierValue = Guid.NewGuid(),
                    DocRowDesc = simpleDoc.RowDesc

                });
            }

            // ذخیره تخفیفات
            if (discount != 0)
            {
                // Only a non-zero discount adds rows, and a negative value passes this test too.
                // For example, discount 10 adds BedPrice 10 here and BesPrice 10 in the next row.
                docDs.Add(new DocD
                {
                    Branch_ID = simpleDoc.Branch_ID,
                    Fix_Acc1_ID = (byte)AccEnum.دبیت_ترازنامه,
                    Fix_Acc2Type_ID = (byte)AccTypeEnum.کد,
                    Acc2RowID = simpleDoc.AccID_Debtor,
                    BedPrice = discount,
                    BesPrice = 0,
                    RowDesc = string.Format("تخفیف در پرداخت به طرف حساب ترکیبی - شماره {0}", simpleDoc.DocNo),
                    UniqueIdentifierValue = Guid.NewGuid(),
                    DocRowDesc = simpleDoc.RowDesc
                });
                // The discount credit row sets no Acc2RowID; its type alone marks it as the
                // discount.
                docDs.Add(new DocD
                {
                    Branch_ID = simpleDoc.Branch_ID,
                    Fix_Acc1_ID = (byte)AccEnum.کردیت_رکورد,
                    Fix_Acc2Type_ID = (byte)AccTypeEnum.تخفیف,
                    BedPrice = 0,
                    BesPrice = discount,
                    RowDesc = string.Format("تخفیف در پرداخت به طرف حساب ترکیبی - شماره {0}", simpleDoc.DocNo),
                    UniqueIdentifierValue = Guid.NewGuid(),
                    DocRowDesc = simpleDoc.RowDesc

                });
            }

            // ذخیره در فایل حسابداری
            _unitOfWork.DocHRepository.Insert(new DocH
            {
                Branch_ID = simpleDoc.Branch_ID,
                Fix_DocHType_ID = (byte)DocTypeEnum.طرف_حساب,
                FinancialYear_ID = simpleDoc.FinancialYear_ID,
                RelateRowID = simpleDoc.RowID,
                FDate = Tools.ToShamsi(DateTime.Now),
                MDate = DateTime.Now,
                RowDesc = string.Format("پرداخت به طرف حساب ترکیبی شماره {0}", simpleDoc.DocNo),
                UniqueIdentifierValue = Guid.NewGuid(),
                DocD = docDs

            });

            // This Save writes the DocD rows, the bank-account links, the cheques with their
            // detail rows and links, and the DocH together. Its result alone decides between
            // commit and rollback.
            if (_unitOfWork.Save())
            {
                // Commit makes the SimpleDoc saved earlier in the transaction permanent along with
                // the rest.
                _unitOfWork.TransactionCommit();
                return DBChangesEnum.Success;
            }
            else
            {
                // Rolling back also undoes the SimpleDoc written by the first Save, since that
                // Save ran inside this transaction.
                _unitOfWork.TransactionRollBack();
                return DBChangesEnum.Error;
            }
        }

        /// <summary>
        /// Replaces the accounting entry and payment links of an existing combined-payment
        /// SimpleDoc. The old DocH, its DocD rows, the bank/POS rows and the cheque links are
        /// deleted first; then rows are rebuilt from the given lists exactly as in
        /// InsertCombinedPaymentSimpleDoc. The exception is cheques: one with ChequePayHID &gt; 0
        /// is updated in place and re-linked instead of being created again. The old rows are found
        /// through simpleDoc.RowID, so it must be the saved document's key.
        /// </summary>
        public DBChangesEnum UpdateCombinedPaymentSimpleDoc(SimpleDoc simpleDoc, List<CashPaymentModel> CashPayments, List<SimpleDocBankAccountModel> BankAccountPayments, List<ChequePayHModel> ChequePayHList, decimal discount)
        {
            // The document's own row is excluded, so saving with an unchanged DocNo does not count
            // as a repeat. For example, document 7 keeping DocNo 15 passes, while changing it to a
            // DocNo used by document 9 returns RepeatCode.
            if (_unitOfWork.SimpleDocRepository.Exist(x => x.DocNo == simpleDoc.DocNo && x.Fix_SimpleDocType_ID == (int)SimpleDocTypeEnum.RaveshTarkibi && x.RowID != simpleDoc.RowID))
                return DBChangesEnum.RepeatCode;


            // The deletes and the rebuild share this transaction, so a failed final Save restores
            // the old rows as well.
            _unitOfWork.BeginTransaction();

            // Only UpdateServerDateTime is stamped here; other fields of simpleDoc are whatever
            // the caller set.
            simpleDoc.UpdateServerDateTime = _unitOfWork.SimpleDocRepository.GetServerDateTime();
            _unitOfWork.Save();

            // حذف سند حسابداری
            DocH docH = _unitOfWork.DocHRepository.GetDocHByRelateRowID(simpleDoc.RowID, (byte)DocTypeEnum.طرف_حساب);
            // The header is found by the same RelateRowID and طرف_حساب pair that the insert wrote.
            // Its RowID then selects the detail rows, which are deleted before the header itself.
            IEnumerable <DocD> docDRow = _unitOfWork.DocDRepository.Get(x => x.DocH_ID == docH.RowID);
            _unitOfWork.DocDRepository.DeleteRange(docDRow);
            _unitOfWork.DocHRepository.Delete(docH);

            // حذف روش های پرداخت کارتخوان - حساب بانکی
            IEnumerable<SimpleDocBankAccount> simpleDocBankAccountRow = _unitOfWork.SimpleDocBankAccountRepository.Get(x => x.SimpleDoc_ID == simpleDoc.RowID);
            // All bank/POS rows of this document are removed; the loop below inserts the current
            // ones again.
            _unitOfWork.SimpleDocBankAccountRepository.DeleteRange(simpleDocBankAccountRow);

            // حذف روش های پرداخت چک
            IEnumerable<SimpleDocChequePayH> simpleDocChequePayHRow = _unitOfWork.SimpleDocChequePayHRepository.Get(x => x.SimpleDoc_ID == simpleDoc.RowID);
            // Only the link rows go; the ChequePayH records stay, and those still listed with
            // their ID are updated and linked again below.
            _unitOfWork.SimpleDocChequePayHRepository.DeleteRange(simpleDocChequePayHRow);

            // The deletes are saved before the new rows are added; the return value is not
            // checked, and the final Save decides the outcome.
            _unitOfWork.Save();

            // The new DocD list is built from scratch, so rows from before the update are never
            // carried over.
            List<DocD> docDs = new List<DocD>();

            // ذخیره روش های پرداخت نقد
            foreach (CashPaymentModel item in CashPayments)
            {
                // Cash rows are built the same way as in the insert path: AccID_Debtor on the
                // BedPrice side.
                docDs.Add(new DocD
                {
                    Branch_ID = simpleDoc.Branch_ID,
                    Fix_Acc1_ID = (byte)AccEnum.دبیت_ترازنامه,
                    Fix_Acc2Type_ID = (byte)AccTypeEnum.کد,
                    Acc2RowID = simpleDoc.AccID_Debtor,
                    BedPrice = item.Price,
                    BesPrice = 0,
                    RowDesc = string.Format("پرداخت به طرف حساب ترکیبی - پرداخت از {0} - شماره {1}", item.PaymentType, simpleDoc.DocNo),
                    UniqueIdentifierValue = Guid.NewGuid(),
                    DocRowDesc = simpleDoc.RowDesc
                });
                // Type 1 again selects صندوق and any other value تنخواه.
                docDs.Add(new DocD
                {
                    Branch_ID = simpleDoc.Branch_ID,
                    Fix_Acc1_ID = (byte)AccEnum.کردیت_ترازنامه,
                    Fix_Acc2Type_ID = item.Type == 1 ? (byte)AccTypeEnum.صندوق : (byte)AccTypeEnum.تنخواه,
                    Acc2RowID = item.RowID,
                    BedPrice = 0,
                    BesPrice = item.Price,
                    RowDesc = string.Format("پرداخت به طرف حساب ترکیبی - پرداخت از {0} - شماره {1}", item.PaymentType, simpleDoc.DocNo),
                    UniqueIdentifierValue = Guid.NewGuid(),
                    DocRowDesc = simpleDoc.RowDesc

                });
            }

            // ذخیره روش های پرداخت کارتخوان - حساب بانکی
            foreach (SimpleDocBankAccountModel item in BankAccountPayments)
            {
                // The bank/POS rows are inserted again after the deletes above, one per list
                // entry.
                _unitOfWork.SimpleDocBankAccountRepository.Insert(new SimpleDocBankAccount
                {
                    Branch_ID = simpleDoc.Branch_ID,
                    SimpleDoc_ID = simpleDoc.RowID,
                    BankAccount_ID = item.BankAccountID,
                    Price = item.Price,
                    UniqueIdentifierValue = Guid.NewGuid(),
                    POS_ID = item.PosID
                });

                // The debit row is the same for both payment kinds; only its text follows PosID.
                docDs.Add(new DocD
                {
                    Branch_ID = simpleDoc.Branch_ID,
                    Fix_Acc1_ID = (byte)AccEnum.دبیت_ترازنامه,
                    Fix_Acc2Type_ID = (byte)AccTypeEnum.کد,
                    Acc2RowID = simpleDoc.AccID_Debtor,
                    BedPrice = item.Price,
                    BesPrice = 0,
                    RowDesc = item.PosID != null ? string.Format("پرداخت به طرف حساب ترکیبی - پرداخت از کارتخوان - شماره {0}", simpleDoc.DocNo) : string.Format("پرداخت به طرف حساب ترکیبی - پرداخت از حساب بانکی - شماره {0}", simpleDoc.DocNo),
                    UniqueIdentifierValue = Guid.NewGuid(),
                    DocRowDesc = simpleDoc.RowDesc
                });
                // As in the insert path, PosID decides both the account type and which ID goes
                // into Acc2RowID.
                docDs.Add(new DocD
                {
                    Branch_ID = simpleDoc.Branch_ID,
                    Fix_Acc1_ID = (byte)AccEnum.کردیت_بانک,
                    Fix_Acc2Type_ID = item.PosID != null ? (byte)AccTypeEnum.کارتخوان : (byte)AccTypeEnum.حساب_بانکی,
                    Acc2RowID = item.PosID != null ? item.PosID : item.BankAccountID,
                    BedPrice = 0,
                    BesPrice = item.Price,
                    RowDesc = item.PosID != null ? string.Format("پرداخت به طرف حساب ترکیبی - پرداخت از کارتخوان - شماره {0}", simpleDoc.DocNo) : string.Format("پرداخت به طرف حساب ترکیبی - پرداخت از حساب بانکی - شماره {0}", simpleDoc.DocNo),
                    UniqueIdentifierValue = Guid.NewGuid(),
                    DocRowDesc = simpleDoc.RowDesc
                });
            }

            // ذخیره روش های پرداخت چک
            foreach (ChequePayHModel item in ChequePayHList)
            {
                // A positive ChequePayHID marks a cheque that already exists; zero or a negative
                // value creates a new one.
                if (item.ChequePayHID > 0)
                {
                    // The existing header is loaded and its fields are overwritten below, so the
                    // final Save writes the changes to the tracked entity.
                    ChequePayH chequePayH = _unitOfWork.ChequePayHRepository.GetById(item.ChequePayHID);
                    chequePayH.ChequeBookPage_ID = item.ChequeBookPageID;
                    chequePayH.ChequePrice = item.ChequePrice;
                    chequePayH.FDate1 = item.FDate1;
                    chequePayH.FDate2 = item.FDate2;
                    chequePayH.FDateUpdate = Tools.ToShamsi(DateTime.Now);
                    chequePayH.FTimeUpdate = DateTime.Now.ToString("HH:mm");
                    chequePayH.MDate1 = item.MDate1;
                    chequePayH.MDate2 = item.MDate2;
                    // In this branch the person comes from the document's AccID_Debtor, while new
                    // cheques below take item.PersonID.
                    chequePayH.Person_ID = (int)simpleDoc.AccID_Debtor;
                    chequePayH.Regard = item.Regard;
                    chequePayH.RowDesc = item.Description;
                    // Adds one to the version. For example, 3 becomes 4, and a null version stays
                    // null under nullable arithmetic.
                    chequePayH.RowUpdateVersion = (short?)(chequePayH.RowUpdateVersion + 1);
                    // The updater comes from the document, not from the cheque item.
                    chequePayH.UpdatedBy = simpleDoc.UpdatedBy;
                    // Server time is used, matching the insert stamps.
                    chequePayH.UpdateServerDateTime = _unitOfWork.ChequePayHRepository.GetServerDateTime();


                    // ذخیره ارتباط چک پرداختنی با سند
                    _unitOfWork.SimpleDocChequePayHRepository.Insert(new SimpleDocChequePayH
                    {
                        Branch_ID = simpleDoc.Branch_ID,
                        SimpleDoc_ID = simpleDoc.RowID,
                        ChequePayH = chequePayH,
                        UniqueIdentifierValue = Guid.NewGuid(),
                    });
                }
                else
                {
                    // ذخیره جزئیات پرداخت چک
                    List<ChequePayD> chequePayDs = new List<ChequePayD>
                    {
                        new ChequePayD
                        {
                            // New cheques in an update are built just as in the insert path: one
                            // detail row with the رجیستر_شده status.
                            Branch_ID = simpleDoc.Branch_ID,
                            Fix_ChequePayStatus_ID = (byte)ChequePayStatusEnum.رجیستر_شده,
                            FDate = Tools.ToShamsi(DateTime.Now),
                            MDate = DateTime.Now,
                            RowDesc = "پرداخت چک",
                            UniqueIdentifierValue = Guid.NewGuid()
                        }
                    };

                    // ذخیره سرجمع پرداخت چک
                    ChequePayH chequePayH = new ChequePayH
                    {
                        Branch_ID = simpleDoc.Branch_ID,
                        ChequeBookPage_ID = item.ChequeBookPageID,
                        Person_ID = item.PersonID,
                        Fix_RecordStatusType_ID = (byte)RecordStatusTypeEnum.فعال,
                        Fix_ChequePayStatus_ID = (byte)ChequePayStatusEnum.رجیستر_شده,
                        FDate1 = item.FDate1,
                        FDate2 = item.FDate2,
                        MDate1 = item.MDate1,
                        MDate2 = item.MDate2,
                        ChequePrice = item.ChequePrice,
                        Regard = item.Regard,
                        RowDesc = item.Description,
                        InsertedBy = item.InsertedBy,
                        FDateInsert = Tools.ToShamsi(DateTime.Now),
                        FTimeInsert = DateTime.Now.ToString("HH:mm"),
                        InsertServerDateTime = _unitOfWork.ChequePayHRepository.GetServerDateTime(),
                        RowUpdateVersion = 1,
                        UniqueIdentifierValue = Guid.NewGuid(),
                        FinancialYear_ID = simpleDoc.FinancialYear_ID,
                        ChequePayD = chequePayDs
                    };

                    // ذخیره چک
                    _unitOfWork.ChequePayHRepository.Insert(chequePayH);

                    // ذخیره ارتباط چک پرداختنی با سند
                    _unitOfWork.SimpleDocChequePayHRepository.Insert(new SimpleDocChequePayH
                    {
                        Branch_ID = simpleDoc.Branch_ID,
                        SimpleDoc_ID = simpleDoc.RowID,
                        ChequePayH = chequePayH,
                        UniqueIdentifierValue = Guid.NewGuid(),
                    });
                }

                // Both cheque branches end up here, so every listed cheque adds its pair of
                // accounting rows, whether it is new or existing.
                docDs.Add(new DocD
                {
                    Branch_ID = simpleDoc.Branch_ID,
                    Fix_Acc1_ID = (byte)AccEnum.دبیت_ترازنامه,
                    Fix_Acc2Type_ID = (byte)AccTypeEnum.کد,
                    Acc2RowID = simpleDoc.AccID_Debtor,
                    BedPrice = item.ChequePrice,
                    BesPrice = 0,
                    RowDesc = string.Format("پرداخت به طرف حساب ترکیبی - پرداخت با چک - شماره {0}", simpleDoc.DocNo),
                    UniqueIdentifierValue = Guid.NewGuid(),
                    DocRowDesc = simpleDoc.RowDesc
                });
                // Credit side of the cheque pair, again without a sub-account.
                docDs.Add(new DocD
                {
                    Branch_ID = simpleDoc.Branch_ID,
                    Fix_Acc1_ID = (byte)AccEnum.اسناد_پرداختنی,
                    Fix_Acc2Type_ID = (byte)AccTypeEnum.بدون_حساب,
                    Acc2RowID = null,
                    BedPrice = 0,
                    BesPrice = item.ChequePrice,
                    RowDesc = string.Format("پرداخت به طرف حساب ترکیبی - پرداخت با چک - شماره {0}", simpleDoc.DocNo),
                    UniqueIdentifierValue = Guid.NewGuid(),
                    DocRowDesc = simpleDoc.RowDesc

                });
            }

            // ذخیره تخفیفات
            if (discount != 0)
            {
                // Discount rows are added for any non-zero value, as in the insert path.
                docDs.Add(new DocD
                {
                    Branch_ID = simpleDoc.Branch_ID,
                    Fix_Acc1_ID = (byte)AccEnum.دبیت_ترازنامه,
                    Fix_Acc2Type_ID = (byte)AccTypeEnum.کد,
                    Acc2RowID = simpleDoc.AccID_Debtor,
                    BedPrice = discount,
                    BesPrice = 0,
                    RowDesc = string.Format("تخفیف در پرداخت به طرف حساب ترکیبی - شماره {0}", simpleDoc.DocNo),
                    UniqueIdentifierValue = Guid.NewGuid(),
                    DocRowDesc = simpleDoc.RowDesc
                });
                // The credit row sets no Acc2RowID, matching the insert path.
                docDs.Add(new DocD
                {
                    Branch_ID = simpleDoc.Branch_ID,
                    Fix_Acc1_ID = (byte)AccEnum.کردیت_رکورد,
                    Fix_Acc2Type_ID = (byte)AccTypeEnum.تخفیف,
                    BedPrice = 0,
                    BesPrice = discount,
                    RowDesc = string.Format("تخفیف در پرداخت به طرف حساب ترکیبی - شماره {0}", simpleDoc.DocNo),
                    UniqueIdentifierValue = Guid.NewGuid(),
                    DocRowDesc = simpleDoc.RowDesc

                });
            }
            
            // ذخیره در فایل حسابداری
            _unitOfWork.DocHRepository.Insert(new DocH
            {
                Branch_ID = simpleDoc.Branch_ID,
                Fix_DocHType_ID = (byte)DocTypeEnum.طرف_حساب,
                FinancialYear_ID = simpleDoc.FinancialYear_ID,
                RelateRowID = simpleDoc.RowID,
                FDate = Tools.ToShamsi(DateTime.Now),
                MDate = DateTime.Now,
                RowDesc = string.Format("پرداخت به طرف حساب ترکیبی شماره {0}", simpleDoc.DocNo),
                UniqueIdentifierValue = Guid.NewGuid(),
                DocD = docDs

            });

            // One Save writes the updated cheques, the new links and the new DocH with its rows;
            // success commits the earlier deletes together with them.
            if (_unitOfWork.Save())
            {
                _unitOfWork.TransactionCommit();
                return DBChangesEnum.Success;
            }
            else
            {
                // Rollback restores the deleted DocH, DocD and link rows, along with the timestamp
                // Save made at the start.
                _unitOfWork.TransactionRollBack();
                return DBChangesEnum.Error;
            }
        }
        
        #endregion
    }
}
