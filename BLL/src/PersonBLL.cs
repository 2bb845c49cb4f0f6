/*
 * Runs the business rules for person records on top of one shared unit of work. It checks
 * uniqueness, stamps sync fields, and keeps each person's type-15 balance voucher in step on
 * insert, update and delete. It also builds the person lists, debtor and creditor lists,
 * account-book statements with running balances, and invoice statistics that the screens filter.
 * Writes queue entity changes in the repositories and then call Save. InsertPerson and
 * DeletePerson also wrap their work in BeginTransaction and then TransactionCommit or
 * TransactionRollBack. Read methods fetch rows from the repositories, map them to view models, and
 * filter them by numeric condition codes or field names.
 */
using DBAL;
using Models;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
namespace BLL
{
    public class PersonBLL
    {
        #region fields

        /// <summary>
        /// Every read and write in this class goes through this unit of work, and the methods use
        /// its Save, BeginTransaction, TransactionCommit and TransactionRollBack. It is set once in
        /// the constructor and never replaced.
        /// </summary>
        private UnitOfWork _unitOfWork;

        #endregion

        #region ctor

        /// <summary>
        /// The caller supplies the unit of work, and its lifetime decides how long changes queued
        /// by these methods stay pending before a Save.
        /// </summary>
        public PersonBLL(UnitOfWork unitOfWork)
        {
            this._unitOfWork = unitOfWork;
        }

        #endregion

        #region method
        /// <summary>
        /// Returns RepeatMobileNumber or RepeatSubscriptionCode before anything is written when
        /// another person already holds that value. Otherwise it stores the person and, unless
        /// Fix_PersonRemainderType_ID is 1, a type-15 voucher for the person's RemainderTot. It
        /// commits only if the second Save succeeds. financialYearId goes only onto the voucher
        /// header.
        /// </summary>
        public DBChangesEnum InsertPerson(Person person,short financialYearId)
        {
            // A null or empty mobile number skips the check, so any number of persons may have no
            // mobile.
            if(person.MobileNumber!=""&&person.MobileNumber!=null)
            if (_unitOfWork.PersonRepository.Exist(x => x.MobileNumber == person.MobileNumber))
            {
                return DBChangesEnum.RepeatMobileNumber;
            }
            // The subscription code follows the same rule: a null or empty code is never checked
            // for repeats.
            if (person.SubscriptionCode != "" && person.SubscriptionCode != null)
                if (_unitOfWork.PersonRepository.Exist(x => x.SubscriptionCode == person.SubscriptionCode))
                {
                    return DBChangesEnum.RepeatSubscriptionCode;
                }
            person.InsertServerDateTime = _unitOfWork.PersonRepository.GetServerDateTime();
            // Reversion is one more than the highest stored value. For example, a max of 41 gives
            // 42 to this row.
            person.Reversion = _unitOfWork.PersonRepository.MaxReversion() + 1;
            person.UniqueIdentifierValue = Guid.NewGuid();
            _unitOfWork.PersonRepository.Insert(person);
            // The person row is queued before the transaction opens, so this Save is the first
            // write inside it. Its result is not checked; only the Save after the voucher decides
            // commit or rollback.
            _unitOfWork.BeginTransaction();
            // The person is saved before the voucher is built because person.RowID is then read as
            // the voucher's RelateRowID and as the person-side line's Acc2RowID.
            _unitOfWork.Save();
            // Remainder type 1 means no voucher is written. Type 2 puts RemainderTot on BedPrice
            // of the person-side line. Any other value puts it on BesPrice.
            if (person.Fix_PersonRemainderType_ID != 1)
            {
                List<DocD> docds = new List<DocD>();
                // This is the person-side line: Acc1 3, Acc2Type 1, Acc2RowID = person. With type
                // 2 and RemainderTot 500 it gets BedPrice 500 and BesPrice 0.
                docds.Add(new DocD { Fix_Acc1_ID = 3, Fix_Acc2Type_ID = 1, BesPrice = person.Fix_PersonRemainderType_ID==2?0:person.RemainderTot, BedPrice = person.Fix_PersonRemainderType_ID == 2 ? person.RemainderTot : 0, RowDesc = "مانده حساب اول دوره اشخاص", Acc2RowID = person.RowID, Branch_ID = person.Branch_ID, UniqueIdentifierValue = Guid.NewGuid() });
                // This is the balancing line on Acc1 9 with no Acc2RowID. Its sides mirror the
                // line above, so for the same example it gets BesPrice 500 and BedPrice 0, and the
                // two lines sum to equal debit and credit.
                docds.Add(new DocD { Fix_Acc1_ID = 9, Fix_Acc2Type_ID = 0, BesPrice = person.Fix_PersonRemainderType_ID == 2 ? person.RemainderTot : 0, BedPrice = person.Fix_PersonRemainderType_ID == 2 ? 0: person.RemainderTot, RowDesc = "مانده حساب اول دوره اشخاص", Branch_ID = person.Branch_ID, UniqueIdentifierValue = Guid.NewGuid() });
                // The header ties the voucher to the person through RelateRowID and type 15.
                // GetPersonFirstRemainder, DeletePerson and UpdatePerson find the voucher by these
                // two values. It takes the person's FDate, MDate and Branch_ID.
                var docH = new DocH { Fix_DocHType_ID = 15, FinancialYear_ID = financialYearId, RelateRowID = person.RowID, FDate = person.FDate, MDate = person.MDate, RowDesc = "مانده حساب اول دوره اشخاص", Branch_ID = person.Branch_ID, DocD = docds, UniqueIdentifierValue = Guid.NewGuid() };
                _unitOfWork.DocHRepository.Insert(docH);
            }

            // When remainder type is 1, nothing new is queued here, but this Save still decides
            // the outcome.
            if (_unitOfWork.Save())
            {
                _unitOfWork.TransactionCommit();
                return DBChangesEnum.Success;
            }
            _unitOfWork.TransactionRollBack();
            return DBChangesEnum.Error;
        }

