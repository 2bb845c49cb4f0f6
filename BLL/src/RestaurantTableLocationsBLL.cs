/*
 * Lists restaurant table locations for search. Each row is copied into a model with its ID, name
 * and description, and the list is then filtered in memory by field name and condition.
 */
using DBAL;
using Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace BLL
{
    /// <summary>
    /// محل هزینه
    /// </summary>
    public class RestaurantTableLocationsBLL
    {
        private UnitOfWork _unitOfWork;
        public RestaurantTableLocationsBLL(UnitOfWork unitOfWork)
        {
            _unitOfWork = unitOfWork;
        }

        /// <summary>
        /// The same condition number is cast to both search enums, and FilterData.Filter receives
        /// both.
        /// </summary>
        public List<RestaurantTableLocationModel> GetRestaurantLocations(StringOrNumeric stringOrNumeric, string fieldName, int condition, string text)
        {
            StringSearch stringSearch = (StringSearch)condition;
            NumericSearch numericSearch = (NumericSearch)condition;

            var restaurants = _unitOfWork.RestaurantTableLocationsRepository.Get();

            List<RestaurantTableLocationModel> allRestaurants = restaurants.Select(x => new RestaurantTableLocationModel
            {
                RowID = x.RowID,
                RowName = x.RowName,
                RowDesc = x.RowDesc
            }).ToList();


            PropertyInfo property = typeof(RestaurantTableLocationModel).GetProperty(fieldName);
            switch (fieldName)
            {
                case "ShowAll":
                    break;
                case "AllRows":
                    allRestaurants = allRestaurants.Where(x => ((x.RowName.Contains(text)) || (x.RowDesc.Contains(text)))).ToList();
                    break;
                default:
                    // Empty range bounds are passed, since this search takes no between values.
                    // "ShowAll" above skips filtering, and "AllRows" matches the name or the
                    // description.
                    allRestaurants = FilterData<RestaurantTableLocationModel>.Filter(stringOrNumeric, stringSearch, numericSearch, allRestaurants, property, text, "", "", null, null);
                    break;
            }

            return allRestaurants;
        }
    }
}
