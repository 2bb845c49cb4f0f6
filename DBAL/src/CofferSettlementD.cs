/*
 * One user's line in a CofferSettlementH. It sets recorded sales (CashSale, CardReaderSale)
 * against amounts received (CashReceived, CardReaderReceived), with per-POS splits in
 * CofferSettlementPos. CloseCofferH_ID and CloseCofferFDate refer to a coffer close without a
 * navigation property, so that row is reached by id only.
 */
namespace DBAL
{
    using System;
    using System.Collections.Generic;
    
    public partial class CofferSettlementD
    {
        /// <summary>
        /// Starts the POS split collection empty.
        /// </summary>
        public CofferSettlementD()
        {
            this.CofferSettlementPos = new HashSet<CofferSettlementPos>();
        }
    
        public int RowID { get; set; }
        public int CofferSettlementH_ID { get; set; }
        public short UserID { get; set; }
        public Nullable<decimal> CashSale { get; set; }
        public Nullable<decimal> CardReaderSale { get; set; }
        public Nullable<decimal> CashReceived { get; set; }
        public Nullable<decimal> CardReaderReceived { get; set; }
        public string RowDesc { get; set; }
        public Nullable<decimal> CashReturnSale { get; set; }
        public Nullable<decimal> TotalCashSale { get; set; }
        public Nullable<int> Coffer_ID { get; set; }
        public Nullable<int> CloseCofferH_ID { get; set; }
        public string CloseCofferFDate { get; set; }
        /// <summary>
        /// DiscountPrice and DocumentsPrice are nullable, so sums over lines must handle null.
        /// </summary>
        public Nullable<decimal> DiscountPrice { get; set; }
        public Nullable<decimal> DocumentsPrice { get; set; }
    
        public virtual CofferSettlementH CofferSettlementH { get; set; }
        public virtual ICollection<CofferSettlementPos> CofferSettlementPos { get; set; }
    }
}
