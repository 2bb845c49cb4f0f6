/*
 * Builds lists of restaurant tables with their location name and capacity, either for one location
 * or for a search screen. Both methods copy each row into a RestaurantTableModel the same way. The
 * search method then filters the copies in memory by field name and condition, with "ShowAll"
 * skipping the filter.
 */
using DBAL;
using Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace BLL
{
    public class RestaurantTablesBLL
    {
        private UnitOfWork _unitOfWork;
        public RestaurantTablesBLL(UnitOfWork unitOfWork)
        {
            _unitOfWork = unitOfWork;
        }

        /// <summary>
        /// A locationId of 0 returns tables from every location. Any other value returns only the
        /// tables with that TableLocation_ID, and an empty list when none match.
        /// </summary>
        public List<RestaurantTableModel> GetAllRestaurantTable(int locationId)
        {
            IEnumerable<RestaurantTables> restaurantsTable;
            if (locationId == 0)
            {
                restaurantsTable = _unitOfWork.RestaurantTablesRepository.Get();
            }
            else
            {
                restaurantsTable = _unitOfWork.RestaurantTablesRepository.Get(x => x.TableLocation_ID == locationId);
            }

            List<RestaurantTableModel> allRestaurantTable = new List<RestaurantTableModel>();
            foreach (RestaurantTables item in restaurantsTable)
            {
                // LocationName falls back to an empty string when the table has no loaded location
                // or the location's name is null.
                allRestaurantTable.Add(new RestaurantTableModel()
                {
                    RowID = item.RowID,
                    RowName = item.RowName,
                    RowDesc = item.RowDesc,
                    LocationID = item.TableLocation_ID,
					LocationName = item.RestaurantTableLocations?.RowName ?? "",
					TableCapacity=item.TableCapacity
				});
            }
            return allRestaurantTable;
        }

        public List<RestaurantTableModel> GetRestaurantTableForSearch(StringOrNumeric stringOrNumeric, string fieldName, int condition, string text)
        {
            // The same condition number is cast to both search enums, and both are passed on to
            // FilterData.Filter.
            StringSearch stringSearch = (StringSearch)condition;
            NumericSearch numericSearch = (NumericSearch)condition;

            var allDB = _unitOfWork.RestaurantTablesRepository.Get();

            List<RestaurantTableModel> restaurantTable = new List<RestaurantTableModel>();

            foreach (RestaurantTables item in allDB)
            {
                restaurantTable.Add(new RestaurantTableModel()
                {
                    RowID = item.RowID,
                    RowName = item.RowName,
                    RowDesc = item.RowDesc,
                    LocationID = item.TableLocation_ID,
                    LocationName = item.RestaurantTableLocations?.RowName ?? "",
                    TableCapacity=item.TableCapacity
                });
            }

            PropertyInfo property = typeof(RestaurantTableModel).GetProperty(fieldName);
            switch (fieldName)
            {
                case "ShowAll":
                    break;
                case "AllRows":
                    // AllRows matches the name, the location name or the description. Capacity can
                    // only be searched through its own field name in the default branch.
                    restaurantTable = restaurantTable.Where(x => ((x.RowName.Contains(text)) || (x.LocationName.Contains(text)) || (x.RowDesc.Contains(text)))).ToList();
                    break;
                default:
                    // Empty range bounds are passed because this search takes no between values.
                    restaurantTable = FilterData<RestaurantTableModel>.Filter(stringOrNumeric, stringSearch, numericSearch, restaurantTable, property, text, "", "", null, null);
                    break;
            }

            return restaurantTable;
        }

    }
}
