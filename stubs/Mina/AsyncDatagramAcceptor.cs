// Stand-in for Mina.NET's UDP acceptor (Mina.Transport.Socket.AsyncDatagramAcceptor): one virtual
// session per remote address, datagrams through the filter chain to the events, replies sent back
// with SendTo; a session idle for the configured time raises SessionIdle.
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Mina.Core.Filterchain;
using Mina.Core.Future;
using Mina.Core.Session;

namespace Mina.Transport.Socket
{
    public class AsyncDatagramAcceptor : IDisposable
    {
        private readonly Dictionary<EndPoint, DatagramSession> sessions = new Dictionary<EndPoint, DatagramSession>();
        private System.Net.Sockets.Socket socket;
        private Thread receiver;
        private Timer idleTimer;
        private long nextId;

        public AsyncDatagramAcceptor()
        {
            SessionConfig = new IoSessionConfig();
            FilterChain = new IoFilterChain(OnMessage, Send);
        }

        public IoFilterChain FilterChain { get; private set; }
        public IoSessionConfig SessionConfig { get; private set; }

        public event EventHandler<IoSessionEventArgs> SessionOpened;
        public event EventHandler<IoSessionEventArgs> SessionDestroyed;
        public event EventHandler<IoSessionEventArgs> InputClosed;
        public event EventHandler<IoSessionMessageEventArgs> MessageReceived;
        public event EventHandler<IoSessionIdleEventArgs> SessionIdle;
        public event EventHandler<IoSessionExceptionEventArgs> ExceptionCaught;
        public event EventHandler Deactivated;

        public void Bind(EndPoint localEP)
        {
            var s = new System.Net.Sockets.Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
            if (SessionConfig.ReuseAddress) s.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
            s.Bind(localEP);
            socket = s;
            receiver = new Thread(Receive) { IsBackground = true, Name = "Mina UDP " + localEP };
            receiver.Start(s);
            idleTimer = new Timer(CheckIdle, null, 1000, 1000);
        }

        public void Unbind()
        {
            var s = socket;
            if (s == null) return;
            socket = null;
            idleTimer.Dispose();
            s.Close();
            foreach (DatagramSession session in Sessions()) session.Close(true);
            if (Deactivated != null) Deactivated(this, EventArgs.Empty);
        }

        public void Dispose() { Unbind(); }

        private DatagramSession[] Sessions()
        {
            lock (sessions) return new List<DatagramSession>(sessions.Values).ToArray();
        }

        private void Receive(object state)
        {
            var s = (System.Net.Sockets.Socket)state;
            var buffer = new byte[65536];
            while (true)
            {
                EndPoint remote = new IPEndPoint(IPAddress.Any, 0);
                int n;
                try { n = s.ReceiveFrom(buffer, ref remote); }
                catch (SocketException) { if (socket != s) return; continue; }
                catch (ObjectDisposedException) { return; }
                var data = new byte[n];
                Array.Copy(buffer, data, n);
                DatagramSession session = GetSession(remote);
                session.LastIo = DateTime.Now;
                try { FilterChain.FireMessageReceived(session, data); }
                catch (Exception ex) { if (ExceptionCaught != null) ExceptionCaught(this, new IoSessionExceptionEventArgs(session, ex)); }
            }
        }

        private DatagramSession GetSession(EndPoint remote)
        {
            DatagramSession session;
            lock (sessions)
            {
                if (sessions.TryGetValue(remote, out session)) return session;
                session = new DatagramSession(this, Interlocked.Increment(ref nextId), remote);
                sessions[remote] = session;
            }
            if (SessionOpened != null) SessionOpened(this, new IoSessionEventArgs(session));
            return session;
        }

        private void OnMessage(IoSession session, object message)
        {
            if (MessageReceived != null) MessageReceived(this, new IoSessionMessageEventArgs(session, message));
        }

        private void Send(IoSession session, object message)
        {
            var s = (DatagramSession)session;
            try
            {
                socket.SendTo((byte[])message, s.RemoteEndPoint);
                s.LastIo = DateTime.Now;
                s.Future.SetDone(null);
            }
            catch (Exception ex) { s.Future.SetDone(ex); }
        }

        private void CheckIdle(object state)
        {
            int seconds = SessionConfig.GetIdleTime(IdleStatus.BothIdle);
            if (seconds <= 0) return;
            foreach (DatagramSession session in Sessions())
            {
                // SessionIdle fires once per quiet spell here, and the flag is cleared only by the
                // next datagram in or out. Mina.NET, by contrast, raises it again each time
                // another idle period passes. Only the BothIdle time is read, so reader or writer
                // idle times set on SessionConfig never raise an event in this stub.
                if (session.IdleNotified || (DateTime.Now - session.LastIo).TotalSeconds < seconds) continue;
                session.IdleNotified = true;
                try { if (SessionIdle != null) SessionIdle(this, new IoSessionIdleEventArgs(session, IdleStatus.BothIdle)); }
                catch (Exception ex) { if (ExceptionCaught != null) ExceptionCaught(this, new IoSessionExceptionEventArgs(session, ex)); }
            }
        }

        private void Remove(DatagramSession session)
        {
            lock (sessions)
            {
                if (!sessions.Remove(session.RemoteEndPoint)) return;
            }
            if (SessionDestroyed != null) SessionDestroyed(this, new IoSessionEventArgs(session));
        }

        private class DatagramSession : IoSession
        {
            private readonly AsyncDatagramAcceptor acceptor;
            private DateTime lastIo;

            public DatagramSession(AsyncDatagramAcceptor acceptor, long id, EndPoint remote)
            {
                this.acceptor = acceptor;
                Id = id;
                RemoteEndPoint = remote;
                Attributes = new Dictionary<string, object>();
            }

            public long Id { get; private set; }
            public EndPoint RemoteEndPoint { get; private set; }
            public IDictionary<string, object> Attributes { get; private set; }
            public bool IdleNotified;
            public WriteFuture Future;
            public DateTime LastIo { get { return lastIo; } set { lastIo = value; IdleNotified = false; } }

            public IWriteFuture Write(object message)
            {
                lock (this)
                {
                    Future = new WriteFuture(this);
                    WriteFuture future = Future;
                    acceptor.FilterChain.FireFilterWrite(this, message);
                    return future;
                }
            }

            public void Close(bool rightNow) { acceptor.Remove(this); }
        }
    }
}
