/*
 * Flat row pairing an estate's id, name and code with a location's id and name and a unit id and
 * name. All three ids are non-nullable.
 */
namespace DBAL
{
    public partial class EstateLocationView
    {
        public int EstateID { get; set; }
        public string EstateName { get; set; }
        public string EstateRowCode { get; set; }
        public int EstateLocationID { get; set; }
        public string EstateLocationName { get; set; }
        public int UnitID { get; set; }
        public string Unit { get; set; }
    }
}
