/*
 * Holds a restaurant table with a name, an optional capacity and an optional location, plus two
 * collections of WhDocH and WhDocHEdited rows that the constructor starts empty.
 */
using System;
using System.Collections.Generic;

namespace DBAL
{
    public class RestaurantTables
    {
        public RestaurantTables()
        {
            this.WhDocHEdited = new HashSet<WhDocHEdited>();
            this.WhDocH = new HashSet<WhDocH>();
        }
    
        public int RowID { get; set; }
        public string RowName { get; set; }
        public Nullable<int> TableCapacity { get; set; }
        public string RowDesc { get; set; }
        /// <summary>
        /// Nullable, so a table may have no location; RestaurantTableLocations is the reference
        /// that goes with it.
        /// </summary>
        public Nullable<int> TableLocation_ID { get; set; }
    
        public virtual RestaurantTableLocations RestaurantTableLocations { get; set; }
        public virtual ICollection<WhDocHEdited> WhDocHEdited { get; set; }
        public virtual ICollection<WhDocH> WhDocH { get; set; }
    }
}
