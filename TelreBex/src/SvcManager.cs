/*
 * Runs the queue-calling service. A work thread loads the global settings, then serves tablet
 * commands arriving over a socket acceptor, polls wired pagers over the device link in a loop, or
 * both. Both paths keep a ProcessObj state per window (Call, ReCall, Wait, Processing, Pause,
 * Finish and others) and move queue records into history through DBManager. The Handle_Show_*
 * methods then push text to LED panels, LCD players, through-screens and evaluators and play the
 * voice, mostly on background tasks limited by one shared 20-slot semaphore. ParseConfig must
 * succeed before any command is handled, because every path reads the static settings it fills.
 */
#region 使用命名空间

using Mina.Core.Future;
using Mina.Core.Session;
using NLog;
using TelreBex.API;
using TelreBex.Services;
using Newtonsoft.Json;
using RendaDex.Media.Localization;
using RendaDex.Media.Model;
using RendaDex.Media.Model.API;
using RendaDex.Media.Model.Queue;
using RendaDex.Media.NetWork;
using RendaDex.Media.Serialization;
using Queue.Engine.API;
using Queue.Helper;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.ServiceModel;
using System.Threading;
using System.Threading.Tasks;
using static TelreBex.NYCommon;

#endregion

namespace TelreBex
{
    public partial class SvcManager
    {
        #region 完成排队系统

        #region 消息信号

        /// <summary>
        /// Limits display work to 20 tasks at once. ShowWindow, ShowSynthesize, ShowEvaluation and
        /// each Handle_Show_* take a slot on the calling thread before starting their task, and the
        /// task gives it back in finally. A 21st caller therefore blocks, command handler included,
        /// until one of the running tasks ends.
        /// </summary>
        private static Semaphore semaphore = new Semaphore(20, 20);
        /// <summary>
        /// nlog and logger resolve the same class logger. Device traces and socket replies go
        /// through nlog; the received and returned tablet messages go through logger.
        /// </summary>
        private static Logger nlog = LogManager.GetCurrentClassLogger();
        private static Logger logger = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Retry budget in milliseconds for setNumber and setRecall. At one attempt every 100 ms it
        /// allows up to 30 sends before the number is given up.
        /// </summary>
        private static int callTimeout = 3 * 1000;

        /// <summary>
        /// Login token for tablets. StartThread fills it once, and only while it is blank, so it
        /// stays the same across stop and restart within one process run. VirtualCall accepts
        /// non-login commands only when the request's Session equals it.
        /// </summary>
        private static string session = "";
        /// <summary>
        /// Log writes nothing unless this is true. logAddressRange then narrows the output to a
        /// comma-separated list of exact address strings, and a blank range means every address.
        /// </summary>
        public static bool logEnable = false;
        public static string logAddressRange = "";
        #endregion

        #region 实时配置参数

        /// <summary>
        /// Placeholders in the LED and voice templates, matched case-sensitively. The LED line
        /// builders use all four. The voice path lowercases its template first, so there {winName}
        /// can only match the literal "{winname}" and never WindowName.
        /// </summary>
        private const string Ticket = "{ticket}";
        private const string Window = "{window}";
        private const string WindowName = "{winName}";
        private const string Name = "{name}";

        #endregion

        #region 服务启动入口
        /// <summary>
        /// 线程工作状态
        /// </summary>
        private static bool workThreadRunning = false;
        /// <summary>
        /// Guards workThreadRunning, so StartThread and StopThread cannot both pass their running
        /// checks at the same time.
        /// </summary>
        private static object lckThread = new object();
        /// <summary>
        /// Thread running CB_Thread. StopThread aborts and joins it, so StopThread must only run
        /// after StartThread has assigned it.
        /// </summary>
        private static Thread workThread;
        /// <summary>
        /// 播放线程
        /// </summary>
        private static Thread playerThread;
        /// <summary>
        /// 硬件控制
        /// </summary>
        public static WirelessService _devObj;
        /// <summary>
        /// 连续呼叫线程
        /// </summary>
        private static object _ledThreadObj = new object();
        /// <summary>
        /// 读取取号机上取号线程
        /// </summary>
        private static object _GetTopThread = new object();
        /// <summary>
        /// 生成该object的目的 是为了生成不同线程之间存这次的open_Com
        /// </summary>
        private static object _obj = new object();
        /// <summary>
        /// 待播放的语音
        /// </summary>
        private static List<string> playerMusics = new List<string>();
        /// <summary>
        /// 语音播放同步对象
        /// </summary>
        private static object _MusicThreadObj = new object();

        /// <summary>
        /// Creates the wireless device object on first read and opens it with the serial port from
        /// ServerConfig plus the channel, baud rate, IP and port from App. When ServerConfig is
        /// null the thrown exception is only logged and null is returned, so the next read tries
        /// again. A non-zero ny_Init result is logged as a failed open, but the object is still
        /// kept and returned, so later reads never reopen it.
        /// </summary>
        public static WirelessService devObj
        {
            get
            {
                if (_devObj == null)
                {
                    try
                    {
                        if (ServerConfig == null)
                        {
                            NTrace.LogAppMessage(App.AppName, LocalizationManager.Get("ServerIdSet"));
                            throw new Exception("ServerConfig is null!");
                        }

                        _devObj = new ZXWireless();
                        byte com = (byte)ServerConfig.SerialPort;
                        NTrace.LogAppMessage(App.AppName, "Start Open Com{0}!", com);
                        int ret = _devObj.ny_Init(App.Channel, com, App.ComBaut, App.Ip, App.Port);
                        if (ret != 0)
                        {
                            NTrace.LogAppMessage(App.AppName, "Open Com{0} fail!", com);
                        }
                    }
                    catch (Exception ex)
                    {
                        NTrace.LogAppError(App.AppName, ex.ToString());
                    }
                }

                return _devObj;
            }
        }

        /// <summary>
        /// 判断服务是否繁忙
        /// </summary>
        public static bool isRunning
        {
            // True only while the flag is set and the thread is alive. When the flag is false, &&
            // stops before workThread is read, so asking before any start does not touch an
            // unassigned thread.
            get
            {
                return workThreadRunning && workThread.IsAlive;
            }
        }

