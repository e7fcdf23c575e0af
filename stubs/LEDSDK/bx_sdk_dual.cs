// Stands in for the LED panel maker's native SDK (bx_sdk_dual, native DLLs on Windows): the calls
// LEDEngine's LEDEngineContract makes. A program is built in memory (program, areas, text, picture,
// clock) and the send puts it on the panel's record; ping, power, clock and timed on/off act on the
// recorded panel at that address (see LEDSDK.Panels). Nothing goes on the network.
using System.Collections.Generic;
using LEDSDK;

namespace LEDEngine.Engine
{
    public static class bx_sdk_dual
    {
        public struct Ping_data
        {
            public byte Color;
            public ushort ControllerType;
        }

        public struct TimingOnOff
        {
            public byte onHour;
            public byte onMinute;
            public byte offHour;
            public byte offMinute;
        }

        public enum E_ScreenColor_G56 : byte { eSCREEN_COLOR_SINGLE = 1, eSCREEN_COLOR_DOUBLE = 2, eSCREEN_COLOR_THREE = 3, eSCREEN_COLOR_FULL = 4 }
        public enum E_DoubleColorPixel_G56 : byte { eDOUBLE_COLOR_PIXTYPE_1 = 1, eDOUBLE_COLOR_PIXTYPE_2 = 2 }
        public enum E_Color_G56 : byte { eRED = 1 }
        public enum E_arrMode : byte { eSINGLELINE = 0 }
        public enum E_DateStyle : byte { eYYYY_MM_DD_MINUS = 1 }
        public enum E_TimeStyle : byte { eHH_MM_SS_COLON = 1 }
        public enum E_WeekStyle : byte { eMonday_CHS = 1 }

        private static string screenParams;
        private static List<Area> program;

        public static int InitSdk()
        {
            return Panels.OK;
        }

        public static void ReleaseSdk()
        {
            screenParams = null;
            program = null;
        }

        /// <summary>
        /// Any address answers here: a record is made for it if none exists, and OK is returned. A
        /// real ping fails when no controller answers at that address. The color and controller
        /// type handed back are only what the record holds, which for a new record is 1 and 0.
        /// </summary>
        public static int cmd_tcpPing(byte[] ip, ushort port, ref Ping_data data)
        {
            Panel p = Panels.At(ip, port);
            data.Color = p.Color;
            data.ControllerType = p.ControllerType;
            Panels.Record(p, "ping: color {0}, controller type {1}, power {2}", p.Color, p.ControllerType, p.PowerOn ? "on" : "off");
            return Panels.OK;
        }

        public static int program_setScreenParams_G56(E_ScreenColor_G56 color, ushort controllerType, E_DoubleColorPixel_G56 pixel)
        {
            screenParams = string.Format("color {0}, controller type {1}, pixel {2}", color, controllerType, pixel);
            return Panels.OK;
        }

        public static int Creat_Program_5()
        {
            program = new List<Area>();
            return Panels.OK;
        }

        public static int Creat_Area_5(byte areaType, ushort x, ushort y, ushort width, ushort height, ushort areaNo)
        {
            if (program == null) return Panels.NoProgram;
            program.RemoveAll(a => a.No == areaNo);
            program.Add(new Area { No = areaNo, X = x, Y = y, Width = width, Height = height, Kind = areaType == 2 ? "clock" : "text" });
            return Panels.OK;
        }

        /// <summary>
        /// Display mode, speed, stay time, bold and italic are accepted but not kept, so only text,
        /// font, size and color reach the panel record. A real panel uses them to show the text.
        /// </summary>
        public static int Creat_AddStr_5(ushort areaNo, string text, string fontName, byte displayMode, byte speed, ushort stayTime, bool multiLine, ushort fontSize, uint color, byte bold, byte italic)
        {
            Area a = AreaOf(areaNo);
            if (a == null) return Panels.NoArea;
            a.Kind = multiLine ? "multitext" : "text";
            a.Text = text;
            a.Font = fontName;
            a.FontSize = fontSize;
            a.Color = color;
            return Panels.OK;
        }

        public static int Creat_Addimg_5(ushort areaNo, string image, byte displayMode, byte speed, ushort stayTime)
        {
            Area a = AreaOf(areaNo);
            if (a == null) return Panels.NoArea;
            a.Kind = "picture";
            a.Text = image;
            return Panels.OK;
        }

