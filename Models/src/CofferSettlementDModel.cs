/*
 * Holds one user's line in a coffer settlement: cash sale, cash returns and card-reader sale, the
 * cash and card amounts actually received, coffer opening and closing stamps, deficit and addition
 * figures, and the per-POS breakdown. Every property is stored as given and none is computed from
 * another, so TotalCashSale, DeficitAndOverPlus, Deficit and Addition must be filled consistently
 * by whoever builds the object.
 */
using System;
using System.Collections.Generic;

namespace Models
{
    public class CofferSettlementDModel
    {
        public int RowID { get; set; }
        public int CofferSettlementHId { get; set; }
        public short UserID { get; set; }
        public string UserRowName { get; set; }
        public decimal? CashSale { get; set; }
        public decimal? CashReturnSale { get; set; }
        public decimal? TotalCashSale { get; set; }
        public decimal? CardReaderSale { get; set; }
        public decimal? CashReceived { get; set; }
        public decimal? CardReaderReceived { get; set; }
        public string RowDesc { get; set; }
        public int? CofferID { get; set; }
        public int? CloseCofferHID { get; set; }
        //Coffer
        public string ClosingCofferFDate { get; set; }
        public string OpeningCofferFDate { get; set; }
        public string OpeningCofferTime { get; set; }
        public DateTime? ClosingCofferMDate { get; set; }

        /// <summary>
        /// These are non-nullable decimals, unlike the sale fields, so they read 0 when never set.
        /// </summary>
        public decimal DeficitAndOverPlus { get; set; }
        public decimal Deficit { get; set; }
        public decimal Addition { get; set; }
        public decimal? DiscountPrice { get; set; }
        public decimal? DocumentPrice { get; set; }
        public string Time { get; set; }
        /// <summary>
        /// Null until assigned, and no setter checks that the rows belong to this line.
        /// </summary>
        public List<CofferSettlementPosModel> CofferSettlementPos { get; set; }
    }
}
