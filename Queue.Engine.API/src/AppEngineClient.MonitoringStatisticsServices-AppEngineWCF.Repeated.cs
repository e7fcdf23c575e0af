/*
 * The monitoring and statistics calls each send a service name and an array of arguments,
 * converted with GetOuterXml, through Exec and turn the string reply into the result type with
 * FromOuterXml. AppEngineWCF implements Exec by forwarding to a NetTcp WCF client that its
 * constructor opens, so an instance is ready to use as soon as it is built. Dispose closes that
 * client, falling back to Abort if closing fails.
 */
using Queue.Helper;
using System;
using System.Collections.Generic;
using Queue.Engine.API.AppEngineReference;

namespace Queue.Engine.API
{
    public abstract partial class AppEngineClient : System.IDisposable
    {
        public int MonitoringService_AvgWaitTime()
        {
            var svcName = "MonitoringService_AvgWaitTime";
            // An empty array is sent rather than null because this call takes no arguments; the
            // other monitoring methods do the same.
            var svcArgs = new string[] { };
            return Exec(svcName, svcArgs).FromOuterXml<int>();
        }

        public int MonitoringService_MaxWaitTime()
        {
            var svcName = "MonitoringService_MaxWaitTime";
            var svcArgs = new string[] { };
            return Exec(svcName, svcArgs).FromOuterXml<int>();
        }

        public int MonitoringService_AvgProcessTime()
        {
            var svcName = "MonitoringService_AvgProcessTime";
            var svcArgs = new string[] { };
            return Exec(svcName, svcArgs).FromOuterXml<int>();
        }

        public int MonitoringService_MaxProcessTime()
        {
            var svcName = "MonitoringService_MaxProcessTime";
            var svcArgs = new string[] { };
            return Exec(svcName, svcArgs).FromOuterXml<int>();
        }

        public List<QueueRecordHisModel> StatisticsService_QueueRecordHis(int start, int limit, string sort,
                                                                       string direction, string filter)
        {
            var svcName = "StatisticsService_QueueRecordHis";
            // Exec receives only this array, so the fixed order of the values is all that ties
            // each one to its parameter.
            var svcArgs = new[]
                        {
                            start.GetOuterXml(), limit.GetOuterXml(), sort.GetOuterXml(),
                            direction.GetOuterXml(), filter.GetOuterXml()
                        };
            return Exec(svcName, svcArgs).FromOuterXml<List<QueueRecordHisModel>>();
        }
    }

    public class AppEngineWCF : AppEngineClient, System.IDisposable
    {
        private AppEngineContractClient SvcClient;

        public AppEngineWCF(string svcAddress)
        {
            var binding = new System.ServiceModel.NetTcpBinding();
            binding.Security.Mode = System.ServiceModel.SecurityMode.None;
            // Every size and reader quota is raised to the maximum so that large replies, such as
            // long history lists, are not rejected by WCF's default limits.
            binding.MaxBufferSize = int.MaxValue;
            binding.MaxBufferPoolSize = int.MaxValue;
            binding.MaxReceivedMessageSize = int.MaxValue;
            binding.ReaderQuotas.MaxArrayLength = int.MaxValue;
            binding.ReaderQuotas.MaxBytesPerRead = int.MaxValue;
            binding.ReaderQuotas.MaxDepth = int.MaxValue;
            binding.ReaderQuotas.MaxNameTableCharCount = int.MaxValue;
            binding.ReaderQuotas.MaxStringContentLength = int.MaxValue;
            binding.OpenTimeout = new TimeSpan(0, 1, 0);
            binding.CloseTimeout = new TimeSpan(0, 1, 0);
            // Sends and receives may take up to ten minutes, while opening and closing are capped
            // at one.
            binding.ReceiveTimeout = new TimeSpan(0, 10, 0);
            binding.SendTimeout = new TimeSpan(0, 10, 0);
            binding.TransactionFlow = false;
            binding.TransferMode = System.ServiceModel.TransferMode.Buffered;
            binding.TransactionProtocol = System.ServiceModel.TransactionProtocol.OleTransactions;
            binding.HostNameComparisonMode = System.ServiceModel.HostNameComparisonMode.StrongWildcard;
            binding.ListenBacklog = 10;
            binding.MaxConnections = 10;
            binding.ReliableSession.Ordered = true;
            binding.ReliableSession.InactivityTimeout = new TimeSpan(0, 10, 0);
            // With reliable sessions disabled, the Ordered and InactivityTimeout settings above
            // have no effect.
            binding.ReliableSession.Enabled = false;
            this.SvcClient = new AppEngineContractClient(binding, new System.ServiceModel.EndpointAddress(svcAddress));
            // The channel is opened here, so a bad address or an unreachable host fails at
            // construction rather than on the first call.
            this.SvcClient.Open();
        }

        public override void Dispose()
        {
            if (this.SvcClient == null) return;
            try
            {
                this.SvcClient.Close();
            }
            catch
            {
                // Close throws on a faulted channel, and Abort tears it down without throwing, so
                // Dispose itself does not throw.
                this.SvcClient.Abort();
            }
        }

        public override string Exec(string svcName, string[] svcArgs)
        {
            try
            {
                return this.SvcClient.Exec(svcName, svcArgs);
            }
            catch (System.ServiceModel.FaultException ex)
            {
                // Only service faults are rewrapped, with a "WCF: " prefix; timeouts and other
                // communication errors propagate unchanged.
                throw new ExSys("WCF: " + ex.Message);
            }
        }
    }
}
