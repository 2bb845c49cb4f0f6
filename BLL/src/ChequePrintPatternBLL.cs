/*
 * Applies business rules for cheque print pattern rows over a shared unit of work. Insert and
 * update reject a RowName already used by another row, stamp the server time, then commit through
 * the unit of work's Save, which gives Success or Error. Search loads rows, filtered by IsActive
 * when a value is given, then narrows them by the chosen field.
 */
using DBAL;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BLL
{
    public class ChequePrintPatternBLL
    {
        DBAL.UnitOfWork _unitOfWork;
        public ChequePrintPatternBLL(UnitOfWork unitOfWork)
        {
            _unitOfWork = unitOfWork;
        }

        public DBChangesEnum InsertChequePrintPattern(TR_ChequePrintPattern ChequePrintPattern)
        {
            // The name check runs before anything is stamped or queued, so a RepeatName result
            // leaves the entity and the unit of work untouched.
            if (_unitOfWork.ChequePrintPatternRepository.Exist(x => x.RowName == ChequePrintPattern.RowName))
                return DBChangesEnum.RepeatName;
            ChequePrintPattern.UniqueIdentifierValue = Guid.NewGuid();
            ChequePrintPattern.InsertServerDateTime = _unitOfWork.ChequePrintPatternRepository.GetServerDateTime();
            _unitOfWork.ChequePrintPatternRepository.Insert(ChequePrintPattern);
            return _unitOfWork.Save() ? DBChangesEnum.Success : DBChangesEnum.Error;
        }
        public DBChangesEnum UpdateChequePrintPattern(TR_ChequePrintPattern ChequePrintPattern)
        {
            // Excluding the row's own RowID lets a row keep its current name on update without
            // counting as its own duplicate.
            if (_unitOfWork.ChequePrintPatternRepository.Exist(x => x.RowID != ChequePrintPattern.RowID && x.RowName == ChequePrintPattern.RowName))
                return DBChangesEnum.RepeatName;
            ChequePrintPattern.UpdateServerDateTime = _unitOfWork.ChequePrintPatternRepository.GetServerDateTime();
            return _unitOfWork.Save() ? DBChangesEnum.Success : DBChangesEnum.Error;
        }
        public List<TR_ChequePrintPattern> GetChequePrintPatternByAllConditions(string field, int condition,
            string text, bool? isActive)
        {
            StringSearch stringCondition;
            NumericSearch numericCondition;
            // The same integer is cast to both enums, and both results go to FilterData; the
            // String mode passed below governs how the search is done.
            stringCondition = (StringSearch)condition;
            numericCondition = (NumericSearch)condition;
            var ChequePrintPattern = isActive != null ? _unitOfWork.ChequePrintPatternRepository.Get(x => x.IsActive == isActive) : _unitOfWork.ChequePrintPatternRepository.Get();
            // GetProperty returns null for "ShowAll", "AllRows" or any name the type lacks; only
            // the default branch uses the result.
            var properties = typeof(TR_ChequePrintPattern).GetProperty(field);
            switch (field)
            {
                // With "ShowAll", the list is returned as loaded, with only the IsActive filter
                // applied.
                case "ShowAll":
                    break;
                case "AllRows":
                    // Contains is case-sensitive on in-memory lists; a null RowName throws here.
                    ChequePrintPattern = ChequePrintPattern.Where(x => x.RowName.Contains(text)||(x.RowDesc != null && x.RowDesc.Contains(text))).ToList();
                    break;
                default:
                    ChequePrintPattern = FilterData<TR_ChequePrintPattern>.Filter(StringOrNumeric.String, stringCondition, numericCondition, ChequePrintPattern, properties, text, "", "", null, null);
                    break;
            }
            return ChequePrintPattern.ToList();
        }
    }
}
