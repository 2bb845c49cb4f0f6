/*
 * Builds the byte packets for POS requests and checks a control-digit scheme for invoice numbers.
 * Each public generate method runs three steps in order and passes a write position between them
 * by ref. generatePacketHeader writes the class and function codes at bytes 4 to 7 and moves the
 * position to 16. A body writer then appends ASCII fields separated by 0x1C. Last,
 * generatePacketFinish writes the body length into bytes 0 to 3, appends a 20-byte SHA-1 digest
 * and trims the buffer. InvoiceNumberDaldevelValidator rebuilds an invoice number from its own
 * parts and an amount, then compares the result with the original.
 */
using System;
using System.Text;
using System.Security.Cryptography;

namespace PcPosClassLibrary
{
    class MessagePcPos
    {
        /// <summary>
        /// All body writers share this encoder. ASCII gives one byte per character, which is why
        /// several copies can use the string's Length as the byte count. Characters outside ASCII
        /// are sent as '?'.
        /// </summary>
        private ASCIIEncoding encoding = new ASCIIEncoding();

        #region DaldevelInvoice
        /// <summary>
        /// Each input is read from its last character backwards, and each digit is multiplied by a
        /// prime from tokens. Serial starts at 53 and uses up to 15 digits, account starts at 37
        /// and uses up to 10, and amount starts at 61 and uses up to 15; extra leading digits are
        /// ignored. Example: account "12", serial "3" and amount "10" give 3×53 + 2×37 + 1×31 +
        /// 0×61 + 1×59 = 323, and 323 % 99 = 26, so the result is "12-326".
        /// </summary>
        private void getDaldevelInvoiceNumber(String accountNumber, String serial, String amount, ref String daldevelInvoiceNumber)
        {
                int[] tokens = { 3, 5, 7, 11, 13, 17, 19, 23, 29, 31, 37, 41, 43, 47, 53, 59, 61 };
                int filledSerialSum = 0, filledAccountSum = 0, filledAmountSum = 0;
                int controlDigits;
                int i, j;

                // creating the control digits from serial number
                i = serial.Length - 1;
                for (j = tokens.Length - 3; j >= 0 && i >= 0; i--, j--)
                {
                    // In all three loops, a character that is not a digit makes Int32.Parse throw
                    // FormatException, and nothing in this class catches it.
                    filledSerialSum = filledSerialSum + (tokens[j] * Int32.Parse(serial[i].ToString()));
                }

                // creating the control digits from account number
                i = accountNumber.Length - 1;
                for (j = tokens.Length - 7; j >= 1 && i >= 0; i--, j--)
                {
                    filledAccountSum = filledAccountSum + (tokens[j] * Int32.Parse(accountNumber[i].ToString()));
                }

                // creating the control digits from amount field
                i = amount.Length - 1;
                for (j = tokens.Length - 1; j >= 2 && i >= 0; i--, j--)
                {
                    filledAmountSum = filledAmountSum + (tokens[j] * Int32.Parse(amount[i].ToString()));
                }

                //sum all the calculated sums, then calculate mod 99
                controlDigits = ((filledSerialSum + filledAccountSum + filledAmountSum) % 99);

                daldevelInvoiceNumber = accountNumber + "-" + serial + controlDigits.ToString("D2");

        }
        #region ParseDaldevelInvoiceNumber
        /// <summary>
        /// Splits the number at its only dash: the account is the text before it, and the serial is
        /// the text after it minus the last two characters. It rejects strings over 30 characters,
        /// strings with no dash or with several dashes, and strings whose part after the dash is
        /// shorter than 3 characters. Digits are not checked here, and an empty account passes.
        /// Example: "12-326" gives account "12" and serial "3".
        /// </summary>
        private bool InvoiceNumberDaldevelParser(string InvoiceNumber, ref String AccountNumber , ref String SerialNumber)
        {
            if (InvoiceNumber.Length > 30)
            {
                return false;
            }
            
            String[] tokens = InvoiceNumber.Split(new char[] { '-' });

            if (tokens.Length != 2)
            {
                return false;
            }
            int Length = tokens[1].Length;
            if (Length < 3)
            {
                return false;
            }

            AccountNumber = tokens[0].ToString();
            SerialNumber = tokens[1].Substring(0, Length - 2).ToString();
            return true;
        }

        #endregion

        #endregion


