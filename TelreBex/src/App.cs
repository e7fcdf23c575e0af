/*
 * Starts the program either as a Windows service or as a single-instance Windows Forms
 * application, and sends unhandled exceptions to NTrace logging. Service mode is chosen when any
 * argument equals -s in either case; window mode is guarded by a named mutex. The rest of the
 * class exposes appSettings values as static properties. Some cache the first non-empty value they
 * read and throw ExSys when a required key is absent. Others parse their key again on every access
 * and fall back to a default, so they see values that ConfigurationUtil.SetConfiguration saves and
 * refreshes.
 */
using System;
using System.Diagnostics;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Configuration;
using System.ServiceProcess;
using System.Threading;
using System.Windows.Forms;
using Queue.Engine.API;
using Queue.Helper;

namespace TelreBex
{
    /// <summary>
    /// Process-wide static holder; the cached fields below are filled lazily without locking, so
    /// two threads reading an uncached property at the same moment may both read and parse the same
    /// key.
    /// </summary>
    internal static class App
    {



        /// <summary>
        /// Win32 show command passed to ShowWindowAsync so that a minimized window of the running
        /// instance is restored before it is brought forward.
        /// </summary>
        private const int WS_SHOWNORMAL = 1;

        /// <summary>
        /// These fields hold the last value parsed by the matching property, and each getter
        /// overwrites its field on every read; the fallbacks actually used when a key is missing
        /// are the literals inside the getters, not these initializers.
        /// </summary>
        private static int PBltime = 3600;
        private static byte PChannel = 1;
        private static int PComBaut = 115200;
        private static int PMaxAddress = 25;
        private static int PPort = 6666;
        private static int PPlayTimes = 0;

        public const int EvaluatePort = 6107;

        /// <summary>
        /// Name handed to NTrace both for setting up file listeners and for logging startup errors.
        /// </summary>
        public static string AppName = "TelreBex";

        [DllImport("User32.dll")]
        private static extern bool ShowWindowAsync(IntPtr hWnd, int cmdShow);

        [DllImport("User32.dll")]
        private static extern bool SetForegroundWindow(IntPtr hWnd);

