// Stand-in for a bank PC-POS terminal in LAN mode (the device PcPosClassLibrary's PCPOS talks
// to over TCP), which can't be had here. It listens on 127.0.0.1, reads PCPOS's packets (16 byte
// header with the body length in its first 4 bytes, fields split by 0x1C, SHA-1 digest at the end)
// and answers each financial request (class 0x02F9) in the form RecievedData parses: approved
// (status 000) or declined (status 051, insufficient funds) by a setting, with the amount it was
// sent, a card number, a sequence and a reference number, and the Persian date. Finish and cancel
// get no answer. Usage: PcPosTerminal.exe [port] [approve|decline]; or the environment variables
// PCPOS_TERMINAL_PORT (default 7000) and POS_STANDIN_RESULT (approve, the default, or decline).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Threading;

namespace PcPosTerminal
{
    public class Terminal
    {
        const byte FS = 0x1C;
        TcpListener listener;
        bool approve;
        int sequence = 0;

        public int Port { get; private set; }

        public Terminal(int port, bool approve)
        {
            Port = port;
            this.approve = approve;
        }

        public static void Main(string[] args)
        {
            string portText = args.Length > 0 ? args[0] : Environment.GetEnvironmentVariable("PCPOS_TERMINAL_PORT");
            string result = args.Length > 1 ? args[1] : Environment.GetEnvironmentVariable("POS_STANDIN_RESULT");
            Terminal terminal = new Terminal(string.IsNullOrEmpty(portText) ? 7000 : int.Parse(portText), result != "decline");
            terminal.Start();
            Console.WriteLine("PC-POS terminal stand-in on 127.0.0.1:" + terminal.Port + ", answers " + (terminal.approve ? "approve" : "decline"));
            Thread.Sleep(Timeout.Infinite);
        }

        public void Start()
        {
            listener = new TcpListener(IPAddress.Loopback, Port);
            listener.Start();
            Port = ((IPEndPoint)listener.LocalEndpoint).Port;
            new Thread(() =>
            {
                try
                {
                    while (true)
                    {
                        TcpClient client = listener.AcceptTcpClient();
                        new Thread(() => Serve(client)) { IsBackground = true }.Start();
                    }
                }
                catch (SocketException)
                {
                }
            }) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            listener.Stop();
        }

        void Serve(TcpClient client)
        {
            using (client)
            {
                NetworkStream stream = client.GetStream();
                try
                {
                    while (true)
                    {
                        byte[] header = Read(stream, 16);
                        int length = (header[0] << 24) | (header[1] << 16) | (header[2] << 8) | header[3];
                        byte[] body = Read(stream, length);
                        byte[] digest = Read(stream, 20);
                        byte[] answer = Answer(header, body, digest);
                        if (answer != null)
                            stream.Write(answer, 0, answer.Length);
                    }
                }
                catch (IOException)
                {
                }
            }
        }

        static byte[] Read(Stream stream, int count)
        {
            byte[] buffer = new byte[count];
            int offset = 0;
            while (offset < count)
            {
                int n = stream.Read(buffer, offset, count - offset);
                if (n <= 0)
                    throw new IOException("closed");
                offset += n;
            }
            return buffer;
        }

        byte[] Answer(byte[] header, byte[] body, byte[] digest)
        {
            List<byte> packet = new List<byte>(header);
            packet.AddRange(body);
            byte[] hash = new SHA1Managed().ComputeHash(packet.ToArray());
            for (int i = 0; i < 20; i++)
            {
                if (hash[i] != digest[i])
                {
                    Console.WriteLine("bad digest");
                    // Class 0x0177, function 0x0155: the terminal found the MAC wrong.
                    return Packet(new byte[] { 0x01, 0x77, 0x01, 0x55 }, new byte[0]);
                }
            }
            if (header[4] != 0x02 || header[5] != 0xF9)
            {
                Console.WriteLine("request " + header[4].ToString("X2") + header[5].ToString("X2") + header[6].ToString("X2") + header[7].ToString("X2") + ", no answer");
                return null;
            }

            string[] fields = Encoding.ASCII.GetString(body).Split((char)FS);
            string amount = fields.Length > 1 ? fields[1] : "";
            Thread.Sleep(500); // the card holder swipes and enters the PIN
            int seq = Interlocked.Increment(ref sequence) % 10000;
            DateTime now = DateTime.Now;
            PersianCalendar pc = new PersianCalendar();
            string date = (pc.GetYear(now) % 100).ToString("D2") + pc.GetMonth(now).ToString("D2") + pc.GetDayOfMonth(now).ToString("D2") + now.ToString("HHmm");
            string reference = (now.Ticks / 10000 % 1000000000000L).ToString("D12");
            string status = approve ? "000" : "051";
            string answer = fields[0] + status + (char)FS + amount + (char)FS + "6037991234561234" + (char)FS + seq.ToString("D4")
                + (char)FS + date + (char)FS + reference + (char)FS + "10000001" + (char)FS + "100000000000001" + (char)FS + "1.0" + (char)FS + seq.ToString("D6");
            Console.WriteLine("sale " + amount + " -> " + (approve ? "approved" : "declined") + ", reference " + reference);
            return Packet(new byte[] { header[4], header[5], header[6], header[7] }, Encoding.ASCII.GetBytes(answer));
        }

        /// <summary>
        /// Header (body length, class and function), body, SHA-1 over both.
        /// </summary>
        static byte[] Packet(byte[] classAndFunction, byte[] body)
        {
            byte[] packet = new byte[16 + body.Length + 20];
            packet[0] = (byte)(body.Length >> 24);
            packet[1] = (byte)(body.Length >> 16);
            packet[2] = (byte)(body.Length >> 8);
            packet[3] = (byte)body.Length;
            Buffer.BlockCopy(classAndFunction, 0, packet, 4, 4);
            Buffer.BlockCopy(body, 0, packet, 16, body.Length);
            byte[] hash = new SHA1Managed().ComputeHash(packet, 0, 16 + body.Length);
            Buffer.BlockCopy(hash, 0, packet, 16 + body.Length, 20);
            return packet;
        }
    }
}
