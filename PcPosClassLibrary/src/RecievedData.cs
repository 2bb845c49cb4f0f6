/*
 * Turns raw byte responses from a POS terminal into RecievedData results and turns status codes
 * into error results. A response's bytes 6-7 select the transaction kind, and its byte 8 selects
 * either a 20-byte SHA-1 trailer or a 128-byte signature trailer. After that trailer is checked,
 * fields are read in a fixed order through one moving index that the reader helpers advance by
 * ref; FS separates fields and GS closes each inquiry record. SetSatus, handleTransactionStatus
 * and handleTransactionStatusInquiry pick an error number from header bytes or a three-digit
 * status and pass it to setError or setErrorTransactionStatus, which build fresh result instances.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Security.Cryptography;
using System.Text;
using System.Xml.Serialization;

namespace PcPosClassLibrary
{
    /// <summary>
    /// The class is both the result record and the parser. Every parse and status method returns
    /// new instances instead of changing the instance it is called on; only
    /// fillGregorianAndJalaliDates writes into an instance passed to it. The constructor sets text
    /// fields to "0", so a field that a parse never reaches reads "0". The one exception is a field
    /// assigned from a separator read that returned null.
    /// </summary>
    public class RecievedData
    {

        /// <summary>
        /// Four ASCII bytes read at positions 16 to 19 of a financial response. It is a fixed-width
        /// read, not a separator-terminated one, so the status field that follows always starts at
        /// byte 20.
        /// </summary>
        public string RequestCode {get; set;}
        /// <summary>
        /// Three-digit status text that starts at byte 20 of a financial response;
        /// handleTransactionStatus compares these same bytes as ASCII codes. In an inquiry result
        /// the first element may get the overall inquiry status instead. "126" is the value
        /// parseInquiryResponse writes when no records came back.
        /// </summary>
        public string TransactionStatus { get; set; }
        /// <summary>
        /// Masked card number. Every character from index 6 up to the fifth character from the end
        /// is replaced by '*', as traced in parseFinancialResponse.
        /// </summary>
        public string CardNumber { get; set; }
        /// <summary>
        /// Raw ASCII text of up to 11 characters. It is never parsed as a number here, so padding
        /// or leading zeros sent by the terminal are kept.
        /// </summary>
        public string Amount { get; set; }
        /// <summary>
        /// Raw text of up to ten characters: two-digit year, then month, day, hour and minute, as
        /// fillGregorianAndJalaliDates reads it. Anything shorter than ten characters leaves both
        /// derived dates at "0".
        /// </summary>
        public string Date { get; set; }
        /// <summary>
        /// Up to four characters, stored exactly as received, so leading zeros are kept.
        /// </summary>
        public string SequenceNumber { get; set; }
        /// <summary>
        /// Up to 14 characters, read between the date and the terminal code in both financial
        /// responses and inquiry records.
        /// </summary>
        public string ReferenceNumber { get; set; }
        /// <summary>
        /// Integer value of a TransactionTypes member, produced by
        /// mapProtocolTransToTransactionType. It stays unknown when the packet's code matches none
        /// of the listed codes.
        /// </summary>
        public int TransactionType { get; set; }
        /// <summary>
        /// Set only by parseInquiryResponse. For inquiry records it is the record status parsed as
        /// an integer, otherwise -1. The other paths leave it at the language default of 0.
        /// </summary>
        public int POSStatus { get; set; }
        
        /// <summary>
        /// False after a complete parse and on the default result of the status mappers. True on
        /// every instance built by an error case in setError or setErrorTransactionStatus.
        /// </summary>
        public bool HasError { get; set; }
        /// <summary>
        /// A complete parse sets this to an empty string. A new instance carries a fixed non-empty
        /// message, and each error builder puts its own text here.
        /// </summary>
        public string ErrorMessage { get; set; }
        /// <summary>
        /// Set by the error builders. For status-based errors it mostly equals the three-digit
        /// status: "051" ends up as 51. setError uses 4, 5 and 6, and the catch-all uses 1000.
        /// </summary>
        public int  ErrorCode { get; set; } 


        /// <summary>
        /// Up to eight characters. Together with the merchant code it is one of the last fields
        /// every financial response must carry before the optional tail.
        /// </summary>
        public string TerminalCode{ get; set; }   
        /// <summary>
        /// Up to 16 characters. In a financial response an FS after it introduces the optional
        /// tail; in an inquiry record it is closed by GS, which ends that record.
        /// </summary>
        public string MerchantCode { get; set; }
        /// <summary>
        /// Up to five characters. Present only in a non-report financial response whose merchant
        /// code is followed by FS.
        /// </summary>
        public string PosVersion { get; set; }
        /// <summary>
        /// Whatever follows the version field, up to 64 bytes, read without looking for a
        /// terminator.
        /// </summary>
        public string Stan { get; set; }

        //request inquiry
        public int NumberOfTransactions { get; set; }

        //report response 
        public string ReportPurchaseSucc { get; set; }
        /// <summary>
        /// Report values come in triples of successful, unsuccessful and total. Counts allow 15
        /// characters and totals 30. They are filled only when the response's code maps to report.
        /// </summary>
        public string ReportPurchaseUnSucc { get; set; }
        public string ReportPurchaseTotal { get; set; }

        public string ReportBalanceSucc { get; set; }
        public string ReportBalanceUnSucc { get; set; }
        public string ReportBalanceTotal { get; set; }

        /// <summary>
        /// In the packet the bill triple follows the purchase triple and a skipped 15-character
        /// field, in the order success, failure, total.
        /// </summary>
        public string ReportBillSucc { get; set; }
        public string ReportBillUnSucc { get; set; }
        public string ReportBillTotal { get; set; }
        /// <summary>
        /// The voucher triple is the last block. Its total is read by length rather than up to a
        /// separator.
        /// </summary>
        public string ReportEVoucherSucc { get; set; }
        public string ReportEVoucherUnSucc { get; set; }
        public string ReportEVoucherTotal { get; set; }

        /// <summary>
        /// Filled by fillGregorianAndJalaliDates as a twelve-digit string: four-digit year, then
        /// month, day, hour and minute. It stays "0" when Date was too short.
        /// </summary>
        public string GregorianDate { get; set; }
        /// <summary>
        /// Persian-calendar counterpart of GregorianDate with the same layout. When the input year
        /// is treated as Persian, this is a two-digit century prefix plus Date, assigned before the
        /// conversion runs.
        /// </summary>
        public string JalaliDate { get; set; }

        /// <summary>
        /// ASCII decoder shared by the fixed-length and max-length readers; the
        /// separator-terminated reader uses Encoding.ASCII instead. ASCII decoding turns any byte
        /// above 0x7F into '?', so non-ASCII field bytes are not kept.
        /// </summary>
        ASCIIEncoding encoding = new ASCIIEncoding();

        /// <summary>
        /// Control bytes that delimit fields. FS (0x1C) separates fields within a response and GS
        /// (0x1D) closes each inquiry record; both are the standard ASCII file and group separator
        /// codes.
        /// </summary>
        protected enum ApacsSeperator : int
        {
            DS = 0x1B,
            FS = 0x1C,
            GS = 0x1D,
            RS = 0x1E,
            US = 0x1F,
        }

        /// <summary>
        /// Gives every text field "0" so a new instance never holds null text, marks the result as
        /// error-free with ErrorCode 0, and sets the kind to unknown. The error builders rely on
        /// this. They create an instance and overwrite only the message, flag and code, so all data
        /// fields keep these defaults.
        /// </summary>
        public RecievedData()
        {
            this.RequestCode = "0";
            this.TransactionStatus = "0";
            this.CardNumber = "0";
            this.Amount = "0";
            this.Date = "0";
            this.SequenceNumber = "0";
            this.ReferenceNumber = "0";
            this.HasError = false;
            // Default message of a new instance. Parse methods clear it on success, and error
            // builders overwrite it.
            this.ErrorMessage = "تراکنش موفق";
            this.ErrorCode = 0;
            this.TerminalCode = "0";
            this.MerchantCode = "0";
            this.PosVersion = "0";
            this.Stan = "0";
            // TransactionType is an int, so the enum value is cast here and compared as an int
            // throughout the class.
            this.TransactionType = (int)TransactionTypes.unknown;

            ReportPurchaseSucc = "0";
            ReportPurchaseUnSucc = "0";
            ReportPurchaseTotal = "0";

            ReportBalanceSucc = "0";
            ReportBalanceUnSucc = "0";
            ReportBalanceTotal = "0";

            ReportBillSucc = "0";
            ReportBillUnSucc = "0";
            ReportBillTotal = "0";

            ReportEVoucherSucc = "0";
            ReportEVoucherUnSucc = "0";
            ReportEVoucherTotal = "0";

            JalaliDate = "0";
            GregorianDate = "0";

        }

        /// <summary>
        /// Maps the four-character upper-case hex form of two code bytes to a TransactionTypes
        /// value. Callers build the key either with BitConverter.ToString, removing its dashes, or
        /// with ToString("X") on a decimal number. So bytes 0x45 0x70 and the decimal 17776 both
        /// give "4570", which maps to purchase. Matching is exact and case-sensitive.
        /// </summary>
        private int mapProtocolTransToTransactionType(string type)
        {
            int transactionType = (int)TransactionTypes.unknown;

            switch (type)
            {
                case "4570": transactionType = (int)TransactionTypes.purchase;
                    break;
                case "5276": transactionType = (int)TransactionTypes.balance;
                    break;
                // This label contains a letter. Both key builders produce upper-case hex, so it
                // matches; a lower-case key would fall through to unknown.
                case "4C62": transactionType = (int)TransactionTypes.bill;
                    break;
                case "5962": transactionType= (int)TransactionTypes.purchaseTotal;
                    break;
                case "8081": transactionType= (int)TransactionTypes.inquiry;
                    break;
                case "5051": transactionType = (int)TransactionTypes.report;
                    break;
                case "5053": transactionType= (int)TransactionTypes.reRetrieval;
                    break;                
                case "6060": transactionType = (int)TransactionTypes.charge;
                    break;
                // Five neighbouring codes map to the same voucher kind. After mapping, callers can
                // no longer tell which of the five was sent.
                case "7071":
                case "7072":
                case "7073":
                case "7074":
                case "7075": transactionType= (int)TransactionTypes.eVoucher;
                    break;
                // Any other code, including an empty string, gives unknown, the same value the
                // variable started with.
                default: transactionType= (int)TransactionTypes.unknown;
                    break;
            }
            return transactionType;
        }


        /// <summary>
        /// Treats the last 20 bytes of the packet as a SHA-1 digest of every byte before them and
        /// compares byte by byte, returning false at the first mismatch. Callers pass the full
        /// packet, not the trimmed content, so the digest covers the header and all fields. A
        /// packet shorter than 20 bytes gives a negative count, and ComputeHash throws.
        /// </summary>
        private bool checkMAC(byte[] data)
        {
            SHA1CryptoServiceProvider crypt = new SHA1CryptoServiceProvider();
            // Example: a 120-byte packet hashes bytes 0 to 99 and is compared against bytes 100 to
            // 119.
            var hashByteArray = crypt.ComputeHash(data, 0, data.Length - 20);
            
            var messageMACAppened = new byte[20];
            Buffer.BlockCopy(data, data.Length - 20, messageMACAppened, 0, 20);
            
            // Twenty comparisons, equal to the SHA-1 output size, so both arrays always have a
            // byte at every position compared.
            for (int i = 0; i < 20; i++)
	        {
                if (hashByteArray[i]!=messageMACAppened[i])
	            {
                    return false;	 
	            }               
	        }

            return true;
        }

        /// <summary>
        /// Reads exactly size bytes from index as ASCII and advances index by size. Example: index
        /// 16 and size 4 on a 40-byte array decodes bytes 16 to 19 and leaves index at 20. If fewer
        /// than size bytes remain it returns an empty string and leaves index unchanged.
        /// </summary>
        private string getString(byte[] data, ref int index, int size)
        {
            string str = "" ;
            byte[] finalData = new byte[size];
            // The length test comes before the copy, so the loop never reads past the end of data.
            if (data.Length<(index+size))
            {
                return "";
            }

            for (int i = index; i < index+size; i++)
            {
                finalData[i - index] = data[i];                
            }

            index = index + size;
            str = encoding.GetString(finalData);
            return str;
        }
        /// <summary>
        /// Reads up to maxSizeToRead bytes from index, fewer if the array ends first, and moves
        /// index past what it read. It needs no terminator, so the parsers use it for the last
        /// field of a message. Example: 10 bytes left with a limit of 64 gives a 10-character
        /// string and leaves index at the array end.
        /// </summary>
        private string getStringByMaxLen(byte[] data, ref int index, int maxSizeToRead)
        {
            string str = "";            
            // Nothing left to read gives an empty string, and index stays where it is.
            if (data.Length <= index)
            {
                return str;
            }
            // realSize is the smaller of the bytes remaining and the limit. Because index is below
            // the length here, it is at least 1.
            var realSize = (data.Length-index)> maxSizeToRead ? maxSizeToRead : (data.Length-index);
            byte [] finalData = new byte[realSize];
            for (int i = index; i < index + realSize; i++)
            {
                finalData[i - index] = data[i];
            }

            index = index + realSize;
            
            str = encoding.GetString(finalData);
            return str;
        }

        /// <summary>
        /// Consumes one byte and reports whether it is the expected separator. index is incremented
        /// even when the check fails. parseFinancialResponse relies on this after the merchant
        /// code, where a missing FS just ends the parse. If index is already at the end, the array
        /// access throws.
        /// </summary>
        private bool checkSeperator(byte[] data,ref int index,ApacsSeperator seperator)
        {
            // Post-increment: the byte at the old index is compared, and index then points past
            // it.
            if (data[index++] != (byte)seperator)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Collects bytes from index up to the separator and returns them as ASCII. It leaves index
        /// on the separator itself so the following checkSeperator call consumes it, which is why
        /// every caller pairs the two in that order. Example: "000" followed by FS at bytes 20 to
        /// 23 with maxSize 3 scans 20 to 23, returns "000" and sets index to 23.
        /// </summary>
        private string getString(byte[] data, ref int index, int maxSize, ApacsSeperator seperator)
        {
            List<byte> dest = new List<byte>();
            // The scan covers maxSize+1 positions, so a field of exactly maxSize bytes still
            // reaches its separator. The bound is also capped at the array length, so reading
            // never goes out of range.
            for (int i = index; i < Math.Min(data.Length,index + maxSize+1); i++)
            {
                if (data[i]!=(byte)seperator)
                {
                    dest.Add(data[i]);
                }else
                {
                    // index stops on the separator, not past it. Advancing here too would make the
                    // following checkSeperator test the first byte of the next field.
                    index = i;
                    return System.Text.Encoding.ASCII.GetString(dest.ToArray());
                }
              
            }

            // An empty field directly before its separator returns "" from the branch above, so
            // null only means no separator was found in the window. index is left at the field's
            // start. That byte cannot be the separator, so the caller's next checkSeperator always
            // fails.
            return null;
        }

        /// <summary>
        /// Splits the packet into content and a trailing signature, 128 bytes when byte 8 is 1 and
        /// 20 otherwise. It passes both to Crypto.verify and returns the result. In this class it
        /// is called only when byte 8 is 1, so the split there is always 128 bytes.
        /// </summary>
        bool checkSignedMAC( byte[] packet )
        {      
            int signLen = 20;
            if (packet[8] == 1)
            {
                signLen = 128;
            }

            // content holds everything except the trailer. A packet shorter than signLen gives a
            // negative array size, which throws.
            var content = new byte[packet.Length - signLen];
            int i;
            for (i = 0; i < content.Length; i++)
            {
                content[i] = packet[i];
            }

            var signature = new byte[signLen];

            Buffer.BlockCopy(packet,packet.Length-signLen,signature,0, signLen);

            // A new Crypto instance is created for every check, given a relative certificate file
            // name. How it loads the certificate and verifies is defined outside this class.
            var c = new Crypto("public.crt");
            var r = c.verify(content, signature);
            return r;

        }

        /// <summary>
        /// Reads the first ten characters of Date as two-digit year, month, day, hour and minute
        /// and fills both calendar strings. Two-digit years 94 to 99 and 0 to 14 are taken as
        /// Persian years 1394 to 1399 and 1400 to 1414; every other year is taken as Gregorian 2015
        /// to 2093. Parse and range failures are caught and ignored, so the method never throws for
        /// a bad date.
        /// </summary>
        public void fillGregorianAndJalaliDates(ref RecievedData RD)
        {
            PersianCalendar persianCalendar = new PersianCalendar(); ;


            // Shorter strings return at once, so both derived values keep "0". Longer strings
            // pass: only their first ten characters are converted, but the whole text is copied
            // into the prefixed string.
            if (RD.Date.Length< 10)
            {
                return;
            }
            var year = RD.Date.Substring(0, 2);
            
            try
	        {
                int y = int.Parse(year);

                // Example: a leading 03 passes y <= 14, so JalaliDate becomes "14" plus Date and
                // year 1403 is converted through PersianCalendar. A leading 97 becomes 1397 with
                // prefix "13". A leading 25 skips this branch and is read as 2025.
                if (y >= 94 || y <= 14)
                {
                    RD.JalaliDate = (y <= 14 ? "14" : "13") +RD.Date;
                    y= y <= 14 ? y + 1400 : y + 1300;
                    
                    // The DateTime constructor that takes a Calendar reads year, month and day in
                    // that calendar, so j holds the same moment in Gregorian fields for the next
                    // line to format. An impossible month or day throws, and the catch below
                    // swallows it, leaving GregorianDate at "0" while JalaliDate is already set.
                    DateTime j = new DateTime(y, int.Parse(RD.Date.Substring(2, 2)), int.Parse(RD.Date.Substring(4, 2)), int.Parse(RD.Date.Substring(6, 2)), int.Parse(RD.Date.Substring(8, 2)), 0, persianCalendar);

                    // Joins the four-digit year with month, day, hour and minute, each padded to
                    // two digits, so the result is always twelve digits.
                    RD.GregorianDate = j.Year + j.Month.ToString().PadLeft(2, '0') + j.Day.ToString().PadLeft(2, '0') + j.Hour.ToString().PadLeft(2, '0') + j.Minute.ToString().PadLeft(2, '0');
                }
                else
	            {
                    // This is assigned before the parse. If the DateTime constructor throws,
                    // GregorianDate keeps this prefixed text while JalaliDate stays "0".
                    RD.GregorianDate = "20"+ RD.Date;
                    y+= 2000;

                    DateTime g = new DateTime(y, int.Parse(RD.Date.Substring(2, 2)), int.Parse(RD.Date.Substring(4, 2)), int.Parse(RD.Date.Substring(6, 2)), int.Parse(RD.Date.Substring(8, 2)), 0);


                    // GetYear, GetMonth and GetDayOfMonth express the Gregorian moment in Persian
                    // fields. Hour and minute are the same in both calendars, so they come
                    // straight from g.
                    RD.JalaliDate = persianCalendar.GetYear(g) + persianCalendar.GetMonth(g).ToString().PadLeft(2, '0') + persianCalendar.GetDayOfMonth(g).ToString().PadLeft(2, '0') + g.Hour.ToString().PadLeft(2, '0') + g.Minute.ToString().PadLeft(2, '0');

                }
	        }
	        catch (Exception ex)
	        {
            }
        }

        /// <summary>
        /// Parses one financial response into a new instance. Steps: split off the trailer, map the
        /// code in bytes 6-7, check the trailer, then read fields from byte 16 in fixed order, each
        /// required to end with FS. Any failed check throws. So the caller gets either a complete
        /// result with HasError false or an exception, never a partly filled result.
        /// </summary>
        public RecievedData parseFinancialResponse(byte[] packet, int messageType)
        {
            
            RecievedData f = new RecievedData();
            f.ErrorMessage = "خطا در دریافت اطلاعات";
            f.HasError = true;
            RecievedData finalResult = f;
            // Byte 8 sets the trailer size: 1 means a 128-byte signature, anything else a 20-byte
            // digest. The same byte is tested again below to choose the check, so both decisions
            // always agree.
            int signLen = 20;
            if (packet[8] == 1)
            {
                signLen = 128;
            }

            int transactionType = (int)TransactionTypes.unknown;
            // content is the packet without its trailer. Parsing from content keeps the field
            // readers from running into digest or signature bytes.
            var content = new byte[packet.Length - signLen];
            for (int i = 0; i < content.Length; i++)
            {
                content[i] = packet[i];
            }

            // BitConverter.ToString(content, 6, 2) gives text such as "45-70", and removing the
            // dash gives "4570", which is purchase. Reading from content is the same as reading
            // from packet, since only trailing bytes were dropped.
            transactionType = mapProtocolTransToTransactionType(BitConverter.ToString(content, 6, 2).Replace("-", string.Empty));

            int index = 8;
            // The trailer is checked before any field is read, using the full packet, because both
            // checks find the trailer at the packet's end.
            if (content[index] == 1)
            {
                if (!checkSignedMAC(packet))
                {
                    throw new Exception("Payload Signed MAC Fail");
                }
            }
            else if (!checkMAC(packet))
            {
                throw new Exception("invalid packet");
            }
            // Jumps from byte 8 to byte 16; bytes 8 to 15 are not read as fields.
            index += 8;
            finalResult.RequestCode = getString(content, ref index, 4);
            // Every separator-terminated read is followed by a separator check. A missing
            // terminator makes getString return null and leave index on a non-separator byte, so
            // the check fails and the exception below ends the parse.
            finalResult.TransactionStatus = getString(content, ref index, 3, ApacsSeperator.FS);
            if (!checkSeperator(content, ref index, ApacsSeperator.FS))
            {
                throw new Exception("invalid packet");
            }
            // Amount allows up to 11 characters before its FS.
            finalResult.Amount = getString(content, ref index, 11, ApacsSeperator.FS);
            if (!checkSeperator(content, ref index, ApacsSeperator.FS))
            {
                throw new Exception("invalid packet");
            }
            // Card numbers of up to 19 characters are read in full, then masked in place.
            finalResult.CardNumber = getString(content, ref index, 19, ApacsSeperator.FS);
            if (!checkSeperator(content, ref index, ApacsSeperator.FS))
            {
                throw new Exception("invalid packet");
            }
            // Walks i from Length-4 down to 6 and replaces the character at i with '*'. Example:
            // "1234567890123456" keeps its first six and last three digits, so positions 6 to 12
            // are starred and it becomes "123456*******456". Nine characters or fewer stay
            // unchanged because the loop does not start.
            for (int i = finalResult.CardNumber.Length - 4; i > 5; i--)
            {
                finalResult.CardNumber = finalResult.CardNumber.Substring(0,i) + '*' + finalResult.CardNumber.Substring(i + 1);
            }
            finalResult.SequenceNumber = getString(content, ref index, 4, ApacsSeperator.FS);
            if (!checkSeperator(content, ref index, ApacsSeperator.FS))
            {
                throw new Exception("invalid packet");
            }
            // Date is up to ten characters; the date conversion needs exactly ten.
            finalResult.Date = getString(content, ref index, 10, ApacsSeperator.FS);
            if (!checkSeperator(content, ref index, ApacsSeperator.FS))
            {
                throw new Exception("invalid packet");
            }
            // Called right after Date is read. It catches its own failures, so a bad date never
            // stops the parse.
            fillGregorianAndJalaliDates(ref finalResult);
            finalResult.ReferenceNumber = getString(content, ref index, 14, ApacsSeperator.FS);
            if (!checkSeperator(content, ref index, ApacsSeperator.FS))
            {
                throw new Exception("invalid packet");
            }

            // Terminal and merchant codes follow the reference number in this fixed order.
            finalResult.TerminalCode = getString(content, ref index, 8, ApacsSeperator.FS);
            if (!checkSeperator(content, ref index, ApacsSeperator.FS))
            {
                throw new Exception("invalid packet");
            }

            finalResult.MerchantCode = getString(content, ref index, 16, ApacsSeperator.FS);
            // The FS after the merchant code decides whether the optional tail exists.
            // checkSeperator advances index either way. When the byte is not FS, nothing more is
            // read, and PosVersion, Stan and the report fields keep "0".
            if (checkSeperator(content, ref index, ApacsSeperator.FS))
            {
                


                // Only a report response carries the totals block; every other kind has a version
                // field and Stan here.
                if (transactionType != (int)TransactionTypes.report)
                {
                    finalResult.PosVersion = getString(content, ref index, 5, ApacsSeperator.FS);
                    if (!checkSeperator(content, ref index, ApacsSeperator.FS))
                    {
                        throw new Exception("invalid packet");
                    }

                    // Takes the rest of content, up to 64 bytes, without looking for a terminator.
                    finalResult.Stan = getStringByMaxLen(content, ref index, 64);

                }
                else
                {
                    // Reads a 15-character field and discards it. The read still matters because
                    // it moves index onto the separator that the next check consumes. The same
                    // skip comes before the bill and voucher blocks.
                    getString(content, ref index, 15, ApacsSeperator.FS);
                    if (!checkSeperator(content, ref index, ApacsSeperator.FS))
                    {
                        throw new Exception("invalid packet");
                    }
                    finalResult.ReportPurchaseSucc = getString(content, ref index, 15, ApacsSeperator.FS);
                    if (!checkSeperator(content, ref index, ApacsSeperator.FS))
                    {
                        throw new Exception("invalid packet");
                    }
                    finalResult.ReportPurchaseUnSucc = getString(content, ref index, 15, ApacsSeperator.FS);
                    if (!checkSeperator(content, ref index, ApacsSeperator.FS))
                    {
                        throw new Exception("invalid packet");
                    }
                    // Totals allow 30 characters where counts allow 15.
                    finalResult.ReportPurchaseTotal = getString(content, ref index, 30, ApacsSeperator.FS);
                    if (!checkSeperator(content, ref index, ApacsSeperator.FS))
                    {
                        throw new Exception("invalid packet");
                    }
                    getString(content, ref index, 15, ApacsSeperator.FS);
                    if (!checkSeperator(content, ref index, ApacsSeperator.FS))
                    {
                        throw new Exception("invalid packet");
                    }
                    finalResult.ReportBillSucc = getString(content, ref index, 15, ApacsSeperator.FS);
                    if (!checkSeperator(content, ref index, ApacsSeperator.FS))
                    {
                        throw new Exception("invalid packet");
                    }
                    finalResult.ReportBillUnSucc = getString(content, ref index, 15, ApacsSeperator.FS);
                    if (!checkSeperator(content, ref index, ApacsSeperator.FS))
                    {
                        throw new Exception("invalid packet");
                    }
                    finalResult.ReportBillTotal = getString(content, ref index, 30, ApacsSeperator.FS);
                    if (!checkSeperator(content, ref index, ApacsSeperator.FS))
                    {
                        throw new Exception("invalid packet");
                    }

                    getString(content, ref index, 15, ApacsSeperator.FS);
                    if (!checkSeperator(content, ref index, ApacsSeperator.FS))
                    {
                        throw new Exception("invalid packet");
                    }
                    // Voucher counts use the same 15-character limit as the other blocks.
                    finalResult.ReportEVoucherSucc = getString(content, ref index, 15, ApacsSeperator.FS);
                    if (!checkSeperator(content, ref index, ApacsSeperator.FS))
                    {
                        throw new Exception("invalid packet");
                    }
                    finalResult.ReportEVoucherUnSucc = getString(content, ref index, 15, ApacsSeperator.FS);
                    if (!checkSeperator(content, ref index, ApacsSeperator.FS))
                    {
                        throw new Exception("invalid packet");
                    }
                    // The last report value is read by length rather than up to a separator, so
                    // any trailing bytes up to 30 are included.
                    finalResult.ReportEVoucherTotal = getStringByMaxLen(content, ref index, 30);

                }

            }
            // These are set only after every read has passed, so the error state set at the start
            // is cleared only on a complete parse.
            finalResult.TransactionType = transactionType;
            finalResult.ErrorMessage = string.Empty;
            finalResult.HasError = false;
            return finalResult;
        }

        /// <summary>
        /// Parses an inquiry-style response into an array of records. It splits and checks the
        /// trailer as parseFinancialResponse does, then reads an overall status and a record count
        /// from byte 16. It then reads the smaller of the count and 200 records, each ending with
        /// GS. Afterwards it adjusts the first element's status and count depending on how many
        /// records came back, and returns a one-element placeholder when the count is zero.
        /// </summary>
        public RecievedData[] parseInquiryResponse(byte[] packet)
        {

            RecievedData[] finalResult = null;

            // Trailer size comes from byte 8, as in the financial parser: 128 bytes when it is 1,
            // otherwise 20.
            int signLen = 20;
            if (packet[8] == 1)
            {
                signLen = 128;
            }

            var content = new byte[packet.Length - signLen];
            for (int i = 0; i < content.Length; i++)
            {
                content[i] = packet[i];
            }

            int transactionType = (int)TransactionTypes.unknown;
            // If the header code maps to inquiry, every record gets that kind. Otherwise each
            // record's own code overrides it in the loop.
            transactionType = mapProtocolTransToTransactionType(BitConverter.ToString(content, 6, 2).Replace("-", string.Empty));

            int index = 8;
            // The trailer is checked on the full packet before any field is read; a failure
            // throws.
            if (content[index] == 1)
            {
                if (!checkSignedMAC(packet))
                {
                    throw new Exception("Payload Signed MAC Fail");
                }
            }
            else if (!checkMAC(packet))
            {
                throw new Exception("invalid packet");
            }


            //parse message
          
            index += 8;
            string InquiryStatus = "";
            string numberOfTransactioStr ="";
            int nt = 0;
            int ntConvert = 0;
            // Overall status of up to three characters. It is not given to the records in the
            // loop; at most it is copied into a single result at the end.
            InquiryStatus = getString(content, ref index, 3, ApacsSeperator.FS);
            if (!checkSeperator(content, ref index, ApacsSeperator.FS))
            {
                throw new Exception("invalid packet");
            }

            // This variable is reused in the loop to hold each record's transaction code.
            numberOfTransactioStr = getString(content, ref index, 4, ApacsSeperator.FS);
            if (!checkSeperator(content, ref index, ApacsSeperator.FS))
            {
                throw new Exception("invalid packet");
            }
            // Trailing NUL characters are trimmed first, so "12" followed by two zero bytes parses
            // as 12. Any other non-digit text makes int.Parse throw.
            numberOfTransactioStr = numberOfTransactioStr.TrimEnd(new char[]{'\0'});
             nt = int.Parse(numberOfTransactioStr);
             // ntConvert keeps the count before the cap, so the first element can report the full
             // total even when fewer records are returned.
             ntConvert = int.Parse(numberOfTransactioStr);

            // Caps the records read at 200. A count of 250 reads 200 records, while ntConvert
            // keeps 250.
            nt = nt > 200 ? 200 : nt;

            for (int i = 0; i <nt ; ++i)
            {
                // The array is created on the first pass with the capped count as its size. With a
                // count of 0 the loop never runs, and finalResult stays null until the placeholder
                // below.
                if (i == 0)
                {
                    finalResult = new RecievedData[nt];
                }

                RecievedData f = new RecievedData();
                f.ErrorMessage = "خطا در دریافت اطلاعات";
                f.HasError = true;
                RecievedData finalResultTemp = f;
                // Each record starts with its own status of up to three characters, followed by
                // FS.
                finalResultTemp.TransactionStatus = getString(content, ref index, 3, ApacsSeperator.FS);
                if (!checkSeperator(content, ref index, ApacsSeperator.FS))
                {
                    throw new Exception("invalid packet");
                }
                // Each record carries its transaction code as decimal text of up to five
                // characters.
                numberOfTransactioStr = getString(content, ref index, 5, ApacsSeperator.FS);
                if (!checkSeperator(content, ref index, ApacsSeperator.FS))
                {
                    throw new Exception("invalid packet");
                }

                if (transactionType!=(int)TransactionTypes.inquiry)
                {
                    // Converts the decimal code to upper-case hex for the mapping table: 17776
                    // becomes "4570" (purchase) and 19554 becomes "4C62" (bill). transactionType
                    // is overwritten here and carries over to the next record. Once a record maps
                    // to inquiry, later records are not remapped and keep inquiry.
                    transactionType = mapProtocolTransToTransactionType(int.Parse(numberOfTransactioStr).ToString("X"));
                }

                

                // Record fields follow the same order and limits as a financial response, from
                // amount through merchant code.
                finalResultTemp.Amount = getString(content, ref index, 11, ApacsSeperator.FS);
                if (!checkSeperator(content, ref index, ApacsSeperator.FS))
                {
                    throw new Exception("invalid packet");
                }
                finalResultTemp.CardNumber = getString(content, ref index, 19, ApacsSeperator.FS);
                if (!checkSeperator(content, ref index, ApacsSeperator.FS))
                {
                    throw new Exception("invalid packet");
                }
                // Same masking as the financial parser: positions 6 through Length-4 become '*',
                // and numbers of nine characters or fewer are left unchanged.
                for (int j =finalResultTemp.CardNumber.Length-4 ; j > 5; j--)
	            {
		            finalResultTemp.CardNumber = finalResultTemp.CardNumber.Substring(0,j)+'*'+finalResultTemp.CardNumber.Substring(j+1);
	            }
                finalResultTemp.SequenceNumber = getString(content, ref index, 4, ApacsSeperator.FS);
                if (!checkSeperator(content, ref index, ApacsSeperator.FS))
                {
                    throw new Exception("invalid packet");
                }
                finalResultTemp.Date = getString(content, ref index, 10, ApacsSeperator.FS);
                if (!checkSeperator(content, ref index, ApacsSeperator.FS))
                {
                    throw new Exception("invalid packet");
                }
                // Fills both calendar strings for this record; bad dates leave them at "0".
                fillGregorianAndJalaliDates(ref finalResultTemp);
                finalResultTemp.ReferenceNumber = getString(content, ref index, 14, ApacsSeperator.FS);
                if (!checkSeperator(content, ref index, ApacsSeperator.FS))
                {
                    throw new Exception("invalid packet");
                }

                finalResultTemp.TerminalCode = getString(content, ref index, 8, ApacsSeperator.FS);
                if (!checkSeperator(content, ref index, ApacsSeperator.FS))
                {
                    throw new Exception("invalid packet");
                }

                // The merchant code closes the record with GS instead of FS. A record ending with
                // FS here fails the check and throws.
                finalResultTemp.MerchantCode = getString(content, ref index, 16, ApacsSeperator.GS);
                if (!checkSeperator(content, ref index, ApacsSeperator.GS))
                {
                    throw new Exception("invalid packet");
                }
                // Each record gets the kind as it stands after this record's own mapping.
                finalResultTemp.TransactionType = transactionType;
                finalResultTemp.ErrorMessage = string.Empty;
                finalResultTemp.HasError = false;
                if (transactionType==(int)TransactionTypes.inquiry)
                {
                    // Parsed only for inquiry records. A non-numeric status throws FormatException
                    // and ends the whole call.
                    finalResultTemp.POSStatus = int.Parse(finalResultTemp.TransactionStatus);
                }
                else
                {
                    finalResultTemp.POSStatus = -1;
                }
                // Records are stored in packet order, so element 0 is the first record, which the
                // adjustments below target.
                finalResult[i] = finalResultTemp;
                
            }

            // A zero count returns one default record with status "126", the status SetSatus maps
            // to the not-found error. Callers therefore get a non-empty array in this case.
            if (nt == 0)
            {
                finalResult = new RecievedData[1];
                finalResult[0] = new RecievedData();
                finalResult[0].TransactionStatus = "126";
                finalResult[0].TransactionType= transactionType;
                finalResult[0].NumberOfTransactions =0;
            }
            else if (finalResult.Length == 1 && transactionType == (int)TransactionTypes.inquiry)
            {
                finalResult[0].TransactionStatus = InquiryStatus;
            }
            else if (finalResult.Length == 1 && int.Parse( InquiryStatus)!=0)
            {
                finalResult[0].TransactionStatus = InquiryStatus;
            }

            // NumberOfTransactions is set only on the first element. It is 1 when a single real
            // record came back, meaning its status is not "126", or the uncapped count when there
            // are several. Example: a count of 250 gives 200 elements and 250 on element 0; the
            // other elements keep 0.
            if ( finalResult.Length==1&&finalResult[0].TransactionStatus != "126")
            {
                finalResult[0].NumberOfTransactions=1;
            }else if (finalResult.Length>1)
	        {
                finalResult[0].NumberOfTransactions = ntConvert;
            }

            return finalResult;
        }

        /// <summary>
        /// Maps the three errorTypes members to error results with ErrorCode 4, 5 and 6. Each case
        /// returns a new instance, so the caller's instance is untouched. An unlisted number
        /// returns the default instance built at the top, which reports no error.
        /// </summary>
        public  RecievedData setError(int errorNum)
        {
            RecievedData recieved = new RecievedData();
            switch (errorNum)
            {
                case (int)errorTypes.Payload:
                    {
                        RecievedData f = new RecievedData();
                        f.ErrorMessage = "اطلاعات دریافتی در ترمینال نامعتبر است Payload";
                        f.HasError = true;
                        f.ErrorCode = 4;
                        return f;
                    }
                case (int)errorTypes.Mac:
                    {
                        RecievedData f = new RecievedData();
                        f.ErrorMessage = "اطلاعات دریافتی در ترمینال نامعتبر است MAC";
                        f.HasError = true;
                        f.ErrorCode = 5;
                        return f;
                    }
                case (int)errorTypes.Other:
                    {
                        RecievedData f = new RecievedData();
                        f.ErrorMessage = "اطلاعات دریافتی در ترمینال نامعتبر است";
                        f.HasError = true;
                        f.ErrorCode = 6;
                        return f;
                    }
                default:
                    return recieved;
            }
        }


        /// <summary>
        /// Turns an errorTypes2 value into a new result with a fixed message, HasError true and an
        /// ErrorCode. For most members the code equals the three-digit status that led here, e.g.
        /// "051" gives 51; CancelByPos gives 999 and Other 1000. A number with no case falls to the
        /// default and returns an instance with HasError false, so it reads as success.
        /// </summary>
        public RecievedData setErrorTransactionStatus(int errorNum)
        {
            RecievedData recieved = new RecievedData();
            switch (errorNum)
            {
                // Every case returns at once, so their order does not matter. Each label must be a
                // distinct value, or the switch does not compile.
                case (int)errorTypes2.Cancel:
                    {
                        RecievedData f = new RecievedData();
                        f.ErrorMessage = "خطای لغو";
                        f.HasError = true;
                        f.ErrorCode = 1;
                        return f;
                    }
                case (int)errorTypes2.AlreadyReversed:
                    {
                        RecievedData f = new RecievedData();
                        f.ErrorMessage = "برگشت داده شده است";
                        f.HasError = true;
                        f.ErrorCode = 2;
                        return f;
                    }
                case (int)errorTypes2.InvalidMerchant:
                    {
                        RecievedData f = new RecievedData();
                        f.ErrorMessage = "پذیرنده نامعتبر";
                        f.HasError = true;
                        f.ErrorCode = 3;
                        return f;
                    }
                case (int)errorTypes2.Cancel2:
                    {

                        RecievedData f = new RecievedData();
                        f.ErrorMessage = "لغو تراکنش";
                        f.HasError = true;
                        // ErrorCode 5 here and 6 below equal the codes setError uses for its MAC
                        // and other errors. ErrorCode alone therefore does not show which mapper
                        // produced a result.
                        f.ErrorCode = 5;
                        return f;
                    }
                case (int)errorTypes2.InternalSystemError:
                    {
                        RecievedData f = new RecievedData();
                        f.ErrorMessage = "خطای داخلی سیستم";
                        f.HasError = true;
                        f.ErrorCode = 6;
                        return f;
                    }

                // Codes are not consecutive. Statuses with no entry in the status mappers never
                // reach a case here and end up as Other.
                case (int)errorTypes2.SystemBusy:
                    {
                        RecievedData f = new RecievedData();
                        f.ErrorMessage = "سیستم مشغول است";
                        f.HasError = true;
                        f.ErrorCode = 9;
                        return f;
                    }
                case (int)errorTypes2.PartialDispense:
                    {
                        RecievedData f = new RecievedData();
                        f.ErrorMessage = "توزیع جزئی";
                        f.HasError = true;
                        f.ErrorCode = 10;
                        return f;
                    }
                case (int)errorTypes2.TransactionInvalid:
                    {
                        RecievedData f = new RecievedData();
                        f.ErrorMessage = "تراکنش نامعتبر است";
                        f.HasError = true;
                        f.ErrorCode = 12;
                        return f;
                    }
                case (int)errorTypes2.IncorrectAmount:
                    {
                        RecievedData f = new RecievedData();
                        f.ErrorMessage = "مبلغ نامعتبر";
                        f.HasError = true;
                        f.ErrorCode = 13;
                        return f;
                    }
                case (int)errorTypes2.InvalidCardNumber:
                    {
                        RecievedData f = new RecievedData();
                        f.ErrorMessage = "شماره کارت اشتباه";
                        f.HasError = true;
                        f.ErrorCode = 14;
                        return f;
                    }
                case (int)errorTypes2.InvalidAcquire:
                    {
                        RecievedData f = new RecievedData();
                        f.ErrorMessage = "نامعتبر است";
                        f.HasError = true;
                        f.ErrorCode = 15;
                        return f;
                    }
                case (int)errorTypes2.UserCancel:
                    {
                        RecievedData f = new RecievedData();
                        f.ErrorMessage = "لغو از طرف کاربر";
                        f.HasError = true;
                        f.ErrorCode = 17;
                        return f;
                    }
                case (int)errorTypes2.ReenterTransaction:
                    {
                        RecievedData f = new RecievedData();
                        f.ErrorMessage = "تراکنش تکراری";
                        f.HasError = true;
                        f.ErrorCode = 19;
                        return f;
                    }
                case (int)errorTypes2.InvalidResponseCode:
                    {
                        RecievedData f = new RecievedData();
                        f.ErrorMessage = "کد پاسخ نامعتبر";
                        f.HasError = true;
                        f.ErrorCode = 20;
                        return f;
                    }
                case (int)errorTypes2.NothingHappening:
                    {

                        RecievedData f = new RecievedData();
                        // Some entries carry English text and most carry localized text;
                        // ErrorMessage passes on whichever is listed.
                        f.ErrorMessage = "Nothing happening";
                        f.HasError = true;
                        f.ErrorCode = 21;
                        return f;

                    }
                case (int)errorTypes2.IncorrectFunctioning:
                    {
                        RecievedData f = new RecievedData();
                        f.ErrorMessage = "رفتار اشتباه";
                        f.HasError = true;
                        f.ErrorCode = 22;
                        return f;
                    }
                case (int)errorTypes2.RecordNotFound:
                    {
                        RecievedData f = new RecievedData();
                        f.ErrorMessage = "تراکنش پیدا نشد";
                        f.HasError = true;
                        f.ErrorCode = 25;
                        return f;
                    }
                case (int)errorTypes2.InvalidRequiredData:
                    {
                        RecievedData f = new RecievedData();
                        f.ErrorMessage = "داده مورد نیاز اشتباه";
                        f.HasError = true;
                        f.ErrorCode = 30;
                        return f;
                    }
                case (int)errorTypes2.InvalidAquirer:
                    {
                        RecievedData f = new RecievedData();
                        f.ErrorMessage = "تراکنش نامعتبر";
                        f.HasError = true;
                        f.ErrorCode = 31;
                        return f;
                    }
                case (int)errorTypes2.PatialCompletion:
                    {
                        RecievedData f = new RecievedData();
                        f.ErrorMessage = "Partial Completion";
                        f.HasError = true;
                        f.ErrorCode = 32;
                        return f;
                    }
                // Codes 33 and 54 both describe an expired card, as 36 and 62 both describe a
                // restricted card. They stay separate members so ErrorCode keeps the original
                // status number.
                case (int)errorTypes2.ExpiredCard33:
                    {
                        RecievedData f = new RecievedData();
                        f.ErrorMessage = "کارت منقضی شده";
                        f.HasError = true;
                        f.ErrorCode = 33;
                        return f;
                    }
                case (int)errorTypes2.NotApproval:
                    {
                        RecievedData f = new RecievedData();
                        f.ErrorMessage = "تایید نشد";
                        f.HasError = true;
                        f.ErrorCode = 34;
                        return f;
                    }
                case (int)errorTypes2.RestrictedCard36:
                    {
                        RecievedData f = new RecievedData();
                        f.ErrorMessage = "کارت محدود شده است";
                        f.HasError = true;
                        f.ErrorCode = 36;
                        return f;
                    }
                case (int)errorTypes2.ExceededPinRetry:
                    {
                        RecievedData f = new RecievedData();
                        f.ErrorMessage = "ورود رمز از حد مجاز گذشته است";
                        f.HasError = true;
                        f.ErrorCode = 38;
                        return f;
                    }
                case (int)errorTypes2.UnrecognizedAccountInfo:
                    {
                        RecievedData f = new RecievedData();
                        f.ErrorMessage = "اطلاعات حساب نامعتبر";
                        f.HasError = true;
                        f.ErrorCode = 39;
                        return f;
                    }
                case (int)errorTypes2.UnknownTransaction:
                    {
                        RecievedData f = new RecievedData();
                        f.ErrorMessage = "تراکنش نامشخص";
                        f.HasError = true;
                        f.ErrorCode = 40;
                        return f;
                    }
                case (int)errorTypes2.LostCard:
                    {
                        RecievedData f = new RecievedData();
                        f.ErrorMessage = "کارت مفقود شده است";
                        f.HasError = true;
                        f.ErrorCode = 41;
                        return f;
                    }
                case (int)errorTypes2.StolenCard:
                    {
                        RecievedData f = new RecievedData();
                        f.ErrorMessage = "کارت دزدیده شده است";
                        f.HasError = true;
                        f.ErrorCode = 43;
                        return f;
                    }
                case (int)errorTypes2.InsufficientFunds:
                    {
                        RecievedData f = new RecievedData();
                        f.ErrorMessage = "موجودی ناکافی است";
                        f.HasError = true;
                        f.ErrorCode = 51;
                        return f;
                    }
                case (int)errorTypes2.ExpiredCard54:
                    {
                        RecievedData f = new RecievedData();
                        f.ErrorMessage = "کارت منقضی شده است";
                        f.HasError = true;
                        f.ErrorCode = 54;
                        return f;
                    }
                case (int)errorTypes2.IncorrectPIN:
                    {
                        RecievedData f = new RecievedData();
                        f.ErrorMessage = "رمز اشتباه است";
                        f.HasError = true;
                        f.ErrorCode = 55;
                        return f;
                    }
                case (int)errorTypes2.NoCardRecord:
                    {
                        RecievedData f = new RecievedData();
                        f.ErrorMessage = "کارت نامعتبر است";
                        f.HasError = true;
                        f.ErrorCode = 56;
                        return f;
                    }
                case (int)errorTypes2.ServiceNotAllowedOnCard:
                    {
                        RecievedData f = new RecievedData();
                        f.ErrorMessage = "سرویس غیر مجاز";
                        f.HasError = true;
                        f.ErrorCode = 57;
                        return f;
                    }
                case (int)errorTypes2.CardNotAllowedOnTerminal:
                    {
                        RecievedData f = new RecievedData();
                        f.ErrorMessage = "Card Not Allowed On Terminal";
                        f.HasError = true;
                        f.ErrorCode = 58;
                        return f;
                    }
                case (int)errorTypes2.WithdrawalAmount:
                    {
                        RecievedData f = new RecievedData();
                        f.ErrorMessage = "Withdrawal Amount";
                        f.HasError = true;
                        f.ErrorCode = 61;
                        return f;
                    }
                case (int)errorTypes2.RestrictedCard62:
                    {
                        RecievedData f = new RecievedData();
                        f.ErrorMessage = "کارت محدود شده است";
                        f.HasError = true;
                        f.ErrorCode = 62;
                        return f;
                    }
                case (int)errorTypes2.InvalidReversalAmount:
                    {
                        RecievedData f = new RecievedData();
                        f.ErrorMessage = "Invalid Reversal amount";
                        f.HasError = true;
                        f.ErrorCode = 64;
                        return f;
                    }
                case (int)errorTypes2.RestrictedWithdrawalNo:
                    {
                        RecievedData f = new RecievedData();
                        f.ErrorMessage = "Restricted Withdrawal No";
                        f.HasError = true;
                        f.ErrorCode = 65;
                        return f;
                    }
                case (int)errorTypes2.InactiveAccount:
                    {
                        RecievedData f = new RecievedData();
                        f.ErrorMessage = "حساب نامعتبر";
                        f.HasError = true;
                        f.ErrorCode = 66;
                        return f;
                    }
                case (int)errorTypes2.CaptureCard:
                    {
                        RecievedData f = new RecievedData();
                        f.ErrorMessage = "کارت ضبط شده است";
                        f.HasError = true;
                        f.ErrorCode = 67;
                        return f;
                    }
                case (int)errorTypes2.ReceivedTooLate:
                    {
                        RecievedData f = new RecievedData();
                        f.ErrorMessage = "Received Too Late";
                        f.HasError = true;
                        f.ErrorCode = 68;
                        return f;
                    }
                // Shares its message with ExceededPinRetry (38); ErrorCode still tells them apart.
                case (int)errorTypes2.ExceededPasswordRetry:
                    {
                        RecievedData f = new RecievedData();
                        f.ErrorMessage = "ورود رمز از حد مجاز گذشته است";
                        f.HasError = true;
                        f.ErrorCode = 75;
                        return f;
                    }
                case (int)errorTypes2.IncorrectInterchangeAmount:
                    {
                        RecievedData f = new RecievedData();
                        f.ErrorMessage = "Incorrect Interchange Amount";
                        f.HasError = true;
                        f.ErrorCode = 76;
                        return f;
                    }
                case (int)errorTypes2.InvalidWorkingDay:
                    {
                        RecievedData f = new RecievedData();
                        f.ErrorMessage = "روز کاری نامعتبر است";
                        f.HasError = true;
                        f.ErrorCode = 77;
                        return f;
                    }
                case (int)errorTypes2.InactiveCard:
                    {
                        RecievedData f = new RecievedData();
                        f.ErrorMessage = "کارت غیرفعال است";
                        f.HasError = true;
                        f.ErrorCode = 78;
                        return f;
                    }
                case (int)errorTypes2.UndefinedAccount:
                    {
                        RecievedData f = new RecievedData();
                        f.ErrorMessage = "حساب تعریف نشده است";
                        f.HasError = true;
                        f.ErrorCode = 79;
                        return f;
                    }
                case (int)errorTypes2.InternalError:
                    {
                        RecievedData f = new RecievedData();
                        f.ErrorMessage = "خطای داخلی";
                        f.HasError = true;
                        f.ErrorCode = 80;
                        return f;
                    }
                case (int)errorTypes2.NoResponse:
                    {
                        RecievedData f = new RecievedData();
                        f.ErrorMessage = "عدم دریافت پاسخ";
                        f.HasError = true;
                        f.ErrorCode = 84;
                        return f;
                    }
                case (int)errorTypes2.InvalidNumber:
                    {
                        RecievedData f = new RecievedData();
                        f.ErrorMessage = "شماره نامعتبر";
                        f.HasError = true;
                        f.ErrorCode = 85;
                        return f;
                    }
                case (int)errorTypes2.CutoffInProgress:
                    {
                        RecievedData f = new RecievedData();
                        f.ErrorMessage = "Cutoff In Progress";
                        f.HasError = true;
                        f.ErrorCode = 90;
                        return f;
                    }
                case (int)errorTypes2.TimeOut:
                    {
                        RecievedData f = new RecievedData();
                        f.ErrorMessage = "انقضای زمانی";
                        f.HasError = true;
                        f.ErrorCode = 91;
                        return f;
                    }
                case (int)errorTypes2.InvalidCardIssuer:
                    {
                        RecievedData f = new RecievedData();
                        f.ErrorMessage = "صادر کننده کارت نامعتبر است";
                        f.HasError = true;
                        f.ErrorCode = 92;
                        return f;
                    }
                case (int)errorTypes2.IncompleteTransaction:
                    {
                        RecievedData f = new RecievedData();
                        f.ErrorMessage = "تراکنش کامل نشده است";
                        f.HasError = true;
                        f.ErrorCode = 93;
                        return f;
                    }
                case (int)errorTypes2.DuplicateMessage:
                    {
                        RecievedData f = new RecievedData();
                        f.ErrorMessage = "پیغام تکراری";
                        f.HasError = true;
                        f.ErrorCode = 94;
                        return f;
                    }
                case (int)errorTypes2.IncorrectOldPIN:
                    {
                        RecievedData f = new RecievedData();
                        f.ErrorMessage = "رمز قبلی اشتباه است";
                        f.HasError = true;
                        f.ErrorCode = 95;
                        return f;
                    }
                case (int)errorTypes2.InternalSwitchError:
                    {
                        RecievedData f = new RecievedData();
                        f.ErrorMessage = "خطای داخلی سوئیچ";
                        f.HasError = true;
                        f.ErrorCode = 96;
                        return f;
                    }
                case (int)errorTypes2.AllChargeSold:
                    {
                        RecievedData f = new RecievedData();
                        f.ErrorMessage = "همه شارژها فروخته شده است";
                        f.HasError = true;
                        f.ErrorCode = 97;
                        return f;
                    }
                case (int)errorTypes2.ChargeNotAvailable:
                    {
                        RecievedData f = new RecievedData();
                        f.ErrorMessage = "شارژ موجود نیست";
                        f.HasError = true;
                        f.ErrorCode = 98;
                        return f;
                    }
                case (int)errorTypes2.IncorrectBillPaymentID:
                    {
                        RecievedData f = new RecievedData();
                        f.ErrorMessage = "شناسه پرداخت اشتباه است";
                        f.HasError = true;
                        f.ErrorCode = 99;
                        return f;
                    }
                case (int)errorTypes2.MultistepSuccesful:
                    {
                        RecievedData f = new RecievedData();
                        f.ErrorMessage = "Multistep successful ";
                        f.HasError = true;
                        f.ErrorCode = 100;
                        return f;
                    }
                case (int)errorTypes2.ShortageofFunds:
                    {
                        RecievedData f = new RecievedData();
                        f.ErrorMessage = "Shortage of Funds ";
                        f.HasError = true;
                        f.ErrorCode = 110;
                        return f;
                    }
                case (int)errorTypes2.InvalidTransactionAmount:
                    {
                        RecievedData f = new RecievedData();
                        f.ErrorMessage = "مبلغ تراکنش نامعتبر است";
                        f.HasError = true;
                        f.ErrorCode = 111;
                        return f;
                    }
                case (int)errorTypes2.ErrorInPayment:
                    {
                        RecievedData f = new RecievedData();
                        f.ErrorMessage = "خطا در پرداخت";
                        f.HasError = true;
                        f.ErrorCode = 112;
                        return f;
                    }
                // Codes 113, 114 and 130 share one message and differ only in ErrorCode.
                case (int)errorTypes2.NoPaper:
                    {
                        RecievedData f = new RecievedData();
                        f.ErrorMessage = "کاغذ موجود نیست";
                        f.HasError = true;
                        f.ErrorCode = 113;
                        return f;
                    }
                case (int)errorTypes2.NoPaper114:
                    {
                        RecievedData f = new RecievedData();
                        f.ErrorMessage = "کاغذ موجود نیست";
                        f.HasError = true;
                        f.ErrorCode = 114;
                        return f;
                    }
                // Same message as Cancel2 but ErrorCode 115 instead of 5.
                case (int)errorTypes2.Cancel115:
                    {
                        RecievedData f = new RecievedData();
                        f.ErrorMessage = "لغو تراکنش";
                        f.HasError = true;
                        f.ErrorCode = 115;
                        return f;
                    }
                case (int)errorTypes2.BillPaymentConfirmation:
                    {
                        RecievedData f = new RecievedData();
                        f.ErrorMessage = "خطای تایید پرداخت قبض";
                        f.HasError = true;
                        f.ErrorCode = 116;
                        return f;
                    }
                case (int)errorTypes2.NoThirdParty:
                    {
                        RecievedData f = new RecievedData();
                        f.ErrorMessage = "شخص ثالث موجود نیست";
                        f.HasError = true;
                        f.ErrorCode = 117;
                        return f;
                    }
                case (int)errorTypes2.FailureToWithdrawCard:
                    {
                        RecievedData f = new RecievedData();
                        f.ErrorMessage = "Failure to withdraw Card ";
                        f.HasError = true;
                        f.ErrorCode = 118;
                        return f;
                    }
                case (int)errorTypes2.InvalidTransactionAmountTE:
                    {
                        RecievedData f = new RecievedData();
                        f.ErrorMessage = "مبلغ تراکنش نامعتبر است";
                        f.HasError = true;
                        f.ErrorCode = 120;
                        return f;
                    }
                case (int)errorTypes2.InvalidTerminalPasswordTE:
                    {
                        RecievedData f = new RecievedData();
                        f.ErrorMessage = "رمز ترمینال اشتباه است";
                        f.HasError = true;
                        f.ErrorCode = 121;
                        return f;
                    }
                case (int)errorTypes2.InvalidBillIDTE:
                    {
                        RecievedData f = new RecievedData();
                        f.ErrorMessage = "شناسه قبض نامعتبر است";
                        f.HasError = true;
                        f.ErrorCode = 122;
                        return f;
                    }
                case (int)errorTypes2.InvalidPaymentIDTE:
                    {
                        RecievedData f = new RecievedData();
                        f.ErrorMessage = "شناسه پرداخت نامعتبر است";
                        f.HasError = true;
                        f.ErrorCode = 123;
                        return f;
                    }
                case (int)errorTypes2.InsufficientTransactionDataTE:
                    {
                        RecievedData f = new RecievedData();
                        f.ErrorMessage = "داده ناکافی";
                        f.HasError = true;
                        f.ErrorCode = 124;
                        return f;
                    }
                case (int)errorTypes2.InvalideVoucherCodeTE:
                    {
                        RecievedData f = new RecievedData();
                        f.ErrorMessage = "کد شارژ اشتباه است";
                        f.HasError = true;
                        f.ErrorCode = 125;
                        return f;
                    }
                // 126 is also the status parseInquiryResponse puts on its placeholder for an empty
                // inquiry, so passing that status to SetSatus lands here.
                case (int)errorTypes2.TransactionNotFoundTE:
                    {
                        RecievedData f = new RecievedData();
                        f.ErrorMessage = "تراکنش پیدا نشد";
                        f.HasError = true;
                        f.ErrorCode = 126;
                        return f;
                    }
                case (int)errorTypes2.CardReaderOrGetPinTimeoutTE:
                    {
                        RecievedData f = new RecievedData();
                        f.ErrorMessage = "انقضای زمانی در کشیدن کارت یا دریافت رمز";
                        f.HasError = true;
                        f.ErrorCode = 127;
                        return f;
                    }
                case (int)errorTypes2.TransactionCancelByUserTE:
                    {
                        RecievedData f = new RecievedData();
                        f.ErrorMessage = "لغو تراکنش از طرف کاربر";
                        f.HasError = true;
                        f.ErrorCode = 128;
                        return f;
                    }
                case (int)errorTypes2.OtherErrorTE:
                    {
                        RecievedData f = new RecievedData();
                        f.ErrorMessage = "خطای نامعلوم";
                        f.HasError = true;
                        f.ErrorCode = 129;
                        return f;
                    }
                case (int)errorTypes2.NoPrintPaperAvailable:
                    {
                        RecievedData f = new RecievedData();
                        f.ErrorMessage = "کاغذ موجود نیست";
                        f.HasError = true;
                        f.ErrorCode = 130;
                        return f;
                    }
                case (int)errorTypes2.InvalidPrice:
                    {
                        RecievedData f = new RecievedData();
                        f.ErrorMessage = "مبلغ تراکنش نامعتبر است";
                        f.HasError = true;
                        f.ErrorCode = 131;
                        return f;
                    }
                // There is no named member for 132. SetSatus and both byte-based handlers pass the
                // literal 132, so this label and those literals have to change together.
                case 132:
                    {
                        RecievedData f = new RecievedData();
                        f.ErrorMessage = "انقضای زمانی";
                        f.HasError = true;
                        f.ErrorCode = 132;
                        return f;
                    }
                case (int)errorTypes2.PosDisonnect:
                    {
                        RecievedData f = new RecievedData();
                        f.ErrorMessage = "اتصال با پایانه فروش قطع شد";
                        f.HasError = true;
                        f.ErrorCode = 133;
                        return f;
                    }
                case (int)errorTypes2.InvalidMultipleAccount:
                    {
                        RecievedData f = new RecievedData();
                        f.ErrorMessage = "حساب ها نامعتبر است";
                        f.HasError = true;
                        f.ErrorCode = 134;
                        return f;
                    }
                case (int)errorTypes2.InvalidAccount:
                    {
                        RecievedData f = new RecievedData();
                        f.ErrorMessage = "شماره حساب نامعتبر است";
                        f.HasError = true;
                        f.ErrorCode = 135;
                        return f;
                    }
                case (int)errorTypes2.InsufficientAmount:
                    {
                        RecievedData f = new RecievedData();
                        f.ErrorMessage = "موجودی کافی نیست";
                        f.HasError = true;
                        f.ErrorCode = 161;
                        return f;
                    }
                case (int)errorTypes2.ConfigError:
                    {
                        RecievedData f = new RecievedData();
                        f.ErrorMessage = "خطای پیکربندی";
                        f.HasError = true;
                        f.ErrorCode = 501;
                        return f;
                    }
                // The status mappers choose this from header bytes 4-5, not from the status
                // digits, so it can appear whatever the status text says.
                case (int)errorTypes2.CancelByPos:
                    {
                        RecievedData f = new RecievedData();
                        f.ErrorMessage = "لغو از پایانه فروش";
                        f.HasError = true;
                        f.ErrorCode = 999;
                        return f;
                    }
                // The status mappers send every non-"000" status with no branch of its own here.
                case (int)errorTypes2.Other:
                    {
                        RecievedData f = new RecievedData();
                        f.ErrorMessage = "خطا در انجام تراکنش";
                        f.HasError = true;
                        f.ErrorCode = 1000;
                        return f;
                    }
                // Values with no case, including 0, return a new instance that reports no error.
                default:
                    return recieved;
            }
        }

        /// <summary>
        /// Chooses the error from the header first and the three status characters second. Bytes
        /// 4-5 equal to 0x01 0x77 pick a setError result by bytes 6-7. Bytes 4-5 equal to 0x03 0x63
        /// pick CancelByPos. Otherwise the status is matched character by character. header needs
        /// at least eight bytes and status at least three characters, or indexing throws.
        /// </summary>
        public RecievedData SetSatus(byte[] header, string status)
        {
            RecievedData result = new RecievedData();
            char[] statusAr = status.ToCharArray();
            int errorNumber = 0;

            // The header test comes first, so a header-level error wins even when the status text
            // would map to something else.
            if (header[4] == 0x01 && header[5] == 0x77)
            {
                if (header[6] == 0x01 && header[7] == 0x70)
                {
                    errorNumber = Convert.ToInt16(errorTypes.Payload);
                    // setError is called on result but builds a new instance, so result is simply
                    // replaced.
                    result = result.setError(errorNumber);

                }
                else if (header[6] == 0x01 && header[7] == 0x55)
                {
                    errorNumber = Convert.ToInt16(errorTypes.Mac);
                    result = result.setError(errorNumber);
                }
                else
                {
                    errorNumber = Convert.ToInt16(errorTypes.Other);
                    result = result.setError(errorNumber);
                }
            }
            else if (header[4] == 0x03 && header[5] == 0x63)
            {
                // 0x63 is 99, the same byte pair handleTransactionStatus tests with the decimal
                // strings "3" and "99".
                errorNumber = Convert.ToInt16(errorTypes2.CancelByPos);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (statusAr[0] == '5' && statusAr[1] == '0' && statusAr[2] == '1')
            {
                // "501" is tested before the codes starting with '0' and maps to MacFail.
                errorNumber = Convert.ToInt16(errorTypes2.MacFail);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (statusAr[0] == '0' && statusAr[1] == '0' && statusAr[2] == '1')
            {
                // Each branch compares the three characters one at a time. "051" matches
                // '0','5','1' and gives InsufficientFunds, which becomes ErrorCode 51. Only the
                // first three characters are examined, so "0510" is treated like "051".
                errorNumber = Convert.ToInt16(errorTypes2.Cancel);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (statusAr[0] == '0' && statusAr[1] == '0' && statusAr[2] == '2')
            {
                errorNumber = Convert.ToInt16(errorTypes2.AlreadyReversed);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (statusAr[0] == '0' && statusAr[1] == '0' && statusAr[2] == '3')
            {
                errorNumber = Convert.ToInt16(errorTypes2.InvalidMerchant);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (statusAr[0] == '0' && statusAr[1] == '0' && statusAr[2] == '5')
            {
                errorNumber = Convert.ToInt16(errorTypes2.Cancel2);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (statusAr[0] == '0' && statusAr[1] == '0' && statusAr[2] == '6')
            {
                errorNumber = Convert.ToInt16(errorTypes2.InternalSystemError);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (statusAr[0] == '0' && statusAr[1] == '0' && statusAr[2] == '9')
            {
                errorNumber = Convert.ToInt16(errorTypes2.SystemBusy);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (statusAr[0] == '0' && statusAr[1] == '1' && statusAr[2] == '0')
            {
                errorNumber = Convert.ToInt16(errorTypes2.PartialDispense);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (statusAr[0] == '0' && statusAr[1] == '1' && statusAr[2] == '2')
            {
                errorNumber = Convert.ToInt16(errorTypes2.TransactionInvalid);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (statusAr[0] == '0' && statusAr[1] == '1' && statusAr[2] == '3')
            {
                errorNumber = Convert.ToInt16(errorTypes2.IncorrectAmount);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (statusAr[0] == '0' && statusAr[1] == '1' && statusAr[2] == '4')
            {
                errorNumber = Convert.ToInt16(errorTypes2.InvalidCardNumber);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (statusAr[0] == '0' && statusAr[1] == '1' && statusAr[2] == '5')
            {
                errorNumber = Convert.ToInt16(errorTypes2.InvalidAcquire);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (statusAr[0] == '0' && statusAr[1] == '1' && statusAr[2] == '7')
            {
                errorNumber = Convert.ToInt16(errorTypes2.UserCancel);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (statusAr[0] == '0' && statusAr[1] == '1' && statusAr[2] == '9')
            {
                errorNumber = Convert.ToInt16(errorTypes2.ReenterTransaction);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (statusAr[0] == '0' && statusAr[1] == '2' && statusAr[2] == '0')
            {
                errorNumber = Convert.ToInt16(errorTypes2.InvalidResponseCode);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (statusAr[0] == '0' && statusAr[1] == '2' && statusAr[2] == '1')
            {
                errorNumber = Convert.ToInt16(errorTypes2.NothingHappening);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (statusAr[0] == '0' && statusAr[1] == '2' && statusAr[2] == '2')
            {
                errorNumber = Convert.ToInt16(errorTypes2.IncorrectFunctioning);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (statusAr[0] == '0' && statusAr[1] == '2' && statusAr[2] == '5')
            {
                errorNumber = Convert.ToInt16(errorTypes2.RecordNotFound);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (statusAr[0] == '0' && statusAr[1] == '3' && statusAr[2] == '0')
            {
                errorNumber = Convert.ToInt16(errorTypes2.InvalidRequiredData);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (statusAr[0] == '0' && statusAr[1] == '3' && statusAr[2] == '1')
            {
                errorNumber = Convert.ToInt16(errorTypes2.InvalidAquirer);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (statusAr[0] == '0' && statusAr[1] == '3' && statusAr[2] == '2')
            {
                errorNumber = Convert.ToInt16(errorTypes2.PatialCompletion);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (statusAr[0] == '0' && statusAr[1] == '3' && statusAr[2] == '3')
            {
                errorNumber = Convert.ToInt16(errorTypes2.ExpiredCard33);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (statusAr[0] == '0' && statusAr[1] == '3' && statusAr[2] == '4')
            {
                errorNumber = Convert.ToInt16(errorTypes2.NotApproval);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (statusAr[0] == '0' && statusAr[1] == '3' && statusAr[2] == '6')
            {
                errorNumber = Convert.ToInt16(errorTypes2.RestrictedCard36);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (statusAr[0] == '0' && statusAr[1] == '3' && statusAr[2] == '8')
            {
                errorNumber = Convert.ToInt16(errorTypes2.ExceededPinRetry);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (statusAr[0] == '0' && statusAr[1] == '3' && statusAr[2] == '9')
            {
                errorNumber = Convert.ToInt16(errorTypes2.UnrecognizedAccountInfo);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (statusAr[0] == '0' && statusAr[1] == '4' && statusAr[2] == '0')
            {
                errorNumber = Convert.ToInt16(errorTypes2.UnknownTransaction);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (statusAr[0] == '0' && statusAr[1] == '4' && statusAr[2] == '1')
            {
                errorNumber = Convert.ToInt16(errorTypes2.LostCard);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (statusAr[0] == '0' && statusAr[1] == '4' && statusAr[2] == '3')
            {
                errorNumber = Convert.ToInt16(errorTypes2.StolenCard);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (statusAr[0] == '0' && statusAr[1] == '5' && statusAr[2] == '1')
            {
                // Branches run in ascending numeric order, but the order has no effect because
                // every code matches at most one branch.
                errorNumber = Convert.ToInt16(errorTypes2.InsufficientFunds);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (statusAr[0] == '0' && statusAr[1] == '5' && statusAr[2] == '4')
            {
                errorNumber = Convert.ToInt16(errorTypes2.ExpiredCard54);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (statusAr[0] == '0' && statusAr[1] == '5' && statusAr[2] == '5')
            {
                errorNumber = Convert.ToInt16(errorTypes2.IncorrectPIN);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (statusAr[0] == '0' && statusAr[1] == '5' && statusAr[2] == '6')
            {
                errorNumber = Convert.ToInt16(errorTypes2.NoCardRecord);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (statusAr[0] == '0' && statusAr[1] == '5' && statusAr[2] == '7')
            {
                errorNumber = Convert.ToInt16(errorTypes2.ServiceNotAllowedOnCard);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (statusAr[0] == '0' && statusAr[1] == '5' && statusAr[2] == '8')
            {
                errorNumber = Convert.ToInt16(errorTypes2.CardNotAllowedOnTerminal);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (statusAr[0] == '0' && statusAr[1] == '6' && statusAr[2] == '1')
            {
                errorNumber = Convert.ToInt16(errorTypes2.WithdrawalAmount);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (statusAr[0] == '0' && statusAr[1] == '6' && statusAr[2] == '2')
            {
                errorNumber = Convert.ToInt16(errorTypes2.RestrictedCard62);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (statusAr[0] == '0' && statusAr[1] == '6' && statusAr[2] == '4')
            {
                errorNumber = Convert.ToInt16(errorTypes2.InvalidReversalAmount);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (statusAr[0] == '0' && statusAr[1] == '6' && statusAr[2] == '5')
            {
                errorNumber = Convert.ToInt16(errorTypes2.RestrictedWithdrawalNo);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (statusAr[0] == '0' && statusAr[1] == '6' && statusAr[2] == '6')
            {
                errorNumber = Convert.ToInt16(errorTypes2.InactiveAccount);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (statusAr[0] == '0' && statusAr[1] == '6' && statusAr[2] == '7')
            {
                errorNumber = Convert.ToInt16(errorTypes2.CaptureCard);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (statusAr[0] == '0' && statusAr[1] == '6' && statusAr[2] == '8')
            {
                errorNumber = Convert.ToInt16(errorTypes2.ReceivedTooLate);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (statusAr[0] == '0' && statusAr[1] == '7' && statusAr[2] == '5')
            {
                errorNumber = Convert.ToInt16(errorTypes2.ExceededPasswordRetry);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (statusAr[0] == '0' && statusAr[1] == '7' && statusAr[2] == '6')
            {
                errorNumber = Convert.ToInt16(errorTypes2.IncorrectInterchangeAmount);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (statusAr[0] == '0' && statusAr[1] == '7' && statusAr[2] == '7')
            {
                errorNumber = Convert.ToInt16(errorTypes2.InvalidWorkingDay);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (statusAr[0] == '0' && statusAr[1] == '7' && statusAr[2] == '8')
            {
                errorNumber = Convert.ToInt16(errorTypes2.InactiveCard);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (statusAr[0] == '0' && statusAr[1] == '7' && statusAr[2] == '9')
            {
                errorNumber = Convert.ToInt16(errorTypes2.UndefinedAccount);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (statusAr[0] == '0' && statusAr[1] == '8' && statusAr[2] == '0')
            {
                errorNumber = Convert.ToInt16(errorTypes2.InternalError);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (statusAr[0] == '0' && statusAr[1] == '8' && statusAr[2] == '4')
            {
                errorNumber = Convert.ToInt16(errorTypes2.NoResponse);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (statusAr[0] == '0' && statusAr[1] == '8' && statusAr[2] == '5')
            {
                errorNumber = Convert.ToInt16(errorTypes2.InvalidNumber);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (statusAr[0] == '0' && statusAr[1] == '9' && statusAr[2] == '0')
            {
                errorNumber = Convert.ToInt16(errorTypes2.CutoffInProgress);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (statusAr[0] == '0' && statusAr[1] == '9' && statusAr[2] == '1')
            {
                errorNumber = Convert.ToInt16(errorTypes2.TimeOut);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (statusAr[0] == '0' && statusAr[1] == '9' && statusAr[2] == '2')
            {
                errorNumber = Convert.ToInt16(errorTypes2.InvalidCardIssuer);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (statusAr[0] == '0' && statusAr[1] == '9' && statusAr[2] == '3')
            {
                errorNumber = Convert.ToInt16(errorTypes2.IncompleteTransaction);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (statusAr[0] == '0' && statusAr[1] == '9' && statusAr[2] == '4')
            {
                errorNumber = Convert.ToInt16(errorTypes2.DuplicateMessage);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (statusAr[0] == '0' && statusAr[1] == '9' && statusAr[2] == '5')
            {
                errorNumber = Convert.ToInt16(errorTypes2.IncorrectOldPIN);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (statusAr[0] == '0' && statusAr[1] == '9' && statusAr[2] == '6')
            {
                errorNumber = Convert.ToInt16(errorTypes2.InternalSwitchError);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (statusAr[0] == '0' && statusAr[1] == '9' && statusAr[2] == '7')
            {
                errorNumber = Convert.ToInt16(errorTypes2.AllChargeSold);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (statusAr[0] == '0' && statusAr[1] == '9' && statusAr[2] == '8')
            {
                errorNumber = Convert.ToInt16(errorTypes2.ChargeNotAvailable);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (statusAr[0] == '0' && statusAr[1] == '9' && statusAr[2] == '9')
            {
                errorNumber = Convert.ToInt16(errorTypes2.IncorrectBillPaymentID);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (statusAr[0] == '1' && statusAr[1] == '0' && statusAr[2] == '0')
            {
                // Codes from 100 up follow the same pattern with a leading '1'.
                errorNumber = Convert.ToInt16(errorTypes2.MultistepSuccesful);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (statusAr[0] == '1' && statusAr[1] == '1' && statusAr[2] == '0')
            {
                errorNumber = Convert.ToInt16(errorTypes2.ShortageofFunds);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (statusAr[0] == '1' && statusAr[1] == '1' && statusAr[2] == '1')
            {
                errorNumber = Convert.ToInt16(errorTypes2.InvalidTransactionAmount);
                result = setErrorTransactionStatus(errorNumber);

            }
            else if (statusAr[0] == '1' && statusAr[1] == '1' && statusAr[2] == '2')
            {
                errorNumber = Convert.ToInt16(errorTypes2.ErrorInPayment);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (statusAr[0] == '1' && statusAr[1] == '1' && statusAr[2] == '3')
            {
                errorNumber = Convert.ToInt16(errorTypes2.NoPaper);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (statusAr[0] == '1' && statusAr[1] == '1' && statusAr[2] == '4')
            {
                errorNumber = Convert.ToInt16(errorTypes2.NoPaper114);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (statusAr[0] == '1' && statusAr[1] == '1' && statusAr[2] == '5')
            {
                errorNumber = Convert.ToInt16(errorTypes2.Cancel115);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (statusAr[0] == '1' && statusAr[1] == '1' && statusAr[2] == '6')
            {
                errorNumber = Convert.ToInt16(errorTypes2.BillPaymentConfirmation);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (statusAr[0] == '1' && statusAr[1] == '1' && statusAr[2] == '7')
            {
                errorNumber = Convert.ToInt16(errorTypes2.NoThirdParty);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (statusAr[0] == '1' && statusAr[1] == '1' && statusAr[2] == '8')
            {
                errorNumber = Convert.ToInt16(errorTypes2.FailureToWithdrawCard);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (statusAr[0] == '1' && statusAr[1] == '2' && statusAr[2] == '0')
            {
                errorNumber = Convert.ToInt16(errorTypes2.InvalidTransactionAmountTE);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (statusAr[0] == '1' && statusAr[1] == '2' && statusAr[2] == '1')
            {
                errorNumber = Convert.ToInt16(errorTypes2.InvalidTerminalPasswordTE);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (statusAr[0] == '1' && statusAr[1] == '2' && statusAr[2] == '2')
            {
                errorNumber = Convert.ToInt16(errorTypes2.InvalidBillIDTE);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (statusAr[0] == '1' && statusAr[1] == '2' && statusAr[2] == '3')
            {
                errorNumber = Convert.ToInt16(errorTypes2.InvalidPaymentIDTE);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (statusAr[0] == '1' && statusAr[1] == '2' && statusAr[2] == '4')
            {
                errorNumber = Convert.ToInt16(errorTypes2.InsufficientTransactionDataTE);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (statusAr[0] == '1' && statusAr[1] == '2' && statusAr[2] == '5')
            {
                errorNumber = Convert.ToInt16(errorTypes2.InvalideVoucherCodeTE);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (statusAr[0] == '1' && statusAr[1] == '2' && statusAr[2] == '6')
            {
                errorNumber = Convert.ToInt16(errorTypes2.TransactionNotFoundTE);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (statusAr[0] == '1' && statusAr[1] == '2' && statusAr[2] == '7')
            {
                errorNumber = Convert.ToInt16(errorTypes2.CardReaderOrGetPinTimeoutTE);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (statusAr[0] == '1' && statusAr[1] == '2' && statusAr[2] == '8')
            {
                errorNumber = Convert.ToInt16(errorTypes2.TransactionCancelByUserTE);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (statusAr[0] == '1' && statusAr[1] == '2' && statusAr[2] == '9')
            {
                errorNumber = Convert.ToInt16(errorTypes2.OtherErrorTE);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (statusAr[0] == '1' && statusAr[1] == '3' && statusAr[2] == '0')
            {
                errorNumber = Convert.ToInt16(errorTypes2.NoPrintPaperAvailable);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (statusAr[0] == '1' && statusAr[1] == '3' && statusAr[2] == '1')
            {
                errorNumber = Convert.ToInt16(errorTypes2.InvalidPrice);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (statusAr[0] == '1' && statusAr[1] == '3' && statusAr[2] == '2')
            {
                // 132 is passed as a literal, matching the literal case label in
                // setErrorTransactionStatus.
                errorNumber = 132;
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (statusAr[0] == '1' && statusAr[1] == '3' && statusAr[2] == '3')
            {
                errorNumber = Convert.ToInt16(errorTypes2.PosDisonnect);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (statusAr[0] == '1' && statusAr[1] == '3' && statusAr[2] == '4')
            {
                errorNumber = Convert.ToInt16(errorTypes2.InvalidMultipleAccount);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (statusAr[0] == '1' && statusAr[1] == '3' && statusAr[2] == '5')
            {
                errorNumber = Convert.ToInt16(errorTypes2.InvalidAccount);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (statusAr[0] == '1' && statusAr[1] == '6' && statusAr[2] == '1')
            {
                // No branch covers "136" to "160", so those statuses reach the final test and map
                // to Other.
                errorNumber = Convert.ToInt16(errorTypes2.InsufficientAmount);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (statusAr[0] != '0' || statusAr[1] != '0' || statusAr[2] != '0')
            {
                // Reached only when no branch matched. Any status other than "000" becomes Other
                // with ErrorCode 1000, while "000" skips this and returns the default instance
                // from the top.
                errorNumber = Convert.ToInt16(errorTypes2.Other);
                result = setErrorTransactionStatus(errorNumber);

            }
            return result;
        }


        /// <summary>
        /// Uses the same decision list as SetSatus but reads everything from the raw response:
        /// bytes 4-5 for the header test and bytes 20-22 as the status digits, where the financial
        /// status field starts. Each byte is compared through ToString(), meaning its decimal
        /// value, so "48" is the ASCII code of '0' and "57" of '9'. The response must be at least
        /// 23 bytes long.
        /// </summary>
        public RecievedData handleTransactionStatus(byte[] receivedData)
        {
            RecievedData result = new RecievedData();
            int errorNumber = 0;

            if (receivedData[4] == 0x01 && receivedData[5] == 0x77)
            {
                if (receivedData[6] == 0x01 && receivedData[7] == 0x70)
                {
                    errorNumber = Convert.ToInt16(errorTypes.Payload);
                    // setError builds a new instance, which replaces result.
                    result = result.setError(errorNumber);
                }
                else if (receivedData[6] == 0x01 && receivedData[7] == 0x55)
                {
                    errorNumber = Convert.ToInt16(errorTypes.Mac);
                    result = result.setError(errorNumber);
                }
                else
                {
                    errorNumber = Convert.ToInt16(errorTypes.Other);
                    result = result.setError(errorNumber);
                }
            }
            else if (receivedData[4].ToString() == "3" && receivedData[5].ToString() == "99")
            {
                // Decimal 3 and 99 are the values SetSatus writes as 0x03 and 0x63.
                errorNumber = Convert.ToInt16(errorTypes2.CancelByPos);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (receivedData[20].ToString() == "53" && receivedData[21].ToString() == "48" && receivedData[22].ToString() == "49")
            {
                // Bytes 53, 48, 49 spell "501" in ASCII.
                errorNumber = Convert.ToInt16(errorTypes2.MacFail);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (receivedData[20].ToString() == "48" && receivedData[21].ToString() == "48" && receivedData[22].ToString() == "49")
            {
                // Example: bytes 48, 48, 49 spell "001" and give Cancel. The branches then follow
                // the same numeric order and targets as SetSatus.
                errorNumber = Convert.ToInt16(errorTypes2.Cancel);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (receivedData[20].ToString() == "48" && receivedData[21].ToString() == "48" && receivedData[22].ToString() == "50")
            {
                errorNumber = Convert.ToInt16(errorTypes2.AlreadyReversed);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (receivedData[20].ToString() == "48" && receivedData[21].ToString() == "48" && receivedData[22].ToString() == "51")
            {
                errorNumber = Convert.ToInt16(errorTypes2.InvalidMerchant);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (receivedData[20].ToString() == "48" && receivedData[21].ToString() == "48" && receivedData[22].ToString() == "53")
            {
                errorNumber = Convert.ToInt16(errorTypes2.Cancel2);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (receivedData[20].ToString() == "48" && receivedData[21].ToString() == "48" && receivedData[22].ToString() == "54")
            {
                errorNumber = Convert.ToInt16(errorTypes2.InternalSystemError);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (receivedData[20].ToString() == "48" && receivedData[21].ToString() == "48" && receivedData[22].ToString() == "57")
            {
                errorNumber = Convert.ToInt16(errorTypes2.SystemBusy);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (receivedData[20].ToString() == "48" && receivedData[21].ToString() == "49" && receivedData[22].ToString() == "48")
            {
                errorNumber = Convert.ToInt16(errorTypes2.PartialDispense);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (receivedData[20].ToString() == "48" && receivedData[21].ToString() == "49" && receivedData[22].ToString() == "50")
            {
                errorNumber = Convert.ToInt16(errorTypes2.TransactionInvalid);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (receivedData[20].ToString() == "48" && receivedData[21].ToString() == "49" && receivedData[22].ToString() == "51")
            {
                errorNumber = Convert.ToInt16(errorTypes2.IncorrectAmount);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (receivedData[20].ToString() == "48" && receivedData[21].ToString() == "49" && receivedData[22].ToString() == "52")
            {
                errorNumber = Convert.ToInt16(errorTypes2.InvalidCardNumber);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (receivedData[20].ToString() == "48" && receivedData[21].ToString() == "49" && receivedData[22].ToString() == "53")
            {
                errorNumber = Convert.ToInt16(errorTypes2.InvalidAcquire);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (receivedData[20].ToString() == "48" && receivedData[21].ToString() == "49" && receivedData[22].ToString() == "55")
            {
                errorNumber = Convert.ToInt16(errorTypes2.UserCancel);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (receivedData[20].ToString() == "48" && receivedData[21].ToString() == "49" && receivedData[22].ToString() == "57")
            {
                errorNumber = Convert.ToInt16(errorTypes2.ReenterTransaction);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (receivedData[20].ToString() == "48" && receivedData[21].ToString() == "50" && receivedData[22].ToString() == "48")
            {
                errorNumber = Convert.ToInt16(errorTypes2.InvalidResponseCode);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (receivedData[20].ToString() == "48" && receivedData[21].ToString() == "50" && receivedData[22].ToString() == "49")
            {
                errorNumber = Convert.ToInt16(errorTypes2.NothingHappening);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (receivedData[20].ToString() == "48" && receivedData[21].ToString() == "50" && receivedData[22].ToString() == "50")
            {
                errorNumber = Convert.ToInt16(errorTypes2.IncorrectFunctioning);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (receivedData[20].ToString() == "48" && receivedData[21].ToString() == "50" && receivedData[22].ToString() == "53")
            {
                errorNumber = Convert.ToInt16(errorTypes2.RecordNotFound);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (receivedData[20].ToString() == "48" && receivedData[21].ToString() == "51" && receivedData[22].ToString() == "48")
            {
                errorNumber = Convert.ToInt16(errorTypes2.InvalidRequiredData);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (receivedData[20].ToString() == "48" && receivedData[21].ToString() == "51" && receivedData[22].ToString() == "49")
            {
                errorNumber = Convert.ToInt16(errorTypes2.InvalidAquirer);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (receivedData[20].ToString() == "48" && receivedData[21].ToString() == "51" && receivedData[22].ToString() == "50")
            {
                errorNumber = Convert.ToInt16(errorTypes2.PatialCompletion);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (receivedData[20].ToString() == "48" && receivedData[21].ToString() == "51" && receivedData[22].ToString() == "51")
            {
                errorNumber = Convert.ToInt16(errorTypes2.ExpiredCard33);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (receivedData[20].ToString() == "48" && receivedData[21].ToString() == "51" && receivedData[22].ToString() == "52")
            {
                errorNumber = Convert.ToInt16(errorTypes2.NotApproval);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (receivedData[20].ToString() == "48" && receivedData[21].ToString() == "51" && receivedData[22].ToString() == "54")
            {
                errorNumber = Convert.ToInt16(errorTypes2.RestrictedCard36);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (receivedData[20].ToString() == "48" && receivedData[21].ToString() == "51" && receivedData[22].ToString() == "56")
            {
                errorNumber = Convert.ToInt16(errorTypes2.ExceededPinRetry);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (receivedData[20].ToString() == "48" && receivedData[21].ToString() == "51" && receivedData[22].ToString() == "57")
            {
                errorNumber = Convert.ToInt16(errorTypes2.UnrecognizedAccountInfo);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (receivedData[20].ToString() == "48" && receivedData[21].ToString() == "52" && receivedData[22].ToString() == "48")
            {
                errorNumber = Convert.ToInt16(errorTypes2.UnknownTransaction);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (receivedData[20].ToString() == "48" && receivedData[21].ToString() == "52" && receivedData[22].ToString() == "49")
            {
                errorNumber = Convert.ToInt16(errorTypes2.LostCard);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (receivedData[20].ToString() == "48" && receivedData[21].ToString() == "52" && receivedData[22].ToString() == "51")
            {
                errorNumber = Convert.ToInt16(errorTypes2.StolenCard);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (receivedData[20].ToString() == "48" && receivedData[21].ToString() == "53" && receivedData[22].ToString() == "49")
            {
                // Bytes 48, 53, 49 spell "051", giving InsufficientFunds and ErrorCode 51.
                errorNumber = Convert.ToInt16(errorTypes2.InsufficientFunds);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (receivedData[20].ToString() == "48" && receivedData[21].ToString() == "53" && receivedData[22].ToString() == "52")
            {
                errorNumber = Convert.ToInt16(errorTypes2.ExpiredCard54);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (receivedData[20].ToString() == "48" && receivedData[21].ToString() == "53" && receivedData[22].ToString() == "53")
            {
                errorNumber = Convert.ToInt16(errorTypes2.IncorrectPIN);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (receivedData[20].ToString() == "48" && receivedData[21].ToString() == "53" && receivedData[22].ToString() == "54")
            {
                errorNumber = Convert.ToInt16(errorTypes2.NoCardRecord);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (receivedData[20].ToString() == "48" && receivedData[21].ToString() == "53" && receivedData[22].ToString() == "55")
            {
                errorNumber = Convert.ToInt16(errorTypes2.ServiceNotAllowedOnCard);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (receivedData[20].ToString() == "48" && receivedData[21].ToString() == "53" && receivedData[22].ToString() == "56")
            {
                errorNumber = Convert.ToInt16(errorTypes2.CardNotAllowedOnTerminal);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (receivedData[20].ToString() == "48" && receivedData[21].ToString() == "54" && receivedData[22].ToString() == "49")
            {
                errorNumber = Convert.ToInt16(errorTypes2.WithdrawalAmount);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (receivedData[20].ToString() == "48" && receivedData[21].ToString() == "54" && receivedData[22].ToString() == "50")
            {
                errorNumber = Convert.ToInt16(errorTypes2.RestrictedCard62);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (receivedData[20].ToString() == "48" && receivedData[21].ToString() == "54" && receivedData[22].ToString() == "52")
            {
                errorNumber = Convert.ToInt16(errorTypes2.InvalidReversalAmount);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (receivedData[20].ToString() == "48" && receivedData[21].ToString() == "54" && receivedData[22].ToString() == "53")
            {
                errorNumber = Convert.ToInt16(errorTypes2.RestrictedWithdrawalNo);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (receivedData[20].ToString() == "48" && receivedData[21].ToString() == "54" && receivedData[22].ToString() == "54")
            {
                errorNumber = Convert.ToInt16(errorTypes2.InactiveAccount);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (receivedData[20].ToString() == "48" && receivedData[21].ToString() == "54" && receivedData[22].ToString() == "55")
            {
                errorNumber = Convert.ToInt16(errorTypes2.CaptureCard);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (receivedData[20].ToString() == "48" && receivedData[21].ToString() == "54" && receivedData[22].ToString() == "56")
            {
                errorNumber = Convert.ToInt16(errorTypes2.ReceivedTooLate);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (receivedData[20].ToString() == "48" && receivedData[21].ToString() == "55" && receivedData[22].ToString() == "53")
            {
                errorNumber = Convert.ToInt16(errorTypes2.ExceededPasswordRetry);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (receivedData[20].ToString() == "48" && receivedData[21].ToString() == "55" && receivedData[22].ToString() == "54")
            {
                errorNumber = Convert.ToInt16(errorTypes2.IncorrectInterchangeAmount);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (receivedData[20].ToString() == "48" && receivedData[21].ToString() == "55" && receivedData[22].ToString() == "55")
            {
                errorNumber = Convert.ToInt16(errorTypes2.InvalidWorkingDay);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (receivedData[20].ToString() == "48" && receivedData[21].ToString() == "55" && receivedData[22].ToString() == "56")
            {
                errorNumber = Convert.ToInt16(errorTypes2.InactiveCard);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (receivedData[20].ToString() == "48" && receivedData[21].ToString() == "55" && receivedData[22].ToString() == "57")
            {
                errorNumber = Convert.ToInt16(errorTypes2.UndefinedAccount);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (receivedData[20].ToString() == "48" && receivedData[21].ToString() == "56" && receivedData[22].ToString() == "48")
            {
                errorNumber = Convert.ToInt16(errorTypes2.InternalError);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (receivedData[20].ToString() == "48" && receivedData[21].ToString() == "56" && receivedData[22].ToString() == "52")
            {
                errorNumber = Convert.ToInt16(errorTypes2.NoResponse);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (receivedData[20].ToString() == "48" && receivedData[21].ToString() == "56" && receivedData[22].ToString() == "53")
            {
                errorNumber = Convert.ToInt16(errorTypes2.InvalidNumber);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (receivedData[20].ToString() == "48" && receivedData[21].ToString() == "57" && receivedData[22].ToString() == "48")
            {
                errorNumber = Convert.ToInt16(errorTypes2.CutoffInProgress);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (receivedData[20].ToString() == "48" && receivedData[21].ToString() == "57" && receivedData[22].ToString() == "49")
            {
                errorNumber = Convert.ToInt16(errorTypes2.TimeOut);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (receivedData[20].ToString() == "48" && receivedData[21].ToString() == "57" && receivedData[22].ToString() == "50")
            {
                errorNumber = Convert.ToInt16(errorTypes2.InvalidCardIssuer);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (receivedData[20].ToString() == "48" && receivedData[21].ToString() == "57" && receivedData[22].ToString() == "51")
            {
                errorNumber = Convert.ToInt16(errorTypes2.IncompleteTransaction);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (receivedData[20].ToString() == "48" && receivedData[21].ToString() == "57" && receivedData[22].ToString() == "52")
            {
                errorNumber = Convert.ToInt16(errorTypes2.DuplicateMessage);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (receivedData[20].ToString() == "48" && receivedData[21].ToString() == "57" && receivedData[22].ToString() == "53")
            {
                errorNumber = Convert.ToInt16(errorTypes2.IncorrectOldPIN);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (receivedData[20].ToString() == "48" && receivedData[21].ToString() == "57" && receivedData[22].ToString() == "54")
            {
                errorNumber = Convert.ToInt16(errorTypes2.InternalSwitchError);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (receivedData[20].ToString() == "48" && receivedData[21].ToString() == "57" && receivedData[22].ToString() == "55")
            {
                errorNumber = Convert.ToInt16(errorTypes2.AllChargeSold);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (receivedData[20].ToString() == "48" && receivedData[21].ToString() == "57" && receivedData[22].ToString() == "56")
            {
                errorNumber = Convert.ToInt16(errorTypes2.ChargeNotAvailable);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (receivedData[20].ToString() == "48" && receivedData[21].ToString() == "57" && receivedData[22].ToString() == "57")
            {
                errorNumber = Convert.ToInt16(errorTypes2.IncorrectBillPaymentID);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (receivedData[20].ToString() == "49" && receivedData[21].ToString() == "48" && receivedData[22].ToString() == "48")
            {
                // A leading 49 is '1', so these branches cover the statuses from 100 up.
                errorNumber = Convert.ToInt16(errorTypes2.MultistepSuccesful);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (receivedData[20].ToString() == "49" && receivedData[21].ToString() == "49" && receivedData[22].ToString() == "48")
            {
                errorNumber = Convert.ToInt16(errorTypes2.ShortageofFunds);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (receivedData[20].ToString() == "49" && receivedData[21].ToString() == "49" && receivedData[22].ToString() == "49")
            {
                errorNumber = Convert.ToInt16(errorTypes2.InvalidTransactionAmount);
                result = setErrorTransactionStatus(errorNumber);

            }
            else if (receivedData[20].ToString() == "49" && receivedData[21].ToString() == "49" && receivedData[22].ToString() == "50")
            {
                errorNumber = Convert.ToInt16(errorTypes2.ErrorInPayment);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (receivedData[20].ToString() == "49" && receivedData[21].ToString() == "49" && receivedData[22].ToString() == "51")
            {
                errorNumber = Convert.ToInt16(errorTypes2.NoPaper);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (receivedData[20].ToString() == "49" && receivedData[21].ToString() == "49" && receivedData[22].ToString() == "52")
            {
                errorNumber = Convert.ToInt16(errorTypes2.NoPaper114);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (receivedData[20].ToString() == "49" && receivedData[21].ToString() == "49" && receivedData[22].ToString() == "53")
            {
                errorNumber = Convert.ToInt16(errorTypes2.Cancel115);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (receivedData[20].ToString() == "49" && receivedData[21].ToString() == "49" && receivedData[22].ToString() == "54")
            {
                errorNumber = Convert.ToInt16(errorTypes2.BillPaymentConfirmation);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (receivedData[20].ToString() == "49" && receivedData[21].ToString() == "49" && receivedData[22].ToString() == "55")
            {
                errorNumber = Convert.ToInt16(errorTypes2.NoThirdParty);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (receivedData[20].ToString() == "49" && receivedData[21].ToString() == "49" && receivedData[22].ToString() == "56")
            {
                errorNumber = Convert.ToInt16(errorTypes2.FailureToWithdrawCard);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (receivedData[20].ToString() == "49" && receivedData[21].ToString() == "50" && receivedData[22].ToString() == "48")
            {
                errorNumber = Convert.ToInt16(errorTypes2.InvalidTransactionAmountTE);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (receivedData[20].ToString() == "49" && receivedData[21].ToString() == "50" && receivedData[22].ToString() == "49")
            {
                errorNumber = Convert.ToInt16(errorTypes2.InvalidTerminalPasswordTE);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (receivedData[20].ToString() == "49" && receivedData[21].ToString() == "50" && receivedData[22].ToString() == "50")
            {
                errorNumber = Convert.ToInt16(errorTypes2.InvalidBillIDTE);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (receivedData[20].ToString() == "49" && receivedData[21].ToString() == "50" && receivedData[22].ToString() == "51")
            {
                errorNumber = Convert.ToInt16(errorTypes2.InvalidPaymentIDTE);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (receivedData[20].ToString() == "49" && receivedData[21].ToString() == "50" && receivedData[22].ToString() == "52")
            {
                errorNumber = Convert.ToInt16(errorTypes2.InsufficientTransactionDataTE);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (receivedData[20].ToString() == "49" && receivedData[21].ToString() == "50" && receivedData[22].ToString() == "53")
            {
                errorNumber = Convert.ToInt16(errorTypes2.InvalideVoucherCodeTE);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (receivedData[20].ToString() == "49" && receivedData[21].ToString() == "50" && receivedData[22].ToString() == "54")
            {
                errorNumber = Convert.ToInt16(errorTypes2.TransactionNotFoundTE);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (receivedData[20].ToString() == "49" && receivedData[21].ToString() == "50" && receivedData[22].ToString() == "55")
            {
                errorNumber = Convert.ToInt16(errorTypes2.CardReaderOrGetPinTimeoutTE);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (receivedData[20].ToString() == "49" && receivedData[21].ToString() == "50" && receivedData[22].ToString() == "56")
            {
                errorNumber = Convert.ToInt16(errorTypes2.TransactionCancelByUserTE);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (receivedData[20].ToString() == "49" && receivedData[21].ToString() == "50" && receivedData[22].ToString() == "57")
            {
                errorNumber = Convert.ToInt16(errorTypes2.OtherErrorTE);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (receivedData[20].ToString() == "49" && receivedData[21].ToString() == "51" && receivedData[22].ToString() == "48")
            {
                errorNumber = Convert.ToInt16(errorTypes2.NoPrintPaperAvailable);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (receivedData[20].ToString() == "49" && receivedData[21].ToString() == "51" && receivedData[22].ToString() == "49")
            {
                errorNumber = Convert.ToInt16(errorTypes2.InvalidPrice);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (receivedData[20].ToString() == "49" && receivedData[21].ToString() == "51" && receivedData[22].ToString() == "50")
            {
                // Bytes 49, 51, 50 spell "132", passed as the literal 132 as in SetSatus.
                errorNumber = 132;
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (receivedData[20].ToString() == "49" && receivedData[21].ToString() == "51" && receivedData[22].ToString() == "51")
            {
                errorNumber = Convert.ToInt16(errorTypes2.PosDisonnect);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (receivedData[20].ToString() == "49" && receivedData[21].ToString() == "51" && receivedData[22].ToString() == "52")
            {
                errorNumber = Convert.ToInt16(errorTypes2.InvalidMultipleAccount);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (receivedData[20].ToString() == "49" && receivedData[21].ToString() == "51" && receivedData[22].ToString() == "53")
            {
                errorNumber = Convert.ToInt16(errorTypes2.InvalidAccount);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (receivedData[20].ToString() == "49" && receivedData[21].ToString() == "54" && receivedData[22].ToString() == "49")
            {
                errorNumber = Convert.ToInt16(errorTypes2.InsufficientAmount);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (receivedData[20].ToString() != "48" || receivedData[21].ToString() != "48" || receivedData[22].ToString() != "48")
            {
                // Any three bytes other than 48, 48, 48, i.e. any status other than "000", fall to
                // Other. "000" returns the default instance.
                errorNumber = Convert.ToInt16(errorTypes2.Other);
                result = setErrorTransactionStatus(errorNumber);

            }
            return result;

        }


        /// <summary>
        /// Maps bytes 20-22 of the response the same way as handleTransactionStatus, with two
        /// differences. It has no 0x01 0x77 header test, so payload and MAC header errors are not
        /// reported here. And "501" is tested before the CancelByPos header bytes, so when both
        /// match the result is MacFail.
        /// </summary>
        public RecievedData handleTransactionStatusInquiry(byte[] receivedData)
        {
            RecievedData result = new RecievedData();
            int errorNumber = 0;

            if (receivedData[20].ToString() == "53" && receivedData[21].ToString() == "48" && receivedData[22].ToString() == "49")
            {
                errorNumber = Convert.ToInt16(errorTypes2.MacFail);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (receivedData[4].ToString() == "3" && receivedData[5].ToString() == "99")
            {
                // CancelByPos comes second here, while in handleTransactionStatus it comes before
                // all status tests.
                errorNumber = Convert.ToInt16(errorTypes2.CancelByPos);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (receivedData[20].ToString() == "48" && receivedData[21].ToString() == "48" && receivedData[22].ToString() == "49")
            {
                // The remaining branches match handleTransactionStatus in order and target.
                errorNumber = Convert.ToInt16(errorTypes2.Cancel);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (receivedData[20].ToString() == "48" && receivedData[21].ToString() == "48" && receivedData[22].ToString() == "50")
            {
                errorNumber = Convert.ToInt16(errorTypes2.AlreadyReversed);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (receivedData[20].ToString() == "48" && receivedData[21].ToString() == "48" && receivedData[22].ToString() == "51")
            {
                errorNumber = Convert.ToInt16(errorTypes2.InvalidMerchant);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (receivedData[20].ToString() == "48" && receivedData[21].ToString() == "48" && receivedData[22].ToString() == "53")
            {
                errorNumber = Convert.ToInt16(errorTypes2.Cancel2);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (receivedData[20].ToString() == "48" && receivedData[21].ToString() == "48" && receivedData[22].ToString() == "54")
            {
                errorNumber = Convert.ToInt16(errorTypes2.InternalSystemError);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (receivedData[20].ToString() == "48" && receivedData[21].ToString() == "48" && receivedData[22].ToString() == "57")
            {
                errorNumber = Convert.ToInt16(errorTypes2.SystemBusy);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (receivedData[20].ToString() == "48" && receivedData[21].ToString() == "49" && receivedData[22].ToString() == "48")
            {
                errorNumber = Convert.ToInt16(errorTypes2.PartialDispense);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (receivedData[20].ToString() == "48" && receivedData[21].ToString() == "49" && receivedData[22].ToString() == "50")
            {
                errorNumber = Convert.ToInt16(errorTypes2.TransactionInvalid);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (receivedData[20].ToString() == "48" && receivedData[21].ToString() == "49" && receivedData[22].ToString() == "51")
            {
                errorNumber = Convert.ToInt16(errorTypes2.IncorrectAmount);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (receivedData[20].ToString() == "48" && receivedData[21].ToString() == "49" && receivedData[22].ToString() == "52")
            {
                errorNumber = Convert.ToInt16(errorTypes2.InvalidCardNumber);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (receivedData[20].ToString() == "48" && receivedData[21].ToString() == "49" && receivedData[22].ToString() == "53")
            {
                errorNumber = Convert.ToInt16(errorTypes2.InvalidAcquire);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (receivedData[20].ToString() == "48" && receivedData[21].ToString() == "49" && receivedData[22].ToString() == "55")
            {
                errorNumber = Convert.ToInt16(errorTypes2.UserCancel);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (receivedData[20].ToString() == "48" && receivedData[21].ToString() == "49" && receivedData[22].ToString() == "57")
            {
                errorNumber = Convert.ToInt16(errorTypes2.ReenterTransaction);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (receivedData[20].ToString() == "48" && receivedData[21].ToString() == "50" && receivedData[22].ToString() == "48")
            {
                errorNumber = Convert.ToInt16(errorTypes2.InvalidResponseCode);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (receivedData[20].ToString() == "48" && receivedData[21].ToString() == "50" && receivedData[22].ToString() == "49")
            {
                errorNumber = Convert.ToInt16(errorTypes2.NothingHappening);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (receivedData[20].ToString() == "48" && receivedData[21].ToString() == "50" && receivedData[22].ToString() == "50")
            {
                errorNumber = Convert.ToInt16(errorTypes2.IncorrectFunctioning);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (receivedData[20].ToString() == "48" && receivedData[21].ToString() == "50" && receivedData[22].ToString() == "53")
            {
                errorNumber = Convert.ToInt16(errorTypes2.RecordNotFound);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (receivedData[20].ToString() == "48" && receivedData[21].ToString() == "51" && receivedData[22].ToString() == "48")
            {
                errorNumber = Convert.ToInt16(errorTypes2.InvalidRequiredData);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (receivedData[20].ToString() == "48" && receivedData[21].ToString() == "51" && receivedData[22].ToString() == "49")
            {
                errorNumber = Convert.ToInt16(errorTypes2.InvalidAquirer);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (receivedData[20].ToString() == "48" && receivedData[21].ToString() == "51" && receivedData[22].ToString() == "50")
            {
                errorNumber = Convert.ToInt16(errorTypes2.PatialCompletion);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (receivedData[20].ToString() == "48" && receivedData[21].ToString() == "51" && receivedData[22].ToString() == "51")
            {
                errorNumber = Convert.ToInt16(errorTypes2.ExpiredCard33);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (receivedData[20].ToString() == "48" && receivedData[21].ToString() == "51" && receivedData[22].ToString() == "52")
            {
                errorNumber = Convert.ToInt16(errorTypes2.NotApproval);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (receivedData[20].ToString() == "48" && receivedData[21].ToString() == "51" && receivedData[22].ToString() == "54")
            {
                errorNumber = Convert.ToInt16(errorTypes2.RestrictedCard36);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (receivedData[20].ToString() == "48" && receivedData[21].ToString() == "51" && receivedData[22].ToString() == "56")
            {
                errorNumber = Convert.ToInt16(errorTypes2.ExceededPinRetry);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (receivedData[20].ToString() == "48" && receivedData[21].ToString() == "51" && receivedData[22].ToString() == "57")
            {
                errorNumber = Convert.ToInt16(errorTypes2.UnrecognizedAccountInfo);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (receivedData[20].ToString() == "48" && receivedData[21].ToString() == "52" && receivedData[22].ToString() == "48")
            {
                errorNumber = Convert.ToInt16(errorTypes2.UnknownTransaction);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (receivedData[20].ToString() == "48" && receivedData[21].ToString() == "52" && receivedData[22].ToString() == "49")
            {
                errorNumber = Convert.ToInt16(errorTypes2.LostCard);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (receivedData[20].ToString() == "48" && receivedData[21].ToString() == "52" && receivedData[22].ToString() == "51")
            {
                errorNumber = Convert.ToInt16(errorTypes2.StolenCard);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (receivedData[20].ToString() == "48" && receivedData[21].ToString() == "53" && receivedData[22].ToString() == "49")
            {
                // Bytes 48, 53, 49 spell "051" here too and give ErrorCode 51.
                errorNumber = Convert.ToInt16(errorTypes2.InsufficientFunds);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (receivedData[20].ToString() == "48" && receivedData[21].ToString() == "53" && receivedData[22].ToString() == "52")
            {
                errorNumber = Convert.ToInt16(errorTypes2.ExpiredCard54);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (receivedData[20].ToString() == "48" && receivedData[21].ToString() == "53" && receivedData[22].ToString() == "53")
            {
                errorNumber = Convert.ToInt16(errorTypes2.IncorrectPIN);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (receivedData[20].ToString() == "48" && receivedData[21].ToString() == "53" && receivedData[22].ToString() == "54")
            {
                errorNumber = Convert.ToInt16(errorTypes2.NoCardRecord);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (receivedData[20].ToString() == "48" && receivedData[21].ToString() == "53" && receivedData[22].ToString() == "55")
            {
                errorNumber = Convert.ToInt16(errorTypes2.ServiceNotAllowedOnCard);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (receivedData[20].ToString() == "48" && receivedData[21].ToString() == "53" && receivedData[22].ToString() == "56")
            {
                errorNumber = Convert.ToInt16(errorTypes2.CardNotAllowedOnTerminal);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (receivedData[20].ToString() == "48" && receivedData[21].ToString() == "54" && receivedData[22].ToString() == "49")
            {
                errorNumber = Convert.ToInt16(errorTypes2.WithdrawalAmount);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (receivedData[20].ToString() == "48" && receivedData[21].ToString() == "54" && receivedData[22].ToString() == "50")
            {
                errorNumber = Convert.ToInt16(errorTypes2.RestrictedCard62);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (receivedData[20].ToString() == "48" && receivedData[21].ToString() == "54" && receivedData[22].ToString() == "52")
            {
                errorNumber = Convert.ToInt16(errorTypes2.InvalidReversalAmount);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (receivedData[20].ToString() == "48" && receivedData[21].ToString() == "54" && receivedData[22].ToString() == "53")
            {
                errorNumber = Convert.ToInt16(errorTypes2.RestrictedWithdrawalNo);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (receivedData[20].ToString() == "48" && receivedData[21].ToString() == "54" && receivedData[22].ToString() == "54")
            {
                errorNumber = Convert.ToInt16(errorTypes2.InactiveAccount);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (receivedData[20].ToString() == "48" && receivedData[21].ToString() == "54" && receivedData[22].ToString() == "55")
            {
                errorNumber = Convert.ToInt16(errorTypes2.CaptureCard);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (receivedData[20].ToString() == "48" && receivedData[21].ToString() == "54" && receivedData[22].ToString() == "56")
            {
                errorNumber = Convert.ToInt16(errorTypes2.ReceivedTooLate);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (receivedData[20].ToString() == "48" && receivedData[21].ToString() == "55" && receivedData[22].ToString() == "53")
            {
                errorNumber = Convert.ToInt16(errorTypes2.ExceededPasswordRetry);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (receivedData[20].ToString() == "48" && receivedData[21].ToString() == "55" && receivedData[22].ToString() == "54")
            {
                errorNumber = Convert.ToInt16(errorTypes2.IncorrectInterchangeAmount);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (receivedData[20].ToString() == "48" && receivedData[21].ToString() == "55" && receivedData[22].ToString() == "55")
            {
                errorNumber = Convert.ToInt16(errorTypes2.InvalidWorkingDay);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (receivedData[20].ToString() == "48" && receivedData[21].ToString() == "55" && receivedData[22].ToString() == "56")
            {
                errorNumber = Convert.ToInt16(errorTypes2.InactiveCard);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (receivedData[20].ToString() == "48" && receivedData[21].ToString() == "55" && receivedData[22].ToString() == "57")
            {
                errorNumber = Convert.ToInt16(errorTypes2.UndefinedAccount);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (receivedData[20].ToString() == "48" && receivedData[21].ToString() == "56" && receivedData[22].ToString() == "48")
            {
                errorNumber = Convert.ToInt16(errorTypes2.InternalError);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (receivedData[20].ToString() == "48" && receivedData[21].ToString() == "56" && receivedData[22].ToString() == "52")
            {
                errorNumber = Convert.ToInt16(errorTypes2.NoResponse);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (receivedData[20].ToString() == "48" && receivedData[21].ToString() == "56" && receivedData[22].ToString() == "53")
            {
                errorNumber = Convert.ToInt16(errorTypes2.InvalidNumber);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (receivedData[20].ToString() == "48" && receivedData[21].ToString() == "57" && receivedData[22].ToString() == "48")
            {
                errorNumber = Convert.ToInt16(errorTypes2.CutoffInProgress);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (receivedData[20].ToString() == "48" && receivedData[21].ToString() == "57" && receivedData[22].ToString() == "49")
            {
                errorNumber = Convert.ToInt16(errorTypes2.TimeOut);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (receivedData[20].ToString() == "48" && receivedData[21].ToString() == "57" && receivedData[22].ToString() == "50")
            {
                errorNumber = Convert.ToInt16(errorTypes2.InvalidCardIssuer);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (receivedData[20].ToString() == "48" && receivedData[21].ToString() == "57" && receivedData[22].ToString() == "51")
            {
                errorNumber = Convert.ToInt16(errorTypes2.IncompleteTransaction);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (receivedData[20].ToString() == "48" && receivedData[21].ToString() == "57" && receivedData[22].ToString() == "52")
            {
                errorNumber = Convert.ToInt16(errorTypes2.DuplicateMessage);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (receivedData[20].ToString() == "48" && receivedData[21].ToString() == "57" && receivedData[22].ToString() == "53")
            {
                errorNumber = Convert.ToInt16(errorTypes2.IncorrectOldPIN);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (receivedData[20].ToString() == "48" && receivedData[21].ToString() == "57" && receivedData[22].ToString() == "54")
            {
                errorNumber = Convert.ToInt16(errorTypes2.InternalSwitchError);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (receivedData[20].ToString() == "48" && receivedData[21].ToString() == "57" && receivedData[22].ToString() == "55")
            {
                errorNumber = Convert.ToInt16(errorTypes2.AllChargeSold);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (receivedData[20].ToString() == "48" && receivedData[21].ToString() == "57" && receivedData[22].ToString() == "56")
            {
                errorNumber = Convert.ToInt16(errorTypes2.ChargeNotAvailable);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (receivedData[20].ToString() == "48" && receivedData[21].ToString() == "57" && receivedData[22].ToString() == "57")
            {
                errorNumber = Convert.ToInt16(errorTypes2.IncorrectBillPaymentID);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (receivedData[20].ToString() == "49" && receivedData[21].ToString() == "48" && receivedData[22].ToString() == "48")
            {
                errorNumber = Convert.ToInt16(errorTypes2.MultistepSuccesful);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (receivedData[20].ToString() == "49" && receivedData[21].ToString() == "49" && receivedData[22].ToString() == "48")
            {
                errorNumber = Convert.ToInt16(errorTypes2.ShortageofFunds);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (receivedData[20].ToString() == "49" && receivedData[21].ToString() == "49" && receivedData[22].ToString() == "49")
            {
                errorNumber = Convert.ToInt16(errorTypes2.InvalidTransactionAmount);
                result = setErrorTransactionStatus(errorNumber);

            }
            else if (receivedData[20].ToString() == "49" && receivedData[21].ToString() == "49" && receivedData[22].ToString() == "50")
            {
                errorNumber = Convert.ToInt16(errorTypes2.ErrorInPayment);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (receivedData[20].ToString() == "49" && receivedData[21].ToString() == "49" && receivedData[22].ToString() == "51")
            {
                errorNumber = Convert.ToInt16(errorTypes2.NoPaper);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (receivedData[20].ToString() == "49" && receivedData[21].ToString() == "49" && receivedData[22].ToString() == "52")
            {
                errorNumber = Convert.ToInt16(errorTypes2.NoPaper114);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (receivedData[20].ToString() == "49" && receivedData[21].ToString() == "49" && receivedData[22].ToString() == "53")
            {
                errorNumber = Convert.ToInt16(errorTypes2.Cancel115);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (receivedData[20].ToString() == "49" && receivedData[21].ToString() == "49" && receivedData[22].ToString() == "54")
            {
                errorNumber = Convert.ToInt16(errorTypes2.BillPaymentConfirmation);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (receivedData[20].ToString() == "49" && receivedData[21].ToString() == "49" && receivedData[22].ToString() == "55")
            {
                errorNumber = Convert.ToInt16(errorTypes2.NoThirdParty);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (receivedData[20].ToString() == "49" && receivedData[21].ToString() == "49" && receivedData[22].ToString() == "56")
            {
                errorNumber = Convert.ToInt16(errorTypes2.FailureToWithdrawCard);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (receivedData[20].ToString() == "49" && receivedData[21].ToString() == "50" && receivedData[22].ToString() == "48")
            {
                errorNumber = Convert.ToInt16(errorTypes2.InvalidTransactionAmountTE);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (receivedData[20].ToString() == "49" && receivedData[21].ToString() == "50" && receivedData[22].ToString() == "49")
            {
                errorNumber = Convert.ToInt16(errorTypes2.InvalidTerminalPasswordTE);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (receivedData[20].ToString() == "49" && receivedData[21].ToString() == "50" && receivedData[22].ToString() == "50")
            {
                errorNumber = Convert.ToInt16(errorTypes2.InvalidBillIDTE);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (receivedData[20].ToString() == "49" && receivedData[21].ToString() == "50" && receivedData[22].ToString() == "51")
            {
                errorNumber = Convert.ToInt16(errorTypes2.InvalidPaymentIDTE);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (receivedData[20].ToString() == "49" && receivedData[21].ToString() == "50" && receivedData[22].ToString() == "52")
            {
                errorNumber = Convert.ToInt16(errorTypes2.InsufficientTransactionDataTE);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (receivedData[20].ToString() == "49" && receivedData[21].ToString() == "50" && receivedData[22].ToString() == "53")
            {
                errorNumber = Convert.ToInt16(errorTypes2.InvalideVoucherCodeTE);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (receivedData[20].ToString() == "49" && receivedData[21].ToString() == "50" && receivedData[22].ToString() == "54")
            {
                errorNumber = Convert.ToInt16(errorTypes2.TransactionNotFoundTE);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (receivedData[20].ToString() == "49" && receivedData[21].ToString() == "50" && receivedData[22].ToString() == "55")
            {
                errorNumber = Convert.ToInt16(errorTypes2.CardReaderOrGetPinTimeoutTE);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (receivedData[20].ToString() == "49" && receivedData[21].ToString() == "50" && receivedData[22].ToString() == "56")
            {
                errorNumber = Convert.ToInt16(errorTypes2.TransactionCancelByUserTE);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (receivedData[20].ToString() == "49" && receivedData[21].ToString() == "50" && receivedData[22].ToString() == "57")
            {
                errorNumber = Convert.ToInt16(errorTypes2.OtherErrorTE);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (receivedData[20].ToString() == "49" && receivedData[21].ToString() == "51" && receivedData[22].ToString() == "48")
            {
                errorNumber = Convert.ToInt16(errorTypes2.NoPrintPaperAvailable);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (receivedData[20].ToString() == "49" && receivedData[21].ToString() == "51" && receivedData[22].ToString() == "49")
            {
                errorNumber = Convert.ToInt16(errorTypes2.InvalidPrice);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (receivedData[20].ToString() == "49" && receivedData[21].ToString() == "51" && receivedData[22].ToString() == "50")
            {
                // Literal 132, matching the literal case label in setErrorTransactionStatus.
                errorNumber = 132;
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (receivedData[20].ToString() == "49" && receivedData[21].ToString() == "51" && receivedData[22].ToString() == "51")
            {
                errorNumber = Convert.ToInt16(errorTypes2.PosDisonnect);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (receivedData[20].ToString() == "49" && receivedData[21].ToString() == "51" && receivedData[22].ToString() == "52")
            {
                errorNumber = Convert.ToInt16(errorTypes2.InvalidMultipleAccount);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (receivedData[20].ToString() == "49" && receivedData[21].ToString() == "51" && receivedData[22].ToString() == "53")
            {
                errorNumber = Convert.ToInt16(errorTypes2.InvalidAccount);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (receivedData[20].ToString() == "49" && receivedData[21].ToString() == "54" && receivedData[22].ToString() == "49")
            {
                errorNumber = Convert.ToInt16(errorTypes2.InsufficientAmount);
                result = setErrorTransactionStatus(errorNumber);
            }
            else if (receivedData[20].ToString() != "48" || receivedData[21].ToString() != "48" || receivedData[22].ToString() != "48")
            {
                // As in the other mappers, only "000" avoids this catch-all and returns the
                // default instance.
                errorNumber = Convert.ToInt16(errorTypes2.Other);
                result = setErrorTransactionStatus(errorNumber);

            }
            return result;

        }


    }
}
