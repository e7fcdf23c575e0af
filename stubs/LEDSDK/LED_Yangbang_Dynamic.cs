// Stands in for the LED panel maker's native SDK (LED_Yangbang_Dynamic, native DLLs on Windows):
// dynamic areas of a screen, each with a text, sent to the screen's panel by area id. What a panel
// is given is recorded by LEDSDK.Panels. Nothing goes on the network.
using System.Collections.Generic;
using LEDSDK;

namespace LEDEngine
{
    public static class LED_Yangbang_Dynamic
    {
        private static readonly Dictionary<int, Screen> screens = new Dictionary<int, Screen>();

        public static int Initialize()
        {
            return Panels.OK;
        }

        public static int Uninitialize()
        {
            lock (screens)
                screens.Clear();
            return Panels.OK;
        }

        public static string GetErrorMessage(string language, int code)
        {
            return Panels.Message(code);
        }

        /// <summary>
        /// Only ip and port of the connection arguments are used, so the screen always lands on
        /// that address's record. The serial port, baud rate and server login are ignored, though
        /// the real SDK can reach a screen through a serial port.
        /// </summary>
        public static int AddScreen_Dynamic(int controlType, int screenNo, int sendMode, int width, int height, int screenType, int pixelMode,
            string comPort, int baudRate, string ip, int port, int arg12, int arg13, string arg14, string arg15, string arg16,
            int serverPort, string serverUser, string serverPassword, string arg20)
        {
            Screen s = new Screen
            {
                Panel = Panels.At(ip, port),
                Params = string.Format("model {0}, {1}x{2}, screen type {3}, pixel mode {4}", controlType, width, height, screenType, pixelMode)
            };
            s.Programs.Add(new List<Area>());
            lock (screens)
                screens[screenNo] = s;
            s.Panel.Screen = s.Params;
            Panels.Record(s.Panel, "dynamic screen {0} added: {1}", screenNo, s.Params);
            return Panels.OK;
        }

        public static int SendDeleteDynamicAreasCommand(int screenNo, int deleteAll, string areaIds)
        {
            Screen s = Find(screenNo);
            if (s == null) return Panels.NoScreen;
            List<int> ids = Ids(areaIds);
            lock (Panels.Sync)
                s.Panel.Areas.RemoveAll(a => deleteAll == 1 || ids.Contains(a.No));
            Panels.Record(s.Panel, "dynamic areas deleted: {0}", deleteAll == 1 ? "all" : areaIds);
            return Panels.OK;
        }

        public static int AddScreenDynamicArea(int screenNo, int areaId, int runMode, int timeout, int allowRelate, string relatePrograms,
            int immediatePlay, int x, int y, int width, int height, int frameColor, int frameStyle, int frameSpeed, int arg15, int arg16, int arg17)
        {
            Screen s = Find(screenNo);
            if (s == null) return Panels.NoScreen;
            s.Programs[0].RemoveAll(a => a.No == areaId);
            s.Programs[0].Add(new Area { No = areaId, X = x, Y = y, Width = width, Height = height });
            return Panels.OK;
        }

        public static int AddScreenDynamicAreaText(int screenNo, int areaId, string text, int showSingle, int alignment, string fontName,
            int fontSize, int fontBold, int fontColor, int runMode, int runSpeed, int runStay)
        {
            Screen s = Find(screenNo);
            if (s == null) return Panels.NoScreen;
            Area a = s.Programs[0].Find(x => x.No == areaId);
            if (a == null) return Panels.NoArea;
            a.Text = text;
            a.Font = fontName;
            a.FontSize = fontSize;
            a.Color = fontColor;
            return Panels.OK;
        }

        public static int SendDynamicAreasInfoCommand(int screenNo, int deleteFlag, string areaIds)
        {
            Screen s = Find(screenNo);
            if (s == null) return Panels.NoScreen;
            List<int> ids = Ids(areaIds);
            Panels.Show(s.Panel, s.Programs[0].FindAll(a => ids.Contains(a.No)), "dynamic screen " + screenNo);
            return Panels.OK;
        }

        private static List<int> Ids(string areaIds)
        {
            List<int> ids = new List<int>();
            foreach (string id in (areaIds ?? "").Split(','))
            {
                int n;
                if (int.TryParse(id, out n)) ids.Add(n);
            }
            return ids;
        }

        private static Screen Find(int screenNo)
        {
            lock (screens)
            {
                Screen s;
                return screens.TryGetValue(screenNo, out s) ? s : null;
            }
        }
    }
}
