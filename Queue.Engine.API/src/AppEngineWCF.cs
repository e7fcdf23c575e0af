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

            NetTcpBinding b = new NetTcpBinding();
            b.Security.Mode = SecurityMode.None;
            b.MaxBufferSize = Int32.MaxValue;
            b.MaxBufferPoolSize = Int32.MaxValue;
            b.MaxReceivedMessageSize = Int32.MaxValue;
            b.ReaderQuotas.MaxArrayLength = Int32.MaxValue;
            b.ReaderQuotas.MaxBytesPerRead = Int32.MaxValue;
            b.ReaderQuotas.MaxDepth = Int32.MaxValue;
            b.ReaderQuotas.MaxNameTableCharCount = Int32.MaxValue;
            b.ReaderQuotas.MaxStringContentLength = Int32.MaxValue;
            b.OpenTimeout = new TimeSpan(0, 1, 0);
            b.CloseTimeout = new TimeSpan(0, 1, 0);
            b.ReceiveTimeout = new TimeSpan(0, 10, 0);
            b.SendTimeout = new TimeSpan(0, 10, 0);
            b.TransactionFlow = false;
            b.TransferMode = TransferMode.Buffered;
            b.TransactionProtocol = TransactionProtocol.OleTransactions;
            b.HostNameComparisonMode = HostNameComparisonMode.StrongWildcard;
            b.ListenBacklog = 10;
            b.MaxConnections = 10;
            b.ReliableSession?.Ordered = true;
            b.ReliableSession?.InactivityTimeout = new TimeSpan(0, 10, 0);
            b.ReliableSession?.Enabled = false;

            this.SvcClient = new AppEngineReference.AppEngineContractClient(b, new EndpointAddress(svcAddress));
            this.SvcClient.Open();
        }
        public override void Dispose()
        {
            if(SvcClient == null){
                return;
            }
            try
            {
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
                return this.SvcClient.Exec(svcName, svcArgs);
            }
            catch (FaultException ex)
            {
                throw new ExSys("WCF: " + ex.Message);
            }
        }
    }
}
