namespace Models
{
    /// <summary>
    /// One report row per cashier; two of its totals are computed from other properties and cannot
    /// be stored.
    /// </summary>
    public class CashierStatisticsModel
    {
        public int? ID { get; set; }
        public string CashierName { get; set; }
        public decimal? SumSalePrice { get; set; }
        public decimal? SumReturnSalePrice { get; set; }
        /// <summary>
        /// Lifted subtraction: when either sum is null the difference is null, so a cashier with
        /// sales but no recorded returns shows no net figure rather than the sales total.
        /// </summary>
        public decimal? SaleMinusReturnSale { get => SumSalePrice - SumReturnSalePrice ;
                                                // The setter discards its value, so serializers or
                                                // mappers that assign this property change nothing;
                                                // the getter always recomputes from the two sums.
                                                set => _ = value; }
        /// <summary>
        /// A null CashReceivePrice counts as zero, so card reader and cheque receipts are still
        /// totalled; for example null + 500 + 200 gives 700.
        /// </summary>
        public decimal? SumReceivePrice { get => (CashReceivePrice ?? 0) + CardReaderReceivePrice + ChequeReceivePrice;
                                                // Assignments are discarded so the total always
                                                // reflects the three receipt fields.
                                                set => _ = value; }
        public decimal? CashReceivePrice { get; set; }
        public decimal CardReaderReceivePrice { get; set; }
        public decimal ChequeReceivePrice { get; set; }
        public decimal SumTotalPrice { get; set; }
        public decimal SumDiscounts { get; set; }
        public string CofferName { get; set; }
    }
}