        #region InvoiceNumberValidator
        /// <summary>
        /// Returns true only when the string has the parsed shape and rebuilding it from its
        /// account, its serial and the given amount yields exactly the same text. The amount must
        /// be the same digit string used when the number was made, because its digits feed the
        /// control value.
        /// </summary>
        public bool InvoiceNumberDaldevelValidator(string InvoiceNumber, string amount)
        {
            bool Valid =false;

            String daldevelInvoiceNumber = InvoiceNumber;

            String accountNumber="";
            String SerialNumber ="";

            Valid = InvoiceNumberDaldevelParser(InvoiceNumber, ref accountNumber, ref  SerialNumber);

            if (Valid == false)
            {
                return Valid;
            }

            // Non-digit characters in the account, serial or amount throw from this call instead
            // of making the method return false.
            getDaldevelInvoiceNumber(accountNumber,SerialNumber,amount, ref daldevelInvoiceNumber);

         



            // The check recomputes the whole number and compares it. The control value is always
            // two digits, matching the two characters the parser strips.
            Valid = daldevelInvoiceNumber.Equals(InvoiceNumber);

            if (Valid == false)
            {
                return false;
            }

            return Valid;
        }
        #endregion
        #region Generate Packet
        private void generatePacketHeader(ref int index, ref byte[] packet, MessageTypes messageType)
        {
            byte[] messageClass = new byte[2];
            byte[] messageFunction = new byte[2];
            // Sale and MultiPaymentSale get identical codes, so only their bodies tell them apart.
            // A type with no case here keeps two zero bytes for both class and function, and
            // PrintReceipt keeps a zero function.
            switch (messageType)
            {
                case MessageTypes.GeneralReport:
                    messageClass = new byte[2] { 0x50, 0x50 };
                    messageFunction = new byte[2] { 0x50, 0x51 };
                    break;
                case MessageTypes.Sale:
                    messageClass = new byte[2] { 0x02, 0xF9 };
                    messageFunction = new byte[2] { 0x45, 0x70 };
                    break;
                case MessageTypes.PCCancel:
                    messageClass = new byte[2] { 0x0F, 0xF8 };
                    messageFunction = new byte[2] { 0x01, 0x70 };
                    break;
                case MessageTypes.Evoucher:
                    messageClass = new byte[2] { 0x02, 0xF9 };
                    messageFunction = new byte[2] { 0x52, 0x76 };
                    break;
                case MessageTypes.BalanceEnquiry:
                    messageClass = new byte[2] { 0x02, 0xF9 };
                    messageFunction = new byte[2] { 0x59, 0x62 };
                    break;
                case MessageTypes.BillPayment:
                    messageClass = new byte[2] { 0x02, 0xF9 };
                    messageFunction = new byte[2] { 0x4C, 0x62 };
                    break;
                case MessageTypes.Finish:
                    messageClass = new byte[2] { 0x0F, 0xFF };
                    messageFunction = new byte[2] { 0x45, 0x70 };
                    break;
                case MessageTypes.Insurance:
                    messageClass = new byte[2] { 0x02, 0xF9 };
                    messageFunction = new byte[2] { 0x50, 0x52 };
                    break;
                case MessageTypes.MultiPaymentSale:
                    messageClass = new byte[2] { 0x02, 0xF9 };
                    messageFunction = new byte[2] { 0x45, 0x70 };
                    break;
                case MessageTypes.InqUniqInvNum:
                    messageClass = new byte[2] { 0x0B, 0x6C };
                    messageFunction = new byte[2] { 0x70, 0x74 };
                    break;
                case MessageTypes.InqFactor:
                    messageClass = new byte[2] { 0x0B, 0x6C };
                    messageFunction = new byte[2] { 0x70, 0x75 };
                    break;
                case MessageTypes.InqLastTran:
                    messageClass = new byte[2] { 0x0B, 0x6C };
                    messageFunction = new byte[2] { 0x70, 0x71 };
                    break;
                case MessageTypes.InqSeqNum:
                    messageClass = new byte[2] { 0x0B, 0x6C };
                    messageFunction = new byte[2] { 0x70, 0x72 };
                    break;
                case MessageTypes.InqDate:
                    messageClass = new byte[2] { 0x0B, 0x6C };
                    messageFunction = new byte[2] { 0x70, 0x73 };
                    break;
                case MessageTypes.POSStatus:
                    messageClass = new byte[2] { 0x0B, 0x6C };
                    messageFunction = new byte[2] { 0x80, 0x81 };
                    break;
                case MessageTypes.AmniatGhazai:
                    messageClass = new byte[2] { 0x02, 0xF9 };
                    messageFunction = new byte[2] { 0x50, 0x53 };
                    break;
                case MessageTypes.PrintReceipt:
                    messageClass = new byte[2] { 0x70, 0x70 };
                    messageFunction = new byte[2];
                    break;
                default:
                    break;
            }
            index = 4;
            packet[index++] = messageClass[0];
            packet[index++] = messageClass[1]; //message class
            packet[index++] = messageFunction[0];
            packet[index++] = messageFunction[1]; //message Functon

            //first the DET is not relevant (zeors are fine)
            //Second the checksum is zero too. Also length is zero too
            //application fills happends in main function

            index = 16;

        }
        /// <summary>
        /// Appends a financial body in this order: a 4-character code, then a 4-character operator
        /// code for Evoucher only, then the amount, bill ID and bill payment ID, each after a 0x1C,
        /// then two more separators. Bill payment, Evoucher, balance enquiry, general report,
        /// cancel and finish stop at that point. Insurance adds one ID field. Every other type goes
        /// on to a timeout field and the positional optional fields.
        /// </summary>
        private void generatePacketMainDataFinancial(ref int index, ref byte[] packet, SendData tranData)
        {
            String name = "";
            String price = "";
            bool hasOptionalDataBefore = false;
            price = Convert.ToString(tranData.Price);
            // Evoucher prices of 1, 2, 5, 10 and 50 are sent multiplied by 10000, so 5 goes out as
            // "50000". Any other value is sent as its plain decimal text.
            if (tranData.MessageType == MessageTypes.Evoucher)
            {
                if (tranData.Price == 1)
                {
                    price = "10000";
                }
                else if (tranData.Price == 2)
                {
                    price = "20000";
                }
                else if (tranData.Price == 5)
                {
                    price = "50000";
                }
                else if (tranData.Price == 10)
                {
                    price = "100000";
                }
                else if (tranData.Price == 50)
                {
                    price = "500000";
                }
            }
            if (tranData.MessageType == MessageTypes.GeneralReport)
            {
                name = "1234";
            }
            else if (tranData.MessageType == MessageTypes.Sale || tranData.MessageType == MessageTypes.MultiPaymentSale 
                || tranData.MessageType == MessageTypes.Insurance
                )
            {
                name = "1245";
            }
            else
            {
               name = "0000";
            }
            Buffer.BlockCopy(encoding.GetBytes(name), 0, packet, index, 4);//Bloc, GOP
            index += 4;
            if (tranData.MessageType == MessageTypes.Evoucher )
            {
                if ( tranData.VoucherOperator == 1)
                {
                    name = "9912";
                    Buffer.BlockCopy(encoding.GetBytes(name), 0, packet, index, 4);
                }
                else if (tranData.VoucherOperator == 2)
                {
                    name = "9935";
                    Buffer.BlockCopy(encoding.GetBytes(name), 0, packet, index, 4);
                }
                // Index advances 4 bytes even when the operator is neither 1 nor 2, which leaves
                // four zero bytes in that slot.
                index += 4;
            }
            packet[index++] = 0x1C;
            Buffer.BlockCopy(encoding.GetBytes(price), 0, packet, index, encoding.GetBytes(price).Length);//Amount
            index += encoding.GetBytes(price).Length;
            packet[index++] = 0x1C;
            // The bill fields are written only for BillPayment, but their separators are always
            // written, so other types send empty fields in the same positions.
            if (tranData.MessageType == MessageTypes.BillPayment)
            {
                Buffer.BlockCopy(encoding.GetBytes(tranData.BillId), 0, packet, index, encoding.GetBytes(tranData.BillId).Length);//BillId
                index += encoding.GetBytes(tranData.BillId).Length;
            }
            packet[index++] = 0x1C;
            if (tranData.MessageType == MessageTypes.BillPayment)
            {
                Buffer.BlockCopy(encoding.GetBytes(tranData.BillPaymentId), 0, packet, index, encoding.GetBytes(tranData.BillPaymentId).Length);//BillPaymentId
                index += encoding.GetBytes(tranData.BillPaymentId).Length;
            }
            packet[index++] = 0x1C;
            packet[index++] = 0x1C;
            if (tranData.MessageType == MessageTypes.BillPayment || tranData.MessageType==MessageTypes.Evoucher ||
                tranData.MessageType == MessageTypes.BalanceEnquiry || tranData.MessageType == MessageTypes.GeneralReport || 
                tranData.MessageType == MessageTypes.PCCancel || tranData.MessageType == MessageTypes.Finish)
            {
                return;
            }
            else if(tranData.MessageType== MessageTypes.Insurance)
            {
                packet[index++] = 0x1C;
                Buffer.BlockCopy(encoding.GetBytes(tranData.InsuranceId.ToString()), 0, packet, index, tranData.InsuranceId.ToString().Length);//InsuranceId
                index += tranData.InsuranceId.ToString().Length;
            }
            else
            {
               
                packet[index++] = 0x1C;
                // A timeout of zero or less leaves its field empty, but the separator before it
                // has already been written.
                if (tranData.TimeOut > 0)
                {
                    Buffer.BlockCopy(encoding.GetBytes(tranData.TimeOut.ToString()), 0, packet, index, tranData.TimeOut.ToString().Length);//TimeOut
                    index += tranData.TimeOut.ToString().Length;
                }
                
                // Setting hasOptionalDataBefore makes the later branches drop one separator,
                // because the accounts text already fills the slot they would otherwise mark as
                // empty.
                if (tranData.MessageType == MessageTypes.MultiPaymentSale)
                {
                    packet[index++] = 0x1C;
                    hasOptionalDataBefore = true;
                    String accounts = tranData.Accounts;
                    Buffer.BlockCopy(encoding.GetBytes(accounts), 0, packet, index, accounts.Length);
                    index += accounts.Length;
                }
                // An invoice number and a Daldevel ID go into adjacent slots. When both are set,
                // only the invoice number is sent.
                if (tranData.InvoiceNumber != "")
                {
                    // After the timeout, the fields sit in fixed slots: accounts, invoice number,
                    // Daldevel ID, company ID and AmniatGhazai. Each separator opens one slot, so
                    // when no accounts text was written, this extra 0x1C stands for the empty
                    // accounts slot. Example for a Sale with only an invoice number: timeout, FS,
                    // FS, invoice.
                    if(!hasOptionalDataBefore)
                        packet[index++] = 0x1C;

                    packet[index++] = 0x1C;
                    Buffer.BlockCopy(encoding.GetBytes(tranData.InvoiceNumber), 0, packet, index, tranData.InvoiceNumber.Length);//InvoiceNumber
                    index += tranData.InvoiceNumber.Length;

                }
                else if(tranData.DaldevelID != "")
                {
                    if (!hasOptionalDataBefore)
                        packet[index++] = 0x1C;
                    packet[index++] = 0x1C;
                    packet[index++] = 0x1C;
                    Buffer.BlockCopy(encoding.GetBytes(tranData.DaldevelID), 0, packet, index, tranData.DaldevelID.Length);//DaldevelID
                    index += tranData.DaldevelID.Length;
                }
               
                if(tranData.CompanyID != "")
                {
                    // Empty invoice and Daldevel slots are padded with separators, so the company
                    // ID still lands in its own position.
                    if (tranData.DaldevelID == "" || tranData.InvoiceNumber != "")
                    {
                        // This branch runs when no Daldevel ID was written. The first separator
                        // stands for the empty Daldevel slot. With no invoice number, the inner
                        // separators stand for the empty invoice slot and, when no accounts text
                        // was written, the empty accounts slot. Example for a Sale with only a
                        // company ID: timeout, FS, FS, FS, FS, company.
                        packet[index++] = 0x1C;
                        if (tranData.InvoiceNumber == "")
                        {
                            if (!hasOptionalDataBefore)
                                packet[index++] = 0x1C;
                            packet[index++] = 0x1C;
                        }
                    }
                    packet[index++] = 0x1C;
                    
                    Buffer.BlockCopy(encoding.GetBytes(tranData.CompanyID), 0, packet, index, tranData.CompanyID.Length);
                    index += tranData.CompanyID.Length;
                }

                if (tranData.AmniatGhazai != "")
                {
                    // AmniatGhazai follows the company slot, so an empty company ID costs one
                    // separator here. The next block then adds the same earlier padding the
                    // company branch would have added. Example for a Sale with only AmniatGhazai:
                    // five separators after the timeout, then the value.
                    if (tranData.CompanyID == "")
                    {
                        packet[index++] = 0x1C;
                    }

                    if (tranData.CompanyID == "" && (tranData.DaldevelID == "" || tranData.InvoiceNumber != ""))
                    {
                        packet[index++] = 0x1C;
                        if (tranData.InvoiceNumber == "")
                        {
                            if (!hasOptionalDataBefore)
                                packet[index++] = 0x1C;
                            packet[index++] = 0x1C;
                        }
                    }
                    packet[index++] = 0x1C;

                    Buffer.BlockCopy(encoding.GetBytes(tranData.AmniatGhazai), 0, packet, index, tranData.AmniatGhazai.Length);
                    index += tranData.AmniatGhazai.Length;
                }
                
            }
        }
        /// <summary>
        /// Appends an inquiry body of sequence number, time and invoice number, in that order.
        /// Empty fields stay empty, but both separators are always written so positions stay fixed.
        /// No separator follows the invoice number.
        /// </summary>
        private void generatePacketMainDataIquiry(ref int index, ref byte[] packet, SendData tranData)
        {
            if (tranData.SeqNumber != "")
            {
                Buffer.BlockCopy(encoding.GetBytes(tranData.SeqNumber), 0, packet, index, tranData.SeqNumber.Length);
                index += tranData.SeqNumber.Length;
            }
            
            packet[index++] = 0x1C;
            if (tranData.Time != "")
            {
                Buffer.BlockCopy(encoding.GetBytes(tranData.Time), 0, packet, index, tranData.Time.Length);
                index += tranData.Time.Length;
            }
            packet[index++] = 0x1C;
            if (tranData.InvoiceNumber != "")
            {
                Buffer.BlockCopy(encoding.GetBytes(tranData.InvoiceNumber), 0, packet, index, tranData.InvoiceNumber.Length);
                index += tranData.InvoiceNumber.Length;
            }



        }

