using Mina.Core.Session;
using Mina.Filter.Codec;
using Mina.Filter.Codec.TextLine;
using Mina.Transport.Socket;
using Newtonsoft.Json;
using Queue.Helper;
using NLog;
using RendaDex.Media.Constant;
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Timers;

namespace TelreBex.Services
{
    public static class MinaManager
    {
        /// <summary>
        /// The one acceptor shared by init, close and the timer check; it is null when nothing is
        /// bound.
        /// </summary>
        private static AsyncDatagramAcceptor acceptor = null;
        private static readonly Logger nlog = LogManager.GetCurrentClassLogger();
        public delegate void MessageSendHander(RequestModel msg, IoSessionMessageEventArgs e);
        /// <summary>
        /// Subscribers get each parsed request and the event args, whose Session is used to answer.
        /// </summary>
        public static event MessageSendHander RevMessageEvent;
        private static void OnRevMessage(RequestModel request, IoSessionMessageEventArgs e)
        {
            if (RevMessageEvent != null)
                RevMessageEvent(request, e);
        }
        public static void AcceptorClose()
        {
            try
            {
                // Closing before init or a second time does nothing, and any error while unbinding
                // is swallowed, so CheckAcceptor still goes on to AcceptorInit.
                if (acceptor == null)
                {
                    return;
                }
                acceptor.Unbind();
                acceptor.Dispose();
                acceptor = null;
                nlog.Debug("AcceptorClose");
            }
            catch
            {
                ;
            }
        }
        public static bool AcceptorInit()
        {

            try
            {
                // Each call replaces the field with a fresh acceptor, which is why CheckAcceptor
                // closes the old one first.
                acceptor = new AsyncDatagramAcceptor();
                // 设置过滤器（使用Mina提供的文本换行符编解码器）
                acceptor.FilterChain.AddLast("codec", new ProtocolCodecFilter(new TextLineCodecFactory(Encoding.UTF8)));

                // AddFirst puts this filter ahead of the codec, so it runs before lines are
                // decoded on incoming data.
                acceptor.FilterChain.AddFirst("logger", new MyLoggingFilter());

                acceptor.SessionConfig.ReuseAddress = true;

                //读写通道10秒内无操作进入空闲状态
                acceptor.SessionConfig.SetIdleTime(IdleStatus.BothIdle, 10);


                //绑定会话内容异常监听
                acceptor.ExceptionCaught += new EventHandler<IoSessionExceptionEventArgs>(acceptor_ExceptionCaught);
                //绑定消息接收监听
                acceptor.MessageReceived += new EventHandler<IoSessionMessageEventArgs>(acceptor_MessageReceived);
                //绑定客户端空闲监听
                acceptor.SessionIdle += new EventHandler<IoSessionIdleEventArgs>(acceptor_SessionIdle);
                //绑定会话Session打开监听
                acceptor.SessionOpened += new EventHandler<IoSessionEventArgs>(acceptor_SessionOpened);
                acceptor.Deactivated += Acceptor_Deactivated;
                acceptor.InputClosed += Acceptor_InputClosed;
                acceptor.SessionDestroyed += Acceptor_SessionDestroyed;
                //绑定端口
                var endpoint = new IPEndPoint(IPAddress.Any, App.CaldeZoPort);
                // Binding to IPAddress.Any accepts datagrams on every local interface. A failure
                // here, such as the port being taken, is logged and reported by returning false.
                acceptor.Bind(endpoint);
                nlog.Debug("AcceptorInit. Bind {0}", endpoint);
                // The timer starts only after a successful bind. AcceptorClose does not stop it,
                // so later ticks keep checking.
                timer.Start();
                return true;
            }
            catch (Exception ex)
            {
                NTrace.LogError(App.AppName, ex);
                return false;
            }
        }

        private static void Acceptor_SessionDestroyed(object sender, IoSessionEventArgs e)
        {
            nlog.Info("Destroyed SessionId:{0}", e.Session.Id);
        }

        private static void Acceptor_InputClosed(object sender, IoSessionEventArgs e)
        {
            nlog.Info("InputClosed SessionId:{0}", e.Session.Id);
        }

        private static void Acceptor_Deactivated(object sender, EventArgs e)
        {
            nlog.Info("Acceptor deactivated ");
        }

        static void acceptor_SessionOpened(object sender, IoSessionEventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                NTrace.LogAppError(App.AppName, ex);
            }
        }

        static void acceptor_SessionIdle(object sender, IoSessionIdleEventArgs e)
        {
            try
            {
                // A session with no reads or writes for the 10 seconds set in AcceptorInit is
                // closed here.
                e.Session.Close(true);
            }
            catch (Exception ex)
            {
                NTrace.LogAppError(App.AppName, ex);
            }
        }

        static void acceptor_MessageReceived(object sender, IoSessionMessageEventArgs e)
        {
            try
            {
                if (e.Message == null)
                {
                    NTrace.LogAppMessage(App.AppName, "接收到消息，但消息体为空。");
                    return;
                }

                // A body that deserializes to null makes request.Cmd throw, which ends in the
                // catch below with a failure reply.
                var request = JsonConvert.DeserializeObject<RequestModel>(e.Message.ToString());//把json转换成类

                NTrace.LogAppMessage(App.AppName, "接收到消息，解析消息内容=>{0}", request.Cmd);

                OnRevMessage(request, e);

            }
            catch (Exception ex)
            {
                // Any failure while parsing, or inside a subscriber, is answered on the same
                // session with Success false and the exception message.
                var repo = new ResponseModel();
                repo.Success = false;
                repo.Msg = ex.Message;
                repo.ResponseTime = DateTime.Now.ToString();
                e.Session.Write(JsonConvert.SerializeObject(repo));//把类转换成json再发送出去
                NTrace.LogAppError(App.AppName, ex);
            }
        }

        static void acceptor_ExceptionCaught(object sender, IoSessionExceptionEventArgs e)
        {
            try
            {
                //关闭会话
                e.Session.Close(true);
                NTrace.LogError(App.AppName, e.Exception);
            }
            catch (Exception ex)
            {
                NTrace.LogAppError(App.AppName, ex);
            }
        }
        static readonly Timer timer;
        /// <summary>
        /// The timer is created disabled; AcceptorInit turns it on.
        /// </summary>
        static MinaManager()
        {
            timer = new Timer();
            timer.Interval = 30000;//30秒执行
            timer.Elapsed += new ElapsedEventHandler(CheckAcceptor);//到达时间的时候执行事件
            timer.Enabled = false;//是否执行System.Timers.Timer.Elapsed事件  
        }
        /// <summary>
        /// Runs on a thread-pool thread every 30 seconds. The JSON probe it sends arrives like any
        /// other message and is passed to subscribers with Cmd set to the probe text.
        /// </summary>
        private static void CheckAcceptor(object sender, ElapsedEventArgs e)
        {
            var endpoint = new IPEndPoint(IPAddress.Parse("127.0.0.1"), App.CaldeZoPort);
            var request = new RequestModel();
            Encoding utf8 = Encoding.UTF8;
            request.Cmd = "Is anybody there?";
            request.RequestTime = DateTime.Now.ToString();
            var sendData = JsonConvert.SerializeObject(request);
            using (var socket = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp))
            {
                try
                {
                    socket.SendTo(utf8.GetBytes(sendData), endpoint);
                }
                catch (SocketException)
                {
                    // Only a SocketException from SendTo triggers the rebuild: the old acceptor is
                    // closed, then a new one is bound on the same port.
                    nlog.Debug("检测到本地9002端口无法通信");
                    AcceptorClose();
                    AcceptorInit();
                }
            }
        }
    }
}
