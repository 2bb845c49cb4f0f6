/*
 * Holds a good's id, code and name with a double ValueInMin and its measurement text.
 */
namespace Models
{
    public   class GoodForPerson
    {
        public long RowID { get; set; }
        public long RowCode { get; set; }
        public string RowName { get; set; }
        public double ValueInMin { get; set; }
        public string Measurement { get; set; }
    }
}
