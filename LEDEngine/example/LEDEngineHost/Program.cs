// Example host written for this build: opens a ServiceHost for LEDEngineContract on net.tcp, as
// Queue.Engine's SvcManager hosts AppEngine. Start: mono LEDEngineHost.exe [net.tcp://localhost:10510/LEDEngine]
using System;
using System.ServiceModel;

namespace LEDEngine
{
    public static class LEDEngineHost
    {
        /// <summary>
        /// Hosts LEDEngineContract on one net.tcp endpoint with no security and enlarged size
        /// quotas, the same settings the LEDEngineWCF client uses. The opened host is returned, and
        /// the caller must close it.
        /// </summary>
        public static ServiceHost Start(string address)
        {
            // There are no base addresses, so address must be a full absolute net.tcp URI.
            ServiceHost host = new ServiceHost(typeof(LEDEngineContract), new Uri[0]);
            NetTcpBinding binding = new NetTcpBinding();
            binding.Security.Mode = SecurityMode.None;
            binding.MaxBufferSize = int.MaxValue;
            binding.MaxReceivedMessageSize = int.MaxValue;
            binding.ReaderQuotas.MaxArrayLength = int.MaxValue;
            binding.ReaderQuotas.MaxStringContentLength = int.MaxValue;
            host.AddServiceEndpoint(typeof(ILEDEngineContract), binding, address);
            host.Open();
            return host;
        }

        public static void Main(string[] args)
        {
            string address = args.Length > 0 ? args[0] : "net.tcp://localhost:10510/LEDEngine";
            ServiceHost host = Start(address);
            Console.WriteLine("LEDEngineContract at {0}; Enter stops.", address);
            // Blocks until Enter is pressed, then closes the host gracefully.
            Console.ReadLine();
            host.Close();
        }
    }
}
