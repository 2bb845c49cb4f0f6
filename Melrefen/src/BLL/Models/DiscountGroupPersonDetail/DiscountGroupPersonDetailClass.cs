/*
 * Holds one good's discount inside a person discount group, linked through DiscountGroupPerson_ID
 * and Good_ID. Percent and fixed price are both optional, and nothing here stops both from being
 * set.
 */
namespace BLL.Models.DiscountGroupPersonDetail
{
    public class DiscountGroupPersonDetailClass
    {
        public long RowID { get; set; }
        public int? Branch_ID { get; set; }
        public int DiscountGroupPerson_ID { get; set; }
        public int Good_ID { get; set; }
        public double? DiscountPercent { get; set; }
        public decimal? DiscountPrice { get; set; }
        public bool IsActive { get; set; }
        public string RowDesc { get; set; }
        public System.Byte? IsSend { get; set; }
        public long? Reversion { get; set; }
    }
}
