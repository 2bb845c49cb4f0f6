/*
 * Lists, filters, loads for editing, and deletes opening documents, plus a list of ending
 * documents. Each opening simple document is tied to an accounting header (DocH), found with
 * GetDocHByRelateRowID(id, 25), whose DocD rows carry debit (BedPrice) and credit (BesPrice)
 * amounts per account; goods also appear in a separate warehouse document. The two list methods
 * query by document type and date range, map rows to SimpleDocModel with user and account names
 * resolved, then filter the list in memory by the chosen field. The edit loaders rebuild screen
 * data from the header's DocD rows: group totals, per-account rows, estates and warehouse goods.
 * Deletion removes detail rows before headers and commits everything with a single Save call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Models;
using System.Reflection;
using DBAL;
using System.Data.Entity;

namespace BLL
{
    public partial class SimpleDocBLL
    {
        /// <summary>
        /// Removes the opening document with the given simple-document id along with its accounting
        /// header and details and any warehouse details. A header must exist for the id: docH.RowID
        /// is read before anything is deleted, so a missing header throws and nothing is removed.
        /// </summary>
        public DBChangesEnum DeleteOpeningDocument(int id)
        {

            DocH docH = _unitOfWork.DocHRepository.GetDocHByRelateRowID(id, 25);
            // The warehouse header is looked up by the Opening warehouse type and the same id; it
            // may be null, in which case only the accounting rows and the simple document are
            // deleted.
            WhDocH whdocH = _unitOfWork.WhDocHRepository.GetFactorByTableNum((short)WhDocType2.Opening, id);

            // Detail rows are removed before their header so that no DocD row is left pointing at
            // a deleted DocH.
            _unitOfWork.DocDRepository.deleterangedocd(docH.RowID);

            if (whdocH != null)
                _unitOfWork.DocDRepository.deleterangewhdocd(whdocH.RowID);

            // All deletions are only staged here; none reach the database until the Save below, so
            // a failed Save commits none of them.
            _unitOfWork.DocHRepository.Delete(docH);
            _unitOfWork.SimpleDocRepository.Delete(id);

            // Callers see Error whenever Save returns false.
            return _unitOfWork.Save() ? DBChangesEnum.Success : DBChangesEnum.Error;
        }

        /// <summary>
        /// Returns opening documents for one financial year whose MDate falls within the days time1
        /// to time2, then narrows them by field. time3 and time4 are not used for the query; they
        /// become the date range handed to FilterData. condition is cast to both the string and the
        /// numeric search enums, and both are passed on.
        /// </summary>
        public List<SimpleDocModel> GetOpeningDocs(StringOrNumeric stringOrNumeric, string field, int condition, string text,
                                   string between1, string between2, DateTime time1, DateTime time2, DateTime time3, DateTime time4, int financial)
        {
            // TryParse leaves value at 0 when text is not a whole number, so with "AllRows" a text
            // such as "abc" also matches documents whose DocNo or DocPrice is 0.
            Int32.TryParse(text, out int value);
            Int32.TryParse(between1, out int b1);
            Int32.TryParse(between2, out int b2);
            StringSearch strSearch = (StringSearch)condition;
            NumericSearch numSearch = (NumericSearch)condition;
            // The bounds are widened to whole days: a time1 of 10:30 becomes 00:00:00 that day,
            // and time2 becomes 23:59:59 on its day, so every document dated on either end day is
            // included.
            DateTime t1 = new DateTime(time1.Year, time1.Month, time1.Day, 0, 0, 0);
            DateTime t2 = new DateTime(time2.Year, time2.Month, time2.Day, 23, 59, 59);
            // The same whole-day widening applies to the filter range passed to FilterData.
            DateTime fT1 = new DateTime(time3.Year, time3.Month, time3.Day, 0, 0, 0);
            DateTime fT2 = new DateTime(time4.Year, time4.Month, time4.Day, 23, 59, 59);

            List<SimpleDocModel> docs = new List<SimpleDocModel>();
            // Only opening-type documents in the date range and the given financial year are
            // fetched; all later filtering happens in memory on the mapped models.
            var items = _unitOfWork.SimpleDocRepository.Get(
                x => x.Fix_SimpleDocType_ID == (short)SimpleDocEnum.OpeningDocument && x.MDate >= t1 && x.MDate <= t2 && x.FinancialYear_ID == financial
            );
            foreach (var item in items)
            {
                // Each row costs one user lookup for the inserter and a second when UpdatedBy is
                // set; a missing user gives an empty name. Convert.ToInt32 turns a null account id
                // into 0, while the debtor and creditor names come from GetDebtor and GetCreditor,
                // which are given the document type together with the raw id.
                SimpleDocModel model = new SimpleDocModel
                {
                    RowID = item.RowID,
                    FDate = item.FDate,
                    MDate = item.MDate,
                    DocNo = item.DocNo,
                    DocPrice = item.DocPrice,
                    Regard = item.Regard,
                    Description = item.RowDesc,
                    InsertBy = _unitOfWork.UserInfoRepository.GetById(item.InsertedBy)?.RowName ?? "",
                    UpdateBy = item.UpdatedBy == null ? "" : _unitOfWork.UserInfoRepository.GetById(item.UpdatedBy)?.RowName ?? "",
                    InsertDate = item.FDateInsert,
                    MDateInsert = Tools.ToGregorianDateTime(item.FDateInsert),
                    InsertTime = item.FTimeInsert,
                    UpdateDate = item.FDateUpdate,
                    MDateUpdate = Tools.ToGregorianDateTime(item.FDateUpdate),
                    UpdateTime = item.FTimeUpdate,
                    RowUpdateVersion = item.RowUpdateVersion,
                    SimpleDocType_ID = item.Fix_SimpleDocType_ID,
                    InsertByID = item.InsertedBy,
                    DebtorID = Convert.ToInt32(item.AccID_Debtor),
                    Debtor = GetDebtor(item.Fix_SimpleDocType_ID, item.AccID_Debtor),
                    CreditorID = Convert.ToInt32(item.AccID_Creditor),
                    Creditor = GetCreditor(item.Fix_SimpleDocType_ID, item.AccID_Creditor)
                };

                docs.Add(model);
            }

            #region FilterData
            // GetProperty returns null for "ShowAll", "AllRows" or any name SimpleDocModel lacks;
            // the property is used only in the default branch.
            PropertyInfo propertyInfo = typeof(SimpleDocModel).GetProperty(field);
            // "ShowAll" keeps every fetched row, "AllRows" runs a free-text match over many
            // columns, and any other value is treated as a SimpleDocModel property name and passed
            // to FilterData.
            switch (field)
            {
                case "ShowAll":
                    break;
                // A row is kept if DocNo or DocPrice equals the parsed number, or if any listed
                // text column contains text; for example, "12" matches DocNo 12, a price of 12, or
                // a debtor name containing "12".
                case "AllRows":
                    // Contains is case-sensitive; a null regard, description or update date/time
                    // simply does not match, and InsertBy and UpdateBy are forced to non-null above.
                    docs = docs.Where(x => x.DocNo == value ||
                                                   x.DocPrice == (decimal)value ||
                                                   x.Debtor.Contains(text) ||
                                                   x.Creditor.Contains(text) ||
                                                   x.Regard?.Contains(text) == true ||
                                                   x.Description?.Contains(text) == true ||
                                                   x.InsertBy.Contains(text) ||
                                                   x.UpdateBy.Contains(text) ||
                                                   x.InsertDate.Contains(text) ||
                                                   x.UpdateDate?.Contains(text) == true ||
                                                   x.InsertTime.Contains(text) ||
                                                   x.UpdateTime?.Contains(text) == true).ToList();
                    break;
                default:
                    // The generic filter gets both casts of condition, the raw between strings and
                    // the widened filter dates, and returns the list that replaces docs.
                    docs = FilterData<SimpleDocModel>.Filter(stringOrNumeric, strSearch, numSearch, docs, propertyInfo, text, between1, between2, fT1, fT2);
                    break;
            }
            #endregion

            return docs;
        }

        /// <summary>
        /// Follows GetOpeningDocs step by step but selects ending-type documents and has no
        /// financial-year parameter, so the date range alone limits the query across all years.
        /// </summary>
        public List<SimpleDocModel> GetEndingDocs(StringOrNumeric stringOrNumeric, string field, int condition, string text,
                   string between1, string between2, DateTime time1, DateTime time2, DateTime time3, DateTime time4)
        {
            Int32.TryParse(text, out int value);
            Int32.TryParse(between1, out int b1);
            Int32.TryParse(between2, out int b2);
            StringSearch strSearch = (StringSearch)condition;
            NumericSearch numSearch = (NumericSearch)condition;
            DateTime t1 = new DateTime(time1.Year, time1.Month, time1.Day, 0, 0, 0);
            DateTime t2 = new DateTime(time2.Year, time2.Month, time2.Day, 23, 59, 59);
            DateTime fT1 = new DateTime(time3.Year, time3.Month, time3.Day, 0, 0, 0);
            DateTime fT2 = new DateTime(time4.Year, time4.Month, time4.Day, 23, 59, 59);

            List<SimpleDocModel> docs = new List<SimpleDocModel>();
            // Only the document type and the whole-day MDate range restrict this query.
            var items = _unitOfWork.SimpleDocRepository.Get(
                x => x.Fix_SimpleDocType_ID == (short)SimpleDocEnum.EndingDocument && x.MDate >= t1 && x.MDate <= t2
            );
            foreach (var item in items)
            {
                SimpleDocModel model = new SimpleDocModel
                {
                    RowID = item.RowID,
                    FDate = item.FDate,
                    MDate = item.MDate,
                    DocNo = item.DocNo,
                    DocPrice = item.DocPrice,
                    Regard = item.Regard,
                    Description = item.RowDesc,
                    InsertBy = _unitOfWork.UserInfoRepository.GetById(item.InsertedBy)?.RowName ?? "",
                    UpdateBy = item.UpdatedBy == null ? "" : _unitOfWork.UserInfoRepository.GetById(item.UpdatedBy)?.RowName ?? "",
                    InsertDate = item.FDateInsert,
                    MDateInsert = Tools.ToGregorianDateTime(item.FDateInsert),
                    InsertTime = item.FTimeInsert,
                    UpdateDate = item.FDateUpdate,
                    MDateUpdate = Tools.ToGregorianDateTime(item.FDateUpdate),
                    UpdateTime = item.FTimeUpdate,
                    RowUpdateVersion = item.RowUpdateVersion,
                    SimpleDocType_ID = item.Fix_SimpleDocType_ID,
                    InsertByID = item.InsertedBy,
                    DebtorID = Convert.ToInt32(item.AccID_Debtor),
                    Debtor = GetDebtor(item.Fix_SimpleDocType_ID, item.AccID_Debtor),
                    CreditorID = Convert.ToInt32(item.AccID_Creditor),
                    Creditor = GetCreditor(item.Fix_SimpleDocType_ID, item.AccID_Creditor)
                };

                docs.Add(model);
            }

            #region FilterData
            PropertyInfo propertyInfo = typeof(SimpleDocModel).GetProperty(field);
            switch (field)
            {
                case "ShowAll":
                    break;
                case "AllRows":
                    // The same free-text rule as in GetOpeningDocs applies: a non-numeric text
                    // parses to 0 and so also matches a DocNo or DocPrice of 0.
                    docs = docs.Where(x => x.DocNo == value ||
                                                   x.DocPrice == (decimal)value ||
                                                   x.Debtor.Contains(text) ||
                                                   x.Creditor.Contains(text) ||
                                                   x.Regard?.Contains(text) == true ||
                                                   x.Description?.Contains(text) == true ||
                                                   x.InsertBy.Contains(text) ||
                                                   x.UpdateBy.Contains(text) ||
                                                   x.InsertDate.Contains(text) ||
                                                   x.UpdateDate?.Contains(text) == true ||
                                                   x.InsertTime.Contains(text) ||
                                                   x.UpdateTime?.Contains(text) == true).ToList();
                    break;
                default:
                    // Any other field name is filtered by FilterData using the widened time3 and
                    // time4 range.
                    docs = FilterData<SimpleDocModel>.Filter(stringOrNumeric, strSearch, numSearch, docs, propertyInfo, text, between1, between2, fT1, fT2);
                    break;
            }
            #endregion

            return docs;
        }

        /// <summary>
        /// Builds the summary grid for editing an opening document. Nine fixed group rows with IDs
        /// 1 to 9 are always added, even when the header has no rows for a group, because Sum over
        /// an empty sequence gives 0. After them comes one row per DocD line of a user-defined main
        /// account.
        /// </summary>
        public List<OpeningDocumentModel> GetOpeningDocumentsForEdit(int id)
        {
            DocH docH = _unitOfWork.DocHRepository.GetDocHByRelateRowID(id, 25);
            IEnumerable<DocD> docd = _unitOfWork.DocDRepository.GetDocDByDocHId(docH.RowID);

            List<OpeningDocumentModel> openings = new List<OpeningDocumentModel>();

            #region Persons
            // Every person row counts toward this total whatever its sub-type, but the group row
            // is always tagged with the Debtor sub-type.
            IEnumerable<DocD> per = docd.Where(x => x.Fix_Acc1_ID == (short)MainAccounts.Person);
            openings.Add(new OpeningDocumentModel
            {
                ID = 1,
                AccountName = "اشخاص",
                TotalCreditorPrice = per.Sum(x => x.BesPrice),
                TotalDebtorPrice = per.Sum(x => x.BedPrice),
                Acc1ID = (short)MainAccounts.Person,
                Acc2TypeID = (int)subAccountPerson.Debtor
            });
            #endregion

            #region Coffers
            // The Coffer main account is split into two group rows by sub-type, coffers here and
            // treasuries below, so each sub-type gets its own totals.
            IEnumerable<DocD> coffer = docd.Where(x => x.Fix_Acc1_ID == (short)MainAccounts.Coffer && x.Fix_Acc2Type_ID == (int)SubAccountCoffer.Coffer);
            openings.Add(new OpeningDocumentModel
            {
                ID = 2,
                AccountName = "صندوق‌ها",
                TotalCreditorPrice = coffer.Sum(x => x.BesPrice),
                TotalDebtorPrice = coffer.Sum(x => x.BedPrice),
                Acc1ID = (short)MainAccounts.Coffer,
                Acc2TypeID = (int)SubAccountCoffer.Coffer
            });
            #endregion

            #region Treasury
            IEnumerable<DocD> treas = docd.Where(x => x.Fix_Acc1_ID == (short)MainAccounts.Coffer && x.Fix_Acc2Type_ID == (int)SubAccountCoffer.Treasury);
            openings.Add(new OpeningDocumentModel
            {
                ID = 3,
                AccountName = "خزانه",
                TotalCreditorPrice = treas.Sum(x => x.BesPrice),
                TotalDebtorPrice = treas.Sum(x => x.BedPrice),
                Acc1ID = (short)MainAccounts.Coffer,
                Acc2TypeID = (int)SubAccountCoffer.Treasury
            });
            #endregion

            #region BankAccounts
            IEnumerable<DocD> banks = docd.Where(x => x.Fix_Acc1_ID == (short)MainAccounts.Bank);
            openings.Add(new OpeningDocumentModel
            {
                ID = 4,
                AccountName = "حساب‌های بانکی",
                TotalCreditorPrice = banks.Sum(x => x.BesPrice),
                TotalDebtorPrice = banks.Sum(x => x.BedPrice),
                Acc1ID = (short)MainAccounts.Bank,
                Acc2TypeID = (int)SubAccountBank.Account
            });
            #endregion

            #region Cheques
            // The two cheque groups carry Acc2TypeID 0 because no sub-type is assigned to them.
            IEnumerable<DocD> rcheq = docd.Where(x => x.Fix_Acc1_ID == (short)MainAccounts.ReceivableCheque);
            openings.Add(new OpeningDocumentModel
            {
                ID = 5,
                AccountName = "اسناد دریافتنی",
                TotalCreditorPrice = rcheq.Sum(x => x.BesPrice),
                TotalDebtorPrice = rcheq.Sum(x => x.BedPrice),
                Acc1ID = (short)MainAccounts.ReceivableCheque,
                Acc2TypeID = 0
            });
            #endregion

            #region PayableCheques
            IEnumerable<DocD> pcheq = docd.Where(x => x.Fix_Acc1_ID == (short)MainAccounts.PayableCheque);
            openings.Add(new OpeningDocumentModel
            {
                ID = 6,
                AccountName = "اسناد پرداختنی",
                TotalCreditorPrice = pcheq.Sum(x => x.BesPrice),
                TotalDebtorPrice = pcheq.Sum(x => x.BedPrice),
                Acc1ID = (short)MainAccounts.PayableCheque,
                Acc2TypeID = 0
            });
            #endregion

            #region Estates
            IEnumerable<DocD> estate = docd.Where(x => x.Fix_Acc1_ID == (short)MainAccounts.Estate);
            openings.Add(new OpeningDocumentModel
            {
                ID = 7,
                AccountName = "اموال",
                TotalCreditorPrice = estate.Sum(x => x.BesPrice),
                TotalDebtorPrice = estate.Sum(x => x.BedPrice),
                Acc1ID = (short)MainAccounts.Estate,
                Acc2TypeID = (int)SubAccountEstate.Estate
            });
            #endregion

            #region Capitals
            IEnumerable<DocD> capital = docd.Where(x => x.Fix_Acc1_ID == (short)MainAccounts.Capital);
            openings.Add(new OpeningDocumentModel
            {
                ID = 8,
                AccountName = "سرمایه",
                TotalCreditorPrice = capital.Sum(x => x.BesPrice),
                TotalDebtorPrice = capital.Sum(x => x.BedPrice),
                Acc1ID = (short)MainAccounts.Capital,
                Acc2TypeID = (int)SubAccountCapital.Capital
            });
            #endregion

            #region Goods
            IEnumerable<DocD> good = docd.Where(x => x.Fix_Acc1_ID == (short)MainAccounts.Good);
            openings.Add(new OpeningDocumentModel
            {
                ID = 9,
                AccountName = "کالا",
                TotalCreditorPrice = good.Sum(x => x.BesPrice),
                TotalDebtorPrice = good.Sum(x => x.BedPrice),
                Acc1ID = (short)MainAccounts.Good,
                Acc2TypeID = (int)SubAccountGood.Good
            });
            #endregion

            #region OthersMainAcc
            // Each DocD line of a main account not defined by the system, other than goods,
            // becomes its own row without summing. Its name is built as "main", then " - sub-type"
            // and " - third-level name" when those ids are set and non-zero.
            foreach (var item in docd.Where(x => x.Fix_Acc1.DefinedBySystem == false && x.Fix_Acc1_ID != (short)MainAccounts.Good))
            {
                string accName = "";
                accName += item.Fix_Acc1.RowName;

                if (item.Fix_Acc2Type_ID != null && item.Fix_Acc2Type_ID != 0)
                    accName += " - " + item.Fix_Acc2Type.RowName;

                if (item.Acc2RowID != null && item.Acc2RowID != 0)
                {
                    // Acc2RowID is used here as the id of a Fix_Acc3 row; the result is read
                    // without a null check, so the referenced row must exist.
                    Fix_Acc3 fix3 = _unitOfWork.FixAcc3Repository.GetById(item.Acc2RowID);
                    accName += " - " + fix3.RowName;
                }

                openings.Add(
                    new OpeningDocumentModel
                    {
                        ID = openings.Max(x => x.ID) + 1,
                        AccountName = accName,
                        TotalCreditorPrice = item.BesPrice,
                        TotalDebtorPrice = item.BedPrice,
                        Acc1ID = item.Fix_Acc1_ID,
                        Acc2TypeID = (short)(item.Fix_Acc2Type_ID ?? 0),
                        Acc3ID = (int?)item.Acc2RowID
                    });
            }
            #endregion

            return openings;
        }

        /// <summary>
        /// Returns one editable row per non-goods DocD line of the opening document, resolving the
        /// linked person, bank account, coffer or treasury through Acc2RowID. Lines whose main
        /// account reaches the default branch and is defined by the system add nothing.
        /// </summary>
        public List<DocDModel> GetDocDForOpeningDocumentsEdit(int id)
        {
            List<DocDModel> docs = new List<DocDModel>();
            DocH docH = _unitOfWork.DocHRepository.GetDocHByRelateRowID(id, 25);
            IEnumerable<DocD> docd = _unitOfWork.DocDRepository.GetDocDByDocHId(docH.RowID);
            foreach (DocD docdItem in docd.Where(x => x.Fix_Acc1_ID != (short)MainAccounts.Good))
            {
                switch (docdItem.Fix_Acc1_ID)
                {
                    case (byte)MainAccounts.Person:
                        // The person must exist; its code, name and id are read without a null
                        // check.
                        Person p = _unitOfWork.PersonRepository.GetById(docdItem.Acc2RowID);
                        docs.Add(new DocDModel
                        {
                            AccountCode = p.RowCode,
                            AccountName = p.RowName,
                            BedPrice = docdItem.BedPrice,
                            BesPrice = docdItem.BesPrice,
                            RelateRowID = p.RowID,
                            Acc2TypeID = (int)subAccountPerson.Debtor
                        });
                        break;
                    case (byte)MainAccounts.Bank:
                        BankAccount b = _unitOfWork.BankAccountRepository.GetById(docdItem.Acc2RowID);
                        docs.Add(new DocDModel
                        {
                            AccountCode = b.RowCode,
                            AccountName = b.RowName,
                            BedPrice = docdItem.BedPrice,
                            BesPrice = docdItem.BesPrice,
                            RelateRowID = b.RowID,
                            Acc2TypeID = (int)SubAccountBank.Account,
                        });
                        break;
                    case (byte)MainAccounts.Coffer:
                        // Coffer-account lines with a sub-type other than coffer or treasury add
                        // nothing.
                        if (docdItem.Fix_Acc2Type_ID == (int)SubAccountCoffer.Coffer)
                        {
                            // A missing coffer is tolerated here: its name becomes "پاک شده" and
                            // RelateRowID falls back to the DocD's own RelateRowID.
                            Coffer c = _unitOfWork.CofferRepository.GetById(docdItem.Acc2RowID);
                            docs.Add(new DocDModel
                            {
                                AccountName = c != null ? c.RowName : "پاک شده",
                                BedPrice = docdItem.BedPrice,
                                BesPrice = docdItem.BesPrice,
                                RelateRowID = c != null ? c.RowID : docdItem.RelateRowID,
                                Acc2TypeID = (int)SubAccountCoffer.Coffer,
                            });
                        }
                        else if (docdItem.Fix_Acc2Type_ID == (int)SubAccountCoffer.Treasury)
                        {
                            // The treasury must exist; its name and id are read without a null
                            // check.
                            Treasury t = _unitOfWork.TreasuryRepository.GetById(docdItem.Acc2RowID);
                            docs.Add(new DocDModel
                            {
                                AccountName = t.RowName,
                                BedPrice = docdItem.BedPrice,
                                BesPrice = docdItem.BesPrice,
                                RelateRowID = t.RowID,
                                Acc2TypeID = (int)SubAccountCoffer.Treasury,
                            });
                        }
                        break;
                    default:
                        // User-defined accounts are described by name only. They keep their
                        // three-level ids so that the grid can match them to their accounts.
                        if (!docdItem.Fix_Acc1.DefinedBySystem)
                        {
                            Fix_Acc1 fix1 = _unitOfWork.FixAcc1Repository.GetById(docdItem.Fix_Acc1_ID);
                            Fix_Acc2Type fix2 = _unitOfWork.FixAcc2Repository.GetById(docdItem.Fix_Acc2Type_ID);
                            // Acc2RowID again serves as the Fix_Acc3 id. A null result is allowed
                            // here and simply leaves that part out of the name.
                            Fix_Acc3 fix3 = _unitOfWork.FixAcc3Repository.GetById(docdItem.Acc2RowID);

                            string name = "";
                            name += fix1.RowName;

                            // A level is appended only when it was found and its RowID is
                            // non-zero. For example, main "A" with sub-type "B" and no third level
                            // gives "A - B".
                            if (fix2 != null && fix2.RowID != 0)
                                name += " - " + fix2.RowName;

                            if (fix3 != null && fix3.RowID != 0)
                                name += " - " + fix3.RowName;

                            docs.Add(new DocDModel
                            {
                                Acc1ID = docdItem.Fix_Acc1_ID,
                                Acc2TypeID = (short?)docdItem.Fix_Acc2Type_ID,
                                Acc3ID = docdItem.Acc2RowID,
                                BedPrice = docdItem.BedPrice,
                                BesPrice = docdItem.BesPrice,
                                Description = name,
                            });
                        }
                        break;
                }
            }
            return docs;
        }

        /// <summary>
        /// Returns the estate lines of the opening document, one model per DocD row, each linked to
        /// its Estate through Acc2RowID.
        /// </summary>
        public List<EstateModel> GetEstatesForOpeningDocumentsEdit(int id)
        {
            List<EstateModel> estates = new List<EstateModel>();
            DocH docH = _unitOfWork.DocHRepository.GetDocHByRelateRowID(id, 25);
            IEnumerable<DocD> docd = _unitOfWork.DocDRepository.GetDocDByDocHId(docH.RowID).Where(x => x.Fix_Acc1_ID == (short)MainAccounts.Estate);

            foreach (DocD docdItem in docd)
            {
                Estate estate = _unitOfWork.EstateRepository.GetById(docdItem.Acc2RowID);
                estates.Add(new EstateModel
                {
                    Stock = estate.FirstStock.GetValueOrDefault(),
                    EstateValue = docdItem.BedPrice,
                    FirstStockValue = docdItem.BedPrice,
                    RowCode = estate.RowCode,
                    RowName = estate.RowName,
                });
            }
            return estates;
        }

        /// <summary>
        /// Returns the opening goods stock from the warehouse document rather than from the
        /// accounting rows.
        /// </summary>
        public List<GoodStockReport> GetGoodForOpeningDocumentsEdit(int id, int financial)
        {
            List<GoodStockReport> good = new List<GoodStockReport>();
            DocH docH = _unitOfWork.DocHRepository.GetDocHByRelateRowID(id, 25);
            IEnumerable<DocD> docd = _unitOfWork.DocDRepository.GetDocDByDocHId(docH.RowID).Where(x => x.Fix_Acc1_ID == (short)MainAccounts.Good);
            // The warehouse header is chosen by its two document types and the financial year, not
            // by id, and the first match is taken; when none matches, the result is empty.
            WhDocH whdoc = _unitOfWork.WhDocHRepository.Get(x => x.Fix_WhDocType1_ID == (short)WhDocType1.SimpleWholeSale && x.Fix_WhDocType2_ID == (short)WhDocType2.Opening && x.FinancialYear_ID == financial).
                FirstOrDefault();

            if (whdoc != null)
            {
                IEnumerable<WhDocDItems> docI = _unitOfWork.WhDocDRepository.getitems(whdoc.RowID);
                foreach (var item in docI)
                {
                    // The nullable purchase total, RowID and GoodID are read with .Value, so each
                    // item must have all three set or this throws.
                    good.Add(
                        new GoodStockReport
                        {
                            Quantity = item.Quantity,
                            ValueBasedOnSale = (double?)item.PurchaseTotalPrice.Value,
                            Warehouse_ID = item.RowID.Value,
                            Warehouse = item.Warehouse,
                            ID = item.GoodID.Value,
                            ProductBarcode = item.GoodCode,
                            ProductName = item.GoodName,
                        }
                    );
                }
            }

            return good;
        }
    }
}
