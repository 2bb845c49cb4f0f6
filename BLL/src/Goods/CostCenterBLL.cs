/*
 * Adds, updates and searches cost-center records through a shared unit of work. Insert and update
 * first reject a name already used by another row, then give the record a revision one above the
 * current table maximum, and report success or failure according to the unit of work's Save. The
 * search loads rows, optionally only those with a matching active flag, and copies each into a new
 * object. It then filters the copies by the field and text it is given.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using DBAL;
using Models;
using System.Data;
using System.Data.SqlClient;


namespace BLL.Goods
{
    public class CostCenterBLL
    {
        UnitOfWork _unitOfWork;

        public CostCenterBLL(UnitOfWork unitOfWork)
        {
            _unitOfWork = unitOfWork;
        }

        public DBChangesEnum InsertCostCenter(CostCenter costCenter)
        {
            var IsExist = _unitOfWork.CostCenter.Exist((x => x.RowName == costCenter.RowName));
            if (IsExist) return DBChangesEnum.RepeatName;

            // The revision is the table maximum plus one: a maximum of 5 gives 6, and an empty
            // table gives 1 from isnull, so 2.
            costCenter.Reversion = (_unitOfWork.CostCenter.GetLongScalar("select isnull(max(Reversion),1) from CostCenter") ?? 1) + 1;
            _unitOfWork.CostCenter.Insert(costCenter);

            if (_unitOfWork.Save() == true)
                return DBChangesEnum.Success;
            else
                return DBChangesEnum.Error;
        }

        public DBChangesEnum UpdateCostCenter(CostCenter costCenter)
        {
            // The record's own RowID is excluded, so keeping its current name is not a duplicate.
            var IsExist = _unitOfWork.CostCenter.Exist((x => x.RowID != costCenter.RowID &&
                                                      x.RowName == costCenter.RowName));
            if (IsExist) return DBChangesEnum.RepeatName;

            costCenter.Reversion = (_unitOfWork.CostCenter.GetLongScalar("select isnull(max(Reversion),1) from CostCenter") ?? 1) + 1;
            if (_unitOfWork.Save() == true)
                return DBChangesEnum.Success;
            else
                return DBChangesEnum.Error;
        }
        public List<CostCenter> GetCostCenterByAllConditions(string field, int condition, string text, bool? isActive)
        {
            List<CostCenter> list;
            // One integer is cast to both enums, and FilterData is told to treat the search as a
            // string search.
            var conditionEnum = (StringSearch)condition;
            var conditionEnumForNumeric = (NumericSearch)condition;
            var countries = isActive.HasValue ? _unitOfWork.CostCenter.Get(x => x.IsActive == isActive) : _unitOfWork.CostCenter.Get();
            list = new List<CostCenter>();
            foreach (var country in countries)
            {
                // Only these four fields are copied, so the results leave the others at their
                // defaults.
                list.Add(new CostCenter { RowID = country.RowID, RowName = country.RowName, RowDesc = country.RowDesc, IsActive = country.IsActive });
            }
            // The lookup gives null for "ShowAll" and "AllRows", but neither branch uses it.
            PropertyInfo property = typeof(CostCenter).GetProperty(field);
            if (field != "ShowAll")
            {
                if (field != "AllRows")
                {
                   
                    list = FilterData<CostCenter>.Filter(StringOrNumeric.String, conditionEnum, conditionEnumForNumeric, list, property, text);
                }
                else
                {
                    // A null description is matched as an empty string.
                    list = list.Where(x => x.RowName.Contains(text) || (x.RowDesc ?? "").Contains(text)).ToList();
                }
            }

            return list; 
        }

    }
}
