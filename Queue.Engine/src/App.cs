/*
 * Starts the engine either as a Windows service or as a desktop window, depending on a
 * command-line switch, and exposes the settings the rest of the engine reads from appSettings.
 * Each setting is read on first access and cached in a static field, so later edits to the config
 * file are not seen until the process restarts. A missing entry leaves the field unset, so ExSys
 * is thrown again on every access until the entry exists.
 */
namespace Queue.Engine
{
    using Queue.Helper;
    using System;
    using System.Configuration;
    using System.ServiceProcess;
    using System.Windows.Forms;

    internal static class App
    {
        private static string pAppEngine;
        private static string pDBConnStr;
        private static int? pAppEngineTCPPoolSize;
        private static int? pLogEnable;

        [STAThread]
        private static void Main(string[] args)
        {
            // The switch is matched through ToUpper, so "-s" and "-S" both select service mode;
            // other arguments are ignored, and a null array means desktop mode.
            bool runAsService = false;
            if (args != null)
            {
                foreach (string str in args)
                {
                    if (str.ToUpper() == "-S")
                    {
                        runAsService = true;
                        break;
                    }
                }
            }
            if (runAsService)
            {
                ServiceBase.Run(new ServiceBase[] { new WindowsService() });
            }
            else
            {
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                Application.Run(new WindowsApplication());
            }
        }

        public static string Ver
        {
            get
            {
                Version version = typeof(App).Assembly.GetName().Version;
                return string.Format("{0}.{1}.{2}.{3}", new object[] { version.Major, version.Minor, version.Build, version.Revision });
            }
        }

        public static string AppEngine
        {
            get
            {
                if (pAppEngine == null)
                {
                    pAppEngine = ConfigurationManager.AppSettings["AppEngine"];
                    if (pAppEngine == null)
                    {
                        throw new ExSys("appSettings - AppEngine not found!", new object[0]);
                    }
                }
                return pAppEngine;
            }
        }

        public static string DBProvider
        {
            get
            {
                // Fixed value; unlike the other settings it is not read from configuration.
                return "mysql";
            }
        }

        public static string DBConnStr
        {
            get
            {
                if (pDBConnStr == null)
                {
                    pDBConnStr = ConfigurationManager.AppSettings["DBConnStr"];
                    if (pDBConnStr == null)
                    {
                        throw new ExSys("appSettings - DBConnStr not found!", new object[0]);
                    }
                }
                return pDBConnStr;
            }
        }

        public static int AppEngineTCPPoolSize
        {
            get
            {
                if (!pAppEngineTCPPoolSize.HasValue)
                {
                    string str = ConfigurationManager.AppSettings["AppEngineTCPPoolSize"];
                    if (string.IsNullOrEmpty(str))
                    {
                        throw new ExSys("appSettings - AppEngineTCPPoolSize not found!", new object[0]);
                    }
                    // int.Parse throws on a non-numeric value before the field is set, so the next
                    // access parses again.
                    pAppEngineTCPPoolSize = int.Parse(str);
                    // A value of 0 or below is replaced by 10: "-3" yields 10, "25" yields 25.
                    if (pAppEngineTCPPoolSize.Value <= 0)
                    {
                        pAppEngineTCPPoolSize = 10;
                    }
                }
                return pAppEngineTCPPoolSize.Value;
            }
        }

        public static bool LogEnable
        {
            get
            {
                if (!pLogEnable.HasValue)
                {
                    string str = ConfigurationManager.AppSettings["LogEnable"];
                    if (string.IsNullOrEmpty(str))
                    {
                        throw new ExSys("appSettings - LogEnable not found!", new object[0]);
                    }
                    pLogEnable = int.Parse(str);
                }
                // Any integer above 0 enables logging: "1" or "5" give true, "0" or "-1" give
                // false.
                return (pLogEnable.Value > 0);
            }
        }
    }
}