        /// <summary>
        /// Refuses deletion, returning Error, when the person appears on any person-side line of a
        /// voucher other than type 15. Otherwise it deletes the person and records the deletion in
        /// DeletedRecords. Both are committed in one transaction.
        /// </summary>
        public DBChangesEnum DeletePerson(int personId)
        {
            _unitOfWork.BeginTransaction();
            // Type-15 lines do not block deletion. A person whose only entry is the balance
            // voucher can still be removed.
            if (_unitOfWork.DocDRepository.Exist(x=>x.Fix_Acc1_ID==3&&x.Fix_Acc2Type_ID==1&&x.DocH.Fix_DocHType_ID!=15&&x.Acc2RowID==personId))
            {
                // The transaction begun above is rolled back before returning on this path.
                _unitOfWork.TransactionRollBack();
                return DBChangesEnum.Error;
            }
            _unitOfWork.PersonRepository.Delete(personId);
            // The new deletion record's Reversion is one more than the highest existing one,
            // counted across all DeletedRecords rows rather than per table.
            var maxReversion = _unitOfWork.DeletedRecordsRepository.Get()?.Max(x => x.Reversion)??0;
            // IsSend starts at 0 and Fix_PublishTables_ID is fixed at 181 for person deletions.
            // Both values are written as they stand.
            _unitOfWork.DeletedRecordsRepository.Insert(new DeletedRecords { DeletedRowID = personId, IsSend = 0, Fix_PublishTables_ID = 181, Reversion = maxReversion+1 });
            if (_unitOfWork.Save())
            {
                _unitOfWork.TransactionCommit();
                return DBChangesEnum.Success;
            }
            _unitOfWork.TransactionRollBack();
            return DBChangesEnum.Error;
        }

