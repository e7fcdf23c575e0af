/*
 * Builds strings in two formats: comma-separated text frames for caller devices and JSON commands
 * for the evaluation device. GetMsg fills one of six templates with five fields in a fixed order.
 * The GetMsg_ helpers call it with a fixed MsgType and empty strings or "0" in positions they do
 * not use. The GetEvaluationMsg_ methods serialize anonymous objects whose command is a
 * lower-cased ECommand name.
 */
using System;
using Newtonsoft.Json;
using RendaDex.Media.Constant;
using Queue.Helper;

namespace TelreBex
{
    /// <summary>
    /// 网业呼叫器的公共定义
    /// </summary>
    public static class NYCommon
    {
        #region 呼叫器协议

        /// <summary>
        /// Every frame starts with D and ends with E. Placeholders 0 to 3 take custom, window id,
        /// ticket and waitP, the type letter follows them, and placeholder 4 takes alias. For
        /// example, custom A, window 3, ticket A001, waitP 5 and alias w1 in msg_W give
        /// D,A,3,A001,5,W,w1,E.
        /// </summary>
        public const string msg_L = "D,{0},{1},{2},{3},L,{4},E";  //登陆 Alias
        public const string msg_E = "D,{0},{1},{2},{3},E,{4},E"; //暂停 Alias
        public const string msg_S = "D,{0},{1},{2},{3},S,{4},E"; //开始服务 Alias
        public const string msg_W = "D,{0},{1},{2},{3},W,{4},E"; //呼叫(W:暂停  3：等待)  Alias
        public const string msg_T = "D,{0},{1},{2},{3},T,{4},E"; //删除 ticket ->waitP == 0:删除等待取号中的。否则删除窗口服务信息 alias
        public const string msg_C = "D,{0},{1},{2},{3},C,{4},E"; //叫号：custom, windows,voicetype(弹),interval,pbltime
        #endregion

        #region  评价器

        /// <summary>
        /// 命令
        /// </summary>
        public enum ECommand
        {
            /// <summary>
            /// Command values are sent as ToString().ToLower(), so renaming a member changes the
            /// text sent, e.g. LOGIN becomes login and Process becomes process.
            /// </summary>
            [System.ComponentModel.Description("登陆")]
            LOGIN,
            [System.ComponentModel.Description("登录")]
            LOGON,
            [System.ComponentModel.Description("注销")]
            LOGOUT,
            [System.ComponentModel.Description("密码修改")]
            CHANAGEPWD,
            [System.ComponentModel.Description("消息提示")]
            TIPS,
            [System.ComponentModel.Description("客户评价")]
            EVALUATE,
            [System.ComponentModel.Description("客户评价结果")]
            EVALUATERESULT,
            [System.ComponentModel.Description("放号")]
            Process
        }

        /// <summary>
        /// 评价消息类型
        /// </summary>
        public enum EvaluationMsgType
        {
            /// <summary>
            /// 文本
            /// </summary>
            [System.ComponentModel.Description("文本")]
            T,
            /// <summary>
            /// 动画
            /// </summary>
            [System.ComponentModel.Description("动画")]
            A,
            /// <summary>
            /// 表情
            /// </summary>
            [System.ComponentModel.Description("表情")]
            E
        }

        /// <summary>
        /// 当呼叫时返回评价号码
        /// </summary>
        /// <param name="account"></param>
        /// <param name="winNumber"></param>
        /// <returns></returns>
        public static string GetEvaluationMsg_Login(string account, string winNumber)
        {
            // Produces, for example, {"command":"login","account":"u1"}.
            return JsonConvert.SerializeObject(
                new
                {
                    command = ECommand.LOGIN.ToString().ToLower(),
                    account = account
                });
        }

        public static string GetEvaluationMsg_Logon(string account, string pwd, string winNumber)
        {
            // Same shape as the login message plus pwd, with command logon.
            return JsonConvert.SerializeObject(
                   new
                   {
                       command = ECommand.LOGON.ToString().ToLower(),
                       account = account,
                       pwd = pwd
                   });
        }

        public static string GetEvaluationMsg_Logout()
        {
            // Produces only {"command":"logout"}.
            return JsonConvert.SerializeObject(
                new
                {
                    command = ECommand.LOGOUT.ToString().ToLower()
                });
        }

        /// <summary>
        /// 成功，取消呼叫时也得清除评价器
        /// </summary>
        /// <param name="msg"></param>
        /// <returns></returns>
        public static string GetEvaluationMsg_Alert(string msg, string voice, int second, bool isShowPicture)
        {
            // isShowPicture is sent as the number 1 or 0, not as a JSON boolean, while second and
            // voice pass through unchanged.
            return JsonConvert.SerializeObject(
                new
                {
                    command = ECommand.TIPS.ToString().ToLower(),
                    tipsContent = msg,
                    voice = voice,
                    second = second,
                    isShowPicture = isShowPicture ? 1 : 0
                });
        }

