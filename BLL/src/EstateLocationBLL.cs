/*
 * Business logic for estate locations: adds a location after checking that its name is unique,
 * saves pending edits, and lists locations for a grid. The listing maps entities to
 * EstateLocationModel and filters them by field name and condition, following the same pattern as
 * the estate grid.
 */
using DBAL;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
namespace BLL
{
    public class EstateLocationBLL
    {
        UnitOfWork _unitOfWork;
        public EstateLocationBLL(UnitOfWork unitOfWork)
        {
            _unitOfWork = unitOfWork;
        }

        /// <summary>
        /// Returns RepeatName when any location already has exactly this name; otherwise inserts it
        /// and reports whether Save succeeded.
        /// </summary>
        public DBChangesEnum InsertEstateLocation(EstateLocation estateLocation)
        {
            if (_unitOfWork.EstateLocationRepository.Exist(x => x.RowName == estateLocation.RowName))
            {
                return DBChangesEnum.RepeatName;
            }
            else
            {
                _unitOfWork.EstateLocationRepository.Insert(estateLocation);
                return _unitOfWork.Save() ? DBChangesEnum.Success : DBChangesEnum.Error;
            }
        }

        /// <summary>
        /// Saves whatever changes the unit of work is tracking and maps the result to Success or
        /// Error.
        /// </summary>
        public DBChangesEnum UpdateEstateLocation(EstateLocation estateLocation)
        {
            return _unitOfWork.Save() ? DBChangesEnum.Success : DBChangesEnum.Error;
        }

        public List<Models.EstateLocationModel> GetEstateLocationsForGrid(StringOrNumeric stringOrNumeric, string fieldName, int condition, string text)
        {
            StringSearch stringSearch = (StringSearch)condition;
            NumericSearch numericSearch = (NumericSearch)condition;

            List<Models.EstateLocationModel> estateLocations = new List<Models.EstateLocationModel>();
            var getAll = _unitOfWork.EstateLocationRepository.Get();

            foreach (EstateLocation estateLocation in getAll)
            {
                estateLocations.Add(new Models.EstateLocationModel
                {
                    RowID = estateLocation.RowID,
                    RowName = estateLocation.RowName,
                    RowDesc = estateLocation.RowDesc
                });
            }

            PropertyInfo propertyInfo = typeof(Models.EstateLocationModel).GetProperty(fieldName);
            switch (fieldName)
            {
                // "All" returns every location; "AllRows" searches the name, and the description
                // when it is not null.
                case "All":
                    break;
                case "AllRows":
                    estateLocations = estateLocations.Where(x => (x.RowName.Contains(text) || (x.RowDesc != null && x.RowDesc.Contains(text)))).ToList();
                    break;
                default:
                    // Empty strings are passed as the range bounds, because this grid takes no
                    // between values.
                    estateLocations = FilterData<Models.EstateLocationModel>.Filter(stringOrNumeric, stringSearch, numericSearch, estateLocations, propertyInfo, text, "", "", null, null);
                    break;
            }

            return estateLocations;
        }
    }
}
