/*
 * Hosts the AppEngine WCF service and starts the three background workers. Start sets
 * AppEngineExec's database settings and builds an unsecured net.tcp endpoint at App.AppEngine. It
 * makes faults carry exception details, publishes metadata over HTTP, opens the host, and only
 * then starts the workers. Stop closes the host, aborting it if Close fails. The static SvcServer
 * field is the only state and also serves as the started flag.
 */
namespace Queue.Engine
{
    using Queue.Helper;
    using System;
    using System.ServiceModel;
    using System.ServiceModel.Description;

    public static class SvcManager
    {
        private static ServiceHost SvcServer;

        public static void Start()
        {
            // Repeated Start calls do nothing while a host exists. Because SvcServer is assigned
            // before Open, a failure later in Start also leaves it set until Stop clears it.
            if (SvcServer == null)
            {
                try
                {
                    NTrace.LogMessage("Queue Engine v{0} is starting...", new object[] { App.Ver });
                    // Set before anything else because the workers started below call
                    // AppEngineExec.
                    AppEngineExec.DBProvider = App.DBProvider;
                    AppEngineExec.DBConnStr = App.DBConnStr;
                    SvcServer = new ServiceHost(typeof(AppEngine), new Uri[0]);
                    SvcServer.Description.Name = "Queue.Engine";
                    NetTcpBinding binding = new NetTcpBinding();
                    // The connection limit comes from App.AppEngineTCPPoolSize rather than a fixed
                    // number.
                    binding.MaxConnections = App.AppEngineTCPPoolSize;
                    binding.Security.Mode = SecurityMode.None;
                    binding.MaxBufferSize = int.MaxValue;
                    binding.MaxBufferPoolSize = int.MaxValue;
                    binding.MaxReceivedMessageSize = int.MaxValue;
                    binding.ReaderQuotas.MaxArrayLength = int.MaxValue;
                    binding.ReaderQuotas.MaxBytesPerRead = int.MaxValue;
                    binding.ReaderQuotas.MaxDepth = int.MaxValue;
                    binding.ReaderQuotas.MaxNameTableCharCount = int.MaxValue;
                    binding.ReaderQuotas.MaxStringContentLength = int.MaxValue;
                    SvcServer.AddServiceEndpoint(typeof(AppEngineContract), binding, App.AppEngine);
                    // IncludeExceptionDetailInFaults ends up true whether or not a debug behavior
                    // was already present.
                    if (SvcServer.Description.Behaviors.Find<ServiceDebugBehavior>() == null)
                    {
                        ServiceDebugBehavior debugBehavior = new ServiceDebugBehavior();
                        debugBehavior.IncludeExceptionDetailInFaults = true;
                        SvcServer.Description.Behaviors.Add(debugBehavior);
                    }
                    else
                    {
                        SvcServer.Description.Behaviors.Find<ServiceDebugBehavior>().IncludeExceptionDetailInFaults = true;
                    }
                    if (SvcServer.Description.Behaviors.Find<ServiceMetadataBehavior>() == null)
                    {
                        ServiceMetadataBehavior metadataBehavior = new ServiceMetadataBehavior();
                        metadataBehavior.HttpGetEnabled = true;
                        // Metadata is served by HTTP GET at a fixed localhost port, independent of
                        // App.AppEngine. It is added only when no metadata behavior exists.
                        metadataBehavior.HttpGetUrl = new Uri("http://localhost:10501/AppEngine");
                        SvcServer.Description.Behaviors.Add(metadataBehavior);
                    }
                    SvcServer.Open();
                    NTrace.LogMessage("Queue Engine v{0} started.", new object[] { App.Ver });
                    // The workers start only after Open succeeds. A Start after Stop reaches
                    // StartThread again, which logs "Thread is running!" for any worker still
                    // alive.
                    AutoProcess_Remove2His.StartThread();
                    AutoCreateYYTime.StartThread();
                    AutoBackTransferRecord.StartThread();
                }
                catch (Exception exception)
                {
                    NTrace.LogError(exception);
                }
            }
        }

        public static void Stop()
        {
            // Only the host is closed here. The worker threads keep running until the process
            // ends.
            if (SvcServer != null)
            {
                bool closeFailed = false;
                try
                {
                    NTrace.LogMessage("Queue Engine v{0} is stopping...", new object[] { App.Ver });
                    SvcServer.Close();
                    NTrace.LogMessage("Queue Engine v{0} stopped.", new object[] { App.Ver });
                }
                catch (Exception exception)
                {
                    closeFailed = true;
                    NTrace.LogError(exception);
                }
                finally
                {
                    try
                    {
                        if (closeFailed)
                        {
                            // Abort drops open connections without waiting, used when the graceful
                            // Close failed.
                            SvcServer.Abort();
                            NTrace.LogMessage("Queue Engine v{0} stopped.", new object[] { App.Ver });
                        }
                    }
                    catch (Exception exception)
                    {
                        NTrace.LogError(exception);
                    }
                    // Cleared even if Abort throws, so a later Start can build a new host.
                    SvcServer = null;
                }
            }
        }
    }
}
