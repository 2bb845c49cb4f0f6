/*
 * Holds one POS transaction result: device name, tracking number, card, bank, terminal, serial and
 * TrxnPRN, status and price, who inserted it, and two timestamps, one from the POS and one from
 * the system. PosTime is a string while SystemTime is a nullable TimeSpan.
 */
using System;

namespace Models
{
    public class PosResultModel
    {
        public int ID { get; set; }

        public string PosName { get; set; }

        public string TrackingNumber { get; set; }

        public DateTime? PosMDate { get; set; }

        public string PosFDate { get; set; }

        public string PosTime { get; set; }

        public string Status { get; set; }

        public decimal? Price { get; set; }

        public string CardNumber { get; set; }

        public string BankName { get; set; }

        public string TerminalNumber { get; set; }

        public string Serial { get; set; }

        public string TrxnPRN { get; set; }

        public string InsertedBy { get; set; }

        public DateTime? SystemMDate { get; set; }

        public string SystemFDate { get; set; }

        public TimeSpan? SystemTime { get; set; }
    }
}
