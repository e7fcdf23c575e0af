/*
 * Gives callers typed access to remote statistics, monitoring and queueyyinfo operations by
 * funnelling every call through the single Exec method. Each method packs its parameters into a
 * string array in a fixed order, producing each element with XmlHelper.GetOuterXml. It then passes
 * that array and a literal operation name to Exec, and turns the returned string back into the
 * declared type with XmlHelper.FromOuterXml. The methods share nothing but the client instance, so
 * they can be called in any order. The transport is whichever subclass overrides Exec, such as
 * AppEngineWCF. The name literal and the argument positions together form the call contract, so
 * both must stay in step with the receiving side.
 */
using System;
using System.Collections.Generic;
using Queue.Helper;

namespace Queue.Engine.API
{
    public abstract partial class AppEngineClient : IDisposable
    {
        ////////////////////////////////////////////报表统计////////////////////////////////////////////////////////
        public List<ServerStatisticModel> StatisticsService_ServerTime(DateTime startTime, DateTime endTime, List<string> servers)
        {
            // Exec is given this literal, not the C# method name, so renaming the method changes
            // nothing sent, while editing the string changes the operation requested.
            string svcName = "StatisticsService_ServerTime";
            // Slot order is part of the call: start time at 0, end time at 1, server list at 2.
            // Every slot is just a string, so swapping two of them compiles without error and
            // sends values in each other's place.
            string[] svcArgs = new string[3];
            svcArgs[0] = XmlHelper.GetOuterXml(startTime);
            svcArgs[1] = XmlHelper.GetOuterXml(endTime);
            // The whole list is serialized into one element, so a request for three servers still
            // produces a three-slot array, not five.
            svcArgs[2] = XmlHelper.GetOuterXml(servers);

            // Exec is overridden by the transport subclass; with AppEngineWCF, a remote fault
            // reaches the caller as ExSys before this line returns.
            string res = this.Exec(svcName, svcArgs);
            // The type argument must match the shape of the reply, because the string from Exec is
            // passed straight to FromOuterXml and a mismatch can only surface there.
            return XmlHelper.FromOuterXml<List<ServerStatisticModel>>(res);
        }

        /// <summary>
        /// Same argument layout as StatisticsService_ServerTime, with window identifiers in slot 2;
        /// only the operation literal and the WindowStatisticModel result type differ.
        /// </summary>
        public List<WindowStatisticModel> StatisticsService_WindowCount(DateTime startTime, DateTime endTime, List<string> windows)
        {
            string svcName = "StatisticsService_WindowCount";
            string[] svcArgs = new string[3];
            svcArgs[0] = XmlHelper.GetOuterXml(startTime);
            svcArgs[1] = XmlHelper.GetOuterXml(endTime);
            svcArgs[2] = XmlHelper.GetOuterXml(windows);

            string res = this.Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<List<WindowStatisticModel>>(res);
        }

        /// <summary>
        /// Takes the same parameters as StatisticsService_WindowCount but requests a different
        /// operation and decodes into WindowStatisticTimeModel, so the result types of the two must
        /// not be copied between them.
        /// </summary>
        public List<WindowStatisticTimeModel> StatisticsService_WindowTime(DateTime startTime, DateTime endTime, List<string> windows)
        {
            string svcName = "StatisticsService_WindowTime";
            string[] svcArgs = new string[3];
            svcArgs[0] = XmlHelper.GetOuterXml(startTime);
            svcArgs[1] = XmlHelper.GetOuterXml(endTime);
            svcArgs[2] = XmlHelper.GetOuterXml(windows);

            string res = this.Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<List<WindowStatisticTimeModel>>(res);
        }


        ////////////////////////////////////////////监控统计数据////////////////////////////////////////////////////////
        public List<MonitorStatisticModel> MonitorService_Customer_Handle(DateTime startTime, DateTime endTime)
        {
            // The monitor range queries take only a start and an end time, so each array has two
            // slots (0 = start, 1 = end), and every one of them decodes into
            // List<MonitorStatisticModel>.
            string svcName = "MonitorService_Customer_Handle";
            string[] svcArgs = new string[2];
            // The bounds are serialized exactly as passed; nothing here checks that startTime
            // precedes endTime, so a reversed range is forwarded unchanged.
            svcArgs[0] = XmlHelper.GetOuterXml(startTime);
            svcArgs[1] = XmlHelper.GetOuterXml(endTime);

            string res = this.Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<List<MonitorStatisticModel>>(res);
        }

