// Stand-in for Mina.NET (Mina.Core.Session / Mina.Core.Future): sessions, their events and write futures, as TelreBex's MinaManager and SvcManager use them.
using System;
using System.Collections.Generic;
using System.Net;

namespace Mina.Core.Session
{
    public enum IdleStatus { ReaderIdle, WriterIdle, BothIdle }

    public interface IoSession
    {
        long Id { get; }
        EndPoint RemoteEndPoint { get; }
        IDictionary<string, object> Attributes { get; }
        Mina.Core.Future.IWriteFuture Write(object message);
        void Close(bool rightNow);
    }

    public class IoSessionConfig
    {
        private readonly Dictionary<IdleStatus, int> idle = new Dictionary<IdleStatus, int>();
        public bool ReuseAddress { get; set; }
        public void SetIdleTime(IdleStatus status, int seconds) { idle[status] = seconds; }
        public int GetIdleTime(IdleStatus status) { int s; return idle.TryGetValue(status, out s) ? s : 0; }
    }

    public class IoSessionEventArgs : EventArgs
    {
        public IoSessionEventArgs(IoSession session) { Session = session; }
        public IoSession Session { get; private set; }
    }

    public class IoSessionMessageEventArgs : IoSessionEventArgs
    {
        public IoSessionMessageEventArgs(IoSession session, object message) : base(session) { Message = message; }
        public object Message { get; private set; }
    }

    public class IoSessionIdleEventArgs : IoSessionEventArgs
    {
        public IoSessionIdleEventArgs(IoSession session, IdleStatus status) : base(session) { IdleStatus = status; }
        public IdleStatus IdleStatus { get; private set; }
    }

    public class IoSessionExceptionEventArgs : IoSessionEventArgs
    {
        public IoSessionExceptionEventArgs(IoSession session, Exception exception) : base(session) { Exception = exception; }
        public Exception Exception { get; private set; }
    }
}

namespace Mina.Core.Future
{
    using Mina.Core.Session;

    public interface IoFuture
    {
        IoSession Session { get; }
        bool Done { get; }
    }

    public interface IWriteFuture : IoFuture
    {
        Exception Exception { get; }
        /// <summary>Raised once the write is done; a handler added after that is called at once.</summary>
        event EventHandler<IoFutureEventArgs> Complete;
    }

    public class IoFutureEventArgs : EventArgs
    {
        public IoFutureEventArgs(IoFuture future) { Future = future; }
        public IoFuture Future { get; private set; }
    }

    public class WriteFuture : IWriteFuture
    {
        private EventHandler<IoFutureEventArgs> complete;
        public WriteFuture(IoSession session) { Session = session; }
        public IoSession Session { get; private set; }
        public bool Done { get; private set; }
        public Exception Exception { get; private set; }

        public event EventHandler<IoFutureEventArgs> Complete
        {
            add { lock (this) { if (!Done) { complete += value; return; } } value(this, new IoFutureEventArgs(this)); }
            remove { lock (this) complete -= value; }
        }

        public void SetDone(Exception error)
        {
            EventHandler<IoFutureEventArgs> handlers;
            // A failed write leaves Done false here, whereas in Mina.NET Done turns true once the
            // write finishes, with or without an exception. The Complete handlers run either way,
            // but a handler added after a failed write is stored and never called.
            lock (this) { Exception = error; Done = error == null; handlers = complete; complete = null; }
            if (handlers != null) handlers(this, new IoFutureEventArgs(this));
        }
    }
}
