/*
 * Drives a card payment terminal over a serial port or a LAN connection. Each request method
 * validates its arguments, builds a packet with MessagePcPos and sends it through the
 * NetworkManager for the current mode, then subscribes NetworkManager_DataReceived to catch the
 * reply. That handler stores the reply in the static networkManagerData, sets the static
 * receive_event, raises DataRecieved and may print a receipt through the Reporter types. The Sync*
 * methods call the matching request method, block on receive_event and then read the stored reply.
 * Arguments that fail validation become error records with code 131 that go through the same
 * handler, and the connection, wait signal and last reply are static, so all instances share them.
 */
using System;
using System.Threading;
using ir.melbeza.kiosk.Reporter;
using System.IO;
using System.Text.RegularExpressions;
using System.Collections;

namespace PcPosClassLibrary
{
    /// <summary>
    /// Request methods do not block: each returns whether a packet was sent, and the reply comes
    /// later through DataRecieved. Construct it with a port name for serial mode, or with a port
    /// number and IP for LAN mode. The mode decides which NetworkManager.getInstance overload every
    /// request uses.
    /// </summary>
    public class PCPOS : IDisposable
    {

        #region Events

        /// <summary>
        /// Handlers attached here get every reply, including locally built error records. They run
        /// after a waiting Sync* call has already been released. The same delegate list is passed
        /// to NetworkManager.getInstance on each request.
        /// </summary>
        public event DataRecievedEventHandler DataRecieved
        {
            add { f += value; }
            remove { f -= value; }
        }
        /// <summary>
        /// Backing delegate for DataRecieved. It is null while no handler is attached, and
        /// OnDataRecieved checks for that before invoking.
        /// </summary>
        DataRecievedEventHandler f;

        public event DataRecievedEventHandler networkManagerEventHandler
        {
            add { g += value; }
            remove { g -= value; }
        }
        DataRecievedEventHandler g;


        #endregion
        /// <summary>
        /// Wraps the function in a new WriteLog and also stores it in the static
        /// NetworkManager.logger, so the latest call sets logging for the network layer of every
        /// instance. The constructor's own log call runs before any logger can be set, so that
        /// message is not written anywhere.
        /// </summary>
        public void setLogger(WriteLog logFunc)
        {
            logger = new WriteLog(logFunc);

            NetworkManager.logger = logger;
           
        }

        /// <summary>
        /// Called from NetworkManager_DataReceived after receive_event has been set. Because the
        /// method is virtual, an override replaces this raising step.
        /// </summary>
        public virtual void OnDataRecieved(DataRecievedArgs e)
        {

            if (f != null)
            {
                // Handlers run synchronously. For terminal replies they run on the thread that
                // delivered the reply. For validation errors they run on the caller's thread,
                // inside the request method, before it returns false.
                f(this, e);
            }
        }

        bool readHeader = false;

        #region Variables

        /// <summary>
        /// True only after the (port, IP) constructor. Every request reads it to choose between the
        /// LAN and serial getInstance overloads, and ReceiveAsync reads it to decide whether to
        /// start a LAN receive.
        /// </summary>
        public bool isLan = false;
        long price = 0;
        /// <summary>
        /// Static, so all instances share the manager obtained most recently by any of them. Each
        /// request reassigns it before sending, and Dispose, Close and the response handler act on
        /// whatever it holds at that moment.
        /// </summary>
        static NetworkManager NM1;
        /// <summary>
        /// Default address and port, read only in LAN mode; the LAN constructor overwrites both.
        /// </summary>
        private string posIP = "10.22.22.194";
        private int posPort = 7000;
        bool hasErrorr = false;

        RecievedData RD1 = new RecievedData();
        /// <summary>
        /// Builds the byte packets for all requests and, for the Mellat ID sale, validates the ID.
        /// </summary>
        MessagePcPos message1 = new MessagePcPos();
        private object lockThis = new object();
        private string stan;
        public WriteLog logger;
        public string ComPort = "";
        /// <summary>
        /// Manual-reset signal shared by all instances. NetworkManager_DataReceived sets it,
        /// WaitForResponse waits on it and resets it, and ReceiveAsync resets it before
        /// subscribing. Because it is static, one reply releases whichever synchronous call is
        /// waiting, no matter which instance sent the request.
        /// </summary>
        private static ManualResetEvent receive_event = new ManualResetEvent(false);
        /// <summary>
        /// Static holder for the latest reply or local error record. After waiting, the Sync*
        /// methods read recievedData or recievedDataInquiry from it. It stays null until the first
        /// reply or error has passed through NetworkManager_DataReceived.
        /// </summary>
        static DataRecievedArgs networkManagerData;
        System.Text.ASCIIEncoding encoding = new System.Text.ASCIIEncoding();

        byte[] header = new byte[16];
        byte[] remain = new byte[7];

        #endregion

        #region Consturctor ,Deconstuctor , Dispose

        /// <summary>
        /// Receipt settings filled by InitPrinterConfig; printReceipt prints only while
        /// printerEnable is true.
        /// </summary>
        private bool printerEnable; 
        private string merchantName;
        private string telephone;
        private string printerName;

        /// <summary>
        /// Resets the settings, then reads print_config.txt from the application base directory as
        /// four lines in order: merchant name, telephone, enable flag and printer name. Only a flag
        /// line that is exactly "1" turns printing on, so "1 " or "true" leaves it off. A missing
        /// file keeps the empty defaults. A file with fewer lines leaves the later fields null,
        /// because ReadLine returns null at end of stream. Read errors go to the log and to
        /// print_error.log and do not leave the constructor.
        /// </summary>
        private  void InitPrinterConfig()
        {
            log("init printer config"); 
            printerEnable = false;
            merchantName = "";
            telephone = "";
            printerName = "";
            try
            {
                string basePath = AppDomain.CurrentDomain.BaseDirectory;
                if (File.Exists(Path.Combine(basePath, "print_config.txt")))
                {
                    StreamReader sr = new StreamReader(Path.Combine(basePath, "print_config.txt"));

                    merchantName = sr.ReadLine();
                    telephone = sr.ReadLine();
                    string printerEnabled = sr.ReadLine();
                    printerName = sr.ReadLine();

                    if (printerEnabled == "1")
                    {
                        printerEnable = true;
                    }

                    log("printer enable = " + printerEnabled);

                    sr.Close();
                }


            }
            catch (Exception ex1)
            {
                log(ex1.Message);

                printerErrorLog(ex1.Message);
            }

        }

        /// <summary>
        /// Serial-mode constructor: isLan stays false, so requests use the serial getInstance
        /// overload with this port name.
        /// </summary>
        public PCPOS(string portName)
        {
            this.ComPort = portName;

            InitPrinterConfig();
        }

        /// <summary>
        /// Serial-mode constructor with the same setup as PCPOS(string).
        /// </summary>
        public PCPOS(string portName, bool issync)
        {
            this.ComPort = portName;

            InitPrinterConfig();
        }

        /// <summary>
        /// LAN-mode constructor: sets isLan and replaces the default address and port, so later
        /// requests obtain the manager for posIp and port.
        /// </summary>
        public PCPOS(int port, string posIp)
        {
            this.isLan = true;
            this.posIP = posIp;
            this.posPort = port;

            InitPrinterConfig();
        }

        ~PCPOS()
        {
        }

        /// <summary>
        /// Acts on the static NM1, so it affects the connection shared with all other instances.
        /// The null check covers the case where no request has been sent yet.
        /// </summary>
        public void Dispose()
        {
            if (NM1 != null)
                NM1.dispose();
        }

        /// <summary>
        /// Like Dispose, this closes the shared static manager, not one owned by this instance.
        /// </summary>
        public void Close()
        {
            if (NM1 != null)
                NM1.Close();
        }

        #endregion

        #region Private Synchronization Methods

        /// <summary>
        /// Blocks the caller until NetworkManager_DataReceived sets receive_event. The event is
        /// reset before the handler is subscribed, so a response that arrives before the wait
        /// still releases it. The reset afterwards rearms the event for the next synchronous call.
        /// </summary>
        private void WaitForResponse()
        {
            receive_event.WaitOne();
            receive_event.Reset();
        }

