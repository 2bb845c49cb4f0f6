/*
 * Data holder for a measurement unit with an optional branch id, an active flag and an optional
 * inserting user id.
 */
namespace Models
{
    public class MeasureUnitModel
    {
        public long MeasureUnitID { get; set; }
        public long? BranchID { get; set; }
        public string MeasureUnitName { get; set; }
        public bool IsActive { get; set; }
        public string Description { get; set; }
        public short? InsertedBy { get; set; }
    }
}
