/*
 * Holds the printed fields of one balance receipt as strings. Reporter.BalanceReport registers an
 * instance with RegData under the name "BalanceReport", renders it and prints it. Values come from
 * a constructor or SetFields, and SetRecievedFieldsFromServer can later replace the amount on its
 * own.
 */
namespace ir.melbeza.kiosk.Reporter
{
    /// <summary>
    /// Balance Info is a component in order to generate balance report
    /// </summary>
    public class BalanceInfo
    {
        /// <summary>
        /// Every property is a string stored exactly as given, with no parsing or formatting, so
        /// amount, date and time reach the receipt in the caller's own text form.
        /// </summary>
        public string merchantName { get; set; }
        public string merchantPhone { get; set; }
        public string terminalID { get; set; }
        public string cardID { get; set; }
        public string bankName { get; set; }
        public string traceNumber { get; set; }
        public string date { get; set; }
        public string time { get; set; }
        public string referenceNumber { get; set; }
        public string amount { get; set; }
        public string merchantID { get; set; }
        public string Result { get; set; }

        /// <summary>
        /// Initiator
        /// </summary>
        public BalanceInfo()
        {
            // Every property starts as an empty string, so a report built from a fresh instance
            // shows blanks rather than nulls.
            merchantName = "";
            merchantPhone = "";
            terminalID = "";
            cardID = "";
            bankName = "";
            traceNumber = "";
            date = "";
            time = "";
            referenceNumber = "";
            amount = "";
            merchantID = "";
            Result = "";
        }

        /// <summary>
        /// Sets eleven values but never assigns Result, so Result stays null on this path, unlike
        /// with the parameterless constructor.
        /// </summary>
        public BalanceInfo(string _merchantName, string _merchantPhone, string _terminalID, string _cardID, string _bankName, string _traceNumber, string _date, string _time, string _referenceNumber, string _amount, string _merchantID)
        {
            merchantName = _merchantName;
            merchantPhone = _merchantPhone;
            terminalID = _terminalID;
            cardID = _cardID;
            bankName = _bankName;
            traceNumber = _traceNumber;
            date = _date;
            time = _time;
            referenceNumber = _referenceNumber;
            amount = _amount;
            merchantID = _merchantID;
        }

        /// <summary>
        /// Overwrites all twelve properties, Result included, so one call refills an existing
        /// instance.
        /// </summary>
        public void SetFields(string _merchantName, string _merchantPhone, string _terminalID, string _cardID, string _bankName, string _traceNumber, string _date, string _time, string _referenceNumber, string _amount, string _merchantID, string _result)
        {
            merchantName = _merchantName;
            merchantPhone = _merchantPhone;
            terminalID = _terminalID;
            cardID = _cardID;
            bankName = _bankName;
            traceNumber = _traceNumber;
            date = _date;
            time = _time;
            referenceNumber = _referenceNumber;
            amount = _amount;
            merchantID = _merchantID;
            Result = _result;
        }

        /// <summary>
        /// Replaces only amount; every other property keeps the value it already had.
        /// </summary>
        public void SetRecievedFieldsFromServer(string _amount)
        {
            amount = _amount;
        }
    }
}