        public List<MonitorStatisticModel> MonitorService_Customer_Ticket(DateTime startTime, DateTime endTime)
        {
            string svcName = "MonitorService_Customer_Ticket";
            string[] svcArgs = new string[2];
            svcArgs[0] = XmlHelper.GetOuterXml(startTime);
            svcArgs[1] = XmlHelper.GetOuterXml(endTime);

            string res = this.Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<List<MonitorStatisticModel>>(res);
        }

        /// <summary>
        /// Paired with MonitorService_Type_ProcessTime below: the arguments and result type are
        /// identical, and only the operation literal tells them apart.
        /// </summary>
        public List<MonitorStatisticModel> MonitorService_Type_ProcessCount(DateTime startTime, DateTime endTime)
        {
            string svcName = "MonitorService_Type_ProcessCount";
            string[] svcArgs = new string[2];
            svcArgs[0] = XmlHelper.GetOuterXml(startTime);
            svcArgs[1] = XmlHelper.GetOuterXml(endTime);

            string res = this.Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<List<MonitorStatisticModel>>(res);
        }

        public List<MonitorStatisticModel> MonitorService_Type_ProcessTime(DateTime startTime, DateTime endTime)
        {
            string svcName = "MonitorService_Type_ProcessTime";
            string[] svcArgs = new string[2];
            svcArgs[0] = XmlHelper.GetOuterXml(startTime);
            svcArgs[1] = XmlHelper.GetOuterXml(endTime);

            string res = this.Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<List<MonitorStatisticModel>>(res);
        }

        /// <summary>
        /// Same two-slot layout; the WaitCount and WaitTime variants differ only in the literal
        /// sent.
        /// </summary>
        public List<MonitorStatisticModel> MonitorService_Type_WaitCount(DateTime startTime, DateTime endTime)
        {
            string svcName = "MonitorService_Type_WaitCount";
            string[] svcArgs = new string[2];
            svcArgs[0] = XmlHelper.GetOuterXml(startTime);
            svcArgs[1] = XmlHelper.GetOuterXml(endTime);

            string res = this.Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<List<MonitorStatisticModel>>(res);
        }

        public List<MonitorStatisticModel> MonitorService_Type_WaitTime(DateTime startTime, DateTime endTime)
        {
            string svcName = "MonitorService_Type_WaitTime";
            string[] svcArgs = new string[2];
            svcArgs[0] = XmlHelper.GetOuterXml(startTime);
            svcArgs[1] = XmlHelper.GetOuterXml(endTime);

            string res = this.Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<List<MonitorStatisticModel>>(res);
        }

        public List<MonitorStatisticModel> MonitorService_User_Process(DateTime startTime, DateTime endTime)
        {
            string svcName = "MonitorService_User_Process";
            string[] svcArgs = new string[2];
            svcArgs[0] = XmlHelper.GetOuterXml(startTime);
            svcArgs[1] = XmlHelper.GetOuterXml(endTime);

            string res = this.Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<List<MonitorStatisticModel>>(res);
        }

        /// <summary>
        /// Decodes into MonitorStatisticModel, unlike MonitorService_EvalMonitor further down,
        /// which expects EvalStaticModel items.
        /// </summary>
        public List<MonitorStatisticModel> MonitorService_Evaluation(DateTime startTime, DateTime endTime)
        {
            string svcName = "MonitorService_Evaluation";
            string[] svcArgs = new string[2];
            svcArgs[0] = XmlHelper.GetOuterXml(startTime);
            svcArgs[1] = XmlHelper.GetOuterXml(endTime);

            string res = this.Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<List<MonitorStatisticModel>>(res);
        }




