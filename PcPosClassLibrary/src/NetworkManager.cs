using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Net.Sockets;
using System.Threading;

namespace PcPosClassLibrary
{
    /// <summary>
    /// The link to one terminal, over TCP (LAN) or a serial port. getInstance hands back the open
    /// link for the same address. sendData writes a packet built by MessagePcPos; the answer (16
    /// byte header whose first 4 bytes give the body length, the body, then a 20 byte SHA-1 or a
    /// 128 byte signature) is read, checked and parsed by RecievedData and raised through
    /// DataRecieved, which PCPOS subscribes before every receive.
    /// </summary>
    class NetworkManager
    {
        public static WriteLog logger;
        static Dictionary<string, NetworkManager> instances = new Dictionary<string, NetworkManager>();

        public event DataRecievedEventHandler DataRecieved;

        /// <summary>
        /// Set when the serial port could not be opened.
        /// </summary>
        public bool spHasError = false;

        string key;
        string ip;
        int port;
        SerialPort serialPort;
        TcpClient client;
        Stream stream;
        RecievedData parser = new RecievedData();

        int receiveTimeout = 60;
        Timer lanTimer;
        /// <summary>
        /// 1 while a LAN answer is awaited; the answer, the timer and a lost link each take it
        /// back to 0, and only the one that does raises DataRecieved.
        /// </summary>
        int waiting = 0;
        bool isFinancial = true;

        NetworkManager(string key)
        {
            this.key = key;
            lanTimer = new Timer(lanTimeout, null, Timeout.Infinite, Timeout.Infinite);
        }

        public static NetworkManager getInstance(string comPort, DataRecievedEventHandler handler)
        {
            lock (instances)
            {
                NetworkManager nm;
                if (!instances.TryGetValue(comPort, out nm))
                {
                    nm = new NetworkManager(comPort);
                    nm.serialPort = new SerialPort(comPort, 115200);
                    try
                    {
                        nm.openSerial();
                    }
                    catch (Exception ex)
                    {
                        log("NetworkManager-open " + comPort + " : " + ex.Message);
                        nm.spHasError = true;
                    }
                    instances[comPort] = nm;
                }
                return nm;
            }
        }

        public static NetworkManager getInstance(string ip, int port, DataRecievedEventHandler handler)
        {
            lock (instances)
            {
                NetworkManager nm;
                string key = ip + ":" + port;
                if (!instances.TryGetValue(key, out nm))
                {
                    nm = new NetworkManager(key);
                    nm.ip = ip;
                    nm.port = port;
                    instances[key] = nm;
                }
                return nm;
            }
        }

        private static void log(string str)
        {
            if (logger != null)
                logger(str);
        }

        /// <summary>
        /// The serial port is read all the time; an answer of message class 0x0B6C is an inquiry
        /// answer, any other a financial one.
        /// </summary>
        private void openSerial()
        {
            serialPort.Open();
            stream = serialPort.BaseStream;
            Stream s = stream;
            new Thread(() =>
            {
                try
                {
                    while (true)
                    {
                        byte[] packet = readPacket(s);
                        raise(parse(packet, !(packet[4] == 0x0B && packet[5] == 0x6C)));
                    }
                }
                catch (Exception ex)
                {
                    log("NetworkManager-serial : " + ex.Message);
                }
            }) { IsBackground = true }.Start();
        }

        /// <summary>
        /// Connects on first use, and again after Close.
        /// </summary>
        public void sendData(byte[] data, int length)
        {
            if (serialPort != null)
            {
                if (!serialPort.IsOpen)
                    openSerial();
            }
            else if (client == null || !client.Connected)
            {
                client = new TcpClient();
                client.Connect(ip, port);
                stream = client.GetStream();
            }
            log("NetworkManager-send " + key + " : " + length + " bytes");
            stream.Write(data, 0, length);
        }

        public void SetReceiveTimeout(int timeoutInSeconds)
        {
            receiveTimeout = timeoutInSeconds;
        }

