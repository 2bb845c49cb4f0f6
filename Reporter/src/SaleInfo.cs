/*
 * Holds the printed fields of one sale receipt as strings. Reporter.SaleReport registers an
 * instance under "SaleReport" and prints it, and Reporter.saveAsPDF registers it under the same
 * name and exports it to PDF. Values come from a constructor or SetFields, and
 * SetRecievedFieldsFromServer can later replace the amount alone.
 */
namespace ir.melbeza.kiosk.Reporter
{
    /// <summary>
    /// Sale Info is a component in order to generate sale report
    /// </summary>
    public class SaleInfo
    {
        /// <summary>
        /// Every property is a string stored as given, with no parsing, so amount, date and time
        /// print exactly as supplied.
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
        public SaleInfo()
        {
            // Every property starts as an empty string, so a fresh instance renders blanks instead
            // of nulls.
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
        /// Unlike the BalanceInfo constructor, this one takes _result, so all twelve properties are
        /// set; it assigns exactly what SetFields assigns.
        /// </summary>
        public SaleInfo(string _merchantName, string _merchantPhone, string _terminalID, string _cardID, string _bankName, string _traceNumber, string _date, string _time, string _referenceNumber, string _amount, string _merchantID, string _result)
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
        /// Overwrites all twelve properties in the same parameter order as the constructor.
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
        /// Replaces only amount; every other property keeps its earlier value.
        /// </summary>
        public void SetRecievedFieldsFromServer(string _amount)
        {
            amount = _amount;
        }
    }
}