        /// <summary>
        /// Subscribes the response handler after the packet is sent. The event is reset first, so
        /// only a response handled from here on releases a waiter.
        /// </summary>
        private void ReceiveAsync(bool isFinancial)
        {
            receive_event.Reset();
            addDelegate();
            if (isLan)
            {
                // LAN replies need an explicit receive start, and isFinancial is passed on to it.
                // In serial mode nothing more is started here.
                NM1.LanReceiveAsync(isFinancial);
            }
        }

        /// <summary>
        /// Forwards to the logger set by setLogger; messages are dropped while none is set.
        /// </summary>
        private void log(String str)
        {
            if (logger != null)
                logger(str);

        }

        #endregion

        #region Synchronization Functions

        /// <summary>
        /// Forwards to SyncInquiryLastTran.
        /// </summary>
        public RecievedData SyncInquiry1()//Obsolete
        {
            return SyncInquiryLastTran();
        }

        /// <summary>
        /// InquiryLastTran always returns true, so this always waits. It returns the first entry of
        /// the inquiry array, or null when the stored reply has no inquiry array.
        /// </summary>
        public RecievedData SyncInquiryLastTran()
        {
            if (InquiryLastTran()) { WaitForResponse(); } RecievedData[] LRD = networkManagerData.recievedDataInquiry;
            if (LRD != null) { return LRD[0]; } return null;
        }

        public RecievedData SyncInquiry2(int seqNumber)//Obsolete
        {
            return SyncInquiryBySeqNumber(seqNumber.ToString());
        }

        /// <summary>
        /// If InquiryBySequenceNumber rejects the length, the wait is skipped. ErrMsgResponseInq
        /// has already stored a one-element error array, so the error record is returned.
        /// </summary>
        public RecievedData SyncInquiryBySeqNumber(string seqNumber)
        {
            if (InquiryBySequenceNumber(seqNumber)) { WaitForResponse(); } RecievedData[] LRD = networkManagerData.recievedDataInquiry;
            if (LRD != null)
                return LRD[0];
            return null;
        }

        public RecievedData[] SyncInquiry3(string inquiryDate)
        {
            return SyncInquiryByDate(inquiryDate);
        }

        /// <summary>
        /// Returns the whole inquiry array rather than its first entry. InquiryByDate performs no
        /// validation, so this always waits.
        /// </summary>
        public RecievedData[] SyncInquiryByDate(string date)
        {
            if (InquiryByDate(date)) { WaitForResponse(); } RecievedData[] LRD = networkManagerData.recievedDataInquiry;
            if (LRD != null) { return LRD; } return null;
        }

        public RecievedData SyncInquiry4(int seqNumber) //Obsolete
        {
            return SyncInquiryByInvoiceNumber(seqNumber.ToString());
        }

        /// <summary>
        /// Same pattern as SyncInquiryBySeqNumber, using the InqUniqInvNum request.
        /// </summary>
        public RecievedData SyncInquiryByInvoiceNumber(string invNumber)
        {
            if (InquiryByInvoiceNumber(invNumber)) { WaitForResponse(); } RecievedData[] LRD = networkManagerData.recievedDataInquiry;
            if (LRD != null)
                return LRD[0];
            return null;
        }

        /// <summary>
        /// Returns the whole array, like SyncInquiryByDate, but is subject to the 1 to 64 character
        /// rule of InquiryByFactorNumber.
        /// </summary>
        public RecievedData[] SyncInquiryByFactorNumber(string factorNumber)
        {
            if (InquiryByFactorNumber(factorNumber)) { WaitForResponse(); } RecievedData[] LRD = networkManagerData.recievedDataInquiry;
            if (LRD != null) { return LRD; } return null;
        }

        /// <summary>
        /// Reads the single recievedData, not the inquiry array. On a port error Report returns
        /// false without waiting, and the error record from ErrMsgResponse is returned.
        /// </summary>
        public RecievedData SyncReport()
        {
            if (Report())
            {
                WaitForResponse();
            }
            RecievedData RD = networkManagerData.recievedData;
            if (RD != null)
                return RD;
            else
                return null;
        }

        /// <summary>
        /// Typical synchronous wrapper. When Sale rejects the price, it has already pushed an error
        /// record through NetworkManager_DataReceived, so networkManagerData holds that record and
        /// it is returned without waiting. Otherwise the call blocks until the terminal's reply
        /// arrives. For example, SyncSale(0) sends nothing and returns a record with ErrorCode 131.
        /// </summary>
        public RecievedData SyncSale(long price1)
        {
            if (Sale(price1))
            {
                WaitForResponse();
            }
            RecievedData RD = networkManagerData.recievedData;

            if (RD != null)
                return RD;
            else
                return null;
        }

        public RecievedData SyncSale(long price1, int stan1) //Obsolete
        {
            return SyncSaleByInvoiceNumber(price1, stan1.ToString());
        }

        /// <summary>
        /// Uses the same validation as SyncSale(long). The invoice number itself is not checked
        /// beyond being passed into the packet.
        /// </summary>
        public RecievedData SyncSaleByInvoiceNumber(long amount, string invNumber)
        {
            if (SaleByInvoiceNumber(amount, invNumber))
            {
                WaitForResponse();
            }
            RecievedData RD = networkManagerData.recievedData;

            if (RD != null)
                return RD;
            else
                return null;
        }

        /// <summary>
        /// A Mellat ID that fails InvoiceNumberDaldevelValidator skips the wait and returns the ID
        /// error record.
        /// </summary>
        public RecievedData SyncSaleByMellatID(long amount, string mellatID)
        {
            if (SaleByMellatID(amount, mellatID))
            {
                WaitForResponse();
            }
            RecievedData RD = networkManagerData.recievedData;

            if (RD != null)
                return RD;
            else
                return null;
        }

        /// <summary>
        /// Only a non-positive price skips the wait; the insurance ID is not checked.
        /// </summary>
        public RecievedData SyncInsurranceSale(long price1, long insuranceId1)
        {
            if (InsurranceSale(price1, insuranceId1))
            {
                WaitForResponse();
            }
            RecievedData RD = networkManagerData.recievedData;

            if (RD != null)
                return RD;
            else
                return null;
        }

        /// <summary>
        /// cancelTrans does not subscribe the response handler, so it is subscribed here before
        /// the wait.
        /// </summary>
        public RecievedData SynccancelTrans()
        {
            // Reset first, so a signal left set by an earlier reply or error record cannot release
            // the wait before the cancel reply arrives.
            receive_event.Reset();
            cancelTrans();
            addDelegate();
            WaitForResponse();

            RecievedData RD = networkManagerData.recievedData;
            if (RD != null)
                return RD;
            else
                return null;
        }

        public RecievedData SyncFinish()
        {
            // Same reset, send, subscribe and wait order as SynccancelTrans, because Finish does
            // not subscribe either.
            receive_event.Reset();
            Finish();
            addDelegate();
            WaitForResponse();

            RecievedData RD = networkManagerData.recievedData;
            if (RD != null)
                return RD;
            else
                return null;
        }

        /// <summary>
        /// The int price widens to eVoucher's long parameter. eVoucher always returns true, so this
        /// always waits.
        /// </summary>
        public RecievedData SynceVoucher(int voucherOperator1, int price1)
        {
            if (eVoucher(voucherOperator1, price1))
            {
                WaitForResponse();
            }
            RecievedData RD = networkManagerData.recievedData;

            if (RD != null)
                return RD;
            else
                return null;
        }

        /// <summary>
        /// BalanceEnquiry always returns true, so this always waits for the terminal.
        /// </summary>
        public RecievedData SyncBalanceEnquiry()
        {
            if (BalanceEnquiry())
            {
                WaitForResponse();
            }
            RecievedData RD = networkManagerData.recievedData;

            if (RD != null)
                return RD;
            else
                return null;
        }

        /// <summary>
        /// A billId that is not a positive number skips the wait and returns the error record.
        /// </summary>
        public RecievedData SyncBillPayment(string billId1, string billPaymentId1)
        {
            if (BillPayment(billId1, billPaymentId1))
            {
                WaitForResponse();
            }
            RecievedData RD = networkManagerData.recievedData;

            if (RD != null)
                return RD;
            else
                return null;
        }

