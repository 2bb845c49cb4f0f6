/*
 * Maintains treasuries and the treasury document that records each one's opening balance. Insert
 * and update reject a name already used by another treasury. They also stamp a server time, a new
 * GUID and a Reversion one above the current maximum. Unless the remainder type is Zero, they
 * write a TreasuryDoc header whose two DocD lines carry RemainderTot on opposite sides. Delete
 * refuses a treasury that appears as an opening-balance line in any other kind of document;
 * otherwise it removes the treasury's own document too. The remaining methods filter treasuries
 * for a grid and turn a stored balance into a label and an absolute amount.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using DBAL;
using Models;
namespace BLL
{
    public class TreasuryBLL
    {
        private UnitOfWork _unitOfWork;

        public TreasuryBLL(UnitOfWork unitOfWork)
        {
            _unitOfWork = unitOfWork;
        }

        /// <summary>
        /// Returns RepeatName, before anything is stored, when any existing treasury has the same
        /// RowName.
        /// </summary>
        public DBChangesEnum InsertTreasury(Treasury treasury,short financialYearId)
        {           
            if (_unitOfWork.TreasuryRepository.Exist(x => x.RowName == treasury.RowName))
            {
                return DBChangesEnum.RepeatName;
            }
            else
            {
                treasury.UniqueIdentifierValue = new Guid?(Guid.NewGuid());
                treasury.InsertServerDateTime = new DateTime?(_unitOfWork.TreasuryRepository.GetServerDateTime());
                // Reversion is one more than the highest stored value, so a maximum of 41 gives
                // 42.
                treasury.Reversion = new int?(_unitOfWork.TreasuryRepository.GetMaxReversion() + 1);
                _unitOfWork.TreasuryRepository.Insert(treasury);
                // The treasury is saved before its document is built, since the header and the
                // first line refer to it through treasury.RowID.
                _unitOfWork.Save();
                var doc = _unitOfWork.DocHRepository.Get((x => x.Fix_DocHType_ID == (byte)DocHType.TreasuryDoc && x.RelateRowID == treasury.RowID)).FirstOrDefault();
                if (treasury.Fix_PersonRemainderType_ID!= (byte)PersonRemainderType.Zero)
                {
                    // The two lines mirror each other so their totals balance. With type Remainder
                    // and RemainderTot 500, the BeginingPrice line gets BesPrice 500 and BedPrice
                    // 0, and the RemainderAccounts line gets BesPrice 0 and BedPrice 500. Any
                    // other non-Zero type swaps the sides. RemainderTot must have a value on this
                    // path.
                    var docDs = new List<DocD>()
                                {
                                    new DocD()
                                    {
                                        // رقم أول دوره
                                        Fix_Acc1_ID = (byte)Acc1Type.BeginingPrice,
                                        Fix_Acc2Type_ID= (byte)DocDAcc2Type.Treasury,
                                        Branch_ID= treasury.Branch_ID,
                                        BesPrice = (treasury.Fix_PersonRemainderType_ID==(byte)PersonRemainderType.Remainder)?treasury.RemainderTot.Value:0,
                                        BedPrice = (treasury.Fix_PersonRemainderType_ID==(byte)PersonRemainderType.Remainder) ? 0:treasury.RemainderTot.Value,                                       
                                        RowDesc = "مانده حساب اول دوره خزانه",
                                        Acc2RowID = treasury.RowID
                                    },
                                    new DocD()
                                    {
                                        // مانده حسابها
                                        Fix_Acc1_ID = (byte)Acc1Type.RemainderAccounts,
                                        Fix_Acc2Type_ID= (byte)DocDAcc2Type.Remainder,
                                        Branch_ID= treasury.Branch_ID,
                                        BesPrice= (treasury.Fix_PersonRemainderType_ID==(byte)PersonRemainderType.Remainder) ? 0:treasury.RemainderTot.Value,
                                        BedPrice= (treasury.Fix_PersonRemainderType_ID==(byte)PersonRemainderType.Remainder) ? treasury.RemainderTot.Value : 0,                                       
                                        RowDesc = "مانده حساب اول دوره خزانه"
                                    }
                                };
                    // An existing treasury document is reused: its old lines are deleted, and it
                    // takes the treasury's branch, dates and the new lines.
                    if (doc != null)
                    {
                        _unitOfWork.DocDRepository.DeleteRange(doc.DocD);
                        doc.Branch_ID = treasury.Branch_ID;
                        doc.FDate = treasury.FDate;
                        doc.MDate = treasury.MDate;
                        doc.DocD = docDs;
                    }
                    else
                    {
                        // Otherwise a new TreasuryDoc header is created for the given financial
                        // year, linked to the treasury through RelateRowID.
                        var docH = new DocH()
                        {
                            Fix_DocHType_ID= (byte)DocHType.TreasuryDoc,
                            FinancialYear_ID=financialYearId,
                            RelateRowID = treasury.RowID,
                            Branch_ID= treasury.Branch_ID,
                            FDate= treasury.FDate,
                            MDate= treasury.MDate,
                            RowDesc= "مانده حساب اول دوره خزانه",
                            DocD = docDs 
                        };
                        _unitOfWork.DocHRepository.Insert(docH);
                    }
                }
                return _unitOfWork.Save() ? DBChangesEnum.Success : DBChangesEnum.Error;
            }
        }


        /// <summary>
        /// Update replaces rather than edits the treasury document. Any existing one is deleted
        /// with its lines, and a new one is inserted only when the remainder type is not Zero, so
        /// switching to Zero leaves the treasury with no document. All changes, including the
        /// treasury's own fields, go through the single Save at the end.
        /// </summary>
        public DBChangesEnum UpdateTreasury(Treasury treasury, short financialYearId)
        {
            // The name check skips the treasury's own row, so keeping the same name on update is
            // not a repeat.
            if (_unitOfWork.TreasuryRepository.Exist(x => x.RowID != treasury.RowID && x.RowName == treasury.RowName))
            {
                return DBChangesEnum.RepeatName;
            }
            else
            {
                treasury.UpdateServerDateTime = new DateTime?(_unitOfWork.TreasuryRepository.GetServerDateTime());
                // A fresh GUID and Reversion are assigned on every update, just as on insert.
                treasury.UniqueIdentifierValue = new Guid?(Guid.NewGuid());
                treasury.Reversion = new int?(_unitOfWork.TreasuryRepository.GetMaxReversion() + 1);

                var docH = _unitOfWork.DocHRepository.GetDocHByRelateRowID(treasury.RowID, (byte)DocHType.TreasuryDoc);

                if (docH != null)
                {
                    _unitOfWork.DocDRepository.DeleteRange(docH.DocD);
                    _unitOfWork.DocHRepository.Delete(docH);
                }

                //Add DocD
                if (treasury.Fix_PersonRemainderType_ID != (byte)PersonRemainderType.Zero)
                {
                    var docDs = new List<DocD>()
                                {
                                    new DocD()
                                    {
                                        // رقم أول دوره
                                        Fix_Acc1_ID = (byte)Acc1Type.BeginingPrice,
                                        Fix_Acc2Type_ID= (byte)DocDAcc2Type.Treasury,
                                        Branch_ID= treasury.Branch_ID,
                                        BesPrice = (treasury.Fix_PersonRemainderType_ID==(byte)PersonRemainderType.Remainder)?treasury.RemainderTot.Value:0,
                                        BedPrice = (treasury.Fix_PersonRemainderType_ID==(byte)PersonRemainderType.Remainder) ? 0:treasury.RemainderTot.Value,                                       
                                        RowDesc = "مانده حساب اول دوره خزانه",                                       
                                         Acc2RowID = treasury.RowID
                                    },
                                    new DocD()
                                    {
                                        // مانده حسابها
                                        Fix_Acc1_ID = (byte)Acc1Type.RemainderAccounts,
                                        Fix_Acc2Type_ID= (byte)DocDAcc2Type.Remainder,
                                        Branch_ID= treasury.Branch_ID,
                                        BesPrice= (treasury.Fix_PersonRemainderType_ID==(byte)PersonRemainderType.Remainder) ? 0:treasury.RemainderTot.Value,
                                        BedPrice= (treasury.Fix_PersonRemainderType_ID==(byte)PersonRemainderType.Remainder) ? treasury.RemainderTot.Value : 0,                                       
                                        RowDesc = "مانده حساب اول دوره خزانه"
                                    }
                                };

                    var newDocH = new DocH()
                    {
                        Fix_DocHType_ID = (byte)DocHType.TreasuryDoc,
                        FinancialYear_ID = financialYearId,
                        RelateRowID = treasury.RowID,
                        Branch_ID = treasury.Branch_ID,
                        FDate = treasury.FDate,
                        MDate = treasury.MDate,
                        RowDesc = "مانده حساب اول دوره خزانه",
                        DocD = docDs
                    };
                    _unitOfWork.DocHRepository.Insert(newDocH);
                }
                
                return _unitOfWork.Save() ? DBChangesEnum.Success : DBChangesEnum.Error;
            }
        }

        /// <summary>
        /// Returns Error without deleting anything when the treasury is in use. It counts as in use
        /// when some DocD line with account BeginingPrice and Acc2 type Treasury points at it from
        /// a document that is not a TreasuryDoc.
        /// </summary>
        public DBChangesEnum DeleteTreasury(long treasuryId)
        {
            var isUsedTreasury = _unitOfWork.DocDRepository.Exist(x => x.Fix_Acc1_ID == (byte)Acc1Type.BeginingPrice && x.Fix_Acc2Type_ID == (byte)DocDAcc2Type.Treasury && x.DocH.Fix_DocHType_ID != (byte)DocHType.TreasuryDoc && x.Acc2RowID == treasuryId);
            if (isUsedTreasury)
            {
                return DBChangesEnum.Error;
            }
            else
            {
                // The treasury's own opening-balance document and its lines are removed together
                // with the treasury in one Save.
                var docH = _unitOfWork.DocHRepository.GetDocHByRelateRowID(treasuryId, (byte)DocHType.TreasuryDoc);
                if (docH != null)
                {
                    _unitOfWork.DocDRepository.DeleteRange(docH.DocD);
                    _unitOfWork.DocHRepository.Delete(docH);
                }
                _unitOfWork.TreasuryRepository.Delete((int)treasuryId);
                return _unitOfWork.Save() ? DBChangesEnum.Success : DBChangesEnum.Error;
            }
        }

        /// <summary>
        /// condition is cast to both search enums, and both are handed to FilterData along with
        /// stringOrNumeric. A null isActive loads all treasuries; otherwise only those with that
        /// IsActive value are loaded.
        /// </summary>
        public List<TreasuryModel> GetTreasuryByAllConditions(StringOrNumeric stringOrNumeric, string field, int condition, string text, bool? isActive)
        {
            StringSearch stringSearch = (StringSearch)condition;
            NumericSearch numericSearch = (NumericSearch)condition;
            var resultList = new List<TreasuryModel>();
            var treasuries = isActive != null ? _unitOfWork.TreasuryRepository.Get(x => x.IsActive == isActive) : _unitOfWork.TreasuryRepository.Get();
            foreach (var item in treasuries)
            {
                resultList.Add(new TreasuryModel
                {
                    RowID = item.RowID,
                    RowName = item.RowName,
                    RowDesc = item.RowDesc,
                    IsActive = item.IsActive
                });

            }
            // field names a TreasuryModel property for the default case. For ShowAll, which
            // returns the list unfiltered, and for AllRows, the looked-up property is not used.
            PropertyInfo propertyInfo = typeof(TreasuryModel).GetProperty(field);
            switch (field)
            {
                case "ShowAll":
                    break;
                case "AllRows":
                    // Searches name and description together; a null RowDesc does not match.
                    resultList = resultList.Where(x => x.RowName.Contains(text) || (x.RowDesc != null && x.RowDesc.Contains(text))).ToList();
                    break;
                default:
                    resultList = FilterData<TreasuryModel>.Filter(stringOrNumeric, stringSearch, numericSearch, resultList, propertyInfo, text);
                    break;
            }
            return resultList;
        }

        /// <summary>
        /// Reads the treasury's balance for the financial year, treating a missing result or a null
        /// Remainder as 0. A positive balance gets the debtor label, a negative one the creditor
        /// label and zero the settled label. The amount is returned without its sign, so a balance
        /// of -250 gives the creditor label and 250.
        /// </summary>
        public Tuple<string, decimal> GetTreasuryReminder(int treasuryId, short financialYearId)
        {
            var treasuryRemainder = _unitOfWork.TreasuryRepository.GetTreasuryRemainder(treasuryId, financialYearId);
            decimal treasuryRemainderNumber = treasuryRemainder?.Remainder ?? 0;
            string treasuryRemainderType;
            if (treasuryRemainderNumber > 0)
            {
                treasuryRemainderType = "بدهکار";
            }
            else if (treasuryRemainderNumber < 0)
            {
                treasuryRemainderType = "بستانکار";
            }
            else
            {
                treasuryRemainderType = "بی\u200Cحساب";
            }
            
            return Tuple.Create(treasuryRemainderType, Math.Abs(treasuryRemainderNumber));
        }
    }
}
