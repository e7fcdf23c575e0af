/*
 * Wraps a client for the LED engine contract over unsecured net.tcp. The constructor builds the
 * binding, points a client at the given address and opens it at once. Client is therefore usable
 * as soon as construction succeeds, and a connection failure comes out as a constructor exception.
 * Dispose closes the client, falls back to Abort when Close throws, and then clears the field.
 */
using System;
using System.Xml.Serialization;
using System.ServiceModel;

namespace LEDEngineAPI{
    public class LEDEngineWCF: IDisposable { 
        /// <summary>
        /// Returns null once Dispose has run.
        /// </summary>
        public global::LEDEngineAPI.ServiceReference1.LEDEngineContractClient Client {
            get { return SvcClient; }
        }
        private LEDEngineAPI.ServiceReference1.LEDEngineContractClient SvcClient = null;
        public LEDEngineWCF(string svcAddress) {
            if (string.IsNullOrEmpty(svcAddress)) throw (new System.Exception("svcAddress is empty"));
            var binding = new System.ServiceModel.NetTcpBinding();
            // No transport security is used. The example LEDEngineHost also uses
            // SecurityMode.None, and both sides must agree for the channel to open.
            binding.Security.Mode = System.ServiceModel.SecurityMode.None;
            // 傳輸資訊大小
            binding.MaxBufferSize = int.MaxValue;
            binding.MaxBufferPoolSize = int.MaxValue;
            // The size and reader quotas are raised to int.MaxValue so large messages are not
            // rejected by the default limits.
            binding.MaxReceivedMessageSize = int.MaxValue;
            binding.ReaderQuotas.MaxArrayLength = int.MaxValue;
            binding.ReaderQuotas.MaxBytesPerRead = int.MaxValue;
            binding.ReaderQuotas.MaxDepth = int.MaxValue;
            binding.ReaderQuotas.MaxNameTableCharCount = int.MaxValue;
            binding.ReaderQuotas.MaxStringContentLength = int.MaxValue;
            // TIMEOUT
            binding.OpenTimeout = TimeSpan.FromMinutes(1);
            binding.CloseTimeout = TimeSpan.FromMinutes(1);
            binding.ReceiveTimeout = TimeSpan.FromMinutes(10);
            binding.SendTimeout = TimeSpan.FromMinutes(10);
            binding.TransactionFlow = false;
            binding.TransferMode = TransferMode.Buffered;
            binding.TransactionProtocol = TransactionProtocol.OleTransactions;
            binding.HostNameComparisonMode = HostNameComparisonMode.StrongWildcard;
            binding.ListenBacklog = 10;
            binding.MaxConnections = 10;
            // config reliable session
            binding.ReliableSession?.Ordered = true;
            binding.ReliableSession?.InactivityTimeout = TimeSpan.FromMinutes(10);
            binding.ReliableSession?.Enabled = false;
            SvcClient = new LEDEngineAPI.ServiceReference1.LEDEngineContractClient(binding, new System.ServiceModel.EndpointAddress(svcAddress));
            SvcClient.Open();
        }
        ~LEDEngineWCF() { Dispose(true); }
        public void Dispose(bool disposing)
        {
            // Only suppresses finalization. It never closes SvcClient; the parameterless Dispose
            // does that.
            if (disposing) GC.SuppressFinalize(this);
        }
        public void Dispose(){
            // A second Dispose returns here, because the finally below clears the field.
            if (SvcClient == null) return;
            try
            {
                SvcClient.Close();
            }
            catch (Exception)
            {
                // Abort tears the channel down without the close handshake, for example when Close
                // throws on a faulted channel.
                SvcClient.Abort();
            }
            finally
            {
                SvcClient = null;
            }
        }
    }
}