        /// <summary>
        /// Passes the account list through IsValidAccString. An invalid list returns the
        /// account-string error record instead of waiting.
        /// </summary>
        public RecievedData SyncSale(long amount, string account)
        {
            if (Sale(amount, account))
            {
                WaitForResponse();
            }
            RecievedData RD = networkManagerData.recievedData;

            if (RD != null)
                return RD;
            else
                return null;
        }

        public RecievedData SyncSale(long amount, string account, int invNumber)//Obsolete
        {
            return SyncSaleByAccAndInvNumber(amount, account, invNumber.ToString());
        }

        /// <summary>
        /// Combines the account-list check with an unchecked invoice number; a valid list makes
        /// this a MultiPaymentSale.
        /// </summary>
        public RecievedData SyncSaleByAccAndInvNumber(long amount, string account, string invNumber)
        {
            if (SaleByAccAndInvNumber(amount, account, invNumber))
            {
                WaitForResponse();
            }
            RecievedData RD = networkManagerData.recievedData;

            if (RD != null)
                return RD;
            else
                return null;
        }

        /// <summary>
        /// No account list is given, so the request goes out as a plain Sale carrying the company
        /// ID.
        /// </summary>
        public RecievedData SyncSaleByCompanyID(long amount, string companyID)
        {
            if (SaleByCompanyID(amount, companyID))
            {
                WaitForResponse();
            }
            RecievedData RD = networkManagerData.recievedData;

            if (RD != null)
                return RD;
            else
                return null;
        }

        public RecievedData SyncSaleByAccAndMellatID(long amount, string account, string mellatID)
        {
            if (SaleByAccAndMellatID(amount, account, mellatID))
            {
                WaitForResponse();
            }
            RecievedData RD = networkManagerData.recievedData;

            if (RD != null)
                return RD;
            else
                return null;
        }

        public RecievedData SyncSaleByAccAndMellatIDAndCompanyID(long amount, string accounts, string mellatID, string companyID)
        {
            if (SaleByAccAndMellatIDAndCompanyID(amount, accounts, mellatID, companyID))
            {
                WaitForResponse();
            }
            RecievedData RD = networkManagerData.recievedData;

            if (RD != null)
                return RD;
            else
                return null;
        }

        public RecievedData SyncSaleByAccAndInvNumberAndCompanyID(long amount, string accounts, string invoiceNumber, string companyID)
        {
            if (SaleByAccAndInvNumberAndCompanyID(amount, accounts, invoiceNumber, companyID))
            {
                WaitForResponse();
            }
            RecievedData RD = networkManagerData.recievedData;

            if (RD != null)
                return RD;
            else
                return null;
        }

        /// <summary>
        /// Passes an empty account list, so the request is a plain Sale message, not a
        /// multi-payment one.
        /// </summary>
        public RecievedData SyncSaleByMellatIDAndCompanyID(long amount, string mellatID, string companyID)
        {
            if (SaleByAccAndMellatIDAndCompanyID(amount, "", mellatID, companyID))
            {
                WaitForResponse();
            }
            RecievedData RD = networkManagerData.recievedData;

            if (RD != null)
                return RD;
            else
                return null;
        }

        /// <summary>
        /// Also passes an empty account list, so only the price can cause rejection.
        /// </summary>
        public RecievedData SyncSaleByInvNumberAndCompanyID(long amount, string invoiceNumber, string companyID)
        {
            if (SaleByAccAndInvNumberAndCompanyID(amount, "", invoiceNumber, companyID))
            {
                WaitForResponse();
            }
            RecievedData RD = networkManagerData.recievedData;

            if (RD != null)
                return RD;
            else
                return null;
        }

        /// <summary>
        /// The company ID is not checked; only the price and the account list can reject the
        /// request.
        /// </summary>
        public RecievedData SyncSaleByAccAndCompanyID(long amount, string accounts, string companyID)
        {
            if (SaleByAccAndCompanyID(amount, accounts, companyID))
            {
                WaitForResponse();
            }
            RecievedData RD = networkManagerData.recievedData;

            if (RD != null)
                return RD;
            else
                return null;
        }

        /// <summary>
        /// A reference ID that fails IsValidReferenceID skips the wait and returns the reference-ID
        /// error record.
        /// </summary>
        public RecievedData SyncSaleByReferenceID(long amount, string referenceID)
        {
            if (SaleByReferenceID(amount, referenceID))
            {
                WaitForResponse();
            }
            RecievedData RD = networkManagerData.recievedData;

            if (RD != null)
                return RD;
            else
                return null;
        }

        public RecievedData SyncSaleByAccAndReferenceID(long amount, string account, string referenceID)
        {
            if (SaleByAccAndReferenceID(amount, account, referenceID))
            {
                WaitForResponse();
            }
            RecievedData RD = networkManagerData.recievedData;

            if (RD != null)
                return RD;
            else
                return null;
        }

        /// <summary>
        /// Empty account list, so only the reference ID and the price are checked.
        /// </summary>
        public RecievedData SyncSaleByReferenceIDAndCompanyID(long amount, string referenceID, string companyID)
        {
            if (SaleByAccAndReferenceIDAndCompanyID(amount, "", referenceID, companyID))
            {
                WaitForResponse();
            }
            RecievedData RD = networkManagerData.recievedData;

            if (RD != null)
                return RD;
            else
                return null;
        }

        public RecievedData SyncSaleByAccAndReferenceIDAndCompanyID(long amount, string accounts, string referenceID, string companyID)
        {
            if (SaleByAccAndReferenceIDAndCompanyID(amount, accounts, referenceID, companyID))
            {
                WaitForResponse();
            }
            RecievedData RD = networkManagerData.recievedData;

            if (RD != null)
                return RD;
            else
                return null;
        }

        #endregion

        #region Message POS To ECR

        /// <summary>
        /// Static flag set by getStatus. While it is true, the next reply leaves the handler
        /// subscribed and clears the flag instead of unsubscribing.
        /// </summary>
        private static bool isGetStatusTran = false;

        /// <summary>
        /// Waits unconditionally after getStatus and returns the first inquiry entry. getStatus
        /// subscribes nothing itself, so the wait is released only if NetworkManager_DataReceived
        /// is already attached to NM1.
        /// </summary>
        private RecievedData getSatusSync()
        {

            getStatus();
            WaitForResponse();
            RecievedData[] LRD = networkManagerData.recievedDataInquiry;
            if (LRD != null)
            {
                return LRD[0];
            }

            return null;
        }

        /// <summary>
        /// Builds a POSStatus inquiry packet and sends it only in serial mode. With isLan true it
        /// returns after setting the flag and building the packet, and sends nothing.
        /// </summary>
        public void getStatus()
        {
            isGetStatusTran = true;

            SendData data = new SendData();
            data.MessageType = MessageTypes.POSStatus;
            byte[] message = message1.generatePacketInquiry(data);

            if (isLan)
            {
                return;
            }
            else
            {

                NM1 = NetworkManager.getInstance(ComPort, f);

                NM1.sendData(message, message.Length);
            }
        }

        /// <summary>
        /// Removes and then re-adds the handler so it is attached to NM1 at most once. Delegates
        /// made from the same method on the same instance compare equal, and removing one that is
        /// absent does nothing. Without the removal, repeated requests would stack handlers, and
        /// one reply would run NetworkManager_DataReceived several times.
        /// </summary>
        private void addDelegate()
        {
            NM1.DataRecieved -= new DataRecievedEventHandler(NetworkManager_DataReceived);
            NM1.DataRecieved += new DataRecievedEventHandler(NetworkManager_DataReceived);
        }

        public bool Inquiry1()//Obsolete
        {
            return InquiryLastTran();
        }

        /// <summary>
        /// Sends first and then subscribes through ReceiveAsync, with isFinancial false as for the
        /// other inquiries. Returns true without checking the port state.
        /// </summary>
        public bool InquiryLastTran()
        {
            SendData data = new SendData();
            data.MessageType = MessageTypes.InqLastTran;
            byte[] message = message1.generatePacketInquiry(data);
            if (isLan)
            {
                NM1 = NetworkManager.getInstance(posIP, posPort, f);

            }
            else
            {
                NM1 = NetworkManager.getInstance(ComPort, f);
            }
            NM1.sendData(message, message.Length);
            ReceiveAsync(false);
            return true;
        }

        public bool Inquiry2(int seqNumber)//Obsolete
        {
            return InquiryBySequenceNumber(seqNumber.ToString());
        }