        /// <summary>
        /// Appends a print body: the bitmap's byte count as decimal ASCII digits, then 0x1C, then
        /// the raw bitmap bytes. Example: a 3000-byte bitmap is preceded by "3000".
        /// </summary>
        private void generatePacketMainDataReceipt(ref int index, ref byte[] packet, SendData tranData)
        {
            Buffer.BlockCopy(encoding.GetBytes(tranData.BitMapData.Length.ToString()), 0, packet, index, tranData.BitMapData.Length.ToString().Length);
            index += tranData.BitMapData.Length.ToString().Length;
            packet[index++] = 0x1C;
            Buffer.BlockCopy(tranData.BitMapData, 0, packet, index, tranData.BitMapData.Length);
            index += tranData.BitMapData.Length;
        }

        /// <summary>
        /// length is the total written so far, header included, and subtracting 16 gives the body
        /// length. That value is written big-endian into bytes 0 to 3 as two 16-bit halves.
        /// Example: a 40-byte packet has a 24-byte body, giving 00 00 00 18, and a body of 70000
        /// gives 00 01 11 70. The length must be in place before the digest is computed, because
        /// the digest covers the packet from byte 0.
        /// </summary>
        public byte[] generatePacketFinish(int length, byte[] packet)
        {
            length -= 16;
            int quotient = length / 65536;
            packet[0] = (byte)(quotient / 256);
            packet[1] = (byte)(quotient % 256);
            quotient = length % 65536;
            packet[2] = (byte)(quotient / 256);
            packet[3] = (byte)(quotient % 256);
            addDigestToPacket(packet, length + 16);
            // The returned copy holds exactly the header, body and digest; the rest of the working
            // buffer is dropped.
            byte[] extendedPacket = new byte[length + 16 + 20];//packet is with length and checksum
            Array.Copy(packet, extendedPacket, length + 16 + 20);
            return extendedPacket;

        }

