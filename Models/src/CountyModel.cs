/*
 * Data holder for a county record that points to a province by ProvinceID and carries the province
 * name alongside.
 */
namespace Models
{
    public class CountyModel
    {
        public long CountyID { get; set; }
        public string ProvinceName { get; set; }
        public string CountyName { get; set; }
        public string Description { get; set; }
        public bool IsActive { get; set; }
        public long ProvinceID { get; set; }
        public short? InsertedBy { get; set; }
    }
}
