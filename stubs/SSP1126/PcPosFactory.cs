// Stand-in for the Saman Kish bank PC-POS SDK (SSP1126.PcPos), which is not served here and drives
// a card terminal that can't be had. It talks to no device: PcStarterPurchase answers at once from
// the setting POS_STANDIN_RESULT (approve, the default, code "00"; or decline, code "51"), with the
// amount it was given, a serial and a reference number, and raises PosResultReceived on the
// caller's thread (its message loop, as AsyncType.WinMsg asks).
using System;
using System.Globalization;
using System.Threading;
using SSP1126.PcPos.BaseClasses;
using SSP1126.PcPos.Configurations.Enums;

namespace SSP1126.PcPos.Configurations.Enums
{
    public enum ResponseLanguage
    {
        Fa
    }

    public enum AsyncType
    {
        WinMsg
    }
}

namespace SSP1126.PcPos.BaseClasses
{
    public class PosResult
    {
        public string ResponseCode { get; set; }
        public string Amount { get; set; }
        public string CardNumberMask { get; set; }
        /// <summary>
        /// "yyyy/MM/dd - HH:mm:ss"
        /// </summary>
        public string TxnDate { get; set; }
        public string TerminalId { get; set; }
        public string SerialId { get; set; }
        public string RRN { get; set; }
    }
}

namespace SSP1126.PcPos.Infrastructure
{
    public delegate void PosResultReceivedEventHandler(PosResult posResult);

    public class PcPosFactory
    {
        public event PosResultReceivedEventHandler PosResultReceived;

        static int serial = 0;
        string ip;

        public void SetLan(string ip)
        {
            this.ip = ip;
        }

        public void Initialization(ResponseLanguage language, int port, AsyncType asyncType)
        {
        }

        public PosResult PcStarterPurchase(string amount, string payerId, string merchantData, string extraData)
        {
            bool approve = Environment.GetEnvironmentVariable("POS_STANDIN_RESULT") != "decline";
            DateTime now = DateTime.Now;
            PersianCalendar pc = new PersianCalendar();
            PosResult result = new PosResult
            {
                ResponseCode = approve ? "00" : "51",
                Amount = amount,
                CardNumberMask = "603799******1234",
                TxnDate = pc.GetYear(now) + "/" + pc.GetMonth(now).ToString("D2") + "/" + pc.GetDayOfMonth(now).ToString("D2") + " - " + now.ToString("HH:mm:ss"),
                TerminalId = "10000001",
                SerialId = (Interlocked.Increment(ref serial) % 1000000).ToString("D6"),
                RRN = (now.Ticks / 10000 % 1000000000000L).ToString("D12")
            };
            SynchronizationContext context = SynchronizationContext.Current;
            SendOrPostCallback raise = state => PosResultReceived?.Invoke(result);
            if (context != null)
                context.Post(raise, null);
            else
                ThreadPool.QueueUserWorkItem(state => raise(state));
            return result;
        }
    }
}
