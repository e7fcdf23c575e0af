/*
 * Base for wireless call-pad drivers: binds the native functions of newqueueDevicesdk.dll and
 * declares the device operations that each concrete driver must supply. The extern declarations
 * use stdcall and pass strings as ANSI, and the public ny_ wrappers at the bottom forward their
 * arguments to them unchanged, returning the native value as is. Subclasses implement the abstract
 * ny_ members, keep ComIsOpen current and extend Dispose, which shuts the native library down
 * through ny_unInit.
 */
using System;
using System.Runtime.InteropServices;
using syvaTra;

namespace TelreBex
{
    /// <summary>
    /// Implements IDisposable so callers can release the native SDK with a using block; Dispose is
    /// virtual so drivers can add their own cleanup.
    /// </summary>
    public abstract class WirelessService : IDisposable
    {
        #region INY_API Members

        /// <summary>
        /// ny_Init forwards to this entry point. The DLL is loaded on the first call to any import
        /// here, so a missing file first surfaces as DllNotFoundException at that call.
        /// </summary>
        [DllImport("newqueueDevicesdk.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        public static extern Int32 Init(byte Channel, Int32 comPort, Int32 combaut, string ip, Int32 port);

        [DllImport("newqueueDevicesdk.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        public static extern Int32 unInit();

        [DllImport("newqueueDevicesdk.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        public static extern Int32 LDP_openscreen(Byte addr);

        [DllImport("newqueueDevicesdk.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        public static extern Int32 LDP_closescreen(Byte addr);

        [DllImport("newqueueDevicesdk.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        public static extern Int32 LDP_resetscreen(Byte addr);

        [DllImport("newqueueDevicesdk.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        public static extern Int32 LDP_setBrightness(Byte addr, Int32 BrightnessValue);

        /// <summary>
        /// CharSet.Ansi converts Content with the system ANSI code page, so characters outside that
        /// code page do not arrive intact.
        /// </summary>
        [DllImport("newqueueDevicesdk.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        public static extern Int32 LDP_showContent(Byte addr, Byte AreaNo, string Content);

        [DllImport("newqueueDevicesdk.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        public static extern int TCP03_isDeviceBusy();

        /// <summary>
        /// The TCP03 scan takes only an upper address, whereas TCP02_BroadCast below takes both
        /// bounds.
        /// </summary>
        [DllImport("newqueueDevicesdk.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        public static extern Int32 TCP03_BroadCast(Int32 MaxAddr);

        /// <summary>
        /// The marshaller builds the managed string from the ANSI pointer that the native function
        /// returns.
        /// </summary>
        [DllImport("newqueueDevicesdk.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        public static extern string TCP03_GetCallPadCommand(Int32 addr);

        [DllImport("newqueueDevicesdk.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        public static extern Int32 TCP03_ResponseCommand(Int32 addr, Int32 waitpersons, Int32 yblnums, Int32 isLogin);

        [DllImport("newqueueDevicesdk.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        public static extern Int32 TCP03_Apprisemachine_sendStar(Int32 addr, byte star);

        [DllImport("newqueueDevicesdk.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        public static extern Int32 TCP03_sendNumber(Int32 addr, string number, Int32 waitpersons, Int32 serviceouttime);

        [DllImport("newqueueDevicesdk.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        public static extern int TCP02_isDeviceBusy();

        [DllImport("newqueueDevicesdk.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        public static extern Int32 TCP02_BroadCast(Int32 MinAddr, Int32 MaxAddr);

        [DllImport("newqueueDevicesdk.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        public static extern string TCP02_GetCallPadCommand(Int32 addr);

        [DllImport("newqueueDevicesdk.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        public static extern Int32 TCP02_ResponseCommand(Int32 addr, Int32 waitpersons, Int32 yblnums, Byte ret);

        [DllImport("newqueueDevicesdk.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        public static extern Int32 TCP02_responselogin(Int32 addr, Int32 waitpersons, Int32 yblnums, string staffname, Byte ret);

        [DllImport("newqueueDevicesdk.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        public static extern Int32 TCP02_Apprisemachine_sendStar(Int32 addr, byte star);

        [DllImport("newqueueDevicesdk.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        public static extern Int32 TCP02_sendNumber(Int32 succ, Int32 addr, string number, Int32 waitpersons, Int32 daynums, Int32 serviceouttime, string numbername);

        #endregion
        #region

        /// <summary>
        /// Drivers set this when they connect and disconnect; nothing in this class reads or writes
        /// it.
        /// </summary>
        public bool ComIsOpen { get; set; }

        /// <summary>
        /// Driver contract: each operation returns whether the device accepted it. Addresses are
        /// ints here, and any narrowing is left to the driver.
        /// </summary>
        public abstract bool ny_ConnectDevice(byte comport);

        public abstract bool ny_DisconnectDevice();
        public abstract bool ny_ScanDevice(int address, int waitPersions);
        /// <summary>
        /// Reads the next pending command. address is passed by ref in both directions, and toV,
        /// toType and pjResult are filled in on return.
        /// </summary>
        public abstract string ny_GetResponseCommand(ref int address, ref int toV, ref int toType, ref int pjResult);
        public abstract bool ny_SetNumber(int address, string pNumber, int bltime);
        public abstract bool ny_setLoginInfo(int address, string info);
        public abstract bool ny_ClearCallerHistoryRecord(int address);
        public abstract bool ny_CallReponse(int address, string cmd);
        public abstract bool ny_LCDLine1Send(int lcdAddress, string content);
        public abstract bool ny_Apprisemachine_sendStar(int address, int star);
        public abstract bool ny_Apprisemachine_sendApriseTimeout(int address, int timeout);
        public abstract bool ny_Apprisemachine_webcome(int address);
        public abstract bool ny_Apprisemachine_apprise(int address);
        public abstract bool ny_LED_SendContent(int ledAddress, int lineNo, string content, int algin, int rowlen);

        public abstract bool ny_LED_Show_Sendcontent(int ledaddress,int x,int y, int w,int h ,string content);
        #endregion

        /// <summary>
        /// Releases the native SDK through ny_unInit and swallows any exception, so disposal still
        /// finishes when, for example, the DLL is absent and the call throws DllNotFoundException.
        /// Overrides should call base.Dispose.
        /// </summary>
        public virtual void Dispose()
        {
            try
            {
                ny_unInit();
            }
            catch
            {
            }
        }

        #region

        #region 配置 用Newqueue 的dll

        /// <summary>
        /// Forwards unchanged to the native Init and returns its status code; none of the ny_
        /// wrappers here check or interpret native return codes.
        /// </summary>
        public int ny_Init(byte Channel, int comPort, int combaut, string ip, int port)
        {
            return Init(Channel, comPort, combaut, ip, port);
        }

        #endregion 配置

        #region UI屏

        /// <summary>
        /// Dispose calls this too, so calling it directly and then disposing reaches the native
        /// unInit twice.
        /// </summary>
        public int ny_unInit()
        {
            return unInit();
        }

        public int ny_LDP_openscreen(byte addr)
        {
            return LDP_openscreen(addr);
        }

        public int ny_LDP_closescreen(byte addr)
        {
            return LDP_closescreen(addr);
        }

        public int ny_LDP_resetscreen(byte addr)
        {
            return LDP_resetscreen(addr);
        }

        public int ny_LDP_setBrightness(byte addr, int BrightnessValue)
        {
            return LDP_setBrightness(addr, BrightnessValue);
        }

        /// <summary>
        /// AreaNo is a byte, so callers must narrow any int area number before calling.
        /// </summary>
        public int ny_LDP_showContent(byte addr, byte AreaNo, string Content)
        {
            return LDP_showContent(addr, AreaNo, Content);
        }
        #endregion

        #region
        /// <summary>
        /// TCP03 family: thin forwards to the TCP03_ imports above, returning the native result
        /// untouched.
        /// </summary>
        public int ny_TCP03_isDeviceBusyt()
        {
            return TCP03_isDeviceBusy();
        }

        public int ny_TCP03_BroadCast(int MaxAddr)
        {
            return TCP03_BroadCast(MaxAddr);
        }

        public String ny_TCP03_GetCallPadCommand(int addr)
        {
            return TCP03_GetCallPadCommand(addr);
        }

        public int ny_TCP03_ResponseCommand(int addr, int waitpersons, int yblnums, int isLogin)
        {
            return TCP03_ResponseCommand(addr, waitpersons, yblnums, isLogin);
        }

        public int ny_TCP03_Apprisemachine_sendStar(int addr, byte star)
        {
            return TCP03_Apprisemachine_sendStar(addr, star);
        }

        public int ny_TCP03_sendNumber(int addr, String number, int waitpersons, int serviceouttime)
        {
            return TCP03_sendNumber(addr, number, waitpersons, serviceouttime);
        }

        /// <summary>
        /// TCP02 family: the same forwarding as TCP03, but with the TCP02 signatures, such as a
        /// byte ret in place of isLogin.
        /// </summary>
        public int ny_TCP02_isDeviceBusy()
        {
            return TCP02_isDeviceBusy();
        }

        public int ny_TCP02_BroadCast(int MinAddr, int MaxAddr)
        {
            return TCP02_BroadCast(MinAddr, MaxAddr);
        }

        public String ny_TCP02_GetCallPadCommand(int addr)
        {
            return TCP02_GetCallPadCommand(addr);
        }

        public int ny_TCP02_ResponseCommand(int addr, int waitpersons, int yblnums, byte ret)
        {
            return TCP02_ResponseCommand(addr, waitpersons, yblnums, ret);
        }

        /// <summary>
        /// staffname crosses to native code as an ANSI string, under the same code-page limits as
        /// LDP_showContent.
        /// </summary>
        public int ny_TCP02_responselogin(int addr, int waitpersons, int yblnums, string staffname, byte ret)
        {
            return TCP02_responselogin(addr, waitpersons, yblnums, staffname, ret);
        }

        public int ny_TCP02_Apprisemachine_sendStar(int addr, byte star)
        {
            return TCP02_Apprisemachine_sendStar(addr, star);
        }

        public int ny_TCP02_sendNumber(int succ, int addr, String number, int waitpersons, int daynums, int serviceouttime, string numbername)
        {
            return TCP02_sendNumber(succ, addr, number, waitpersons, daynums, serviceouttime, numbername);
        }
        #endregion

        #endregion
    }
}
