/*
 * Supplies the transport for AppEngineClient by sending each Exec call over a net.tcp channel to
 * the address given at construction. The constructor builds the binding in code and opens the
 * channel at once. Exec forwards every call through that one client, and Dispose closes it,
 * falling back to Abort when a graceful close throws.
 */
using System;
using System.Collections.Generic;
using Queue.Helper;
using System.ServiceModel;

namespace Queue.Engine.API
{
    public class AppEngineWCF : AppEngineClient, IDisposable
    {
        private Queue.Engine.API.AppEngineReference.AppEngineContractClient SvcClient;

        public AppEngineWCF(string svcAddress)
        {

            NetTcpBinding binding = new NetTcpBinding();
            binding.Security.Mode = SecurityMode.None;
            // Size limits and reader quotas are all raised to Int32.MaxValue (2147483647), so
            // large replies are not rejected by the default message limits.
            binding.MaxBufferSize = Int32.MaxValue;
            binding.MaxBufferPoolSize = Int32.MaxValue;
            binding.MaxReceivedMessageSize = Int32.MaxValue;
            binding.ReaderQuotas.MaxArrayLength = Int32.MaxValue;
            binding.ReaderQuotas.MaxBytesPerRead = Int32.MaxValue;
            binding.ReaderQuotas.MaxDepth = Int32.MaxValue;
            binding.ReaderQuotas.MaxNameTableCharCount = Int32.MaxValue;
            binding.ReaderQuotas.MaxStringContentLength = Int32.MaxValue;
            // TimeSpan(0, 1, 0) is one minute for opening and closing; TimeSpan(0, 10, 0) allows
            // sends and receives ten minutes each.
            binding.OpenTimeout = new TimeSpan(0, 1, 0);
            binding.CloseTimeout = new TimeSpan(0, 1, 0);
            binding.ReceiveTimeout = new TimeSpan(0, 10, 0);
            binding.SendTimeout = new TimeSpan(0, 10, 0);
            binding.TransactionFlow = false;
            binding.TransferMode = TransferMode.Buffered;
            binding.TransactionProtocol = TransactionProtocol.OleTransactions;
            binding.HostNameComparisonMode = HostNameComparisonMode.StrongWildcard;
            binding.ListenBacklog = 10;
            binding.MaxConnections = 10;
            binding.ReliableSession?.Ordered = true;
            binding.ReliableSession?.InactivityTimeout = new TimeSpan(0, 10, 0);
            binding.ReliableSession?.Enabled = false;

            this.SvcClient = new AppEngineReference.AppEngineContractClient(binding, new EndpointAddress(svcAddress));
            // Opening here makes an unreachable address fail in the constructor rather than on the
            // first Exec.
            this.SvcClient.Open();
        }
        public override void Dispose()
        {
            if(SvcClient == null){
                return;
            }
            try
            {
                // Close can throw on a faulted channel; Abort then tears it down without the
                // graceful shutdown.
                SvcClient.Close();
            }
            catch
            {
                SvcClient.Abort();
            }
        }



        public override string Exec(string svcName, string[] svcArgs)
        {
            try
            {
                // Only FaultException is translated, so a fault message x becomes ExSys with
                // message "WCF: x"; other communication errors propagate unchanged.
                return this.SvcClient.Exec(svcName, svcArgs);
            }
            catch (FaultException ex)
            {
                throw new ExSys("WCF: " + ex.Message);
            }
        }
    }
}
