using System.ServiceProcess;

namespace TelreBex
{
    /// <summary>The service mode (App.Main with -S): starts and stops SvcManager's thread.</summary>
    public class WindowsService : ServiceBase
    {
        public WindowsService()
        {
            ServiceName = App.AppName;
        }

        protected override void OnStart(string[] args)
        {
            SvcManager.StartThread();
        }

        protected override void OnStop()
        {
            SvcManager.StopThread();
        }
    }
}
