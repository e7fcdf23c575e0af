// Stands in for the LED panel maker's native SDK (LED_Yangbang, native DLLs on Windows): screens
// registered by number with their panel address, programs of text areas built per screen and sent
// with SendScreenInfo; GetScreenStatus writes the recorded panel state into the screen's status
// file. What a panel is given is recorded by LEDSDK.Panels. Nothing goes on the network.
using System.Collections.Generic;
using System.IO;
using LEDSDK;

/// <summary>The SendScreenInfo command options (bit flags; stand-in values).</summary>
public static class BX6_Q1
{
    public static class SCREEN_CTRL_OPTION
    {
        public const int SEND_CMD = 0x01;
        public const int UPDATE_SCREEN_PARAM = 0x02;
        public const int SYNC_TO_RTC = 0x04;
        public const int SYNC_SYS_TIME = 0x08;
        public const int SAVE_SCREEN_PARAM_TO_FILE = 0x10;
    }
}

namespace LEDEngine
{
    internal class Screen
    {
        public Panel Panel;
        public string Params;
        public string StatusFile;
        public List<List<Area>> Programs = new List<List<Area>>();
    }

    public static class LED_Yangbang
    {
        private static readonly Dictionary<int, Screen> screens = new Dictionary<int, Screen>();

        /// <summary>
        /// Of the connection arguments, only ip and port are used: every screen is tied to the
        /// panel record at that address. sendMode, comPort, baudRate and the server login are
        /// ignored, although the real SDK can also reach a screen through a serial port.
        /// </summary>
        public static int AddScreen(int controlType, int screenNo, int sendMode, int width, int height, int screenType, int pixelMode,
            int dataDA, int dataOE, int rowOrder, int arg11, int arg12, string comPort, int baudRate, string ip, int port,
            int arg17, int arg18, string arg19, string arg20, string arg21, int serverPort, string serverUser, string serverPassword,
            string arg25, int arg26, string arg27, int arg28, string arg29, string statusFile)
        {
            lock (screens)
            {
                if (screens.ContainsKey(screenNo)) return Panels.ScreenExists;
                Screen s = new Screen
                {
                    Panel = Panels.At(ip, port),
                    StatusFile = statusFile,
                    Params = string.Format("model {0}, {1}x{2}, screen type {3}, pixel mode {4}, DA {5}, OE {6}, row order {7}", controlType, width, height, screenType, pixelMode, dataDA, dataOE, rowOrder)
                };
                screens[screenNo] = s;
                s.Panel.Screen = s.Params;
                Panels.Record(s.Panel, "screen {0} added: {1}", screenNo, s.Params);
            }
            return Panels.OK;
        }

        public static int DeleteScreen(int screenNo)
        {
            lock (screens)
                return screens.Remove(screenNo) ? Panels.OK : Panels.NoScreen;
        }

        public static string GetErrorMessage(int code)
        {
            return Panels.Message(code);
        }

        public static int AddScreenProgram(int screenNo, int programType, int playLength, int startYear, int startMonth, int startDay,
            int endYear, int endMonth, int endDay, int monday, int tuesday, int wednesday, int thursday, int friday, int saturday, int sunday,
            int startHour, int startMinute, int endHour, int endMinute)
        {
            Screen s = Find(screenNo);
            if (s == null) return Panels.NoScreen;
            s.Programs.Add(new List<Area>());
            return Panels.OK;
        }

        public static int AddScreenProgramBmpTextArea(int screenNo, int programOrd, int areaType, int x, int y, int width, int height)
        {
            Screen s = Find(screenNo);
            if (s == null) return Panels.NoScreen;
            if (programOrd < 0 || programOrd >= s.Programs.Count) return Panels.NoProgram;
            List<Area> areas = s.Programs[programOrd];
            areas.Add(new Area { No = areas.Count, X = x, Y = y, Width = width, Height = height });
            return Panels.OK;
        }

        public static int AddScreenProgramAreaBmpTextText(int screenNo, int programOrd, int areaOrd, string text, int showSingle, int alignment,
            string fontName, int fontSize, int fontBold, int fontColor, int runMode, int runSpeed, int runStay)
        {
            Screen s = Find(screenNo);
            if (s == null) return Panels.NoScreen;
            if (programOrd < 0 || programOrd >= s.Programs.Count) return Panels.NoProgram;
            List<Area> areas = s.Programs[programOrd];
            if (areaOrd < 0 || areaOrd >= areas.Count) return Panels.NoArea;
            Area a = areas[areaOrd];
            a.Text = text;
            a.Font = fontName;
            a.FontSize = fontSize;
            a.Color = fontColor;
            return Panels.OK;
        }

        /// <summary>
        /// Only the SEND_CMD bit changes anything in this stub. The other option bits (screen
        /// parameters, clock sync, saving parameters) and otherParam are only written to the panel
        /// log, while the real SDK acts on them at the controller.
        /// </summary>
        public static int SendScreenInfo(int screenNo, int sendCmd, int otherParam)
        {
            Screen s = Find(screenNo);
            if (s == null) return Panels.NoScreen;
            Panels.Record(s.Panel, "screen {0} command 0x{1:X4}", screenNo, sendCmd);
            if ((sendCmd & BX6_Q1.SCREEN_CTRL_OPTION.SEND_CMD) != 0 && s.Programs.Count > 0)
            {
                lock (Panels.Sync)
                {
                    s.Panel.Areas.Clear();
                    foreach (List<Area> program in s.Programs)
                        Panels.Show(s.Panel, program, "screen " + screenNo);
                }
            }
            return Panels.OK;
        }

        public static int GetScreenStatus(int screenNo, int statusType)
        {
            Screen s = Find(screenNo);
            if (s == null) return Panels.NoScreen;
            Panel p = s.Panel;
            string status;
            lock (Panels.Sync)
                status = string.Format("[Screen{0}]\r\nAddress={1}\r\nScreen={2}\r\nPower={3}\r\nTexts={4}\r\nTimers={5}\r\n",
                    screenNo, p.Address, p.Screen, p.PowerOn ? "on" : "off", string.Join("|", p.Texts), string.Join("|", p.Timers));
            if (!string.IsNullOrEmpty(s.StatusFile))
                File.WriteAllText(s.StatusFile, status);
            Panels.Record(p, "screen {0} status: power {1}, {2} areas", screenNo, p.PowerOn ? "on" : "off", p.Areas.Count);
            return Panels.OK;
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
