using Mina.Core.Filterchain;
using Mina.Core.Session;
using NLog;
using System.Text;

namespace TelreBex.Services
{
    /// <summary>
    /// First filter of MinaManager's acceptor: logs each raw datagram and each encoded reply of a
    /// software caller, then passes it on unchanged.
    /// </summary>
    public class MyLoggingFilter : IoFilterAdapter
    {
        private static readonly Logger nlog = LogManager.GetCurrentClassLogger();

        public override void MessageReceived(INextFilter nextFilter, IoSession session, object message)
        {
            nlog.Debug("RECEIVED {0}: {1}", session.RemoteEndPoint, Text(message));
            base.MessageReceived(nextFilter, session, message);
        }

        public override void FilterWrite(INextFilter nextFilter, IoSession session, object message)
        {
            nlog.Debug("SENT {0}: {1}", session.RemoteEndPoint, Text(message));
            base.FilterWrite(nextFilter, session, message);
        }

        private static string Text(object message)
        {
            byte[] data = message as byte[];
            return data == null ? message + "" : Encoding.UTF8.GetString(data);
        }
    }
}
