// Stand-in for the Intek bank PC-POS SDK (Intek.PcPosLibrary.PCPOS), which is not served here and
// drives a card terminal that can't be had. It talks to no device: send_transaction answers at
// once from the setting POS_STANDIN_RESULT (approve, the default, or decline: code "RS = 51"), with
// the amount it was given, a trace and a reference number, and raises GetResponse on the caller's
// thread (its message loop) as the SDK does.
using System;
using System.Globalization;
using System.Threading;

namespace Intek.PcPosLibrary
{
    public class PCPOS
    {
        public enum cnType
        {
            LAN
        }

        public delegate void ResponseEventHandler(string response);

        public event ResponseEventHandler GetResponse;

        static int trace = 0;

        public cnType ConnectionType { get; set; }
        public string Ip { get; set; }
        public int Port { get; set; }
        public string Amount { get; set; }
        public string Currency { get; set; }
        public PosResponse Response { get; private set; }

        /// <summary>
        /// There is no device to reach: the connection counts as good once an address is set.
        /// </summary>
        public bool TestConnection()
        {
            return !string.IsNullOrEmpty(Ip) && Port > 0;
        }

        public void send_transaction()
        {
            bool approve = Environment.GetEnvironmentVariable("POS_STANDIN_RESULT") != "decline";
            DateTime now = DateTime.Now;
            PersianCalendar pc = new PersianCalendar();
            Response = new PosResponse
            {
                Resp = approve ? "00" : "51",
                Amount = Amount + " " + Currency,
                PAN = "603799******1234",
                TraceNo = (Interlocked.Increment(ref trace) % 1000000).ToString("D6"),
                Date = pc.GetYear(now) + "/" + pc.GetMonth(now).ToString("D2") + "/" + pc.GetDayOfMonth(now).ToString("D2"),
                Time = now.ToString("HH:mm:ss"),
                TerminalID = "10000001",
                RRN = (now.Ticks / 10000 % 1000000000000L).ToString("D12")
            };
            string raw = "RS=" + Response.Resp + ";AM=" + Response.Amount + ";PN=" + Response.PAN + ";TN=" + Response.TraceNo
                + ";DT=" + Response.Date + ";TM=" + Response.Time + ";TI=" + Response.TerminalID + ";RN=" + Response.RRN;
            SynchronizationContext context = SynchronizationContext.Current;
            SendOrPostCallback raise = state => GetResponse?.Invoke(raw);
            if (context != null)
                context.Post(raise, null);
            else
                ThreadPool.QueueUserWorkItem(state => raise(state));
        }

        public class PosResponse
        {
            public string Resp, Amount, PAN, TraceNo, Date, Time, TerminalID, RRN;

            /// <summary>
            /// The raw answer, one "code=value" field a line.
            /// </summary>
            public string GetParsedResp(string response) => response.Replace(";", Environment.NewLine);
            public string GetBankName() => "بانک ملی";
            public string GetPANID() => PAN;
            public string GetTraceNo() => TraceNo;
            public string GetTrxnDate() => Date;
            public string GetTrxnTime() => Time;
            public string GetTerminalID() => TerminalID;
            public string GetTrxnSerial() => TraceNo;
            public string GetTrxnRRN() => RRN;
            public string GetTrxnResp() => "RS = " + Resp;
        }
    }
}
