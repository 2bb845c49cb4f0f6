/*
 * Warehouse row with an id, name, description and an active flag.
 */
namespace Models
{
    public class WarehouseModel
    {
        public int RowID { get; set; }
        /// <summary>
        /// نام انبار 
        /// </summary>
        public string RowName { get; set; }
        public string RowDesc { get; set; }
        public bool IsActive { get; set; }
    }
}
