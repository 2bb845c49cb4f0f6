/*
 * Holds one delivery address for an optional person: the recipient's name and phone numbers,
 * province, city, address and postal code. It also has optional map coordinates with a zoom level
 * and a map-derived address text. Orders that deliver to it are collected in OrderH.
 */
namespace DBAL
{
    using System;
    using System.Collections.Generic;
    
    public partial class OrderDeliveryAddress
    {
        /// <summary>
        /// The OrderH set starts empty, so a new address can be attached to orders without a null
        /// check.
        /// </summary>
        public OrderDeliveryAddress()
        {
            this.OrderH = new HashSet<OrderH>();
        }
    
        public long RowID { get; set; }
        public Nullable<int> Person_ID { get; set; }
        /// <summary>
        /// Province_ID is a nullable long, so an address may have no province.
        /// </summary>
        public Nullable<long> Province_ID { get; set; }
        public string DeliverToName { get; set; }
        public string DeliverToMobileNumber { get; set; }
        public string DeliverToPhoneNumber { get; set; }
        public string City { get; set; }
        public string Adrs { get; set; }
        public string PostalCode { get; set; }
        public bool IsActive { get; set; }
        public string RowDesc { get; set; }
        public Nullable<short> InsertedBy { get; set; }
        public Nullable<short> UpdatedBy { get; set; }
        public string FDateInsert { get; set; }
        public string FDateUpdate { get; set; }
        public string FTimeInsert { get; set; }
        public string FTimeUpdate { get; set; }
        public Nullable<System.DateTime> InsertServerDateTime { get; set; }
        public Nullable<System.DateTime> UpdateServerDateTime { get; set; }
        public Nullable<short> RowUpdateVersion { get; set; }
        public Nullable<System.Guid> UniqueIdentifierValue { get; set; }
        public Nullable<byte> IsSend { get; set; }
        /// <summary>
        /// Latitude, Longitude and MapZoom are each nullable on their own. Code using the map
        /// position should check that both coordinates are present.
        /// </summary>
        public Nullable<double> Latitude { get; set; }
        public Nullable<double> Longitude { get; set; }
        public Nullable<double> MapZoom { get; set; }
        /// <summary>
        /// AdrsByMap is stored separately from Adrs; nothing here keeps the two consistent.
        /// </summary>
        public string AdrsByMap { get; set; }
    
        public virtual Person Person { get; set; }
        public virtual Province Province { get; set; }
        public virtual ICollection<OrderH> OrderH { get; set; }
    }
}