        /// <summary>
        /// Runs the same repeat checks as InsertPerson but skips the person's own row. It stamps
        /// Reversion, a new UniqueIdentifierValue and UpdateServerDateTime. It then replaces the
        /// type-15 voucher: it deletes the old header and lines and writes a fresh one unless
        /// remainder type is 1. The result depends only on the final Save.
        /// </summary>
        public DBChangesEnum UpdatePerson(Person person, short financialYearId)
        {
            if (person.MobileNumber != "" && person.MobileNumber != null)
                if (_unitOfWork.PersonRepository.Exist(x => x.MobileNumber == person.MobileNumber && x.RowID != person.RowID))
                {
                    return DBChangesEnum.RepeatMobileNumber;
                }
            if (person.SubscriptionCode != "" && person.SubscriptionCode != null)
                if (_unitOfWork.PersonRepository.Exist(x => x.SubscriptionCode == person.SubscriptionCode && x.RowID != person.RowID))
                {
                    return DBChangesEnum.RepeatSubscriptionCode;
                }
            // A new Reversion and UniqueIdentifierValue are issued on every update, just as on
            // insert.
            person.Reversion = _unitOfWork.PersonRepository.MaxReversion() + 1;
            person.UniqueIdentifierValue = Guid.NewGuid();
            person.UpdateServerDateTime = _unitOfWork.PersonRepository.GetServerDateTime();
            _unitOfWork.Save();
            // The voucher is looked up by the person's RowID as RelateRowID and type 15, the same
            // pair InsertPerson writes.
            DocH docH = _unitOfWork.DocHRepository.GetDocHByRelateRowID(person.RowID, 15);
            if (docH != null)
            {
                var docDs = _unitOfWork.DocDRepository.GetDocDByDocHId(docH.RowID);
                // Lines are removed before their header, and both are queued for the final Save.
                _unitOfWork.DocDRepository.DeleteRange(docDs);
                _unitOfWork.DocHRepository.Delete(docH);
            }
            // The voucher is rebuilt from the current RemainderTot, dates and branch. Switching
            // the type to 1 leaves the person with no balance voucher, because the old one was
            // deleted above.
            if (person.Fix_PersonRemainderType_ID != 1)
            {
                List<DocD> docds = new List<DocD>();
                docds.Add(new DocD { Fix_Acc1_ID = 3, Fix_Acc2Type_ID = 1, BesPrice = person.Fix_PersonRemainderType_ID == 2 ? 0 : person.RemainderTot, BedPrice = person.Fix_PersonRemainderType_ID == 2 ? person.RemainderTot : 0, RowDesc = "مانده حساب اول دوره اشخاص", Acc2RowID = person.RowID, Branch_ID = person.Branch_ID, UniqueIdentifierValue = Guid.NewGuid() });
                docds.Add(new DocD { Fix_Acc1_ID = 9, Fix_Acc2Type_ID = 0, BesPrice = person.Fix_PersonRemainderType_ID == 2 ? person.RemainderTot : 0, BedPrice = person.Fix_PersonRemainderType_ID == 2 ? 0 : person.RemainderTot, RowDesc = "مانده حساب اول دوره اشخاص", Branch_ID = person.Branch_ID, UniqueIdentifierValue = Guid.NewGuid() });
                // The voucher takes the financialYearId passed in, not the one on the removed
                // voucher.
                var docH1 = new DocH { Fix_DocHType_ID = 15, FinancialYear_ID = financialYearId, RelateRowID = person.RowID, FDate = person.FDate, MDate = person.MDate, RowDesc = "مانده حساب اول دوره اشخاص", Branch_ID = person.Branch_ID, DocD = docds, UniqueIdentifierValue = Guid.NewGuid() };
                _unitOfWork.DocHRepository.Insert(docH1);
            }
            if (_unitOfWork.Save())
            {
                return DBChangesEnum.Success;
            }
            return DBChangesEnum.Error;
        }
        /// <summary>
        /// Loads persons filtered by type and active flag and maps them to PersonModel. It then
        /// filters in memory by field. personTypeID 0 means all types, and a null isActive means
        /// both active and inactive.
        /// </summary>
        public List<PersonModel> GetPersonSearchByAllConditions(StringOrNumeric stringOrNumeric, string field, int condition, string text,bool? isActive,DateTime time1,DateTime time2,short personTypeID)
        {
            // The same integer is cast to both enums. FilterData gets both and stringOrNumeric
            // alongside them.
            StringSearch stringSearch = (StringSearch)condition;
            NumericSearch numericSearch = (NumericSearch)condition;
            List<PersonModel> list = new List<PersonModel>();
            List<Person> persons;
            if (personTypeID==0)
            {
                persons = isActive.HasValue ?_unitOfWork.PersonRepository.Get(x => x.IsActive==isActive).ToList():_unitOfWork.PersonRepository.Get().ToList();
            }
            else
            {
                persons = isActive.HasValue ?_unitOfWork.PersonRepository.Get(x => x.IsActive==isActive&&x.Fix_PersonType_ID==personTypeID).ToList():_unitOfWork.PersonRepository.Get(x => x.Fix_PersonType_ID==personTypeID).ToList();
            }
            // Most text columns, and the names of linked rows, map to "" when null, so the
            // Contains checks in the AllRows case do not meet a null on those fields.
            foreach (var person in persons)
                list.Add(new PersonModel
                {
                    PersonID=person.RowID,
                    Code=person.RowCode,
                    Name = person.RowName,
                    PersonType=person.Fix_PersonType!=null?person.Fix_PersonType.RowName:"",
                    Category=person.PersonCategory!=null?person.PersonCategory.RowName:"",
                    DiscountGroup=person.DiscountGroupPerson!=null?person.DiscountGroupPerson.RowName:"",
                    Phone=person.PhoneNumber!=null?person.PhoneNumber:"",
                    Mobile=person.MobileNumber!=null?person.MobileNumber:"",
                    MobileForSms=person.MobileForSMS!=null?person.MobileForSMS:"",
                    Address =person.Adress!=null?person.Adress:"",
                    Province=person.Province!=null?person.Province.RowName:"",
                    County=person.County!=null?person.County.RowName:"",
                    City=person.City1!=null?person.City1.RowName:"",
                    Fax=person.FaxNumber!=null?person.FaxNumber:"",
                    Email=person.Email!=null?person.Email:"",
                    NationalCode=person.NationalCode!=null?person.NationalCode:"",
                    PostalCode=person.Postalcode!=null?person.Postalcode:"",
                    EconomicCode=person.EconomicCode!=null?person.EconomicCode:"",
                    Description=person.RowDesc!=null?person.RowDesc:"",
                    IsActive =person.IsActive,
                    InsertedBy=person.InsertedBy,
                    MDate=person.MDate,
                    FDate=person.FDate!=null?person.FDate:"",
                    SubscriptionCode=person.SubscriptionCode!=null?person.SubscriptionCode:""
                });
            // The bounds widen to whole days. A time1 of 10:30 becomes 00:00:00 that day, and
            // time2 becomes 23:59:59 of its day.
            DateTime date1 = new DateTime(time1.Year, time1.Month, time1.Day, 0, 0, 0);
            DateTime date2 = new DateTime(time2.Year, time2.Month, time2.Day, 23, 59, 59);
            // A Between search on the FDate column is run against the MDate property instead, so
            // the date1..date2 range applies to MDate. Any other field is looked up by its own
            // name.
            var property = (stringSearch == StringSearch.Between && field == "FDate") ? typeof(PersonModel).GetProperty("MDate") : typeof(PersonModel).GetProperty(field);
            switch (field)
            {
                // ShowAll and SystemicCode return the mapped list without filtering.
                case "ShowAll":
                case "SystemicCode":
                    break;
                case "AllRows":
                    // AllRows keeps a person if text appears in any listed text field.
                    // string.Contains is ordinal and case-sensitive. Code, IsActive and the dates
                    // are not searched.
                    list = list.Where(x => x.Name.Contains(text) || x.PersonType.Contains(text) || x.Category.Contains(text) || x.DiscountGroup.Contains(text) || x.Phone.Contains(text) || x.Mobile.Contains(text) || x.MobileForSms.Contains(text) || x.Address.Contains(text) || x.Province.Contains(text) || x.County.Contains(text) || x.City.Contains(text) || x.Fax.Contains(text) || x.Email.Contains(text) || x.NationalCode.Contains(text) || x.PostalCode.Contains(text) || x.EconomicCode.Contains(text) || x.Description.Contains(text)).ToList();
                    break;
                default:
                    // For any other field name, the property found above is passed to FilterData.
                    // The between strings go in as "", and the day-widened dates are passed too.
                    list = FilterData<PersonModel>.Filter(stringOrNumeric, stringSearch, numericSearch, list, property, text, "", "", date1, date2);
                    break;
            }
            var res = list.ToList();
            return res;
        }
        /// <summary>
        /// Returns the absolute balance and a status word chosen by sign. For example, -1500
        /// becomes (1500, the second status string), and a missing result counts as 0 and gets the
        /// third.
        /// </summary>
        public Tuple<decimal, string> GetPersonRemainder(int personID, int financial)
        {
            var result = _unitOfWork.PersonRepository.GetPersonRemainder(personID, financial);
            decimal remainder = result?.Remainder ?? 0;
            string remainderStatus = "";

            if (remainder > 0)
                remainderStatus = "بدهکار";
            if (remainder < 0)
                remainderStatus = "بستانکار";
            if (remainder == 0)
                remainderStatus = "بدون مانده";
            return Tuple.Create(Math.Abs(remainder), remainderStatus);
        }
        /// <summary>
        /// Lists accounts whose int column equals 1 for the given financial year, optionally
        /// narrowed by person type. condition1 picks the field (1 searches them all) and condition2
        /// picks the comparison. Unlisted codes leave the list unfiltered. The Where calls are
        /// lazy, so they run when the caller enumerates the result.
        /// </summary>
        public IEnumerable<PersonAccountView> GetDebtors(int condition1, int condition2,string searchText,string between1,string between2,short personTypeId,int financial)
        {
            
            IEnumerable<PersonAccountView> list;
            if (personTypeId == 0)
            {
                // @int is the escaped column name int. Debtors use 1 here, and GetCreditors uses
                // 0.
                list = _unitOfWork.PersonRepository.GetPersonAccount(x=>x.@int==1 && x.FinancialYear_ID==financial);
            }
            else
            {
                list = _unitOfWork.PersonRepository.GetPersonAccount(x => x.@int == 1&&x.Fix_PersonType_ID== personTypeId && x.FinancialYear_ID == financial);
            }
            
            // AllowThousands with the invariant culture accepts "1,500" as 1500. A failed parse
            // leaves 0, so in case 1 any non-numeric text also matches rows whose Remainder is 0.
            int.TryParse(searchText,  NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out var num);
            
            int.TryParse(between1,  NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out var betweenNum1);
            
            int.TryParse(between2,  NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out var betweenNum2);
            try
            {
                switch (condition1)
                {
                    case 1:
                        list = list.Where(x => x.Name.Contains(searchText) || x.Code.Contains(searchText) || x.Remainder == num || x.MobileForSMS.Contains(searchText) || x.LastSmsDate.Contains(searchText) || x.Phone.Contains(searchText) || x.Mobile.Contains(searchText) || x.Address.Contains(searchText) || x.PersonCategory.Contains(searchText));
                        break;
                    case 2:
                        // The text comparisons use 0 or 2 for contains, 1 for starts with, 3 for
                        // equals and 4 for does not contain.
                        switch (condition2)
                        {
                            case 0:
                            case 2:
                                list = list.Where(x => x.Code.Contains(searchText));
                                break;
                            case 1:
                                list = list.Where(x => x.Code.StartsWith(searchText));
                                break;
                            case 3:
                                list = list.Where(x => x.Code.Equals(searchText));
                                break;
                            case 4:
                                list = list.Where(x => !x.Code.Contains(searchText));
                                break;
                        }
                        break;
                    case 3:
                        switch (condition2)
                        {
                            case 0:
                            case 2:
                                list = list.Where(x => x.Name.Contains(searchText));
                                break;
                            case 1:
                                list = list.Where(x => x.Name.StartsWith(searchText));
                                break;
                            case 3:
                                list = list.Where(x => x.Name == searchText);
                                break;
                            case 4:
                                list = list.Where(x => !x.Name.Contains(searchText));
                                break;
                        }
                        break;
                    case 4:
                        // For Remainder, 0 means equals, 1 means greater than, 2 means less than,
                        // and 3 means between. Between includes both ends: between1 "100" and
                        // between2 "500" keep remainders 100 through 500. An unparsed bound counts
                        // as 0.
                        switch (condition2)
                        {
                            case 0:
                                list = list.Where(x => x.Remainder == num);
                                break;
                            case 1:
                                list = list.Where(x => x.Remainder > num);
                                break;
                            case 2:
                                list = list.Where(x => x.Remainder < num);
                                break;
                            case 3:
                                list = list.Where(x => x.Remainder >= betweenNum1 && x.Remainder <= betweenNum2);
                                break;
                        }
                        break;
                    case 5:
                        switch (condition2)
                        {
                            case 0:
                            case 2:
                                list = list.Where(x => x.MobileForSMS.Contains(searchText));
                                break;
                            case 1:
                                list = list.Where(x => x.MobileForSMS.StartsWith(searchText));
                                break;
                            case 3:
                                list = list.Where(x => x.MobileForSMS == searchText);
                                break;
                            case 4:
                                list = list.Where(x => !x.MobileForSMS.Contains(searchText));
                                break;
                        }
                        break;
                    case 6:
                        switch (condition2)
                        {
                            case 0:
                            case 2:
                                list = list.Where(x => x.LastSmsDate.Contains(searchText));
                                break;
                            case 1:
                                list = list.Where(x => x.LastSmsDate.StartsWith(searchText));
                                break;
                            case 3:
                                list = list.Where(x => x.LastSmsDate == searchText);
                                break;
                            case 4:
                                list = list.Where(x => !x.LastSmsDate.Contains(searchText));
                                break;
                        }
                        break;

                    case 7:
                        switch (condition2)
                        {
                            case 0:
                            case 2:
                                list = list.Where(x => x.Phone.Contains(searchText)); ;
                                break;
                            case 1:
                                list = list.Where(x => x.Phone.StartsWith(searchText));
                                break;
                            case 3:
                                list = list.Where(x => x.Phone == searchText);
                                break;
                            case 4:
                                list = list.Where(x => !x.Phone.Contains(searchText));
                                break;
                        }
                        break;
                    case 8:
                        switch (condition2)
                        {
                            case 0:
                            case 2:
                                list = list.Where(x => x.Mobile.Contains(searchText));
                                break;
                            case 1:
                                list = list.Where(x => x.Mobile.StartsWith(searchText));
                                break;
                            case 3:
                               list = list.Where(x => x.Mobile == searchText);
                                break;
                            case 4:
                                list = list.Where(x => !x.Mobile.Contains(searchText));
                                break;
                        }
                        break;
                    case 9:
                        switch (condition2)
                        {
                            case 0:
                            case 2:
                               list = list.Where(x => x.Address.Contains(searchText));
                                break;
                            case 1:
                                list = list.Where(x => x.Address.StartsWith(searchText));
                                break;
                            case 3:
                               list = list.Where(x => x.Address == searchText);
                                break;
                            case 4:
                                list = list.Where(x => !x.Address.Contains(searchText));
                                break;
                        }
                        break;
                    case 10:
                        switch (condition2)
                        {
                            case 0:
                            case 2:
                               list = list.Where(x=> x.PersonCategory.Contains(searchText));
                                break;
                            case 1:
                                list = list.Where(x => x.PersonCategory.StartsWith(searchText));
                                break;
                            case 3:
                               list = list.Where(x => x.PersonCategory == searchText);
                                break;
                            case 4:
                                list = list.Where(x => !x.PersonCategory.Contains(searchText));
                                break;
                        }
                        break;
                }
            }
            catch
            {
                // ignored
            }

            return list;
        }
        /// <summary>
        /// Works like GetDebtors but takes accounts whose int column is 0, with its own field
        /// numbering. Cases 5 to 8 filter Phone, Mobile, Address and PersonCategory. Case 1
        /// searches every field except PersonCategory.
        /// </summary>
        public IEnumerable<PersonAccountView> GetCreditors(int condition1, int condition2, string searchText, string between1, string between2, short personTypeId, int financial)
        {
            IEnumerable<PersonAccountView> list;
            if (personTypeId == 0)
            {
                list = _unitOfWork.PersonRepository.GetPersonAccount(x => x.@int == 0 && x.FinancialYear_ID==financial);
            }
            else
            {
                list = _unitOfWork.PersonRepository.GetPersonAccount(x => x.@int == 0 && x.Fix_PersonType_ID == personTypeId && x.FinancialYear_ID == financial);
            }
            // Parsing follows the debtor list: invariant culture with thousands separators, and 0
            // when the text is not a number.
            int.TryParse(searchText, NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out var num);

            int.TryParse(between1, NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out var betweenNum1);

            int.TryParse(between2, NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out var betweenNum2);
            switch (condition1)
            {
                case 1:
                    list= list.Where(x => x.Name.Contains(searchText) || x.Code.Contains(searchText) || x.Remainder == num || x.MobileForSMS.Contains(searchText) || x.LastSmsDate.Contains(searchText) || x.Phone.Contains(searchText) || x.Mobile.Contains(searchText) || x.Address.Contains(searchText));
                    break;
                case 2:
                    switch (condition2)
                    {
                        case 0:
                        case 2:
                            list = list.Where(x => x.Code.Contains(searchText));
                            break;
                        case 1:
                            list =list.Where(x => x.Code.StartsWith(searchText));
                            break;
                        case 3:
                            list = list.Where(x => x.Code == searchText);
                            break;
                        case 4:
                            list =list.Where(x => !x.Code.Contains(searchText));
                            break;
                    }
                    break;
                case 3:
                    switch (condition2)
                    {
                        case 0:
                        case 2:
                            list = list.Where(x => x.Name.Contains(searchText));
                            break;
                        case 1:
                           list =list.Where(x => x.Name.StartsWith(searchText));
                            break;
                        case 3:
                           list =list.Where(x => x.Name == searchText);
                            break;
                        case 4:
                            list = list.Where(x => !x.Name.Contains(searchText));
                            break;
                    }
                    break;
                case 4:
                    switch (condition2)
                    {
                        case 0:
                            list = list.Where(x => x.Remainder == num);
                            break;
                        case 1:
                            list = list.Where(x => x.Remainder > num);
                            break;
                        case 2:
                           list = list.Where(x => x.Remainder < num);
                            break;
                        case 3:
                           list = list.Where(x => x.Remainder >= betweenNum1 && x.Remainder <= betweenNum2);
                            break;
                    }
                    break;
                case 5:
                    switch (condition2)
                    {
                        case 0:
                        case 2:
                            // Where is lazy, so this try only covers building the query and not
                            // running the Contains checks later.
                            try
                            {
                                list = list.Where(x => x.Phone.Contains(searchText));
                            }
                            catch { }
                            break;
                        case 1:
                            list = list.Where(x => x.Phone.StartsWith(searchText));
                            break;
                        case 3:
                           list = list.Where(x => x.Phone == searchText);
                            break;
                        case 4:
                            list = list.Where(x => !x.Phone.Contains(searchText));
                            break;
                    }
                    break;
                case 6:
                    switch (condition2)
                    {
                        case 0:
                        case 2:
                           list = list.Where(x => x.Mobile.Contains(searchText));
                            break;
                        case 1:
                            list =list.Where(x => x.Mobile.StartsWith(searchText));
                            break;
                        case 3:
                           list = list.Where(x => x.Mobile == searchText);
                            break;
                        case 4:
                            list = list.Where(x => !x.Mobile.Contains(searchText));
                            break;
                    }
                    break;
                case 7:
                    switch (condition2)
                    {
                        case 0:
                        case 2:
                           list = list.Where(x => x.Address.Contains(searchText));
                            break;
                        case 1:
                           list =list.Where(x => x.Address.StartsWith(searchText));
                            break;
                        case 3:
                           list = list.Where(x => x.Address == searchText);
                            break;
                        case 4:
                            list =list.Where(x => !x.Address.Contains(searchText));
                            break;
                    }
                    break;
                case 8:
                    switch (condition2)
                    {
                        case 0:
                        case 2:
                            list = list.Where(x => x.PersonCategory.Contains(searchText));
                            break;
                        case 1:
                            list = list.Where(x => x.PersonCategory.StartsWith(searchText));
                            break;
                        case 3:
                            list = list.Where(x => x.PersonCategory == searchText);
                            break;
                        case 4:
                            list = list.Where(x => !x.PersonCategory.Contains(searchText));
                            break;
                    }
                    break;
            }
            return list;
        }
        /// <summary>
        /// Builds one person's statement for date1..date2. The first row carries the totals of
        /// earlier entries. Each later row adds to running debit and credit totals, so its balance
        /// is cumulative. The rows are filtered only after that, so filtered rows keep the balances
        /// worked out over the full list.
        /// </summary>
        public List<PersonModel> GetPersonForAccountBook(StringOrNumeric stringOrNumeric, string field, int condition, string text, string between1, string between2, DateTime time1, DateTime time2,int personID,bool showDocDescription,int financial)
        {
             decimal num = 0 ;
             
            StringSearch stringSearch = (StringSearch)condition;
            NumericSearch numericSearch = (NumericSearch)condition;
            decimal debt = 0;
            decimal credit = 0 ;
            DateTime date1 = new DateTime(time1.Year, time1.Month, time1.Day, 0, 0, 0);
            DateTime date2 = new DateTime(time2.Year, time2.Month, time2.Day, 23, 59, 59);
            // GetById's result is dereferenced for the opening row, so personID has to match a
            // stored person.
            var person = _unitOfWork.PersonRepository.GetById(personID);
            List<PersonModel> list = new List<PersonModel>();

            // These are the entries before date1 in the financial year. Their summed Debt and
            // Credit seed the running totals.
            var previousList = _unitOfWork.DocDRepository.GetPreviousPersonAccountBook(personID, date1,financial);
            debt += previousList.Sum(x => x.Debt);
            credit += previousList.Sum(x => x.Credit);
            // The opening row's balance is |debt - credit|, and GetRemainderType gives the side.
            // Debt 1000 and credit 400 give 600.
            list.Add(new PersonModel
            {
                PersonID = person.RowID,
                Name = person.RowName,
                Code = person.RowCode,
                Debt = debt,
                Credit = credit,
                RemainderPrice = Math.Abs(debt - credit),
                Description = "مانده حساب قبلی",
                RemainderType = _unitOfWork.PersonRepository.GetRemainderType(debt, credit),
                DocDescription = ""
            });
            // Each row's own Debt and Credit stay as they are while the running totals grow.
            // Continuing the example, a row with credit 900 makes the totals 1000 and 1300, so
            // this row shows a balance of 300.
            foreach (var person1 in _unitOfWork.DocDRepository.GetPersonAccountBook(personID, date1, date2, showDocDescription))
            {
                debt = debt+person1.Debt;
                credit = credit+person1.Credit;
                person1.RemainderPrice = Math.Abs(debt - credit);
                person1.RemainderType = _unitOfWork.PersonRepository.GetRemainderType(debt, credit);
                person1.DocDescription = showDocDescription ? person1.DocDescription : "";
                list.Add(person1);
            }
            var property = typeof(PersonModel).GetProperty(field);
            // If the cleaned text is not a number, num stays 0, and in AllRows any row with a 0
            // Debt, Credit or balance matches.
            decimal.TryParse(text.CurrencyToString(), out num);
            switch (field)
            {
                case "ShowAll":
                    break;
                case "AllRows":
                    // The opening row is filtered like the others, so a search can hide it.
                    list = list.Where(x => x.Description.Contains(text) || x.Debt == num || x.Credit == num || x.RemainderPrice == num || x.RemainderType.Contains(text) || x.DocDescription.Contains(text)).ToList();
                    break;
                default:
                    // Unlike the person search, the between strings are passed through here, and
                    // the property is always taken from field with no MDate swap.
                    list = FilterData<PersonModel>.Filter(stringOrNumeric, stringSearch, numericSearch, list, property, text, between1, between2, date1, date2);
                    break;
            }
            var result = list.ToList();
            return result;
        }

