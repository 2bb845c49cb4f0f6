/*
 * Feeds RecievedData real answers, got by sending one framed sale to a Terminal over TCP, and
 * packets built by hand for error classes, an unknown status, a broken digest and a missing
 * separator. Packet and the read loop in TerminalAnswer share one frame: 16 header bytes with the
 * body length big-endian in bytes 2 and 3 and the class-and-function bytes in 4 to 7, then the
 * body, then the 20-byte SHA-1 of all that precedes it.
 */
using System;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using PcPosClassLibrary;
using PcPosTerminal;
using Xunit;

namespace Melrefen.Tests.PcPos
{
    /// <summary>
    /// How RecievedData reads a terminal's answer: the status first (handleTransactionStatus), then
    /// the fields (parseFinancialResponse).
    /// </summary>
    public class RecievedDataTests
    {
        static readonly byte[] Sale = { 0x02, 0xF9, 0x45, 0x70 };

        /// <summary>
        /// A packet as the terminal frames it: body length, class and function, body, SHA-1.
        /// </summary>
        static byte[] Packet(byte[] classAndFunction, string body)
        {
            byte[] data = Encoding.ASCII.GetBytes(body);
            // A 13-byte body such as 1245000150000 gives 16 + 13 + 20 = 49 bytes, with 0x00 and
            // 0x0D in bytes 2 and 3; every header byte not set here stays zero.
            byte[] packet = new byte[16 + data.Length + 20];
            packet[2] = (byte)(data.Length >> 8);
            packet[3] = (byte)data.Length;
            Buffer.BlockCopy(classAndFunction, 0, packet, 4, 4);
            Buffer.BlockCopy(data, 0, packet, 16, data.Length);
            // The digest covers header and body and is written directly after the body.
            Buffer.BlockCopy(new SHA1Managed().ComputeHash(packet, 0, 16 + data.Length), 0, packet, 16 + data.Length, 20);
            return packet;
        }

        /// <summary>
        /// Sends one sale of the given amount to the stand-in terminal and returns its answer.
        /// </summary>
        static byte[] TerminalAnswer(bool approve, string amount)
        {
            Terminal terminal = new Terminal(0, approve);
            terminal.Start();
            try
            {
                using (TcpClient client = new TcpClient("127.0.0.1", terminal.Port))
                {
                    NetworkStream stream = client.GetStream();
                    byte[] request = Packet(Sale, "1245\x1C" + amount + "\x1C\x1C\x1C\x1C\x1C");
                    stream.Write(request, 0, request.Length);
                    byte[] buffer = new byte[1024];
                    int length = 0;
                    // Reads until the 16-byte header is in, then until the whole frame is, so a
                    // body of 100 needs 136 bytes; bytes 2 and 3 are only read once the first
                    // check has passed, and the answer must fit in 1024 bytes.
                    while (length < 16 || length < 16 + ((buffer[2] << 8) | buffer[3]) + 20)
                        length += stream.Read(buffer, length, buffer.Length - length);
                    byte[] answer = new byte[length];
                    Buffer.BlockCopy(buffer, 0, answer, 0, length);
                    return answer;
                }
            }
            finally
            {
                terminal.Stop();
            }
        }

        [Fact]
        public void ApprovedAnswer_CarriesAmountMaskedCardReferenceAndJalaliDate()
        {
            byte[] answer = TerminalAnswer(true, "150000");
            RecievedData parser = new RecievedData();

            // Status and fields are read from the same bytes, the status first, with the fields
            // starting at offset 0.
            Assert.False(parser.handleTransactionStatus(answer).HasError);
            RecievedData data = parser.parseFinancialResponse(answer, 0);

            Assert.False(data.HasError);
            Assert.Equal("000", data.TransactionStatus);
            Assert.Equal("150000", data.Amount);
            Assert.Equal("603799*******234", data.CardNumber);
            Assert.Equal(12, data.ReferenceNumber.Length);
            Assert.Equal((int)TransactionTypes.purchase, data.TransactionType);
            Assert.Equal(12, data.JalaliDate.Length);
            Assert.StartsWith("14", data.JalaliDate);
        }

        [Fact]
        public void DeclinedAnswer_IsAnErrorWithTheTerminalsCode()
        {
            byte[] answer = TerminalAnswer(false, "150000");

            RecievedData status = new RecievedData().handleTransactionStatus(answer);

            Assert.True(status.HasError);
            Assert.Equal(51, status.ErrorCode);
            Assert.Equal("موجودی ناکافی است", status.ErrorMessage);
        }

        [Fact]
        public void TerminalErrorClasses_AndUnknownStatus_BecomeErrors()
        {
            RecievedData parser = new RecievedData();

            // Class 0x0177: the terminal found the payload or the MAC wrong.
            Assert.Equal(4, parser.handleTransactionStatus(Packet(new byte[] { 0x01, 0x77, 0x01, 0x70 }, "")).ErrorCode);
            Assert.Equal(5, parser.handleTransactionStatus(Packet(new byte[] { 0x01, 0x77, 0x01, 0x55 }, "")).ErrorCode);
            // Class 0x0363: cancelled on the terminal.
            Assert.Equal(999, parser.handleTransactionStatus(Packet(new byte[] { 0x03, 0x63, 0x45, 0x70 }, "1245000")).ErrorCode);
            // A status with no entry of its own.
            Assert.Equal(1000, parser.handleTransactionStatus(Packet(Sale, "1245777\x1C")).ErrorCode);
        }

        [Fact]
        public void WrongDigest_OrMissingSeparator_IsRejected()
        {
            RecievedData parser = new RecievedData();
            byte[] answer = TerminalAnswer(true, "150000");
            // Flipping every bit of the last digest byte breaks the SHA-1 check; the second packet
            // has a correct digest but no 0x1C separator, and both must throw a plain Exception,
            // since Assert.Throws matches the exact type.
            answer[answer.Length - 1] ^= 0xFF;

            Assert.Equal("invalid packet", Assert.Throws<Exception>(() => parser.parseFinancialResponse(answer, 0)).Message);
            Assert.Equal("invalid packet", Assert.Throws<Exception>(() => parser.parseFinancialResponse(Packet(Sale, "1245000150000"), 0)).Message);
        }
    }
}
