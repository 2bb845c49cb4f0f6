/*
 * Runs one card-payment sale on a networked card reader for one of several terminal vendors and
 * reports the outcome to a waiting window. The caller builds the object with the waiting form or
 * forms, a TAPPCPOS instance and terminal identifiers, sets Price and Protocol, then calls
 * PosCompany. PosCompany pings the reader, except on the TAP second-protocol path, and hands off
 * to a vendor-specific purchase method. Each vendor path either blocks for its reply or receives
 * it through an event handler wired in the constructor or in PurchasePEPCO. The reply paths map
 * response codes to Persian texts and card prefixes to bank names, pass the details to PosResult
 * on each non-null waiting form, and set DialogResult to OK for an approved sale or No otherwise.
 */
using System;
using System.Collections.Generic;
using System.Net.Sockets;
using System.Windows.Forms;
using System.Text;
using System.Xml;
using SSP1126.PcPos.BaseClasses;
using SSP1126.PcPos.Configurations.Enums;
using System.Data.SqlClient;
using Kiccc.Ing.PcPos.Tcp;
using System.Net;
using Newtonsoft.Json;
using System.Threading.Tasks;
using System.Net.NetworkInformation;
using SSP1126.PcPos.Infrastructure;
using PcPosClassLibrary;

namespace Melrefen
{
    /// <summary>
    /// Holds the settings for one sale: amount, protocol, reader address and terminal identifiers.
    /// It also holds the vendor library objects whose callbacks deliver the result.
    /// </summary>
    public class PosClass
    {

        /// <summary>
        /// Static, so it is shared by every PosClass instance. PEPCO replies from different
        /// instances are therefore handled one at a time.
        /// </summary>
        private readonly static object syncLock = new object();


        /// <summary>
        /// Set to the price only on an approved IranKish reply (status "00") or an approved
        /// BehPardakht JSON reply ("100"). Otherwise it keeps its previous value.
        /// </summary>
        public int StPriceCard { get; set; }
        /// <summary>
        /// Receives CompanyId on the same approvals that set StPriceCard.
        /// </summary>
        public int BId { get; set; }
        /// <summary>
        /// Amount sent to the reader, always formatted with decimal.ToString(). The PEPCO and
        /// IranKish approval paths parse that text back as an integer, so a value such as 1500.50
        /// makes long.Parse or int.Parse throw there.
        /// </summary>
        public decimal Price { get; set; }

        private int[] RetryTimeOut = { 5000, 5000, 5000 };
        private int[] ResponseTimeout = { 120000, 5000, 5000 };
        private int CompanyId = 0;
        /// <summary>
        /// Compared with the literal "پروتکل دو" by the TAP and BehPardakht paths. That value picks
        /// the newer library or the raw JSON socket; any other value, including null, picks the
        /// older library.
        /// </summary>
        public string Protocol { get; set; }
        /// <summary>
        /// Set by PosCompany before any purchase method runs. Every vendor path reads it together
        /// with Port.
        /// </summary>
        string PcPosIp = "";
        /// <summary>
        /// TerminalId, AcceptorId and SerialNo come from the constructor and are used by the
        /// IranKish path. TerminalId and SerialNo are also echoed back to the forms in its result.
        /// </summary>
        string TerminalId = "";
        string AcceptorId = "";
        string SerialNo = "";
        public bool Success = false;
       

        /// <summary>
        /// Its PosResultReceived event is subscribed once in the constructor. The SamanKish
        /// purchase only starts the sale, and the result arrives through that event.
        /// </summary>
        private PcPosFactory _PcPosFactorySamanKish = new PcPosFactory();
        /// <summary>
        /// Port number kept as text and parsed with int.Parse on each use. A non-numeric value
        /// throws FormatException at the point of use.
        /// </summary>
        string Port;
        /// <summary>
        /// Used by the TAP path when Protocol is not the second-protocol value. Its reply comes
        /// back through ResponseReadyTAP.
        /// </summary>
        TAPPCPOS TAPPCPOS;
        /// <summary>
        /// Either form may be null; every use checks it first. When both are set, both receive the
        /// same result.
        /// </summary>
        FrmPosWaiting FrmPosWaiting;
        FrmPosWaitingForTouch FrmPosWaitingForTouch;
        /// <summary>
        /// Replaced with a new instance on every PEPCO purchase; any previous instance is closed
        /// and disposed first.
        /// </summary>
        public PcPosClassLibrary.PCPOS POSPEPCO;
        /// <summary>
        /// Used by the TAP path under the second protocol. Its reply comes back through
        /// ResponseReady.
        /// </summary>
        Intek.PcPosLibrary.PCPOS pcpos;
        /// <summary>
        /// tapPcPos must be non-null, because its event is subscribed immediately. ResponseReady
        /// and ResponseReadyTAP unsubscribe themselves after a completed reply, so each instance
        /// processes one reply from each of those two libraries.
        /// </summary>
        public PosClass(FrmPosWaiting frm, FrmPosWaitingForTouch frmPosWaitingForTouch, TAPPCPOS tapPcPos, string terminalId, string acceptorId, string serialNo)
        {
            TAPPCPOS = tapPcPos;
            pcpos = new Intek.PcPosLibrary.PCPOS();
            TAPPCPOS.GetResponse +=  new TAPPCPOS.ResponseEventHandler(ResponseReadyTAP);
            _PcPosFactorySamanKish.PosResultReceived += _PcPosFactorySamanKish_PosResultReceived;
            pcpos.GetResponse += new Intek.PcPosLibrary.PCPOS.ResponseEventHandler(ResponseReady);
            this.FrmPosWaiting = frm;
            this.FrmPosWaitingForTouch = frmPosWaitingForTouch;
            TerminalId = terminalId;
            AcceptorId = acceptorId;
            SerialNo = serialNo;
        }
        /*طبق شرکت کارتخوان دستورات خواسته شده به کارتخوان ارسال می شود
        و نتیجه تراکنش به فرم انتظار ارسال میشه

        CompanyName یه مقدار ثابت داره نظیر سامان کیش ایران کیش و ...
        */
        public void PosCompany(string companyName, string posip, string port)
        {

            // A plain ICMP ping is used as a reachability check before most vendor paths run.
            Ping myPing = new Ping();
            
            PcPosIp = posip;
            Port = port;
            // The TAP second-protocol path skips the ping and relies on the library's own
            // TestConnection inside PurchaseTAP.
            if (companyName == "TAP" && Protocol == "پروتکل دو")
            {
                PurchaseTAP();
            }
            else {

                PingReply reply;
                // Send throws on inputs such as an unresolvable host name. In that case the method
                // returns without reporting anything to the waiting forms.
                try {
                    reply = myPing.Send(posip);
                }
                catch (System.Exception ex) {
                    return;
                }
                

                // The status is compared as text. A timeout or unreachable host ends here with
                // nothing reported, and so does a company name matching no case below.
                if (reply.Status.ToString() == "Success")
                {
                    // Matching is exact and case-sensitive on the vendor key strings.
                    switch (companyName)
                    {
                        case "SamanKish":
                            PurchaseActionSamanKish();
                            break;
                        case "IranKish":
                            PurchaseIranKish();
                            break;
                        case "TAP":
                            PurchaseTAP();
                            break;
                        case "BehPardakht":
                            PurchaseBehPardakht();
                            break;
                        case "PEPCO":
                            PurchasePEPCO();
                            break;
                        case "SADAD":
                            break;
                    }
                }
            }
        }

       