        /// <summary>
        /// Groups the person's warehouse documents in the day-widened range and year by
        /// Fix_WhDocType2_ID. It returns one row per type that appears, with the type's name, the
        /// document count and the sum of PayablePrice. Types with no documents get no row.
        /// </summary>
        public List<PersonModel> GetPersonFactorsStatistics(int personID, DateTime time1, DateTime time2,int financial)
        {
            DateTime date1 = new DateTime(time1.Year, time1.Month, time1.Day, 0, 0, 0);
            DateTime date2 = new DateTime(time2.Year, time2.Month, time2.Day, 23, 59, 59);
            var whDocHs = _unitOfWork.WhDocHRepository.Get(x => x.Person_ID == personID && x.MDate >= date1 && x.MDate <= date2&&x.FinancialYear_ID==financial).GroupBy(x => x.Fix_WhDocType2_ID);
            List<PersonModel> list = new List<PersonModel>();
            foreach (var whDocHs1 in whDocHs)
            {
                // The name is taken from the first document in the group. Every member shares the
                // same type ID, so any member gives the same name.
                list.Add(new PersonModel {FactorType=whDocHs1.Select(x=>x.Fix_WhDocType2.RowName).First() ,Count = whDocHs1.Count(), TotalPrice = whDocHs1.Sum(x => x.PayablePrice) });
            }
            var res = list.ToList();
            return res;
        }
        /// <summary>
        /// Returns twelve rows, one per month, each with the summed PayablePrice of the person's
        /// documents of the given type whose FDate falls in that year and month. Twelve separate
        /// queries run. A month with no documents gives a total of 0.
        /// </summary>
        public List<WhDocHForGrid> GetPersonYearlyPurchaseAndSales(byte  whDocHType,string year,int personId,int financial)
        {
            List<WhDocHForGrid> whDocHForGrids = new List<WhDocHForGrid>();
            for (int i = 1; i <=12; i++)
            {
                // The month label is the MonthSearchEnum member for i, written out with ToString.
                var month = (MonthSearchEnum) i;
                string monthcode = i.ToString("D2");
                // FDate is matched as text: characters 0–3 against year and characters 5–6 against
                // the two-digit month code, so i = 7 looks for "07" at offset 5.
                var whDocH = _unitOfWork.WhDocHRepository.Get(x =>x.Person_ID==personId&& x.FDate.Substring(0, 4) == year && x.FDate.Substring(5, 2) == monthcode && x.Fix_WhDocType2_ID == whDocHType&&x.FinancialYear_ID==financial);
                whDocHForGrids.Add(new WhDocHForGrid {TotalPrice=whDocH.Sum(x=>x.PayablePrice),Month=month.ToString()});
            }
            return whDocHForGrids;
        }
        /// <summary>
        /// Runs the checks in a fixed order and returns at the first hit: code, name, mobile, then
        /// subscription code. When update is true, each check skips the person's own RowID. Success
        /// means no repeat was found.
        /// </summary>
        public DBChangesEnum CheckForRepeatName(Person person, bool update)
        {
            if (update && _unitOfWork.PersonRepository.Exist(x => x.RowID != person.RowID && x.RowCode == person.RowCode))
            {
                return DBChangesEnum.RepeatCode;
            }
            if (!update && _unitOfWork.PersonRepository.Exist(x => x.RowCode == person.RowCode))
            {
                return DBChangesEnum.RepeatCode;
            }
            if (update && _unitOfWork.PersonRepository.Exist(x => x.RowID != person.RowID && x.RowName == person.RowName))
            {
                return DBChangesEnum.RepeatName;
            }
            if (!update && _unitOfWork.PersonRepository.Exist(x => x.RowName == person.RowName))
            {
                return DBChangesEnum.RepeatName;
            }
            // A null or empty mobile number or subscription code is never treated as a repeat,
            // which matches InsertPerson and UpdatePerson.
            if(person.MobileNumber!=""&&person.MobileNumber!=null)
            if (update && _unitOfWork.PersonRepository.Exist(x => x.RowID != person.RowID && x.MobileNumber == person.MobileNumber))
            {
                return DBChangesEnum.RepeatMobileNumber;
            }
            if (person.MobileNumber != "" && person.MobileNumber != null)
                if (!update && _unitOfWork.PersonRepository.Exist(x =>x.MobileNumber == person.MobileNumber))
                {
                    return DBChangesEnum.RepeatMobileNumber;
                }
            if (!update&&person.SubscriptionCode != "" && person.SubscriptionCode != null)
                if (_unitOfWork.PersonRepository.Exist(x=> x.SubscriptionCode == person.SubscriptionCode))
                {
                    return DBChangesEnum.RepeatSubscriptionCode;
                }
            if (update && person.SubscriptionCode != "" && person.SubscriptionCode != null)
                if (_unitOfWork.PersonRepository.Exist(x => x.SubscriptionCode == person.SubscriptionCode&&x.RowID!=person.RowID))
                {
                    return DBChangesEnum.RepeatSubscriptionCode;
                }
            return DBChangesEnum.Success;
        }