        /// <summary>
        /// 评价
        /// </summary>
        public static string GetEvaluationMsg_Evaluation(string ticket, string counterno)
        {
            // Evaluate command with a fixed prompt text plus the ticket and counter number
            // supplied by the caller.
            return JsonConvert.SerializeObject(
                new
                {
                    command = ECommand.EVALUATE.ToString().ToLower(),
                    tipsContent = "请评价",
                    ticket = ticket,
                    counterno = counterno
                });
        }

        /// <summary>
        /// 评价器停止服务
        /// </summary>
        public static string GetEvaluationMsg_Pause()
        {
            // Tips command with fixed pause text, empty voice, second 0 and picture flag 1;
            // GetEvaluationMsg_Alert called with that text, "", 0 and true serializes the same
            // JSON.
            return JsonConvert.SerializeObject(
               new
               {
                   command = ECommand.TIPS.ToString().ToLower(),
                   tipsContent = "暂停服务",
                   voice = "",//广播声音
                   second = 0,
                   isShowPicture = 1
               });
        }

        /// <summary>
        /// 评价器处理中
        /// </summary>
        public static string GetEvaluationMsg_Process(string ticket)
        {
            // Produces {"command":"process","ticket":...}, because the member Process is
            // lower-cased like the others.
            return JsonConvert.SerializeObject(
                new
                {
                    command = ECommand.Process.ToString().ToLower(),
                    ticket = ticket,
                });
        }

        /// <summary>
        /// 评价器，开始办理业务
        /// </summary>
        public static string GetEvaluationMsg_Work()
        {
            // Tips command with empty text and voice, second 1 and picture flag 0, the opposite
            // flag values from the pause message.
            return JsonConvert.SerializeObject(
               new
               {
                   command = ECommand.TIPS.ToString().ToLower(),
                   tipsContent = "",
                   voice = "",//广播声音
                   second = 1,
                   isShowPicture = 0
               });
        }

        #endregion

        #region 倡元屏

        /// <summary>
        /// 网业呼叫器应用类型
        /// </summary>
        public enum ScreenType
        {
            /// <summary>使用LED_倡元2444屏幕</summary>
            LED1 = 0,
            /// <summary>使用LED_倡元688屏幕</summary>
            LED2 = 1,
            /// <summary>使用LED_倡元NC2424屏幕</summary>
            LED3 = 2,
            /// <summary>显示LCD屏幕</summary>
            LCD = 3,
            /// <summary>LED-YangBang（杨帮呼叫器）</summary>
            LED = 4,
            ///<summary>使用LED-怡众BX6Q1屏幕</summary>
            LED_YangBang_BX6Q1 = 5
        }

        /// <summary>
        /// 呼叫器类型
        /// </summary>
        public enum MsgType
        {
            /// <summary>
            /// 新增
            /// </summary>
            L,
            /// <summary>
            /// 服务暂停
            /// </summary>
            E,
            /// <summary>
            /// 启动服务
            /// </summary>
            S,
            /// <summary>
            /// 呼叫号码
            /// </summary>
            W,
            /// <summary>
            /// 删除信息
            /// </summary>
            T,
            /// <summary>
            /// 发信息
            /// </summary>
            M,

            /// <summary>
            /// 声音提醒
            /// </summary>
            C
        }
        #endregion

        #region 叫号状态

        /// <summary>
        /// 叫号状态
        /// </summary>
        public enum CallState
        {
            /// <summary>
            /// 空状态
            /// </summary>
            None = 0,
            /// <summary>
            /// 已经签入
            /// </summary>
            Login = 1,

            /// <summary>
            /// 正在呼叫中
            /// </summary>
            Call = 2,

            /// <summary>
            /// 已经暂停
            /// </summary>
            Wait = 3,

            /// <summary>
            /// 正在处理中
            /// </summary>
            Processing = 4,

            /// <summary>
            /// 处理完成
            /// </summary>
            Finish = 5,

            /// <summary>
            /// 暂停
            /// </summary>
            Pause = 6,

            /// <summary>
            /// 未登陆
            /// </summary>
            Free = 7,
            /// <summary>
            /// 窗口重呼
            /// </summary>
            ReCall = 8,
            /// <summary>
            /// 换窗口
            /// </summary>
            Moving = 9,
            /// <summary>
            /// 消息
            /// </summary>
            Msg = 10
        }
        #endregion

