/*
 * Property bag for a city row, carrying the city's own name and id along with the names and ids of
 * its province and county.
 */
namespace Models
{
    public class CityModel
    {
        public bool IsActive { get; set; }
        public string FDateInsert { get; set; }
        public string FDateUpdate { get; set; }
        public string FTimeInsert { get; set; }
        public string FTimeUpdate { get; set; }
        /// <summary>
        /// Nullable, so an unset version reads as null rather than zero.
        /// </summary>
        public short? RowUpdateVersion { get; set; }
        public long? CityID { get; set; }
        public string CityName { get; set; }
        public string ProvinceName { get; set; }
        public string CountyName { get; set; }
        public string Description { get; set; }
        public long? ProvinceID { get; set; }
        public long? CountyID { get; set; }
        public short? InsertBy { get; set; }
        public short? UpdateBy { get; set; }
    }
}
