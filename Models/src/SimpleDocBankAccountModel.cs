/*
 * Links one bank account to a simple document within a branch, with account number and name, a
 * price, and an optional POS id and name.
 */
namespace Models
{
    public class SimpleDocBankAccountModel
    {
        public int ID { get; set; }

        public int BranchID { get; set; }

        public int SimpleDocID { get; set; }

        public int BankAccountID { get; set; }

        public string BankAccountNumber { get; set; }

        public string BankAccountName { get; set; }

        public decimal Price { get; set; }

        public int? PosID { get; set; }

        public string PosName { get; set; }
    }
}