        public bool Inquiry3(string time)
        {
            return InquiryByDate(time);
        }

        /// <summary>
        /// The time string goes into the packet unchecked, so its format is left to
        /// generatePacketInquiry and the terminal.
        /// </summary>
        public bool InquiryByDate(string time)
        {
            SendData data = new SendData();
            data.MessageType = MessageTypes.InqDate;
            data.Time = time;
            byte[] message = message1.generatePacketInquiry(data);
            if (isLan)
            {
                NM1 = NetworkManager.getInstance(posIP, posPort, f);

            }
            else
            {
                NM1 = NetworkManager.getInstance(ComPort, f);
            }

            NM1.sendData(message, message.Length);
            ReceiveAsync(false);
            return true;
        }

        public bool Inquiry4(int stan)//Obsolete
        {
            return InquiryByInvoiceNumber(stan.ToString());
        }

        /// <summary>
        /// Accepts 1 to 64 characters. An empty string, or one of 65 or more characters, is
        /// reported through ErrMsgResponseInq and nothing is sent. A null argument throws
        /// NullReferenceException at the Length check.
        /// </summary>
        public bool InquiryBySequenceNumber(string seqNumber)
        {
            if (seqNumber.Length > 0 && seqNumber.Length < 65)
            {
                SendData data = new SendData();
                data.MessageType = MessageTypes.InqSeqNum;
                data.SeqNumber = seqNumber;
                byte[] message = message1.generatePacketInquiry(data);
                if (isLan)
                {
                    NM1 = NetworkManager.getInstance(posIP, posPort, f);

                }
                else
                {
                    NM1 = NetworkManager.getInstance(ComPort, f);
                }
                NM1.sendData(message, message.Length);
                ReceiveAsync(false);
                return true;
            }
            else
            {
                ErrMsgResponseInq("خطا : Incorrect Format");

                return false;
            }
        }

        /// <summary>
        /// Same 1 to 64 character rule, sent with the InqUniqInvNum message type.
        /// </summary>
        public bool InquiryByInvoiceNumber(string invoiceNumber)
        {
            if (invoiceNumber.Length > 0 && invoiceNumber.Length < 65)
            {
                SendData data = new SendData();
                data.MessageType = MessageTypes.InqUniqInvNum;
                data.InvoiceNumber = invoiceNumber;
                byte[] message = message1.generatePacketInquiry(data);
                if (isLan)
                {
                    NM1 = NetworkManager.getInstance(posIP, posPort, f);

                }
                else
                {
                    NM1 = NetworkManager.getInstance(ComPort, f);
                }
                NM1.sendData(message, message.Length);
                ReceiveAsync(false);
                return true;
            }
            else
            {
                ErrMsgResponseInq("خطا : Incorrect Format");

                return false;
            }
        }

        /// <summary>
        /// The factor number goes in the InvoiceNumber field under the InqFactor message type.
        /// </summary>
        public bool InquiryByFactorNumber(string factorNumber)
        {
            if (factorNumber.Length > 0 && factorNumber.Length < 65)
            {
                SendData data = new SendData();
                data.MessageType = MessageTypes.InqFactor;
                data.InvoiceNumber = factorNumber;
                byte[] message = message1.generatePacketInquiry(data);
                if (isLan)
                {
                    NM1 = NetworkManager.getInstance(posIP, posPort, f);

                }
                else
                {
                    NM1 = NetworkManager.getInstance(ComPort, f);
                }
                NM1.sendData(message, message.Length);
                ReceiveAsync(false);
                return true;
            }
            else
            {
                ErrMsgResponseInq("خطا : Incorrect Format");

                return false;
            }
        }

        /// <summary>
        /// Uses generatePacket rather than generatePacketInquiry, and subscribes as financial.
        /// </summary>
        public bool Report()
        {
            SendData data = new SendData();
            data.MessageType = MessageTypes.GeneralReport;
            byte[] message = message1.generatePacket(data);
            if (isLan)
            {
                NM1 = NetworkManager.getInstance(posIP, posPort, f);
            }
            else
            {
                NM1 = NetworkManager.getInstance(ComPort, f);
            }
            // When the serial port reports an error, nothing is sent and no handler is subscribed.
            // The error is then reported through the response path and false is returned.
            if (!NM1.spHasError)
            {
                NM1.sendData(message, message.Length);
                ReceiveAsync(true);

                return true;
            }
            else
            {
                ErrMsgResponse("خطا : Port Error");

                return false;
            }
        }

        /// <summary>
        /// These overloads, and the SaleBy variants without a reference or Mellat ID, all call
        /// SaleByAccAndInvNumberAndCompanyID, passing empty strings for the parts they omit.
        /// </summary>
        public bool Sale(long price)
        {
            return SaleByAccAndInvNumberAndCompanyID(price, "", "", "");
        }

        public bool Sale(long price, string accounts)
        {
            return SaleByAccAndInvNumberAndCompanyID(price, accounts, "", "");
        }

        public bool Sale(long price, int stan)//Obsolete
        {
            return SaleByAccAndInvNumberAndCompanyID(price, "", stan.ToString(), "");
        }

        public bool SaleByInvoiceNumber(long price, string invoiceNumber)
        {
            return SaleByAccAndInvNumberAndCompanyID(price, "", invoiceNumber, "");
        }

        public bool Sale(long price, string accounts, int stan)//Obsolete
        {
            return SaleByAccAndInvNumberAndCompanyID(price, accounts, stan.ToString(), "");
        }

        public bool SaleByAccAndInvNumber(long price, string accounts, string invoiceNumber)
        {
            return SaleByAccAndInvNumberAndCompanyID(price, accounts, invoiceNumber, "");
        }

        public bool SaleByInvNumberAndCompanyID(long price, string invoiceNumber, string companyID)
        {
            return SaleByAccAndInvNumberAndCompanyID(price, "", invoiceNumber, companyID);
        }

        public bool SaleByCompanyID(long price, string companyID)
        {
            return SaleByAccAndInvNumberAndCompanyID(price, "", "", companyID);
        }

        public bool SaleByAccAndCompanyID(long price, string accounts, string companyID)
        {
            return SaleByAccAndInvNumberAndCompanyID(price, accounts, "", companyID);
        }

        /// <summary>
        /// Checks that price is above zero and, when accounts is not empty, that the split list is
        /// valid. isValidID is never changed here, so only those two checks can fail. A non-empty
        /// account list switches the message type to MultiPaymentSale and sends the normalized
        /// string from IsValidAccString; a plain sale sends an empty Accounts field. Non-numeric
        /// tokens in the list throw from the Convert calls in IsValidAccString and are not caught
        /// here.
        /// </summary>
        public bool SaleByAccAndInvNumberAndCompanyID(long price, string accounts, string invNumber, string companyID)
        {
            Boolean isValidPrice = false;
            Boolean isValidID = true;
            Boolean isValidAccString = true;
            bool isMultiPayment = false;
            string accGeneratedStr = "";

            if (price > 0)
                isValidPrice = true;

            if (accounts != "")
            {
                isValidAccString = IsValidAccString(accounts, price, ref accGeneratedStr);
                isMultiPayment = true;
            }

            if (isValidPrice)
            {
                if (isValidID)
                {
                    if (isValidAccString)
                    {

                        SendData data = new SendData();

                        if (isMultiPayment)
                            data.MessageType = MessageTypes.MultiPaymentSale;
                        else
                            data.MessageType = MessageTypes.Sale;

                        data.Price = price;
                        data.Accounts = accGeneratedStr;
                        data.InvoiceNumber = invNumber;
                        data.CompanyID = companyID; ;
                        byte[] message = message1.generatePacket(data);
                        if (isLan)
                        {
                            NM1 = NetworkManager.getInstance(posIP, posPort, f);

                        }
                        else
                        {
                            NM1 = NetworkManager.getInstance(ComPort, f);
                        }
                        NM1.sendData(message, message.Length);
                        ReceiveAsync(true);
                        return true;
                    }
                }
            }

            // Price is reported before the account string: with price 0 and a bad account list,
            // the message is the price error.
            string ErrMsg = "";

            if (!isValidPrice)
                ErrMsg = "خطا : Invalid Price";
            else
                ErrMsg = "خطا : Invalid Account String(Incorrect Format)";

            ErrMsgResponse(ErrMsg);

            return false;
        }

