/*
 * Records one marketer's share on a warehouse document header: a required Person_ID, a required
 * percent-type lookup, an optional price-criterion lookup, a percent stored as double and an
 * amount stored as decimal, under a long key.
 */
namespace DBAL
{
    using System;
    
    public partial class WhDocHMarketerPercent
    {
        public long RowID { get; set; }
        public Nullable<int> Branch_ID { get; set; }
        public int WhDocH_ID { get; set; }
        public int Person_ID { get; set; }
        public byte Fix_MarketerPercentType_ID { get; set; }
        public Nullable<byte> Fix_MarketerPriceCriterionType_ID { get; set; }
        /// <summary>
        /// PercentPrice and MarketerPercent are both nullable, so either may be absent, and
        /// combining the double percent with decimal amounts needs an explicit cast.
        /// </summary>
        public Nullable<decimal> PercentPrice { get; set; }
        public Nullable<double> MarketerPercent { get; set; }
        public string RowDesc { get; set; }
        public Nullable<System.Guid> UniqueIdentifierValue { get; set; }
        public Nullable<byte> IsSend { get; set; }
    
        public virtual Branch Branch { get; set; }
        public virtual Fix_MarketerPercentType Fix_MarketerPercentType { get; set; }
        public virtual Fix_MarketerPriceCriterionType Fix_MarketerPriceCriterionType { get; set; }
        public virtual Person Person { get; set; }
        public virtual WhDocH WhDocH { get; set; }
    }
}
