/*
 * Checks and saves tax groups for goods and builds their filtered list. Insert and update reject a
 * RowName used by another row with RepeatName; otherwise the result of Save decides between
 * Success and Error. The search copies the rows, optionally narrowed by IsActive, into
 * TaxGroupGoodModel objects. It filters them in memory, either across all columns or by one
 * property through FilterData.
 */
using DBAL;
using Models;
using System.Collections.Generic;
using System.Linq;

namespace BLL
{
    public class TaxGroupGoodBLL
    {
        DBAL.UnitOfWork _unitOfWork;

        public TaxGroupGoodBLL(DBAL.UnitOfWork unitOfWork)
        {
            this._unitOfWork = unitOfWork;
        }

        public DBChangesEnum InsertTaxGroupGood(DBAL.TaxGroupGood taxGroupGood)
        {
            // A duplicate RowName stops here without inserting.
            if (_unitOfWork.TaxGroupGoodRepository.Exist(x => x.RowName == taxGroupGood.RowName))
            {
                return DBChangesEnum.RepeatName;
            }
            else
            {
                _unitOfWork.TaxGroupGoodRepository.Insert(taxGroupGood);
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

        public DBChangesEnum UpdateTaxGroupGood(DBAL.TaxGroupGood taxGroupGood)
        {
            // The row's own RowID is skipped, so an unchanged name is not a repeat.
            if (_unitOfWork.TaxGroupGoodRepository.Exist
                (x => x.RowID != taxGroupGood.RowID && x.RowName == taxGroupGood.RowName))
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

        public List<TaxGroupGoodModel> GetTaxGroupGoodByAllConditions(StringOrNumeric stringOrNumeric, string field,
            int condition, string text, string between1, string between2, bool? isActive)
        {
            // Filled by the parse below; it stays 0 when the text is not numeric.
            var searchNumber = 0.0;

            StringSearch stringCondition = (StringSearch)condition;
            NumericSearch numericCondition = (NumericSearch)condition;

            var listOfResult = new List<TaxGroupGoodModel>();

            // A null isActive reads every row; true or false reads only rows with that flag.
            var tempAll = isActive != null
                ? _unitOfWork.TaxGroupGoodRepository.Get(x => x.IsActive == isActive)
                : _unitOfWork.TaxGroupGoodRepository.Get();

            foreach (var item in tempAll)
            {
                listOfResult.Add(new TaxGroupGoodModel
                {
                    TaxGroupGoodName = item.RowName,
                    TaxGroupGoodId = item.RowID,
                    Description = item.RowDesc,
                    TaxPercent = item.TaxPercent,
                    IsActive = item.IsActive,
                });
            }

            // If the text is not numeric, AllRows skips the tax percent comparison.
            var isNumeric = double.TryParse(text.CurrencyToString(), out searchNumber);

            var propertyInfo = typeof(TaxGroupGoodModel).GetProperty(field);
            switch (field)
            {
                case "ShowAll":
                    break;
                case "AllRows":
                    // With text "9", a row is kept when its name or description contains "9" or
                    // its TaxPercent equals 9. Unlike the description, the name is not checked for
                    // null.
                    listOfResult = listOfResult.Where(x => x.TaxGroupGoodName.Contains(text)
                    || (x.Description != null && x.Description.Contains(text)) || (isNumeric && x.TaxPercent == searchNumber)).ToList();
                    break;
                default:
                    // The caller's string-or-numeric choice and between bounds are passed on, so a
                    // numeric condition on TaxPercent can be used; no dates are given.
                    listOfResult = FilterData<TaxGroupGoodModel>.Filter(stringOrNumeric
                    ,stringCondition, numericCondition, listOfResult, propertyInfo, text, between1, between2, null, null);
                    break;
            }

            return listOfResult;
        }
    }

}
