// Stands in for a device TelreBex sends UDP datagrams to (not on this machine): a window, combined
// or through screen or a ticket machine (frames "D,...,E" in GBK) or a rating device (JSON in
// GB2312). It keeps each datagram it gets (Received, and a line on the console) and answers the
// sender with the same text, as the acknowledgement UDPManager waits for.
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace NetPeers
{
    public class UdpDevice : IDisposable
    {
        private readonly UdpClient udp;
        private readonly Encoding encoding;
        public readonly string Name;
        public readonly List<string> Received = new List<string>();

        /// <summary>The port it listens on (a free one when created with port 0).</summary>
        public int Port
        {
            get { return ((IPEndPoint)udp.Client.LocalEndPoint).Port; }
        }

        public UdpDevice(string name, int port, string encoding)
        {
            Name = name;
            this.encoding = Encoding.GetEncoding(encoding);
            udp = new UdpClient(new IPEndPoint(IPAddress.Loopback, port));
            new Thread(Serve) { IsBackground = true }.Start();
        }

        private void Serve()
        {
            while (true)
            {
                IPEndPoint from = null;
                byte[] data;
                try { data = udp.Receive(ref from); } catch { return; }
                string text = encoding.GetString(data);
                lock (Received) Received.Add(text);
                Console.WriteLine("{0} {1} <- {2}", Name, DateTime.Now.ToString("HH:mm:ss.fff"), text);
                udp.Send(data, data.Length, from);
            }
        }

        /// <summary>Waits up to timeoutMs for a datagram containing the text; null if none came.</summary>
        public string WaitFor(string text, int timeoutMs = 10000)
        {
            for (int waited = 0; ; waited += 100)
            {
                lock (Received)
                    foreach (string s in Received)
                        if (s.Contains(text)) return s;
                if (waited >= timeoutMs) return null;
                Thread.Sleep(100);
            }
        }

        public void Dispose()
        {
            udp.Close();
        }
    }
}
