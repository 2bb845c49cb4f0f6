/*
 * Holds a named location that groups restaurant tables, with an empty table set created up front.
 */
using System.Collections.Generic;

namespace DBAL
{
    public class RestaurantTableLocations
    {
        public RestaurantTableLocations()
        {
            this.RestaurantTables = new HashSet<RestaurantTables>();
        }
    
        public int RowID { get; set; }
        public string RowName { get; set; }
        public string RowDesc { get; set; }
    
        /// <summary>
        /// Tables reach back here through their TableLocation_ID.
        /// </summary>
        public virtual ICollection<RestaurantTables> RestaurantTables { get; set; }
    }
}
