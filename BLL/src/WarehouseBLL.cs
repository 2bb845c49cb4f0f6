/*
 * Checks and saves warehouses and builds their filtered list. Insert and update reject a RowName
 * already used by another warehouse with RepeatName; otherwise Save's result gives Success or
 * Error. The search reads the rows, optionally narrowed by IsActive, copies them into
 * WarehouseModel objects and filters that list in memory.
 */
using DBAL;
using Models;
using System.Collections.Generic;
using System.Linq;

namespace BLL
{
    public class WarehouseBLL
    {
        DBAL.UnitOfWork _unitOfWork;

        public WarehouseBLL(DBAL.UnitOfWork unitOfWork)
        {
            this._unitOfWork = unitOfWork;
        }

        public DBChangesEnum InsertWarehouse(DBAL.Warehouse warehouse)
        {
            // A name clash returns before Insert, so nothing is queued for saving.
            if (_unitOfWork.WarehouseRepository.Exist(x => x.RowName == warehouse.RowName))
            {
                return DBChangesEnum.RepeatName;
            }
            else
            {
                _unitOfWork.WarehouseRepository.Insert(warehouse);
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

        public DBChangesEnum UpdateWarehouse(Warehouse warehouse)
        {
            // The warehouse's own RowID is excluded from the clash test. Save is called without
            // the entity, so the pending changes of the shared unit of work are what get written.
            if (_unitOfWork.WarehouseRepository.Exist
                    (x => x.RowID != warehouse.RowID && x.RowName == warehouse.RowName))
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

        public List<WarehouseModel> GetWarehouseByAllConditions(string field, int condition, string text
            , bool? isActive)
        {
            StringSearch stringCondition = (StringSearch)condition;
            NumericSearch numericCondition = (NumericSearch)condition;

            var tempAll = isActive != null
            ? _unitOfWork.WarehouseRepository.Get(x => x.IsActive == isActive)
            : _unitOfWork.WarehouseRepository.Get();

            var listOfResult = new List<WarehouseModel>();

            foreach (var item in tempAll)
            {
                // RowID is cast to int for the model.
                var newData = new WarehouseModel
                {
                    RowID = (int)item.RowID,
                    RowName = item.RowName,
                    RowDesc = item.RowDesc,
                    IsActive = item.IsActive
                };

                listOfResult.Add(newData);
            }

            // For ShowAll and AllRows no such property exists and the result is null; neither case
            // uses it.
            var propertyInfo = typeof(WarehouseModel).GetProperty(field);
            switch (field)
            {
                case "ShowAll":
                    break;
                case "AllRows":
                    // RowDesc is null-checked before Contains but RowName is not. An empty text
                    // keeps every row.
                    listOfResult = listOfResult.Where(x => x.RowName.Contains(text) || (x.RowDesc != null && x.RowDesc.Contains(text))).ToList();
                    break;
                default:
                    // Only string matching is offered: the between bounds are empty and no dates
                    // are passed.
                    listOfResult = FilterData<WarehouseModel>.Filter(StringOrNumeric.String, stringCondition, numericCondition, listOfResult, propertyInfo, text, "", "", null, null);
                    break;
            }

            return listOfResult;
        }

    }
}
