// Stand-in for the TAP bank PC-POS SDK (class TAPPCPOS, in the global namespace), which is not
// served here and drives a card terminal that can't be had. It talks to no device: SendTransaction
// answers at once from the setting POS_STANDIN_RESULT (approve, the default, or decline: code
// "RS = 51"), with the amount it was given, a trace and a reference number, and raises GetResponse
// on the caller's thread (its message loop) as the SDK does. Each field comes as "XX = value".
using System;
using System.Globalization;
using System.Threading;

public class TAPPCPOS
{
    public enum cnType
    {
        LAN
    }

    public delegate void ResponseEventHandler(string raw_response);

    public event ResponseEventHandler GetResponse;

    static int trace = 0;

    public cnType ConnectionType { get; set; }
    public string Ip { get; set; }
    public int Port { get; set; }
    public string Amount { get; set; }
    public PosResponse Response { get; private set; }

    public void SendTransaction()
    {
        bool approve = Environment.GetEnvironmentVariable("POS_STANDIN_RESULT") != "decline";
        DateTime now = DateTime.Now;
        PersianCalendar pc = new PersianCalendar();
        Response = new PosResponse
        {
            Resp = approve ? "00" : "51",
            Amount = Amount,
            PAN = "603799******1234",
            TraceNo = (Interlocked.Increment(ref trace) % 1000000).ToString("D6"),
            Date = pc.GetYear(now) + "/" + pc.GetMonth(now).ToString("D2") + "/" + pc.GetDayOfMonth(now).ToString("D2"),
            Time = now.ToString("HH:mm:ss"),
            TerminalID = "10000001",
            RRN = (now.Ticks / 10000 % 1000000000000L).ToString("D12")
        };
        string raw = Response.ToString();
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

        public string GetBankName() => "بانک ملی";
        public string GetPANID() => "PN = " + PAN;
        public string GetTraceNo() => "TN = " + TraceNo;
        public string GetTrxnDate() => "DT = " + Date;
        public string GetTrxnTime() => "TM = " + Time;
        public string GetTerminalID() => "TI = " + TerminalID;
        public string GetTrxnSerial() => "SR = " + TraceNo;
        public string GetTrxnRRN() => "RN = " + RRN;
        public string GetTrxnResp() => "RS = " + Resp;

        public override string ToString()
        {
            return GetTrxnResp() + ";AM = " + Amount + ";" + GetPANID() + ";" + GetTraceNo() + ";" + GetTrxnDate() + ";" + GetTrxnTime() + ";" + GetTerminalID() + ";" + GetTrxnRRN();
        }
    }
}
