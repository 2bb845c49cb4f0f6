/*
 * Holds the printed fields of one voucher receipt as strings. Reporter.VoucherReport registers an
 * instance with RegData under the name "VoucherReport", renders it and prints it. Merchant, card
 * and trace values come from a constructor or SetFields, and SetRecievedFieldsFromServer can later
 * replace the voucher amount, serial and pass while leaving the rest as they were.
 */
namespace ir.melbeza.kiosk.Reporter
{
    /// <summary>
    /// Voucher Info is a component in order to generate voucher report
    /// </summary>
    public class VoucherInfo
    {
        /// <summary>
        /// Every property is a string kept exactly as given; voucherRealAmount, voucherSerial and
        /// voucherPass are stored and printed in the form the caller supplies, with no parsing or
        /// checks.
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
        public string voucherRealAmount { get; set; }
        public string voucherSerial { get; set; }
        public string voucherPass { get; set; }
        public string Result { get; set; }

        /// <summary>
        /// Initiator
        /// </summary>
        public VoucherInfo()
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
            voucherRealAmount = "";
            voucherSerial = "";
            voucherPass = "";
            Result = "";
        }

        /// <summary>
        /// Takes thirteen values with merchantID right after terminalID, the same order as
        /// BillPaymentInfo but not BalanceInfo or SaleInfo. Result is not assigned here and stays
        /// null, unlike with the parameterless constructor.
        /// </summary>
        public VoucherInfo(string _merchantName, string _merchantPhone,string _terminalID, string _merchantID, string _cardID, string _bankName, string _traceNumber, string _date, string _time, string _referenceNumber, string _voucherRealAmount, string _voucherSerial, string _voucherPass)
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
            voucherRealAmount = _voucherRealAmount;
            voucherSerial = _voucherSerial;
            voucherPass = _voucherPass;
        }

        /// <summary>
        /// Uses the constructor's parameter order with _result added last, and overwrites all
        /// fourteen properties.
        /// </summary>
        public void SetFields(string _merchantName, string _merchantPhone, string _terminalID, string _merchantID, string _cardID, string _bankName, string _traceNumber, string _date, string _time, string _referenceNumber, string _voucherRealAmount, string _voucherSerial, string _voucherPass, string _result)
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
            voucherRealAmount = _voucherRealAmount;
            voucherSerial = _voucherSerial;
            voucherPass = _voucherPass;
            Result = _result;
        }

        /// <summary>
        /// Replaces only the voucher amount, serial and pass; merchant, card, trace, date, time and
        /// Result keep their earlier values.
        /// </summary>
        public void SetRecievedFieldsFromServer(string _voucherRealAmount, string _voucherSerial, string _voucherPass)
        {
            voucherRealAmount = _voucherRealAmount;
            voucherSerial = _voucherSerial;
            voucherPass = _voucherPass;
        }
    }
}
