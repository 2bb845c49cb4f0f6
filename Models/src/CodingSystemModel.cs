/*
 * Describes one coding system by id, name and description, with an active flag and an optional
 * barcode preference.
 */
namespace Models
{
    public class CodingSystemModel
    {
        public int CodingSystemId { get; set; }

        public string CodingSystemName { get; set; }

        public string Description { get; set; }

        public bool IsActive { get; set; }

        public bool? IsBarcodePreferedBySystem { get; set; }

    }
}
