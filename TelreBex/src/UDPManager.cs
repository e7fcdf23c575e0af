/*
 * Sends text commands over UDP and waits for one reply datagram, either as a broadcast to
 * App.UdpPort on the local network or as unicast to a given IPv4 address. Each attempt opens a
 * fresh socket with one-second send and receive timeouts, so a missing reply shows up as a
 * SocketException that is logged and turned into an empty string. The empty string is the only
 * failure signal, so the void overloads compare against it and make up to three attempts. The
 * SendMsg_thread overloads hand the same work to the thread pool through SendMsg(object), which
 * picks an overload from the length of its argument array.
 */
using System;
using System.Text;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Queue.Helper;
using System.Windows.Forms;

namespace TelreBex
{
    /// <summary>
    /// Holds no state; every attempt builds and disposes its own socket, so calls running at the
    /// same time on pool threads never share a socket.
    /// </summary>
    public static class UDPManager
    {
        /// <summary>
        /// Broadcasts msg framed as S...E and returns the first reply decoded as UTF-8, or an empty
        /// string on empty input, no reply or any error. For example, msg "101" goes out as the
        /// ASCII bytes of "S101E".
        /// </summary>
        public static string SendMsg(string msg)
        {
            if (string.IsNullOrEmpty(msg))
            {
                return "";
            }

            // Budget in milliseconds; each catch below takes 500 off it, and the check at the top
            // of the loop logs a timeout once it is used up.
            int timeout = 5000;

            string reqmsg = string.Format("S{0}E", msg);
            // ASCIIEncoding replaces any character outside 0-127 with '?', so only plain ASCII
            // commands arrive intact.
            byte[] msgbyte = Encoding.ASCII.GetBytes(reqmsg);

            EndPoint IP = new IPEndPoint(IPAddress.Broadcast, App.UdpPort);
            // Every path through the body returns, so one call makes one send-and-receive attempt;
            // further attempts come only from callers calling again.
            while (true)
            {
                //注意端口号设置 
                if (timeout <= 0)
                {
                    NTrace.LogAppError(App.AppName, "send message timeout.{0}", msg);
                    return "";
                }

                try
                {
                    using (Socket mySocket = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp))
                    {
                        mySocket.SendTimeout = 1000;
                        mySocket.ReceiveTimeout = 1000;
                        // Sending to the broadcast address fails with a SocketException unless
                        // SO_BROADCAST is enabled on the socket first.
                        mySocket.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.Broadcast, 1);
          
                        mySocket.SendTo(msgbyte, IP);

                        // ReceiveFrom overwrites this with the sender's address; the reply is
                        // taken from whichever host answers first, and the sender is not checked.
                        EndPoint point = new IPEndPoint(0, 0);
                        // One ReceiveFrom reads exactly one datagram, so the whole reply must fit
                        // in these 1024 bytes.
                        byte[] data = new byte[1024];
                        // Blocks for up to ReceiveTimeout (1000 ms); with no reply in that time it
                        // throws a SocketException, which the first catch handles.
                        int len = mySocket.ReceiveFrom(data, ref point);
                        string str = Encoding.UTF8.GetString(data, 0, len);
                        // A zero-length datagram yields an empty string, which callers cannot tell
                        // apart from a failure.
                        if (string.IsNullOrEmpty(str))
                        {
                            return "";
                        }
                        Thread.Sleep(1);
                        NTrace.LogAppMessage(App.AppName, "send msg success.");
                        return str;
                    }
                }
                catch (SocketException)
                {
                    // Pumps the Windows message queue and then pauses App.UdpInterval ms before
                    // reporting failure, so a call that timed out on receive takes about one
                    // second plus that interval.
                    timeout -= 500;
                    Application.DoEvents();
                    Thread.Sleep(App.UdpInterval);
                    NTrace.LogAppMessage(App.AppName, "send msg fail.(SocketException)");
                    return "";
                }
                catch (ThreadAbortException)
                {
                    timeout -= 500;
                    Application.DoEvents();
                    Thread.Sleep(App.UdpInterval);
                    NTrace.LogAppMessage(App.AppName, "send msg fail.(ThreadAbortException)");
                    return "";
                }
                catch (Exception e)
                {
                    timeout -= 500;
                    Application.DoEvents();
                    Thread.Sleep(App.UdpInterval);
                    NTrace.LogAppMessage(App.AppName, "send msg fail.({0})", e.Message);
                    return "";
                }
            }

        }

        /// <summary>
        /// Fire-and-forget unicast to App.UdpPort: tries up to three times, stops at the first
        /// non-empty reply and discards it. Passing port 0 is what selects App.UdpPort in the
        /// overload below.
        /// </summary>
        public static void SendMsg(string IP, string msg)
        {
            string ret = SendMsg(IP, 0, msg);
            if (ret == "")
            {
                string ret1 = SendMsg(IP, 0, msg);
                if (ret1 == "")
                {
                    SendMsg(IP, 0, msg);
                }
            }
        }

        /// <summary>
        /// Unicasts msg to IP:port as GBK bytes, with no S/E framing, and returns the reply decoded
        /// as GBK; it returns an empty string on empty IP or msg, no reply or any error. Port 0
        /// means App.UdpPort.
        /// </summary>
        public static string SendMsg(string IP, int port, string msg)
        {
            if (port == 0)
                port = App.UdpPort;

            if (string.IsNullOrEmpty(IP))
            {
                return "";
            }

            if (string.IsNullOrEmpty(msg))
            {
                return "";
            }

            int timeout = 5000;

            // GBK is used both ways so Chinese text round-trips; a Chinese character takes two
            // bytes, so byte counts and string lengths differ.
            byte[] msgbyte = Encoding.GetEncoding("gbk").GetBytes(msg);

            EndPoint ep = null;
            // IPAddress.Parse sits outside the try, so a value that is not an address, such as
            // "abc", throws FormatException to the caller instead of returning an empty string.
            ep = new IPEndPoint(IPAddress.Parse(IP), port);

            // The same single-attempt pattern as the broadcast overload: every branch of the body
            // returns.
            while (true)
            {
                //注意端口号设置
                if (timeout <= 0)
                {
                    NTrace.LogAppError(App.AppName, "send message timeout.{0}=>{1}", IP, msg);
                    return "";
                }

                try
                {
                    using (Socket mySocket = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp))
                    {
                        mySocket.SendTimeout = 1000;
                        mySocket.ReceiveTimeout = 1000;

                        mySocket.SendTo(msgbyte, ep);

                        EndPoint point = new IPEndPoint(0, 0);
                        byte[] data = new byte[1024];
                        int len = mySocket.ReceiveFrom(data, ref point);
                        string str = Encoding.GetEncoding("gbk").GetString(data, 0, len);
                        if (string.IsNullOrEmpty(str))
                        {
                            NTrace.LogAppMessage(App.AppName, "send msg success but not reply.");
                            return "";
                        }
                        Thread.Sleep(1);
                        NTrace.LogAppMessage(App.AppName, "send msg success. get reply.");
                        return str;
                    }
                }
                catch (SocketException)
                {
                    timeout -= 500;
                    Application.DoEvents();
                    Thread.Sleep(App.UdpInterval);
                    NTrace.LogAppMessage(App.AppName, "send msg fail.(SocketException)({0})", IP);
                    return "";
                }
                catch (ThreadAbortException)
                {
                    timeout -= 500;
                    Application.DoEvents();
                    Thread.Sleep(App.UdpInterval);
                    NTrace.LogAppMessage(App.AppName, "send msg fail.(ThreadAbortException)");
                    return "";
                }
                catch (Exception e)
                {
                    timeout -= 500;
                    Application.DoEvents();
                    Thread.Sleep(App.UdpInterval);
                    NTrace.LogAppMessage(App.AppName, "send msg fail.({0})", e.Message);
                    return "";
                }
            }
        }

        /// <summary>
        /// A single unicast attempt with GB2312 used both ways and no timeout loop. Unlike SendMsg,
        /// port is used exactly as given, with no defaulting from 0. It follows the same
        /// empty-string failure convention.
        /// </summary>
        public static string SendMsgToEvaluating(string IP, int port, string msg)
        {
            if (string.IsNullOrEmpty(IP))
            {
                return "";
            }

            if (string.IsNullOrEmpty(msg))
            {
                return "";
            }

            byte[] msgbyte = Encoding.GetEncoding("gb2312").GetBytes(msg);

            EndPoint ep = null;
            // As in SendMsg, an address that does not parse throws out of this method before the
            // try.
            ep = new IPEndPoint(IPAddress.Parse(IP), port);

            try
            {
                using (Socket mySocket = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp))
                {
                    mySocket.SendTimeout = 1000;
                    mySocket.ReceiveTimeout = 1000;

                    mySocket.SendTo(msgbyte, ep);

                    EndPoint point = new IPEndPoint(0, 0);
                    byte[] data = new byte[1024];
                    int len = mySocket.ReceiveFrom(data, ref point);
                    string str = Encoding.GetEncoding("gb2312").GetString(data, 0, len);
                    if (string.IsNullOrEmpty(str))
                    {
                        NTrace.LogAppMessage(App.AppName, "send msg success but not reply.");
                        return "";
                    }
                    Thread.Sleep(1);
                    NTrace.LogAppMessage(App.AppName, "send msg success. get reply.");
                    return str;
                }
            }
            catch (SocketException)
            {
                Application.DoEvents();
                Thread.Sleep(App.UdpInterval);
                NTrace.LogAppMessage(App.AppName, "send msg fail.(SocketException)({0})", IP);
                return "";
            }
            catch (ThreadAbortException)
            {
                Application.DoEvents();
                Thread.Sleep(App.UdpInterval);
                NTrace.LogAppMessage(App.AppName, "send msg fail.(ThreadAbortException)");
                return "";
            }
            catch (Exception e)
            {
                Application.DoEvents();
                Thread.Sleep(App.UdpInterval);
                NTrace.LogAppMessage(App.AppName, "send msg fail.({0})", e.Message);
                return "";
            }
        }

        /// <summary>
        /// WaitCallback target for SendMsg_thread. args must be an object[]; with one string it
        /// broadcasts with up to three attempts, and with two strings (IP, msg) it calls the
        /// three-attempt unicast overload. Lengths outside one to three throw ExSys, and any other
        /// argument type fails the cast.
        /// </summary>
        public static void SendMsg(object args)
        {
            object[] oarr = (object[])args;
            if (oarr.Length == 1)
            {
                string ret = SendMsg((string)oarr[0]);
                if (ret == "")
                {
                    string ret1 = SendMsg((string)oarr[0]);
                    if (ret1 == "")
                    {
                        SendMsg((string)oarr[0]);
                    }
                }
            }
            else if (oarr.Length == 2)
            {
                SendMsg((string)oarr[0], (string)oarr[1]);
            }
            else if (oarr.Length == 3)
            {
            }
            else
            {
                throw new ExSys("Unknow your parameter.");
            }
        }

        /// <summary>
        /// Queues the three strings for SendMsg(object) on the thread pool and returns at once; the
        /// send runs later, and its reply is not seen here.
        /// </summary>
        public static void SendMsg_thread(string IP, string port, string msg)
        {
            try
            {
                ThreadPool.QueueUserWorkItem(new WaitCallback(SendMsg), new object[] { IP, port, msg });
            }
            catch (ThreadAbortException)
            {
            }
        }

        /// <summary>
        /// Queues IP and msg for the three-attempt unicast to App.UdpPort on a pool thread.
        /// </summary>
        public static void SendMsg_thread(string IP, string msg)
        {
            try
            {
                ThreadPool.QueueUserWorkItem(new WaitCallback(SendMsg), new object[] { IP, msg });
            }
            catch (ThreadAbortException)
            {
            }
        }

        /// <summary>
        /// Queues msg for the three-attempt broadcast on a pool thread.
        /// </summary>
        public static void SendMsg_thread(string msg)
        {
            try
            {
                ThreadPool.QueueUserWorkItem(new WaitCallback(SendMsg), new object[] { msg });
            }
            catch (ThreadAbortException)
            {
            }
        }

    }
}
