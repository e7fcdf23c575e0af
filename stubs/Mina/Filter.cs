// Stand-in for Mina.NET's filter chain and text-line codec (Mina.Core.Filterchain, Mina.Filter.Codec, Mina.Filter.Codec.TextLine).
using System;
using System.Collections.Generic;
using System.Text;
using Mina.Core.Session;

namespace Mina.Core.Filterchain
{
    public interface INextFilter
    {
        void MessageReceived(IoSession session, object message);
        void FilterWrite(IoSession session, object message);
    }

    public interface IoFilter
    {
        void MessageReceived(INextFilter nextFilter, IoSession session, object message);
        void FilterWrite(INextFilter nextFilter, IoSession session, object message);
    }

    /// <summary>Passes everything on unchanged; filters override what they handle.</summary>
    public class IoFilterAdapter : IoFilter
    {
        public virtual void MessageReceived(INextFilter nextFilter, IoSession session, object message) { nextFilter.MessageReceived(session, message); }
        public virtual void FilterWrite(INextFilter nextFilter, IoSession session, object message) { nextFilter.FilterWrite(session, message); }
    }

    /// <summary>
    /// Filters in order: a received message goes first to last and then to the handler, a written
    /// one last to first and then to the transport.
    /// </summary>
    public class IoFilterChain
    {
        private readonly List<KeyValuePair<string, IoFilter>> filters = new List<KeyValuePair<string, IoFilter>>();
        private readonly Action<IoSession, object> handler, transport;

        public IoFilterChain(Action<IoSession, object> handler, Action<IoSession, object> transport)
        {
            this.handler = handler;
            this.transport = transport;
        }

        public void AddFirst(string name, IoFilter filter) { lock (filters) filters.Insert(0, new KeyValuePair<string, IoFilter>(name, filter)); }
        public void AddLast(string name, IoFilter filter) { lock (filters) filters.Add(new KeyValuePair<string, IoFilter>(name, filter)); }

        public void FireMessageReceived(IoSession session, object message) { new Next(this, Snapshot(), 0).MessageReceived(session, message); }
        public void FireFilterWrite(IoSession session, object message) { var f = Snapshot(); new Next(this, f, f.Length - 1).FilterWrite(session, message); }

        private IoFilter[] Snapshot()
        {
            lock (filters) return filters.ConvertAll(p => p.Value).ToArray();
        }

        private class Next : INextFilter
        {
            private readonly IoFilterChain chain; private readonly IoFilter[] f; private readonly int i;
            public Next(IoFilterChain chain, IoFilter[] f, int i) { this.chain = chain; this.f = f; this.i = i; }

            public void MessageReceived(IoSession session, object message)
            {
                if (i < f.Length) f[i].MessageReceived(new Next(chain, f, i + 1), session, message);
                else chain.handler(session, message);
            }

            public void FilterWrite(IoSession session, object message)
            {
                if (i >= 0) f[i].FilterWrite(new Next(chain, f, i - 1), session, message);
                else chain.transport(session, message);
            }
        }
    }
}

namespace Mina.Filter.Codec
{
    using Mina.Core.Filterchain;

    public interface IProtocolCodecFactory
    {
        /// <summary>Decodes raw bytes of a session into zero or more messages.</summary>
        IEnumerable<object> Decode(IoSession session, byte[] data);
        byte[] Encode(IoSession session, object message);
    }

    /// <summary>Turns received bytes into messages and written messages into bytes.</summary>
    public class ProtocolCodecFilter : IoFilterAdapter
    {
        private readonly IProtocolCodecFactory factory;
        public ProtocolCodecFilter(IProtocolCodecFactory factory) { this.factory = factory; }

        public override void MessageReceived(INextFilter nextFilter, IoSession session, object message)
        {
            byte[] data = message as byte[];
            if (data == null) { nextFilter.MessageReceived(session, message); return; }
            foreach (object m in factory.Decode(session, data))
                nextFilter.MessageReceived(session, m);
        }

        public override void FilterWrite(INextFilter nextFilter, IoSession session, object message)
        {
            nextFilter.FilterWrite(session, message is byte[] ? message : factory.Encode(session, message));
        }
    }
}

namespace Mina.Filter.Codec.TextLine
{
    /// <summary>
    /// Lines of text: a received line ends at "\n" (a "\r" before it is dropped) and a part line
    /// waits in the session for the rest; a written message is its text plus "\n".
    /// </summary>
    public class TextLineCodecFactory : IProtocolCodecFactory
    {
        private const string BufferKey = "Mina.TextLine.Buffer";
        private readonly Encoding encoding;
        public TextLineCodecFactory(Encoding encoding) { this.encoding = encoding; }

        public IEnumerable<object> Decode(IoSession session, byte[] data)
        {
            object o;
            List<byte> buffer = session.Attributes.TryGetValue(BufferKey, out o) ? (List<byte>)o : new List<byte>();
            session.Attributes[BufferKey] = buffer;
            var lines = new List<object>();
            // Unlike Mina's TextLineDecoder, which throws once a line exceeds its maximum length
            // (1024 bytes by default), this stub lets the buffer grow without limit.
            foreach (byte b in data)
            {
                if (b != (byte)'\n') { buffer.Add(b); continue; }
                int n = buffer.Count > 0 && buffer[buffer.Count - 1] == (byte)'\r' ? buffer.Count - 1 : buffer.Count;
                lines.Add(encoding.GetString(buffer.ToArray(), 0, n));
                buffer.Clear();
            }
            return lines;
        }

        public byte[] Encode(IoSession session, object message)
        {
            return encoding.GetBytes(message + "\n");
        }
    }
}
