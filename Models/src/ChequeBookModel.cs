/*
 * Holds one cheque book with its bank account and page settings as settable properties.
 */
namespace Models
{
    public class ChequeBookModel
    {
        public long ChequeBookID { get; set; }
        public string BankAccountNumber { get; set; }
        public string BankAccountName { get; set; }
        public string ChequeBookDescription { get; set; }
        public long FirstPageSerial { get; set; }
        public int PagesCount { get; set; }
        public string Description { get; set; }
        public bool IsActive { get; set; }
        public long BankAccountID { get; set; }
        /// <summary>
        /// Nullable, so a book can exist without an inserting user, unlike the non-nullable IDs
        /// above.
        /// </summary>
        public short? InsertedBy { get; set; }
    }
}
