/*
 * Carries settlement figures for one inserting user: cash and card-reader sale and received
 * amounts, plus the POS devices involved.
 */
using System.Collections.Generic;
using Models;

namespace Models
{
    public class CofferSettlementModel
    {
        public string InsertByName { get; set; }

        public decimal CashSale { get; set; }

        public decimal CardReaderSale { get; set; }

        public decimal CashReceived { get; set; }

        public decimal CardReaderReceived { get; set; }

        public List<PosModel> POSList { get; set; }
    }
}