        /// <summary>
        /// Ends the wait after the given seconds; 0 ends it now with a timeout answer.
        /// </summary>
        public void updateLanTimer(int seconds)
        {
            lanTimer.Change(seconds * 1000, Timeout.Infinite);
        }

        /// <summary>
        /// Reads one answer on a thread of its own, for at most the receive timeout.
        /// </summary>
        public void LanReceiveAsync(bool isFinancial)
        {
            this.isFinancial = isFinancial;
            Stream s = stream;
            Interlocked.Exchange(ref waiting, 1);
            updateLanTimer(receiveTimeout);
            new Thread(() =>
            {
                byte[] packet = null;
                try
                {
                    packet = readPacket(s);
                }
                catch (Exception ex)
                {
                    log("NetworkManager-receive " + key + " : " + ex.Message);
                }
                if (Interlocked.Exchange(ref waiting, 0) == 0)
                    return;
                raise(packet == null ? errorArgs((int)errorTypes2.PosDisonnect) : parse(packet, this.isFinancial));
            }) { IsBackground = true }.Start();
        }

        private void lanTimeout(object state)
        {
            if (Interlocked.Exchange(ref waiting, 0) == 1)
                raise(errorArgs((int)errorTypes2.TimeOut));
        }

        private static byte[] readPacket(Stream s)
        {
            byte[] header = new byte[16];
            readFully(s, header);
            int length = (header[0] << 24) | (header[1] << 16) | (header[2] << 8) | header[3];
            int signLen = header[8] == 1 ? 128 : 20;
            byte[] rest = new byte[length + signLen];
            readFully(s, rest);
            byte[] packet = new byte[16 + rest.Length];
            Buffer.BlockCopy(header, 0, packet, 0, 16);
            Buffer.BlockCopy(rest, 0, packet, 16, rest.Length);
            return packet;
        }

        private static void readFully(Stream s, byte[] buffer)
        {
            int offset = 0;
            while (offset < buffer.Length)
            {
                int n = s.Read(buffer, offset, buffer.Length - offset);
                if (n <= 0)
                    throw new IOException("connection closed");
                offset += n;
            }
        }

        /// <summary>
        /// The status is checked first, so an error answer comes back as the error record alone;
        /// a packet that does not parse comes back as errorTypes2.Other.
        /// </summary>
        private DataRecievedArgs parse(byte[] packet, bool financial)
        {
            DataRecievedArgs e = new DataRecievedArgs();
            try
            {
                if (financial)
                {
                    RecievedData status = parser.handleTransactionStatus(packet);
                    e.recievedData = status.HasError ? status : parser.parseFinancialResponse(packet, 0);
                }
                else
                {
                    RecievedData status = parser.handleTransactionStatusInquiry(packet);
                    if (status.HasError)
                    {
                        e.recievedData = status;
                        e.recievedDataInquiry = new RecievedData[] { status };
                    }
                    else
                    {
                        e.recievedDataInquiry = parser.parseInquiryResponse(packet);
                    }
                }
            }
            catch (Exception ex)
            {
                log("NetworkManager-parse : " + ex.Message);
                e = errorArgs((int)errorTypes2.Other);
            }
            return e;
        }

        private DataRecievedArgs errorArgs(int errorNumber)
        {
            DataRecievedArgs e = new DataRecievedArgs();
            e.recievedData = parser.setErrorTransactionStatus(errorNumber);
            e.recievedDataInquiry = new RecievedData[] { e.recievedData };
            return e;
        }

        private void raise(DataRecievedArgs e)
        {
            DataRecievedEventHandler handler = DataRecieved;
            if (handler == null)
                return;
            try
            {
                handler(this, e);
            }
            catch (Exception ex)
            {
                log("NetworkManager-DataRecieved : " + ex.Message);
            }
        }

        public void Close()
        {
            if (client != null)
                client.Close();
            if (serialPort != null && serialPort.IsOpen)
                serialPort.Close();
        }

        public void dispose()
        {
            Close();
            lanTimer.Dispose();
            lock (instances)
            {
                NetworkManager nm;
                if (instances.TryGetValue(key, out nm) && nm == this)
                    instances.Remove(key);
            }
        }
    }
}
