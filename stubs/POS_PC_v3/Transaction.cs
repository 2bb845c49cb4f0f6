// Stand-in for the Behpardakht Mellat bank PC-POS SDK (POS_PC_v3), which is not served here and
// drives a card terminal that can't be had. It talks to no device: Debits_Goods_And_Service answers
// at once from the setting POS_STANDIN_RESULT (approve, the default, ReturnCode 100; or decline,
// ReturnCode 112), with the amount it was given, a trace and a serial number.
using System;
using System.Globalization;
using System.Threading;

namespace POS_PC_v3
{
    public class Transaction
    {
        public class Connection
        {
            public string CommunicationType { get; set; }
            public int PC_PORT_ReadTimeout { get; set; }
            public int POSPC_TCPCOMMU_SocketRecTimeout { get; set; }
            public int POS_PORTtcp { get; set; }
            public string POS_IP { get; set; }
        }

        static int trace = 0;
        Connection connection;

        public Transaction(Connection connection)
        {
            this.connection = connection;
        }

        public Result Debits_Goods_And_Service(string payerId, string merchantData, string invoiceNumber, string amount, string currency, string count, string extraData)
        {
            bool approve = Environment.GetEnvironmentVariable("POS_STANDIN_RESULT") != "decline";
            DateTime now = DateTime.Now;
            PersianCalendar pc = new PersianCalendar();
            string number = (Interlocked.Increment(ref trace) % 1000000).ToString("D6");
            return new Result
            {
                ReturnCode = approve ? 100 : 112,
                Amount = amount,
                AccountNo = "603799******1234",
                TraceNumber = number,
                TransactionDate = pc.GetYear(now) + "/" + pc.GetMonth(now).ToString("D2") + "/" + pc.GetDayOfMonth(now).ToString("D2"),
                TransactionTime = now.ToString("HH:mm:ss"),
                TerminalNo = "10000001",
                SerialTransaction = number
            };
        }
    }

    public class Result
    {
        public int ReturnCode { get; set; }
        public string Amount { get; set; }
        public string AccountNo { get; set; }
        public string TraceNumber { get; set; }
        public string TransactionDate { get; set; }
        public string TransactionTime { get; set; }
        public string TerminalNo { get; set; }
        public string SerialTransaction { get; set; }
    }
}