        /// <summary>
        /// Financial requests use a 1024-byte buffer, so the header, body and 20-byte digest must
        /// fit in it, or writing past its end throws.
        /// </summary>
        public byte[] generatePacket(SendData tranData)
        {
            int index = 0;
            byte[] packet = new byte[1024];
            generatePacketHeader(ref index, ref packet, tranData.MessageType);
            generatePacketMainDataFinancial(ref index, ref packet, tranData);
            return generatePacketFinish(index, packet);
        }
        public byte[] generatePacketInquiry(SendData tranData)
        {
            int index = 0;
            byte[] packet = new byte[1024];
            generatePacketHeader(ref index, ref packet, tranData.MessageType);
            generatePacketMainDataIquiry(ref index, ref packet, tranData);
            return generatePacketFinish(index, packet);
        }
        /// <summary>
        /// The larger 67584-byte buffer has to hold the bitmap plus its length digits, one
        /// separator, the 16-byte header and the digest.
        /// </summary>
        public byte[] generatePacketReceipt(SendData tranData)
        {
            int index = 0;
            byte[] packet = new byte[67584];
            generatePacketHeader(ref index, ref packet, tranData.MessageType);
            generatePacketMainDataReceipt(ref index, ref packet, tranData);
            return generatePacketFinish(index, packet);
        }
        #endregion
        #region AddDigest
        /// <summary>
        /// Hashes the first length bytes with SHA-1 and writes the 20-byte result directly after
        /// them, so packet needs room for at least length + 20 bytes.
        /// </summary>
        public void addDigestToPacket(byte[] packet, int length)
        {
            using (SHA1CryptoServiceProvider hasher = new SHA1CryptoServiceProvider())
            {
                byte[] hashValue = hasher.ComputeHash(packet, 0, length);
                Buffer.BlockCopy(hashValue, 0, packet, length, 20);
            }

        }
        #endregion
    }
}
