/*
 * Holds the printed fields of one bill payment receipt as strings. Reporter.BillPaymentReport
 * registers an instance with RegData under the name "BillPaymentReport", renders it and prints it.
 * Merchant, card and trace values come from a constructor or SetFields, and
 * SetRecievedFieldsFromServer can later replace the amount, bill ID and payment ID while leaving
 * the rest untouched.
 */
namespace ir.melbeza.kiosk.Reporter
{
    /// <summary>
    /// Bill Payment Info is a component in order to generate bill payment report
    /// </summary>
    public class BillPaymentInfo
    {
        /// <summary>
        /// Every property is a string kept exactly as given; billPaymentAmount is not parsed or
        /// checked, so its text is what the report shows.
        /// </summary>
        public string merchantName { get; set; }
        public string merchantPhone { get; set; }
        public string terminalID { get; set; }
        public string merchantID { get; set; }
        public string cardID { get; set; }
        public string bankName { get; set; }
        public string traceNumber { get; set; }
        public string date { get; set; }
        public string time { get; set; }
        public string referenceNumber { get; set; }
        public string billPaymentAmount { get; set; }
        public string billID { get; set; }
        public string paymentID { get; set; }
        public string Result { get; set; }

        /// <summary>
        /// Initiator
        /// </summary>
        public BillPaymentInfo()
        {
            // All fourteen properties start as empty strings, so a fresh instance prints blanks
            // rather than nulls.
            merchantName = "";
            merchantPhone = "";
            terminalID = "";
            merchantID = "";
            cardID = "";
            bankName = "";
            traceNumber = "";
            date = "";
            time = "";
            referenceNumber = "";
            billPaymentAmount = "";
            billID = "";
            paymentID = "";
            Result = "";
        }

        /// <summary>
        /// Takes thirteen values with merchantID right after terminalID, an order that differs from
        /// BalanceInfo and SaleInfo, so positional arguments must follow this order. Result is not
        /// assigned here and stays null.
        /// </summary>
        public BillPaymentInfo(string _merchantName, string _merchantPhone, string _terminalID, string _merchantID, string _cardID, string _bankName, string _traceNumber, string _date, string _time, string _referenceNumber, string _billPaymentAmount, string _billID, string _paymentID)
        {
            merchantName = _merchantName;
            merchantPhone = _merchantPhone;
            terminalID = _terminalID;
            merchantID = _merchantID;
            cardID = _cardID;
            bankName = _bankName;
            traceNumber = _traceNumber;
            date = _date;
            time = _time;
            referenceNumber = _referenceNumber;
            billPaymentAmount = _billPaymentAmount;
            billID = _billID;
            paymentID = _paymentID;
        }

        /// <summary>
        /// Uses the same parameter order as the constructor, with _result added last, and
        /// overwrites all fourteen properties.
        /// </summary>
        public void SetFields(string _merchantName, string _merchantPhone,string _terminalID, string _merchantID, string _cardID, string _bankName, string _traceNumber, string _date, string _time, string _referenceNumber, string _billPaymentAmount, string _billID, string _paymentID, string _result)
        {
            merchantName = _merchantName;
            merchantPhone = _merchantPhone;
            terminalID = _terminalID;
            merchantID = _merchantID;
            cardID = _cardID;
            bankName = _bankName;
            traceNumber = _traceNumber;
            date = _date;
            time = _time;
            referenceNumber = _referenceNumber;
            billPaymentAmount = _billPaymentAmount;
            billID = _billID;
            paymentID = _paymentID;
            Result = _result;
        }

        /// <summary>
        /// Replaces only the amount, bill ID and payment ID; merchant, card, trace, date and Result
        /// values stay as they were.
        /// </summary>
        public void SetRecievedFieldsFromServer(string _billPaymentAmount, string _billID, string _paymentID)
        {
            billPaymentAmount = _billPaymentAmount;
            billID = _billID;
            paymentID = _paymentID;
        }
    }
}
