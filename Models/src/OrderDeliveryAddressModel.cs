/*
 * Holds one delivery address for an order: recipient name and phone numbers, province, city,
 * street address, map text and postal code, plus an active flag.
 */
namespace Models
{
    public class OrderDeliveryAddressModel
    {
        public long RowID { get; set; }
        /// <summary>
        /// Nullable, so an address row may carry no person id.
        /// </summary>
        public int? Person_ID { get; set; }
        public string DeliverToName { get; set; }
        public string DeliverToMobileNumber { get; set; }
        public string DeliverToPhoneNumber { get; set; }
        public string ProvinceName { get; set; }
        public string City { get; set; }
        public string Address { get; set; }
        public string AdrsByMap { get; set; }
        public string PostalCode { get; set; }
        public string RowDesc { get; set; }
        public bool IsActive { get; set; }

    }
}
