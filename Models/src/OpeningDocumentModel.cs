/*
 * Holds one account line of an opening document, with creditor and debtor totals and Acc1ID,
 * Acc2TypeID and an optional Acc3ID.
 */
namespace Models
{
    public class OpeningDocumentModel
    {
        public int ID { get; set; }
        public string AccountName { get; set; }
        public decimal TotalCreditorPrice { get; set; }
        public decimal TotalDebtorPrice { get; set; }
        public short Acc1ID { get; set; }
        public short Acc2TypeID { get; set; }
        public int? Acc3ID { get; set; }
    }
}