        /// <summary>
        /// Windows Forms needs a single-threaded apartment on the thread that runs Application.Run.
        /// </summary>
        [STAThread]
        private static void Main(string[] args)
        {
            // Set by the Mutex constructor: true only when this process created the named mutex,
            // which means no other windowed instance currently holds it.
            bool createdNew = false;
            try
            {
                //1 初始化日志
                NTrace.AddFileListeners(AppName);

                //2 判断是否 服务运行
                int isService = 0;
                // Any argument equal to -s after upper-casing, e.g. -s or -S, selects service
                // mode; other arguments are ignored, and a null array leaves window mode.
                if (args != null)
                {
                    foreach (string s in args)
                    {
                        if (s.ToUpper() == "-S")
                        {
                            isService = 1;
                            break;
                        }
                    }
                }
                //3 以服务模式运行
                if (isService == 1)
                {
                    // ServiceBase.Run blocks while the service runs under the service control
                    // manager; the single-instance mutex below is not taken in this mode.
                    ServiceBase.Run(new ServiceBase[] { new WindowsService() });
                }
                //4 以窗口模式运行
                else
                {
                    // The mutex is named after the product and requested as initially owned, so a
                    // second windowed launch of the same product gets createdNew false; the using
                    // block keeps it held until Application.Run returns.
                    using (Mutex mutex = new Mutex(true, Application.ProductName, out createdNew))
                    {
                        if (!createdNew)
                        {
                            //已经有一个实例在运行  
                            MessageBox.Show("服务已经在运行", "警告",MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            // Looks for the running process so its window can be brought forward;
                            // if none is found, the warning has still been shown and this process
                            // still exits.
                            Process instance = GetInstance();
                            if (instance != null)
                            {
                                ForegroundInstance(instance);
                            }
                            //结束掉自己的进程  
                            Environment.Exit(0);
                        } 
                        Application.EnableVisualStyles();
                        Application.SetCompatibleTextRenderingDefault(false);
                        // CatchException routes exceptions thrown on the UI thread to
                        // Application_ThreadException instead of ending the app, while exceptions
                        // on other threads still reach CurrentDomain_UnhandledException; the mode
                        // must be set before any form is created, which is why it comes before
                        // Application.Run.
                        Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
                        Application.ThreadException += Application_ThreadException;
                        AppDomain.CurrentDomain.UnhandledException += CurrentDomain_UnhandledException;
                        // Blocks until the main form closes; only after that does the using block
                        // release the mutex.
                        Application.Run(new WindowsApplication());
                    }
                }
            }
            catch (Exception exx)
            {
                // Reached only by exceptions thrown during startup, while the service runs, or
                // escaping Application.Run; they are logged and Main then returns normally.
                NTrace.LogAppError(AppName, exx);
            }
        }

        /// <summary>
        /// Enumerates processes that share the current process name and skips the current one by
        /// Id. It returns the first candidate for which the location comparison succeeds, with
        /// forward slashes turned into backslashes before comparing. It returns null when no
        /// candidate qualifies.
        /// </summary>
        public static Process GetInstance()
        {
            Process currentProcess = Process.GetCurrentProcess();
            Process[] processes = Process.GetProcessesByName(currentProcess.ProcessName);
            foreach (Process process in processes)
            {
                if (process.Id != currentProcess.Id)
                {
                    if (Assembly.GetExecutingAssembly().Location.Replace("/", "\\") == currentProcess.MainModule.FileName)
                    {
                        return process;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// ShowWindowAsync posts the show request without waiting for it, and SetForegroundWindow
        /// then activates the same main window handle.
        /// </summary>
        public static void ForegroundInstance(Process instance)
        {
            // 如果已经最小化则恢复显示
            ShowWindowAsync(instance.MainWindowHandle, WS_SHOWNORMAL);
            SetForegroundWindow(instance.MainWindowHandle);
        }


        /// <summary>
        /// Logs the exception type and text; when the runtime reports the exception as terminating,
        /// the process exits with code 1 right after logging.
        /// </summary>
        private static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            NTrace.LogError("CurrentDomain {0} \n{1}", e.ExceptionObject.GetType(), e.ExceptionObject.ToString());
            if (e.IsTerminating) Environment.Exit(1);       //处理完异常作出终止操作
        }

        private static void Application_ThreadException(object sender, System.Threading.ThreadExceptionEventArgs e)
        {
            // ThreadAbortException and ObjectDisposedException from the UI thread are dropped
            // silently; every other UI-thread exception is logged and the application keeps
            // running.
            if (e.Exception is ThreadAbortException || e.Exception is ObjectDisposedException) return;
            NTrace.LogError("{0}", e.Exception.ToString());
        }

        /// <summary>
        /// Cache for AppEngineUrl; it stays null until a non-empty value is read, so every access
        /// while the key is missing throws ExSys again.
        /// </summary>
        private static string pAppEngineUrl = null;
        public static string AppEngineUrl
        {
            get
            {
                if (string.IsNullOrEmpty(pAppEngineUrl))
                {
                    pAppEngineUrl = ConfigurationManager.AppSettings["AppEngineUrl"];
                    if (string.IsNullOrEmpty(pAppEngineUrl))
                    {
                        throw new ExSys("appSettings - AppEngineUrl not found!");
                    }
                }
                return pAppEngineUrl;
            }
        }



        private static string pThroughScreenCode = null;
        /// <summary>
        /// Same required-key pattern as AppEngineUrl: cached once non-empty, ExSys on each access
        /// while the key is missing or empty.
        /// </summary>
        public static string ThroughScreenCode
        {
            get
            {
                if (string.IsNullOrEmpty(pThroughScreenCode))
                {
                    pThroughScreenCode = ConfigurationManager.AppSettings["ThroughScreenCode"];
                    if (string.IsNullOrEmpty(pThroughScreenCode))
                    {
                        throw new ExSys("appSettings - ThroughScreenCode not found!");
                    }
                }
                return pThroughScreenCode;
            }
        }

        /// <summary>
        /// Creates a new AppEngineWCF client on every access, so callers each get their own
        /// instance; a missing AppEngineUrl key makes this throw ExSys.
        /// </summary>
        public static AppEngineWCF NewAE
        {
            get
            {
                return new AppEngineWCF(AppEngineUrl);
            }
        }


        /// <summary>
        /// Parsed once and cached; a non-numeric value makes int.Parse throw and leaves the cache
        /// null, so the next access retries the read.
        /// </summary>
        private static int? PServerID = null;
        public static int ServerID
        {
            get
            {
                if (PServerID == null)
                {
                    string s = ConfigurationManager.AppSettings["ServerID"];
                    if (string.IsNullOrEmpty(s))
                    {
                        throw new ExSys("appSettings - ServerID not found!");
                    }
                    PServerID = int.Parse(s);
                }
                return PServerID.Value;
            }
        }

        /// <summary>
        /// Defaults to 1000 when the key is absent or empty; the parsed value is cached for the
        /// life of the process, so later configuration edits are not seen.
        /// </summary>
        private static int? PScanInterval = null;
        public static int ScanInterval
        {
            get
            {
                if (PScanInterval == null)
                {
                    string s = ConfigurationManager.AppSettings["ScanInterval"];
                    if (string.IsNullOrEmpty(s))
                    {
                        s = "1000";
                    }
                    PScanInterval = int.Parse(s);
                }
                return PScanInterval.Value;
            }
        }

        /// <summary>
        /// Missing key defaults to true; bool.Parse accepts true or false in any letter case, e.g.
        /// True, and throws on any other text, leaving the cache null.
        /// </summary>
        private static bool? PIsSound = null;
        public static bool IsSound
        {
            get
            {
                if (PIsSound == null)
                {
                    string s = ConfigurationManager.AppSettings["IsSound"];
                    if (string.IsNullOrEmpty(s))
                    {
                        s = "true";
                    }
                    PIsSound = bool.Parse(s);
                }
                return PIsSound.Value;
            }
        }

        /// <summary>
        /// Unlike the cached properties, this reads and parses appSettings on every call; an empty
        /// or missing key gives 600.
        /// </summary>
        public static int Bltime
        {
            get
            {
                string s = ConfigurationManager.AppSettings["Bltime"];
                if (string.IsNullOrEmpty(s))
                {
                    s = "600";
                }
                PBltime = int.Parse(s);
                return PBltime;
            }
        }

        /// <summary>
        /// Parsed on every read; byte.Parse limits the value to 0 through 255, so e.g. 300 throws
        /// OverflowException on each access.
        /// </summary>
        public static byte Channel
        {
            get
            {
                string s = ConfigurationManager.AppSettings["Channel"];
                if (string.IsNullOrEmpty(s))
                {
                    s = "1";
                }
                PChannel = byte.Parse(s);
                return PChannel;
            }
        }

        /// <summary>
        /// Parsed on every read, with 115200 when the key is empty or missing.
        /// </summary>
        public static int ComBaut
        {
            get
            {
                string s = ConfigurationManager.AppSettings["ComBaut"];
                if (string.IsNullOrEmpty(s))
                {
                    s = "115200";
                }
                PComBaut = int.Parse(s);
                return PComBaut;
            }
        }

        /// <summary>
        /// Parsed on every read, with 25 when the key is empty or missing.
        /// </summary>
        public static int MaxAddress
        {
            get
            {
                string s = ConfigurationManager.AppSettings["MaxAddress"];
                if (string.IsNullOrEmpty(s))
                {
                    s = "25";
                }
                PMaxAddress = int.Parse(s);
                return PMaxAddress;
            }
        }


        /// <summary>
        /// Returns null without throwing when the key is absent, and repeats the lookup on each
        /// access until a non-empty value is found.
        /// </summary>
        private static string pIp = null;
        public static string Ip
        {
            get
            {
                if (string.IsNullOrEmpty(pIp))
                {
                    pIp = ConfigurationManager.AppSettings["Ip"];
                }
                return pIp;
            }
        }

        /// <summary>
        /// Parsed on every read, with 6666 when the key is empty or missing.
        /// </summary>
        public static int Port
        {
            get
            {
                string s = ConfigurationManager.AppSettings["Port"];
                if (string.IsNullOrEmpty(s))
                {
                    s = "6666";
                }
                PPort = int.Parse(s);
                return PPort;
            }
        }

        /// <summary>
        /// Parsed on every read, with 0 when the key is empty or missing.
        /// </summary>
        public static int PlayTimes
        {
            get
            {
                string s = ConfigurationManager.AppSettings["PlayTimes"];
                if (string.IsNullOrEmpty(s))
                {
                    s = "0";
                }
                PPlayTimes = int.Parse(s);
                return PPlayTimes;
            }
        }



        /// <summary>
        /// Optional: null when the key is absent, and read again on the next access.
        /// </summary>
        private static string pVoiceFormat = null;
        public static string VoiceFormat
        {
            get
            {
                if (string.IsNullOrEmpty(pVoiceFormat))
                {
                    pVoiceFormat = ConfigurationManager.AppSettings["VoiceFormat"];
                }
                return pVoiceFormat;
            }
        }


        /// <summary>
        /// Required port: a missing key throws ExSys, and an unparsable one throws from int.Parse;
        /// either way the cache stays null, so each access retries.
        /// </summary>
        private static int? _caldeZoPort = null;
        public static int CaldeZoPort
        {
            get
            {
                if (_caldeZoPort == null)
                {
                    string s = ConfigurationManager.AppSettings["CaldeZoPort"];
                    if (string.IsNullOrEmpty(s))
                    {
                        throw new ExSys("appSettings - CaldeZoPort not found!");
                    }
                    _caldeZoPort = int.Parse(s);
                }
                return _caldeZoPort.Value;
            }
        }

        /// <summary>
        /// Same required, cached pattern as CaldeZoPort.
        /// </summary>
        private static int? PUdpPort = null;
        public static int UdpPort
        {
            get
            {
                if (PUdpPort == null)
                {
                    string s = ConfigurationManager.AppSettings["UdpPort"];
                    if (string.IsNullOrEmpty(s))
                    {
                        throw new ExSys("appSettings - UdpPort not found!");
                    }
                    PUdpPort = int.Parse(s);
                }
                return PUdpPort.Value;
            }
        }


        /// <summary>
        /// Same required, cached pattern as CaldeZoPort.
        /// </summary>
        private static int? PThroughScreenPort = null;
        public static int ThroughScreenPort
        {
            get
            {
                if (PThroughScreenPort == null)
                {
                    string s = ConfigurationManager.AppSettings["ThroughScreenPort"];
                    if (string.IsNullOrEmpty(s))
                    {
                        throw new ExSys("appSettings - ThroughScreenPort not found!");
                    }
                    PThroughScreenPort = int.Parse(s);
                }
                return PThroughScreenPort.Value;
            }
        }


        /// <summary>
        /// A missing key gives 100, and a parsed value of zero or less is also replaced by 100,
        /// e.g. 0 or -20 become 100, so the cached value is always positive.
        /// </summary>
        private static int? pUdpInterval = null;
        public static int UdpInterval
        {
            get
            {
                if (pUdpInterval == null)
                {
                    string s = ConfigurationManager.AppSettings["UdpInterval"];
                    if (string.IsNullOrEmpty(s))
                    {
                        s = "100";
                    }
                    pUdpInterval = int.Parse(s);
                    if (!(pUdpInterval.Value > 0))
                    {
                        pUdpInterval = 100;
                    }
                }
                return pUdpInterval.Value;
            }
        }


        /// <summary>
        /// Required like AppEngineUrl: cached once non-empty, ExSys on every access while the key
        /// is missing.
        /// </summary>
        private static string pWebUrl = null;
        public static string WebUrl
        {
            get
            {
                if (string.IsNullOrEmpty(pWebUrl))
                {
                    pWebUrl = ConfigurationManager.AppSettings["WebUrl"];
                    if (string.IsNullOrEmpty(pWebUrl))
                    {
                        throw new ExSys("appSettings - WebUrl not found!");
                    }
                }
                return pWebUrl;
            }
        }

        public static string Ver
        {
            get
            {
                return Common.Version;
            }
        }

        /// <summary>
        /// -1 marks the value as not yet read. A missing key stores 0, otherwise Convert.ToInt32
        /// parses it, and only 1 enables suspend, e.g. 2 reads as false. Non-numeric text throws
        /// before the assignment, so -1 remains and the next access tries again.
        /// </summary>
        private static int pEnabledSuspend = -1;
        /// <summary>
        /// 启用暂停
        /// </summary>
        public static bool EnabledSuspend
        {
            get
            {
                if (pEnabledSuspend == -1)
                {
                    string s = ConfigurationManager.AppSettings["EnabledSuspend"];
                    if (string.IsNullOrEmpty(s))
                    {
                        pEnabledSuspend = 0;
                    }
                    else
                    {
                        pEnabledSuspend = Convert.ToInt32(s);
                    }
                }
                return pEnabledSuspend == 1;
            }
        }



        /// <summary>
        /// Optional: null when the key is absent, with the lookup repeated on later accesses.
        /// </summary>
        private static string pSoundServer = null;
        public static string SoundServer
        {
            get
            {
                if (string.IsNullOrEmpty(pSoundServer))
                {
                    pSoundServer = ConfigurationManager.AppSettings["SoundServer"];
                }
                return pSoundServer;
            }
        }


        private static string pwxurl = null;

        /// <summary>
        /// 启用微信
        /// </summary>
        public static string WxUrl
        {
            get
            {
                if (string.IsNullOrEmpty(pwxurl))
                {
                    pwxurl = ConfigurationManager.AppSettings["WXURL"];
                }
                return pwxurl;
            }
        }

        /// <summary>
        /// Optional: null when the key is absent, with the lookup repeated on later accesses.
        /// </summary>
        private static string pWXTemplateId = null;
        public static string WXTemplateId
        {
            get
            {
                if (string.IsNullOrEmpty(pWXTemplateId))
                {
                    pWXTemplateId = ConfigurationManager.AppSettings["WXTemplateId"];
                }
                return pWXTemplateId;
            }
        }

        #region 特殊的排队配置

        /// <summary>
        /// These three keys get no default and raise no exception, so each returns null when its
        /// key is absent and callers receive that null.
        /// </summary>
        private static string pQUEUECONFIG_SYSNAME_PHYSICALCALL = null;
        public static string QUEUECONFIG_SYSNAME_PHYSICALCALL
        {
            get
            {
                if (string.IsNullOrEmpty(pQUEUECONFIG_SYSNAME_PHYSICALCALL))
                {
                    pQUEUECONFIG_SYSNAME_PHYSICALCALL = ConfigurationManager.AppSettings["QUEUECONFIG_SYSNAME_PHYSICALCALL"];
                }
                return pQUEUECONFIG_SYSNAME_PHYSICALCALL;
            }
        }


        private static string pQUEUECONFIG_SYSNAME_VIRTUALCALL = null;
        public static string QUEUECONFIG_SYSNAME_VIRTUALCALL
        {
            get
            {
                if (string.IsNullOrEmpty(pQUEUECONFIG_SYSNAME_VIRTUALCALL))
                {
                    pQUEUECONFIG_SYSNAME_VIRTUALCALL = ConfigurationManager.AppSettings["QUEUECONFIG_SYSNAME_VIRTUALCALL"];
                }
                return pQUEUECONFIG_SYSNAME_VIRTUALCALL;
            }
        }

        private static string pQUEUECONFIG_SYSNAME_NEEDLOGIN = null;
        public static string QUEUECONFIG_SYSNAME_NEEDLOGIN
        {
            get
            {
                if (string.IsNullOrEmpty(pQUEUECONFIG_SYSNAME_NEEDLOGIN))
                {
                    pQUEUECONFIG_SYSNAME_NEEDLOGIN = ConfigurationManager.AppSettings["QUEUECONFIG_SYSNAME_NEEDLOGIN"];
                }
                return pQUEUECONFIG_SYSNAME_NEEDLOGIN;
            }
        }

        #endregion

    }
}