        /// <summary>
        /// Returns the person-side line (Acc1 3, Acc2Type 1) of the type-15 voucher for this person
        /// and financial year, or null if there is none. This is the line that InsertPerson and
        /// UpdatePerson write from RemainderTot.
        /// </summary>
        public DocD GetPersonFirstRemainder(int personId,short financialYear)
        {
            return _unitOfWork.DocDRepository.Get(x => x.Fix_Acc1_ID == 3 && x.Fix_Acc2Type_ID == 1 && x.DocH.FinancialYear_ID==financialYear && x.DocH.Fix_DocHType_ID == 15 && x.Acc2RowID == personId).FirstOrDefault();
        }

        /// <summary>
        /// Builds a statement like GetPersonForAccountBook straight from voucher lines, with the
        /// voucher IDs, type, color and account IDs added to each row. condition1 picks the column
        /// (1 searches them all) and condition2 picks the comparison. Unknown codes leave the list
        /// unfiltered.
        /// </summary>
        public List<PersonModel> GetPersonForAccountBookFactorDetail(int condition1, int condition2, string text,string between1, string between2, DateTime time1, DateTime time2, int personID, bool showDocDescription,int financial)
        {
            DateTime date1 = new DateTime(time1.Year, time1.Month, time1.Day, 0, 0, 0);
            DateTime date2 = new DateTime(time2.Year, time2.Month, time2.Day, 23, 59, 59);
            List<PersonModel> list = new List<PersonModel>();
            decimal debt = 0;
            decimal credit = 0;
            var person = _unitOfWork.PersonRepository.GetById(personID);
            // The opening totals sum BedPrice as debit and BesPrice as credit over the person's
            // lines on vouchers of types 1 to 26 dated before date1 in the year.
            var previousRemainder = _unitOfWork.DocDRepository.Get(x => x.DocH.Fix_DocHType_ID>= 1 && x.DocH.Fix_DocHType_ID<=26 &&  x.Fix_Acc2Type_ID==1 && x.Acc2RowID == person.RowID && x.DocH.MDate<date1 && x.DocH.FinancialYear_ID==financial).ToList();
            if (previousRemainder!=null)
            {
                debt += previousRemainder.Sum(x => x.BedPrice);
                credit += previousRemainder.Sum(x => x.BesPrice);
            }
            list.Add(new PersonModel
            {
                PersonID = person.RowID,
                Name = person.RowName,
                Code = person.RowCode,
                Debt = debt,
                Credit = credit,
                RemainderPrice = Math.Abs(debt - credit),
                Description = "مانده حساب قبلی",
                RemainderType = _unitOfWork.PersonRepository.GetRemainderType(debt, credit),
                DocDescription = ""
            });

            // The in-range lines are sorted by their voucher's MDate so the running balance builds
            // up in date order.
            var listPerson = _unitOfWork.DocDRepository.Get(x => x.Fix_Acc2Type_ID == 1 && x.Acc2RowID == person.RowID && x.DocH.MDate >= date1 && x.DocH.MDate <= date2 && x.DocH.FinancialYear_ID == financial).OrderBy(x => x.DocH.MDate);
            foreach (var doc in listPerson)
            {
                // Each row shows its own BedPrice and BesPrice, but RemainderPrice and
                // RemainderType use the running totals up to and including that line.
                debt = debt + doc.BedPrice;
                credit = credit + doc.BesPrice;
                // A voucher with no RelateRowID gets DocID 0, which the screen opens nothing for.
                int relateRow = (int)(doc.DocH.RelateRowID ?? 0);
                list.Add(new PersonModel
                {
                    PersonID = person.RowID,
                    Name = person.RowName,
                    Code = person.RowCode,
                    DocDate=doc.DocH.FDate,
                    Debt = doc.BedPrice,
                    Credit = doc.BesPrice,
                    RemainderPrice = Math.Abs(debt - credit),
                    Description = doc.RowDesc,
                    RemainderType = _unitOfWork.PersonRepository.GetRemainderType(debt, credit),
                    DocDescription = showDocDescription ? _unitOfWork.DocHRepository.GetDocDescription((int)doc.DocH.Fix_DocHType_ID, relateRow) : "",
                    DocHTypeID = doc.DocH.Fix_DocHType_ID,
                    DocID = relateRow,
                    RelateRowID = doc.DocH.RelateRowID,
                    DocHID = doc.DocH_ID,
                    DochType = doc.DocH.Fix_DocHType_ID,
                    ID = doc.RowID,
                    Color = doc.Color,
                    fixacc1 = doc.Fix_Acc1_ID,
                    fixacc2 = doc.Fix_Acc2Type_ID.Value,
                });
            }
            // These stay null when the text is not a number. Lifted comparisons such as x.Debt >
            // null are false, so a numeric filter with non-numeric text removes every row.
            decimal? text1 = null;
            decimal? between11 = null;
            decimal? between21 = null;
            // Parsing uses the installed UI culture with thousands separators, so whether "1,500"
            // reads as 1500 depends on that culture's group separator.
            if (decimal.TryParse(text, NumberStyles.AllowThousands, CultureInfo.InstalledUICulture, out decimal num))
                text1 = num;

            if (decimal.TryParse(between1, NumberStyles.AllowThousands, CultureInfo.InstalledUICulture, out decimal num1))
                between11 = num1;
            
            if (decimal.TryParse(between2, NumberStyles.AllowThousands, CultureInfo.InstalledUICulture, out decimal num2))
                between21 = num2;
            
            switch (condition1)
            {
                case 1:
                    // Case 1 keeps a row if the text appears in its description, remainder type or
                    // voucher description, or if the parsed number equals its debit, credit or
                    // balance.
                    list = list.Where(x => x.Description.Contains(text) || x.Debt == text1 || x.Credit == text1 || x.RemainderPrice == text1 || x.RemainderType.Contains(text) || x.DocDescription.Contains(text)).ToList();
                    break;
                case 2:
                    switch (condition2)
                    {
                        case 0:
                        case 2:
                            list = list.Where(x => x.Description.Contains(text)).ToList();
                            break;
                        case 1:
                            list = list.Where(x => x.Description.StartsWith(text)).ToList();
                            break;
                        case 3:
                            list = list.Where(x => x.Description == text).ToList();
                            break;
                        case 4:
                            list = list.Where(x => !x.Description.Contains(text)).ToList();
                            break;
                    }
                    break;
                case 3:
                    switch (condition2)
                    {
                        case 0:
                            list = list.Where(x => x.Debt == text1).ToList();
                            break;
                        case 1:
                            list = list.Where(x => x.Debt > text1).ToList();
                            break;
                        case 2:
                            list = list.Where(x => x.Debt < text1).ToList();
                            break;
                        case 3:
                            // Between includes both ends, and a missing bound makes every
                            // comparison false. For example, between1 "100" and between2 "" keep
                            // nothing.
                            list = list.Where(x => x.Debt >= between11 && x.Debt <= between21).ToList();
                            break;
                    }
                    break;
                case 4:
                    switch (condition2)
                    {
                        case 0:
                            list = list.Where(x => x.Credit == text1).ToList();
                            break;
                        case 1:
                            list = list.Where(x => x.Credit > text1).ToList();
                            break;
                        case 2:
                            list = list.Where(x => x.Credit < text1).ToList();
                            break;
                        case 3:
                            list = list.Where(x => x.Credit >= between11 && x.Credit <= between21).ToList();
                            break;
                    }
                    break;
                case 5:
                    switch (condition2)
                    {
                        case 0:
                            // This compares against the cumulative balance shown on each row, not
                            // the row's own amount.
                            list = list.Where(x => x.RemainderPrice == text1).ToList();
                            break;
                        case 1:
                            list = list.Where(x => x.RemainderPrice > text1).ToList();
                            break;
                        case 2:
                            list = list.Where(x => x.RemainderPrice < text1).ToList();
                            break;
                        case 3:
                            list = list.Where(x => x.RemainderPrice >= between11 && x.RemainderPrice <= between21).ToList();
                            break;
                    }
                    break;
                case 6:
                    switch (condition2)
                    {
                        case 0:
                        case 2:
                            list = list.Where(x => x.RemainderType.Contains(text)).ToList();
                            break;
                        case 1:
                            list = list.Where(x => x.RemainderType.StartsWith(text)).ToList();
                            break;
                        case 3:
                            list = list.Where(x => x.RemainderType == text).ToList();
                            break;
                        case 4:
                            list = list.Where(x => !x.RemainderType.Contains(text)).ToList();
                            break;
                    }
                    break;
                case 7:
                    switch (condition2)
                    {
                        case 0:
                        case 2:
                            // When showDocDescription is false, every row's DocDescription is "",
                            // so Contains keeps all rows and equality matches only empty text.
                            list = list.Where(x => x.DocDescription.Contains(text)).ToList();
                            break;
                        case 1:
                            list = list.Where(x => x.DocDescription.StartsWith(text)).ToList();
                            break;

                        case 3:
                            list = list.Where(x => x.DocDescription == text).ToList();
                            break;
                        case 4:
                            list = list.Where(x => !x.DocDescription.Contains(text)).ToList();
                            break;
                    }
                    break;
            }
            return list;
        }
        #endregion
    }
}
