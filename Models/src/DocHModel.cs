/*
 * Holds a document header: id, date and type as strings, and a description.
 */
namespace Models
{
    public class DocHModel
    {
        public int ID { get; set; }
        public string DocDate { get; set; }
        public string DocType { get; set; }
        public string DocDescription { get; set; }
    }
}
