/*
 * Flat row of a decimal discount Price with an active flag.
 */
namespace Models
{
    public class CofferDiscountsModel
    {
        public int RowID { get; set; }
        public decimal Price { get; set; }
        public bool IsActive { get; set; }
    }
}