        public static int Creat_Addtime_5(ushort areaNo, string fontName, ushort fontSize, byte bold, byte italic, byte underline, byte reserved,
            E_Color_G56 color, E_arrMode arrMode, byte date, byte time, byte week, E_DateStyle dateStyle, E_TimeStyle timeStyle, E_WeekStyle weekStyle)
        {
            Area a = AreaOf(areaNo);
            if (a == null) return Panels.NoArea;
            a.Kind = "clock";
            a.Text = (date == 1 ? "date " + dateStyle + " " : "") + (time == 1 ? "time " + timeStyle + " " : "") + (week == 1 ? "week " + weekStyle : "");
            a.Text = a.Text.Trim();
            a.Font = fontName;
            a.FontSize = fontSize;
            a.Color = (long)color;
            return Panels.OK;
        }

        public static int Net_SendProgram_5(byte[] ip, ushort port)
        {
            return Send(ip, port, "program");
        }

        public static int Creat_Program_6() { return Creat_Program_5(); }

        public static int Creat_Area_6(byte areaType, ushort x, ushort y, ushort width, ushort height, ushort areaNo)
        {
            return Creat_Area_5(areaType, x, y, width, height, areaNo);
        }

        public static int Creat_AddStr_6(ushort areaNo, string text, string fontName, byte displayMode, byte speed, ushort stayTime, bool multiLine, ushort fontSize, uint color, byte bold, byte italic)
        {
            return Creat_AddStr_5(areaNo, text, fontName, displayMode, speed, stayTime, multiLine, fontSize, color, bold, italic);
        }

        public static int Creat_Addimg_6(ushort areaNo, string image, byte displayMode, byte speed, ushort stayTime)
        {
            return Creat_Addimg_5(areaNo, image, displayMode, speed, stayTime);
        }

        public static int Creat_Addtime_6(ushort areaNo, string fontName, ushort fontSize, byte bold, byte italic, byte underline, byte reserved,
            E_Color_G56 color, E_arrMode arrMode, byte date, byte time, byte week, E_DateStyle dateStyle, E_TimeStyle timeStyle, E_WeekStyle weekStyle)
        {
            return Creat_Addtime_5(areaNo, fontName, fontSize, bold, italic, underline, reserved, color, arrMode, date, time, week, dateStyle, timeStyle, weekStyle);
        }

        public static int Net_SendProgram_6(byte[] ip, ushort port)
        {
            return Send(ip, port, "program (6)");
        }

        public static int cmd_coerceOnOff(byte[] ip, ushort port, byte onOff)
        {
            Panel p = Panels.At(ip, port);
            p.PowerOn = onOff == 1;
            Panels.Record(p, "power {0}", p.PowerOn ? "on" : "off");
            return Panels.OK;
        }

        public static int cmd_check_time(byte[] ip, ushort port)
        {
            Panel p = Panels.At(ip, port);
            p.ClockSetAt = System.DateTime.Now;
            Panels.Record(p, "clock set to {0:yyyy-MM-dd HH:mm:ss}", p.ClockSetAt);
            return Panels.OK;
        }

        public static int cmd_cancelTimingOnOff(byte[] ip, ushort port)
        {
            Panel p = Panels.At(ip, port);
            p.Timers.Clear();
            Panels.Record(p, "timed on/off cancelled");
            return Panels.OK;
        }

        public static int cmd_timingOnOff(byte[] ip, ushort port, byte count, TimingOnOff[] data)
        {
            if (data == null || count > data.Length) return Panels.BadArgument;
            Panel p = Panels.At(ip, port);
            p.Timers.Clear();
            for (int i = 0; i < count; i++)
                p.Timers.Add(string.Format("{0:00}:{1:00}-{2:00}:{3:00}", data[i].onHour, data[i].onMinute, data[i].offHour, data[i].offMinute));
            Panels.Record(p, "timed on/off: {0}", string.Join("|", p.Timers));
            return Panels.OK;
        }

        private static Area AreaOf(ushort areaNo)
        {
            return program == null ? null : program.Find(a => a.No == areaNo);
        }

        /// <summary>
        /// Like the ping, a send succeeds for any address and makes its record if needed, where a
        /// real send fails when no controller answers there.
        /// </summary>
        private static int Send(byte[] ip, ushort port, string how)
        {
            if (program == null) return Panels.NoProgram;
            Panel p = Panels.At(ip, port);
            lock (Panels.Sync)
            {
                p.Screen = screenParams;
                p.Areas.Clear();
                Panels.Record(p, "{0} received, screen {1}", how, screenParams);
                Panels.Show(p, program, how);
            }
            return Panels.OK;
        }
    }
}
