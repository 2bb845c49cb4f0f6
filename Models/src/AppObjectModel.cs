/*
 * Plain data holder for an application object row with a type id, name and description.
 */
namespace Models
{
    public class AppObjectModel
    {
        public short RowID { get; set; }
        public byte Fix_AppObjectType_ID { get; set; }
        public string RowName { get; set; }
        public string RowDesc { get; set; }
    }
}
