/*
 * Describes one cheque book page: its void and used flags, its issue and due dates, the cheque
 * price and the person.
 */
using System;

namespace Models
{
    public class ChequeBookPagesModel
    {
        public int ID { get; set; }
        public long ChequeSerial { get; set; }
        public string ChequeBookPageSerial { get; set; }
        public bool IsVoid { get; set; }
        public string IssueDate { get; set; }
        /// <summary>
        /// Each date comes twice, as a string and as a nullable DateTime, and this class does not
        /// keep the two in step.
        /// </summary>
        public DateTime? MIssueDate { get; set; }
        public string DueDate { get; set; }
        public DateTime? MDueDate { get; set; }
        public decimal ChequePrice { get; set; }
        public string PersonCode { get; set; }
        public string PersonName { get; set; }
        public bool Used { get; set; }
    }
}