        ////////////////////////////////////////////首页界面数据统计////////////////////////////////////////////////////////
        public List<MonitorStatisticModel> MonitorService_PeopleMonitor()
        {
            string svcName = "MonitorService_PeopleMonitor";
            // The parameterless monitors pass an empty array rather than null, so Exec always
            // receives an array, here with Length 0.
            string[] svcArgs = new string[0];

            string res = this.Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<List<MonitorStatisticModel>>(res);
        }
        /// <summary>
        /// The only parameterless call whose reply is decoded as EvalStaticModel; every other one
        /// in this group expects MonitorStatisticModel.
        /// </summary>
        public List<EvalStaticModel> MonitorService_EvalMonitor()
        {
            string svcName = "MonitorService_EvalMonitor";
            string[] svcArgs = new string[0];

            string res = this.Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<List<EvalStaticModel>>(res);
        }
        public List<MonitorStatisticModel> MonitorService_ProcessMonitor()
        {
            string svcName = "MonitorService_ProcessMonitor";
            string[] svcArgs = new string[0];

            string res = this.Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<List<MonitorStatisticModel>>(res);
        }
        public List<MonitorStatisticModel> MonitorService_TacketicktMonitor()
        {
            // This literal is what gets sent, so it has to stay exactly as written even though its
            // spelling differs from the neighbouring names.
            string svcName = "MonitorService_TacketicktMonitor";
            string[] svcArgs = new string[0];

            string res = this.Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<List<MonitorStatisticModel>>(res);
        }
        public List<MonitorStatisticModel> MonitorService_ProcessMonthMonitor()
        {
            string svcName = "MonitorService_ProcessMonthMonitor";
            string[] svcArgs = new string[0];

            string res = this.Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<List<MonitorStatisticModel>>(res);
        }
        public List<MonitorStatisticModel> MonitorService_TypeCountMonitor()
        {
            string svcName = "MonitorService_TypeCountMonitor";
            string[] svcArgs = new string[0];

            string res = this.Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<List<MonitorStatisticModel>>(res);
        }
        public List<MonitorStatisticModel> MonitorService_TodayProcessMonitor()
        {
            string svcName = "MonitorService_TodayProcessMonitor";
            string[] svcArgs = new string[0];

            string res = this.Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<List<MonitorStatisticModel>>(res);
        }
        public List<MonitorStatisticModel> MonitorService_XiaoLvStarMonitor()
        {
            string svcName = "MonitorService_XiaoLvStarMonitor";
            string[] svcArgs = new string[0];

            string res = this.Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<List<MonitorStatisticModel>>(res);
        }
        public List<MonitorStatisticModel> MonitorService_ServerStarMonitor()
        {
            string svcName = "MonitorService_ServerStarMonitor";
            string[] svcArgs = new string[0];

            string res = this.Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<List<MonitorStatisticModel>>(res);
        }
        //////////////////////////////////////////预约......////////////////////////////////////////

        public List<queueyyinfo> QueueYYInfoService_GetPage(int start, int limit, string sort, string filter)
        {
            string svcName = "QueueYYInfoService_GetPage";
            // Four slots in the order start, limit, sort, filter. For example, start 40 and limit
            // 20 become two serialized ints in slots 0 and 1; no paging arithmetic is done on this
            // side.
            string[] svcArgs = new string[4];
            svcArgs[0] = XmlHelper.GetOuterXml(start);
            svcArgs[1] = XmlHelper.GetOuterXml(limit);
            svcArgs[2] = XmlHelper.GetOuterXml(sort);
            svcArgs[3] = XmlHelper.GetOuterXml(filter);

            string res = this.Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<List<queueyyinfo>>(res);
        }

        public List<queueyyinfo> QueueYYInfoService_FindYYApi(List<string> idList)
        {
            string svcName = "QueueYYInfoService_FindYYApi";
            string[] svcArgs = new string[1];
            // The id list travels as one serialized element, so the array has a single slot
            // however many ids are requested.
            svcArgs[0] = XmlHelper.GetOuterXml(idList);

            string res = this.Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<List<queueyyinfo>>(res);
        }

        /// <summary>
        /// Takes a filter string as GetPage does, but decodes the reply as a single int instead of
        /// a list.
        /// </summary>
        public int QueueYYInfoService_GetYYInfoCount(string filter)
        {
            string svcName = "QueueYYInfoService_GetYYInfoCount";
            string[] svcArgs = new string[1];
            svcArgs[0] = XmlHelper.GetOuterXml(filter);

            string res = this.Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<int>(res);
        }
    }
}
