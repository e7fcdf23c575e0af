/*
 * Runs the queue engine as a Windows service: on start it swaps all trace listeners for file
 * listeners and starts SvcManager, and on stop halts SvcManager.
 */
namespace Queue.Engine
{
    using Queue.Helper;
    using System.ServiceProcess;

    public class WindowsService : ServiceBase
    {
        public WindowsService()
        {
            base.ServiceName = "Queue.Engine";
        }

        protected override void OnStart(string[] args)
        {
            NTrace.Listeners.Clear();
            NTrace.AddFileListeners(App.Ver);
            SvcManager.Start();
        }

        protected override void OnStop()
        {
            SvcManager.Stop();
        }
    }
}