        #region  RecordType

        /// <summary>
        /// TicketInfo 记录呼叫过程
        /// </summary>
        public enum RecordType
        {
            /// <summary>
            /// 呼叫
            /// </summary>
            Call = 1,

            /// <summary>
            /// 重呼
            /// </summary>
            ReCall = 2,

            /// <summary>
            /// 指定呼叫
            /// </summary>
            SpecialCall = 3,

            /// <summary>
            /// 处理
            /// </summary>
            Processed = 4,

            /// <summary>
            /// 评价
            /// </summary>
            Apprised = 5,

            /// <summary>
            /// 完成
            /// </summary>
            Finish = 10,

            /// <summary>
            /// 登陆
            /// </summary>
            Login = 11,

            /// <summary>
            /// 注销
            /// </summary>
            LoginOut = 12
        }
        #endregion


        /// <summary>
        /// 获取叫号信息
        /// </summary>
        /// <param name="messageType"></param>
        /// <param name="custom"></param>
        /// <param name="winID"></param>
        /// <param name="ticket"></param>
        /// <param name="waitP"></param>
        /// <param name="alias"></param>
        /// <returns></returns>
        public static string GetMsg(MsgType messageType, string custom, string winID, string ticket, string waitP, string alias)
        {
            // Each MsgType selects the template with the same letter; M has no template, so it
            // reaches the ExSys throw below, as does any integer cast to MsgType that is not a
            // defined member.
            switch (messageType)
            {
                case MsgType.L:
                    return string.Format(msg_L, custom, winID, ticket, waitP, alias);
                case MsgType.E:
                    return string.Format(msg_E, custom, winID, ticket, waitP, alias);
                case MsgType.S:
                    return string.Format(msg_S, custom, winID, ticket, waitP, alias);
                case MsgType.W:
                    return string.Format(msg_W, custom, winID, ticket, waitP, alias);
                case MsgType.T:
                    return string.Format(msg_T, custom, winID, ticket, waitP, alias);
                case MsgType.C:
                    return string.Format(msg_C, custom, winID, ticket, waitP, alias);
            }
            throw new ExSys("Unknow your messageType:{0}", messageType);
        }

        public static string GetMsg_Voice(string content, int interval, EDingType EDingType, int voiceType, int voiceTime)
        {
            // Reuses the C frame with different meanings per slot: content in custom, interval in
            // the window slot, the ding type's string form in the ticket slot, voiceType in waitP
            // and voiceTime in alias. For example, content X, interval 2, voiceType 1 and
            // voiceTime 3 give D,X,2,<ding>,1,C,3,E.
            return GetMsg(MsgType.C, content, interval.ToString(), EDingType + "", voiceType + "", voiceTime + "");
        }

        /// <summary>
        /// 获得暂停
        /// </summary>
        public static string GetMsg_Pause(string custom, string winID, string alias)
        {
            // Ticket and waitP are empty, e.g. custom A, window 3 and alias w1 give
            // D,A,3,,,E,w1,E.
            return GetMsg(MsgType.E, custom, winID, "", "", alias);
        }

        /// <summary>
        /// 获取叫号信息
        /// </summary>
        /// <returns></returns>
        public static string GetMsg_Call(string custom, string winID, string ticket, string waitP, string alias)
        {
            // Passes all five fields straight into the W frame, e.g. D,A,3,A001,5,W,w1,E.
            return GetMsg(MsgType.W, custom, winID, ticket, waitP, alias);
        }

        /// <summary>
        /// 开始服务
        /// </summary>
        /// <param name="custom"></param>
        /// <param name="ticket"></param>
        /// <param name="winID"></param>
        /// <returns></returns>
        public static string GetMsg_Process(string custom, string winID, string ticket, string alias)
        {
            // waitP is left empty, e.g. custom A, window 3, ticket A001 and alias w1 give
            // D,A,3,A001,,S,w1,E.
            return GetMsg(MsgType.S, custom, winID, ticket, "", alias);
        }

        /// <summary>
        /// 获得评价信息
        /// </summary>
        /// <param name="name"></param>
        /// <param name="winID"></param>
        /// <param name="ticket"></param>
        /// <param name="alias">评价器别名</param>
        /// <returns></returns>
        public static string GetMsg_Del(string name, string winID, string ticket, string alias)
        {
            // For name A, window 3, ticket A001 and alias w1 this gives D,A,3,A001,0,T,w1,E.
            return GetMsg(MsgType.T, name, winID, ticket, "0", alias);//waitp=0:证明是取消的
        }
    }
}
