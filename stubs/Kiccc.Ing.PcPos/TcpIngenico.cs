// Stand-in for the Iran Kish bank PC-POS SDK (Kiccc.Ing.PcPos.Tcp.TcpIngenico), which is not served
// here and drives a card terminal that can't be had. It talks to no device: Sale answers at once,
// as the SDK's XML, from the setting POS_STANDIN_RESULT (approve, the default, RespCode "00"; or
// decline, RespCode "55"), with the amount it was given, a trace and a reference number.
using System;
using System.Globalization;
using System.Threading;
using System.Xml.Linq;

namespace Kiccc.Ing.PcPos.Tcp
{
    public class TcpIngenico : IDisposable
    {
        static int trace = 0;
        string terminalId;

        public void InitiateService(string serialNo, string acceptorId, string terminalId, string ip, int port, int timeout)
        {
            this.terminalId = terminalId;
        }

        public string Sale(string amount)
        {
            bool approve = Environment.GetEnvironmentVariable("POS_STANDIN_RESULT") != "decline";
            DateTime now = DateTime.Now;
            PersianCalendar pc = new PersianCalendar();
            return new XElement("Response",
                new XElement("RespCode", approve ? "00" : "55"),
                new XElement("Amount", amount),
                new XElement("Pan", "603799******1234"),
                new XElement("RRN", (now.Ticks / 10000 % 1000000000000L).ToString("D12")),
                new XElement("TransactionDate", pc.GetYear(now) + "/" + pc.GetMonth(now).ToString("D2") + "/" + pc.GetDayOfMonth(now).ToString("D2")),
                new XElement("TransactionTime", now.ToString("HH:mm:ss")),
                new XElement("TraceNo", (Interlocked.Increment(ref trace) % 1000000).ToString("D6")),
                new XElement("TerminalId", terminalId)).ToString();
        }

        public void Dispose()
        {
        }
    }
}
