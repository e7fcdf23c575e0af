/*
 * Hosts the HTTP API. Start builds a WCF ServiceHost for APIService at /API on localhost, on the
 * port in App.CaldeZoPort. It adds metadata publishing over HTTP GET and a WebHttpBinding endpoint
 * with WebHttpBehavior, so IAPIService operations answer plain HTTP requests, and then opens the
 * host. Stop closes that same static host, so it has something to close only after Start has run.
 */
using Queue.Helper;
using System;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.ServiceModel.Description;

namespace TelreBex.API
{
    public static class APIManager
    {
        static ServiceHost host;

        public static void Start()
        {
            // The URI and the host are built outside the try, so an invalid port throws to the
            // caller instead of being logged.
            Uri baseAddress = new Uri(string.Format("http://localhost:{0}/API", App.CaldeZoPort));
            host = new ServiceHost(typeof(APIService), baseAddress);
            try
            {
                // Enable metadata publishing.
                ServiceMetadataBehavior smb = new ServiceMetadataBehavior();
                smb.HttpGetEnabled = true;
                host.Description.Behaviors.Add(smb);

                WebHttpBinding binding = new WebHttpBinding();
                // Every size limit and reader quota is raised to int.MaxValue, so large JSON
                // bodies are not rejected by the binding's default limits.
                binding.MaxBufferSize = int.MaxValue;
                binding.MaxBufferPoolSize = int.MaxValue;
                binding.MaxReceivedMessageSize = int.MaxValue;
                binding.ReaderQuotas.MaxArrayLength = int.MaxValue;
                binding.ReaderQuotas.MaxBytesPerRead = int.MaxValue;
                binding.ReaderQuotas.MaxDepth = int.MaxValue;
                binding.ReaderQuotas.MaxNameTableCharCount = int.MaxValue;
                binding.ReaderQuotas.MaxStringContentLength = int.MaxValue;

                // An empty address places the endpoint at the base address itself.
                ServiceEndpoint ep = host.AddServiceEndpoint(typeof(IAPIService), binding, string.Empty);
                ep.Behaviors.Add(new WebHttpBehavior());

                if (host.State != CommunicationState.Opened)
                {
                    host.Open();
                }
            }
            catch (Exception ex)
            {
                // Failures while configuring or opening are only logged, and Start returns
                // normally with the host not open.
                NTrace.LogError(ex);
            }
            finally
            {

            }
        }

        public static void Stop()
        {
            // The host is null when Start was never called.
            if (host != null)
                host.Close();
        }
    }
}