        /// <summary>
        /// Parses a comma-separated list where each entry is "account percent" or "account fixed
        /// percent". It rejects a repeated account, a percentage with more than six decimal places,
        /// a percentage total above 100 and a fixed total above price. The normalized list goes
        /// back through accGeneratedStr. Entries with any other token count are ignored.
        /// </summary>
        private bool IsValidAccString(String accounts, long price, ref string accGeneratedStr)
        {
            string accGeneratedStr1 = "";
            string[] totalString = accounts.Split(',');

            string[] accounts2 = new string[totalString.Length];
            long[] fixed2 = new long[totalString.Length];
            double[] percentage2 = new double[totalString.Length];

            long sumFixed = 0;
            double sumPercentage = 0;
            // Becomes true once any entry has been appended. A comma is therefore written only
            // between appended entries, and a skipped first entry leaves no leading comma.
            bool isSecondtZero = false;
            // Set only by a three-token entry. A list made only of two-token entries skips the
            // second pass and keeps its "account 0 percent" form.
            bool isMultiPayment = false;
            bool isErrorFound = false;
            // Set when an account repeats; the loop stops and the method returns false.
            bool isZeroYet = false;
            long remainingPrice = price;
            // Accounts are compared as exact strings, so "A" and "a" count as different accounts.
            ArrayList hasVisitedAccount = new ArrayList();

            for (int i = 0; i < totalString.Length; i++)
            {
                // Tokens are split on single spaces, so a doubled space adds an empty token. For
                // example, "A  30" gives three tokens, and the empty fixed part then throws
                // FormatException in Convert.ToInt64.
                string[] totalSubString = totalString[i].Split(' ');
                if (totalSubString.Length == 2)
                {
                    accounts2[i] = Convert.ToString(totalSubString[0]);

                    if (hasVisitedAccount.Contains(accounts2[i]))
                    {
                        isZeroYet = true;
                        break;
                    }

                    hasVisitedAccount.Add(accounts2[i]);

                    sumPercentage += Convert.ToDouble(totalSubString[1]);
                    percentage2[i] = Convert.ToDouble(totalSubString[1]);
                    // Multiplying by ten million and taking the remainder modulo 10 gives zero
                    // only when, in double arithmetic, the percentage has at most six decimal
                    // places. For example, 12.5 passes and 0.0000001 fails.
                    if (((percentage2[i] * 10000000) % 10) != 0)
                    {
                        isErrorFound = true;
                        break;
                    }

                    // In the two-token form, an entry with a zero percentage is dropped from the
                    // output, but it still counts as a visited account.
                    if (Convert.ToDouble(totalSubString[1]) > 0)
                    {
                        if (i != 0)
                        {
                            if (isSecondtZero)
                                accGeneratedStr1 += ",";
                        }

                        // Two-token entries are rewritten with a zero fixed part, so "A 30"
                        // becomes "A 0 30".
                        accGeneratedStr1 += totalSubString[0] + " 0 " + totalSubString[1];
                        isSecondtZero = true;
                    }

                }
                else if (totalSubString.Length == 3)
                {
                    accounts2[i] = Convert.ToString(totalSubString[0]);

                    if (hasVisitedAccount.Contains(accounts2[i]))
                    {
                        isZeroYet = true;
                        break;
                    }

                    hasVisitedAccount.Add(accounts2[i]);

                    isMultiPayment = true;

                    sumFixed += Convert.ToInt64(totalSubString[1]);
                    fixed2[i] = Convert.ToInt64(totalSubString[1]);

                    sumPercentage += Convert.ToDouble(totalSubString[2]);
                    percentage2[i] = Convert.ToDouble(totalSubString[2]);

                    if (((percentage2[i] * 10000000) % 10) != 0)
                    {
                        isErrorFound = true;
                        break;
                    }

                    // An entry is kept when either its fixed part or its percentage is non-zero;
                    // "B 0 0" is dropped.
                    if (Convert.ToInt64(totalSubString[1]) != 0 || Convert.ToDouble(totalSubString[2]) != 0)
                    {
                        if (i != 0)
                        {
                            if (isSecondtZero)
                                accGeneratedStr1 += ",";
                        }

                        accGeneratedStr1 += totalSubString[0] + " " + totalSubString[1] + " " + totalSubString[2];
                        isSecondtZero = true;
                    }
                }
            }

            // The first-pass string is the result unless the second pass below replaces it.
            accGeneratedStr = accGeneratedStr1;

            isSecondtZero = false;

            // Runs only when a three-token entry appeared, no error stopped the loop and at least
            // one entry was kept. It takes out the fixed amounts first and shares the rest by
            // percentage. For price 1000 and "A 200 50,B 0 50", remainingPrice is 800; A gets 400
            // + 200 = 600 and B gets 400, giving "A 600 0,B 400 0".
            if (isMultiPayment && !isZeroYet && !isErrorFound && accGeneratedStr1 != "")
            {
                accGeneratedStr = "";
                totalString = accGeneratedStr1.Split(',');
                remainingPrice = price - sumFixed;

                for (int j = 0; j < totalString.Length; j++)
                {
                    string[] totalSubStringInner = totalString[j].Split(' ');

                    double percentage3 = Convert.ToDouble(totalSubStringInner[2]);
                    double percentagePrice = (remainingPrice * percentage3) / 100.0;
                    // Convert.ToInt64 rounds each share to the nearest whole value, with ties to
                    // even. With price 101 and "A 0 50,B 0 50", each share of 50.5 rounds to 50,
                    // so the rewritten amounts total 100.
                    long fixed3 = Convert.ToInt64(percentagePrice) + Convert.ToInt64(totalSubStringInner[1]);

                    if (j != 0)
                    {
                        if (isSecondtZero)
                            accGeneratedStr += ",";
                    }

                    accGeneratedStr += totalSubStringInner[0] + " " + fixed3 + " 0";
                    isSecondtZero = true;

                }
            }

            // Both limits are inclusive: a 100 percent total and fixed amounts equal to price are
            // accepted. Nothing here requires the shares to cover the whole price.
            if (sumPercentage <= 100 && sumFixed <= price && !isErrorFound && !isZeroYet)
                return true;

            return false;
        }

