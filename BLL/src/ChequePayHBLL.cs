/*
 * Manages paid cheques and their accounting documents, and lists them for search screens and
 * reports. Each change opens a transaction on the shared unit of work, edits the cheque header,
 * its history rows and the linked DocH/DocD records, and then commits or rolls back based on the
 * result of the last Save. Registration and passing each add a history row and a balanced two-line
 * document; deletion and cancellation remove those documents before the rows they point to. The
 * query methods load ChequePayH entities within a date range, flatten them into ChequePayHModel
 * rows, then narrow the list in memory with a field-based filter.
 */
using DBAL;
using Models;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace BLL
{
    public class ChequePayHBLL
    {
        /// <summary>
        /// Every method reads and writes through this one unit of work, so its transaction and
        /// tracked entities are shared between calls on the same instance.
        /// </summary>
        private UnitOfWork _unitOfWork;
        /// <summary>
        /// The caller supplies the unit of work; this class neither creates nor disposes it.
        /// </summary>
        public ChequePayHBLL(UnitOfWork unitOfWork)
        {
            _unitOfWork = unitOfWork;
        }
        /// <summary>
        /// Returns Repeat without opening a transaction when a header with the same RowID already
        /// exists. When neither flag is set, it also books a ChequePay document whose RelateRowID
        /// points at the header.
        /// </summary>
        public DBChangesEnum InsertChequePayH(ChequePayH chequePayH, bool forFinancialDocs, bool forGuarantee)
        {
            if (_unitOfWork.ChequePayHRepository.Exist(x => x.RowID == chequePayH.RowID))
                return DBChangesEnum.Repeat;

            // Both the header insert and the optional document insert run inside this transaction,
            // so a failed final Save rolls back both.
            _unitOfWork.BeginTransaction();
            chequePayH.UniqueIdentifierValue = Guid.NewGuid();
            chequePayH.InsertServerDateTime = _unitOfWork.ChequePayHRepository.GetServerDateTime();
            // Every new cheque starts with one InRegister history row dated with the header's
            // FDate1/MDate1; GetHistoryOfCheque later lists rows like this one.
            chequePayH.ChequePayD.Add(new ChequePayD()
            {
                Fix_ChequePayStatus_ID = (byte)DBSettings.ChequePayStatus.InRegister,
                FDate = chequePayH.FDate1,
                MDate = chequePayH.MDate1,
                RowDesc = "پرداخت چک",
                Branch_ID = chequePayH.Branch_ID,
                UniqueIdentifierValue = Guid.NewGuid()
            });
            _unitOfWork.ChequePayHRepository.Insert(chequePayH);
            // This Save stores the header and its first history row before the accounting document
            // that refers to chequePayH.RowID is built.
            _unitOfWork.Save();
            // A cheque registered for financial documents or for a guarantee gets no ChequePay
            // document here. Only a plain payment is booked.
            if (!forFinancialDocs && !forGuarantee)
            {
                // The cheque book page supplies the page serial and the bank account name used in
                // every description below. The code does not check it for null.
                var chequeBookPageInfo = _unitOfWork.ChequeBookPageRepository.GetById(chequePayH.ChequeBookPage_ID);
                List<DocD> docList = new List<DocD>();
                // The first line puts the full ChequePrice in BedPrice against the receiving
                // person, or against no person when Person_ID is null. The second line puts the
                // same amount in BesPrice against the bank. For a price of 5,000,000, line one is
                // 5,000,000/0 and line two is 0/5,000,000, so the two columns total the same.
                docList.Add(new DocD()
                {
                    Fix_Acc1_ID = Convert.ToByte(DBSettings.Account1.DetailHasNoPrerequisite),
                    Fix_Acc2Type_ID = Convert.ToByte(DBSettings.AccountType.Personnel),
                    Acc2RowID = chequePayH.Person_ID.HasValue ? (long?)chequePayH.Person_ID.Value : null,
                    BedPrice = chequePayH.ChequePrice,
                    BesPrice = 0,
                    RowDesc = string.Format("پرداخت چک شماره {0} از {1}", chequeBookPageInfo.PageSerial, chequeBookPageInfo.ChequeBook.BankAccount.RowName),
                    Branch_ID = chequePayH.Branch_ID,
                    UniqueIdentifierValue = Guid.NewGuid(),
                    DocRowDesc = chequePayH.RowDesc
                });
                docList.Add(new DocD()
                {
                    Fix_Acc1_ID = Convert.ToByte(DBSettings.Account1.Bank),
                    Fix_Acc2Type_ID = Convert.ToByte(DBSettings.AccountType.Bank),
                    BedPrice = 0,
                    BesPrice = chequePayH.ChequePrice,
                    RowDesc = string.Format("پرداخت چک شماره {0} از {1}", chequeBookPageInfo.PageSerial, chequeBookPageInfo.ChequeBook.BankAccount.RowName),
                    Branch_ID = chequePayH.Branch_ID,
                    UniqueIdentifierValue = Guid.NewGuid(),
                    DocRowDesc = chequePayH.RowDesc
                });
                // FinancialYear_ID.Value throws InvalidOperationException when the header has no
                // financial year, so callers must set it first. RelateRowID with the ChequePay
                // type is the key that DeleteChequePayH and UpdateChequePayH use to find this
                // document again.
                DocH doc = new DocH
                {
                    Fix_DocHType_ID = (byte)DBSettings.DocHType.ChequePay,
                    FinancialYear_ID = chequePayH.FinancialYear_ID.Value,
                    RelateRowID = chequePayH.RowID,
                    FDate = chequePayH.FDate1,
                    MDate = chequePayH.MDate1,
                    RowDesc = string.Format("پرداخت چک شماره {0} از {1}", chequeBookPageInfo.PageSerial, chequeBookPageInfo.ChequeBook.BankAccount.RowName),
                    Branch_ID = chequePayH.Branch_ID,
                    DocD = docList,
                    UniqueIdentifierValue = Guid.NewGuid(),
                };
                _unitOfWork.DocHRepository.Insert(doc);
            }

            // Only this last Save decides between commit and rollback.
            if (_unitOfWork.Save())
            {
                _unitOfWork.TransactionCommit();
                return DBChangesEnum.Success;
            }
            else
            {
                _unitOfWork.TransactionRollBack();
                return DBChangesEnum.Error;
            }
        }
        /// <summary>
        /// Removes the cheque's ChequePay document, if one exists, then its history rows, then the
        /// header, all in one transaction.
        /// </summary>
        public DBChangesEnum DeleteChequePayH(long chequePayHID)
        {
            _unitOfWork.BeginTransaction();

            // Documents are found by the header's RowID together with the ChequePay type, so a
            // document of another type with the same RelateRowID is not touched here.
            var doc = _unitOfWork.DocHRepository.GetDocHByRelateRowID(chequePayHID, (byte)DBSettings.DocHType.ChequePay);
            if (doc != null)
            {
                // Detail lines are removed before their DocH header.
                _unitOfWork.DocDRepository.DeleteRange(doc.DocD);
                _unitOfWork.DocHRepository.Delete(doc);
            }
            // GetById is assumed to return a header; the next line reads ChequePayD from it
            // without a null check.
            var chequePayH = _unitOfWork.ChequePayHRepository.GetById(chequePayHID);
            _unitOfWork.ChequePayDRepository.DeleteRange(chequePayH.ChequePayD);
            // History rows are saved as deleted before the header is deleted, so the header is
            // removed only after its child rows.
            _unitOfWork.Save();
            _unitOfWork.ChequePayHRepository.Delete(chequePayH);
            if(_unitOfWork.Save())
            {
                _unitOfWork.TransactionCommit();
                return DBChangesEnum.Success;
            }
            else
            {
                _unitOfWork.TransactionRollBack();
                return DBChangesEnum.Error;
            }
        }
        /// <summary>
        /// Brings the cheque's ChequePay document in line with the edited header. It creates the
        /// document when none exists and the cheque is not for a guarantee, deletes it when the
        /// cheque is now for a guarantee, and otherwise rebuilds its two lines. docHTypeId is used
        /// only to look up an existing document; a newly created one always gets the ChequePay
        /// type.
        /// </summary>
        public DBChangesEnum UpdateChequePayH(ChequePayH chequePayH, short docHTypeId)
        {
            _unitOfWork.BeginTransaction();
            chequePayH.UpdateServerDateTime = _unitOfWork.ChequePayHRepository.GetServerDateTime();
            // Each update stamps a fresh GUID on the header, as the pass and cancel operations
            // also do.
            chequePayH.UniqueIdentifierValue = Guid.NewGuid();

            var chequeBookPageInfo = _unitOfWork.ChequeBookPageRepository.GetById(chequePayH.ChequeBookPage_ID);
            DocH doc = _unitOfWork.DocHRepository.GetDocHByRelateRowID(chequePayH.RowID, (byte)docHTypeId);
            // The new document is created without lines; the branch below adds them and inserts
            // it, because doc is then non-null and IsForGuarantee is false.
            if (doc == null && chequePayH.IsForGuarantee == false)
                doc = new DocH
                {
                    Fix_DocHType_ID = (byte)DBSettings.DocHType.ChequePay,
                    FinancialYear_ID = chequePayH.FinancialYear_ID.Value,
                    RelateRowID = chequePayH.RowID,
                    FDate = chequePayH.FDate1,
                    MDate = chequePayH.MDate1,
                    RowDesc = string.Format("پرداخت چک شماره {0} از {1}", chequeBookPageInfo.PageSerial, chequeBookPageInfo.ChequeBook.BankAccount.RowName),
                    Branch_ID = chequePayH.Branch_ID,
                    UniqueIdentifierValue = Guid.NewGuid(),
                };
            // Switching a cheque to guarantee removes its whole document, lines first and then the
            // header.
            if (doc != null && chequePayH.IsForGuarantee == true)
            {
                _unitOfWork.DocDRepository.DeleteRange(doc.DocD);
                _unitOfWork.DocHRepository.Delete(doc);
            }
            if (doc != null && chequePayH.IsForGuarantee == false)
            {
                // The old lines are deleted and saved before new ones are added, so the document
                // never holds old and new lines together. FDate, MDate and RowDesc are then
                // refreshed from the edited header.
                _unitOfWork.DocDRepository.DeleteRange(doc.DocD);
                _unitOfWork.Save();
                doc.FDate = chequePayH.FDate1;
                doc.MDate = chequePayH.MDate1;
                doc.RowDesc = string.Format("پرداخت چک شماره {0} از {1}", chequeBookPageInfo.PageSerial, chequeBookPageInfo.ChequeBook.BankAccount.RowName);
                // These two lines mirror the pair built in InsertChequePayH: ChequePrice in
                // BedPrice for the person, and the same amount in BesPrice for the bank.
                doc.DocD.Add(new DocD()
                {
                    Fix_Acc1_ID = Convert.ToByte(DBSettings.Account1.DetailHasNoPrerequisite),
                    Fix_Acc2Type_ID = Convert.ToByte(DBSettings.AccountType.Personnel),
                    Acc2RowID = chequePayH.Person_ID.HasValue ? (long?)chequePayH.Person_ID.Value : null,
                    BedPrice = chequePayH.ChequePrice,
                    BesPrice = 0,
                    RowDesc = string.Format("پرداخت چک شماره {0} از {1}", chequeBookPageInfo.PageSerial, chequeBookPageInfo.ChequeBook.BankAccount.RowName),
                    Branch_ID = chequePayH.Branch_ID,
                    UniqueIdentifierValue = Guid.NewGuid(),
                    DocRowDesc = chequePayH.RowDesc
                });
                doc.DocD.Add(new DocD()
                {
                    Fix_Acc1_ID = Convert.ToByte(DBSettings.Account1.Bank),
                    Fix_Acc2Type_ID = Convert.ToByte(DBSettings.AccountType.Bank),
                    BedPrice = 0,
                    BesPrice = chequePayH.ChequePrice,
                    RowDesc = string.Format("پرداخت چک شماره {0} از {1}", chequeBookPageInfo.PageSerial, chequeBookPageInfo.ChequeBook.BankAccount.RowName),
                    Branch_ID = chequePayH.Branch_ID,
                    UniqueIdentifierValue = Guid.NewGuid(),
                    DocRowDesc = chequePayH.RowDesc
                });
                // RowID 0 marks the document created above, which is not stored yet and must be
                // inserted. An existing document was loaded through the repository, and its
                // changes go out with the final Save.
                if (doc.RowID == 0)
                    _unitOfWork.DocHRepository.Insert(doc);
            }

            if (_unitOfWork.Save())
            {
                _unitOfWork.TransactionCommit();
                return DBChangesEnum.Success;
            }
            else
            {
                _unitOfWork.TransactionRollBack();
                return DBChangesEnum.Error;
            }
        }
        /// <summary>
        /// Marks a cheque as Passed on passingDate, records a Passed history row, and books a
        /// ChequePass document tied to that history row rather than to the header.
        /// </summary>
        public DBChangesEnum PassCheque(int chequePayHId, DateTime passingDate, short userId)
        {
            _unitOfWork.BeginTransaction();
            var chequePayH = _unitOfWork.ChequePayHRepository.GetById(chequePayHId);
            // The audit fields get the server time, a Shamsi date from Tools.ToShamsi, and a local
            // time formatted as "HH:mm", for example "14:05". They record who passed the cheque
            // and when.
            chequePayH.UpdateServerDateTime = _unitOfWork.ChequePayHRepository.GetServerDateTime();

            chequePayH.UpdatedBy = userId;
            chequePayH.FDateUpdate = Tools.ToShamsi(DateTime.Now);
            chequePayH.FTimeUpdate = DateTime.Now.ToString("HH:mm");
            chequePayH.UniqueIdentifierValue = Guid.NewGuid();
            // RowUpdateVersion is a nullable short, so a null version stays null after adding 1; a
            // version of 3 becomes 4.
            chequePayH.RowUpdateVersion = (short?)(chequePayH.RowUpdateVersion + 1);

            chequePayH.Fix_ChequePayStatus_ID = (byte)DBSettings.ChequePayStatus.Passed;
            var chequePayD = new ChequePayD()
            {
                ChequePayH_ID = chequePayH.RowID,
                Fix_ChequePayStatus_ID = (byte)DBSettings.ChequePayStatus.Passed,
                FDate = Tools.ToShamsi(passingDate),
                MDate = passingDate,
                RowDesc = "پاس کردن چک پرداختی",
                Branch_ID = chequePayH.Branch_ID,
                UniqueIdentifierValue = Guid.NewGuid()
            };
            // The history row carries the passing date, not the current date, in both its Shamsi
            // FDate and its MDate.
            chequePayH.ChequePayD.Add(chequePayD);
            // This Save runs before the document is built because RelateRowID below reads
            // chequePayD.RowID.
            _unitOfWork.Save();

            var chequeBookPageInfo = _unitOfWork.ChequeBookPageRepository.GetById(chequePayH.ChequeBookPage_ID);
            var docList = new List<DocD>();
            // The bank line takes ChequePrice as BedPrice. The balancing BesPrice line, below,
            // goes to the cheque book's bank account through Acc2RowID. With a price of 2,000,000
            // the two lines are 2,000,000/0 and 0/2,000,000.
            docList.Add(new DocD()
            {
                Fix_Acc1_ID = Convert.ToByte(DBSettings.Account1.Bank),
                Fix_Acc2Type_ID = Convert.ToByte(DBSettings.AccountType.Bank),
                BedPrice = chequePayH.ChequePrice,
                BesPrice = 0,
                RowDesc = string.Format("پاس کردن چک شماره {0} از {1}", chequeBookPageInfo.PageSerial, chequeBookPageInfo.ChequeBook.BankAccount.RowName),
                Branch_ID = chequePayH.Branch_ID,
                UniqueIdentifierValue = Guid.NewGuid(),
                DocRowDesc = chequePayH.RowDesc
            });
            docList.Add(new DocD()
            {
                Fix_Acc1_ID = Convert.ToByte(DBSettings.Account1.BankAccount),
                Fix_Acc2Type_ID = Convert.ToByte(DBSettings.AccountType.BankAccount),
                BedPrice = 0,
                BesPrice = chequePayH.ChequePrice,
                Acc2RowID = chequeBookPageInfo.ChequeBook.BankAccount_ID,
                RowDesc = string.Format("پاس کردن چک شماره {0} از {1}", chequeBookPageInfo.PageSerial, chequeBookPageInfo.ChequeBook.BankAccount.RowName),
                Branch_ID = chequePayH.Branch_ID,
                UniqueIdentifierValue = Guid.NewGuid(),
                DocRowDesc = chequePayH.RowDesc
            });
            // Linking the document to the history row lets CancellingLastOperation find it from
            // each Passed history row.
            var doc = new DocH
            {
                Fix_DocHType_ID = (byte)DBSettings.DocHType.ChequePass,
                FinancialYear_ID = chequePayH.FinancialYear_ID.Value,
                RelateRowID = chequePayD.RowID,
                FDate = Tools.ToShamsi(passingDate),
                MDate = passingDate,
                RowDesc = string.Format("پاس کردن چک شماره {0} از {1}", chequeBookPageInfo.PageSerial, chequeBookPageInfo.ChequeBook.BankAccount.RowName),
                Branch_ID = chequePayH.Branch_ID,
                DocD = docList,
                UniqueIdentifierValue = Guid.NewGuid(),
            };
            // If this last Save fails, the transaction is rolled back, which also undoes the
            // status change and the history row saved above.
            _unitOfWork.DocHRepository.Insert(doc);

            if (_unitOfWork.Save())
            {
                _unitOfWork.TransactionCommit();
                return DBChangesEnum.Success;
            }
            else
            {
                _unitOfWork.TransactionRollBack();
                return DBChangesEnum.Error;
            }
        }
        /// <summary>
        /// Sets the cheque back to InRegister. It also removes every Passed history row of the
        /// cheque and the ChequePass document linked to each one. Other history rows, such as the
        /// first InRegister row, stay.
        /// </summary>
        public DBChangesEnum CancellingLastOperation(int chequePayHId, short userId)
        {
            _unitOfWork.BeginTransaction();
            var chequePayH = _unitOfWork.ChequePayHRepository.GetById(chequePayHId);
            chequePayH.UpdateServerDateTime = _unitOfWork.ChequePayHRepository.GetServerDateTime();

            chequePayH.UpdatedBy = userId;
            chequePayH.FDateUpdate = Tools.ToShamsi(DateTime.Now);
            chequePayH.FTimeUpdate = DateTime.Now.ToString("HH:mm");
            chequePayH.UniqueIdentifierValue = Guid.NewGuid();
            // The audit fields and version are updated the same way as in PassCheque; a null
            // version stays null.
            chequePayH.RowUpdateVersion = (short?)(chequePayH.RowUpdateVersion + 1);

            chequePayH.Fix_ChequePayStatus_ID = (byte)DBSettings.ChequePayStatus.InRegister;

            // All Passed rows are collected, not only the newest. With no Passed rows the loop
            // does nothing, and only the header changes are saved.
            var chequePayDList = _unitOfWork.ChequePayDRepository.Get(x => x.ChequePayH_ID == chequePayHId &&
                                        x.Fix_ChequePayStatus_ID == (byte)DBSettings.ChequePayStatus.Passed);
            foreach (var chequePayD in chequePayDList)
            {
                // ChequePass documents are keyed by the history row's RowID, which matches how
                // PassCheque sets RelateRowID.
                var doc = _unitOfWork.DocHRepository.GetDocHByRelateRowID(chequePayD.RowID, (byte)DBSettings.DocHType.ChequePass);
                if (doc != null)
                {
                    _unitOfWork.DocDRepository.DeleteRange(doc.DocD);
                    _unitOfWork.DocHRepository.Delete(doc);
                }
            }
            // The history rows are deleted after the documents that refer to them have been marked
            // for deletion. Everything is written by the single Save below.
            _unitOfWork.ChequePayDRepository.DeleteRange(chequePayDList);
            if (_unitOfWork.Save())
            {
                _unitOfWork.TransactionCommit();
                return DBChangesEnum.Success;
            }
            else
            {
                _unitOfWork.TransactionRollBack();
                return DBChangesEnum.Error;
            }
        }
        /// <summary>
        /// Gives the next in-memory ID for a list of models: the maximum ID plus one, or 1 for an
        /// empty list. IDs 3 and 7 give 8.
        /// </summary>
        public int GenerateIDForChequePayHList(List<ChequePayHModel> list)
        {
            return list.Count > 0 ? list.Max(x => x.ID) + 1 : 1;
        }

        /// <summary>
        /// Main search. It first queries by a date range, payment status and financial year, then
        /// narrows the mapped models in memory by bank account and by the chosen field and
        /// condition. condition is cast to both search enums, and FilterData decides which one
        /// applies through stringOrNumeric.
        /// </summary>
        public List<ChequePayHModel> GetChequePayHByAllConditions(StringOrNumeric stringOrNumeric, string field, int condition, string text, DateTime time1, DateTime time2, DateTime time3, DateTime time4, string between1, string between2, int bankAccountID, byte chequePayStatus, bool searchByDueDate, int financial)
        {
            var searchString = (StringSearch)condition;
            var searchNumber = (NumericSearch)condition;
            // Each range is widened to whole days: the start date goes to 00:00:00 and the end
            // date to 23:59:59 on the same day. An end time of 15:30 therefore still includes
            // cheques later that day. t1/t2 limit the query, and t3/t4 are passed to the field
            // filter.
            DateTime t1 = new DateTime(time1.Year, time1.Month, time1.Day, 0, 0, 0);
            DateTime t2 = new DateTime(time2.Year, time2.Month, time2.Day, 23, 59, 59);
            DateTime t3 = new DateTime(time3.Year, time3.Month, time3.Day, 0, 0, 0);
            DateTime t4 = new DateTime(time4.Year, time4.Month, time4.Day, 23, 59, 59);

            var list = new List<ChequePayHModel>();
            List<ChequePayH> result;

            // searchByDueDate picks which date the range applies to: MDate2 when true, MDate1
            // otherwise.
            if(searchByDueDate)
                result = _unitOfWork.ChequePayHRepository.Get(x => x.MDate2 >= t1 && x.MDate2 <= t2 && x.Fix_ChequePayStatus_ID == chequePayStatus
                                                              && x.FinancialYear_ID == financial).ToList();
            else
                result = _unitOfWork.ChequePayHRepository.Get(x => x.MDate1 >= t1 && x.MDate1 <= t2 && x.Fix_ChequePayStatus_ID == chequePayStatus
                              && x.FinancialYear_ID == financial).ToList();

            foreach (var item in result)
            {
                // Each row reads the cheque book page, cheque book, bank account and status
                // through navigation properties. Inserter and updater names come from separate
                // UserInfo lookups per row. InsertedBy.Value throws InvalidOperationException when
                // InsertedBy is null, while a null UpdatedBy gives an empty name. A missing Person
                // gives empty receiver code and name.
                list.Add(new ChequePayHModel()
                {
                    ID = item.RowID,
                    FDate1 = item.FDate1,
                    FDate2 = item.FDate2,
                    ChequeNumber = item.ChequeBookPage.PageSerial,
                    BankAccountNumber = item.ChequeBookPage.ChequeBook.BankAccount.RowCode,
                    BankAccountName = item.ChequeBookPage.ChequeBook.BankAccount.RowName,
                    BankAccountId = item.ChequeBookPage.ChequeBook.BankAccount_ID,
                    ChequePrice = item.ChequePrice,
                    ReceiverCode = item.Person?.RowCode ?? "",
                    ReceiverName = item.Person?.RowName ?? "",
                    Status = item.Fix_ChequePayStatus.RowName,
                    ChequeBookDescription = item.ChequeBookPage.ChequeBook.RowName,
                    Regard = item.Regard,
                    Description = item.RowDesc,
                    InsertBy = _unitOfWork.UserInfoRepository.GetById(item.InsertedBy.Value).RowName,
                    UpdateBy = item.UpdatedBy == null ? "" : _unitOfWork.UserInfoRepository.GetById(item.UpdatedBy.Value)?.RowName ?? "",
                    FDateInsert = item.FDateInsert,
                    MDateInsert = Tools.ToGregorianDateTime(item.FDateInsert),
                    FDateUpdate = item.FDateUpdate ?? "",
                    MDateUpdate = Tools.ToGregorianDateTime(item.FDateUpdate),
                    MDate1 = item.MDate1,
                    MDate2 = item.MDate2,
                    FTimeInsert = item.FTimeInsert,
                    RowUpdateVersion = item.RowUpdateVersion == null ? null : (int?)item.RowUpdateVersion.GetValueOrDefault(),
                    ChequePayStatus = item.Fix_ChequePayStatus_ID,
                });
            }
            int number;
            // The text is passed through Tools.CurrencyToString and then parsed. When parsing
            // fails, number stays 0, and the AllRows filter compares cheque number and price with
            // 0.
            int.TryParse(Tools.CurrencyToString(text), out number);
            // A bankAccountID of 0 means all bank accounts.
            if (bankAccountID != 0)
                list = list.Where(x => x.BankAccountId == bankAccountID).ToList();
            // The filter property is found by name through reflection. A field that is not a
            // property of ChequePayHModel, such as "ShowAll" or "AllRows", gives null; those two
            // names are handled by the switch and never reach FilterData.
            var prop = typeof(ChequePayHModel).GetProperty(field);
            // For a Between search, the string Shamsi date fields are swapped for their DateTime
            // counterparts, so the range compares real dates rather than text.
            if (searchString == StringSearch.Between)
            {
                if (field == "FDate1")
                {
                    prop = typeof(ChequePayHModel).GetProperty("MDate1");
                }
                if (field == "FDateInsert")
                {
                    prop = typeof(ChequePayHModel).GetProperty("MDateInsert");
                }
                if (field == "FDateUpdate")
                {
                    prop = typeof(ChequePayHModel).GetProperty("MDateUpdate");
                }
            }
            switch (field)
            {
                case "ShowAll":
                    break;
                // AllRows keeps a row when the text appears in any listed string field, or when
                // the parsed number equals the cheque number or the price.
                case "AllRows":
                    list = list.Where(x =>
                                          x.FDate1.Contains(text)
                                          || x.ChequeNumber == number
                                          || x.BankAccountNumber.Contains(text)
                                          || x.BankAccountName.Contains(text)
                                          || x.ChequePrice == number
                                          || x.ReceiverCode.Contains(text)
                                          || x.ReceiverName.Contains(text)
                                          || x.Status.Contains(text)
                                          || x.ChequeBookDescription.Contains(text)
                                          || x.Regard.Contains(text)
                                          || x.Description.Contains(text)
                                          || x.InsertBy.Contains(text)
                                          || x.InsertBy.Contains(text)
                                          || x.FDateInsert.Contains(text)
                                          || x.FTimeInsert.Contains(text)
                                          || x.UpdateBy.Contains(text)
                                          || x.FDateUpdate.Contains(text)
                                          || x.FTimeUpdate.Contains(text)).ToList();
                    break;
                default:
                    // Any other field name goes to the shared FilterData helper with the chosen
                    // property, the raw text, both Between bounds and the whole-day range t3/t4.
                    list = FilterData<ChequePayHModel>
                        .Filter(stringOrNumeric, searchString, searchNumber, list, prop, text, between1, between2, t3, t4)
                        .ToList();
                    break;
            }
            List<ChequePayHModel> l = list.ToList();
            return l;
        }

        /// <summary>
        /// Report of the cheques paid to one person, with registration dates (MDate1) inside the
        /// whole-day range t1..t2. The result is then filtered the same way as in
        /// GetChequePayHByAllConditions.
        /// </summary>
        public List<ChequePayHModel> GetChequePayHForChequePayHPersonReport(StringOrNumeric stringOrNumeric, string field, int condition, string text, DateTime time1, DateTime time2, DateTime time3, DateTime time4, string between1, string between2, int personID)
        {
            var searchString = (StringSearch)condition;
            var searchNumber = (NumericSearch)condition;
            DateTime t1 = new DateTime(time1.Year, time1.Month, time1.Day, 0, 0, 0);
            DateTime t2 = new DateTime(time2.Year, time2.Month, time2.Day, 23, 59, 59);
            DateTime t3 = new DateTime(time3.Year, time3.Month, time3.Day, 0, 0, 0);
            DateTime t4 = new DateTime(time4.Year, time4.Month, time4.Day, 23, 59, 59);

            var list = new List<ChequePayHModel>();
            // Unlike the main search, this query does not filter by status or financial year.
            var result = _unitOfWork.ChequePayHRepository.Get(x => x.MDate1 >= t1 && x.MDate1 <= t2
                                                          && x.Person_ID == personID).ToList();

            foreach (var item in result)
            {
                list.Add(new ChequePayHModel()
                {
                    ID = item.RowID,
                    FDate1 = item.FDate1,
                    MDate1 = item.MDate1,
                    FDate2 = item.FDate2,
                    MDate2 = item.MDate2,
                    ChequeNumber = item.ChequeBookPage.PageSerial,
                    BankAccountNumber = item.ChequeBookPage.ChequeBook.BankAccount.RowCode,
                    BankAccountName = item.ChequeBookPage.ChequeBook.BankAccount.RowName,
                    ChequePrice = item.ChequePrice,
                    Status = item.Fix_ChequePayStatus.RowName,
                    Regard = item.Regard,
                    Description = item.RowDesc,
                    ChequePayStatusName = item.Fix_ChequePayStatus.RowName
                });
            }
            int number;
            // AllowThousands with the invariant culture accepts comma group separators, so "1,500"
            // parses to 1500. A failed parse leaves 0.
            int.TryParse(text, NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out number);
            int.TryParse(between1, NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out int int1);
            int.TryParse(between2, NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out int int2);
            var prop = typeof(ChequePayHModel).GetProperty(field);
            // Only FDate1 has its DateTime counterpart swapped in for a Between search here.
            if (searchString == StringSearch.Between)
            {
                if (field == "FDate1")
                {
                    prop = typeof(ChequePayHModel).GetProperty("MDate1");
                }
            }
            switch (field)
            {
                case "ShowAll":
                    break;
                case "AllRows":
                    list = list.Where(x =>
                                          x.FDate1.Contains(text)
                                          || x.ChequeNumber == number
                                          || x.BankAccountNumber.Contains(text)
                                          || x.BankAccountName.Contains(text)
                                          || x.ChequePrice == number
                                          || x.ReceiverCode.Contains(text)
                                          || x.ReceiverName.Contains(text)
                                          || x.Status.Contains(text)
                                          || x.ChequeBookDescription.Contains(text)
                                          || x.Regard.Contains(text)
                                          || x.Description.Contains(text)
                                          || x.InsertBy.Contains(text)
                                          || x.InsertBy.Contains(text)
                                          || x.FDateInsert.Contains(text)
                                          || x.FTimeInsert.Contains(text)
                                          || x.UpdateBy.Contains(text)
                                          || x.FDateUpdate.Contains(text)
                                          || x.FTimeUpdate.Contains(text)).ToList();
                    break;
                default:
                    list = FilterData<ChequePayHModel>
                        .Filter(stringOrNumeric, searchString, searchNumber, list, prop, text, between1, between2, t3, t4)
                        .ToList();
                    break;
            }
            List<ChequePayHModel> l = list.ToList();
            return l;
        }

        /// <summary>
        /// Report of the cheques drawn on one bank account, matched through the cheque book page's
        /// cheque book, with MDate1 inside the whole-day range t1..t2.
        /// </summary>
        public List<ChequePayHModel> GetChequePayHForPaidChequesReports(StringOrNumeric stringOrNumeric, string field, int condition, string text, string between1, string between2, DateTime time1, DateTime time2, DateTime time3, DateTime time4, int bankAccountID)
        {
            var searchString = (StringSearch)condition;
            var searchNumber = (NumericSearch)condition;
            DateTime t1 = new DateTime(time1.Year, time1.Month, time1.Day, 0, 0, 0);
            DateTime t2 = new DateTime(time2.Year, time2.Month, time2.Day, 23, 59, 59);
            DateTime t3 = new DateTime(time3.Year, time3.Month, time3.Day, 0, 0, 0);
            DateTime t4 = new DateTime(time4.Year, time4.Month, time4.Day, 23, 59, 59);

            var list = new List<ChequePayHModel>();
            var result = _unitOfWork.ChequePayHRepository.Get(x => x.MDate1 >= t1 && x.MDate1 <= t2
                                                          && x.ChequeBookPage.ChequeBook.BankAccount_ID == bankAccountID).ToList();

            foreach (var item in result)
            {
                list.Add(new ChequePayHModel()
                {
                    ID = item.RowID,
                    FDate1 = item.FDate1,
                    MDate1 = item.MDate1,
                    FDate2 = item.FDate2,
                    MDate2 = item.MDate2,
                    ChequePrice = item.ChequePrice,
                    ChequeNumber = item.ChequeBookPage.PageSerial,
                    BankAccountNumber = item.ChequeBookPage.ChequeBook.BankAccount.RowCode,
                    BankAccountName = item.ChequeBookPage.ChequeBook.BankAccount.RowName,
                    Status = item.Fix_ChequePayStatus.RowName,
                    Regard = item.Regard,
                    Description = item.RowDesc,
                    ChequePayStatusName = item.Fix_ChequePayStatus.RowName,
                    ReceiverCode = item.Person?.RowCode ?? "",
                    ReceiverName = item.Person?.RowName ?? "",
                });
            }
            int number;
            int.TryParse(text, NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out number);
            int.TryParse(between1, NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out int int1);
            int.TryParse(between2, NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out int int2);
            var prop = typeof(ChequePayHModel).GetProperty(field);
            // This report swaps FDate2 for MDate2 on Between searches, and its AllRows search
            // looks in FDate2 rather than FDate1.
            if (searchString == StringSearch.Between)
            {
                if (field == "FDate2")
                {
                    prop = typeof(ChequePayHModel).GetProperty("MDate2");
                }
            }
            switch (field)
            {
                case "ShowAll":
                    break;
                case "AllRows":
                    list = list.Where(x =>
                                          x.FDate2.Contains(text)
                                          || x.ChequeNumber == number
                                          || x.BankAccountNumber.Contains(text)
                                          || x.BankAccountName.Contains(text)
                                          || x.ChequePrice == number
                                          || x.ReceiverCode.Contains(text)
                                          || x.ReceiverName.Contains(text)
                                          || x.Status.Contains(text)
                                          || x.ChequeBookDescription.Contains(text)
                                          || x.Regard.Contains(text)
                                          || x.Description.Contains(text)
                                          || x.InsertBy.Contains(text)
                                          || x.InsertBy.Contains(text)
                                          || x.FDateInsert.Contains(text)
                                          || x.FTimeInsert.Contains(text)
                                          || x.UpdateBy.Contains(text)
                                          || x.FDateUpdate.Contains(text)
                                          || x.FTimeUpdate.Contains(text)).ToList();
                    break;
                default:
                    list = FilterData<ChequePayHModel>
                        .Filter(stringOrNumeric, searchString, searchNumber, list, prop, text, between1, between2, t3, t4)
                        .ToList();
                    break;
            }
            List<ChequePayHModel> l = list.ToList();
            return l;
        }

        /// <summary>
        /// Warning list of cheques with status id 1 whose MDate2 is on or before the current time
        /// plus days. There is no lower bound, so cheques already past that date are listed too.
        /// With days = 7, everything due within the next week or earlier is returned.
        /// </summary>
        public List<ChequePayHModel> GetChequePayHForPaidChequesWarnings(StringOrNumeric stringOrNumeric, string field, int condition, string text, string between1, string between2, DateTime time1, DateTime time2, short days)
        {
            var searchString = (StringSearch)condition;
            var searchNumber = (NumericSearch)condition;
            DateTime t1 = new DateTime(time1.Year, time1.Month, time1.Day, 0, 0, 0);
            DateTime t2 = new DateTime(time2.Year, time2.Month, time2.Day, 23, 59, 59);
            DateTime tnow = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
            var list = new List<ChequePayHModel>();

            var dateLimit = DateTime.Now.AddDays(days);
            // time1 and time2 do not limit this query; they become the whole-day range t1/t2
            // passed to FilterData below.
            var result = _unitOfWork.ChequePayHRepository.Get(x => x.MDate2 <= dateLimit && x.Fix_ChequePayStatus_ID == 1).ToList();


            foreach (var item in result)
            {
                // DaysToDueDate is computed by Tools.GetDifferenceBetweenDateTiems from MDate2 and
                // the current time when the list is built.
                list.Add(new ChequePayHModel()
                {
                    ID = item.RowID,
                    FDate1 = item.FDate1,
                    MDate1 = item.MDate1,
                    FDate2 = item.FDate2,
                    MDate2 = item.MDate2,
                    ChequePrice = item.ChequePrice,
                    ChequeNumber = item.ChequeBookPage.PageSerial,
                    BankAccountName = item.ChequeBookPage.ChequeBook.BankAccount.RowName,
                    Status = item.Fix_ChequePayStatus.RowName,
                    Description = item.RowDesc,
                    ChequePayStatusName = item.Fix_ChequePayStatus.RowName,
                    ReceiverName = item.Person?.RowName ?? "",
                    DaysToDueDate = Tools.GetDifferenceBetweenDateTiems(item.MDate2, DateTime.Now)
                });
            }
            int number;
            // text, between1 and between2 are parsed with the current culture here. The decimal
            // values are parsed with AllowThousands and the invariant culture.
            int.TryParse(text, out number);
            int.TryParse(between1, out int int1);
            int.TryParse(between2, out int int2);
            decimal numberD;
            decimal.TryParse(text, NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out numberD);
            decimal d1;
            decimal.TryParse(between1, NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out d1);
            decimal d2;
            decimal.TryParse(between2, NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out d2);
            var prop = typeof(ChequePayHModel).GetProperty(field);


            // Both date fields get their DateTime counterparts for Between searches in this list.
            if (searchString == StringSearch.Between)
            {
                if (field == "FDate1")
                {
                    prop = typeof(ChequePayHModel).GetProperty("MDate1");
                }
                if (field == "FDate2")
                {
                    prop = typeof(ChequePayHModel).GetProperty("MDate2");
                }
            }

            switch (field)
            {
                case "ShowAll":
                    break;
                case "AllRows":
                    // AllRows here checks only the columns this method fills in; the other model
                    // fields are left unset by the mapping above.
                    list = list.Where(x =>
                                          x.FDate1.Contains(text)
                                          || x.FDate2.Contains(text)
                                          || x.ChequeNumber == number
                                          || x.BankAccountName.Contains(text)
                                          || x.ChequePrice == number
                                          || x.ReceiverName.Contains(text)
                                          || x.Status.Contains(text)
                                          || x.Description.Contains(text)).ToList();

                    break;
                default:
                    list = FilterData<ChequePayHModel>
                        .Filter(stringOrNumeric, searchString, searchNumber, list, prop, text, between1, between2, t1, t2)
                        .ToList();
                    break;
            }
            List<ChequePayHModel> l = list.ToList();
            return l;
        }

        /// <summary>
        /// Lists every cheque of the given financial year with status id 1, mapped like the main
        /// search and marked UnSaved = false.
        /// </summary>
        public List<ChequePayHModel> GetChequePayHForOpeningDocument(short financialYearId)
        {
            var list = new List<ChequePayHModel>();
            var result = _unitOfWork.ChequePayHRepository.Get(x => x.FinancialYear_ID == financialYearId && x.Fix_ChequePayStatus_ID == 1).ToList();

            foreach (var item in result)
            {
                list.Add(new ChequePayHModel()
                {
                    ID = item.RowID,
                    FDate1 = item.FDate1,
                    FDate2 = item.FDate2,
                    ChequeNumber = item.ChequeBookPage.PageSerial,
                    BankAccountNumber = item.ChequeBookPage.ChequeBook.BankAccount.RowCode,
                    BankAccountName = item.ChequeBookPage.ChequeBook.BankAccount.RowName,
                    BankAccountId = item.ChequeBookPage.ChequeBook.BankAccount_ID,
                    ChequePrice = item.ChequePrice,
                    ReceiverCode = item.Person?.RowCode ?? "",
                    ReceiverName = item.Person?.RowName ?? "",
                    Status = item.Fix_ChequePayStatus.RowName,
                    ChequeBookDescription = item.ChequeBookPage.ChequeBook.RowName,
                    Regard = item.Regard,
                    Description = item.RowDesc,
                    InsertBy = _unitOfWork.UserInfoRepository.GetById(item.InsertedBy.Value).RowName,
                    UpdateBy = item.UpdatedBy == null ? "" : _unitOfWork.UserInfoRepository.GetById(item.UpdatedBy.Value)?.RowName ?? "",
                    FDateInsert = item.FDateInsert,
                    MDateInsert = Tools.ToGregorianDateTime(item.FDateInsert),
                    FDateUpdate = item.FDateUpdate ?? "",
                    MDateUpdate = Tools.ToGregorianDateTime(item.FDateUpdate),
                    MDate1 = item.MDate1,
                    MDate2 = item.MDate2,
                    FTimeInsert = item.FTimeInsert,
                    RowUpdateVersion = item.RowUpdateVersion == null ? null : (int?)item.RowUpdateVersion.GetValueOrDefault(),
                    ChequePayStatus = item.Fix_ChequePayStatus_ID,
                    UnSaved = false
                });
            }
            List<ChequePayHModel> l = list;
            return l;
        }

        /// <summary>
        /// Returns the cheque's history rows in the order the ChequePayD navigation collection
        /// gives them. Each row is mapped with its Shamsi date, status name and description.
        /// GetById is assumed to find the header, since its collection is read without a null
        /// check.
        /// </summary>
        public List<ChequePayDModel> GetHistoryOfCheque(int chequeId)
        {
            var chequePayH = _unitOfWork.ChequePayHRepository.GetById(chequeId);
            var list = new List<ChequePayDModel>();
            foreach (var item in chequePayH.ChequePayD)
            {
                list.Add(new ChequePayDModel()
                {
                    ID = item.RowID,
                    FDate = item.FDate,
                    Status = item.Fix_ChequePayStatus.RowName,
                    Description = item.RowDesc,
                    ChequePayHId = item.ChequePayH_ID
                });
            }
            return list;
        }
    }
}
