// Stands in for the LED panel maker's native SDK: the panels themselves. Each panel address
// (ip:port) keeps what the SDK calls gave it (screen, areas and their texts, power, timed on/off,
// clock) in memory and as lines in LEDPanels/<ip>_<port>.log under the program's folder.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace LEDSDK
{
    /// <summary>One area a panel shows: its place and the text, picture or clock in it.</summary>
    public class Area
    {
        public int No;
        public int X, Y, Width, Height;
        public string Kind = "text";
        public string Text;
        public string Font;
        public int FontSize;
        public long Color;

        public override string ToString()
        {
            return string.Format("area {0} ({1},{2} {3}x{4}) {5} \"{6}\" {7} {8} color {9}", No, X, Y, Width, Height, Kind, Text, Font, FontSize, Color);
        }
    }

    /// <summary>What one panel was given.</summary>
    public class Panel
    {
        public string Address;
        public bool PowerOn = true;
        public byte Color = 1;
        public ushort ControllerType;
        public string Screen;
        public List<Area> Areas = new List<Area>();
        public List<string> Timers = new List<string>();
        public DateTime? ClockSetAt;
        public List<string> Log = new List<string>();

        public List<string> Texts
        {
            get { return Areas.ConvertAll(a => a.Text); }
        }
    }

    public static class Panels
    {
        private static readonly Dictionary<string, Panel> all = new Dictionary<string, Panel>();
        public static readonly object Sync = new object();

        public static string LogFolder
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "LEDPanels"); }
        }

        /// <summary>The panel at ip:port as recorded so far, or null.</summary>
        public static Panel Find(string ip, int port)
        {
            lock (Sync)
            {
                Panel p;
                return all.TryGetValue(ip + ":" + port, out p) ? p : null;
            }
        }

        internal static Panel At(string ip, int port)
        {
            lock (Sync)
            {
                string address = ip + ":" + port;
                Panel p;
                if (!all.TryGetValue(address, out p))
                    all[address] = p = new Panel { Address = address };
                return p;
            }
        }

        internal static Panel At(byte[] ip, ushort port)
        {
            return At(Encoding.ASCII.GetString(ip).TrimEnd('\0'), port);
        }

        internal static void Record(Panel p, string format, params object[] args)
        {
            string line = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff ") + string.Format(format, args);
            lock (Sync)
            {
                p.Log.Add(line);
                Directory.CreateDirectory(LogFolder);
                File.AppendAllText(Path.Combine(LogFolder, p.Address.Replace(':', '_') + ".log"), line + Environment.NewLine, Encoding.UTF8);
            }
        }

        /// <summary>Puts the sent areas on the panel, each replacing the area of the same number.</summary>
        internal static void Show(Panel p, IEnumerable<Area> areas, string how)
        {
            lock (Sync)
            {
                foreach (Area a in areas)
                {
                    p.Areas.RemoveAll(x => x.No == a.No);
                    p.Areas.Add(a);
                    Record(p, "{0}: {1}", how, a);
                }
            }
        }

        /// <summary>Error codes the stand-in answers and their messages.</summary>
        internal const int OK = 0, NoScreen = 1, ScreenExists = 2, NoProgram = 3, NoArea = 4, BadArgument = 5;

        internal static string Message(int code)
        {
            switch (code)
            {
                case OK: return "OK";
                case NoScreen: return "screen not added";
                case ScreenExists: return "screen already added";
                case NoProgram: return "no program created";
                case NoArea: return "no such area";
                case BadArgument: return "bad argument";
                default: return "error " + code;
            }
        }
    }
}