        /// <summary>
        /// Chooses between two TAP libraries by Protocol. Under either one, the result arrives
        /// later through an event rather than a return value.
        /// </summary>
        private void PurchaseTAP()
        {
            if (Protocol == "پروتکل دو")
            {
                pcpos.Amount = Price.ToString() ;
                pcpos.Currency = "364";
                pcpos.ConnectionType =Intek.PcPosLibrary.PCPOS.cnType.LAN;
                pcpos.Ip = PcPosIp;
                // int.Parse is not inside a try here, so a bad Port propagates out of PosCompany
                // to its caller.
                pcpos.Port = int.Parse(Port);

                // TestConnection must succeed before send_transaction is called. On failure, the
                // error box and the No result go to the touch-screen form.
                if (pcpos.TestConnection())
                    pcpos.send_transaction();
                    else
                {
                    LantaNexForTouch.Show("خطا در اتصال", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);

                    FrmPosWaitingForTouch.DialogResult = DialogResult.No;
                }

            }

            else
            {
                // The older library is set to LAN with the same address and port as the ping
                // check.
                TAPPCPOS.ConnectionType = TAPPCPOS.cnType.LAN;
                TAPPCPOS.Ip = PcPosIp;
                TAPPCPOS.Port = int.Parse(Port);
                // A failure while setting the amount or sending is logged with its inner message.
                // No DialogResult is set in that case.
                try
                {
                    TAPPCPOS.Amount = Price.ToString();
                    // The reply is delivered through GetResponse to ResponseReadyTAP.
                    TAPPCPOS.SendTransaction();
               }
                catch (Exception ex) {
                    string inner = ex.InnerException?.Message ?? "";
                    ClassLogged.LoggedError(ex.Message, inner, "");


                }
            }

        }

