/*
 * Implements ILEDEngineContract for networked LED display controllers. Each public operation
 * receives the screen as an XML string, turns it into an LEDModel and reads attributes such as ip,
 * remoteport, width and height from it. Program upload, forced power and timed power commands go
 * through bx_sdk_dual: InitSdk is called inside a try block and ReleaseSdk in its finally block.
 * Status, screen-info and time commands go through LED_Yangbang: the fixed screen number is
 * deleted, registered again by the private AddScreen, used for one command and then deleted again.
 * Callers never see exceptions. Every outcome is a bool plus an out message, and non-zero SDK
 * codes are thrown inside the try so that one catch block can build the message text.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Text;

using System.Windows.Forms;
using NLog;
using RendaDex.Media.Constant;
using RendaDex.Media.Model.DB;
using RendaDex.Media.Model.ProgramData;
using LEDEngine.Engine;
namespace LEDEngine
{
    /// <summary>
    /// Has no instance fields. Every method builds its target controller from the XML it is passed,
    /// so one instance can serve any number of screens.
    /// </summary>
    public class LEDEngineContract : ILEDEngineContract
    {
        #region 私有的字段定义
        /// <summary>
        /// Only AddProgram6X2 and the two timed-power methods log failure codes here. The other
        /// methods log through NTrace.
        /// </summary>
        private static NLog.Logger nlog = NLog.LogManager.GetCurrentClassLogger();

        /// <summary>
        /// The screen number passed to every LED_Yangbang call. AddScreen also passes _ScreenNo +
        /// 1, which is 2. Each LED_Yangbang method deletes this number, adds it again and deletes
        /// it once more, so only one registration is in use per call.
        /// </summary>
        private const int _ScreenNo = 1;
        private const int _ProgramNo = 0;

        /// <summary>
        /// Maps the "modeltype" attribute name to the integer that LED_Yangbang.AddScreen receives.
        /// Enum.Parse is called with ignoreCase false, so the text must match a member name
        /// exactly, for example "BX_5A2" and not "bx_5a2". A name that is not a member throws. A
        /// plain number string such as "81" is also accepted by Enum.Parse.
        /// </summary>
        private enum EControlType
        {
            BX_5AT = 81,
            BX_5A0 = 337,
            BX_5A1 = 593,
            BX_5A2 = 849,
            BX_5A3 = 1105,
            BX_5A4 = 1361,
            BX_5A1_WIFI = 1617,
            BX_5A2_WIFI = 1873,
            BX_5A4_WIFI = 2129,
            BX_5A = 2385,
            BX_5A2_RF = 4945,
            BX_5A4_RF = 5457,
            BX_5AT_WIFI = 5713,
            BX_5AL = 6225,
            AX_AT = 8273,
            AX_A0 = 8529,
            BX_5MT = 1362,
            BX_5M1 = 82,
            BX_5M1X = 338,
            BX_5M2 = 594,
            BX_5M3 = 850,
            BX_5M4 = 1106,
            BX_5E1 = 340,
            BX_5E2 = 596,
            BX_5E3 = 852,
            BX_5UT = 85,
            BX_5U0 = 341,
            BX_5U1 = 597,
            BX_5U2 = 853,
            BX_5U3 = 1109,
            BX_5U4 = 1365,
            BX_5U5 = 1621,
            BX_5U = 1877,
            BX_5UL = 2133,
            AX_UL = 8277,
            AX_UT = 8533,
            AX_U0 = 8789,
            AX_U1 = 9045,
            AX_U2 = 9301,
            BX_5Q0 = 86,
            BX_5Q1 = 342,
            BX_5Q2 = 598,
            BX_5Q0P = 4182,
            BX_5Q1P = 4438,
            BX_5Q2P = 4694,
            BX_5QL = 4950,
            BX_5QS1 = 343,
            BX_5QS2 = 599,
            BX_5QS = 855,
            BX_5QS1P = 4439,
            BX_5QS2P = 4695,
            BX_5QSP = 4951,

            BX_6E2X = 1396
        }
        #endregion

        #region ILEDEngineContract 成员

        /// <summary>
        /// Reads the host's local clock, not a controller's clock. The format uses a 24-hour clock
        /// with zero-padded fields.
        /// </summary>
        public string ServerTime()
        {
            return DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
        }

        /// <summary>
        /// Builds a single-area program and sends it over TCP using the _5 family of bx_sdk_dual
        /// calls. The order is: validate, parse the XML, read the first element, init the SDK, ping
        /// the controller, set screen parameters from the ping result, create the program, create
        /// the area, add the content, send. It returns true only when every SDK step returns 0, and
        /// in that case message is empty.
        /// </summary>
        public bool AddProgram(string ledXml, string programXml, List<program_File_content> contents, out string message)
        {
            int iRetVal = 0;
            
            try
            {
                // Assigns the out parameter before any return so the success path leaves it set.
                // The catch block overwrites it.
                message = "";

                // This early return is inside the try block, so the finally block still calls
                // ReleaseSdk even though InitSdk has not run yet.
                if (string.IsNullOrEmpty(ledXml) || string.IsNullOrEmpty(programXml)) {
                    message = "parameter is null";
                    return false;
                }

                LEDModel led = XmlHelper.FromOuterXml<LEDModel>(ledXml);
                LEDProgramModel ledProgram = XmlHelper.FromOuterXml<LEDProgramModel>(programXml);
                // The program model holds its element tree as XML text in its Xml property. That
                // text is parsed a second time here into ElementData.
                ElementData programData = ElementDataHelper.Parse(ledProgram.Xml);

                string ip = led.GetAttributeValueByName("ip");
                // Non-numeric text makes Convert throw FormatException. A width or height outside
                // 0–65535 makes ToUInt16 throw OverflowException. Either way the catch block turns
                // it into the message.
                int remotePort = Convert.ToInt32(led.GetAttributeValueByName("remoteport"));
                ushort width = Convert.ToUInt16(led.GetAttributeValueByName("width"));
                ushort height = Convert.ToUInt16(led.GetAttributeValueByName("height"));
                int pixelMode = Convert.ToInt32(led.GetAttributeValueByName("pixelmode"));
                string iniFileScreenStatus = Path.Combine(FileHelper.AssemblyFolder, "ScreenStatus.ini");

                List<string> fileNameImage = new List<string>();
                //--------------------------------------获取节目中的每个元素的属性-------------------------------------
                ElementData element = programData.Elements[0];
                // Each missing attribute falls back to a default: type singletext, not bold, size
                // 12, font 宋体, content a single space, speed 8 and showtime 0.
                string type = element["type"] == null ? "singletext" : element["type"];
                // Convert.ToBoolean accepts "true" or "false" in any letter case. Text such as "1"
                // or "yes" throws FormatException and fails the upload.
                bool bold = Convert.ToBoolean(element["bold"] == null ? "false" : element["bold"]);
                bool italic = Convert.ToBoolean(element["italic"] == null ? "false" : element["italic"]);
                bool underLine = Convert.ToBoolean(element["underline"] == null ? "false" : element["underline"]);
                uint fontSize = Convert.ToUInt32(element["fontSize"] == null ? "12" : element["fontSize"]);
                string fontName = element["fontName"] == null ? "宋体" : element["fontName"];
                string textInfo = element["content"] == null ? " " : element["content"];
                // speed must fit in a byte (0–255), or the conversion throws.
                byte speed = Convert.ToByte(element["speed"] == null ? "8" : element["speed"]);
                int stayTime = Convert.ToInt32(element["showtime"] == null ? "0" : element["showtime"]);
                string timeFormat = element["format"];
                // top and left differ when the value is missing or not a number. For top,
                // non-numeric text throws. For left, TryParse leaves 0, so a bad or missing left
                // silently becomes 0.
                int top = Convert.ToInt32(element["top"] ?? "0");
                int left = 0;
                Int32.TryParse(element["left"],out left);
                uint textColor = 1;
                string textFileName = String.Empty;
                string color = element["forecolor"];
                // The colour name is lower-cased before matching, so "Green" gives 2. Any unknown
                // or missing colour gives 1, the same as red.
                switch (color == null ? "" : color.ToLower())
                {
                    case "red": textColor = 1; break;
                    case "green": textColor = 2; break;
                    case "yellow": textColor = 3; break;
                    default: textColor = 1; break;
                }
                byte dwMode = 2;
                string moveDirection = element["movedirection"];
                // Matches case-insensitively like forecolor. showdirect gives 2, r2l gives 4, b2t
                // gives 6, and anything else, including a missing value, gives 2. The resulting
                // byte is passed as the display mode to the text and picture calls.
                switch (moveDirection == null ? "" : moveDirection.ToLower())
                {
                    case "showdirect":
                        dwMode = 2;
                        break;
                    case "r2l":
                        dwMode = 4;
                        break;
                    case "b2t":
                        dwMode = 6;
                        break;
                    default:
                        dwMode = 2;
                        break;
                }

                // The content is written as UTF-16 with a byte-order mark to a .txt path built
                // from a temporary name. The path is then recorded in fileNameImage.
                string fileName = FileHelper.GetTempFile(); ; 
                string filePathName = fileName + ".txt";
                File.WriteAllText(filePathName, textInfo, Encoding.Unicode);
                fileNameImage.Add(filePathName);

                //--------------------------------初始化设置，连接控制器--------------------------------------
                iRetVal = bx_sdk_dual.InitSdk();
                if (iRetVal != 0) {
                    throw new Exception(string.Format("初始化Sdk失败:{0}", iRetVal));
                }
                // The SDK takes the address as a byte array. For a dotted IPv4 address, the GBK
                // bytes are the same as the ASCII bytes.
                byte[] ipBytes = Encoding.GetEncoding("GBK").GetBytes(ip);

                //通过tcp网络ping通控制器
                bx_sdk_dual.Ping_data stPingData = new bx_sdk_dual.Ping_data();
                // The ping fills stPingData with the controller's colour code and controller type,
                // and the screen parameters below are built from both. A failed connection stops
                // the call before any program is built.
                iRetVal = bx_sdk_dual.cmd_tcpPing(ipBytes, (ushort)remotePort, ref stPingData);
                if (iRetVal != 0) {
                    throw new Exception(string.Format("Tcp连接控制卡失败:{0}", iRetVal));
                }

                // Maps the colour code from the ping onto E_ScreenColor_G56 values: 1 gives 1, 3
                // gives 2, 7 gives 3, and any other code gives 4. For example, a ping reporting 7
                // is passed on as 3.
                byte eScreenColor = 1;
                if (stPingData.Color == 1)
                {
                    eScreenColor = 1;
                }
                else if (stPingData.Color == 3)
                {
                    eScreenColor = 2;
                }
                else if (stPingData.Color == 7)
                {
                    eScreenColor = 3;
                }
                else
                {
                    eScreenColor = 4;
                }

                //设置屏幕参数
                bx_sdk_dual.E_DoubleColorPixel_G56 eSingleOrDouble = bx_sdk_dual.E_DoubleColorPixel_G56.eDOUBLE_COLOR_PIXTYPE_1;
                // Only pixelmode 1 selects PIXTYPE_2. 0 or any other number keeps PIXTYPE_1.
                if (pixelMode == 1)
                {
                    eSingleOrDouble = bx_sdk_dual.E_DoubleColorPixel_G56.eDOUBLE_COLOR_PIXTYPE_2;
                }
                // The screen parameters are set before the program is created. The controller type
                // here comes from the ping, not from the XML, so AddProgram never reads the
                // modeltype attribute.
                iRetVal = bx_sdk_dual.program_setScreenParams_G56((bx_sdk_dual.E_ScreenColor_G56)eScreenColor
                                                                  , stPingData.ControllerType
                                                                  , eSingleOrDouble);
                if (iRetVal != 0) {
                    throw new Exception(string.Format("设置屏参出错:{0}", iRetVal));
                }

                //------------------------------创建节目--------------------------------------
                ushort areaNo = 0;

                iRetVal = bx_sdk_dual.Creat_Program_5();
                if (iRetVal != 0) {
                    throw new Exception(string.Format("创建节目失败:{0}", iRetVal));
                }
                // Unlike forecolor and movedirection, type is matched without lower-casing.
                // "SingleText", for example, reaches the default branch, and the
                // ArgumentException's default text becomes the message.
                switch (type)
                {
                    case "singletext":
                        {
                            // Text and picture areas pass 0 as the first argument, while the
                            // datetime branch passes 2. The (ushort) casts are unchecked, so a
                            // left of -1 arrives as 65535.
                            iRetVal = bx_sdk_dual.Creat_Area_5(0, (ushort)left, (ushort)top, width, height, areaNo);
                            if (iRetVal != 0) {
                                throw new Exception(string.Format("添加区域失败:{0}", iRetVal));
                            }
                            // The only difference between singletext and multitext is this
                            // boolean: false here, true in the multitext branch. Bold and italic
                            // are passed as bytes 0 or 1. A showtime of 70000 wraps to 4464 in the
                            // (ushort) cast.
                            iRetVal = bx_sdk_dual.Creat_AddStr_5(areaNo, textInfo, fontName, dwMode, speed, (ushort)stayTime, false, (ushort)fontSize, textColor, Convert.ToByte(bold), Convert.ToByte(italic));
                            if (iRetVal != 0) {
                                throw new Exception(string.Format("添加文字出错:{0}", iRetVal));
                            }
                        }
                        break;
                    case "multitext":{
                        iRetVal = bx_sdk_dual.Creat_Area_5(0, (ushort)left, (ushort)top, width, height, areaNo);
                         if (iRetVal != 0) {
                             throw new Exception(string.Format("添加区域失败:{0}", iRetVal));
                         }
                         iRetVal = bx_sdk_dual.Creat_AddStr_5(areaNo, textInfo, fontName, dwMode, speed, (ushort)stayTime, true, (ushort)fontSize, textColor, Convert.ToByte(bold), Convert.ToByte(italic));
                         if (iRetVal != 0) {
                             throw new Exception(string.Format("添加文字出错:{0}", iRetVal));
                         }
                    }
                        break;
                    case "ledpicture":
                        {
                            iRetVal = bx_sdk_dual.Creat_Area_5(0, (ushort)left, (ushort)top, width, height, areaNo);
                            if (iRetVal != 0) {
                                throw new Exception(string.Format("添加区域失败:{0}", iRetVal));
                            }
                            // For pictures, the content attribute is passed as the image argument.
                            // The font, colour and style values read above are not used in this
                            // branch.
                            iRetVal = bx_sdk_dual.Creat_Addimg_5(areaNo, textInfo, dwMode, speed, (ushort)stayTime);
                            if (iRetVal != 0) {
                                throw new Exception(string.Format("添加图片出错:{0}", iRetVal));
                            }
                        }
                        break;
                    case "datetime":
                        {
                            iRetVal = bx_sdk_dual.Creat_Area_5(2, (ushort)left, (ushort)top, width, height, areaNo);
                            if (iRetVal != 0)
                            {
                                throw new Exception(string.Format("添加区域失败:{0}", iRetVal));
                            }
                            // The switch below sets exactly one of day, time and month to 1. The
                            // styles are preset, so only the style paired with the chosen flag
                            // changes.
                            byte day = 0, month = 0, time = 0;
                            var dateStyle = bx_sdk_dual.E_DateStyle.eYYYY_MM_DD_MINUS;
                            var timeStyle = bx_sdk_dual.E_TimeStyle.eHH_MM_SS_COLON;
                            var weekStyle = default(bx_sdk_dual.E_WeekStyle);

                            // The format match is exact and case-sensitive. "yyyy-mm-dd" turns on
                            // the date, and "HH:mm:ss" turns on the time. "D" sets the flag named
                            // month together with the eMonday_CHS week style. A null or any other
                            // format falls back to the date.
                            switch (timeFormat)
                            {
                                case "yyyy-mm-dd":
                                    day = 1;
                                    dateStyle = bx_sdk_dual.E_DateStyle.eYYYY_MM_DD_MINUS;
                                    break;
                                case "HH:mm:ss":
                                    time = 1;
                                    timeStyle = bx_sdk_dual.E_TimeStyle.eHH_MM_SS_COLON;
                                    break;
                                case "D":
                                    month = 1;
                                    weekStyle = bx_sdk_dual.E_WeekStyle.eMonday_CHS;
                                    break;
                                default:
                                    day = 1;
                                    dateStyle = bx_sdk_dual.E_DateStyle.eYYYY_MM_DD_MINUS;
                                    break;
                            }

                            // The colour is fixed at eRED and a single line, so the forecolor
                            // attribute has no effect on datetime areas.
                            iRetVal = bx_sdk_dual.Creat_Addtime_5(areaNo, fontName, (ushort)fontSize,  0,  0, 0, 0, 
                                bx_sdk_dual.E_Color_G56.eRED, bx_sdk_dual.E_arrMode.eSINGLELINE, day, time, month, dateStyle, timeStyle, weekStyle);
                            if (iRetVal != 0) {
                                throw new Exception(string.Format("添加时间节目出错:{0}", iRetVal));
                            }
                        }
                        break;
                    default:
                        {
                            throw new ArgumentException();
                        }
                }

                // The program is built in SDK state and sent only here. Reaching the end of the
                // try block is the only way the method returns true.
                iRetVal = bx_sdk_dual.Net_SendProgram_5(ipBytes, (ushort)remotePort);
                if (iRetVal != 0) {
                    throw new Exception(string.Format("通过网络发送节目失败:{0}", iRetVal));
                }
            }
            catch (Exception ex)
            {
                // The message holds either the formatted SDK step with its code or the text of a
                // parse or conversion exception. This method logs nothing.
                message = ex.Message;
                return false;
            }
            finally
            {
                // Runs on every exit: the early null-parameter return, the thrown SDK codes and
                // the normal finish.
                bx_sdk_dual.ReleaseSdk();
            }
            return true;
        }

        /// <summary>
        /// Same flow as AddProgram, but uses the _6 family of calls: Creat_Program_6, Creat_Area_6,
        /// Creat_AddStr_6, Creat_Addimg_6, Creat_Addtime_6 and Net_SendProgram_6. Unlike
        /// AddProgram, it also reads modeltype, screentype, datada, dataoe and roworder from the
        /// XML. A malformed value in any of them fails the call before the SDK is initialised.
        /// </summary>
        public bool AddProgram6X2(string ledXml, string programXml, List<program_File_content> contents, out string message)
        {
            int iRetVal = 0;

            try
            {
                message = "";

                if (string.IsNullOrEmpty(ledXml) || string.IsNullOrEmpty(programXml))
                {
                    message = "parameter is null";
                    return false;
                }

                LEDModel led = XmlHelper.FromOuterXml<LEDModel>(ledXml);
                LEDProgramModel ledProgram = XmlHelper.FromOuterXml<LEDProgramModel>(programXml);
                ElementData programData = ElementDataHelper.Parse(ledProgram.Xml);

                string modelType = led.GetAttributeValueByName("modeltype");
                // Case-sensitive parse of the model name. A name that is not an EControlType
                // member throws here, before any connection is made.
                EControlType eModelType = (EControlType)Enum.Parse(typeof(EControlType), modelType, false);

                string ip = led.GetAttributeValueByName("ip");
                int remotePort = Convert.ToInt32(led.GetAttributeValueByName("remoteport"));
                ushort width = Convert.ToUInt16(led.GetAttributeValueByName("width"));
                ushort height = Convert.ToUInt16(led.GetAttributeValueByName("height"));
                int screentype =Convert.ToInt32(led.GetAttributeValueByName("screentype"));
                int pixelMode = Convert.ToInt32(led.GetAttributeValueByName("pixelmode"));
                int datada = Convert.ToInt32(led.GetAttributeValueByName("datada"));
                int dataoe = Convert.ToInt32(led.GetAttributeValueByName("dataoe"));
                // roworder must fit in a byte (0–255), or the conversion throws OverflowException.
                byte roworder = Convert.ToByte(led.GetAttributeValueByName("roworder"));

                string iniFileScreenStatus = Path.Combine(FileHelper.AssemblyFolder, "ScreenStatus.ini");

                List<string> fileNameImage = new List<string>();
                //--------------------------------------获取节目中的每个元素的属性-------------------------------------
                ElementData element = programData.Elements[0];
                string type = element["type"] == null ? "singletext" : element["type"];
                bool bold = Convert.ToBoolean(element["bold"] == null ? "false" : element["bold"]);
                bool italic = Convert.ToBoolean(element["italic"] == null ? "false" : element["italic"]);
                bool underLine = Convert.ToBoolean(element["underline"] == null ? "false" : element["underline"]);
                uint fontSize = Convert.ToUInt32(element["fontSize"] == null ? "12" : element["fontSize"]);
                string fontName = element["fontName"] == null ? "宋体" : element["fontName"];
                string textInfo = element["content"] == null ? " " : element["content"];
                byte speed = Convert.ToByte(element["speed"] == null ? "8" : element["speed"]);
                int stayTime = Convert.ToInt32(element["showtime"] == null ? "0" : element["showtime"]);
                string timeFormat = element["format"];
                int top = Convert.ToInt32(element["top"] ?? "0");
                int left = 0;
                // A missing or non-numeric left becomes 0, while a bad top throws, as in
                // AddProgram.
                Int32.TryParse(element["left"], out left);
                uint textColor = 1;
                string textFileName = String.Empty;
                string color = element["forecolor"];
                switch (color == null ? "" : color.ToLower())
                {
                    case "red": textColor = 1; break;
                    case "green": textColor = 2; break;
                    case "yellow": textColor = 3; break;
                    default: textColor = 1; break;
                }
                byte dwMode = 2;
                string moveDirection = element["movedirection"];
                switch (moveDirection == null ? "" : moveDirection.ToLower())
                {
                    case "showdirect":
                        dwMode = 2;
                        break;
                    case "r2l":
                        dwMode = 4;
                        break;
                    case "b2t":
                        dwMode = 6;
                        break;
                    default:
                        dwMode = 2;
                        break;
                }

                string fileName = FileHelper.GetTempFile(); ;
                string filePathName = fileName + ".txt";
                File.WriteAllText(filePathName, textInfo, Encoding.Unicode);
                fileNameImage.Add(filePathName);

                //--------------------------------初始化设置，连接控制器--------------------------------------
                iRetVal = bx_sdk_dual.InitSdk();
                if (iRetVal != 0)
                {
                    throw new Exception(string.Format("初始化Sdk失败:{0}", iRetVal));
                }
                byte[] ipBytes = Encoding.GetEncoding("GBK").GetBytes(ip);

                //通过tcp网络ping通控制器
                bx_sdk_dual.Ping_data stPingData = new bx_sdk_dual.Ping_data();
                iRetVal = bx_sdk_dual.cmd_tcpPing(ipBytes, (ushort)remotePort, ref stPingData);
                if (iRetVal != 0)
                {
                    throw new Exception(string.Format("Tcp连接控制卡出错:{0}", iRetVal));
                }

                byte eScreenColor = 1;
                if (stPingData.Color == 1)
                {
                    eScreenColor = 1;
                }
                else if (stPingData.Color == 3)
                {
                    eScreenColor = 2;
                }
                else if (stPingData.Color == 7)
                {
                    eScreenColor = 3;
                }
                else
                {
                    eScreenColor = 4;
                }

                //设置屏幕参数
                bx_sdk_dual.E_DoubleColorPixel_G56 eSingleOrDouble = bx_sdk_dual.E_DoubleColorPixel_G56.eDOUBLE_COLOR_PIXTYPE_1;
                if (pixelMode == 1)
                {
                    eSingleOrDouble = bx_sdk_dual.E_DoubleColorPixel_G56.eDOUBLE_COLOR_PIXTYPE_2;
                }
                iRetVal = bx_sdk_dual.program_setScreenParams_G56((bx_sdk_dual.E_ScreenColor_G56)eScreenColor
                                                                  , stPingData.ControllerType
                                                                  , eSingleOrDouble);
                if (iRetVal != 0)
                {
                    throw new Exception(string.Format("设置屏参出错:{0}", iRetVal));
                }

                //------------------------------创建节目--------------------------------------
                ushort areaNo = 0;

                // The program is created with the _6 call, and every later creation and send step
                // in this method uses the _6 family to match it.
                iRetVal = bx_sdk_dual.Creat_Program_6();
                if (iRetVal != 0)
                {
                    throw new Exception(string.Format("创建节目失败:{0}", iRetVal));
                }
                switch (type)
                {
                    case "singletext":
                        {
                            iRetVal = bx_sdk_dual.Creat_Area_6(0, (ushort)left, (ushort)top, width, height, areaNo);
                            if (iRetVal != 0)
                            {
                                throw new Exception(string.Format("添加区域失败:{0}", iRetVal));
                            }
                            iRetVal = bx_sdk_dual.Creat_AddStr_6(areaNo, textInfo, fontName, dwMode, speed, (ushort)stayTime, false, (ushort)fontSize, textColor, Convert.ToByte(bold), Convert.ToByte(italic));
                            if (iRetVal != 0)
                            {
                                throw new Exception(string.Format("添加文字节目出错:{0}", iRetVal));
                            }
                        }
                        break;
                    case "multitext":
                        {
                            iRetVal = bx_sdk_dual.Creat_Area_6(0, (ushort)left, (ushort)top, width, height, areaNo);
                            if (iRetVal != 0)
                            {
                                throw new Exception(string.Format("添加区域失败:{0}", iRetVal));
                            }
                            iRetVal = bx_sdk_dual.Creat_AddStr_6(areaNo, textInfo, fontName, dwMode, speed, (ushort)stayTime, true, (ushort)fontSize, textColor, Convert.ToByte(bold), Convert.ToByte(italic));
                            if (iRetVal != 0)
                            {
                                throw new Exception(string.Format("添加文字节目出错:{0}", iRetVal));
                            }
                        }
                        break;
                    case "ledpicture":
                        {
                            iRetVal = bx_sdk_dual.Creat_Area_6(0, (ushort)left, (ushort)top, width, height, areaNo);
                            if (iRetVal != 0)
                            {
                                throw new Exception(string.Format("添加区域失败:{0}", iRetVal));
                            }
                            iRetVal = bx_sdk_dual.Creat_Addimg_6(areaNo, textInfo, dwMode, speed, (ushort)stayTime);
                            if (iRetVal != 0)
                            {
                                throw new Exception(string.Format("添加图片出错:{0}", iRetVal));
                            }
                        }
                        break;
                    case "datetime":
                        {
                            // The datetime area again passes 2 as the area type, and text and
                            // picture areas pass 0.
                            iRetVal = bx_sdk_dual.Creat_Area_6(2, (ushort)left, (ushort)top, width, height, areaNo);
                            if (iRetVal != 0)
                            {
                                throw new Exception(string.Format("添加区域失败:{0}", iRetVal));
                            }
                            byte day = 0, month = 0, time = 0;
                            var dateStyle = bx_sdk_dual.E_DateStyle.eYYYY_MM_DD_MINUS;
                            var timeStyle = bx_sdk_dual.E_TimeStyle.eHH_MM_SS_COLON;
                            var weekStyle = default(bx_sdk_dual.E_WeekStyle);

                            switch (timeFormat)
                            {
                                case "yyyy-mm-dd":
                                    day = 1;
                                    dateStyle = bx_sdk_dual.E_DateStyle.eYYYY_MM_DD_MINUS;
                                    break;
                                case "HH:mm:ss":
                                    time = 1;
                                    timeStyle = bx_sdk_dual.E_TimeStyle.eHH_MM_SS_COLON;
                                    break;
                                case "D":
                                    month = 1;
                                    weekStyle = bx_sdk_dual.E_WeekStyle.eMonday_CHS;
                                    break;
                                default:
                                    day = 1;
                                    dateStyle = bx_sdk_dual.E_DateStyle.eYYYY_MM_DD_MINUS;
                                    break;
                            }

                            iRetVal = bx_sdk_dual.Creat_Addtime_6(areaNo, fontName, (ushort)fontSize, 0, 0, 0, 0,
                                bx_sdk_dual.E_Color_G56.eRED, bx_sdk_dual.E_arrMode.eSINGLELINE, day, time, month, dateStyle, timeStyle, weekStyle);
                            if (iRetVal != 0)
                            {
                                throw new Exception(string.Format("添加时间节目出错:{0}", iRetVal));
                            }
                        }
                        break;
                    default:
                        {
                            throw new ArgumentException();
                        }
                }

                // On success the method leaves the try block and returns true after the finally
                // block releases the SDK.
                iRetVal = bx_sdk_dual.Net_SendProgram_6(ipBytes, (ushort)remotePort);
                if (iRetVal != 0)
                {
                    throw new Exception(string.Format("通过网络发送节目失败:{0}", iRetVal));
                }
                if (iRetVal != 0)
                {
                    message = "更新节目失败";
                    nlog.Error("更新节目失败:{0} ", iRetVal);
                    return false;
                }
            }
            catch (Exception ex)
            {
                iRetVal=-1;
                message = ex.Message;
                return false;
            }
            finally
            {
                bx_sdk_dual.ReleaseSdk();
            }
            return true;
        }
        /// <summary>
        /// Checks status through LED_Yangbang. It deletes screen _ScreenNo, registers it from the
        /// XML, calls GetScreenStatus(_ScreenNo, 2) and deletes the screen again before judging the
        /// result. The caller learns only whether the query returned 0; on failure the message
        /// carries the SDK's error text.
        /// </summary>
        public bool GetScreenStatus(string ledXml, out string message)
        {
            int iRetVal = 0;
            message = "";

            // Checked before the try block, so nothing is sent to LED_Yangbang for empty input.
            if (string.IsNullOrEmpty(ledXml)) {
                message = "parameter is null";
                return false;
            }

            try
            {
                // The result of this delete is only logged and then overwritten by AddScreen, so a
                // failed delete does not stop the call.
                iRetVal = LED_Yangbang.DeleteScreen(_ScreenNo);
                NTrace.LogAppMessage("Server", "DeleteScreen:{0}", LED_Yangbang.GetErrorMessage(iRetVal));

                // Returns AddScreen's raw code. XML or Enum.Parse failures inside it throw instead
                // and land in the catch below.
                iRetVal = AddScreen(ledXml);
                if (iRetVal != 0)
                {
                    message = LED_Yangbang.GetErrorMessage(iRetVal);
                    return false;
                }

                iRetVal = LED_Yangbang.GetScreenStatus(_ScreenNo, 2);
                NTrace.LogAppMessage("Server", "SendScreenInfo:{0}", LED_Yangbang.GetErrorMessage(iRetVal));

                // The return value of this delete is ignored, so iRetVal still holds the query
                // result that is checked next.
                LED_Yangbang.DeleteScreen(_ScreenNo);

                if (iRetVal != 0)
                {
                    message = LED_Yangbang.GetErrorMessage(iRetVal);
                    return false;
                }

            }
            catch (Exception ex)
            {
                // Exceptions are logged through NTrace and also returned as the message.
                message = ex.Message;
                NTrace.LogAppError("Server", ex.Message);
                return false;
            }

            // Only a zero code reaches this line, so the method returns true here.
            return iRetVal == 0;
        }

        /// <summary>
        /// Follows the same delete, add, command, delete sequence as GetScreenStatus, but the
        /// command is SendScreenInfo with code 0xA1FF. ResizeTime calls the same function with
        /// 0xA2FB, so that code is the only difference between the two operations.
        /// </summary>
        public bool SendScreenInfo(string ledXml, out string message)
        {
            int iRetVal = 0;
            message = "";

            if (string.IsNullOrEmpty(ledXml)) {
                message = "parameter is null";
                return false;
            }

            try
            {
                iRetVal = LED_Yangbang.DeleteScreen(_ScreenNo);
                NTrace.LogAppMessage("Server", "DeleteScreen:{0}", LED_Yangbang.GetErrorMessage(iRetVal));

                iRetVal = AddScreen(ledXml);
                if (iRetVal != 0)
                {
                    message = LED_Yangbang.GetErrorMessage(iRetVal);
                    return false;
                }

                // The code returned here decides the result; the delete that follows does not
                // change it.
                iRetVal = LED_Yangbang.SendScreenInfo(_ScreenNo, 0xA1FF, 0);
                NTrace.LogAppMessage("Server", "SendScreenInfo:{0}", LED_Yangbang.GetErrorMessage(iRetVal));

                LED_Yangbang.DeleteScreen(_ScreenNo);

                if (iRetVal != 0)
                {
                    message = LED_Yangbang.GetErrorMessage(iRetVal);
                    return false;
                }

            }
            catch (Exception ex)
            {
                message = ex.Message;
                NTrace.LogAppError("Server", ex.Message);
                return false;
            }

            return iRetVal == 0;
        }

        /// <summary>
        /// Forces the display on by sending cmd_coerceOnOff with 1 over TCP. PowerOff is identical
        /// but sends 0. The InitSdk code is overwritten by the command's code, so the check after
        /// the finally block sees only the result of cmd_coerceOnOff.
        /// </summary>
        public bool PowerOn(string ledXml, out string message)
        {
            int iRetVal = 0;
            bool result = false;
            try
            {
                message = "";
                if (string.IsNullOrEmpty(ledXml)) {
                    message = "parameter is null";
                    return false;
                }

                LEDModel led = XmlHelper.FromOuterXml<LEDModel>(ledXml);

                String ip = led.GetAttributeValueByName("ip");
                // Here the port is converted straight to ushort, so 70000 throws
                // OverflowException. AddProgram instead parses an int and casts it, which wraps
                // 70000 to 4464.
                ushort remotePort = Convert.ToUInt16(led.GetAttributeValueByName("remoteport"));

                byte[] ipBytes = Encoding.GetEncoding("GBK").GetBytes(ip);

                iRetVal = bx_sdk_dual.InitSdk();
                
                iRetVal = bx_sdk_dual.cmd_coerceOnOff(ipBytes, remotePort, 1);

                // Set only when no exception occurred. The code check after the finally block can
                // still turn it back to false.
                result = true;

            }
            catch (Exception ex)
            {
                message = ex.Message;
                NTrace.LogAppError("Server", ex.Message);
                return false;
            }
            finally
            {
                bx_sdk_dual.ReleaseSdk();
            }
            // Runs after ReleaseSdk. A non-zero command code replaces the empty message with
            // "操作失败".
            if (iRetVal != 0)
            {
                message = "操作失败";
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Mirror of PowerOn: it sends 0 to cmd_coerceOnOff, and only that command's code decides
        /// the result.
        /// </summary>
        public bool PowerOff(string ledXml, out string message)
        {
            int iRetVal = 0;
            bool result = false;
            try
            {
                message = "";
                if (string.IsNullOrEmpty(ledXml)) {
                    message = "parameter is null";
                    return false;
                }

                LEDModel led = XmlHelper.FromOuterXml<LEDModel>(ledXml);

                String ip = led.GetAttributeValueByName("ip");
                ushort remotePort = Convert.ToUInt16(led.GetAttributeValueByName("remoteport"));

                byte[] ipBytes = Encoding.GetEncoding("GBK").GetBytes(ip);

                iRetVal = bx_sdk_dual.InitSdk();
                
                iRetVal = bx_sdk_dual.cmd_coerceOnOff(ipBytes, remotePort, 0);
                result = true;

            }
            catch (Exception ex)
            {
                message = ex.Message;
                NTrace.LogAppError("Server", ex.Message);
                return false;
            }
            finally
            {
                bx_sdk_dual.ReleaseSdk();
            }
            // Runs after ReleaseSdk. A non-zero code from cmd_coerceOnOff gives the "操作失败" message
            // and a false result.
            if (iRetVal != 0)
            {
                message = "操作失败";
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Same sequence as SendScreenInfo with code 0xA2FB, logged under the tag "ResizeTime".
        /// </summary>
        public bool ResizeTime(string ledXml, out string message)
        {
            int iRetVal = 0;
            message = "";

            if (string.IsNullOrEmpty(ledXml)) {
                message = "parameter is null";
                return false;
            }

            try
            {
                iRetVal = LED_Yangbang.DeleteScreen(_ScreenNo);
                NTrace.LogAppMessage("Server", "DeleteScreen:{0}", LED_Yangbang.GetErrorMessage(iRetVal));

                iRetVal = AddScreen(ledXml);
                if (iRetVal != 0)
                {
                    message = LED_Yangbang.GetErrorMessage(iRetVal);
                    return false;
                }

                // This command's code is kept in iRetVal through the delete below and decides the
                // result.
                iRetVal = LED_Yangbang.SendScreenInfo(_ScreenNo, 0xA2FB, 0);
                NTrace.LogAppMessage("Server", "ResizeTime:{0}", LED_Yangbang.GetErrorMessage(iRetVal));

                LED_Yangbang.DeleteScreen(_ScreenNo);

                if (iRetVal != 0)
                {
                    message = LED_Yangbang.GetErrorMessage(iRetVal);
                    return false;
                }

            }
            catch (Exception ex)
            {
                message = ex.Message;
                NTrace.LogAppError("Server", ex.Message);
                return false;
            }

            return iRetVal == 0;
        }

        /// <summary>
        /// Sets or clears the controller's daily on/off schedule. timerPower is a '|'-separated
        /// list of "on-off" times whose last field is a flag. For example, "08:00-18:00|true"
        /// splits into two fields, giving count 1 and one entry with on at 8:00 and off at 18:00.
        /// The controller clock is synchronised before the schedule is changed.
        /// </summary>
        public bool SetScreenTimerPowerOnOff(string ledXml, string timerPower, out string message) {
            int iRetVal = 0;
            bool result = false;
            try
            {
                message = "";
                if (string.IsNullOrEmpty(ledXml)) {
                    message = "parameter is null";
                    return false;
                }
                LEDModel led = XmlHelper.FromOuterXml<LEDModel>(ledXml);

                string ip = led.GetAttributeValueByName("ip");
                ushort remotePort = Convert.ToUInt16(led.GetAttributeValueByName("remoteport"));

                byte[] ipBytes = Encoding.GetEncoding("GBK").GetBytes(ip);

                //------------------------------定时开关机-----------------------------------
                iRetVal = bx_sdk_dual.InitSdk();
                if (iRetVal != 0)
                {
                    throw new Exception(string.Format("初始化Sdk失败:{0}", iRetVal)); ;
                }

                //先校时
                iRetVal = bx_sdk_dual.cmd_check_time(ipBytes, remotePort);
                if (iRetVal != 0)
                {
                    throw new Exception(string.Format("校时失败:{0}", iRetVal)); ;
                }
                // A null, empty or whitespace-only timerPower clears any existing schedule.
                if (string.IsNullOrWhiteSpace(timerPower))
                {
                    //取消定时开关
                    iRetVal = bx_sdk_dual.cmd_cancelTimingOnOff(ipBytes, remotePort);

                    if (iRetVal != 0)
                    {
                        throw new Exception(string.Format("取消定时开关失败:{0}", iRetVal)); ;
                    }
                }
                else
                {
                    var ts = timerPower.Split('|');
                    var count = ts.Length - 1;
                    // Having no '|' at all gives count 0. For example, a bare "08:00-18:00"
                    // therefore cancels the schedule instead of setting it. The flag must be
                    // exactly "false" to cancel, so "False" still sets the schedule.
                    if (count < 1 || ts[count] == "false")
                    {
                        // This cancel's code is not checked here. A non-zero value is handled by
                        // the check after the finally block.
                        iRetVal = bx_sdk_dual.cmd_cancelTimingOnOff(ipBytes, remotePort);
                    }
                    else
                    {
                        var powerOns = new bx_sdk_dual.TimingOnOff[count];
                        for (var i = 0; i < count; i++)
                        {
                            var t = ts[i];
                            // An entry without '-' has no p[1], so the indexing throws and the
                            // catch reports the error.
                            var p = t.Split('-');
                            //获取定时关
                            var offAt = TimeSpan.Parse(p[1]);

                            //获取定时开
                            var onAt = TimeSpan.Parse(p[0]);
                            powerOns[i] = new bx_sdk_dual.TimingOnOff
                            {
                                onHour = (byte)onAt.Hours,
                                onMinute = (byte)onAt.Minutes,
                                offHour = (byte)offAt.Hours,
                                offMinute = (byte)offAt.Minutes
                            };
                        }
                        // Sends all entries at once. The number of entries is sent as a byte, next
                        // to the array that was filled above.
                        iRetVal = bx_sdk_dual.cmd_timingOnOff(ipBytes, remotePort, (byte)count, powerOns);
                        if (iRetVal != 0)
                        {
                            throw new Exception(string.Format("设置定时开关屏出错:{0}", iRetVal)); ;
                        }
                    }
                }
                result = true;
            }
            catch (Exception ex)
            {
                message = ex.Message;
                NTrace.LogAppError("Server", ex.Message);
                return false;
            }
            finally
            {
                bx_sdk_dual.ReleaseSdk();
            }
            // Runs after ReleaseSdk and catches a non-zero code from a cancel path, which was not
            // checked inside the try block.
            if (iRetVal != 0)
            {
                message = "操作失败";
                nlog.Error("操作失败:{0} ", iRetVal);
                result = false;
            }
            return result;
        }
        /// <summary>
        /// Clears the timed on/off schedule with a single cmd_cancelTimingOnOff call. Unlike
        /// SetScreenTimerPowerOnOff, it does not sync the clock first.
        /// </summary>
        public bool SetScreenCancelTimerPowerOnOff(String ledXml, out String message) {
            int iRetVal = 0;
            bool result = false;
            try
            {
                message = "";
                if (string.IsNullOrEmpty(ledXml)) {
                    message = "parameter is null";
                    return false;
                }
                LEDModel led = XmlHelper.FromOuterXml<LEDModel>(ledXml);

                string ip = led.GetAttributeValueByName("ip");
                ushort remotePort = Convert.ToUInt16(led.GetAttributeValueByName("remoteport"));

                byte[] ipBytes = Encoding.GetEncoding("GBK").GetBytes(ip);

                //------------------------------定时开关机-----------------------------------
                iRetVal = bx_sdk_dual.InitSdk();
                if (iRetVal != 0)
                {
                    throw new Exception(string.Format("初始化Sdk失败:{0}", iRetVal)); ;
                }

                iRetVal = bx_sdk_dual.cmd_cancelTimingOnOff(ipBytes, remotePort);

                if (iRetVal != 0)
                {
                    throw new Exception(string.Format("取消定时开关屏失败:{0}", iRetVal)); ;
                }
                result = true;
            }
            catch (Exception ex)
            {
                message = ex.Message;
                NTrace.LogAppError("Server", ex.Message);
                return false;
            }
            finally
            {
                bx_sdk_dual.ReleaseSdk();
            }
            // This code is already non-zero only if an exception was thrown, and that path has
            // returned. Here it simply repeats the failure handling used by the other bx_sdk_dual
            // methods.
            if (iRetVal != 0)
            {
                message = "操作失败";
                nlog.Error("操作失败:{0} ", iRetVal);
                result = false;
            }
            return result;
        }
        #endregion

        #region 私有方法

        /// <summary>
        /// 添加启动屏幕显示参数
        /// </summary>
        /// <param name="ledXml"></param>
        /// <returns></returns>
        private int AddScreen(string ledXml)
        {
            int iRetVal;
            // Registers screen _ScreenNo with LED_Yangbang using the controller model, address,
            // size and panel attributes from the XML. It returns the SDK's raw code, where 0 means
            // success. Parse and conversion exceptions are not caught here; they reach the calling
            // method's catch block.
            LEDModel led = XmlHelper.FromOuterXml<LEDModel>(ledXml);
            //判断控制卡的类型
            string modelType = led.GetAttributeValueByName("modeltype");
            // The enum's numeric value is what the SDK receives. For example, "BX_5A2" is passed
            // as 849.
            int nModel = (int)Enum.Parse(typeof(EControlType), modelType, false);

            string ip = led.GetAttributeValueByName("ip");
            int remotePort = Convert.ToInt32(led.GetAttributeValueByName("remoteport"));
            int width = Convert.ToInt32(led.GetAttributeValueByName("width"));
            int height = Convert.ToInt32(led.GetAttributeValueByName("height"));
            int screentype = Convert.ToInt32(led.GetAttributeValueByName("screentype"));
            int pixelMode = Convert.ToInt32(led.GetAttributeValueByName("pixelmode"));
            int datada = Convert.ToInt32(led.GetAttributeValueByName("datada"));
            int dataoe = Convert.ToInt32(led.GetAttributeValueByName("dataoe"));
            int roworder = Convert.ToInt32(led.GetAttributeValueByName("roworder"));
            string iniFileScreenStatus = Path.Combine(FileHelper.AssemblyFolder, "ScreenStatus.ini");

            // Passes the fixed screen numbers 1 and 2, the geometry, the panel settings, the
            // address and port, and a ScreenStatus.ini path in the assembly's folder. Every other
            // argument is a fixed literal.
            iRetVal = LED_Yangbang.AddScreen(nModel, _ScreenNo, _ScreenNo + 1, width, height,
                              screentype, pixelMode, datada, dataoe, roworder, 0, 0, "", 9600, ip, remotePort, 0, 0, "", "", "", 0, "", "", "", 0, "", 0, "", iniFileScreenStatus);
            // The error text is logged whatever the code, including success. The raw code is
            // returned for the caller to check.
            NTrace.LogAppMessage("Server", "AddScreen:{0}", LED_Yangbang.GetErrorMessage(iRetVal));
            
            return iRetVal;
        }

        private int GetTimes(string timerPower, int part) {
            return 0;
        }

        
        #endregion
    }

}
