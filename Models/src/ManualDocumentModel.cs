/*
 * Holds one line of a manual document: debt or credit amount, article description, index, and the
 * FixAcc1, FixAcc2 and FixAcc3 names with their ids; FixAcc1ID is non-nullable, while the other
 * two ids may be null.
 */
namespace Models
{
    public class ManualDocumentModel
    {
        public int ID { get; set; }
        public decimal Debt { get; set; }

        public decimal Credit { get; set; }

        public string ArticleDescription { get; set; }

        public int Index { get; set; }

        public string FixAcc1 { get; set; }

        public string FixAcc2 { get; set; }

        public string FixAcc3 { get; set; }

        public byte FixAcc1ID { get; set; }

        public byte? FixAcc2ID { get; set; }

        public long? FixAcc3ID { get; set; }

    }
}