        /// <summary>
        /// Checks a numeric ID of at most 15 characters. The ID is left-padded with zeros to 15
        /// characters, the first 13 digits are multiplied by the permitted weights and summed, and
        /// the sum modulo 99, written as two digits, must equal the last two characters. For "108",
        /// only the 1 at index 12 is non-zero and its weight is 8, so the control is 8, written
        /// "08", which matches the last two characters.
        /// </summary>
        private bool IsValidReferenceID(string referenceID)
        {

            int control = 0;
            string str = referenceID;

            int[] permitted = { 13, 12, 11, 10, 9, 1, 2, 3, 4, 5, 6, 7, 8 };

            if (referenceID.Length > 15)
                return false;

            if (referenceID.Length < 15)
            {
                for (int i = 0; i < 15 - referenceID.Length; i++)
                {
                    str = "0" + str;
                }
            }

            for (int i = 0; i < 13; i++)
            {
                // A non-digit character makes the ID invalid.
                if (str[i] < '0' || str[i] > '9')
                    return false;
                int correspondentPermitted = int.Parse("" + str[i]);
                control = control + (correspondentPermitted * permitted[i]);
            }

            string controlc;
            // Values of 10 or more already have two digits; smaller values get a leading zero, so
            // two characters are always compared.
            if (control % 99 >= 10)
            {
                controlc = "" + (control % 99);
            }
            else
            {
                controlc = "0" + (control % 99);
            }

            // The last two characters are compared as characters, so a non-digit there fails by
            // mismatch rather than by the digit check above.
            for (int i = 0; i < 2; i++)
            {
                if (controlc[i] != str[13 + i])
                {

                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// These overloads call SaleByAccAndMellatIDAndCompanyID with empty strings for the omitted
        /// parts.
        /// </summary>
        public bool SaleByMellatID(long price, string mellatID)
        {
            return SaleByAccAndMellatIDAndCompanyID(price, "", mellatID, "");
        }

        public bool SaleByAccAndMellatID(long price, string accounts, string mellatID)
        {
            return SaleByAccAndMellatIDAndCompanyID(price, accounts, mellatID, "");
        }

        public bool SaleByMellatIDAndCompanyID(long price, string mellatID, string companyID)
        {
            return SaleByAccAndMellatIDAndCompanyID(price, "", mellatID, companyID);
        }

        /// <summary>
        /// These overloads call SaleByAccAndReferenceIDAndCompanyID with empty strings for the
        /// omitted parts.
        /// </summary>
        public bool SaleByReferenceID(long price, string referenceID)
        {
            return SaleByAccAndReferenceIDAndCompanyID(price, "", referenceID, "");
        }

        public bool SaleByAccAndReferenceID(long price, string accounts, string referenceID)
        {
            return SaleByAccAndReferenceIDAndCompanyID(price, accounts, referenceID, "");
        }

        public bool SaleByReferenceIDAndCompanyID(long price, string referenceID, string companyID)
        {
            return SaleByAccAndReferenceIDAndCompanyID(price, "", referenceID, companyID);
        }

        /// <summary>
        /// Unlike the invoice-number variant, a non-empty referenceID must pass IsValidReferenceID,
        /// and it is then sent in the InvoiceNumber field. Error text is chosen in the order ID,
        /// price, account string, so a bad ID is reported even when the price is also invalid.
        /// </summary>
        public bool SaleByAccAndReferenceIDAndCompanyID(long price, string accounts, string referenceID, string companyID)
        {
            Boolean isValidPrice = false;
            Boolean isValidID = true;
            Boolean isValidAccString = true;
            Boolean isMultiPayment = false;
            String accGeneratedStr = "";

            if (price > 0)
                isValidPrice = true;

            if (referenceID != "")
                isValidID = IsValidReferenceID(referenceID);

            if (accounts != "")
            {
                isValidAccString = IsValidAccString(accounts, price, ref accGeneratedStr);
                isMultiPayment = true;
            }


            if (isValidPrice)
            {
                if (isValidID)
                {
                    if (isValidAccString)
                    {

                        SendData data = new SendData();
                        if (isMultiPayment)
                            data.MessageType = MessageTypes.MultiPaymentSale;
                        else
                            data.MessageType = MessageTypes.Sale;

                        data.Price = price;
                        data.Accounts = accGeneratedStr;
                        data.InvoiceNumber = referenceID;
                        data.CompanyID = companyID;

                        byte[] message = message1.generatePacket(data);
                        if (isLan)
                        {
                            NM1 = NetworkManager.getInstance(posIP, posPort, f);

                        }
                        else
                        {
                            NM1 = NetworkManager.getInstance(ComPort, f);
                        }
                        NM1.sendData(message, message.Length);
                        ReceiveAsync(true);
                        return true;
                    }
                }
            }

            string ErrMsg = "";

            if (!isValidID)
                ErrMsg = "خطا : Invalid Reference ID(Incorrect Format)";
            else if (!isValidPrice)
                ErrMsg = "خطا : Invalid Price";
            else
                ErrMsg = "خطا : Invalid Account String(Incorrect Format)";

            ErrMsgResponse(ErrMsg);

            return false;
        }

        /// <summary>
        /// A non-empty Mellat ID is checked by InvoiceNumberDaldevelValidator together with the
        /// price as a decimal string (1000 becomes "1000"). It is sent in the DaldevelID field
        /// rather than InvoiceNumber. Error text is chosen in the order ID, price, account string.
        /// </summary>
        public bool SaleByAccAndMellatIDAndCompanyID(long price, string accounts, string mellatID, string companyID)
        {
            Boolean isValidPrice = false;
            Boolean isValidID = true;
            Boolean isValidAccString = true;
            bool isMultiPayment = false;
            String accGeneratedStr = "";

            if (price > 0)
                isValidPrice = true;

            if (accounts != "")
            {
                isValidAccString = IsValidAccString(accounts, price, ref accGeneratedStr);
                isMultiPayment = true;
            }

            if (mellatID != "")
                isValidID = message1.InvoiceNumberDaldevelValidator(mellatID, price + "");

            if (isValidPrice)
            {
                if (isValidID)
                {
                    if (isValidAccString)
                    {

                        SendData data = new SendData();

                        if (isMultiPayment)
                            data.MessageType = MessageTypes.MultiPaymentSale;
                        else
                            data.MessageType = MessageTypes.Sale;

                        data.Price = price;
                        data.Accounts = accGeneratedStr;
                        data.DaldevelID = mellatID;
                        data.CompanyID = companyID;
                        byte[] message = message1.generatePacket(data);
                        if (isLan)
                        {
                            NM1 = NetworkManager.getInstance(posIP, posPort, f);

                        }
                        else
                        {
                            NM1 = NetworkManager.getInstance(ComPort, f);
                        }
                        NM1.sendData(message, message.Length);
                        ReceiveAsync(true);
                        return true;
                    }
                }
            }

            string ErrMsg = "";

            if (!isValidID)
                ErrMsg = "خطا : Invalid ID(Incorrect Format)";
            else if (!isValidPrice)
                ErrMsg = "خطا : Invalid Price";
            else
                ErrMsg = "خطا : Invalid Account String(Incorrect Format)";

            ErrMsgResponse(ErrMsg);
            return false;
        }

        /// <summary>
        /// Only the price is checked; the insurance ID is sent as given, even when it is zero or
        /// negative.
        /// </summary>
        public bool InsurranceSale(long price, long insuranceId)
        {
            if (price > 0)
            {
                SendData data = new SendData();
                data.MessageType = MessageTypes.Insurance;
                data.Price = price;
                data.InsuranceId = insuranceId;

                byte[] message = message1.generatePacket(data);
                if (isLan)
                {
                    NM1 = NetworkManager.getInstance(posIP, posPort, f);

                }
                else
                {
                    NM1 = NetworkManager.getInstance(ComPort, f);
                }
                NM1.sendData(message, message.Length);
                ReceiveAsync(true);

                return true;
            }
            else
            {
                ErrMsgResponse("خطا : Invalid Price(Incorrect Format)");

                return false;
            }
        }

        /// <summary>
        /// Builds the packet with generatePacketReceipt and always returns true. The reply still
        /// passes through the handler, which may print a receipt for it when printing is enabled.
        /// </summary>
        public bool PrintPicture(byte[] bitmap)
        {
            SendData data = new SendData();
            data.MessageType = MessageTypes.PrintReceipt;
            data.BitMapData = bitmap;

            byte[] message = message1.generatePacketReceipt(data);
            if (isLan)
            {
                NM1 = NetworkManager.getInstance(posIP, posPort, f);
            }
            else
            {
                NM1 = NetworkManager.getInstance(ComPort, f);
            }
            NM1.sendData(message, message.Length);
            ReceiveAsync(true);
            return true;
        }

        /// <summary>
        /// Waits unconditionally, since PrintPicture never reports failure.
        /// </summary>
        public RecievedData SyncPrintPicture(byte[] bitmap)//Obsolete
        {
            PrintPicture(bitmap);
            WaitForResponse();
            RecievedData RD = networkManagerData.recievedData;
            if (RD != null)
                return RD;
            else
                return null;
        }

        /// <summary>
        /// Skips sending when the port reports an error, and logs any exception instead of
        /// throwing. In LAN mode it passes 0 to updateLanTimer right after sending.
        /// </summary>
        public void cancelTrans()
        {
            try
            {
                SendData data = new SendData();
                data.MessageType = MessageTypes.PCCancel;
                byte[] message = message1.generatePacket(data);
                if (isLan)
                {
                    NM1 = NetworkManager.getInstance(posIP, posPort, f);

                }
                else
                {
                    NM1 = NetworkManager.getInstance(ComPort, f);
                }
                if (!NM1.spHasError)
                {
                    NM1.sendData(message, message.Length);

                    if (isLan)
                    {
                        NM1.updateLanTimer(0);
                    }
                }
            }
            catch (Exception ex1)
            {
                log("PCPOS-cancelTrans-Exception : " + ex1.Message);
            }
        }

        /// <summary>
        /// Sends without subscribing a handler. SyncFinish subscribes it before waiting.
        /// </summary>
        public void Finish()
        {
            SendData data = new SendData();
            data.MessageType = MessageTypes.Finish;
            byte[] message = message1.generatePacket(data);
            if (isLan)
            {
                NM1 = NetworkManager.getInstance(posIP, posPort, f);

            }
            else
            {
                NM1 = NetworkManager.getInstance(ComPort, f);
            }
            NM1.sendData(message, message.Length);
        }

        /// <summary>
        /// No argument is checked, so it always sends and returns true.
        /// </summary>
        public bool eVoucher(int voucherOperator, long price)
        {
            SendData data = new SendData();
            data.MessageType = MessageTypes.Evoucher;
            data.VoucherOperator = voucherOperator;
            data.Price = price;
            byte[] message = message1.generatePacket(data);
            if (isLan)
            {
                NM1 = NetworkManager.getInstance(posIP, posPort, f);

            }
            else
            {
                NM1 = NetworkManager.getInstance(ComPort, f);
            }
            NM1.sendData(message, message.Length);
            ReceiveAsync(true);

            return true;
        }

        /// <summary>
        /// Carries no arguments; it always sends and returns true.
        /// </summary>
        public bool BalanceEnquiry()
        {
            SendData data = new SendData();
            data.MessageType = MessageTypes.BalanceEnquiry;
            byte[] message = message1.generatePacket(data);
            if (isLan)
            {
                NM1 = NetworkManager.getInstance(posIP, posPort, f);

            }
            else
            {
                NM1 = NetworkManager.getInstance(ComPort, f);
            }
            NM1.sendData(message, message.Length);
            ReceiveAsync(true);

            return true;
        }

        public bool BillPayment(string billId, string billPaymentId)
        {
            // An empty or non-numeric billId takes the error branch.
            long billIdValue;
            if (long.TryParse(billId, out billIdValue) && billIdValue > 0)
            {
                SendData data = new SendData();
                data.MessageType = MessageTypes.BillPayment;
                // The billId string is sent as given, not the parsed number, so "00123" passes as
                // 123 and goes out as "00123".
                data.BillId = billId;
                // billPaymentId is not checked here.
                data.BillPaymentId = billPaymentId;

                byte[] message = message1.generatePacket(data);
                if (isLan)
                {
                    NM1 = NetworkManager.getInstance(posIP, posPort, f);

                }
                else
                {
                    NM1 = NetworkManager.getInstance(ComPort, f);
                }
                NM1.sendData(message, message.Length);
                ReceiveAsync(true);

                return true;
            }
            else
            {
                ErrMsgResponse("خطا : Invalid Price(Incorrect Format)");

                return false;
            }
        }

        #endregion

        #region NetworkManager
        /// <summary>
        /// Single entry point for terminal replies and for local error records from ErrMsgResponse
        /// and ErrMsgResponseInq. It unsubscribes itself so each request consumes one reply, except
        /// during a status query. The reply is stored before receive_event is set, so a released
        /// Sync* call reads the new value. Public handlers and receipt printing run afterwards on
        /// this thread, possibly while the released waiter is already continuing.
        /// </summary>
        private void NetworkManager_DataReceived(object sender, DataRecievedArgs e)
        {

            if (!isGetStatusTran)
            {
                // NM1 is static, so this detaches from whichever manager was obtained last.
                if (NM1 != null)
                    NM1.DataRecieved -= new DataRecievedEventHandler(NetworkManager_DataReceived);
            }
            else
            {
                isGetStatusTran = false;
            }
            networkManagerData = e;

            receive_event.Set();

            OnDataRecieved(e);

            // Only recievedData is passed to printing; inquiry arrays are never printed.
            printReceipt(e.recievedData);

        }
        #endregion


        #region printer config
        /// <summary>
        /// Appends one line to print_error.log in the application base directory, creating the file
        /// if needed. It writes whether or not printing is enabled.
        /// </summary>
        private void printerErrorLog(string log)
        {
            string basePath = AppDomain.CurrentDomain.BaseDirectory;
            StreamWriter sw = new StreamWriter(Path.Combine(basePath, "print_error.log"),true);
            sw.WriteLine( log);
            sw.Close();
        }

        /// <summary>
        /// Prints only when printing is enabled and the error code is not 127, 128, 133 or 999. Any
        /// exception, such as one from a Date shorter than ten characters or a non-empty card
        /// number shorter than six, is written to print_error.log rather than thrown. A null input
        /// is logged and ignored.
        /// </summary>
        public void printReceipt(RecievedData data)
        {
            if (data == null)
            {
                printerErrorLog("print error = input is null");
                return;
            }
            try
            {
                log("print enable - print receipt = " + printerEnable);
                if (printerEnable && data.ErrorCode != 127 && data.ErrorCode != 128 && data.ErrorCode != 133 && data.ErrorCode != 999)
                {
                    printerErrorLog(@"started to print");
                    string[] dateStr = new string[5];
                    // Date is read as five two-character fields. For example, "0102031405" gives
                    // date "01/02/03" and time "14 : 05"; characters after the tenth are ignored.
                    for (int i = 0; i < 5; i++)
                        dateStr[i] = data.Date.Substring(i * 2, 2);

                    string date = dateStr[0] + "/" + dateStr[1] + "/" + dateStr[2];
                    string time = dateStr[3] + " : " + dateStr[4];
                    string bank = "";

                    // An empty card number leaves the bank name empty; otherwise its first six
                    // characters choose the name.
                    if (data.CardNumber != "")
                    {
                        bank = bankName(data.CardNumber.Substring(0, 6));
                    }

                    Reporter report;
                    report = new Reporter();
                    // The Reporter that prints is the one built for the configured printer name.
                    report = new Reporter(printerName);

                    // Purchase, balance, e-voucher and bill transactions each have their own
                    // layout; any other type is printed with the sale layout.
                    if (data.TransactionType == (int)TransactionTypes.purchase)
                    {
                        SaleInfo info = new SaleInfo();
                        info.SetFields(merchantName, telephone, data.TerminalCode, data.CardNumber, bank,
                            data.SequenceNumber, date, time, data.ReferenceNumber, data.Amount,
                            data.MerchantCode, data.ErrorMessage);
                        report.SaleReport(info, "00");

                    }
                    else if (data.TransactionType == (int)TransactionTypes.balance)
                    {
                        BalanceInfo info = new BalanceInfo();
                        info.SetFields(merchantName, telephone, data.TerminalCode, data.CardNumber, bank,
                            data.SequenceNumber, date, time, data.ReferenceNumber, data.Amount,
                            data.MerchantCode, data.ErrorMessage);
                        report.BalanceReport(info, "00");
                    }
                    else if (data.TransactionType == (int)TransactionTypes.eVoucher)
                    {
                        VoucherInfo info = new VoucherInfo();
                        // The voucher and bill layouts take the merchant code before the card
                        // number, plus two extra fields passed as empty strings.
                        info.SetFields(merchantName, telephone, data.TerminalCode, data.MerchantCode, data.CardNumber, bank,
                            data.SequenceNumber, date, time, data.ReferenceNumber, data.Amount,
                            "", "", data.ErrorMessage);
                        report.VoucherReport(info);
                    }

                    else if (data.TransactionType == (int)TransactionTypes.bill)
                    {

                        BillPaymentInfo info = new BillPaymentInfo();
                        info.SetFields(merchantName, telephone, data.TerminalCode, data.MerchantCode, data.CardNumber, bank,
                            data.SequenceNumber, date, time, data.ReferenceNumber, data.Amount,
                             "", "", data.ErrorMessage);
                        report.BillPaymentReport(info);
                    }
                    else
                    {
                        SaleInfo info = new SaleInfo();
                        info.SetFields(merchantName, telephone, data.TerminalCode, data.CardNumber, bank,
                            data.SequenceNumber, date, time, data.ReferenceNumber, data.Amount,
                            data.MerchantCode, data.ErrorMessage);
                        report.SaleReport(info, "00");

                    }

                }
            }
            catch (Exception ex1)
            {
                printerErrorLog(ex1.Message);
            }
        }

        /// <summary>
        /// Maps a six-digit card prefix to a display name by exact comparison. The first matching
        /// branch decides the name, and an unknown prefix returns an empty string, which
        /// printReceipt passes on unchanged.
        /// </summary>
        private string bankName(string CardNumber)
        {
            string bankReceiptName = "";

            if (CardNumber == "504172")
                bankReceiptName = "رسالت";
            else if (CardNumber == "639599")
                bankReceiptName = "فوامین";
            else if (CardNumber == "502806")
                bankReceiptName = "شهر";
            else if (CardNumber == "606373")
                bankReceiptName = "مهر";
            else if (CardNumber == "639217")
                bankReceiptName = "کشاورزی";
            else if (CardNumber == "504706")
                bankReceiptName = "شهر";
            else if (CardNumber == "636949")
                bankReceiptName = "حکمت ایرانیان";
            else if (CardNumber == "589210")
                bankReceiptName = "سپه";
            else if (CardNumber == "589463")
                bankReceiptName = "رفاه کارگران";
            else if (CardNumber == "603769")
                bankReceiptName = "صادرات";
            else if (CardNumber == "603770")
                bankReceiptName = "کشاوزی";
            else if (CardNumber == "603799")
                bankReceiptName = "ملی";
            else if (CardNumber == "610433")
                bankReceiptName = "ملت";
            else if (CardNumber == "621986")
                bankReceiptName = "سامان";
            else if (CardNumber == "622106")
                bankReceiptName = "پارسیان";
            else if (CardNumber == "627353")
                bankReceiptName = "تجارت";
            else if (CardNumber == "627412")
                bankReceiptName = "اقتصاد نوین";
            else if (CardNumber == "627488")
                bankReceiptName = "کارآفرین";
            else if (CardNumber == "627648")
                bankReceiptName = "توسعه صادرات";
            else if (CardNumber == "627760")
                bankReceiptName = "پست بانک";
            else if (CardNumber == "627961")
                bankReceiptName = "صنعت و معدن";
            else if (CardNumber == "628023")
                bankReceiptName = "مسکن";
            else if (CardNumber == "639347")
                bankReceiptName = "پاسارگاد";
            else if (CardNumber == "639607")
                bankReceiptName = "سرمایه";
            else if (CardNumber == "502229")
                bankReceiptName = "پاسارگاد";
            else if (CardNumber == "639346")
                bankReceiptName = "سینا";
            else if (CardNumber == "628157")
                bankReceiptName = "توسعه";
            else if (CardNumber == "636214")
                bankReceiptName = "آینده";
            else if (CardNumber == "636795")
                bankReceiptName = "مرکزی";
            else if (CardNumber == "505785")
                bankReceiptName = "ایران زمین";
            else if (CardNumber == "505801")
                bankReceiptName = "کوثر";
            else if (CardNumber == "505809")
                bankReceiptName = "خاور میانه";
            else if (CardNumber == "585947")
                bankReceiptName = "خاور میانه";
            else if (CardNumber == "606256")
                bankReceiptName = "عسگریه";
            else if (CardNumber == "936450")
                bankReceiptName = "سروش";
            else if (CardNumber == "502938")
                bankReceiptName = "دی";
            else if (CardNumber == "502908")
                bankReceiptName = "توسعه تعاون";
            else if (CardNumber == "502908")
                bankReceiptName = "توسعه تعاون";
            else if (CardNumber == "627381")
                bankReceiptName = "انصار";
            else if (CardNumber == "505416")
                bankReceiptName = "انصار";
            else if (CardNumber == "505416")
                bankReceiptName = "گردشگری";

            return bankReceiptName;
        }

        #endregion

        #region amniatGhazai

        /// <summary>
        /// Accepts at most five comma-separated entries of the form "box amount". The box is a
        /// single character that the regex accepts, a digit 1 to 5, and the amounts must add up
        /// exactly to the price. For amount 1000, "1 300,2 700" passes, while "1 300,2 600" and "6
        /// 1000" fail. A non-numeric amount makes Int64.Parse throw, and that exception is not
        /// caught here.
        /// </summary>
        private bool verifyAmniatGhazaiString(string info, long amount)
        {
            long total = 0;
            string[] tempStr;
            tempStr = info.Split(',');
            if (tempStr.Length > 5)
                return false;
            Regex regex = new Regex("(?<Number>[1-5])");

            foreach (string str in tempStr)
            {
                string[] tempSubStr = str.Split(' ');
                if (tempSubStr.Length != 2)
                    return false;
                if (tempSubStr[0] == "" || tempSubStr[1] == "")
                    return false;
                // The length test stops the regex from matching a digit inside a longer token such
                // as "12".
                if ((tempSubStr[0].Length > 1) || !regex.IsMatch(tempSubStr[0]))
                    return false;
                
                total += Int64.Parse(tempSubStr[1]);
           }
            return total == amount;
        }

        /// <summary>
        /// An empty boxInfo counts as invalid, so this message type always needs at least one
        /// entry. Once checked, the box string is sent unchanged in the AmniatGhazai field.
        /// </summary>
        public bool AmniatGhazaiBox(long price, string boxInfo)
        {
            bool isValidPrice = false;
            bool isValidBox = false;
            if (price > 0)
                isValidPrice = true;

            if (boxInfo != "")
                isValidBox = verifyAmniatGhazaiString(boxInfo, price);

            if (isValidPrice)
            {
                if (isValidBox)
                {
                    SendData data = new SendData();
                    data.MessageType = MessageTypes.AmniatGhazai;
                    data.Price = price;
                    data.AmniatGhazai = boxInfo;

                    byte[] message = message1.generatePacket(data);
                    if (isLan)
                    {
                        NM1 = NetworkManager.getInstance(posIP, posPort, f);

                    }
                    else
                    {
                        NM1 = NetworkManager.getInstance(ComPort, f);
                    }
                    NM1.sendData(message, message.Length);
                    ReceiveAsync(true);
                    return true;
                }
            }

            string ErrMsg = "";

            // Price is reported before the box string when both are invalid.
            if (!isValidPrice)
                ErrMsg = "خطا : Invalid Price";
            else
                ErrMsg = "خطا : Invalid BoxInfo String(Incorrect Format)";

            ErrMsgResponse(ErrMsg);

            return false;
        }

        
        /// <summary>
        /// A rejected price or box string skips the wait and returns the error record.
        /// </summary>
        public RecievedData SyncAmniatGhazaiBox(long amount, string boxInfo)
        {
            if (AmniatGhazaiBox(amount, boxInfo))
            {
                WaitForResponse();
            }
            RecievedData RD = networkManagerData.recievedData;
            if (RD != null)
                return RD;
            else
                return null;
        }

        #endregion

        #region Added

        /// <summary>
        /// Obtains the manager for the current mode, serial included, and passes the seconds on
        /// unchanged; no range check is done here.
        /// </summary>
        public void SetLanReceiveTimeout(int timeoutInSeconds)
        {

            if (isLan)
            {
                NM1 = NetworkManager.getInstance(posIP, posPort, f);

            }
            else
            {
                NM1 = NetworkManager.getInstance(ComPort, f);
            }

            NM1.SetReceiveTimeout(timeoutInSeconds);

        }

        #endregion

        #region Added 2

        /// <summary>
        /// Builds a local error record with code 131 and passes it through
        /// NetworkManager_DataReceived exactly like a terminal reply. DataRecieved fires,
        /// networkManagerData is updated, receive_event is set and printReceipt sees the record. No
        /// inquiry array is set, so it is used by requests whose Sync* wrapper reads recievedData.
        /// </summary>
        private void ErrMsgResponse(string err_Msg)
        {
            RecievedData rd1 = new RecievedData();
            rd1.HasError = true;
            rd1.ErrorCode = 131;
            rd1.ErrorMessage = err_Msg;

            DataRecievedArgs drv1 = new DataRecievedArgs();
            drv1.recievedData = rd1;

            NetworkManager_DataReceived(this, drv1);
        }

        /// <summary>
        /// Like ErrMsgResponse, but also wraps the record in a one-element inquiry array.
        /// SyncInquiry wrappers that return LRD[0] therefore get the error record instead of
        /// finding no array.
        /// </summary>
        private void ErrMsgResponseInq(string err_Msg)
        {
            RecievedData rd1 = new RecievedData();
            RecievedData[] rdList = new RecievedData[1];
            rd1.HasError = true;
            rd1.ErrorCode = 131;
            rd1.ErrorMessage = err_Msg;
            rdList[0] = rd1;

            DataRecievedArgs drv1 = new DataRecievedArgs();
            drv1.recievedData = rd1;
            drv1.recievedDataInquiry = rdList;
            
            NetworkManager_DataReceived(this, drv1);
        }

        #endregion
    }
}
