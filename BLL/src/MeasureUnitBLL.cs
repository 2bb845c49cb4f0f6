/*
 * Adds measure units, saves edits to them, and lists them through the shared UnitOfWork. Insert
 * and update reject a name already used by another unit with RepeatName. The search methods build
 * MeasureUnitModel rows in memory and filter them by the named field.
 */
using DBAL;
using Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace BLL
{
    public class MeasureUnitBLL
    {
        UnitOfWork _unitOfWork;
        public MeasureUnitBLL(UnitOfWork unitOfWork)
        {
            _unitOfWork = unitOfWork;
        }
        /// <summary>
        /// افزودن واحد سنجش
        /// </summary>
        public DBChangesEnum InsertMaesureUnit(MeasureUnit measureUnit)
        {
            // A duplicate name returns RepeatName without adding the insert to the unit of work.
            if (_unitOfWork.MeasureUnitRepository.Exist(x => x.RowName == measureUnit.RowName))
            {
                return DBChangesEnum.RepeatName;
            }
            _unitOfWork.MeasureUnitRepository.Insert(measureUnit);
            return _unitOfWork.Save() ? DBChangesEnum.Success : DBChangesEnum.Error;
        }
        /// <summary>
        /// ویرایش واحد سنجش
        /// </summary>
        public DBChangesEnum UpdateMeasureUnit(MeasureUnit measureUnit)
        {
            // The check skips the unit's own RowID, so keeping the same name passes; this method
            // adds no change of its own and returns the result of Save.
            if (_unitOfWork.MeasureUnitRepository.Exist(x => x.RowID != measureUnit.RowID && x.RowName == measureUnit.RowName))
            {
                return DBChangesEnum.RepeatName;
            }
            return _unitOfWork.Save() ? DBChangesEnum.Success : DBChangesEnum.Error;
        }
        /// <summary>
        /// لیست واحد های سنجش برای جستجو کالا یا جستجو واحد سنجش
        /// </summary>
        public List<MeasureUnit> GetAllMeasureUnitForSearch(int goodId)
        {
            // Returns active units that are neither linked to the good nor its main unit. An
            // unknown goodId gives main unit 0, so only the link list then excludes anything.
            var goodMeasureUnit = _unitOfWork.GoodMeasureUnitRepository.Get(x => x.Good_ID == goodId).Select(x => x.MeasureUnit.RowID);
            var good = _unitOfWork.GoodRepository.GetById(goodId);
            var goodMainUnit = good?.Main_MeasureUnit_ID ?? 0;
            return _unitOfWork.MeasureUnitRepository.Get(where: x => x.IsActive == true && !goodMeasureUnit.Contains(x.RowID) && x.RowID != goodMainUnit).ToList();
        }
        public List<MeasureUnitModel> MeasureUnitSearchByAllConditions(string field, int condition, string text, bool? isActive)
        {
            #region genarate searchClass
            StringSearch stringSearch = (StringSearch)condition;
            NumericSearch numericSearch = (NumericSearch)condition;
            #endregion
            List<MeasureUnitModel> user = new List<MeasureUnitModel>();
            // A null isActive loads units in both states.
            var measureUnits = isActive.HasValue ? _unitOfWork.MeasureUnitRepository.Get(x => x.IsActive == isActive) : _unitOfWork.MeasureUnitRepository.Get();
            foreach (var s in measureUnits)
            {
                user.Add(new MeasureUnitModel()
                {
                    MeasureUnitID = s.RowID,
                    BranchID = s.Branch_ID,
                    MeasureUnitName = s.RowName,
                    IsActive = s.IsActive,
                    Description = s.RowDesc,
                    InsertedBy = s.InsertedBy,
                });
            }
            var property = typeof(MeasureUnitModel).GetProperty(field);
            switch (field)
            {
                case "ShowAll":
                    break;
                case "AllRows":
                    // Matches on name or description. A null Description does not match.
                    user = user.Where(x =>
                     x.MeasureUnitName.Contains(text) ||
                     (x.Description != null && x.Description.Contains(text)))
                     .ToList();
                    break;
                // Any other field is filtered as a string, with empty between bounds and no dates.
                default: user = FilterData<MeasureUnitModel>.Filter(StringOrNumeric.String, stringSearch, numericSearch, user, property, text, "", "", null, null);
                    break;
            }
            return user.ToList();
        }
    }
}