        /// <summary>
        /// Event handler for the second-protocol TAP library. It reads the parsed reply fields,
        /// maps the response code to a status and message, and reports to the forms.
        /// </summary>
        private void ResponseReady(string response)
        {

            try {
               string resp = pcpos.Response.GetParsedResp(response);
               string bankName = pcpos.Response.GetBankName();
                string pAN = pcpos.Response.GetPANID();
                string traceNo = pcpos.Response.GetTraceNo();
                string trxnDate = pcpos.Response.GetTrxnDate();
                string trxnTime = pcpos.Response.GetTrxnTime();
                string terminalID = pcpos.Response.GetTerminalID();
                string trxnSerial= pcpos.Response.GetTrxnSerial();
                string trxnRRN = pcpos.Response.GetTrxnRRN();
                string trxnResp = pcpos.Response.GetTrxnResp();
                     string message = "";
                     string status = "";

                // Codes are compared with their "RS = " prefix. For example, "RS = 51" gives the
                // insufficient-balance text. Only "RS = 00" counts as success, and any unlisted
                // code falls to the generic error text.
                switch (trxnResp)
                {
                    case "RS = 00":
                        status = "تراکنش موفق";
                        break;
                    case "RS = 12":
                        status = "خطا در عملیات";
                        message = "تراکنش نامعتبر است";
                        break;
                    case "RS = 33":
                        status = "خطا در عملیات";
                        message = "تاریخ انقضای کارت سپری شده است";
                        break;
                    case "RS = 38":
                        status = "خطا در عملیات";
                        message = "تعداد دفعات ورود رمز غلط بیش از حدمجاز است";
                        break;
                    case "RS = 51":
                        status = "خطا در عملیات";
                        message = "موجودی کافی نمی باشد";
                        break;
                    case "RS = 55":
                        status = "خطا در عملیات";
                        message = "رمز کارت نامعتبر است";
                        break;
                    case "RS = 61":
                        status = "خطا در عملیات";
                        message = "مبلغ تراکنش بیش از حد مجاز است";
                        break;
                    case "RS = 68":
                        status = "خطا در عملیات";
                        message = "عدم دریافت پاسخ در زمان مناسب";
                        break;
                    case "RS = 75":
                    case "RS = 69":
                        status = "خطا در عملیات";
                        message = "تعداد دفعات ورود رمزغلط بیش از حدمجاز است";
                        break;
                    case "RS = 78":
                        status = "خطا در عملیات";
                        message = "کارت غیرفعال می باشد";
                        break;
                    case "RS = 91":
                    case "RS = 84":
                    case "RS = 80":
                        status = "خطا در عملیات";
                        message = "عدم پاسخ از سوی صادر کننده کارت";
                        break;
                    case "RS = 96":
                        status = "خطا در عملیات";
                        message = "خطای نامشخص";
                        break;
                    case "RS = 97":
                        status = "خطا در عملیات";
                        message = "عدم ارتباط با مرکز";
                        break;
                    case "RS = 98":
                    case "RS = 99":
                        status = "خطا در عملیات";
                        message = "عدم دریافت پاسخ در زمان مناسب از کارتخوان";
                        break;
                    default:
                        status = "خطا در عملیات";
                        message = "خطا در عملیات";
                        break;
                }

                // The message box is shown before DialogResult is set, so the modal waiting window
                // closes only after the user dismisses the error.
                if (FrmPosWaiting != null)
                {
                    FrmPosWaiting.PosResult(trxnResp, status, bankName, pAN, traceNo, trxnDate, trxnTime, terminalID, trxnSerial,trxnRRN);
                    if (trxnResp != "RS = 00")
                    {
                        lantanex.Show(message, status, MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
                    }
                    FrmPosWaiting.DialogResult = (trxnResp == "RS = 00") ? DialogResult.OK : DialogResult.No;
                }
                if (FrmPosWaitingForTouch != null)
                {
                    FrmPosWaitingForTouch.PosResult(trxnResp, status, bankName, pAN, traceNo, trxnDate, trxnTime, terminalID, trxnSerial, trxnRRN);
                    if (trxnResp != "RS = 00")
                    {
                        LantaNexForTouch.Show(message, status, MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
                    }
                    FrmPosWaitingForTouch.DialogResult = (trxnResp == "RS = 00") ? DialogResult.OK : DialogResult.No;
                }

                // Unsubscribing stops later replies on this instance from being processed. If
                // anything above throws, the empty catch swallows it and the handler stays
                // subscribed.
                pcpos.GetResponse -= ResponseReady;
            }
            catch (Exception) {
                 
            }
            

          

        }
      
        /// <summary>
        /// Event handler for the older TAP library. It builds the same status, message and form
        /// report as ResponseReady, but trims each field first.
        /// </summary>
        private void ResponseReadyTAP(string raw_response)
        {

            try
            {
                
                string bankName = TAPPCPOS.Response.GetBankName();

                // Each field except bankName and trxnResp drops its first five characters, and
                // each getter is called twice. For example, "ABCDE1234" becomes "1234", and a
                // value of five characters or fewer becomes "".
                string pAN = TAPPCPOS.Response.GetPANID().Length>5? TAPPCPOS.Response.GetPANID().Substring(5): "";
                string traceNo = TAPPCPOS.Response.GetTraceNo().Length>5? TAPPCPOS.Response.GetTraceNo().Substring(5): "";
                string trxnDate = TAPPCPOS.Response.GetTrxnDate().Length>5? TAPPCPOS.Response.GetTrxnDate().Substring(5): "";
                string trxnTime = TAPPCPOS.Response.GetTrxnTime().Length>5 ? TAPPCPOS.Response.GetTrxnTime().Substring(5): "";
                string terminalID = TAPPCPOS.Response.GetTerminalID().Length>5? TAPPCPOS.Response.GetTerminalID().Substring(5): "";
                string trxnSerial = TAPPCPOS.Response.GetTrxnSerial().Length>5?TAPPCPOS.Response.GetTrxnSerial().Substring(5): "";
                string trxnRRN = TAPPCPOS.Response.GetTrxnRRN().Length>5?TAPPCPOS.Response.GetTrxnRRN().Substring(5):"";
                string trxnResp = TAPPCPOS.Response.GetTrxnResp();
                string message = "";
                string status = "";

                // Same code table as ResponseReady, again including the "RS = " prefix.
                switch (trxnResp)
                {
                    case "RS = 00":
                        status = "تراکنش موفق";
                        break;
                    case "RS = 12":
                        status = "خطا در عملیات";
                        message = "تراکنش نامعتبر است";
                        break;
                    case "RS = 33":
                        status = "خطا در عملیات";
                        message = "تاریخ انقضای کارت سپری شده است";
                        break;
                    case "RS = 38":
                        status = "خطا در عملیات";
                        message = "تعداد دفعات ورود رمز غلط بیش از حدمجاز است";
                        break;
                    case "RS = 51":
                        status = "خطا در عملیات";
                        message = "موجودی کافی نمی باشد";
                        break;
                    case "RS = 55":
                        status = "خطا در عملیات";
                        message = "رمز کارت نامعتبر است";
                        break;
                    case "RS = 61":
                        status = "خطا در عملیات";
                        message = "مبلغ تراکنش بیش از حد مجاز است";
                        break;
                    case "RS = 68":
                        status = "خطا در عملیات";
                        message = "عدم دریافت پاسخ در زمان مناسب";
                        break;
                    case "RS = 75":
                    case "RS = 69":
                        status = "خطا در عملیات";
                        message = "تعداد دفعات ورود رمزغلط بیش از حدمجاز است";
                        break;
                    case "RS = 78":
                        status = "خطا در عملیات";
                        message = "کارت غیرفعال می باشد";
                        break;
                    case "RS = 91":
                    case "RS = 84":
                    case "RS = 80":
                        status = "خطا در عملیات";
                        message = "عدم پاسخ از سوی صادر کننده کارت";
                        break;
                    case "RS = 96":
                        status = "خطا در عملیات";
                        message = "خطای نامشخص";
                        break;
                    case "RS = 97":
                        status = "خطا در عملیات";
                        message = "عدم ارتباط با مرکز";
                        break;
                    case "RS = 98":
                    case "RS = 99":
                        status = "خطا در عملیات";
                        message = "عدم دریافت پاسخ در زمان مناسب از کارتخوان";
                        break;
                    default:
                        status = "خطا در عملیات";
                        message = "خطا در عملیات";
                        break;
                }

                if (FrmPosWaiting != null)
                {
                    FrmPosWaiting.PosResult(trxnResp, status, bankName, pAN, traceNo, trxnDate, trxnTime, terminalID, trxnSerial, trxnRRN);
                    if (trxnResp != "RS = 00")
                    {
                        lantanex.Show(message, status, MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
                    }
                    FrmPosWaiting.DialogResult = (trxnResp == "RS = 00") ? DialogResult.OK : DialogResult.No;
                }
                if (FrmPosWaitingForTouch != null)
                {
                    FrmPosWaitingForTouch.PosResult(trxnResp, status, bankName, pAN, traceNo, trxnDate, trxnTime, terminalID, trxnSerial, trxnRRN);
                    if (trxnResp != "RS = 00")
                    {
                        LantaNexForTouch.Show(message, status, MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
                    }
                    FrmPosWaitingForTouch.DialogResult = (trxnResp == "RS = 00") ? DialogResult.OK : DialogResult.No;
                }

                // Detaches after a completed reply, as in ResponseReady.
                TAPPCPOS.GetResponse -= ResponseReadyTAP;
            }

            catch (Exception) {
            }

        }
        
        /// <summary>
        /// Creates a fresh PEPCO device object, wires its reply event and starts a sale. The result
        /// is reported later by PosDataReceived.
        /// </summary>
        private void PurchasePEPCO()
        {
            try
            {
                // A device left from an earlier purchase on this instance is closed and disposed
                // before it is replaced.
                if (POSPEPCO != null)
                {
                    POSPEPCO.Close();
                    POSPEPCO.Dispose();
                }

                InitPCPOS();
                // The handler is attached to the new object only, so replies from a disposed
                // earlier object are not received.
                POSPEPCO.DataRecieved += new PcPosClassLibrary.DataRecievedEventHandler(this.PosDataReceived);
                // This call runs Sale on the current thread.
                DoTransactionAsync(POSPEPCO);

            }
            catch (Exception ex)
            {

                // A setup or send failure, such as a price that long.Parse rejects, is shown to
                // the user. Any started transaction is then cancelled.
                lantanex.Show(ex.Message, "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);

                if (POSPEPCO != null)
                {
                    POSPEPCO.cancelTrans();
                }
            }
                
            }

        /// <summary>
        /// Port and PcPosIp must already be set, which PosCompany does. Otherwise int.Parse throws.
        /// </summary>
        public void InitPCPOS()
        {
            POSPEPCO = new  PcPosClassLibrary.PCPOS(int.Parse(Port), PcPosIp);
            POSPEPCO.SetLanReceiveTimeout(40);
        }
        private void PosDataReceived(object sender, PcPosClassLibrary.DataRecievedArgs e)
        {
            // PCPOS raises the answer on its network thread; the waiting window and its message
            // boxes are handled on the window's own thread.
            Form waiting = (Form)FrmPosWaiting ?? FrmPosWaitingForTouch;
            // When raised on a non-UI thread, the handler re-enters itself on the form's thread
            // and returns, so all the work below runs on the UI thread.
            if (waiting != null && waiting.InvokeRequired)
            {
                waiting.Invoke((Action)(() => PosDataReceived(sender, e)));
                return;
            }

            // Serializes reply handling across all instances through the static lock.
            lock (syncLock)
            {
                // Stays None unless the reply is an error, giving No, or has a non-empty reference
                // number, giving OK.
                DialogResult result = DialogResult.None;
                string bankName = "";
                string errorMessage = "";

                if (e.recievedData != null)
                {
                    if (e.recievedData.HasError)
                    {
                        // Error code 133 is treated as silent: the sale still ends with No, but no
                        // message box is shown.
                        if (e.recievedData.ErrorCode != 133 && FrmPosWaiting != null)
                        {
                            
                            lantanex.Show(e.recievedData.ErrorMessage, "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
                        }
                        if (e.recievedData.ErrorCode != 133 && FrmPosWaitingForTouch != null) {

                            LantaNexForTouch.Show(e.recievedData.ErrorMessage, "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
                        }
                        // After an error the device is shut down, and the No result then flows
                        // into the date parsing and reporting steps below.
                        POSPEPCO.Finish();
                        POSPEPCO.Close();
                        POSPEPCO.Dispose();
                        result = DialogResult.No;

                    }
                    else
                    {
                        // A non-empty ReferenceNumber is the only sign of approval used here.
                        string orderId = e.recievedData.ReferenceNumber;

                        if (orderId != "" && orderId != null)
                        {
                            result = DialogResult.OK;
                            // The bank is looked up from the first six card digits.
                            bankName = GetBankName(e.recievedData.CardNumber.Substring(0, 6));
                            errorMessage = e.recievedData.JalaliDate.Substring(8, 2) + ":" + e.recievedData.JalaliDate.Substring(10, 2);
                        }

                   }
                }

                else
                {
                    // A reply with no data shuts the device down and returns without reporting, so
                    // the forms keep waiting.
                    POSPEPCO.Finish();
                    POSPEPCO.Close();
                    POSPEPCO.Dispose();

                    return;
                }

                string tarikh = "";
                string saat = "";
                try
                {
                    // JalaliDate is read by fixed positions and must have at least 12 characters.
                    // For example, "123456789012" gives tarikh "1234/56/78" and saat "90:12".
                    tarikh = e.recievedData.JalaliDate.Substring(0, 4) + "/" + e.recievedData.JalaliDate.Substring(4, 2) + "/" + e.recievedData.JalaliDate.Substring(6, 2);
                    saat = e.recievedData.JalaliDate.Substring(8, 2) + ":" + e.recievedData.JalaliDate.Substring(10, 2);

                }
                catch (Exception)
                {
                    // A missing or too-short date lands here. The error box appears only when
                    // ErrorCode is non-zero, and the forms receive whatever result was decided
                    // above. A None result does not close a modal form.
                    if (FrmPosWaitingForTouch != null)
                    {
                        if (e.recievedData.ErrorCode != 0)
                        LantaNexForTouch.Show("خطا در اتصال به کارتخوان", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
                        FrmPosWaitingForTouch.DialogResult = result;
                    }

                    if (FrmPosWaiting != null)
                    {   if (e.recievedData.ErrorCode !=0)
                        lantanex.Show("خطا در اتصال به کارتخوان", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
                        FrmPosWaiting.DialogResult = result;

                    }

                    POSPEPCO.Finish();
                    POSPEPCO.Close();
                    POSPEPCO.Dispose();

                    return;
                }

                // The NumberOfTransactions value fills the trace-number slot of PosResult, and
                // MerchantCode fills the serial slot.
                if (FrmPosWaiting != null)
                {
                    FrmPosWaiting.PosResult(e.recievedData.ErrorCode.ToString(), e.recievedData.ErrorMessage, bankName, e.recievedData.CardNumber, e.recievedData.NumberOfTransactions.ToString(), tarikh, saat, e.recievedData.TerminalCode, e.recievedData.MerchantCode, e.recievedData.ReferenceNumber);
                    FrmPosWaiting.DialogResult = result;
                }

                if (FrmPosWaitingForTouch != null)
                {
                    FrmPosWaitingForTouch.PosResult(e.recievedData.ErrorCode.ToString(), e.recievedData.ErrorMessage, bankName, e.recievedData.CardNumber, e.recievedData.NumberOfTransactions.ToString(), tarikh, saat, e.recievedData.TerminalCode, e.recievedData.MerchantCode, e.recievedData.ReferenceNumber);
                    FrmPosWaitingForTouch.DialogResult = result;
                }

                // The device object is always finished, closed and disposed after a reported
                // reply.
                POSPEPCO.Finish();
                POSPEPCO.Close();
                POSPEPCO.Dispose();
            }
        }
        /// <summary>
        /// The amount is converted with long.Parse on Price's text form. Any fractional part
        /// throws, and PurchasePEPCO catches it.
        /// </summary>
        private void DoTransactionAsync(PcPosClassLibrary.PCPOS pos)
        {
            pos.Sale(long.Parse(Price.ToString()));
        }

        /// <summary>
        /// Compares the whole argument with a table of six-character card prefixes. Only an exact
        /// six-character prefix can match; any other non-empty string gives the unknown-bank text,
        /// and an empty string gives "".
        /// </summary>
        private string GetBankName(string cardNumber)
        {
            string bankName = "";


            if (cardNumber.Length > 0)
            {
                switch (cardNumber)
                {
                    case "621986":
                        bankName = "بانک سامان";
                        break;

                    case "622106":
                        bankName = "بانک پارسیان";
                        break;

                    case "603799":
                        bankName = "بانک ملی";
                        break;

                    case "589210":
                        bankName = "بانک سپه";
                        break;

                    case "627648":
                        bankName = "بانک توسعه صادرات";
                        break;

                    case "628023":
                        bankName = "بانک مسکن";
                        break;

                    case "603770":
                        bankName = "بانک کشاورزی";
                        break;

                    case "627961":
                        bankName = "بانک صنعت و معدن";
                        break;

                    case "627760":
                        bankName = "پست بانک";
                        break;

                    case "502908":
                        bankName = "توسعه تعاون";
                        break;

                    case "627412":
                        bankName = "اقتصاد نوین";
                        break;

                    case "639347":
                        bankName = "بانک پاسارگاد";
                        break;

                    case "627488":
                        bankName = "بانک کارآفرین";
                        break;

                    case "639346":
                        bankName = "بانک سینا";
                        break;

                    case "639607":
                        bankName = "بانک سرمایه";
                        break;

                    case "502806":
                        bankName = "بانک شهر";
                        break;

                    case "603769":
                        bankName = "بانک صادرات";
                        break;

                    case "610433":
                        bankName = "بانک ملت";
                        break;

                    case "627353":
                        bankName = "بانک تجارت";
                        break;

                    case "589463":
                        bankName = "بانک رفاه";
                        break;

                    case "627381":
                        bankName = "بانک انصار";
                        break;

                    case "502938":
                        bankName = "بانک دی";
                        break;

                    case "505801":
                        bankName = "بانک کوثر";
                        break;

                    case "636214":
                        bankName = "بانک آینده";
                        break;

                    default:
                        bankName = "بانک ناشناخته";
                        break;
                }
            }

            return bankName;
        }

        /// <summary>
        /// Runs a blocking IranKish sale over TCP. It parses the XML reply and reports it directly,
        /// without waiting for an event.
        /// </summary>
        private void PurchaseIranKish()
        {
            // Only one leading zero is removed. The field itself is changed, so "00123" becomes
            // "0123" on this call and "123" on the next call on the same instance.
            if(SerialNo.StartsWith("0"))
            {
                SerialNo= SerialNo.Remove(0, 1);

               }
            TcpIngenico Ingenico = new TcpIngenico();
            // The service is started before the amount check below.
            Ingenico.InitiateService(SerialNo, AcceptorId, TerminalId, PcPosIp, int.Parse(Port), 200);

            // Amounts under 1000 are refused. For example, 999 is rejected and 1000 is sent. Only
            // a message is shown, on the regular form if present and otherwise the touch form, and
            // no DialogResult is set.
            if (Price < 1000)
            {
                if (FrmPosWaiting != null)
                {

                    lantanex.Show("مبلغ وارد شده صحیح نمی‌باشد", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);

                }
                else
                {


                    LantaNexForTouch.Show("مبلغ وارد شده صحیح نمی‌باشد", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
                   
                  }
               
            }
            else
            {

                // Sale blocks until the reader answers and returns XML text, then the service
                // object is disposed.
                string trxnPrn = Ingenico.Sale(Price.ToString());
                Ingenico.Dispose();

                XmlDocument xdoc = new XmlDocument();
                // Malformed XML makes LoadXml throw. A missing tag makes the [0] lookup fail.
                // Neither is caught here, so both reach PosCompany's caller.
                xdoc.LoadXml(trxnPrn);
                XmlNodeList xList = xdoc.GetElementsByTagName("RespCode");

                string CardNumber = xdoc.GetElementsByTagName("Pan")[0].InnerText;
                string terminalID = xdoc.GetElementsByTagName("RRN")[0].InnerText;
                string trxnDate = xdoc.GetElementsByTagName("TransactionDate")[0].InnerText;
                string trxnTime = xdoc.GetElementsByTagName("TransactionTime")[0].InnerText;
                string traceNo = xdoc.GetElementsByTagName("TraceNo")[0].InnerText;
                string bankName = GetBankName(CardNumber);


                string message = null;
                // The first RespCode element decides the outcome.
                string status = xList[0].InnerText;

                switch (status)
                {
                    case "00":
                        // int.Parse on Price's text form accepts whole amounts only.
                        StPriceCard = int.Parse(Price.ToString());
                        BId = CompanyId;
                        break;
                    case "55":
                        message = "رمز وارد شده اشتباه می‌باشد";
                        break;
                    case "204":
                        message = "خطا در انجام عملیات";
                        break;
                    case "-998":
                        message = "عدم پاسخ در زمان معین";
                        break;
                    case "-999":
                        message = "خطای ناشناخته";
                        break;
                    case "-100":
                    case "-200":
                    case "-201":
                    case "-202":
                    case "-203":
                        message = "ورودی نامعتبر";
                        break;
                    case "-1":
                        message = "لغو توسط کاربر";
                        break;
                   
                    default:
                        message = "خطای ناشناخته";
                        break;
                }
                if (FrmPosWaiting != null)
                {

                    // The last PosResult argument is the literal text "trxnPrn". TerminalId and
                    // SerialNo come from this object's fields, not from the reply.
                    FrmPosWaiting.PosResult(status, message, bankName, CardNumber, traceNo, trxnDate, trxnTime, TerminalId, SerialNo, "trxnPrn");
                    if (status != "00")
                    {
                        lantanex.Show(message, "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);

                    }
                    this.FrmPosWaiting.DialogResult = (status == "00") ? DialogResult.OK : DialogResult.No;

                }
                if (FrmPosWaitingForTouch != null)
                {

                    FrmPosWaitingForTouch.PosResult(status, message, bankName, CardNumber, traceNo, trxnDate, trxnTime, TerminalId, SerialNo, "trxnPrn");
                    if (status != "00")
                    {
                        LantaNexForTouch.Show(message, "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);

                    }
                    this.FrmPosWaitingForTouch.DialogResult = (status == "00") ? DialogResult.OK : DialogResult.No;

                }

            }

        }

            /// <summary>
            /// Event handler for the SamanKish factory. It maps the response code to a message,
            /// derives the bank, date and time, and reports to the forms.
            /// </summary>
            private void _PcPosFactorySamanKish_PosResultReceived(PosResult posResult)
        {
            string message = "";

            switch (posResult.ResponseCode)
            {
                case "00":
                   // Approval sets OK here and again at the end of the method. For "00", message
                   // stays empty.
                   if(FrmPosWaiting != null)
                        this.FrmPosWaiting.DialogResult = DialogResult.OK;
                    if (FrmPosWaitingForTouch != null)
                        this.FrmPosWaitingForTouch.DialogResult = DialogResult.OK;
                    break;
                case "12":
                    message = "تراکنش نامعتبر است";
                    break;
                case "33":
                    message = "تاریخ انقضای کارت سپری شده است";
                    break;
                case "38":
                    message = "تعداد دفعات ورود رمز غلط بیش از حدمجاز است";
                    break;
                case "51":
                    message = "موجودی کافی نمی باشد";
                    break;
                case "55":
                    message = "رمز کارت نامعتبر است";
                    break;
                case "61":
                    message = "مبلغ تراکنش بیش از حد مجاز است";
                    break;
                case "68":
                    message = "عدم دریافت پاسخ در زمان مناسب";
                    break;
                case "75":
                case "69":
                    message = "تعداد دفعات ورود رمزغلط بیش از حدمجاز است";
                    break;
                case "78":
                    message = "کارت غیرفعال می باشد";
                    break;
                case "91":
                case "84":
                case "80":
                    message = "عدم پاسخ از سوی صادر کننده کارت";
                    break;
                case "96":
                    message = "خطای نامشخص";
                    break;
                case "97":
                    message = "عدم ارتباط با مرکز";
                    break;
                case "98":
                    message = "عملیات توسط کاربر لغو شد";
                    break;
                case "99":
                    message = "عدم دریافت پاسخ در زمان مناسب از کارتخوان";
                    break;
                default:
                    message = "خطا در عملیات";
                    break;
            }

            

            // GetBankNameByCardNumber uses the first six characters of the masked card number.
            string bankName = GetBankNameByCardNumber(posResult.CardNumberMask);
            // TxnDate is cut by fixed positions and must have at least 21 characters. For example,
            // "DDDDDDDDDD - TTTTTTTT" gives date "DDDDDDDDDD" and time "TTTTTTTT".
            string trxnDate = posResult.TxnDate.Substring(0, 10);
            string trxnTime = posResult.TxnDate.Substring(13, 8);

            if (FrmPosWaiting != null)
            {
                FrmPosWaiting.PosResult(posResult.ResponseCode, message, bankName, posResult.CardNumberMask,"", trxnDate, trxnTime, posResult.TerminalId, posResult.SerialId, posResult.RRN);
                if (posResult.ResponseCode != "00")
                {
                    lantanex.Show(message, "خطا در عملیات", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
                }

                FrmPosWaiting.DialogResult = (posResult.ResponseCode == "00") ? DialogResult.OK : DialogResult.No;

            }

            if (FrmPosWaitingForTouch != null)
            {

                FrmPosWaitingForTouch.PosResult(posResult.ResponseCode, message, bankName, posResult.CardNumberMask,"", trxnDate, trxnTime, posResult.TerminalId, posResult.SerialId, posResult.RRN);
                if (posResult.ResponseCode != "00")
                {
                    LantaNexForTouch.Show(message, "خطا در عملیات", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
                }

                FrmPosWaitingForTouch.DialogResult = (posResult.ResponseCode == "00") ? DialogResult.OK : DialogResult.No;
            }


        }

        private void PurchaseActionSamanKish()
        {
            // The factory is pointed at the reader's address, initialised, and then asked to start
            // the purchase.
            _PcPosFactorySamanKish.SetLan(PcPosIp);
            //آغاز شناسایی ترمینال
            _PcPosFactorySamanKish.Initialization(ResponseLanguage.Fa, 0, AsyncType.WinMsg);
            // The returned value is not read. The outcome is handled by
            // _PcPosFactorySamanKish_PosResultReceived, which the constructor wired.
            PosResult tarakonesh = _PcPosFactorySamanKish.PcStarterPurchase(Price.ToString(), string.Empty, "", "");
        }

        /// <summary>
        /// async void, so PosCompany returns as soon as the first await starts the background work,
        /// before the sale finishes.
        /// </summary>
        private async void PurchaseBehPardakht()
        {
            // The check is on text length: "999" is rejected, while "1000" and "12.5" pass. A
            // rejected amount closes the forms with No.
            if (Price.ToString().Length < 4)
            {
                lantanex.Show("مبلغ خرید کالا نامعتبر است", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);

                if (FrmPosWaiting != null)
                {
                    FrmPosWaiting.DialogResult = DialogResult.No;


                }

                if (FrmPosWaitingForTouch != null)
                {
                    FrmPosWaitingForTouch.DialogResult = DialogResult.No;


                }
                return;
            }
            if (Protocol == "پروتکل دو")
            {
              // The socket work runs on a thread-pool thread.
              await  Task.Run(() =>
                {
                    TcpClient client = null;
                    try
                    {
                        ServicePointManager.Expect100Continue = false;
                        Byte[] data = new Byte[10025];
                        // The TcpClient constructor connects at once. A refused or unreachable
                        // endpoint throws, and the catch below shows the message.
                        client = new TcpClient(PcPosIp, Int32.Parse(Port));


                        if (!client.Connected)
                        {
                            MessageBox.Show("خطا در اتصال");
                            return;
                        }
                        NetworkStream stream = client.GetStream();


                        // The request is built by hand. For example, Price 25000 gives
                        // {"ServiceCode" :"1","Amount":"25000"}, which is then sent as ASCII.
                        String responseData = "{\"ServiceCode\" :\"1";

                        if (Price.ToString().Length > 0)
                            responseData += "\",\"Amount\":\"" + Price.ToString();

                        responseData += "\"}";

                        Byte[] data2 = System.Text.Encoding.ASCII.GetBytes(responseData);

                        stream.Write(data2, 0, data2.Length);


                        // Reads wait up to 180000 ms (three minutes). A single Read of up to 10025
                        // bytes is taken as the whole reply.
                        stream.ReadTimeout = Int32.Parse("180000");
                        Int32 bytes = stream.Read(data, 0, data.Length);
                        responseData = System.Text.Encoding.UTF8.GetString(data);

                        // The reply must be a flat JSON object whose values are strings. Anything
                        // else makes DeserializeObject throw, which the catch reports.
                        var values = JsonConvert.DeserializeObject<Dictionary<string, string>>(responseData);

                        ParseJson(values);



                        client.Close();

                    }
                    catch (Exception ex)
                    {
                        try
                        {
                            MessageBox.Show(ex.Message.ToString());
                            if (client != null)
                                client.Close();

                        }
                        catch { }
                    }

                });

               
            }

            else
            {
                // The older BehPardakht library sends a debit over TCP/IP and blocks on the
                // background thread for its Result.
                await Task.Run(() =>
                {

                    POS_PC_v3.Transaction.Connection conn = new POS_PC_v3.Transaction.Connection();
                    POS_PC_v3.Result result = new POS_PC_v3.Result();
                    // If the connection is already set to "serial", nothing is sent and no result
                    // is reported.
                    if (conn.CommunicationType != "serial")
                    {
                        conn.CommunicationType = "TCP/IP";
                        conn.PC_PORT_ReadTimeout = 60000;
                        conn.POSPC_TCPCOMMU_SocketRecTimeout = 60000;
                        conn.POS_PORTtcp = int.Parse(Port);
                        conn.POS_IP = PcPosIp;
                        POS_PC_v3.Transaction post = new POS_PC_v3.Transaction(conn);
                        result = post.Debits_Goods_And_Service("", "", "123", Price.ToString(), "108", "1", "");
                        // A ReturnCode of 100 is the only approval. Any other code reports the
                        // details and closes with No.
                        if (result.ReturnCode == 100)
                        {
                            if (FrmPosWaiting != null)
                            {
                                FrmPosWaiting.PosResult(result.ReturnCode.ToString(), "", "", result.AccountNo, result.TraceNumber, result.TransactionDate, result.TransactionTime, result.TerminalNo, result.SerialTransaction, "");
                                FrmPosWaiting.DialogResult = DialogResult.OK;
                            }

                            if (FrmPosWaitingForTouch != null)
                            {
                                FrmPosWaitingForTouch.PosResult(result.ReturnCode.ToString(), "", "", result.AccountNo, result.TraceNumber, result.TransactionDate, result.TransactionTime, result.TerminalNo, result.SerialTransaction, "");
                                FrmPosWaitingForTouch.DialogResult = DialogResult.OK;
                            }



                        }
                        else
                        {
                            // The failure goes to the regular form when present, otherwise to the
                            // touch form.
                            if (FrmPosWaiting != null)
                            {
                                FrmPosWaiting.PosResult(result.ReturnCode.ToString(), "", "", result.AccountNo, result.TraceNumber, result.TransactionDate, result.TransactionTime, result.TerminalNo, result.SerialTransaction, "");
                                lantanex.Show("خطا در انجام تراکنش", "", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
                                FrmPosWaiting.DialogResult = DialogResult.No;
                            }
                            else
                            {

                                FrmPosWaitingForTouch.PosResult(result.ReturnCode.ToString(), "", "", result.AccountNo, result.TraceNumber, result.TransactionDate, result.TransactionTime, result.TerminalNo, result.SerialTransaction, "");
                                LantaNexForTouch.Show("خطا در انجام تراکنش", "", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
                                FrmPosWaitingForTouch.DialogResult = DialogResult.No;
                            }
                        }
                        

                    }

                });


            }
        }

        /// <summary>
        /// Filled by ParseJson and kept between calls on the same instance, so a field missing from
        /// a later reply keeps its earlier value.
        /// </summary>
        string accountnumber =null , cardnumber = null, transactionserial = null, terminalno = null, transactiondate = null, transactiontime = null;
        /// <summary>
        /// Walks the reply entries in the dictionary's enumeration order and reports when it
        /// reaches ReturnCode. Fields read only after that entry are not in the report.
        /// </summary>
        private void ParseJson(Dictionary<string, string> values)

        {
            foreach (KeyValuePair<string, string> entry in values)
            {
                if (entry.Key == "AccountNo")
                    accountnumber = entry.Value;
                else if (entry.Key == "PAN" && entry.Value.Length > 0)
                {
                    // PAN is stored only when it is non-empty.
                    cardnumber = entry.Value;
                }
                else if (entry.Key == "SerialTransaction")
                    transactionserial = entry.Value;

                else if (entry.Key == "TerminalNo")
                {
                    terminalno = entry.Value;
                }

                else if (entry.Key == "TransactionDate")
                {
                    transactiondate = entry.Value;
                }
                else if (entry.Key == "TransactionTime")
                {
                    transactiontime = entry.Value;
                }

                // This check is a separate if, so ReturnCode is examined on every entry regardless
                // of the chain above.
                if (entry.Key == "ReturnCode")
                {
                    switch (entry.Value)
                    {
                        case "100":
                            StPriceCard = Convert.ToInt32(Price);
                            BId = Int32.Parse(CompanyId.ToString());

                            if (FrmPosWaiting != null)
                            {
                                // Convert.ToInt32 normalises the code text, so "0100" is reported
                                // as "100". A non-numeric code throws FormatException, which
                                // PurchaseBehPardakht's catch shows.
                                FrmPosWaiting.PosResult(Convert.ToInt32(entry.Value).ToString(), "", "", accountnumber , "",  transactiondate, transactiontime, terminalno, transactionserial, "");
                                FrmPosWaiting.DialogResult = DialogResult.OK;
                            }
                            if (FrmPosWaitingForTouch != null)
                            {
                                FrmPosWaitingForTouch.PosResult(Convert.ToInt32(entry.Value).ToString(), "", "", accountnumber, "", transactiondate, transactiontime, terminalno, transactionserial, "");
                                FrmPosWaitingForTouch.DialogResult = DialogResult.OK;
                            }
                            break;

                        // "111", "112" and every other code take the failure branch, which reports
                        // to the regular form if present and otherwise to the touch form.
                        case "111":
                        case "112":
                        default:
                            if (FrmPosWaiting != null) { 
                                FrmPosWaiting.PosResult(Convert.ToInt32(entry.Value).ToString(), "", "", accountnumber, "", transactiondate, transactiontime, terminalno, transactionserial, "");
                                lantanex.Show("خطا در انجام تراکنش", "", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
                                FrmPosWaiting.DialogResult = DialogResult.No;
                            }else {
                                FrmPosWaitingForTouch.PosResult(Convert.ToInt32(entry.Value).ToString(), "", "", accountnumber, "", transactiondate, transactiontime, terminalno, transactionserial, "");
                                LantaNexForTouch.Show("خطا در انجام تراکنش", "", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
                                FrmPosWaitingForTouch.DialogResult = DialogResult.No;
                            }
                            
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Uses the first six characters of a card number against the same prefix table as
        /// GetBankName. Empty input returns "". Input of one to five characters makes Substring
        /// throw ArgumentOutOfRangeException.
        /// </summary>
        public string GetBankNameByCardNumber(string cardNumber)
        {
            string bankName = "";
            if (cardNumber.Length > 0)
            {
                switch (cardNumber.Substring(0, 6))
                {
                    case "621986":
                        bankName = "بانک سامان";
                        break;

                    case "622106":
                        bankName = "بانک پارسیان";
                        break;

                    case "603799":
                        bankName = "بانک ملی";
                        break;

                    case "589210":
                        bankName = "بانک سپه";
                        break;

                    case "627648":
                        bankName = "بانک توسعه صادرات";
                        break;

                    case "628023":
                        bankName = "بانک مسکن";
                        break;

                    case "603770":
                        bankName = "بانک کشاورزی";
                        break;

                    case "627961":
                        bankName = "بانک صنعت و معدن";
                        break;

                    case "627760":
                        bankName = "پست بانک";
                        break;

                    case "502908":
                        bankName = "توسعه تعاون";
                        break;

                    case "627412":
                        bankName = "اقتصاد نوین";
                        break;

                    case "639347":
                        bankName = "بانک پاسارگاد";
                        break;

                    case "627488":
                        bankName = "بانک کارآفرین";
                        break;

                    case "639346":
                        bankName = "بانک سینا";
                        break;

                    case "639607":
                        bankName = "بانک سرمایه";
                        break;

                    case "502806":
                        bankName = "بانک شهر";
                        break;

                    case "603769":
                        bankName = "بانک صادرات";
                        break;

                    case "610433":
                        bankName = "بانک ملت";
                        break;

                    case "627353":
                        bankName = "بانک تجارت";
                        break;

                    case "589463":
                        bankName = "بانک رفاه";
                        break;

                    case "627381":
                        bankName = "بانک انصار";
                        break;

                    case "502938":
                        bankName = "بانک دی";
                        break;

                    case "505801":
                        bankName = "بانک کوثر";
                        break;

                    case "636214":
                        bankName = "بانک آینده";
                        break;

                    default:
                        bankName = "بانک ناشناخته";
                        break;
                }
            }

            return bankName;

        }
    }

}
