// Starts the stand-ins of TelreBex's network peers on loopback and prints what each receives:
//   NetPeers.exe [web URL] [screen port] [through-screen port] [rating port]
// defaults http://127.0.0.1:9080/ 9003 9004 6107 (TelreBex's WebUrl, UdpPort, ThroughScreenPort
// and the rating devices' port); the players are read from players.json beside the program.
using System;
using System.IO;
using System.Threading;

namespace NetPeers
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            string web = args.Length > 0 ? args[0] : "http://127.0.0.1:9080/";
            int Port(int i, int d) { return args.Length > i ? int.Parse(args[i]) : d; }
            new WebPlatform(web, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "players.json"));
            new UdpDevice("screen", Port(1, 9003), "gbk");
            new UdpDevice("through-screen", Port(2, 9004), "gbk");
            new UdpDevice("rating", Port(3, 6107), "gb2312");
            Console.WriteLine("web platform at {0}; screens, through screens and rating devices on UDP {1}, {2}, {3}", web, Port(1, 9003), Port(2, 9004), Port(3, 6107));
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
