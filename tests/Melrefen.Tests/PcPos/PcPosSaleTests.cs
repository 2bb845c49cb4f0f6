/*
 * Runs card sales through PCPOS over TCP on the loopback address, mostly against a Terminal
 * started for the test, and checks the answers for approval, decline, an invalid amount, a timeout
 * and a printed receipt. SaleAt is the event-driven path: it registers for DataRecieved, starts
 * Sale and waits for the event, closing and disposing the PCPOS whatever happens.
 * SaleAgainstTerminal wraps it in a Terminal that approves or declines and is stopped afterwards,
 * while the last tests call SyncSale several times on one PCPOS.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using PcPosClassLibrary;
using PcPosTerminal;
using Xunit;

namespace Melrefen.Tests.PcPos
{
    /// <summary>
    /// A sale through PCPOS in LAN mode, as PosClass makes it, against the stand-in terminal.
    /// </summary>
    public class PcPosSaleTests
    {
        /// <summary>
        /// The handler is attached before Sale so an answer raised during the call is not lost; the
        /// 60-second wait is separate from the receive timeout in seconds given to PCPOS, and a
        /// missing answer fails the assert instead of returning null.
        /// </summary>
        static RecievedData SaleAt(int port, long amount, int timeoutInSeconds)
        {
            PCPOS pos = new PCPOS(port, "127.0.0.1");
            pos.SetLanReceiveTimeout(timeoutInSeconds);
            RecievedData result = null;
            ManualResetEvent received = new ManualResetEvent(false);
            pos.DataRecieved += (sender, e) => { result = e.recievedData; received.Set(); };
            try
            {
                pos.Sale(amount);
                Assert.True(received.WaitOne(60000), "no answer");
            }
            finally
            {
                pos.Close();
                pos.Dispose();
            }
            return result;
        }

        static RecievedData SaleAgainstTerminal(bool approve, long amount)
        {
            // The Terminal is made with 0, and the port the sale uses is read from it only after
            // Start.
            Terminal terminal = new Terminal(0, approve);
            terminal.Start();
            try
            {
                return SaleAt(terminal.Port, amount, 40);
            }
            finally
            {
                terminal.Stop();
            }
        }

        [Fact]
        public void ApprovedSale_ComesBackWithTheAmountAndAReference()
        {
            RecievedData data = SaleAgainstTerminal(true, 150000);

            Assert.False(data.HasError);
            Assert.Equal(0, data.ErrorCode);
            // The amount comes back as the same digits, as text.
            Assert.Equal("150000", data.Amount);
            Assert.NotEqual("", data.ReferenceNumber);
        }

        [Fact]
        public void ApprovedSale_PrintsItsReceipt_WhenPrintConfigBesideTheProgramTurnsPrintingOn()
        {
            // print_config.txt is written beside the test binaries and deleted again in finally,
            // and the print directory variable points at a new, unused temp directory, so the only
            // file found there is this sale's receipt.
            string config = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "print_config.txt");
            string printDir = Path.Combine(Path.GetTempPath(), "melrefen-receipt-" + Guid.NewGuid().ToString("N"));
            Environment.SetEnvironmentVariable("MELREFEN_PRINT_DIR", printDir);
            File.WriteAllLines(config, new[] { "فروشگاه آزمون", "02100000000", "1", "" });
            RecievedData data;
            try
            {
                data = SaleAgainstTerminal(true, 150000);
            }
            finally
            {
                File.Delete(config);
            }
            // The receipt prints after the answer is handed on, on the terminal's thread; its file
            // is created before it is written, so wait for its text.
            for (int i = 0; i < 100 && !(Directory.Exists(printDir) && Directory.GetFiles(printDir).Any(f => new FileInfo(f).Length > 0)); i++)
                Thread.Sleep(100);
            // Assert.Single fails if the sale left more than one file.
            string receipt = File.ReadAllText(Assert.Single(Directory.GetFiles(printDir)));
            Assert.Contains("فروشگاه آزمون", receipt);
            Assert.Contains(data.CardNumber, receipt);
            Assert.Contains(data.ReferenceNumber, receipt);
            Assert.Contains("150000", receipt);
        }

        [Fact]
        public void DeclinedSale_ComesBackAsAnError()
        {
            RecievedData data = SaleAgainstTerminal(false, 150000);

            Assert.True(data.HasError);
            Assert.Equal(51, data.ErrorCode);
        }

        [Fact]
        public void InvalidPrice_IsAnsweredWithoutTheTerminal()
        {
            // No Terminal is started for this call; the zero amount is expected to be answered
            // with 131 all the same.
            RecievedData data = SaleAt(1, 0, 40);

            Assert.True(data.HasError);
            Assert.Equal(131, data.ErrorCode);
        }

        [Fact]
        public void SyncSale_AfterARejectedSale_WaitsForItsOwnAnswer()
        {
            Terminal terminal = new Terminal(0, true);
            terminal.Start();
            PCPOS pos = new PCPOS(terminal.Port, "127.0.0.1");
            pos.SetLanReceiveTimeout(40);
            try
            {
                Assert.False(pos.SyncSale(150000).HasError);
                // A zero-price sale between two good ones is answered with 131; the third call
                // must then return its own 120000, not an answer left over from earlier.
                Assert.Equal(131, pos.SyncSale(0).ErrorCode);

                RecievedData data = pos.SyncSale(120000);

                Assert.False(data.HasError);
                Assert.Equal("120000", data.Amount);
            }
            finally
            {
                pos.Close();
                pos.Dispose();
                terminal.Stop();
            }
        }

        [Fact]
        public void SaleByMellatID_TakesAnIdWhoseControlValueIsBelowTen()
        {
            Terminal terminal = new Terminal(0, true);
            terminal.Start();
            PCPOS pos = new PCPOS(terminal.Port, "127.0.0.1");
            pos.SetLanReceiveTimeout(40);
            try
            {
                // Account 1, serial 2 and 150000 give the control value 3, written "03".
                RecievedData data = pos.SyncSaleByMellatID(150000, "1-203");

                Assert.False(data.HasError);
                Assert.Equal("150000", data.Amount);
            }
            finally
            {
                pos.Close();
                pos.Dispose();
                terminal.Stop();
            }
        }

        [Fact]
        public void SilentTerminal_EndsInATimeout()
        {
            // Port 0 lets the system pick a free port; the listener accepts connections but never
            // reads or answers, so the 1-second receive timeout given in SaleAt runs out and 91 is
            // expected.
            TcpListener silent = new TcpListener(IPAddress.Loopback, 0);
            silent.Start();
            try
            {
                RecievedData data = SaleAt(((IPEndPoint)silent.LocalEndpoint).Port, 150000, 1);

                Assert.True(data.HasError);
                Assert.Equal(91, data.ErrorCode);
            }
            finally
            {
                silent.Stop();
            }
        }
    }
}