        /// <summary>
        /// 启动服务
        /// </summary>
        public static void StartThread()
        {
            // Sets workThreadRunning under lckThread before any thread exists, so a second call
            // while running throws ExSys, which the catch below only logs. It then starts, in this
            // order, the STA work thread on CB_Thread, a background MTA thread on Player_Thread
            // and PlayMusic's own thread.
            try
            {
                lock (lckThread)
                {
                    if (workThreadRunning)
                    {
                        throw new ExSys("Thread is running!");
                    }
                    workThreadRunning = true;
                }
                if (string.IsNullOrWhiteSpace(session))
                {
                    // The token is the start time as an 18-digit string down to ten-thousandths of
                    // a second, so tokens from separate runs differ.
                    session = DateTime.Now.ToString("yyyyMMddHHmmssffff");
                }
                NTrace.LogAppMessage(App.AppName, "v{0} is starting...", App.Ver);
                workThread = new Thread(CB_Thread);
                workThread.SetApartmentState(ApartmentState.STA);
                workThread.Start();

                playerThread = new Thread(Player_Thread);
                // A background thread, so it never keeps the process alive. The work thread above
                // is a foreground thread and has to be ended through StopThread.
                playerThread.IsBackground = true;
                playerThread.SetApartmentState(ApartmentState.MTA);
                playerThread.Start();
                PlayMusic.StartThread();
            }
            catch (Exception ex)
            {
                NTrace.LogAppError(App.AppName, ex);
            }
        }
        /// <summary>
        /// 播放语音
        /// </summary>
        /// <param name="obj"></param>
        private static void Player_Thread(object obj)
        {
            // Polls playerMusics once a second. When the list holds an entry, it sets the speech
            // parameters from TTSVoiceInterval, speaks the first entry under _obj, removes it and
            // keeps the lock 7 more seconds so that nothing else under _obj starts during the
            // speech. A ThreadAbortException from StopThread ends the loop; any other error is
            // logged and polling goes on.
            try
            {
                while (true)
                {
                    System.Threading.Thread.Sleep(1 * 1000);
                    {
                        try
                        {
                            if (playerMusics.Count > 0)
                            {
                                lock (_obj)
                                {
                                    Jtts.jTTS_SetParam(NTTS_Parameter.NTTS_PARAM_VOLUMN, (uint)TTSVoiceInterval); //音量大小
                                    Jtts.jTTS_SetParam(NTTS_Parameter.NTTS_PARAM_PARSEMODE, 9);
                                    Jtts.jTTS_Play(playerMusics[0], 0);
                                    playerMusics.RemoveAt(0);
                                    System.Threading.Thread.Sleep(7 * 1000);
                                    //7秒才能播放完一个窗口。
                                }
                            }
                        }
                        catch (System.Threading.ThreadAbortException ex1)
                        {
                            NTrace.LogAppError(App.AppName, ex1);
                            break;
                        }
                        catch (Exception ex)
                        {
                            NTrace.LogAppError(App.AppName, ex);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                NTrace.LogAppError(App.AppName, e);
            }
            finally
            {
            }
        }

        /// <summary>
        /// 停止服务
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        public static void StopThread()
        {
            // Clears the flag under the lock and returns at once if nothing is running, so a
            // second call does nothing. It then aborts the work thread and waits for it, aborts
            // the player thread, closes the socket acceptor, clears DBManager's held objects and
            // stops PlayMusic. An exception at any step is logged and the remaining steps are
            // skipped.
            try
            {
                lock (lckThread)
                {
                    if (!workThreadRunning)
                    {
                        return;
                    }
                    workThreadRunning = false;
                }
                NTrace.LogMessage("v{0} is stopping...", App.Ver);
                // Abort interrupts CB_Thread wherever it is, even inside a device poll. Join then
                // blocks until that thread, including its finally block, has ended.
                workThread.Abort();
                workThread.Join();
                // The player thread is aborted but not joined, so StopThread can return while it
                // is still unwinding.
                playerThread.Abort();
                TelreBex.Services.MinaManager.AcceptorClose();
                DBManager.ClearAllObjs();

                PlayMusic.StopThread();
            }
            catch (Exception ex)
            {
                NTrace.LogAppError(App.AppName, ex);
            }
        }
        private static bool bInitialed = false;
        private static void InitConfig()
        {
            try
            {
                if (IsTTS)
                {
                }
            }
            catch (Exception ex)
            {
                NTrace.LogMessage(LocalizationManager.Get("InitializeTTSFailed") + ":" + ex);
            }
        }
        private static object _ledObj = new object();
        /// <summary>
        /// Body of the work thread. It retries ParseConfig every 10 seconds until the global
        /// settings load. Then it starts the tablet path once if IsVirtualCall is set, and if
        /// IsPhysicalCall is set it calls Dowork_PhysicalCall again and again until StopThread
        /// clears workThreadRunning. The finally clears the flag on every exit, so StartThread can
        /// run again after the thread ends by itself. The attribute lets these catch blocks receive
        /// corrupted-state exceptions such as access violations, which .NET Framework otherwise
        /// does not deliver to managed catch blocks.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        public static void CB_Thread(object args)
        {
            while (true)
            {
                try
                {
                    NTrace.LogAppMessage(App.AppName, LocalizationManager.Get("Detectionnetwork"));
                    NTrace.LogAppMessage(App.AppName, "v{0} started.", App.Ver);
                    // Any exception here, such as no Global rows or an unknown screenType, goes to
                    // the catch, which waits 10 s and loops. The break below is reached only after
                    // a full parse.
                    ParseConfig();
                    NTrace.LogAppMessage(App.AppName, LocalizationManager.Get("ReadCompleted"));
                }
                catch (Exception ex)
                {
                    NTrace.LogAppMessage(App.AppName, ex.ToString());
                    Thread.Sleep(10 * 1000);
                    continue;
                }
                break;
            }
            InitConfig();
            try
            {
                try
                {
                    // Tablet setup has its own try, so a failure there is logged and the pager
                    // loop below still starts.
                    if (IsVirtualCall)
                    {
                        NTrace.LogAppMessage(App.AppName, LocalizationManager.Get("SoftwareStart"));
                        Dowork_VirtualCall();
                    }
                }
                catch (Exception ex) { NTrace.LogAppError(App.AppName, ex); }

                if (IsPhysicalCall)
                {
                    NTrace.LogAppMessage(App.AppName, LocalizationManager.Get("HardwareStart"));
                    // This loop has no sleep of its own. Pacing comes from the waits inside
                    // PhysicalCall, and those only happen when the device reports it is not busy.
                    while (true)
                    {
                        // The flag is checked once per pass, so a stop request takes effect after
                        // the current PhysicalCall returns, unless the Abort in StopThread lands
                        // first.
                        if (!workThreadRunning)
                        {
                            NTrace.LogError("break");
                            break;
                        }

                        try
                        {
                            Dowork_PhysicalCall();
                        }
                        catch (Exception ex) { NTrace.LogAppError(App.AppName, ex); }
                    }
                }
            }
            catch (Exception ex) { NTrace.LogAppError(App.AppName, ex); }
            finally
            {
                lock (lckThread)
                {
                    workThreadRunning = false;
                }
            }
        }


        #region 平板窗口

        /// <summary>
        /// 处理虚拟呼叫
        /// </summary>
        public static void Dowork_VirtualCall()
        {
            // Starts APIManager and the socket acceptor, then attaches VirtualCallAction to
            // incoming messages. Removing the handler before adding it keeps exactly one
            // subscription even if this runs again, so each message is answered once.
            if (IsVirtualCall)
            {
                //取号机绑定
                API.APIManager.Start();
                //初始化Min
                Services.MinaManager.AcceptorInit();
                Services.MinaManager.RevMessageEvent -= new Services.MinaManager.MessageSendHander(VirtualCallAction);
                Services.MinaManager.RevMessageEvent += new Services.MinaManager.MessageSendHander(VirtualCallAction);
            }
        }

        /// <summary>
        /// 关联平板窗口（关联窗口）
        /// </summary>
        /// <param name="queueApi"></param>
        /// <param name="cmd"></param>
        /// <param name="model"></param>
        public static void ShowWindow(QueueAPIModel queueApi, string cmd, out ResponseModel model)
        {
            // Checks only that a DeviceId is given. The real work, sending cmd to that player's
            // LCD and, when Call is set, playing the voice VoiceTimes times, runs on a task.
            // Success = true here only means the task was queued, not that anything was delivered.
            model = new ResponseModel();
            if (string.IsNullOrEmpty(queueApi.DeviceId))
            {
                model.Msg = LocalizationManager.Get("DeviceCheck");
                model.Success = false;
            }
            else
            {
                // WaitOne runs on the request's own thread before the task starts, so when 20
                // display tasks are busy the incoming request blocks right here.
                semaphore.WaitOne();
                Task.Factory.StartNew(() =>
                {
                    try
                    {
                        SendToLcdWindow(queueApi.DeviceId, cmd);
                        if (queueApi.Call)
                        {
                            // Each pass announces the request's ticket with the global
                            // VoiceFormat, so VoiceTimes 2 plays it twice back to back. The spoken
                            // window name is the request's Alias, or the window number when Alias
                            // is empty.
                            for (int i = 0; i < VoiceTimes; i++)
                            {
                                Services.SoundPlay.Play(VoiceFormat, queueApi.Ticket, queueApi.Window, getAlias(queueApi.Window, queueApi.Alias), queueApi.Name, VoiceInterval, DingType, VoiceType);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        NTrace.LogAppError(App.AppName, ex);
                    }
                    finally
                    {
                        semaphore.Release();
                    }
                });
                model.Success = true;
                model.ResponseTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            }
        }

        /// <summary>
        /// 关联综合显示
        /// </summary>
        /// <param name="queueApi"></param>
        /// <param name="cmd"></param>
        /// <param name="model"></param>
        public static void ShowSynthesize(QueueAPIModel queueApi, string cmd, out ResponseModel model)
        {
            // Works like ShowWindow, but DeviceId is a comma-separated list of player IDs and each
            // one receives cmd; "p1,p2" sends to two players. With an empty DeviceId only Msg is
            // filled and Success is never set to true.
            model = new ResponseModel();
            List<string> playerIDs = new List<string>();
            if (string.IsNullOrEmpty(queueApi.DeviceId))
            {
                model.Msg = LocalizationManager.Get("DeviceCheck");
            }
            else
            {
                // Split keeps empty entries, so "p1,,p2" puts an empty ID into the list along with
                // the real ones.
                string[] ids = queueApi.DeviceId.Split(',');
                foreach (var id in ids)
                {
                    playerIDs.Add(id);
                }
                semaphore.WaitOne();
                Task.Factory.StartNew(() =>
               {
                   try
                   {
                       SendToLcdSynthesize(playerIDs, cmd);
                       //播报语音
                       if (queueApi.Call)
                       {
                           for (int i = 0; i < VoiceTimes; i++)
                           {
                               Services.SoundPlay.Play(VoiceFormat, queueApi.Ticket, queueApi.Window, getAlias(queueApi.Window, queueApi.Alias), queueApi.Name, VoiceInterval, DingType, VoiceType);
                           }
                       }
                   }
                   catch (Exception ex)
                   {
                       NTrace.LogAppError(App.AppName, ex);
                   }
                   finally
                   {
                       semaphore.Release();
                   }
               });
                model.Success = true;
                model.ResponseTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            }
        }

        /// <summary>
        /// 关联评价器
        /// </summary>
        /// <param name="queueApi"></param>
        /// <param name="cmd"></param>
        /// <param name="model"></param>
        public static void ShowEvaluation(QueueAPIModel queueApi, string cmd, out ResponseModel model)
        {
            // Takes a semaphore slot and, on a task, picks an evaluator message from
            // queueApi.Type: T gives the work message, E gives the pause message, and L or any
            // other value leaves it empty. Only ResponseTime is stamped on the reply.
            model = new ResponseModel();
            semaphore.WaitOne();
            Task.Factory.StartNew(() =>
            {
                try
                {
                    string evaluationMessage = "";
                    switch (queueApi.Type)
                    {
                        case "T":
                            evaluationMessage = NYCommon.GetEvaluationMsg_Work();
                            break;
                        case "E":
                            evaluationMessage = NYCommon.GetEvaluationMsg_Pause();
                            break;
                        case "L":
                            break;
                    }
                }
                catch (Exception ex)
                {
                    NTrace.LogAppError(App.AppName, ex);
                }
                finally
                {
                    semaphore.Release();
                }
            });
            model.ResponseTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
        }
        /// <summary>
        /// 虚拟呼叫器
        /// </summary>
        /// <param name="request"></param>
        /// <param name="response"></param>
        public static void VirtualCall(RequestModel request, out ResponseModel response)
        {
            // Entry point for every tablet command. The first character of Cmd chooses the
            // handler, case-insensitively, and the whole Cmd split on commas becomes cmdList, so
            // "p,A001" goes to Virtual_ReCall with cmdList[1] = "A001". The handlers fill response
            // themselves; this method then stamps ResponseTime and the current session on every
            // path except the re-login branch, which returns its own reply early. A null or empty
            // Cmd throws inside the try, and the exception text becomes Msg.
            NTrace.AddFileListeners(App.AppName);
            ReceiveLog(request);

            response = new ResponseModel();
            try
            {
                // Passes when login is off, when the command is a login (Q) so a tablet can get a
                // session, or when the request carries exactly the current token. A token kept
                // from an earlier process run fails this check.
                if (!NeedLogin || request.Cmd[0].ToString().ToUpper() == "Q" || (!string.IsNullOrWhiteSpace(request.Session) && session.Equals(request.Session)))
                {
                    string[] cmdList = request.Cmd.Split(',');
                    // Letters without a case, such as F, fall through and leave response as a
                    // fresh ResponseModel apart from the stamps added below.
                    switch (request.Cmd[0].ToString().ToUpper())
                    {
                        case "T":   //呼叫
                            Virtual_Call(cmdList, request.WinNumber, request.Account, request.Floor, out response);
                            break;
                        case "P":   //指定呼叫
                            Virtual_ReCall(cmdList, request.WinNumber, request.Account, request.Floor, out response);
                            break;
                        case "E":  //暂停
                            Virtual_Pause(cmdList, request.WinNumber, request.Account, request.Floor, out response);
                            break;
                        case "N": //免登退出
                            Virtual_NoLoginFinised(cmdList, request.WinNumber, request.Account, request.Floor, out response);
                            break;
                        case "S": //过号
                            Virtual_Process(cmdList, request.WinNumber, request.Account, request.Floor, out response);
                            break;
                        case "L":  //退出
                            Virtual_Finised(cmdList, request.WinNumber, request.Account, request.Floor, out response);
                            break;
                        case "B": //转移
                            Virtual_MoveWin(cmdList, request.WinNumber, request.Account, request.Floor, out response);
                            break;
                        case "W":   //等待人数
                            Virtual_WaitPersons(cmdList, request.WinNumber, request.Account, request.Floor, out response);
                            break;
                        case "Q":   //登录
                            Virtual_Login(cmdList, request.WinNumber, request.Account, request.Floor, out response);
                            break;
                    }
                }
                else
                {
                    response.Success = false;
                    response.Msg = LocalizationManager.Get("AgainLogin");
                    response.ResponseTime = DateTime.Now.ToString();
                    response.Session = session;
                    // Replies with the current session and the AgainLogin message. The timestamp
                    // uses the default DateTime text rather than the fixed pattern used below, and
                    // the reply is logged through SendLog.
                    nlog.Debug("需要重新登录 \n  NeedLogin: {0}  cmd: {1}  Request.Session: {2}  this.session: {3}", NeedLogin, request.Cmd[0], request.Session, session);

                    SendLog(request.WinNumber, response);
                    return;
                }
            }
            catch (Exception ex)
            {
                response.Msg = ex.Message;
                NTrace.LogAppError(App.AppName, ex);
            }
            response.ResponseTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            response.Session = session;
        }

        /// <summary>
        /// 平板启动调用接口
        /// </summary>
        /// <param name="request"></param>
        /// <param name="e"></param>
        private static void VirtualCallAction(RequestModel request, IoSessionMessageEventArgs e)
        {
            // Handles each message from the socket acceptor. It runs VirtualCall synchronously on
            // the receiving thread, writes the reply as JSON back to the same session, and
            // registers Future_Complete to report a write that did not complete.
            ResponseModel response;
            VirtualCall(request, out response);

            // JsonConvert is called directly, so the reply uses Newtonsoft's default settings and
            // is written without indentation.
            string content = JsonConvert.SerializeObject(response);
            nlog.Debug(string.Format(" 开始向{0}回复：{1}", e.Session.RemoteEndPoint.ToString(), response.Msg));
            IWriteFuture futrue = e.Session.Write(content);
            futrue.Complete += Future_Complete;
        }

        /// <summary>
        /// Runs when a reply write finishes. It logs a write that is not Done or that carries an
        /// exception, then detaches itself from that future.
        /// </summary>
        private static void Future_Complete(object sender, IoFutureEventArgs e)
        {
            IWriteFuture future = e.Future as IWriteFuture;
            if (future != null)
            {
                if (!future.Done)
                {
                    nlog.Debug(string.Format(" 向{0}发送失败", future.Session.RemoteEndPoint.ToString()));
                }
                if (future.Exception != null)
                    nlog.Error(future.Exception);
            }
            future.Complete -= Future_Complete;
        }
        #endregion


        /// <summary>
        /// 处理物理呼叫
        /// </summary>
        public static void Dowork_PhysicalCall()
        {
            // One polling pass over the pagers. CB_Thread calls it over and over, and the
            // IsPhysicalCall check makes the pass do nothing when pagers are turned off.
            if (IsPhysicalCall)
            {
                /************************************************************
             * 触发调用时机：绑定设备成功，启动服务，平板操作小汤控制
             * 任务描述：
             * 第一：通过广播指令查询小汤在线情况
             * 第二：根据查询到的小汤数组，分析硬件系统配置的Channel信息。
             * 
            ************************************************************/
                PhysicalCall();
            }
        }

        /// <summary>
        /// 物理调用
        /// </summary>
        public static void PhysicalCall()
        {
            // One polling round. It loads all windows and, only when the device reports it is not
            // busy, broadcasts a query up to App.MaxAddress and waits 25 ms per address, so 64
            // addresses give 1.6 s. It then visits each window bound to a pager on this server's
            // channel, reads that pager's pending command and dispatches on the first comma field,
            // a two-digit code. An exception for one window is logged and the loop moves on to the
            // next.
            List<queueservertype> autoState_ServerTypes = DBManager.GetAllServerTypes();
            List<queuewin> autoState_Windows = DBManager.GetAllWins();

            // ny_TCP02_isDeviceBusy returning 0 means the device is free. When it is busy the
            // whole round, reading commands included, is skipped and CB_Thread calls again at
            // once.
            if (devObj.ny_TCP02_isDeviceBusy() == 0)
            {
                Thread.Sleep(60);
                devObj.ny_TCP02_BroadCast(1, App.MaxAddress);
                Thread.Sleep(25 * App.MaxAddress);
                foreach (queuewin win in autoState_Windows)
                {
                    try
                    {
                        /****************
                         * 
                         * 1、获取call所对应的站点信息
                         * 2、对比站点基扩展属性所配置的Channel信息，是不是等于当前的Channel分配情况。
                         * 3、如果等于就进行当前的数据设置
                         * 
                        **************/
                        int paibianWaitPeasons = 0;
                        int paibianProcessPeasons = 0;
                        int paibianCallAddress = 0;
                        int waitP = 0;
                        int processP = 0;
                        int winNumber = 0;
                        int channel = 0;
                        // ParseCallAddress gives the pager address and channel bound to the
                        // window. Address 0 means no pager is bound, and windows whose channel
                        // differs from ServerConfig.Channel are left for another server.
                        ProcessObj.ParseCallAddress(win, out paibianCallAddress, out channel);
                        if (paibianCallAddress == 0 || channel != ServerConfig.Channel)
                        {
                            continue;
                        }

                        // The counts are read before the command is handled, so the numbers sent
                        // back to the pager describe the queue as it stood before this command.
                        paibianWaitPeasons = DBManager.DB_GetWaitPeasonByWinNumber(win.WinNumber);
                        paibianProcessPeasons = DBManager.DB_GetProcessPeasonByWinNumber(win.WinNumber);

                        // If CallerHelper's clear list has no entry for this address, one is added
                        // before the command is read.
                        if (!CallerHelper.ClearCall_FindClear(paibianCallAddress))
                        {
                            CallerHelper.ClearCall_IfExistsAdd(paibianCallAddress, true);
                        }

                        int callstate = 0;
                        string cmd = devObj.ny_TCP02_GetCallPadCommand(paibianCallAddress);
                        // A blank command skips the window without any reply to the pager.
                        if (string.IsNullOrWhiteSpace(cmd))
                        {
                            continue;
                        }

                        NTrace.LogAppMessage(App.AppName, cmd + "地址" + paibianCallAddress);

                        string[] cmdList = cmd.Split(',');
                        // 呼叫器有回复 已收到某命令

                        switch (cmdList[0].ToUpper())
                        {
                            case "21":  //login
                                Cmd_Login(cmdList, paibianCallAddress, paibianWaitPeasons, paibianProcessPeasons);
                                break;
                            case "22":  //reset
                                devObj.ny_TCP02_ResponseCommand(paibianCallAddress, paibianWaitPeasons, paibianProcessPeasons, 0);
                                break;
                            case "23":  //T_呼叫  R_回复
                                Cmd_Call(cmdList, paibianCallAddress, paibianWaitPeasons, paibianProcessPeasons);
                                break;
                            case "24":  //指定呼叫
                                Cmd_ReCall(cmdList, paibianCallAddress, paibianWaitPeasons, paibianProcessPeasons);
                                break;
                            case "25":  //等待
                                Cmd_Wait(cmdList, paibianCallAddress, paibianWaitPeasons, paibianProcessPeasons);
                                devObj.ny_TCP02_ResponseCommand(paibianCallAddress, paibianWaitPeasons, paibianProcessPeasons, 0);
                                break;
                            case "26":  //processed
                                Cmd_Process(cmdList, paibianCallAddress, paibianWaitPeasons, paibianProcessPeasons);
                                break;
                            case "27":  //finish
                                Cmd_Finised(cmdList, paibianCallAddress, paibianWaitPeasons, paibianProcessPeasons);
                                devObj.ny_TCP02_ResponseCommand(paibianCallAddress, paibianWaitPeasons, paibianProcessPeasons, 0);
                                break;
                            case "28":  //move
                                // Field 5 is the target value and field 4 chooses the target kind.
                                // int.Parse runs here, before Cmd_Move's own try, so a non-numeric
                                // field throws into the per-window catch and the acknowledgement
                                // on the next line is never sent.
                                Cmd_Move(cmdList, paibianCallAddress, int.Parse(cmdList[5]), int.Parse(cmdList[4]));
                                devObj.ny_TCP02_ResponseCommand(paibianCallAddress, paibianWaitPeasons, paibianProcessPeasons, 0);
                                break;
                            case "29":  //评价结果
                                Cmd_EvalResult(cmdList, paibianCallAddress, paibianWaitPeasons, paibianProcessPeasons);
                                devObj.ny_TCP02_ResponseCommand(paibianCallAddress, paibianWaitPeasons, paibianProcessPeasons, 0);
                                break;
                            case "30":  //评价
                                Cmd_Eval(cmdList, paibianCallAddress, paibianWaitPeasons, paibianProcessPeasons);
                                devObj.ny_TCP02_ResponseCommand(paibianCallAddress, paibianWaitPeasons, paibianProcessPeasons, 0);
                                break;
                            case "32":   //pause
                                Cmd_Pause(cmdList, paibianCallAddress);
                                devObj.ny_TCP02_ResponseCommand(paibianCallAddress, paibianWaitPeasons, paibianProcessPeasons, 0);
                                break;
                            case "33":   //无登录退出
                                Cmd_NoLoginFinised(cmdList, paibianCallAddress);
                                devObj.ny_TCP02_ResponseCommand(paibianCallAddress, paibianWaitPeasons, paibianProcessPeasons, 0);
                                break;
                            case "34":  //延候
                                Cmd_YanHou(cmdList, paibianCallAddress, paibianWaitPeasons, paibianProcessPeasons);
                                devObj.ny_TCP02_ResponseCommand(paibianCallAddress, paibianWaitPeasons, paibianProcessPeasons, 0);
                                break;
                            case "36":   //recall
                                Cmd_ReCall(cmdList, paibianCallAddress, paibianWaitPeasons, paibianProcessPeasons);
                                break;
                            default:
                                nlog.Debug(paibianCallAddress + "意外的命令:{0}", cmdList[0]);
                                break;
                        }
                    }
                    catch (Exception ex)
                    {
                        nlog.Error(ex);
                    }
                }
            }
        }

        /// <summary>
        /// 小汤推送过来的评价信息（物理呼叫器）
        /// </summary>
        /// <param name="cmds"></param>
        /// <param name="address"></param>
        /// <param name="waitP"></param>
        /// <param name="processP"></param>
        private static void Cmd_EvalResult(string[] cmds, int address, int waitP, int processP)
        {
            // Stores a pager's rating, taken from field 6, on the history record of the ticket
            // this pager last handled. It reads that record again by queue number, so the update
            // works on the current row. It returns quietly when the field is empty or when no
            // process, record or row is found.
            string pjResult = cmds[6];
            if (string.IsNullOrEmpty(pjResult)) return;
            ProcessObj p = PhysicalProcHelper.Find(address);
            if (p == null) return;
            if (p.RecordHis == null) return;
            queuerecordhis q = DBManager.DB_GetQueueRecordHisByQueue(p.RecordHis.Queue);
            if (q == null) return;
            queuewin win = DBManager.GetPhysicalCallerWin(ServerConfig.Channel, address);
            DBManager.DB_UpdateForEvaluation(q, win, pjResult);
        }

        /// <summary>
        /// 评价(物理呼叫器) 
        /// </summary>
        /// <param name="cmdList"></param>
        /// <param name="address"></param>
        /// <param name="waitP"></param>
        /// <param name="processP"></param>
        private static void Cmd_Eval(string[] cmdList, int address, int waitP, int processP)
        {
            // Acts only for a logged-in pager whose field 6 is "3", that has a bound window and a
            // tracked process holding a record, and whose process is in Finish. Then it triggers
            // the pager's rating device through ny_TCP02_Apprisemachine_sendStar and pushes an
            // evaluation request for that ticket and window to the evaluator. Any missing piece
            // ends the method quietly, and errors are logged with their message only.
            try
            {
                if (!ValidLogin(address, cmdList[0], "Call", waitP, processP))
                {
                    return;
                }
                if (cmdList[6] == "3")
                {
                    ProcessObj process = PhysicalProcHelper.Find(address);
                    queuewin win = DBManager.GetPhysicalCallerWin(ServerConfig.Channel, address);
                    if (!ValidWindow(address.ToString(), cmdList[0], win, "Eval"))
                    {
                        return;
                    }
                    if (process == null)
                    {
                        return;
                    }
                    if (process.RecordHis == null) return;
                    if (process.State == CallState.Finish)
                    {
                        devObj.ny_TCP02_Apprisemachine_sendStar(address, 5);
                        SendToEvaluating(process, NYCommon.GetEvaluationMsg_Evaluation(process.RecordHis.Queue, win.WinID));
                    }
                }
            }
            catch (Exception e)
            {
                NTrace.LogMessage("错误信息为" + e.Message);
            }
        }
        /// <summary>
        /// 呼叫(物理呼叫器)
        /// </summary>
        /// <param name="cmdList"></param>
        /// <param name="address"></param>
        /// <param name="waitP"></param>
        /// <param name="processP"></param>
        private static void Cmd_Call(string[] cmdList, int address, int waitP, int processP)
        {
            // Calls the next ticket for a pager's window. After the login and window checks it
            // reuses or creates the address's ProcessObj, then stops if the process is already in
            // Call or is suspended. Otherwise it takes the head record for the window, moves it to
            // history under the pager's user, checks the history row and its service type, records
            // the call in the database, stores everything on the process, sends the number to the
            // pager and starts the display and voice updates.
            try
            {
                if (!ValidLogin(address, cmdList[0], "Call", waitP, processP))
                {
                    return;
                }
                ProcessObj process = PhysicalProcHelper.Find(address);
                queuewin win = DBManager.GetPhysicalCallerWin(ServerConfig.Channel, address);
                if (!ValidWindow(address.ToString(), cmdList[0], win, "Call"))
                {
                    return;
                }
                if (process == null)
                {
                    process = new ProcessObj();
                    process.CallAddress = address;
                    process.ParseAddress(win);

                    PhysicalProcHelper.AddProcess(process);
                }
                else
                {
                    // A second call press while still in Call is only reported to monitoring. No
                    // new ticket is taken until another command moves the process out of Call.
                    if (process.State == CallState.Call)
                    {
                        MonitoringManager.Update(address.ToString(), cmdList[0], win.WinNumber, "", LocalizationManager.Get("Inthecall"));
                        return;
                    }
                }

                // Suspend is set further down when a call finds an empty queue with
                // App.EnabledSuspend on. From then on, call presses do nothing until Cmd_Finised,
                // Cmd_NoLoginFinised or Cmd_Login clears it.
                if (process.Suspend)
                {
                    Log(address.ToString(), "address {0} Suspend，Do nothing", address);
                    return;
                }

                queuerecord qr = null;
                // Virtual_Call takes the same lock, so reading the head record and sending the
                // template message for it happen for one window at a time across both pagers and
                // tablets.
                lock (_GetTopThread)
                {
                    qr = DBManager.DB_GetTop(win.WinNumber);
                    if (qr != null)
                    {
                        // Only records with an OpenId get the template message. It is sent inside
                        // the lock, before the record moves to history.
                        if (!string.IsNullOrEmpty(qr.OpenId))
                        {//微信推送

                            DBManager.DB_SendWXTemplate(qr, win);
                        }
                    }
                }

                // With no ticket waiting, nothing is sent to the pager's display; only monitoring
                // and the log record it.
                if (qr == null)
                {
                    if (App.EnabledSuspend)
                        process.Suspend = true;

                    MonitoringManager.Update(address.ToString(), cmdList[0], win.WinNumber, "", LocalizationManager.Get("Nonumbercurrently"));
                    Log(address.ToString(), "[Call]: address {0} winNumber {1} " + LocalizationManager.Get("Nonumbercurrently"), address, win.WinNumber);
                    return;
                }
                // Moves the live record into history and returns the new row. A null result stops
                // the call after ValidQueueRecordHis logs it.
                queuerecordhis newqr = DBManager.DB_Move2His(qr, process.User, win);
                if (!ValidQueueRecordHis(address.ToString(), cmdList[0], win.WinNumber, qr.Queue, newqr, "Call"))
                {
                    return;
                }
              
                queueservertype st = DBManager.GetServerTypeByTypeID(qr.TypeID);
                if (!ValidQueueServer(address.ToString(), cmdList[0], win.WinNumber, qr.Queue, newqr.TypeID, st, "Call"))
                {
                    return;
                }
                MonitoringManager.Update(address.ToString(), cmdList[0], win.WinNumber, qr.Queue, "");

                // The database is updated before the process fields change. setNumber retries for
                // up to 3 s, and its result does not change the Call state set here.
                DBManager.DB_UpdateForCall(newqr, win);
                process.Suspend = false;
                process.CallAddress = address;
                process.ServerType = st;
                process.Win = win;
                process.RecordHis = newqr;
                process.State = CallState.Call;
                // The waiting and processing counts passed here were read in PhysicalCall before
                // this ticket left the queue.
                setNumber(address, newqr.Queue, App.Bltime, waitP, processP);
                Handle_Show_Call(process);
            }
            catch (Exception e)
            {
                NTrace.LogMessage("错误信息为" + e.Message.ToString());
            }
        }

        /// <summary>
        /// 设置小屏显示
        /// </summary>
        /// <param name="address"></param>
        /// <param name="number"></param>
        /// <param name="waitP"></param>
        /// <param name="processP"></param>
        /// <returns></returns>
        private static bool setNumber(int address, string number, int bltime, int waitP, int processP)
        {
            // Sends the ticket to the pager's small display, retrying every 100 ms until the
            // device returns 0 or the 3000 ms budget runs out, which is at most 30 sends. The
            // ticket is left-padded to five characters, so "12" becomes "   12", and the waiting
            // and processing counts plus App.Bltime go with it. Returns whether any send was
            // accepted; a failure is logged under Transceiver.
            int timeout = callTimeout;
            while (timeout > 0)
            {
                if (devObj.ny_TCP02_sendNumber(0, address, number.PadLeft(5), waitP, processP, App.Bltime, "") == 0)
                {
                    NTrace.LogAppMessage(App.AppName, LocalizationManager.Get("SetNumber") + ".{0},{1}", address, number);
                    return true;
                }
                timeout = timeout - 100;
                Thread.Sleep(100);
            }

            //写日志
            NTrace.LogMessage(LocalizationManager.Get("Transceiver") + ".{0},{1}", address, number);

            return false;
        }

        /// <summary>
        /// 再呼（物理呼叫器）
        /// </summary>
        /// <param name="address"></param>
        /// <param name="number"></param>
        /// <param name="waitP"></param>
        /// <param name="processP"></param>
        /// <returns></returns>
        private static bool setRecall(int address, string number, int waitP, int processP)
        {
            // Same retry loop as setNumber. It is used after a recall and after a refused recall
            // so the pager shows the ticket again. Success is not logged, and a failure logs "P"
            // in place of the number.
            int timeout = callTimeout;
            while (timeout > 0)
            {
                if (devObj.ny_TCP02_sendNumber(0, address, number.PadLeft(5), waitP, processP, App.Bltime, "") == 0)
                {
                    return true;
                }
                timeout = timeout - 100;
                Thread.Sleep(100);
            }
            //写日志
            NTrace.LogMessage(LocalizationManager.Get("Transceiver") + ".{0},{1}", address, "P");

            return false;
        }

        /// <summary>
        /// 过号（物理呼叫器）
        /// </summary>
        /// <param name="cmdList"></param>
        /// <param name="address"></param>
        /// <param name="waitP"></param>
        /// <param name="processP"></param>
        private static void Cmd_ReCall(string[] cmdList, int address, int waitP, int processP)
        {
            // Calls a chosen ticket again (codes 24 and 36), with the ticket taken from field 1. A
            // process already in ReCall only gets the number sent to the pager again. Otherwise
            // the ticket is checked against its service type's AllowCallCount, recorded as a
            // recall, stored on the process as ReCall, registered, sent to the pager, and passed
            // to the display and voice updates.
            try
            {
                if (!ValidLogin(address, cmdList[0], "ReCall", waitP, processP) || !ValidCmd(address.ToString(), cmdList, "ReCall"))
                {
                    return;
                }
                string queue = cmdList[1];

                ProcessObj process = PhysicalProcHelper.Find(address);
                queuewin win = DBManager.GetPhysicalCallerWin(ServerConfig.Channel, address);
                if (!ValidWindow(address.ToString(), cmdList[0], win, "ReCall"))
                {
                    return;
                }

                if (process == null)
                {
                    process = new ProcessObj();
                    process.CallAddress = address;
                    process.ParseAddress(win);
                }
                else
                {
                    if (process.State == CallState.ReCall)
                    {
                        MonitoringManager.Update(address.ToString(), cmdList[0], "0", "", LocalizationManager.Get("Recalling"));
                        Log(address.ToString(), "[ReCall]: address {0} " + LocalizationManager.Get("Statusis") + "[{1}]，" + LocalizationManager.Get("Donothandle"), address, process.State);
                        setRecall(address, queue, waitP, processP);
                        return;
                    }
                }

                queuerecordhis qrh = null;
                // The live queue is checked first, so a ticket that was never called is moved into
                // history under this pager's user. A ticket already in history is used as it
                // stands.
                queuerecord r = DBManager.DB_TryGetRecordByQueue(queue);
                if (r != null)
                {
                    qrh = DBManager.DB_Move2His(r, process.User, win);
                    MonitoringManager.Update(address.ToString(), cmdList[0], win.WinNumber, r.Queue, "");
                }
                else
                {
                    qrh = DBManager.DB_GetQueueRecordHisByQueue(queue);
                    MonitoringManager.Update(address.ToString(), cmdList[0], win.WinNumber, queue, "");
                }
                if (!ValidQueueRecordHis(address.ToString(), cmdList[0], win.WinNumber, queue, qrh, "ReCall"))
                {
                    return;
                }

                queueservertype st = DBManager.GetServerTypeByTypeID(qrh.TypeID);
                if (!ValidQueueServer(address.ToString(), cmdList[0], win.WinNumber, queue, qrh.TypeID, st, "ReCall"))
                {
                    return;
                }

                // N1 on the history row is compared with the service type's AllowCallCount: with a
                // limit of 3, N1 = 3 still passes and N1 = 4 is refused. A refusal sends the
                // number to the pager again but records nothing in the database.
                if (qrh.N1 > st.AllowCallCount)
                {
                    MonitoringManager.Update(address.ToString(), cmdList[0], win.WinNumber, queue, string.Format(LocalizationManager.Get("exceedsthelimit") + "[{0}]" + LocalizationManager.Get("timeupto") + "[{1}]" + LocalizationManager.Get("times"), (int)qrh.N1, st.AllowCallCount));
                    Log(address.ToString(), "[ReCall]: address {0} " + LocalizationManager.Get("exceedsthelimit") + "[{1}]" + LocalizationManager.Get("timeupto") + "[{2}]" + LocalizationManager.Get("times"), address, (int)qrh.N1, st.AllowCallCount);
                    setRecall(address, queue, waitP, processP);
                    return;
                }

                if (qrh != null)
                {
                    if (!string.IsNullOrEmpty(qrh.OpenId))
                    {
                        DBManager.DB_SendWXTemplate(qrh, win);
                    }
                }

                MonitoringManager.Update(address.ToString(), cmdList[0], win.WinNumber, queue, "");
                DBManager.DB_UpdateForReCall(qrh, win);
                process.CallAddress = address;
                process.ServerType = st;
                process.Win = win;
                process.RecordHis = qrh;
                process.State = CallState.ReCall;

                // The process is registered only after all its fields are filled, while Cmd_Call
                // registers a new process before filling it.
                PhysicalProcHelper.AddProcess(process);
                setRecall(address, queue, waitP, processP);

                //触发小屏幕显示到最后一次呼叫的信息上去
                Handle_Show_ReCall(process);
            }
            catch (Exception e)
            {
                NTrace.LogMessage("错误信息为" + e.Message.ToString());
            }
        }
        /// <summary>
        /// 等待(物理呼叫器)
        /// </summary>
        /// <param name="cmdList"></param>
        /// <param name="address"></param>
        /// <param name="waitP"></param>
        /// <param name="processP"></param>
        private static void Cmd_Wait(string[] cmdList, int address, int waitP, int processP)
        {
            // Moves a pager's process from Call or ReCall to Wait. Any other state, or no process
            // at all, is reported to monitoring and left as it is. Field 1 must be present.
            // Neither the database nor the displays are touched.
            try
            {
                if (!ValidLogin(address, cmdList[0], "Wait", waitP, processP) || !ValidCmd(address.ToString(), cmdList, "Wait"))
                {
                    return;
                }

                ProcessObj process = PhysicalProcHelper.Find(address);
                queuewin win = DBManager.GetPhysicalCallerWin(ServerConfig.Channel, address);
                if (!ValidWindow(address.ToString(), cmdList[0], win, "Wait"))
                {
                    return;
                }
                if (process == null)
                {
                    MonitoringManager.Update(address.ToString(), cmdList[0], win.WinNumber, "", "ProcessObj" + LocalizationManager.Get("doesnotexist"));
                    return;
                }
                else
                {
                    if (process.State != CallState.Call && process.State != CallState.ReCall)
                    {
                        MonitoringManager.Update(address.ToString(), cmdList[0], win.WinNumber, "", LocalizationManager.Get("waiting"));
                        return;
                    }
                }
                CallState old = process.State;
                MonitoringManager.Update(address.ToString(), cmdList[0], win.WinNumber, "", "");
                process.State = CallState.Wait;

                process.CallAddress = address;
                process.ParseAddress(win);
                PhysicalProcHelper.AddProcess(process);
            }
            catch (Exception e)
            {
                NTrace.LogMessage("错误信息为" + e.Message.ToString());
            }
        }
        /// <summary>
        /// 暂停(物理呼叫器)
        /// </summary>
        /// <param name="cmdList"></param>
        /// <param name="address"></param>
        private static void Cmd_Pause(string[] cmdList, int address)
        {
            // Puts the pager's window into Pause with no login check. A missing process is
            // created, and a second pause press is ignored. The process keeps any ticket record it
            // already had, and Handle_Show_Pause then shows the pause screen and sends the pause
            // message to the evaluator.
            try
            {
                ProcessObj process = PhysicalProcHelper.Find(address);
                queuewin win = DBManager.GetPhysicalCallerWin(ServerConfig.Channel, address);
                if (!ValidWindow(address.ToString(), cmdList[0], win, "Pause"))
                {
                    return;
                }
                if (process == null)
                {
                    process = new ProcessObj();
                }
                else
                {
                    if (process.State == CallState.Pause)
                    {
                        MonitoringManager.Update(address.ToString(), cmdList[0], win.WinNumber, "", LocalizationManager.Get("Suspended"));
                        Log(address.ToString(), "[Pause]: address {0} " + LocalizationManager.Get("Statusis") + "[{1}]，" + LocalizationManager.Get("Donothandle"), address, process.State);
                        return;
                    }
                }
                process.CallAddress = address;
                process.State = CallState.Pause;
                process.ParseAddress(win);
                PhysicalProcHelper.AddProcess(process);
                MonitoringManager.Update(address.ToString(), cmdList[0], win.WinNumber, "", "");
                Handle_Show_Pause(process,win);              
            }
            catch (Exception e)
            {
                NTrace.LogMessage("错误信息为" + e.Message.ToString());
            }
        }
        /// <summary>
        /// 延候(物理呼叫器)：把正在呼叫的号码放回本业务的队列，稍后再叫
        /// </summary>
        /// <param name="cmdList"></param>
        /// <param name="address"></param>
        /// <param name="waitP"></param>
        /// <param name="processP"></param>
        private static void Cmd_YanHou(string[] cmdList, int address, int waitP, int processP)
        {
            // Puts the ticket being served back in its own service queue: MoveCore with kind 2 and
            // the record's own TypeID transfers it to that same type. It is allowed only from
            // Call, ReCall or Wait with a record present. On success the process goes to Finish.
            // Passing CallState.Call as the old state means Handle_Show_Finish runs none of its
            // Wait, Processing or Pause branches, so it only updates the displays.
            try
            {
                if (!ValidLogin(address, cmdList[0], "YanHou", waitP, processP))
                {
                    return;
                }
                ProcessObj process = PhysicalProcHelper.Find(address);
                queuewin win = DBManager.GetPhysicalCallerWin(ServerConfig.Channel, address);
                if (!ValidWindow(address.ToString(), cmdList[0], win, "YanHou") || !ValidProcessObj(address.ToString(), cmdList[0], win.WinNumber, process, "YanHou"))
                {
                    return;
                }
                if (process.RecordHis == null || (process.State != CallState.Call && process.State != CallState.ReCall && process.State != CallState.Wait))
                {
                    MonitoringManager.Update(address.ToString(), cmdList[0], win.WinNumber, "", LocalizationManager.Get("norecordsprocessed"));
                    return;
                }
                ResponseModel rm = MoveCore(process.RecordHis, 2, process.RecordHis.TypeID);
                MonitoringManager.Update(address.ToString(), cmdList[0], win.WinNumber, process.RecordHis.Queue, rm.Success ? "" : rm.Msg);
                if (rm.Success)
                {
                    process.State = CallState.Finish;
                    PhysicalProcHelper.AddProcess(process);
                    //号码未办理：只清屏，不写完成
                    Handle_Show_Finish(process, win, CallState.Call);
                }
            }
            catch (Exception e)
            {
                NTrace.LogMessage("错误信息为" + e.Message.ToString());
            }
        }
        /// <summary>
        /// 免登退出(物理呼叫器)
        /// </summary>
        /// <param name="cmdList"></param>
        /// <param name="address"></param>
        private static void Cmd_NoLoginFinised(string[] cmdList, int address)
        {
            // Ends a pager session when no login is required. Monitoring is reset before anything
            // else, and an untracked address then stops quietly. Suspend is cleared, and unless
            // the process is already in Finish it is set to Finish. Handle_Show_NoLoginFinish then
            // closes any ticket it holds, whatever state it came from.
            try
            {
                //保险起见 过程中本身出现网络障碍所以不管什么情况都推送一次位fales
                MonitoringManager.Update(address.ToString(), cmdList[0], "0", "", "");

                ProcessObj process = PhysicalProcHelper.Find(address);
                if (process == null) return;

                // Suspend is cleared even when the window check below fails.
                process.Suspend = false;

                queuewin win = DBManager.GetPhysicalCallerWin(ServerConfig.Channel, address);
                if (!ValidWindow(address.ToString(), cmdList[0], win, "NoLoginFinised") || !ValidProcessObj(address.ToString(), cmdList[0], win.WinNumber, process, "NoLoginFinised"))
                {
                    return;
                }
                if (process.State == CallState.Finish)
                {
                    MonitoringManager.Update(address.ToString(), cmdList[0], win.WinNumber, "", LocalizationManager.Get("Inidle"));
                    return;
                }
                MonitoringManager.Update(address.ToString(), cmdList[0], win.WinNumber, "", "");
                CallerObj caller = CallerHelper.Find(address);
                if (caller == null)
                {
                    caller = new CallerObj(address);
                }
                CallState old = process.State;
                process.State = CallState.Finish;
                process.CallAddress = address;
                process.ParseAddress(win);

                PhysicalProcHelper.AddProcess(process);
                Handle_Show_NoLoginFinish(process, win, old);
            }
            catch (Exception e)
            {
                NTrace.LogMessage("错误信息为" + e.Message.ToString());
            }
        }
        /// <summary>
        /// 过号（物理呼叫器）
        /// </summary>
        /// <param name="cmdList"></param>
        /// <param name="address"></param>
        /// <param name="waitP"></param>
        /// <param name="processP"></param>
        private static void Cmd_Process(string[] cmdList, int address, int waitP, int processP)
        {
            // Marks a pager's current ticket as being served. A process already in Processing is
            // ignored. Without a process, the ticket named in field 1 is read from history to
            // build one. With an existing process, its own RecordHis is used and field 1 only
            // appears in monitoring. DB_UpdateForProcessed then records the change, and
            // Handle_Show_Process updates the displays and the evaluator.
            try
            {

                if (!ValidLogin(address, cmdList[0], "Process", waitP, processP) || !ValidCmd(address.ToString(), cmdList, "Process"))
                {
                    return;
                }
                string queue = cmdList[1];
                queuewin win = DBManager.GetPhysicalCallerWin(ServerConfig.Channel, address);
                if (!ValidWindow(address.ToString(), cmdList[0], win, "Process"))
                {
                    return;
                }
                ProcessObj process = PhysicalProcHelper.Find(address);
                if (process != null && process.State == CallState.Processing)
                {
                    MonitoringManager.Update(address.ToString(), cmdList[0], win.WinNumber, queue, LocalizationManager.Get("Processing"));
                    Log(address.ToString(), "[Process]:address {0} " + LocalizationManager.Get("Statusis") + "[{1}]，" + LocalizationManager.Get("Donothandle"), address, process.State);
                    return;
                }
                MonitoringManager.Update(address.ToString(), cmdList[0], win.WinNumber, queue, "");
                if (process == null)
                {
                    queuerecordhis qrh = DBManager.DB_GetQueueRecordHisByQueue(queue);
                    if (!ValidQueueRecordHis(address.ToString(), cmdList[0], win.WinNumber, queue, qrh, "Process"))
                    {
                        return;
                    }
                    process = new ProcessObj();
                    process.RecordHis = qrh;
                    process.Win = win;

                }
                process.State = CallState.Processing;
                process.CallAddress = address;
                process.ParseAddress(win);
                PhysicalProcHelper.AddProcess(process);
                DBManager.DB_UpdateForProcessed(process.RecordHis, process.Win);
                Handle_Show_Process(process,win);
                
            }
            catch (Exception e)
            {
                NTrace.LogMessage("错误信息为" + e.Message.ToString());
            }
        }
        /// <summary>
        /// 退出搞(物理呼叫器)
        /// </summary>
        /// <param name="cmdList"></param>
        /// <param name="address"></param>
        /// <param name="waitP"></param>
        /// <param name="processP"></param>
        private static void Cmd_Finised(string[] cmdList, int address, int waitP, int processP)
        {
            // Ends service at a pager. With App.EnabledSuspend on, an untracked address stops here
            // and a tracked one has Suspend cleared; with it off, ValidProcessObj rejects a
            // missing process. A process already in Finish is left alone. Otherwise it goes to
            // Finish and Handle_Show_Finish closes out the previous state.
            try
            {
                if (!ValidLogin(address, cmdList[0], "Finised", waitP, processP))
                {
                    return;
                }
            
                ProcessObj process = PhysicalProcHelper.Find(address);
                if (App.EnabledSuspend)
                {
                    if (process == null) return;
                    process.Suspend = false;
                }
            
                queuewin win = DBManager.GetPhysicalCallerWin(ServerConfig.Channel, address);
                if (!ValidWindow(address.ToString(), cmdList[0], win, "Finised") || !ValidProcessObj(address.ToString(), cmdList[0], win.WinNumber, process, "Finised"))
                {
                    return;
                }
                if (process.State == CallState.Finish)
                {
                    MonitoringManager.Update(address.ToString(), cmdList[0], win.WinNumber, "", LocalizationManager.Get("Inidle"));
                    Log(address.ToString(), "[Finised]:address {0} " + LocalizationManager.Get("Statusis") + "[{1}]，" + LocalizationManager.Get("Donothandle"), address, process.State);
                    return;
                }
                MonitoringManager.Update(address.ToString(), cmdList[0], win.WinNumber, "", "");
                CallState old = process.State;
                process.State = CallState.Finish;
                process.CallAddress = address;
                process.ParseAddress(win);
                PhysicalProcHelper.AddProcess(process);
                Handle_Show_Finish(process, win, old);

                // Runs only when the pager was serving a ticket, not when it finished from Wait or
                // Pause. The rating device is triggered, and a service type with a NextTypeID has
                // the ticket transferred there, with the evaluator told when the transfer
                // succeeds.
                if (old == CallState.Processing)
                {
                    devObj.ny_TCP02_Apprisemachine_sendStar(address, 5);
                    // Server types are loaded fresh on each finish. If NextTypeID matches no
                    // loaded type, st2 is null, the transfer line throws, and the catch below logs
                    // it, so no transfer happens.
                    queueservertype st = DBManager.GetAllServerTypes().Find(q => q.TypeID == process.RecordHis.TypeID);
                    if (st != null)
                    {
                        if (!string.IsNullOrEmpty(st.NextTypeID))
                        {
                            //转移到下一个业务
                            queueservertype st2 = DBManager.GetAllServerTypes().Find(q => q.TypeID == st.NextTypeID);
                            ResponseModel rm = MoveCore(process.RecordHis, 2, st2.TypeID);
                            if (rm.Success)
                            {
                                SendToEvaluating(process, NYCommon.GetEvaluationMsg_Evaluation(process.RecordHis.Queue, win.WinID));
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                NTrace.LogMessage("错误信息为" + e.Message.ToString());
            }
        }
        /// <summary>
        /// 业务转移（物理呼叫器） 
        /// </summary>
        /// <param name="cmdList"></param>
        /// <param name="address"></param>
        /// <param name="toValue"></param>
        /// <param name="toType"></param>
        private static void Cmd_Move(string[] cmdList, int address, int toValue, int toType)
        {
            // Transfers a pager's current ticket (code 28). toType 0 sends it to window toValue
            // with transfer kind 1, and toType 1 sends it to service type toValue with kind 2, so
            // toType 0 with toValue 5 calls DB_QueueRecordTransfer(id, 1, "5"). Any other toType
            // transfers nothing. The process is held in Moving during the call, so a second move
            // press for the address is ignored, and the old state comes back once the transfer
            // returns. On success the evaluator gets an evaluation request.
            try
            {
                string result = "";
                ProcessObj process = PhysicalProcHelper.Find(address);

                ResponseModel model = new ResponseModel();
                if (process != null && process.State != CallState.Moving)
                {
                    CallState oldState = process.State;
                    process.State = CallState.Moving;
                    queuerecordhis record = process.RecordHis;
                    string record_QueueRecord_ID = record.ID;
                    if (toType == 0)
                    {
                        result = DBManager.DB_QueueRecordTransfer(record_QueueRecord_ID, 1, toValue.ToString());
                        model = JsonConvert.DeserializeObject<ResponseModel>(result);
                    }
                    else if (toType == 1)
                    {
                        result = DBManager.DB_QueueRecordTransfer(record_QueueRecord_ID, 2, toValue.ToString());
                        model = JsonConvert.DeserializeObject<ResponseModel>(result);
                    }
                    // The evaluation uses the WinID stored on the history row held by the process,
                    // which was read before the transfer.
                    if (model.Success)
                    {
                        SendToEvaluating(process, NYCommon.GetEvaluationMsg_Evaluation(process.RecordHis.Queue, process.RecordHis.WinID));
                    }
                    process.State = oldState;
                }
            }
            catch (Exception e)
            {
                NTrace.LogMessage("错误信息为" + e.Message.ToString());
                NTrace.LogAppError(App.AppName, e.Message);
                NTrace.LogError(e.Message);
            }
        }

        /// <summary>
        /// 登录(物理呼叫器)
        /// </summary>
        /// <param name="cmdList"></param>
        /// <param name="address"></param>
        /// <param name="waitP"></param>
        /// <param name="processP"></param>
        private static void Cmd_Login(string[] cmdList, int address, int waitP, int processP)
        {
            // Handles a pager login (code 21). With login off it only answers the pager. Otherwise
            // it needs a bound window, creates the process if it is new, and checks the user name
            // and password against the window through GetUserByWin. When DB_UpdateForLogin
            // succeeds, the process enters Login with no ticket, the caller is marked logged in
            // and stored so ValidLogin lets later commands through, and the pager and evaluator
            // are told the user. Only that path replies with status 0; every failure replies
            // LoginFailed with 1 and leaves HasLogin false.
            if (!NeedLogin) //设置免登录
            {
                devObj.ny_TCP02_responselogin(address, waitP, processP, LocalizationManager.Get("PagerLogin"), 1);
            }
            else
            {
                CallerObj caller = CallerHelper.Find(address);
                if (caller == null)
                {
                    caller = new CallerObj(address, false);
                }
                ProcessObj process = PhysicalProcHelper.Find(address);
                queuewin win = DBManager.GetPhysicalCallerWin(ServerConfig.Channel, address);
                if (!ValidWindow(address.ToString(), cmdList[0], win, "Login"))
                {
                    devObj.ny_TCP02_responselogin(address, waitP, processP, LocalizationManager.Get("unboundwindow"), 1);
                    return;
                }
                if (process == null)
                {
                    process = new ProcessObj();
                    process.CallAddress = address;
                    process.State = CallState.None;
                    process.ParseAddress(win);
                    process.Win = win;
                }
                // Field 2 is the user name and field 3 the password. A shorter command throws
                // IndexOutOfRangeException, which PhysicalCall's per-window catch logs, and the
                // pager gets no reply.
                string userName = cmdList[2];
                string password = cmdList[3];
                queueuser user = DBManager.GetUserByWin(win, userName, password, NeedLogin);
                process.User = user;
                caller.User = user;
                if (user == null)
                {
                    Log(address.ToString(), "[Login]: address {0} " + LocalizationManager.Get("passwordisincorrect"), address, userName);
                    process.State = CallState.None;
                    caller.HasLogin = false;
                    devObj.ny_TCP02_responselogin(address, waitP, processP, LocalizationManager.Get("Loginfailed"), 1);
                }
                else
                {
                    if (DBManager.DB_UpdateForLogin(userName, password, user, win))
                    {
                        if (App.EnabledSuspend)
                            process.Suspend = false;
                        process.State = CallState.Login;
                        process.RecordHis = null;
                        caller.HasLogin = true;
                        CallerHelper.AddCaller(caller);
                        try
                        {
                            // The pager reply, rating trigger and evaluator message have their own
                            // try, so a device error there is logged without undoing the database
                            // login.
                            devObj.ny_TCP02_responselogin(address, waitP, processP, user.UserName, 0);

                            devObj.ny_TCP02_Apprisemachine_sendStar(address, 5);

                            string evaluationMessage = NYCommon.GetEvaluationMsg_Logon(user.Account, user.Password, process.Win.WinNumber);
                            SendToEvaluating(process, evaluationMessage);
                        }
                        catch (Exception ex)
                        {
                            NTrace.LogError(ex);
                        }
                    }
                    else
                    {
                        process.State = CallState.None;
                        caller.HasLogin = false;
                        devObj.ny_TCP02_responselogin(address, waitP, processP, LocalizationManager.Get("Loginfailed"), 1);
                    }
                    // Reached for both results of DB_UpdateForLogin but not when the user lookup
                    // failed, so a newly created process for a wrong password is never stored.
                    PhysicalProcHelper.AddProcess(process);                 
                }
            }
        }

        /// <summary>
        /// 物理呼叫器评价
        /// </summary>
        /// <param name="address"></param>
        /// <param name="pjResult"></param>
        private static void Cmd_Apprise(int address, int pjResult)
        {
            // Stores a rating for the pager's last ticket after reversing the 1–4 scale, so 4
            // becomes 1 and 1 becomes 4. Values above 4 pass through unchanged, and zero or
            // negative values are ignored. The tracked process must hold a RecordHis.
            if (pjResult > 0)
            {
                ProcessObj p = PhysicalProcHelper.Find(address);
                if (p != null)
                {
                    if (pjResult == 4) pjResult = 1;
                    else if (pjResult == 3) pjResult = 2;
                    else if (pjResult == 2) pjResult = 3;
                    else if (pjResult == 1) pjResult = 4;

                    Log(address.ToString(), "queue={0};pjResult={1};user={2}", p.RecordHis.Queue, pjResult, p.RecordHis.UserName);
                    DBManager.DB_UpdateForApprise(p.RecordHis, pjResult);//更改数据库
                }
            }
        }
        #endregion

        #region 虚拟呼叫器

        /// <summary>
        /// 呼叫（虚拟呼叫器）
        /// </summary>
        /// <param name="cmdList"></param>
        /// <param name="winNumber"></param>
        /// <param name="account"></param>
        /// <param name="floor"></param>
        /// <param name="response"></param>
        private static void Virtual_Call(string[] cmdList, string winNumber, string account, string floor, out ResponseModel response)
        {
            // Tablet version of Cmd_Call, keyed by window number instead of pager address and
            // without login or suspend handling. The user comes from the request's account. The
            // reply's Data carries the history row's ID, ticket, TypeID (as HardID), type name and
            // window.
            response = new ResponseModel();
            ProcessObj process = VirtualProcHelper.Find(winNumber);
            queuewin win = DBManager.DB_GetWinByWinNumber(winNumber);
            if (win == null)
            {
                response.Msg = LocalizationManager.Get("WindowCheck");
                return;
            }
            if (process == null)
            {
                process = new ProcessObj();
            }
            process.WinNumber = winNumber;
            process.ParseAddress(win);
            // The Call check only refuses a tablet caught between the two AddProcess calls below,
            // because every completed tablet call leaves its window in Wait.
            if (process.State == CallState.Call)
            {
                MonitoringManager.Update(winNumber, cmdList[0], win.WinNumber, "", LocalizationManager.Get("Inthecall"));
                Log(winNumber, "[Call]: address {0} " + LocalizationManager.Get("Statusis") + "[{1}]，" + LocalizationManager.Get("Donothandle"), winNumber, process.State);
                response.Msg = string.Format(LocalizationManager.Get("Statusis") + "[{0}]，" + LocalizationManager.Get("Donothandle"), process.State);
            }
            else
            {
                queuerecord qr = null;
                lock (_GetTopThread)
                {
                    qr = DBManager.DB_GetTop(win.WinNumber);
                    if (qr != null)
                    {
                        if (!string.IsNullOrEmpty(qr.OpenId))
                        {//微信推送

                            DBManager.DB_SendWXTemplate(qr, win);
                        }
                    }
                }

                if (qr == null)
                {
                    MonitoringManager.Update(winNumber, cmdList[0], win.WinNumber, "", LocalizationManager.Get("Nonumbercurrently"));
                    Log(winNumber, "[Call]: address {0} " + LocalizationManager.Get("Nonumbercurrently"), winNumber);
                    response.Msg = LocalizationManager.Get("Nonumbercurrently");
                    return;
                }

                process.User = DBManager.GetUserByAccount(account);

                queuerecordhis qrh = DBManager.DB_Move2His(qr, process.User, win);
                if (!ValidQueueRecordHis(winNumber, cmdList[0], win.WinNumber, qr.Queue, qrh, "Call"))
                {
                    response.Msg = string.Format(LocalizationManager.Get("callrecordexist"));
                    return;
                }

                queueservertype st = DBManager.GetServerTypeByTypeID(qr.TypeID);
                if (!ValidQueueServer(winNumber, cmdList[0], win.WinNumber, qr.Queue, qrh.TypeID, st, "Call"))
                {
                    response.Msg = string.Format(LocalizationManager.Get("Businessdoesnotexist"));
                    return;
                }
                DBManager.DB_UpdateForCall(qrh, win);



                process.WinNumber = winNumber;
                process.ServerType = st;
                process.Win = win;
                process.RecordHis = qrh;
                process.State = CallState.Call;


                // The process is stored in Call and then at once stored again in Wait, so a tablet
                // window rests in Wait between commands; Virtual_Process accepts nothing else.
                VirtualProcHelper.AddProcess(process);
                MonitoringManager.Update(winNumber, cmdList[0], win.WinNumber, "", "");
                process.State = CallState.Wait;
                process.WinNumber = winNumber;
                process.ParseAddress(win);
                VirtualProcHelper.AddProcess(process);

                response.Success = true;
                response.Data = new { QueueRecordID = qrh.ID, Queue = qrh.Queue, HardID = qrh.TypeID, TypeName = qrh.TypeName, WinID = qrh.WinID, WinName = qrh.WinName };

                Handle_Show_Call(process);
            }
        }

        /// <summary>
        /// 过号（虚拟呼叫器）
        /// </summary>
        /// <param name="cmdList"></param>
        /// <param name="winNumber"></param>
        /// <param name="account"></param>
        /// <param name="floor"></param>
        /// <param name="response"></param>
        private static void Virtual_ReCall(string[] cmdList, string winNumber, string account, string floor, out ResponseModel response)
        {
            // Tablet version of Cmd_ReCall. Field 1 names the ticket, which is taken from the live
            // queue if it is still there and from history otherwise, checked against
            // AllowCallCount, recorded as a recall and announced. Unlike the pager path, a refusal
            // or a repeat while in ReCall sends nothing to any device and only returns a message.
            // A Cmd without field 1 throws here, and VirtualCall returns the exception text. As in
            // Virtual_Call, the process ends in Wait, and Data returns the ticket.
            response = new ResponseModel();
            string queue = cmdList[1];
            ProcessObj process = VirtualProcHelper.Find(winNumber);
            queuewin win = DBManager.DB_GetWinByWinNumber(winNumber);
            if (win == null)
            {
                response.Msg = LocalizationManager.Get("WindowCheck");
                return;
            }
            if (process == null)
            {
                process = new ProcessObj();
            }

            process.WinNumber = winNumber;
            process.ParseAddress(win);

            process.User = DBManager.GetUserByAccount(account);
            if (process.State == CallState.ReCall)
            {
                MonitoringManager.Update(winNumber, cmdList[0], "0", "", LocalizationManager.Get("Recalling"));
                Log(winNumber, "[ReCall]:  address {0} " + LocalizationManager.Get("Statusis") + "[{1}]，" + LocalizationManager.Get("Donothandle"), winNumber, process.State);
                response.Msg = string.Format(LocalizationManager.Get("Statusis") + "[{0}]，" + LocalizationManager.Get("Donothandle"), process.State);
                return;
            }

            queuerecordhis qrh = null;
            queuerecord r = DBManager.DB_TryGetRecordByQueue(queue);
            if (r != null)
            {
                qrh = DBManager.DB_Move2His(r, process.User, win);
                MonitoringManager.Update(winNumber, cmdList[0], win.WinNumber, r.Queue, "");
            }
            else
            {
                qrh = DBManager.DB_GetQueueRecordHisByQueue(queue);
                MonitoringManager.Update(winNumber, cmdList[0], win.WinNumber, queue, "");
            }

            if (!ValidQueueRecordHis(winNumber, cmdList[0], win.WinNumber, queue, qrh, "ReCall"))
            {
                response.Msg = string.Format(LocalizationManager.Get("callrecordexist"));
                return;
            }

            queueservertype st = DBManager.GetServerTypeByTypeID(qrh.TypeID);
            if (!ValidQueueServer(winNumber, cmdList[0], win.WinNumber, queue, qrh.TypeID, st, "ReCall"))
            {
                response.Msg = string.Format(LocalizationManager.Get("Businessdoesnotexist"));
                return;
            }

            // The limit rule is the same as on the pager path: N1 above AllowCallCount is refused,
            // for example 4 against 3, while equal values pass.
            if (qrh.N1 > st.AllowCallCount)
            {
                MonitoringManager.Update(winNumber, cmdList[0], win.WinNumber, queue, string.Format(LocalizationManager.Get("exceedsthelimit") + "[{0}]" + LocalizationManager.Get("timeupto") + "[{1}]" + LocalizationManager.Get("times"), (int)qrh.N1, st.AllowCallCount));
                Log(winNumber, "[ReCall]: address {0}" + LocalizationManager.Get("exceedsthelimit") + "[{1}]" + LocalizationManager.Get("timeupto") + "[{2}]" + LocalizationManager.Get("times"), winNumber, (int)qrh.N1, st.AllowCallCount);
                response.Msg = string.Format(LocalizationManager.Get("exceedsthelimit") + "[{0}]" + LocalizationManager.Get("timeupto") + "[{1}]" + LocalizationManager.Get("times"), (int)qrh.N1, st.AllowCallCount);
                return;
            }

            if (qrh != null)
            {
                if (!string.IsNullOrEmpty(qrh.OpenId))
                {
                    DBManager.DB_SendWXTemplate(qrh, win);
                }
            }


            MonitoringManager.Update(winNumber, cmdList[0], win.WinNumber, queue, "");

            DBManager.DB_UpdateForReCall(qrh, win);
            process.WinNumber = winNumber;
            process.ServerType = st;
            process.Win = win;
            process.RecordHis = qrh;
            process.State = CallState.ReCall;

            VirtualProcHelper.AddProcess(process);
            process.State = CallState.Wait;
            process.WinNumber = winNumber;
            process.ParseAddress(win);
            VirtualProcHelper.AddProcess(process);

            //触发小屏幕显示到最后一次呼叫的信息上去
            Handle_Show_ReCall(process);
            response.Success = true;
            response.Data = queue;
        }

        /// <summary>
        /// 暂停（虚拟呼叫器）
        /// </summary>
        /// <param name="cmdList"></param>
        /// <param name="winNumber"></param>
        /// <param name="account"></param>
        /// <param name="floor"></param>
        /// <param name="response"></param>
        private static void Virtual_Pause(string[] cmdList, string winNumber, string account, string floor, out ResponseModel response)
        {
            // Puts a tablet window into Pause, creating the process when it is missing. A second
            // pause returns without setting Success or Msg.
            response = new ResponseModel();
            ProcessObj process = VirtualProcHelper.Find(winNumber);
            queuewin win = DBManager.DB_GetWinByWinNumber(winNumber);
            if (win == null)
            {
                response.Msg = LocalizationManager.Get("WindowCheck");
                return;
            }
            if (process == null)
            {
                process = new ProcessObj();
            }
            else
            {
                if (process.State == CallState.Pause)
                {
                    MonitoringManager.Update(winNumber, cmdList[0], win.WinNumber, "", LocalizationManager.Get("Suspended"));
                    Log(winNumber, "[Pause]: address {0} " + LocalizationManager.Get("Statusis") + "[{1}]，" + LocalizationManager.Get("Donothandle"), winNumber, process.State);
                    return;
                }
            }
            process.WinNumber = winNumber;
            process.State = CallState.Pause;
            process.ParseAddress(win);
            VirtualProcHelper.AddProcess(process);
            MonitoringManager.Update(winNumber, cmdList[0], win.WinNumber, "", "");
            Handle_Show_Pause(process, win);
            response.Success = true;
        }

        /// <summary>
        /// 免登退出（虚拟呼叫器）
        /// </summary>
        /// <param name="cmdList"></param>
        /// <param name="winNumber"></param>
        /// <param name="account"></param>
        /// <param name="floor"></param>
        /// <param name="response"></param>
        private static void Virtual_NoLoginFinised(string[] cmdList, string winNumber, string account, string floor, out ResponseModel response)
        {
            // Ends a tablet session without login. With no tracked process it still clears the
            // window's LED panel, removes the entry and reports success. Processing, Wait, Pause,
            // Login and Finish close normally through Handle_Show_NoLoginFinish before the entry
            // is removed. Any other state, such as Call or ReCall, is forced to Finish: the panel
            // is cleared and the entry removed without touching the database, still with Success
            // true.
            response = new ResponseModel();
            //保险起见 过程中本身出现网络障碍所以不管什么情况都推送一次位fales
            MonitoringManager.Update(winNumber, cmdList[0], "0", "", "");

            ProcessObj process = VirtualProcHelper.Find(winNumber);
            queuewin win = DBManager.DB_GetWinByWinNumber(winNumber);
            if (win == null)
            {
                response.Msg = LocalizationManager.Get("WindowCheck");
                return;
            }
            if (!ValidProcessObj(winNumber, cmdList[0], win.WinNumber, process, "NoLoginFinised"))
            {
                process = new ProcessObj();
                process.State = CallState.Finish;
                process.WinNumber = winNumber;
                process.ParseAddress(win);
                ClearYangBangLedWindow(process.YangBangLedIp);
                response.Success = true;
                response.Msg = LocalizationManager.Get("norecordsprocessed");
                VirtualProcHelper.Remove(process);
                return;
            }
            if (process.State != CallState.Processing && process.State != CallState.Wait && process.State != CallState.Pause && process.State != CallState.Login && process.State != CallState.Finish)
            {
                MonitoringManager.Update(winNumber, cmdList[0], win.WinNumber, "", LocalizationManager.Get("Inidle"));
                Log(winNumber, "[NoLoginFinised]: address {0} " + LocalizationManager.Get("Statusis") + "[{1}]，" + LocalizationManager.Get("Donothandle"), winNumber, process.State);
                response.Msg = string.Format(LocalizationManager.Get("Statusis") + "[{0}]，" + LocalizationManager.Get("Donothandle"), process.State);
                //强行设置
                process.State = CallState.Finish;
                process.WinNumber = winNumber;
                process.ParseAddress(win);
                ClearYangBangLedWindow(process.YangBangLedIp);
                response.Success = true;
                VirtualProcHelper.Remove(process);
                return;
            }
            MonitoringManager.Update(winNumber, cmdList[0], win.WinNumber, "", "");
            CallState old = process.State;
            process.State = CallState.Finish;
            process.WinNumber = winNumber;
            process.ParseAddress(win);
            //下面部分代码位了安全起见 就算出现问题也需要将起设置位结束状态
            VirtualProcHelper.AddProcess(process);
            Handle_Show_NoLoginFinish(process, win, old);
            // The display task started above has already captured the process, so removing the
            // entry at once does not change what it shows.
            VirtualProcHelper.Remove(winNumber);    //移除状态 
            response.Success = true;

        }
        /// <summary>
        /// 过号(虚拟呼叫器)
        /// </summary>
        /// <param name="cmdList"></param>
        /// <param name="winNumber"></param>
        /// <param name="account"></param>
        /// <param name="floor"></param>
        /// <param name="response"></param>
        private static void Virtual_Process(string[] cmdList, string winNumber, string account, string floor, out ResponseModel response)
        {
            // Tablet version of Cmd_Process. Field 1 must name a ticket. An existing process must
            // be in Wait and is then served with its own RecordHis; without a process, the ticket
            // is looked up in history. Success is set before the database and display updates run.
            response = new ResponseModel();
            if (!ValidCmd(winNumber, cmdList, "Process"))
            {
                response.Msg = LocalizationManager.Get("Instructionerror");
                return;
            }
            string queue = cmdList[1];
            queuewin win = DBManager.DB_GetWinByWinNumber(winNumber);
            if (win == null)
            {
                response.Msg = LocalizationManager.Get("WindowCheck");
                return;
            }

            ProcessObj process = VirtualProcHelper.Find(winNumber);
            if (process != null && process.State != CallState.Wait)
            {
                MonitoringManager.Update(winNumber, cmdList[0], win.WinNumber, queue, LocalizationManager.Get("Processing"));
                Log(winNumber, "[Process]:address {0} " + LocalizationManager.Get("Statusis") + "[{1}]，" + LocalizationManager.Get("Donothandle"), winNumber, process.State);
                response.Msg = string.Format(LocalizationManager.Get("Statusis") + "[{0}]，" + LocalizationManager.Get("Donothandle"), process.State);
                return;
            }
            MonitoringManager.Update(winNumber, cmdList[0], win.WinNumber, queue, "");
            if (process == null)
            {
                queuerecordhis qrh = DBManager.DB_GetQueueRecordHisByQueue(queue);
                if (!ValidQueueRecordHis(winNumber, cmdList[0], win.WinNumber, queue, qrh, "Process"))
                {
                    response.Msg = string.Format(LocalizationManager.Get("callrecordexist"), queue);
                    return;
                }
                process = new ProcessObj();
                process.RecordHis = qrh;
                process.Win = win;

            }
            response.Success = true;
            process.State = CallState.Processing;
            process.WinNumber = winNumber;
            process.ParseAddress(win);
            VirtualProcHelper.AddProcess(process);
            DBManager.DB_UpdateForProcessed(process.RecordHis, process.Win);
            Handle_Show_Process(process,win);

        }
        /// <summary>
        /// 退出(虚拟呼叫器)
        /// </summary>
        /// <param name="cmdList"></param>
        /// <param name="winNumber"></param>
        /// <param name="account"></param>
        /// <param name="floor"></param>
        /// <param name="response"></param>
        private static void Virtual_Finised(string[] cmdList, string winNumber, string account, string floor, out ResponseModel response)
        {
            // Tablet finish. With no process it clears the LED panel, removes the entry and
            // reports success. A state other than Processing, Wait or Pause is forced to Finish in
            // the same way. Otherwise the process goes to Finish, Handle_Show_Finish closes out
            // the old state and the entry is removed. A ticket that was being served then moves on
            // to its service type's NextTypeID when one is set, and the evaluator is told on
            // success.
            response = new ResponseModel();
            ProcessObj process = VirtualProcHelper.Find(winNumber);
            queuewin win = DBManager.DB_GetWinByWinNumber(winNumber);
            if (win == null)
            {
                response.Msg = LocalizationManager.Get("WindowCheck");
                return;
            }
            if (!ValidProcessObj(winNumber, cmdList[0], win.WinNumber, process, "Finised"))
            {
                process = new ProcessObj();
                process.State = CallState.Finish;
                process.WinNumber = winNumber;
                process.ParseAddress(win);
                ClearYangBangLedWindow(process.YangBangLedIp);
                response.Success = true;
                response.Msg = LocalizationManager.Get("norecordsprocessed");
                VirtualProcHelper.Remove(process);
                return;
            }
            if (process.State != CallState.Processing && process.State != CallState.Wait && process.State != CallState.Pause)
            {
                MonitoringManager.Update(winNumber, cmdList[0], win.WinNumber, "", LocalizationManager.Get("Inidle"));
                Log(winNumber, "[Finised]:address {0} " + LocalizationManager.Get("Statusis") + "[{1}]，" + LocalizationManager.Get("Donothandle"), winNumber, process.State);
                response.Msg = string.Format(LocalizationManager.Get("Statusis") + "[{0}]，" + LocalizationManager.Get("Donothandle"), process.State);
                //强行设置为退出
                process.State = CallState.Finish;
                process.WinNumber = winNumber;
                process.ParseAddress(win);
                //下面部分代码位了安全起见 就算出现问题也需要将起设置位结束状态
                ClearYangBangLedWindow(process.YangBangLedIp);
                response.Success = true;
                VirtualProcHelper.Remove(process);
                return;
            }
            MonitoringManager.Update(winNumber, cmdList[0], win.WinNumber, "", "");
            CallState old = process.State;
            process.State = CallState.Finish;
            process.WinNumber = winNumber;
            process.ParseAddress(win);
            VirtualProcHelper.AddProcess(process);
            Handle_Show_Finish(process, win, old);
            VirtualProcHelper.Remove(winNumber);//移除状态 
            response.Success = true;
            //下面部分代码用于自动转移
            if (old == CallState.Processing)//判断停靠状态
            {
                // The transfer reads process after its entry was removed; the object still holds
                // the ticket because removal does not change it.
                queueservertype st = DBManager.GetAllServerTypes().Find(q => q.TypeID == process.RecordHis.TypeID);
                if (st != null)
                {
                    if (!string.IsNullOrEmpty(st.NextTypeID))
                    {
                        //转移到下一个业务
                        queueservertype st2 = DBManager.GetAllServerTypes().Find(q => q.TypeID == st.NextTypeID);
                        ResponseModel rm = MoveCore(process.RecordHis, 2, st2.TypeID);
                        if (rm.Success)
                        {
                            SendToEvaluating(process, NYCommon.GetEvaluationMsg_Evaluation(process.RecordHis.Queue, win.WinID));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 转移窗口（虚拟呼叫器）
        /// </summary>
        /// <param name="cmdList"></param>
        /// <param name="winNumber"></param>
        /// <param name="account"></param>
        /// <param name="floor"></param>
        /// <param name="response"></param>
        private static void Virtual_MoveWin(string[] cmdList, string winNumber, string account, string floor, out ResponseModel response)
        {
            // Transfers a ticket from a tablet. The fields are ticket, target window and target
            // service type: "B,A001,5," moves A001 to window 5 and "B,A001,,2" to type 2, and a
            // target window wins when both are given. A ticket not found in history is not
            // transferred. On success, a Finish process built from the window recorded on that
            // history row, read before the transfer, addresses the evaluation request. Any
            // exception, including a Cmd with fewer than four fields, returns the fixed
            // network-error message.
            ResponseModel model = new ResponseModel();
            try
            {
                string result = "";



                string sourceWinNumber = winNumber;
                string queue = cmdList[1];
                string targetWinNumber = cmdList[2];
                string targetServerType = cmdList[3];
                queuerecordhis record = DBManager.DB_GetQueueRecordHisByQueue(queue);
                if (record != null)
                {
                    if (!string.IsNullOrEmpty(targetWinNumber))
                    {
                        result = DBManager.DB_QueueRecordTransfer(record.ID, 1, targetWinNumber);
                        model = JsonConvert.DeserializeObject<ResponseModel>(result);
                    }
                    else if (!string.IsNullOrEmpty(targetServerType))
                    {
                        result = DBManager.DB_QueueRecordTransfer(record.ID, 2, targetServerType);
                        model = JsonConvert.DeserializeObject<ResponseModel>(result);
                    }
                }

                response = new ResponseModel();
                response.Success = model.Success;
                response.Msg = model.Msg;
                if (model.Success)
                {
                    queuewin win = DBManager.DB_GetAllWin().Find(w => w.WinID == record.WinID);
                    ProcessObj process = new ProcessObj();
                    process.State = CallState.Finish;
                    process.WinNumber = winNumber;
                    process.ParseAddress(win);
                    SendToEvaluating(process, NYCommon.GetEvaluationMsg_Evaluation(queue, win.WinID));
                }
            }
            catch (Exception)
            {
                response = new ResponseModel();
                response.Msg = "网络异常";
                response.Success = false;
            }
        }


        /// <summary>
        /// 等待人数(虚拟呼叫器)
        /// </summary>
        /// <param name="cmdList"></param>
        /// <param name="winNumber"></param>
        /// <param name="account"></param>
        /// <param name="floor"></param>
        /// <param name="response"></param>
        private static void Virtual_WaitPersons(string[] cmdList, string winNumber, string account, string floor, out ResponseModel response)
        {
            // Always reports success. Data holds the waiting count only when the window number is
            // found in GetAllWins; otherwise it stays unset.
            response = new ResponseModel();
            response.Success = true;
            queuewin win = DBManager.GetAllWins().Find(t => t.WinNumber == winNumber);
            if (win != null)
                response.Data = DBManager.DB_GetWaitPeasonByWinNumber(win.WinNumber);

        }
        /// <summary>
        /// 登录(虚拟呼叫器)
        /// </summary>
        /// <param name="cmdList"></param>
        /// <param name="winNumber"></param>
        /// <param name="account"></param>
        /// <param name="floor"></param>
        /// <param name="response"></param>
        private static void Virtual_Login(string[] cmdList, string winNumber, string account, string floor, out ResponseModel response)
        {
            // Tablet login. The window is reset first: a fresh Finish process gives its display
            // addresses, the LED panel is cleared and any stored entry removed, even if the login
            // then fails. The account comes from field 1 of the command and replaces the request's
            // Account. A known user is logged in through DB_UpdateForVisualLogin, the evaluator
            // gets the login message, and the reply carries the session token that later commands
            // must send back.
            response = new ResponseModel();
            queuewin win = DBManager.DB_GetWinByWinNumber(winNumber);
            if (win == null)
            {
                response.Msg = LocalizationManager.Get("WindowCheck");
                return;
            }
            //强行设置
            ProcessObj process = new ProcessObj();
            process.State = CallState.Finish;
            process.WinNumber = winNumber;
            process.ParseAddress(win);
            ClearYangBangLedWindow(process.YangBangLedIp);
            response.Success = true;
            response.Msg = LocalizationManager.Get("norecordsprocessed");
            ClearYangBangLedWindow(process.YangBangLedIp);
            VirtualProcHelper.Remove(process);
            account = cmdList[1];
            process.User = DBManager.GetUserByAccount(account);
            if (process.User == null)
            {
                response.Success = false;
                response.Msg = LocalizationManager.Get("Loginfailed");
                return;
            }
            DBManager.DB_UpdateForVisualLogin(process.User.UserID, "", process.User, win);
            string evaluationMessage = NYCommon.GetEvaluationMsg_Login(account, winNumber);
            SendToEvaluating(process, evaluationMessage);
            response.Success = true;
            response.Session = session;
        }
        #endregion

        #region 硬件呼叫方法
        /// <summary>
        /// 业务转移核心层
        /// </summary>
        /// <param name="qh"></param>
        /// <param name="toType">转移类型 1:转移到窗口 2:转移到业务</param>
        /// <param name="toValue">窗口号或业务类型</param>
        /// <returns></returns>
        private static ResponseModel MoveCore(queuerecordhis qh, int toType, string toValue)
        {
            // Transfer step shared by Cmd_YanHou and the finish auto-transfers. An empty value
            // throws ArgumentNullException and an unknown kind throws NotSupportedException, both
            // before the database is touched. Otherwise DBManager's JSON reply is parsed into a
            // ResponseModel whose Success the caller checks.
            if (string.IsNullOrEmpty(toValue))
                throw new ArgumentNullException("转移值为空");
            if (toType != 1 && toType != 2)
                throw new NotSupportedException(string.Format("转移类型 {0} 既不是业务转移也不是窗口转移", toType));

            string resultJson = DBManager.DB_QueueRecordTransfer(qh.ID, toType, toValue);
            return JsonConvert.DeserializeObject<ResponseModel>(resultJson);
        }
        #endregion

        #region 参数检验

        /// <summary>
        /// 是否需要登录
        /// </summary>
        /// <param name="address"></param>
        /// <param name="cmd"></param>
        /// <param name="state"></param>
        /// <param name="waitP"></param>
        /// <param name="processP"></param>
        /// <returns></returns>
        private static bool ValidLogin(int address, string cmd, string state, int waitP, int processP)
        {
            // With NeedLogin off every pager passes. Otherwise the address needs a CallerObj
            // marked HasLogin, which only Cmd_Login sets. If it has none, the pager gets the login
            // prompt with status 1 and the command is dropped. state is only a label for the log.
            if (NeedLogin)
            {
                CallerObj caller = CallerHelper.Find(address);
                if (caller == null || !caller.HasLogin)
                {
                    Log(address.ToString(), "[{0}]: address {1} " + LocalizationManager.Get("PagerLogin"), state, address);
                    devObj.ny_TCP02_responselogin(address, waitP, processP, LocalizationManager.Get("PagerLogin"), 1);
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 该指令是否有效
        /// </summary>
        /// <param name="address"></param>
        /// <param name="cmdList"></param>
        /// <param name="state"></param>
        /// <returns></returns>
        private static bool ValidCmd(string address, string[] cmdList, string state)
        {
            // Requires a second comma field that is not blank: "24,A001" passes, while "24" or
            // "24, " fail. Failures are logged with the whole command joined back together.
            if (cmdList.Length < 2 || string.IsNullOrWhiteSpace(cmdList[1]))
            {
                Log(address, "[{0}]: address {1} " + LocalizationManager.Get("pagerinstructionerror") + " {2}", state, address, string.Join(",", cmdList));
                return false;
            }
            return true;
        }

        /// <summary>
        /// 指令的窗口信息不存在
        /// </summary>
        /// <param name="address"></param>
        /// <param name="cmd"></param>
        /// <param name="win"></param>
        /// <param name="state"></param>
        /// <returns></returns>
        private static bool ValidWindow(string address, string cmd, queuewin win, string state)
        {
            // A null window means the pager address has no bound window. It only logs and returns
            // false, and the caller decides whether to reply.
            if (win == null)
            {
                Log(address, "[{0}]: address {1} " + LocalizationManager.Get("Pagerunboundwindow"), state, address);
                return false;
            }
            return true;
        }

        /// <summary>
        /// 排队记录不存在
        /// </summary>
        /// <param name="address"></param>
        /// <param name="cmd"></param>
        /// <param name="winNumber"></param>
        /// <param name="queue"></param>
        /// <param name="h"></param>
        /// <param name="state"></param>
        /// <returns></returns>
        private static bool ValidQueueRecordHis(string address, string cmd, string winNumber, string queue, queuerecordhis h, string state)
        {
            // Logs and rejects a missing history row, so callers stop before using it.
            if (h == null)
            {
                Log(address, "[{0}]: address {1} " + LocalizationManager.Get("callrecordexist"), state, address, queue);
                return false;
            }
            return true;
        }

        /// <summary>
        /// 指定的业务类型不存在
        /// </summary>
        /// <param name="address"></param>
        /// <param name="cmd"></param>
        /// <param name="winNumber"></param>
        /// <param name="queue"></param>
        /// <param name="typeID"></param>
        /// <param name="s"></param>
        /// <param name="state"></param>
        /// <returns></returns>
        private static bool ValidQueueServer(string address, string cmd, string winNumber, string queue, string typeID, queueservertype s, string state)
        {
            // Logs and rejects a missing service type, so callers stop before reading its limit,
            // voice or type name.
            if (s == null)
            {
                Log(address, "[{0}]: address {1} " + LocalizationManager.Get("Businessdoesnotexist"), state, address);
                return false;
            }
            return true;
        }

        /// <summary>
        /// 该号码所在的窗口设备没有登录
        /// </summary>
        /// <param name="address"></param>
        /// <param name="cmd"></param>
        /// <param name="winNumber"></param>
        /// <param name="obj"></param>
        /// <param name="state"></param>
        /// <returns></returns>
        private static bool ValidProcessObj(string address, string cmd, string winNumber, ProcessObj obj, string state)
        {
            // Unlike the other checks, it reports through MonitoringManager with
            // norecordsprocessed instead of the log, so a missing process shows up on the monitor.
            if (obj == null)
            {

                MonitoringManager.Update(address, cmd, winNumber, "", LocalizationManager.Get("norecordsprocessed"));
                return false;
            }
            return true;
        }
        #endregion

        #region 屏幕处理

        /// <summary>
        /// 左右处理
        /// </summary>
        /// <param name="str"></param>
        /// <param name="length"></param>
        /// <returns></returns>
        private static string PadBoth(string str, int length)
        {
            // Centres text in a field of length display columns, counting each character above
            // U+00FF as two columns. The left side gets half the free columns rounded down and the
            // right side gets the rest, so "A12" in 10 columns gets 3 spaces before and 4 after,
            // and "号1" (3 columns) gets the same 3 and 4. Text wider than the field comes back
            // unchanged, not cut. Empty text throws in GetSingleLength.
            System.Text.ASCIIEncoding ascii = new System.Text.ASCIIEncoding();
            int chineseFix = length - GetSingleLength(str);
            int num = chineseFix / 2 + GetSingleLength(str);

            str = PadLeftWhileDouble(str, num);
            str = PadRightWhileDouble(str, length);

            return str;
        }

        /// <summary>
        /// 推送LED屏显示
        /// </summary>
        /// <param name="ledaddress"></param>
        /// <param name="typeModel"></param>
        /// <param name="queue"></param>
        /// <param name="winNumber"></param>
        /// <param name="winName"></param>
        /// <param name="name"></param>
        private static void SendToLedWindow(int ledaddress, ScreenTypeModel typeModel, string queue = "", string winNumber = "", string winName = "", string name = "")
        {
            // Writes to the single-address LED by device address; an address of 0 or below means
            // the window has none. LED1 shows the trimmed first template line on row 1, LED2 shows
            // both lines with a speed and font prefix, and LED3 shows both with only the speed
            // prefix; other screen types send nothing here. Each line is centred to FewWordsScreen
            // × 2 columns, so 5 gives 10. It uses the _devObj field directly, so devObj must
            // already have been created, and any error is only logged.
            if (ledaddress <= 0) return;

            try
            {

                if (ScreenType == ScreenType.LED1)
                {
                    // Only LED1 trims the template line before centring; LED2 and LED3 lines keep
                    // their leading and trailing spaces.
                    string msg = GetLedFirstLine(typeModel, queue, winNumber, winName, name).Trim();

                    //根据当前汉字算一行共10个英文 ScreenType_Config.FewWordsScreen  这里定义的行数
                    _devObj.ny_LDP_showContent((byte)ledaddress, 1, "^spd:0^^fnt:" + ScreenType_Config.lattice + "^" + PadBoth(msg, ScreenType_Config.FewWordsScreen * 2));
                }
                if (ScreenType == ScreenType.LED2)
                {
                    string msg1 = GetLedFirstLine(typeModel, queue, winNumber, winName, name);
                    string msg2 = GetLedSecondLine(typeModel, queue, winNumber, winName, name);

                    _devObj.ny_LDP_showContent((byte)ledaddress, 1, "^spd:0^^fnt:" + ScreenType_Config.lattice + "^" + PadBoth(msg1, ScreenType_Config.FewWordsScreen * 2));
                    _devObj.ny_LDP_showContent((byte)ledaddress, 2, "^spd:0^^fnt:" + ScreenType_Config.lattice + "^" + PadBoth(msg2, ScreenType_Config.FewWordsScreen * 2));
                }
                if (ScreenType == ScreenType.LED3)
                {
                    string msg1 = GetLedFirstLine(typeModel, queue, winNumber, winName, name);
                    string msg2 = GetLedSecondLine(typeModel, queue, winNumber, winName, name);
                    _devObj.ny_LDP_showContent((byte)ledaddress, 1, "^spd:0^" + PadBoth(msg1, ScreenType_Config.FewWordsScreen * 2));
                    _devObj.ny_LDP_showContent((byte)ledaddress, 2, "^spd:0^" + PadBoth(msg2, ScreenType_Config.FewWordsScreen * 2));
                }
            }
            catch (Exception ex)
            {
                NTrace.LogAppError(App.AppName, ex);
            }
        }

        /// <summary>
        /// Pads on the left so the result spans length display columns with wide characters counted
        /// as two. The target character count is length minus display width plus the real length,
        /// so "号1" (3 columns, 2 characters) taken to 6 columns becomes 5 characters.
        /// </summary>
        public static string PadLeftWhileDouble(string input, int length, char paddingChar = ' ')
        {
            int singleLength = GetSingleLength(input);
            return input.PadLeft(length - singleLength + input.Length, paddingChar);
        }

        /// <summary>
        /// Display width: each character outside \x00–\xff is replaced by two ASCII characters and
        /// the result is counted, so "号1" measures 3. Null or empty input throws
        /// ArgumentNullException.
        /// </summary>
        private static int GetSingleLength(string input)
        {
            if (string.IsNullOrEmpty(input))
            {
                throw new ArgumentNullException();
            }
            return System.Text.RegularExpressions.Regex.Replace(input, @"[^\x00-\xff]", "aa").Length;
        }

        /// <summary>
        /// Right-hand version of PadLeftWhileDouble. A string already wider than length comes back
        /// unchanged, because PadRight never shortens.
        /// </summary>
        public static string PadRightWhileDouble(string input, int length, char paddingChar = ' ')
        {
            int singleLength = GetSingleLength(input);
            return input.PadRight(length - singleLength + input.Length, paddingChar);
        }

        /// <summary>
        /// 推送洋邦屏幕显示
        /// </summary>
        /// <param name="winNumber"></param>
        /// <param name="typeModel"></param>
        /// <param name="queue"></param>
        [HandleProcessCorruptedStateExceptions]
        private static void SendToYangBangLedWindow_Common(string yangBangLedIp, ScreenTypeModel typeModel, string queue = "", int winNumber = 0, string winName = "", string name = "")
        {
            // Full-program update for the LED_YangBang_BX6Q1 screen type. It deletes screen 1,
            // adds it again at the given IP, sends the screen parameters, adds a program with two
            // text areas for the top and bottom 32-pixel rows of a 248-wide screen, sends it, and
            // deletes the local screen definition again. Each library result is turned into text
            // and logged. An exception from AddScreen alone is swallowed so the later steps still
            // run.
            if (ScreenType == ScreenType.LED_YangBang_BX6Q1 && !string.IsNullOrWhiteSpace(yangBangLedIp))
            {
                int screenId = 1; //1~255
                int areaId = 0; //0~63 可动态删除/设置的节目区域。区域0是静态区。
                int itemId = 0; //0~31，可动态删除/设置的项目。
                try
                {
                    var ret = LEDEngine.LED_Yangbang.DeleteScreen(screenId); //1为屏幕ID
                    try
                    {
                        ret = LEDEngine.LED_Yangbang.AddScreen(358, screenId, 2, 248, 64, 4, 1, 0, 0, 0, 0, 0, "", 57600, yangBangLedIp, 5005, 0, 0, "", "", "", 6055, "ledadmin", "", "", 5005, "", 8120, "", @"D:\ScreenStatus.ini");
                    }
                    catch (Exception)
                    {

                    }
                    Log("0", "[YangBang]: AddScreen " + LEDEngine.LED_Yangbang.GetErrorMessage(ret), new object[] { });

                    ret = LEDEngine.LED_Yangbang.SendScreenInfo(screenId, BX6_Q1.SCREEN_CTRL_OPTION.UPDATE_SCREEN_PARAM | BX6_Q1.SCREEN_CTRL_OPTION.SYNC_TO_RTC | BX6_Q1.SCREEN_CTRL_OPTION.SYNC_SYS_TIME | BX6_Q1.SCREEN_CTRL_OPTION.SAVE_SCREEN_PARAM_TO_FILE, 0);

                    ret = LEDEngine.LED_Yangbang.AddScreenProgram(screenId, 0, 0, 65535, 11, 26, 2011, 11, 26, 1, 1, 1, 1, 1, 1, 1, 0, 0, 23, 59);

                    Log("0", "[YangBang]: AddScreenProgram " + LEDEngine.LED_Yangbang.GetErrorMessage(ret), new object[] { });

                    string text = GetLedFirstLine(typeModel, queue, winNumber.ToString(), winName, name);
                    ret = LEDEngine.LED_Yangbang.AddScreenProgramBmpTextArea(screenId, areaId, itemId, 0, 0, 248, 32);
                    Log("0", "[YangBang]: AddScreenProgramBmpTextArea " + LEDEngine.LED_Yangbang.GetErrorMessage(ret), new object[] { });
                    ret = LEDEngine.LED_Yangbang.AddScreenProgramAreaBmpTextText(screenId, areaId, itemId, text, 1, 1, "宋体", 19, 0, 255, 2, 1, 0);

                    string text1 = GetLedSecondLine(typeModel, queue, winNumber.ToString(), winName, name);
                    ret = LEDEngine.LED_Yangbang.AddScreenProgramBmpTextArea(screenId, areaId, itemId, 0, 32, 248, 32);
                    ret = LEDEngine.LED_Yangbang.AddScreenProgramAreaBmpTextText(screenId, areaId, itemId + 1, text1, 1, 1, "宋体", 19, 0, 255, 2, 1, 0);

                    ret = LEDEngine.LED_Yangbang.SendScreenInfo(screenId, BX6_Q1.SCREEN_CTRL_OPTION.SEND_CMD | BX6_Q1.SCREEN_CTRL_OPTION.SYNC_TO_RTC | BX6_Q1.SCREEN_CTRL_OPTION.SAVE_SCREEN_PARAM_TO_FILE, 0);
                    Log("0", "[YangBang]: SEND_CMD " + LEDEngine.LED_Yangbang.GetErrorMessage(ret), new object[] { });

                    ret = LEDEngine.LED_Yangbang.DeleteScreen(screenId);
                    Log("0", "[YangBang]: Text " + LEDEngine.LED_Yangbang.GetErrorMessage(ret), new object[] { });
                }
                catch (Exception ex)
                {
                    NTrace.LogAppError(App.AppName, ex);
                }
            }
        }

        /// <summary>
        /// 推送洋邦屏幕显示后台动态
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        public static void SendToYangBangLedWindow(string yangBangLedIp, ScreenTypeModel typeModel, string queue = "", string winNumber = "0", string winName = "", string name = "")
        {
            // Updates the dynamic-area LED panel with both template lines when the screen type is
            // LED_YangBang_BX6Q1 and an IP is given. Under _ledThreadObj, which
            // ClearYangBangLedWindow also takes so updates and clears for all windows run one at a
            // time, it initializes the dynamic library, registers screen 1 at the IP and deletes
            // its old dynamic areas. It then defines area 0 at the top and area 1 from y 32, each
            // 192×32, fills them in typeModel's font size, sends both and uninitializes. Each step
            // has its own try, so a failed step is logged and the next one still runs.
            Log("0", "[LED]ScreenType:{0}", ScreenType.ToString());
            Log("0", "[LED]yangBangLedIp:{0}", yangBangLedIp);
            if (ScreenType == ScreenType.LED_YangBang_BX6Q1 && !string.IsNullOrWhiteSpace(yangBangLedIp))
            {
                lock (_ledThreadObj)
                {
                    try
                    {
                        try
                        {
                            LEDEngine.LED_Yangbang_Dynamic.Initialize();
                        }
                        catch { }
                        int screenId = 1; //1~255
                        int areaId = 0; //0~31 区域0是静态区域  区域1 2是动态区域  区域个数不要超过32 包括静态区域的数量。
                                        // AreaId 区域id，取值范围：0～31。
                                        // 区域0是静态区。当区域大小与屏尺寸相同时，区域0称为全屏静态区。
                                        // 区域1～31为动态区，可动态删除/设置的区域。
                                        // 区域0及动态区的位置可以相互重合。

                        int itemId = 0; //0~31，可动态删除/设置的项目。
                        var ret = 0;
                        String _FilePath = "";
                        try
                        {
                            ret = LEDEngine.LED_Yangbang_Dynamic.AddScreen_Dynamic(358, screenId, 2, 192,
                                64, 4, 2, "com1", 57600, yangBangLedIp, 5005, 0, 0, "", "", "", 6055, "", "", "");
                        }
                        catch { }
                        string msg = LEDEngine.LED_Yangbang_Dynamic.GetErrorMessage("", ret);
                        Log("0", "[LED]AddScreen_Dynamic:{0}", msg);

                        int firstAreaX = 0;
                        int firstAreaY = 0;

                        int firstAreaWidth = 192;
                        int firstAreaHeight = 32;

                        int secondAreaX = 0;
                        int secondAreaY = 32;

                        int secondAreaWidth = 192;
                        int secondAreaHeight = 32;

                        try
                        {
                            ret = LEDEngine.LED_Yangbang_Dynamic.SendDeleteDynamicAreasCommand(screenId, 1, "");
                        }
                        catch { }
                        msg = LEDEngine.LED_Yangbang_Dynamic.GetErrorMessage("", ret);
                        Log("0", "[LED]SendDeleteDynamicAreasCommand:{0}", msg);


                        try
                        {
                            ret = LEDEngine.LED_Yangbang_Dynamic.AddScreenDynamicArea(screenId, 0, 0, 10, 0, "", 1, firstAreaX, firstAreaY, firstAreaWidth, firstAreaHeight, 255, 0, 255, 1, 6, 1);
                        }
                        catch (Exception e) { Queue.Helper.NTrace.LogAppError(App.AppName, e); }
                        msg = LEDEngine.LED_Yangbang_Dynamic.GetErrorMessage("", ret);
                        Log("0", "[LED]AddScreenDynamicArea:{0}", msg);

                        try
                        {
                            ret = LEDEngine.LED_Yangbang_Dynamic.AddScreenDynamicArea(screenId, 1, 0, 10, 0, "", 1, secondAreaX, secondAreaY, secondAreaWidth, secondAreaHeight, 255, 0, 255, 1, 6, 1);
                        }
                        catch (Exception e) { Queue.Helper.NTrace.LogAppError(App.AppName, e); }
                        msg = LEDEngine.LED_Yangbang_Dynamic.GetErrorMessage("", ret);
                        Log("0", "[LED]AddScreenDynamicArea:{0}", msg);

                        string text = GetLedFirstLine(typeModel, queue, winNumber, winName, name);
                        string text1 = GetLedSecondLine(typeModel, queue, winNumber, winName, name);
                        //AddScreenDynamicAreaText 参数x、y取值范围可>屏幕分辨率、区域尺寸，用于滚动显示。

                        try
                        {
                            ret = LEDEngine.LED_Yangbang_Dynamic.AddScreenDynamicAreaText(screenId, 0, text, 0, 1, "宋体",  typeModel.FontSize, 0, 65535, 2, 8, 5);
                        }
                        catch (Exception e) { Queue.Helper.NTrace.LogAppError(App.AppName, e); }

                        msg = LEDEngine.LED_Yangbang_Dynamic.GetErrorMessage("", ret);
                        Log("0", "[LED]AddScreenDynamicAreaText:{0}", msg);
                        try
                        {
                            ret = LEDEngine.LED_Yangbang_Dynamic.AddScreenDynamicAreaText(screenId, 1, text1, 0, 1, "宋体",  typeModel.FontSize, 0, 65535, 2, 8, 5);
                        }
                        catch (Exception e) { Queue.Helper.NTrace.LogAppError(App.AppName, e); }
                        msg = LEDEngine.LED_Yangbang_Dynamic.GetErrorMessage("", ret);
                        Log("0", "[LED]AddScreenDynamicAreaText:{0}", msg);


                        try
                        {
                            // Sends areas 0 and 1 together as the list "0,1", matching the two
                            // areas defined above; adding or removing an area needs this list
                            // changed as well.
                            ret = LEDEngine.LED_Yangbang_Dynamic.SendDynamicAreasInfoCommand(screenId, 0, "0,1");
                        }
                        catch (Exception e) { Queue.Helper.NTrace.LogAppError(App.AppName, e); }
                        msg = LEDEngine.LED_Yangbang_Dynamic.GetErrorMessage("", ret);
                        Log("0", "[LED]SendDynamicAreasInfoCommand:{0}", msg);
                        try
                        {
                            LEDEngine.LED_Yangbang_Dynamic.Uninitialize();
                        }
                        catch (Exception e) { Queue.Helper.NTrace.LogAppError(App.AppName, e); }
                    }

                    catch (Exception ex)
                    {
                        Queue.Helper.NTrace.LogAppError(App.AppName, ex);
                    }
                }
            }
        }

        /// <summary>
        /// Blanks the dynamic-area LED panel at the given IP by deleting its dynamic areas. It acts
        /// only for the LED_YangBang_BX6Q1 screen type with a non-blank IP and returns at once. The
        /// work runs later on a task under _ledThreadObj, one at a time with
        /// SendToYangBangLedWindow, and its errors are swallowed.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        public static void ClearYangBangLedWindow(string yangBangLedIp)
        {
            if (ScreenType == ScreenType.LED_YangBang_BX6Q1 && !string.IsNullOrWhiteSpace(yangBangLedIp))
            {
                Task.Factory.StartNew(() =>
                {
                    lock (_ledThreadObj)
                    {
                        try
                        {
                            try
                            {
                                LEDEngine.LED_Yangbang_Dynamic.Initialize();
                            }
                            catch { }
                            int screenId = 1; //1~255
                            int areaId = 0; //0~31 区域0是静态区域  区域1 2是动态区域  区域个数不要超过32 包括静态区域的数量。
                                            // AreaId 区域id，取值范围：0～31。
                                            // 区域0是静态区。当区域大小与屏尺寸相同时，区域0称为全屏静态区。
                                            // 区域1～31为动态区，可动态删除/设置的区域。
                                            // 区域0及动态区的位置可以相互重合。

                            int itemId = 0; //0~31，可动态删除/设置的项目。
                            var ret = 0;
                            String _FilePath = "";
                            try
                            {
                                ret = LEDEngine.LED_Yangbang_Dynamic.AddScreen_Dynamic(358, screenId, 2, 192,
                                    64, 4, 2, "com1", 57600, yangBangLedIp, 5005, 0, 0, "", "", "", 6055, "", "", "");
                            }
                            catch { }
                            string msg = LEDEngine.LED_Yangbang_Dynamic.GetErrorMessage("", ret);
                            Log("0", "[LED]AddScreen_Dynamic:{0}", msg);

                            try
                            {
                                ret = LEDEngine.LED_Yangbang_Dynamic.SendDeleteDynamicAreasCommand(screenId, 1, "");
                            }
                            catch { }
                            msg = LEDEngine.LED_Yangbang_Dynamic.GetErrorMessage("", ret);
                            Log("0", "[LED]SendDeleteDynamicAreasCommand:{0}", msg);

                            try
                            {
                                LEDEngine.LED_Yangbang_Dynamic.Uninitialize();
                            }
                            catch { }
                        }

                        catch (Exception ex)
                        {
                            string a = ex.Message;
                        }
                    }
                });
            }
        }

        /// <summary>
        /// 推送LCD显示(呼叫器平板功能)
        /// </summary>
        /// <param name="lcdPlayerID"></param>
        /// <param name="msg"></param>
        private static void SendToLcdWindow(string lcdPlayerID, string msg)
        {
            // Resolves the player ID to an IP with NYWebAPI.TryGetIP on a task and sends msg by
            // UDP. A blank ID or an unresolved IP is only logged. This catch covers only starting
            // the task; exceptions thrown inside the task never reach it.
            try
            {
                Task.Factory.StartNew(() =>
               {
                   if (string.IsNullOrWhiteSpace(lcdPlayerID))
                   {
                       Log("0", "[Info]: lcdPlayerID is Empty");
                   }
                   else
                   {
                       string winIP = NYWebAPI.TryGetIP(lcdPlayerID);
                       if (!string.IsNullOrWhiteSpace(winIP))
                       {
                           UDPManager.SendMsg(winIP, msg);
                           NTrace.LogAppMessage(App.AppName, "SendToLcdWindow.lcdWinIP={0},msg={1}", winIP, msg);
                       }
                       else
                       {
                           Log("0", "[Info]: lcdWinIP is Empty");
                       }
                   }
               });

            }
            catch (Exception ex)
            {
                NTrace.LogAppError(App.AppName, ex);
            }
        }

        /// <summary>
        /// Routes a display message to through-screens by its third comma field.
        /// App.ThroughScreenCode lists groups as key$code,code|key$code, and every group whose list
        /// holds the field, compared case-insensitively, has its key resolved to an IP and receives
        /// msg on App.ThroughScreenPort. With "S1$a,b|S2$b" and field "B", both S1 and S2 get it,
        /// but each group sends at most once. A send is repeated up to two more times while the
        /// reply is empty. Messages with fewer than three fields, or a blank third field, go
        /// nowhere.
        /// </summary>
        private static void SendToThroughScreen(string msg)
        {
            NTrace.LogAppMessage(App.AppName, "SendToThroughScreen.msg={0}", msg);
            try
            {
                Task.Factory.StartNew(() =>
                {
                    string[] msgs = msg.Split(',');
                    if (msgs.Length > 2 && !string.IsNullOrWhiteSpace(msgs[2]))
                    {
                        string msgCode = msgs[2];
                        string[] screenCodes = App.ThroughScreenCode.Split('|');
                        foreach (string screenCode in screenCodes)
                        {
                            string[] screenCodeGroup = screenCode.Split('$');
                            string keys = screenCodeGroup[0];
                            string[] values = screenCodeGroup[1].Split(',');
                            foreach (string value in values)
                            {
                                if (value.ToLower() == msgCode.ToLower())
                                {
                                    string throughScreenIp = NYWebAPI.TryGetIP(keys);
                                    if (!string.IsNullOrWhiteSpace(throughScreenIp))
                                    {
                                        string result = UDPManager.SendMsg(throughScreenIp, App.ThroughScreenPort, msg);
                                        if (result == "")//如果包丢失了 再次发送一次
                                        {
                                            string result1 = UDPManager.SendMsg(throughScreenIp, App.ThroughScreenPort, msg);
                                            if (result1 == "")//两次都丢失了 再发一次
                                                UDPManager.SendMsg(throughScreenIp, App.ThroughScreenPort, msg);
                                        }
                                    }
                                    break;
                                }
                            }
                        }
                    }
                });
            }
            catch (Exception ex)
            {
                NTrace.LogAppError(App.AppName, ex);
            }
        }

        /// <summary>
        /// 推送LCD显示(呼叫器平板功能)
        /// </summary>
        /// <param name="tacketicketIDs"></param>
        /// <param name="msg"></param>
        private static void SendToLcdTacketicket(List<string> tacketicketIDs, string msg)
        {
            // Sends msg by UDP to every ID in the list whose IP resolves. IDs that do not resolve
            // are skipped without a log, and a null or empty list sends nothing.
            try
            {
                Task.Factory.StartNew(() =>
                {
                    if (tacketicketIDs == null || tacketicketIDs.Count < 1)
                    {
                        return;
                    }
                    foreach (string lcdPlayerID in tacketicketIDs)
                    {

                        string winIP = NYWebAPI.TryGetIP(lcdPlayerID);
                        if (!string.IsNullOrWhiteSpace(winIP))
                        {
                            UDPManager.SendMsg(winIP, msg);
                            NTrace.LogAppMessage(App.AppName, "SendToLcdTacketicket.lcdShowIp={0},msg={1}", winIP, msg);
                        }
                    }

                });
            }
            catch (Exception ex)
            {
                NTrace.LogAppError(App.AppName, ex);
            }
        }

        /// <summary>
        /// 关联综合
        /// </summary>
        /// <param name="lcdPlayerIDs"></param>
        /// <param name="msg"></param>
        private static void SendToLcdSynthesize(List<string> lcdPlayerIDs, string msg)
        {
            // Same loop as SendToLcdTacketicket, used for the process's LcdShowPlayerIDs.
            try
            {
                Task.Factory.StartNew(() =>
                {
                    if (lcdPlayerIDs == null || lcdPlayerIDs.Count < 1)
                    {
                        return;
                    }
                    foreach (string lcdPlayerID in lcdPlayerIDs)
                    {
                        string winIP = NYWebAPI.TryGetIP(lcdPlayerID);
                        if (!string.IsNullOrWhiteSpace(winIP))
                        {
                            UDPManager.SendMsg(winIP, msg);
                            NTrace.LogAppMessage(App.AppName, "SendToLcdSynthesize.lcdShowIp={0},msg={1}", winIP, msg);
                        }
                    }

                });
            }
            catch (Exception ex)
            {
                NTrace.LogAppError(App.AppName, ex);
            }
        }

        /// <summary>
        /// 发送到评价
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="msg"></param>
        private static void SendToEvaluating(ProcessObj obj, string msg)
        {
            // Sends msg to the process's network evaluator and to its extra display on a task.
            // EvaluatingAddress is split at the colon into host and port, and with no colon
            // App.EvaluatePort is used. Each target gets up to three sends, stopping once a reply
            // is non-empty. An evaluator set only through EvaluatingComport gets nothing here.
            try
            {
                Task.Factory.StartNew(() =>
                {
                    //处理网络评价器
                    if (!string.IsNullOrWhiteSpace(obj.EvaluatingAddress))
                    {
                        string ip = "";
                        string port = "";
                        string[] ips = obj.EvaluatingAddress.Split(':');
                        // Only the first two colon parts are read, so a value like "h:1:2" uses
                        // port 1.
                        if (ips.Length > 1)
                        {
                            ip = ips[0];
                            port = ips[1];
                        }
                        else if (ips.Length == 1)
                        {
                            ip = ips[0];
                            port = App.EvaluatePort.ToString();
                        }
                        if (!string.IsNullOrWhiteSpace(ip) && !string.IsNullOrWhiteSpace(port))
                        {
                            string result = UDPManager.SendMsgToEvaluating(ip, Convert.ToInt32(port), msg);
                            if (result == "")//如果包丢失了 再次发送一次
                            {
                                string result1 = UDPManager.SendMsgToEvaluating(ip, Convert.ToInt32(port), msg);
                                if (result1 == "")//两段都丢失了 再发一次
                                    UDPManager.SendMsgToEvaluating(ip, Convert.ToInt32(port), msg);
                            }
                            NTrace.LogAppMessage(App.AppName, "SendToEvaluating.ip={0},port={1},msg={2}", ip, port, msg);
                        }
                    }
                    else if (!string.IsNullOrWhiteSpace(obj.EvaluatingComport))
                    {
                        //处理串口评价器
                    }

                    //处理扩展综合显示
                    if (!string.IsNullOrWhiteSpace(obj.LcdPlayerId))
                    {
                        // The extra display is reached at the IP resolved from LcdPlayerId on
                        // App.EvaluatePort, never on the port taken from EvaluatingAddress.
                        string result = UDPManager.SendMsgToEvaluating(NYWebAPI.TryGetIP(obj.LcdPlayerId), App.EvaluatePort, msg);
                        if (result == "")//如果包丢失了 再次发送一次
                        {
                            string result1 = UDPManager.SendMsgToEvaluating(NYWebAPI.TryGetIP(obj.LcdPlayerId), App.EvaluatePort, msg);
                            if (result1 == "")//两次重发 还没接受到 则第三次再重发
                                UDPManager.SendMsgToEvaluating(NYWebAPI.TryGetIP(obj.LcdPlayerId), App.EvaluatePort, msg);
                        }
                    }
                });
            }
            catch (Exception ex)
            {
                NTrace.LogAppError(App.AppName, ex);
            }
        }
        #endregion

        #region 处理逻辑
        /// <summary>
        /// 处理呼叫
        /// </summary>
        /// <param name="process"></param>
        private static void Handle_Show_Call(ProcessObj process)
        {
            // Announces a new call on every output. The single-address LED is written on the
            // calling thread. The dynamic LED panel, LCD player, through-screen, combined displays
            // and evaluator are updated on one task that holds a semaphore slot, and the voice
            // runs on a second task that does not count against the semaphore. process.RecordHis,
            // process.Win and process.ServerType must be set.
            queuerecordhis h = process.RecordHis;
            queuewin win = process.Win;

            //显示单屏LED
            SendToLedWindow(process.LedAddress, ScreenType_Call, h.Queue, win.WinNumber, win.WinName, h.CustomName);

            // The slot is taken before the task starts, so this call blocks the command handler
            // while 20 display tasks are running.
            semaphore.WaitOne();
            Task.Factory.StartNew(() =>
            {
                try
                {
             
                    //显示洋邦LED
                    SendToYangBangLedWindow(process.YangBangLedIp, ScreenType_Call, h.Queue, win.WinNumber, win.WinName, h.CustomName);

                    // One message, carrying the customer name, window number, ticket and alias, is
                    // built once and sent to the LCD, the through-screens and the combined
                    // displays.
                    string showMessage = NYCommon.GetMsg_Call(h.CustomName, win.WinNumber, h.Queue, "0", getAlias(win.WinNumber, win.WinName));

                    SendToLcdWindow(process.LcdPlayerId, showMessage);
                    SendToThroughScreen(showMessage);
                    SendToLcdSynthesize(process.LcdShowPlayerIDs, showMessage);
                    //处理综合显示
                    string evaluationMessage = NYCommon.GetEvaluationMsg_Work();

                    //发送到评价
                    SendToEvaluating(process, evaluationMessage);
                }
                catch (Exception ex)
                {
                    NTrace.LogAppError(App.AppName, ex);
                }
                finally
                {
                    semaphore.Release();
                }
            });
            Task.Factory.StartNew(() =>
              {
                  string numbers = null;


                  if (DiyVoice)
                  {
                      // With DiyVoice on, the window's own Voice template wins and the service
                      // type's VoiceConfiguration is the fallback. When both are empty, or
                      // DiyVoice is off, the global VoiceFormat is used.
                      string defaultVoice = process.ServerType.VoiceConfiguration;
                      string diyVoice = win.Voice;
                      numbers = string.IsNullOrEmpty(win.Voice) ? defaultVoice : win.Voice;
                  }

                  if (string.IsNullOrEmpty(numbers)) numbers = VoiceFormat;
                  // The whole template is lowercased before substitution, which is why {winname}
                  // and {typename} are written in lower case; the values put in keep their case.
                  // "请{Ticket}号到{winName}" with ticket A001, window 3 and no window name becomes
                  // "请A001号到3".
                  numbers = numbers.Trim().ToLower().Replace(Ticket, h.Queue).Replace(Window, win.WinNumber).Replace("{winname}", getAlias(win.WinNumber, win.WinName)).Replace(Name, h.CustomName).Replace("{typename}", process.ServerType.TypeName);
                  string msg = NYCommon.GetMsg_Voice(numbers, VoiceInterval, DingType, VoiceType, VoiceTimes);
                  // The rendered voice text goes to the SendToLcdTacketicket players even when
                  // App.IsSound is off.
                  SendToLcdTacketicket(process.TacketicketID, msg);
                  if (App.IsSound)
                  {
                      // Each of the VoiceTimes rounds plays once, or twice when VoiceType is 4, on
                      // channel 1 then channel 2. The TTS path passes TTSVoiceInterval only in the
                      // two-channel case and 0 otherwise, while the Play path passes VoiceInterval
                      // in both.
                      for (int i = 0; i < VoiceTimes; i++)
                      {
                          if (VoiceType == 4)//表示立体声
                          {
                              if (IsTTS)
                              {
                                  TelreBex.Services.SoundPlay.SpeakTTS(numbers, 100, TTSVoiceInterval, 1, 100, DingType, 1, false);
                                  TelreBex.Services.SoundPlay.SpeakTTS(numbers, 100, TTSVoiceInterval, 1, 100, DingType, 2, false);
                              }
                              else
                              {
                                  TelreBex.Services.SoundPlay.Play(numbers, h.Queue, win.WinNumber, getAlias(win.WinNumber, win.WinName), h.CustomName, VoiceInterval, DingType, 1);
                                  TelreBex.Services.SoundPlay.Play(numbers, h.Queue, win.WinNumber, getAlias(win.WinNumber, win.WinName), h.CustomName, VoiceInterval, DingType, 2);
                              }
                          }
                          else
                          {
                              if (IsTTS)
                              {
                                  TelreBex.Services.SoundPlay.SpeakTTS(numbers, 100, 0, 1, 100, DingType, VoiceType, false);
                              }
                              else
                              {
                                  TelreBex.Services.SoundPlay.Play(numbers, h.Queue, win.WinNumber, getAlias(win.WinNumber, win.WinName), h.CustomName, VoiceInterval, DingType, VoiceType);
                              }
                          }
                      }
                  }
              });
        }

        /// <summary>
        /// 处理办理
        /// </summary>
        /// <param name="process"></param>
        private static void Handle_Show_Process(ProcessObj process, queuewin win)
        {
            // Shows the ticket being served. The single-address LED is written on the calling
            // thread; then, on a semaphore task, the dynamic LED panel, LCD and through-screen are
            // updated and the evaluator gets the process message for the ticket. Combined displays
            // and voice are not touched, and process.RecordHis must be set.
            SendToLedWindow(process.LedAddress, ScreenType_Work, process.RecordHis.Queue, win.WinNumber, win.WinName, process.RecordHis.CustomName);

            semaphore.WaitOne();
            Task.Factory.StartNew(() =>
            {
                try
                {
                    
                    SendToYangBangLedWindow(process.YangBangLedIp, ScreenType_Work, process.RecordHis.Queue, win.WinNumber, win.WinName, process.RecordHis.CustomName);

                    string showMessage = NYCommon.GetMsg_Process(process.RecordHis.CustomName, win.WinNumber, process.RecordHis.Queue, getAlias(win.WinNumber, win.WinName));
                    SendToLcdWindow(process.LcdPlayerId, showMessage);
                    SendToThroughScreen(showMessage);
                    //处理综合显示
                    string evaluationMessage = NYCommon.GetEvaluationMsg_Process(process.RecordHis.Queue);

                    //发送到评价
                    SendToEvaluating(process, evaluationMessage);
                }
                catch (Exception ex)
                {
                    NTrace.LogAppError(App.AppName, ex);
                }
                finally
                {
                    semaphore.Release();
                }
            });
        }
        /// <summary>
        /// 处理暂停
        /// </summary>
        /// <param name="process"></param>
        private static void Handle_Show_Pause(ProcessObj process, queuewin win)
        {
            // Shows the pause screen with only the window number and alias, no ticket or name, on
            // the same outputs as Handle_Show_Process, and sends the pause message to the
            // evaluator.
            SendToLedWindow(process.LedAddress, ScreenType_Pause, "", win.WinNumber, win.WinName, "");

            semaphore.WaitOne();
            Task.Factory.StartNew(() =>
            {
                try
                {
                    SendToYangBangLedWindow(process.YangBangLedIp, ScreenType_Pause, "", win.WinNumber, win.WinName, "");

                    string showMessage = NYCommon.GetMsg_Pause("", win.WinNumber, getAlias(win.WinNumber, win.WinName));
                    SendToLcdWindow(process.LcdPlayerId, showMessage);
                    SendToThroughScreen(showMessage);
                    //处理综合显示
                    string evaluationMessage = NYCommon.GetEvaluationMsg_Pause();

                    //发送到评价
                    SendToEvaluating(process, evaluationMessage);
                }
                catch (Exception ex)
                {
                    NTrace.LogAppError(App.AppName, ex);
                }
                finally
                {
                    semaphore.Release();
                }
            });
        }
        /// <summary>
        /// 处理退出
        /// </summary>
        /// <param name="process"></param>
        private static void Handle_Show_Finish(ProcessObj process, queuewin win, CallState oldState)
        {
            // Clears a window after a finish and closes the ticket according to the state it left.
            // With a ticket and service type on the process, the displays get the delete message
            // for that ticket and DB_UpdateForFinish runs only for an old state of Wait or
            // Processing. Processing also sends an evaluation request, and Pause sends the work
            // message. Without them the panel is cleared and the evaluator gets the work message.
            // Any other old state, such as Call passed by Cmd_YanHou, only updates the displays.
            if (process.RecordHis != null && process.ServerType != null)
            {
                SendToLedWindow(process.LedAddress, ScreenType_Free, process.RecordHis.Queue, win.WinNumber, win.WinName, process.RecordHis.CustomName);
            }
            else
            {
                SendToLedWindow(process.LedAddress, ScreenType_Free, "", win.WinNumber, win.WinName, "");
            }
            semaphore.WaitOne();
            Task.Factory.StartNew(() =>
            {
                try
                {

                    if (process.RecordHis != null && process.ServerType != null)
                    {
                        string showMessage = NYCommon.GetMsg_Del(process.RecordHis.CustomName, win.WinNumber.ToString(), process.RecordHis.Queue, getAlias(win.WinNumber, win.WinName));
                        SendToLcdWindow(process.LcdPlayerId, showMessage);
                        SendToThroughScreen(showMessage);
                        SendToLcdSynthesize(process.LcdShowPlayerIDs, showMessage);

                        //退出需要执行前一个 步骤
                        Log(App.AppName, "oldState为:{0}", oldState);
                        // These database writes run on the task, after this method has already
                        // returned to the command handler.
                        if (oldState == CallState.Wait)
                        {
                            DBManager.DB_UpdateForFinish(process.RecordHis, process.Win);
                        }

                        if (oldState == CallState.Processing)
                        {
                            DBManager.DB_UpdateForFinish(process.RecordHis, process.Win);

                            //处理综合显示
                            string evaluationState = "";
                            if (!string.IsNullOrWhiteSpace(process.ServerType.C1))
                            {
                                evaluationState = process.ServerType.C1;
                            }
                            else
                            {
                                evaluationState = process.ServerType.TypeID;
                            }

                            string evaluationMessage = NYCommon.GetEvaluationMsg_Evaluation(process.RecordHis.Queue, process.RecordHis.WinID);

                            //发送到评价
                            SendToEvaluating(process, evaluationMessage);

                        }

                        if (oldState == CallState.Pause)
                        {
                            //处理综合显示
                            string evaluationMessage = NYCommon.GetEvaluationMsg_Work();

                            //发送到评价
                            SendToEvaluating(process, evaluationMessage);
                        }
                    }
                    else
                    {
                        string showMessage = NYCommon.GetMsg_Del("", win.WinNumber.ToString(), "", getAlias(win.WinNumber, win.WinName));
                        ClearYangBangLedWindow(process.YangBangLedIp);
                        SendToLcdWindow(process.LcdPlayerId, showMessage);
                        SendToThroughScreen(showMessage);
                        SendToLcdSynthesize(process.LcdShowPlayerIDs, showMessage);
                        //处理综合显示
                        string evaluationMessage = NYCommon.GetEvaluationMsg_Work();

                        //发送到评价
                        SendToEvaluating(process, evaluationMessage);
                    }

                }
                catch (Exception ex)
                {
                    NTrace.LogAppError(App.AppName, ex);
                }
                finally
                {
                    semaphore.Release();
                }
            });
        }
        /// <summary>
        /// 处理过号
        /// </summary>
        /// <param name="process"></param>
        private static void Handle_Show_ReCall(ProcessObj process)
        {
            // Same outputs as Handle_Show_Call for a recalled ticket. Its voice task takes
            // _MusicThreadObj, so recall announcements play one after another; Handle_Show_Call's
            // voice task does not take that lock.
            queuewin win = process.Win;
            queuerecordhis h = process.RecordHis;
            //显示单屏LED
            SendToLedWindow(process.LedAddress, ScreenType_Call, h.Queue, win.WinNumber, win.WinName, h.CustomName);

            semaphore.WaitOne();
            Task.Factory.StartNew(() =>
            {
                try
                {
                    string showMessage = NYCommon.GetMsg_Call(h.CustomName, win.WinNumber.ToString(), h.Queue, "0", getAlias(win.WinNumber, win.WinName));
                    //显示洋邦LED
                    SendToYangBangLedWindow(process.YangBangLedIp, ScreenType_Call, h.Queue, win.WinNumber, win.WinName, h.CustomName);
                    SendToLcdWindow(process.LcdPlayerId, showMessage);
                    SendToThroughScreen(showMessage);
                    SendToLcdSynthesize(process.LcdShowPlayerIDs, showMessage);

                    //处理综合显示
                    string evaluationMessage = NYCommon.GetEvaluationMsg_Work();

                    //发送到评价
                    SendToEvaluating(process, evaluationMessage);

                }
                catch (Exception ex)
                {
                    NTrace.LogError(ex);
                }
                finally
                {
                    semaphore.Release();
                }
            });


            Task.Factory.StartNew(() =>
            {
                string numbers = null;

                if (DiyVoice)
                {
                    string defaultVoice = process.ServerType.VoiceConfiguration;
                    string diyVoice = win.Voice;
                    numbers = string.IsNullOrEmpty(win.Voice) ? defaultVoice : win.Voice;
                }

                if (string.IsNullOrEmpty(numbers)) numbers = VoiceFormat;
                numbers = numbers.Trim().ToLower().Replace(Ticket, h.Queue).Replace(Window, win.WinNumber).Replace("{winname}", getAlias(win.WinNumber, win.WinName)).Replace(Name, h.CustomName).Replace("{typename}", process.ServerType.TypeName);

                string msg = NYCommon.GetMsg_Voice(numbers, VoiceInterval, DingType, VoiceType, VoiceTimes);
                SendToLcdTacketicket(process.TacketicketID, msg);
                lock (_MusicThreadObj)
                {
                    if (App.IsSound)
                    {
                        for (int i = 0; i < VoiceTimes; i++)
                        {
                            if (VoiceType == 4)//表示立体声
                            {
                                if (IsTTS)
                                {
                                    TelreBex.Services.SoundPlay.SpeakTTS(numbers, 100, TTSVoiceInterval, 1, 100, DingType, 1, false);
                                    TelreBex.Services.SoundPlay.SpeakTTS(numbers, 100, TTSVoiceInterval, 1, 100, DingType, 2, false);
                                }
                                else
                                {
                                    TelreBex.Services.SoundPlay.Play(numbers, h.Queue, win.WinNumber, getAlias(win.WinNumber, win.WinName), h.CustomName, VoiceInterval, DingType, 1);
                                    TelreBex.Services.SoundPlay.Play(numbers, h.Queue, win.WinNumber, getAlias(win.WinNumber, win.WinName), h.CustomName, VoiceInterval, DingType, 2);
                                }
                            }
                            else
                            {
                                if (IsTTS)
                                {
                                    TelreBex.Services.SoundPlay.SpeakTTS(numbers, 100, 0, 1, 100, DingType, VoiceType, false);

                                }
                                else
                                {
                                    TelreBex.Services.SoundPlay.Play(numbers, h.Queue, win.WinNumber, getAlias(win.WinNumber, win.WinName), h.CustomName, VoiceInterval, DingType, VoiceType);
                                }
                            }
                        }
                    }
                }
            });
        }
        /// <summary>
        /// 处理免登退出
        /// </summary>
        /// <param name="process"></param>
        private static void Handle_Show_NoLoginFinish(ProcessObj process, queuewin win, CallState oldState)
        {
            // Finish display for a session that ends without login. Unlike Handle_Show_Finish, a
            // ticket on the process is always written as finished, whatever the old state. Only
            // Processing adds an evaluation request; other states send nothing to the evaluator.
            // With no ticket, the delete message uses WinName as it is rather than the alias, the
            // combined displays are included, and the evaluator gets the work message.
            if (process.RecordHis != null && process.ServerType != null)
            {
                SendToLedWindow(process.LedAddress, ScreenType_Free, process.RecordHis.Queue, win.WinNumber, win.WinName, process.RecordHis.CustomName);
            }
            else
            {
                SendToLedWindow(process.LedAddress, ScreenType_Free, "", win.WinNumber, win.WinName, "");
            }
            semaphore.WaitOne();
            Task.Factory.StartNew(() =>
            {
                try
                {

                    if (process.RecordHis != null && process.ServerType != null)
                    {

                        // The finish is written on the task before any display message goes out.
                        DBManager.DB_UpdateForFinish(process.RecordHis, process.Win);

                        string showMessage = NYCommon.GetMsg_Del(process.RecordHis.CustomName, win.WinNumber, process.RecordHis.Queue, getAlias(win.WinNumber, win.WinName));

                        //显示洋邦LED
                        SendToYangBangLedWindow(process.YangBangLedIp, ScreenType_Free, process.RecordHis.Queue, win.WinNumber, win.WinName, process.RecordHis.CustomName);

                        SendToLcdWindow(process.LcdPlayerId, showMessage);
                        SendToThroughScreen(showMessage);
                        //退出需要执行前一个 步骤
                        if (oldState == CallState.Processing)
                        {
                            string evaluationState = "";
                            if (!string.IsNullOrWhiteSpace(process.ServerType.C1))
                            {
                                evaluationState = process.ServerType.C1;
                            }
                            else
                            {
                                evaluationState = process.ServerType.TypeID;
                            }

                            string evaluationMessage = NYCommon.GetEvaluationMsg_Evaluation(process.RecordHis.Queue, process.RecordHis.WinID);

                            //发送到评价
                            SendToEvaluating(process, evaluationMessage);

                        }

                    }
                    else
                    {
                        string showMessage = NYCommon.GetMsg_Del(string.Empty, win.WinNumber, "", win.WinName);

                        SendToYangBangLedWindow(process.YangBangLedIp, ScreenType_Free, "", win.WinNumber, win.WinName, "");

                        SendToLcdWindow(process.LcdPlayerId, showMessage);
                        SendToThroughScreen(showMessage);
                        SendToLcdSynthesize(process.LcdShowPlayerIDs, showMessage);

                        //发送到评价
                        string evaluationMessage = NYCommon.GetEvaluationMsg_Work();
                        SendToEvaluating(process, evaluationMessage);
                    }

                }
                catch (Exception ex)
                {
                    NTrace.LogAppError(App.AppName, ex);
                }
                finally
                {
                    semaphore.Release();
                }
            });
        }

        /// <summary>
        /// Name shown and spoken for a window: the window name when it is set, otherwise its
        /// number, so ("3", "") gives "3" and ("3", "A") gives "A".
        /// </summary>
        private static string getAlias(string winNumber, string winName)
        {
            if (!string.IsNullOrEmpty(winName))
                return winName;
            else
            {
                return winNumber;
            }
        }

        #endregion
        #endregion

        #region 全局配置
        /// <summary>
        /// 是否支持虚拟呼叫
        /// </summary>
        public static bool IsVirtualCall { get; private set; }
        /// <summary>
        /// 是否支持物理呼叫
        /// </summary>
        public static bool IsPhysicalCall { get; private set; }
        /// <summary>
        /// 物理呼叫时，是否需要登录
        /// </summary>
        public static bool NeedLogin { get; private set; }
        /// <summary>
        /// 语音方式（1普通话,2广东话,3台湾话,4立体声）
        /// </summary>
        public static int VoiceType { get; private set; }
        /// <summary>
        /// 语音间隔（不使用立体声时将忽略间隔时间，而强制为0）
        /// </summary>
        public static int VoiceInterval { get; private set; }
        /// <summary>
        /// 微软TTS语音播报时的间隔
        /// </summary>
        public static int TTSVoiceInterval { get; private set; }
        /// <summary>
        /// 响铃方式
        /// </summary>
        public static EDingType DingType { get; private set; }
        /// <summary>
        /// 播放格式，固定可用的变量有"{ticket}","{window}","{winName}"
        /// </summary>
        public static string VoiceFormat { get; private set; }
        /// <summary>
        /// 播放次数
        /// </summary>
        public static int VoiceTimes { get; private set; }
        /// <summary>
        /// 是否使用TTS引擎
        /// </summary>
        public static bool IsTTS { get; private set; }
        /// <summary>
        /// 是否可以自定义语音模板,该种方法耗资源，在启动的时候就进行判断，可以通过这个变量的做 切换
        /// </summary>
        public static bool DiyVoice { get; private set; }
        /// <summary>
        /// 屏幕类型
        /// </summary>
        public static ScreenType ScreenType { get; private set; }

        /// <summary>
        /// Entry from serverConfigData whose ServerID equals App.ServerID. It stays null when none
        /// matches, and devObj then logs ServerIdSet and returns null.
        /// </summary>
        public static ServerConfigDataModel ServerConfig { get; private set; }
        /// <summary>
        /// ScreenType_Call, Work, Free and Pause hold the LED line templates for each state. They
        /// come from screenTypeData by State "call", "work", "free" and "pause", and a state
        /// missing from the data leaves its template null.
        /// </summary>
        public static ScreenTypeModel ScreenType_Call { get; private set; }

        public static ScreenTypeModel ScreenType_Work { get; private set; }

        public static ScreenTypeModel ScreenType_Free { get; private set; }
        public static ScreenTypeModel ScreenType_Pause { get; private set; }


        /// <summary>
        /// First entry of screenTypeConfig. SendToLedWindow reads the lattice font and the
        /// FewWordsScreen line width from it.
        /// </summary>
        public static ScreenTypeConfigModel ScreenType_Config { get; private set; }
        #endregion

        #region 全局配置初始化
        /// <summary>
        /// 滿足解析成功
        /// </summary>
        public static void ParseConfig()
        {
            //默认配置
            VoiceType = 1;
            // Applies every "Global" row over the defaults set here, matched by SysName. Unknown
            // names are ignored, a number that fails to parse keeps the earlier value, and keys
            // that are absent keep whatever a previous parse left. It throws ExSys when there are
            // no rows or screenType is not 1 to 4, and CB_Thread then retries 10 s later.
            VoiceInterval = 100;
            VoiceTimes = 1;
            DingType = EDingType.None;
            // Default template, used when neither a voiceFormat row nor App.VoiceFormat supplies
            // one.
            VoiceFormat = "请{ticket}号到{window}号窗口";

            List<queueconfig> queueconfigs = new List<queueconfig>();
            using (AppEngineWCF ae = App.NewAE)
            {
                // The engine object is disposed right after this single read.
                queueconfigs = ae.GetqueueconfigsByFlag("Global");
            }
            if (queueconfigs.Count == 0)
            {
                throw new ExSys(LocalizationManager.Get("systemadministrator"));
            }

            foreach (queueconfig item in queueconfigs)
            {
                if (item.SysName == "voiceType")
                {
                    int i;
                    if (int.TryParse(item.MoreInfo, out i))
                    {
                        VoiceType = i;
                    }
                }
                else if (item.SysName == "voiceInterval")
                {
                    int i;
                    if (int.TryParse(item.MoreInfo, out i))
                    {
                        VoiceInterval = i;
                    }
                }
                else if (item.SysName == "TTSvoiceInterval")
                {
                    int i;
                    if (int.TryParse(item.MoreInfo, out i))
                    {
                        // Maps the stored value onto -10..10 as (i − 5) × 2.5, truncated toward
                        // zero and then clamped: 9 gives 10, 7 gives 5, 6 gives 2, 5 gives 0, and
                        // 0 gives -12, clamped to -10.
                        int result = (int)((i - 5) * 2.5);
                        if (result < -10) result = -10;
                        else if (result > 10) result = 10;
                        TTSVoiceInterval = result;
                    }
                }
                else if (item.SysName == "dingType")
                {
                    EDingType t;
                    // Enum.TryParse accepts a member name, case-sensitively, or any number, even
                    // one with no defined member.
                    if (Enum.TryParse(item.MoreInfo, out t))
                    {
                        DingType = t;
                    }
                }
                else if (item.SysName == "voiceFormat")
                {

                    if (!string.IsNullOrEmpty(item.MoreInfo))
                    {
                        VoiceFormat = item.MoreInfo;
                    }
                }
                else if (item.SysName == "voiceTimes")
                {
                    int i;
                    if (int.TryParse(item.MoreInfo, out i))
                    {
                        VoiceTimes = i;
                    }
                }
                else if (item.SysName == "physicalCall")
                {
                    // A non-empty App.QUEUECONFIG_SYSNAME_PHYSICALCALL overrides the stored row.
                    // In both places only the exact text "true" turns the flag on, so "True" turns
                    // it off. virtualCall and needLogin below follow the same rule.
                    if (string.IsNullOrEmpty(App.QUEUECONFIG_SYSNAME_PHYSICALCALL))
                        IsPhysicalCall = item.MoreInfo == "true";
                    else
                    {
                        if (App.QUEUECONFIG_SYSNAME_PHYSICALCALL == "true")
                            IsPhysicalCall = true;
                        else
                            IsPhysicalCall = false;
                    }
                }
                else if (item.SysName == "virtualCall")
                {
                    if (string.IsNullOrEmpty(App.QUEUECONFIG_SYSNAME_VIRTUALCALL))
                        IsVirtualCall = item.MoreInfo == "true";
                    else
                    {
                        if (App.QUEUECONFIG_SYSNAME_VIRTUALCALL == "true")
                            IsVirtualCall = true;
                        else
                            IsVirtualCall = false;
                    }
                }
                else if (item.SysName == "needLogin")
                {
                    if (string.IsNullOrEmpty(App.QUEUECONFIG_SYSNAME_NEEDLOGIN))
                        NeedLogin = item.MoreInfo == "true";
                    else
                    {
                        if (App.QUEUECONFIG_SYSNAME_NEEDLOGIN == "true")
                            NeedLogin = true;
                        else
                            NeedLogin = false;
                    }
                }
                else if (item.SysName == "screenType")
                {
                    // "3" maps to the dynamic LED type and "4" to LED3. Any other value throws,
                    // and CB_Thread keeps retrying until the row is corrected.
                    switch (item.MoreInfo)
                    {
                        case "1":
                            ScreenType = ScreenType.LED1;
                            break;
                        case "2":
                            ScreenType = ScreenType.LED2;
                            break;
                        case "3":
                            ScreenType = ScreenType.LED_YangBang_BX6Q1;
                            break;
                        case "4":
                            ScreenType = ScreenType.LED3;
                            break;
                        default:
                            throw new ExSys(LocalizationManager.Get("systemadministrator"));
                    }
                }
                else if (item.SysName == "screenTypeData")
                {
                    List<ScreenTypeModel> screenTypes = JsonHelper.DeserializeObject<List<ScreenTypeModel>>(item.MoreInfo);
                    // All four templates are reset first, so a state missing from this JSON ends
                    // up null even if an earlier parse set it. When two entries share a State, the
                    // later one wins.
                    ScreenType_Call = null;
                    ScreenType_Free = null;
                    ScreenType_Pause = null;
                    ScreenType_Work = null;
                    foreach (ScreenTypeModel screen in screenTypes)
                    {
                        if (screen.State == "call")
                        {
                            ScreenType_Call = screen;
                        }

                        if (screen.State == "free")
                        {
                            ScreenType_Free = screen;
                        }

                        if (screen.State == "pause")
                        {
                            ScreenType_Pause = screen;
                        }

                        if (screen.State == "work")
                        {
                            ScreenType_Work = screen;
                        }
                    }
                }
                else if (item.SysName == "serverConfigData")
                {
                    List<ServerConfigDataModel> servers = JsonHelper.DeserializeObject<List<ServerConfigDataModel>>(item.MoreInfo);
                    // Reset to null first, then set to the first entry whose ServerID equals
                    // App.ServerID.
                    ServerConfig = null;
                    foreach (ServerConfigDataModel server in servers)
                    {
                        if (server.ServerID == App.ServerID)
                        {
                            ServerConfig = server;
                            break;
                        }
                    }
                }
                else if (item.SysName == "isTTS")
                {
                    // Only the exact text "true" turns TTS on. The value is copied into SoundPlay
                    // so its own TTS choice follows the configuration.
                    IsTTS = (item.MoreInfo == "true");
                    SoundPlay.IsTTS = IsTTS;
                }
                else if (item.SysName == "diyttsvoice")
                {
                    DiyVoice = (item.MoreInfo == "true");
                }
                else if (item.SysName == "screenTypeConfig")
                {
                    List<ScreenTypeConfigModel> screenTypes = JsonHelper.DeserializeObject<List<ScreenTypeConfigModel>>(item.MoreInfo);
                    // An empty list leaves ScreenType_Config as it was; only the first entry is
                    // ever used.
                    if (screenTypes.Count > 0)
                    {
                        ScreenType_Config = screenTypes[0];
                    }

                }



                // These overrides sit inside the loop, so they run after every row and win over
                // voiceTimes and voiceFormat in whatever order the rows arrive. An App.PlayTimes
                // of zero or less leaves the configured count.
                if (App.PlayTimes > 0) VoiceTimes = App.PlayTimes;
                if (!string.IsNullOrWhiteSpace(App.VoiceFormat))
                {
                    VoiceFormat = App.VoiceFormat;
                }
            }
        }

        /// <summary>
        /// 获取窗口第一行
        /// </summary>
        /// <param name="model">模型</param>
        /// <param name="ticket">取号号码</param>
        /// <param name="win">窗口</param>
        /// <param name="name">名字</param>
        /// <returns></returns>
        public static string GetLedFirstLine(ScreenTypeModel mode, string ticket, string win, string winName, string name)
        {
            // Fills the state's first-line template. Unlike the voice path, matching is
            // case-sensitive and nothing is lowercased: "{ticket}号到{window}" with "A001" and "3"
            // gives "A001号到3", while "{Ticket}" stays as written. A null value removes its
            // placeholder.
            return string.Format("{0}", mode.First.Replace(Ticket, ticket).Replace(Window, win).Replace(WindowName, winName).Replace(Name, name));
        }

        /// <summary>
        /// 获取窗口第二行
        /// </summary>
        /// <param name="model">模型</param>
        /// <param name="ticket">取号号码</param>
        /// <param name="win">窗口</param>
        /// <param name="name">名字</param>
        /// <returns></returns>
        public static string GetLedSecondLine(ScreenTypeModel mode, string ticket, string win, string winName, string name)
        {
            // Second-line version with the same rules; LED1 panels never use it.
            return string.Format("{0}", mode.Second.Replace(Ticket, ticket).Replace(Window, win).Replace(WindowName, winName).Replace(Name, name));
        }
        #endregion

        #region 日志模块
        /// <summary>
        /// 有效呼叫器写日志模块方法（根据日志的监控范围需求，判定是否需要该硬件编号的日志打印）
        /// </summary>
        /// <param name="address"></param>
        /// <param name="msg"></param>
        /// <param name="objs"></param>
        private static void Log(string address, string msg, params object[] objs)
        {
            // Writes through NTrace only when logEnable is on. An empty address always logs.
            // Otherwise a blank logAddressRange logs every address, and a non-blank one must list
            // the address exactly: with "5,7", address "5" logs while "57" and " 5" do not.
            // Callers pass "0" or App.AppName as well, so those must also be listed when a range
            // is set.
            if (logEnable)
            {
                if (string.IsNullOrEmpty(address) || string.IsNullOrWhiteSpace(logAddressRange) || logAddressRange.Split(',').Contains(address))
                {
                    NTrace.LogMessage(msg, objs);
                }
            }
        }
        /// <summary>
        /// Logs each incoming tablet request with its window number, a localized label for the
        /// command letter and the whole request as JSON. The letters here differ from VirtualCall's
        /// dispatch: F gets a label but is not handled there, and W is handled but logs with an
        /// empty label. Errors in logging are themselves only logged.
        /// </summary>
        private static void ReceiveLog(RequestModel request)
        {
            try
            {
                string receiveType = "";
                if (!string.IsNullOrWhiteSpace(request.Cmd))
                {
                    switch (request.Cmd[0].ToString().ToUpper())
                    {
                        case "T":   //呼叫
                            receiveType = LocalizationManager.Get("call");
                            break;
                        case "P":   //指定呼叫
                            receiveType = LocalizationManager.Get("Specialcallorrecall");
                            break;
                        case "F":   //等待
                            receiveType = LocalizationManager.Get("wait");
                            break;
                        case "E":  //暂停
                            receiveType = LocalizationManager.Get("timeout");
                            break;
                        case "N": //免登退出
                            receiveType = LocalizationManager.Get("idlenotlogin");
                            break;
                        case "S": //过号
                            receiveType = LocalizationManager.Get("Inprocess");
                            break;
                        case "L":  //退出
                            receiveType = LocalizationManager.Get("idlelogin");
                            break;
                        case "B": //转移
                            receiveType = LocalizationManager.Get("Transfer");
                            break;
                        case "Q":   //登录
                            receiveType = LocalizationManager.Get("login");
                            break;

                    }
                }
                logger.Debug("[" + LocalizationManager.Get("Receivemessage") + "][{0}][{1}]:{2}", request.WinNumber, receiveType, JsonConvert.SerializeObject(request));
            }
            catch (Exception ex)
            {
                logger.Error(ex);
            }
        }
        /// <summary>
        /// Logs a reply as JSON together with its window number; VirtualCall's re-login branch uses
        /// it.
        /// </summary>
        private static void SendLog(string winNumber, ResponseModel response)
        {
            try
            {
                logger.Debug("[" + LocalizationManager.Get("Returnmessage") + "][{0}]:{1}", winNumber, JsonConvert.SerializeObject(response));
            }
            catch (Exception ex)
            {
                logger.Error(ex);
            }
        }
        #endregion
    }
}
