/*
 * Pairs a row code and name with an integer count.
 */
namespace Models.Person_Models
{
   public class UserRegisterCount
    {
        public int RowCode { get; set; }
        public string RowName { get; set; }
        public int Count { get; set; }
    }
}
