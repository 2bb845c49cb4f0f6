/*
 * Validates and saves sale price types, and builds a filtered list of them for display, all
 * through one UnitOfWork passed in by the caller. Insert and update both reject a RowName used by
 * another row before calling Save, and report the outcome as a DBChangesEnum. The search reads the
 * rows, optionally narrowed by IsActive, copies them into SalePriceTypeModel objects, and then
 * filters that in-memory list by the requested field.
 */
using DBAL;
using Models;
using System.Collections.Generic;
using System.Linq;

namespace BLL
{
    public class SalePriceTypeBLL
    {
        /// <summary>
        /// Shared with the caller; every repository call and Save in this class goes through it.
        /// </summary>
        DBAL.UnitOfWork _unitOfWork;

        public SalePriceTypeBLL(DBAL.UnitOfWork unitOfWork)
        {
            this._unitOfWork = unitOfWork;
        }

        public DBChangesEnum InsertSalePriceType(DBAL.SalePriceType salePriceType)
        {
            // A matching RowName returns RepeatName before Insert, so a duplicate is never queued
            // for saving.
            if (_unitOfWork.SalePriceTypeRepository.Exist(x => x.RowName == salePriceType.RowName))
            {
                return DBChangesEnum.RepeatName;
            }
            else
            {
                _unitOfWork.SalePriceTypeRepository.Insert(salePriceType);
                if (_unitOfWork.Save())
                {
                    return DBChangesEnum.Success;
                }
                else
                {
                    return DBChangesEnum.Error;
                }
            }
        }

        public DBChangesEnum UpdateSalePriceType(SalePriceType salePriceType)
        {
            // The row's own RowID is excluded, so keeping its unchanged name is not reported as a
            // repeat. Save is called without the entity, so what gets written is whatever the
            // shared unit of work already holds.
            if (_unitOfWork.SalePriceTypeRepository.Exist
                    (x => x.RowID != salePriceType.RowID && x.RowName == salePriceType.RowName))
            {
                return DBChangesEnum.RepeatName;
            }
            else
            {
                if (_unitOfWork.Save())
                {
                    return DBChangesEnum.Success;
                }
                else
                {
                    return DBChangesEnum.Error;
                }
            }
        }

        public List<SalePriceTypeModel> GetSalePriceTypeByAllConditions(string field, int condition, string text
            , bool? isActive)
        {
            // The same integer is read as both a StringSearch and a NumericSearch, and Filter
            // receives both.
            StringSearch stringCondition = (StringSearch)condition;
            NumericSearch numericCondition = (NumericSearch)condition;

            var listOfResult = new List<SalePriceTypeModel>();

            var tempAll = isActive != null
            ? _unitOfWork.SalePriceTypeRepository.Get(x => x.IsActive == isActive)
            : _unitOfWork.SalePriceTypeRepository.Get();

            foreach (var item in tempAll)
            {
                var newData = new SalePriceTypeModel
                {
                    RowID = item.RowID,
                    RowName = item.RowName,
                    RowDesc = item.RowDesc,
                    IsActive = item.IsActive
                };

                listOfResult.Add(newData);
            }

            var propertyInfo = typeof(SalePriceTypeModel).GetProperty(field);
            switch (field)
            {
                case "ShowAll":
                    break;
                case "AllRows":
                    // An empty text keeps every row whose name or description is not null, because
                    // any string contains the empty string.
                    listOfResult = listOfResult.Where(x => (x.RowName != null && x.RowName.Contains(text)) || (x.RowDesc != null && x.RowDesc.Contains(text))).ToList();
                    break;
                default:
                    // Only string matching is set up here: StringOrNumeric.String, empty between
                    // bounds and no dates.
                    listOfResult = FilterData<SalePriceTypeModel>.Filter(StringOrNumeric.String, stringCondition, numericCondition, listOfResult, propertyInfo, text, "", "", null, null);
                    break;
            }

            return listOfResult;
        }
    }
}
