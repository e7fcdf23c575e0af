/*
 * Exposes the queue system's database operations as static calls: queue records, print and queue
 * configuration, live monitoring, statistics reports, analysis reports, appointments, holidays,
 * and stored WeChat template messages. Almost every public method follows one pattern: open an
 * ObjectProxy from the shared DBProvider and DBConnStr settings, forward its arguments unchanged,
 * return the proxy's result, and let the using block dispose the proxy. Methods that write call
 * CommitTransaction on the same proxy before it is disposed, so a read and the write that depends
 * on it run on one proxy. Only two public methods add logic of their own: one wraps a record list
 * and its total in a JSON object, and one switches the active print configuration. A private
 * helper, JsonSerialize, builds a JSON object from parallel key and value arrays.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Queue.Helper
{
    public static partial class AppEngineExec
    {
        #region 队列管理

        #region QueueInterstitial

        /// <summary>
        /// 取得记录列表
        /// </summary>
        /// <param name="deviceID">设备ID</param>
        /// <param name="start">开始时间</param>
        /// <param name="end">结束时间</param>
        /// <param name="origin">来源 0：客户影响力多媒体 1：客户影响力多媒体历史</param>
        /// <param name="limit">限制长度</param>
        /// <returns></returns>
        public static string QueueInterstitial_GetRecordsWithList(IList<string> deviceID = null
            , string start = null
            , string end = null
            , string origin = "0"
            , string limit = null)
        {
            // The proxy is created per call and disposed when the using block exits, whether by
            // return or by exception, so nothing opened here outlives the method.
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                // The count arrives through the out parameter in the same proxy call as the list,
                // and the Total property below takes this value rather than the list's Count.
                int total;
                // Every filter is passed as received, so a null deviceID, start, end or limit
                // reaches the proxy as null; only origin has a non-null default, "0".
                List<queueinterstitial> datas = proxy.QueueInterstitial_GetAllRecordsByDeviceOrDate(out total, deviceID, start, end, origin, limit);
                // A default JsonSerializer is used, so the records are written with Json.NET's
                // default settings for property names and dates.
                var js = new JsonSerializer();
                // The whole list is written into this StringWriter's buffer and then read back as
                // one string.
                using (var sw = new StringWriter())
                {
                    // The writer is not created with a using block, so the explicit Close below
                    // ends it.
                    var jtw = new JsonTextWriter(sw);
                    // The list becomes a JSON array, for example two records give "[{...},{...}]"
                    // and an empty list gives "[]".
                    js.Serialize(jtw, datas);
                    // The text is read from the underlying StringBuilder before the writer is
                    // closed.
                    var jsonData = sw.GetStringBuilder().ToString();
                    // With Json.NET's default CloseOutput this also closes sw, and the enclosing
                    // using then disposes it a second time, which StringWriter accepts.
                    jtw.Close();
                    // The array text is parsed back into a JArray so Data is a nested array and
                    // not an escaped string; with a total of 2 the result looks like {"Total": 2,
                    // "Data": [ {...}, {...} ]}.
                    var myOut = new JObject
                                    {
                                        new JProperty("Total", total),
                                        new JProperty("Data", JArray.Parse(jsonData))
                                    };
                    // JObject.ToString() without arguments produces indented JSON, so the returned
                    // text spans several lines.
                    return myOut.ToString();
                }
            }
        }

        #endregion

        #region QueueTransferRecordService


        /// <summary>
        /// 返流窗口呼叫转移记录
        /// </summary>
        /// <returns>总数</returns>
        public static int QueueTransferRecordService_BackTransferRecord()
        {
            // The proxy's int result is returned as is; no CommitTransaction call is made in this
            // method.
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                // The proxy call takes no arguments, so which records are affected is decided
                // entirely inside the proxy.
                return proxy.QueueTransferRecordService_BackTransferRecord();
            }
        }

        #endregion

        #region QueuePrintConfig

        /// <summary>
        /// 查找有使用的队列配置-不关联
        /// </summary>
        /// <returns></returns>
        public static List<queueprintconfig> QueuePrintConfigService_FindAllSimple()
        {
            // A plain read: the list comes straight from the proxy and is returned after disposal.
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                // The returned list is whatever the proxy produced; it is not filtered or copied
                // here.
                return proxy.QueuePrintConfigService_FindAllSimple();
            }
        }

        /// <summary>
        /// 启用队列配置
        /// </summary>
        /// <param name="id">队列配置id</param>
        /// <returns>是否成功</returns>
        public static bool QueuePrintConfigService_Enable(string id)
        {
            // Both the disabling step and the update go through this one proxy, and the single
            // CommitTransaction at the end covers both.
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                // 先停用队列配置
                proxy.QueuePrintConfigService_Unable();

                // 启用所选定队列配置
                Search_queueprintconfig args = new Search_queueprintconfig();
                // The search asks for page 0 with a page size of 1, so at most one matching
                // configuration is loaded.
                args.Info.PageIndex = 0;
                // One row is enough because the ID filter below targets a single configuration.
                args.Info.PageSize = 1;
                // The ID is the only search criterion set on args besides paging.
                args.ID = id;
                // Objs holds the rows of the requested page; with PageSize 1 it has zero or one
                // entry.
                SearchModel<queueprintconfig> qpcList = proxy.Searchqueueprintconfig(args);
                // An ID that matches nothing gives an empty page and ends the method here.
                if (qpcList.Objs.Count < 1)
                {
                    // Returning here skips CommitTransaction, so the earlier Unable call is not
                    // committed by this method; what disposal of the proxy does with it is decided
                    // in ObjectProxy.
                    return false;
                }
                // The first and only row of the page is the configuration to enable.
                queueprintconfig qpcConfig = qpcList.Objs[0];
                // Only N1 is changed on the loaded object; its other fields keep the values just
                // read.
                qpcConfig.N1 = decimal.One;                     // 启用
                // The whole object, with the new N1, is handed to the update keyed by its ID.
                proxy.UpdatequeueprintconfigByID(qpcConfig);
                // The commit comes after both the Unable call and the update, so they are
                // committed together.
                proxy.CommitTransaction();
                // true is returned only after the update and commit calls have returned without an
                // exception.
                return true;
            }
        }
        #endregion

        #region QueueConfig

        /// <summary>
        /// Removes the global queue configuration through the proxy and returns the proxy's int
        /// result; no CommitTransaction call is made here.
        /// </summary>
        public static int QueueConfigService_DeleteGlobal()
        {
            // The same proxy pattern as the other methods: one proxy per call, disposed at the end
            // of the using block.
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                // The result is passed through without checks, so its meaning is set by the proxy.
                return proxy.QueueConfigService_DeleteGlobal();
            }
        }
        #endregion

        #endregion

        #region 队列监控
        /// <summary>
        /// 队列排队信息
        /// </summary>
        /// <param name="start"></param>
        /// <param name="limit"></param>
        /// <param name="sort"></param>
        /// <param name="direction"></param>
        /// <param name="filter"></param>
        /// <returns></returns>
        public static List<QueueMonitoringModel> MonitoringService_GetQueueMonitoring(int start, int limit, string sort, string direction, string filter)
        {
            // Paging, sorting and filtering are all left to the proxy; start, limit, sort,
            // direction and filter are forwarded unchanged.
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                // Pairs with MonitoringService_GetQueueMonitoringCount: a pager passes the same
                // filter to both to get one page and the total number of rows.
                return proxy.MonitoringService_GetQueueMonitoring(start, limit, sort, direction, filter);
            }
        }

        /// <summary>
        /// 队列排队信息总数
        /// </summary>
        /// <param name="filter"></param>
        /// <returns></returns>
        public static int MonitoringService_GetQueueMonitoringCount(string filter)
        {
            // The count is read through a separate proxy from the page query, so the two values
            // come from two separate calls.
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                // Only the filter is forwarded; paging and sorting have no effect on a count.
                return proxy.MonitoringService_GetQueueMonitoringCount(filter);
            }
        }

        /// <summary>
        /// 窗口监控信息
        /// </summary>
        /// <param name="start"></param>
        /// <param name="limit"></param>
        /// <param name="sort"></param>
        /// <param name="direction"></param>
        /// <param name="filter"></param>
        /// <returns></returns>
        public static List<WindowMonitoringModel> MonitoringService_GetWindowMonitoring(int start, int limit, string sort, string direction, string filter)
        {
            // Window monitoring follows the same paging contract as queue monitoring: start,
            // limit, sort, direction and filter go to the proxy unchanged.
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                // Pairs with MonitoringService_GetWindowMonitoringCount, which should get the same
                // filter string.
                return proxy.MonitoringService_GetWindowMonitoring(start, limit, sort, direction, filter);
            }
        }

        /// <summary>
        /// 窗口监控信息总数
        /// </summary>
        /// <param name="filter"></param>
        /// <returns></returns>
        public static int MonitoringService_GetWindowMonitoringCount(string filter)
        {
            // Gives the row total for the window monitoring grid, using a proxy of its own.
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                // The filter string is passed unchanged, so it must use the same form as in the
                // page query.
                return proxy.MonitoringService_GetWindowMonitoringCount(filter);
            }
        }

        /// <summary>
        /// 统计记录总数
        /// </summary>
        /// <returns></returns>
        public static int MonitoringService_GetTotalCount()
        {
            // Each dashboard figure below opens its own proxy, so a screen that shows several of
            // them makes one proxy call per figure.
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                // The proxy call takes no filter, so the count covers whatever scope the proxy
                // defines.
                return proxy.MonitoringService_GetTotalCount();
            }
        }

        /// <summary>
        /// 统计等候记录总数
        /// </summary>
        /// <returns></returns>
        public static int MonitoringService_GetWaitingCount()
        {
            // Like the other counters this returns an int straight from the proxy.
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                // No arguments are forwarded; the waiting state is decided by the proxy.
                return proxy.MonitoringService_GetWaitingCount();
            }
        }

        /// <summary>
        /// 统计呼叫记录总数
        /// </summary>
        /// <returns></returns>
        public static int MonitoringService_GetCallingCount()
        {
            // Independent of the waiting and processing counts; the three are fetched in separate
            // calls.
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                // The result is returned without any adjustment.
                return proxy.MonitoringService_GetCallingCount();
            }
        }

        /// <summary>
        /// 统计处理记录总数
        /// </summary>
        /// <returns></returns>
        public static int MonitoringService_GetProcessingCount()
        {
            // Same single-call pattern as the other counters.
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                // The proxy's int is returned as is.
                return proxy.MonitoringService_GetProcessingCount();
            }
        }

        /// <summary>
        /// 统计办结记录总数
        /// </summary>
        /// <returns></returns>
        public static int MonitoringService_GetFinishedCount()
        {
            // Same single-call pattern; the finished count is not derived from the other counters
            // here.
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                // The value comes straight from the proxy.
                return proxy.MonitoringService_GetFinishedCount();
            }
        }

        /// <summary>
        /// 统计超时总数
        /// </summary>
        /// <returns></returns>
        public static int MonitoringService_GetTimeoutCount()
        {
            // The timeout rule is applied inside the proxy; this method only forwards the call.
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                // The proxy's int is returned unchanged.
                return proxy.MonitoringService_GetTimeoutCount();
            }
        }

        /// <summary>
        /// 平均等候时间
        /// </summary>
        /// <returns></returns>
        public static int MonitoringService_AvgWaitTime()
        {
            // The average is returned as an int, so any fraction is already handled by the proxy
            // before it reaches this method.
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                // The time unit of this value is set by the proxy and is not converted here.
                return proxy.MonitoringService_AvgWaitTime();
            }
        }

        /// <summary>
        /// 最大等候时间
        /// </summary>
        /// <returns></returns>
        public static int MonitoringService_MaxWaitTime()
        {
            // Pairs with MonitoringService_AvgWaitTime; both return int values computed by the
            // proxy.
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                // Returned unchanged.
                return proxy.MonitoringService_MaxWaitTime();
            }
        }

        /// <summary>
        /// 平均办理时间
        /// </summary>
        /// <returns></returns>
        public static int MonitoringService_AvgProcessTime()
        {
            // Processing time figures follow the same int contract as the waiting time figures
            // above.
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                // Returned unchanged.
                return proxy.MonitoringService_AvgProcessTime();
            }
        }

        /// <summary>
        /// 最大办理时间
        /// </summary>
        /// <returns></returns>
        public static int MonitoringService_MaxProcessTime()
        {
            // Pairs with MonitoringService_AvgProcessTime; both come from separate proxy calls.
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                // Returned unchanged.
                return proxy.MonitoringService_MaxProcessTime();
            }
        }

        #endregion

        #region 统计报表

        /// <summary>
        /// 查询排队历史
        /// </summary>
        /// <param name="start"></param>
        /// <param name="limit"></param>
        /// <param name="sort"></param>
        /// <param name="direction"></param>
        /// <param name="filter"></param>
        /// <returns></returns>
        public static List<QueueRecordHisModel> StatisticsService_QueueRecordHis(int start, int limit, string sort, string direction, string filter)
        {
            // History paging uses the same start, limit, sort, direction and filter contract as
            // the monitoring grids.
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                // Pairs with StatisticsService_GetQueueRecordHisCount, which takes the same
                // filter.
                return proxy.StatisticsService_QueueRecordHis(start, limit, sort, direction, filter);
            }
        }
        /// <summary>
        /// 查询排队历史总数
        /// </summary>
        /// <returns></returns>
        public static int StatisticsService_GetQueueRecordHisCount(string filter)
        {
            // The history total, read through its own proxy and not from the page query above.
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                // Only the filter is forwarded to the count.
                return proxy.StatisticsService_GetQueueRecordHisCount(filter);
            }
        }


        /// <summary>
        /// 按年统计客户数
        /// </summary>
        /// <param name="startTime"></param>
        /// <param name="endTime"></param>
        /// <returns></returns>
        public static List<CommonStatisticModel> StatisticsService_CustomerYear(DateTime startTime, DateTime endTime)
        {
            // The year, month, day, weekday and 30-minute customer reports all take the same pair
            // of DateTime bounds and forward them unchanged.
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                // Whether the bounds are inclusive is decided by the proxy; no adjustment is made
                // here.
                return proxy.StatisticsService_CustomerYear(startTime, endTime);
            }
        }

        /// <summary>
        /// 按月统计客户数
        /// </summary>
        /// <param name="startTime"></param>
        /// <param name="endTime"></param>
        /// <returns></returns>
        public static List<CommonStatisticModel> StatisticsService_CustomerMonth(DateTime startTime, DateTime endTime)
        {
            // Monthly grouping is done by the proxy; this method only forwards the range.
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                // Returned unchanged.
                return proxy.StatisticsService_CustomerMonth(startTime, endTime);
            }
        }

        /// <summary>
        /// 按天统计客户数
        /// </summary>
        /// <param name="startTime"></param>
        /// <param name="endTime"></param>
        /// <returns></returns>
        public static List<CommonStatisticModel> StatisticsService_CustomerDay(DateTime startTime, DateTime endTime)
        {
            // Daily grouping is done by the proxy.
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                // Returned unchanged.
                return proxy.StatisticsService_CustomerDay(startTime, endTime);
            }
        }

        /// <summary>
        /// 按工作日统计客户数 从周一到周日
        /// </summary>
        /// <param name="startTime"></param>
        /// <param name="endTime"></param>
        /// <returns></returns>
        public static List<CommonStatisticModel> StatisticsService_CustomerWeekday(DateTime startTime, DateTime endTime)
        {
            // Weekday grouping is done by the proxy.
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                // Returned unchanged.
                return proxy.StatisticsService_CustomerWeekday(startTime, endTime);
            }
        }

        /// <summary>
        /// 按30分钟统计客户数
        /// </summary>
        /// <param name="startTime"></param>
        /// <param name="endTime"></param>
        /// <returns></returns>
        public static List<CommonStatisticModel> StatisticsService_CustomerTime(DateTime startTime, DateTime endTime)
        {
            // The 30-minute grouping is done by the proxy.
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                // Returned unchanged.
                return proxy.StatisticsService_CustomerTime(startTime, endTime);
            }
        }

        /// <summary>
        /// 按年统计工单数
        /// </summary>
        /// <param name="startTime"></param>
        /// <param name="endTime"></param>
        /// <param name="servers">业务ID</param>
        /// <returns>
        /// 当 servers 为 null 时, 统计所有业务的工单数
        /// 当 servers 有项目时, 统计 servers 内有效业务的工单数, 如果没有有效的业务, 返回空
        /// </returns>
        public static List<ServerStatisticModel> StatisticsService_ServerYear(DateTime startTime, DateTime endTime
            , List<string> servers)
        {
            // The servers list is forwarded as given, so null and an empty or filled list reach
            // the proxy unchanged and its handling of each case applies.
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                // The work order reports by month, day, weekday and time below share this
                // signature and this pass-through.
                return proxy.StatisticsService_ServerYear(startTime, endTime, servers);
            }
        }

        /// <summary>
        /// 按月统计工单数
        /// </summary>
        /// <param name="startTime"></param>
        /// <param name="endTime"></param>
        /// <param name="servers">业务ID</param>
        /// <returns>
        /// 当 servers 为 null 时, 统计所有业务的工单数
        /// 当 servers 有项目时, 统计 servers 内有效业务的工单数, 如果没有有效的业务, 返回空
        /// </returns>
        public static List<ServerStatisticModel> StatisticsService_ServerMonth(DateTime startTime, DateTime endTime
            , List<string> servers)
        {
            // The range and servers list go to the proxy unchanged.
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                // Returned unchanged.
                return proxy.StatisticsService_ServerMonth(startTime, endTime, servers);
            }
        }

        /// <summary>
        /// 按天统计工单数
        /// </summary>
        /// <param name="startTime"></param>
        /// <param name="endTime"></param>
        /// <param name="servers">业务ID</param>
        /// <returns>
        /// 当 servers 为 null 时, 统计所有业务的工单数
        /// 当 servers 有项目时, 统计 servers 内有效业务的工单数, 如果没有有效的业务, 返回空
        /// </returns>
        public static List<ServerStatisticModel> StatisticsService_ServerDay(DateTime startTime, DateTime endTime
            , List<string> servers)
        {
            // Same forwarding as the yearly report, grouped by day in the proxy.
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                // Returned unchanged.
                return proxy.StatisticsService_ServerDay(startTime, endTime, servers);
            }
        }

        /// <summary>
        /// 按工作日统计工单数 从周一到周日
        /// </summary>
        /// <param name="startTime"></param>
        /// <param name="endTime"></param>
        /// <param name="servers">业务ID</param>
        /// <returns>
        /// 当 servers 为 null 时, 统计所有业务的工单数
        /// 当 servers 有项目时, 统计 servers 内有效业务的工单数, 如果没有有效的业务, 返回空
        /// </returns>
        public static List<ServerStatisticModel> StatisticsService_ServerWeekday(DateTime startTime, DateTime endTime
            , List<string> servers)
        {
            // Same forwarding, grouped by weekday in the proxy.
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                // Returned unchanged.
                return proxy.StatisticsService_ServerWeekday(startTime, endTime, servers);
            }
        }

        /// <summary>
        /// 按时间统计工单数
        /// </summary>
        /// <param name="startTime"></param>
        /// <param name="endTime"></param>
        /// <param name="servers">业务ID</param>
        /// <returns>
        /// 当 servers 为 null 时, 统计所有业务的工单数
        /// 当 servers 有项目时, 统计 servers 内有效业务的工单数, 如果没有有效的业务, 返回空
        /// </returns>
        public static List<ServerStatisticModel> StatisticsService_ServerTime(DateTime startTime, DateTime endTime
            , List<string> servers)
        {
            // Same forwarding, grouped by time in the proxy.
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                // Returned unchanged.
                return proxy.StatisticsService_ServerTime(startTime, endTime, servers);
            }
        }

        /// <summary>
        /// 按窗口统计办结数和超时数
        /// </summary>
        /// <param name="startTime"></param>
        /// <param name="endTime"></param>
        /// <param name="windows">多个业务窗口ID</param>
        /// <returns></returns>
        public static List<WindowStatisticModel> StatisticsService_WindowCount(DateTime startTime, DateTime endTime
            , List<string> windows)
        {
            // The windows list is forwarded as given; how null or empty is treated is left to the
            // proxy.
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                // Returns finished and timeout counts per window as built by the proxy.
                return proxy.StatisticsService_WindowCount(startTime, endTime, windows);
            }
        }

        /// <summary>
        /// 按窗口统计窗口办理时间
        /// </summary>
        /// <param name="startTime"></param>
        /// <param name="endTime"></param>
        /// <param name="windows">多个业务窗口ID</param>
        /// <returns></returns>
        public static List<WindowStatisticTimeModel> StatisticsService_WindowTime(DateTime startTime, DateTime endTime
            , List<string> windows)
        {
            // Same range and windows arguments as StatisticsService_WindowCount, but returns time
            // figures in WindowStatisticTimeModel.
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                // Returned unchanged.
                return proxy.StatisticsService_WindowTime(startTime, endTime, windows);
            }
        }

        #endregion

        #region 分析研判

        /// <summary>
        /// 统计客户现场登记及取号的次数最多的
        /// </summary>
        /// <param name="startTime"></param>
        /// <param name="endTime"></param>
        /// <returns></returns>
        public static List<MonitorStatisticModel> MonitorService_Customer_Handle(DateTime startTime, DateTime endTime)
        {
            // The analysis reports below all take a DateTime range and return a list of
            // MonitorStatisticModel built by the proxy.
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                // Ranking and any top-N cut are done by the proxy.
                return proxy.MonitorService_Customer_Handle(startTime, endTime);
            }
        }

        /// <summary>
        /// 统计办理的业务最多的客户
        /// </summary>
        /// <param name="startTime"></param>
        /// <param name="endTime"></param>
        /// <returns></returns>
        public static List<MonitorStatisticModel> MonitorService_Customer_Ticket(DateTime startTime, DateTime endTime)
        {
            // Same range contract as the report above.
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                // Returned unchanged.
                return proxy.MonitorService_Customer_Ticket(startTime, endTime);
            }
        }

        /// <summary>
        /// 统计按业务类型统计办理次数
        /// </summary>
        /// <param name="startTime"></param>
        /// <param name="endTime"></param>
        /// <returns></returns>
        public static List<MonitorStatisticModel> MonitorService_Type_ProcessCount(DateTime startTime, DateTime endTime)
        {
            // Groups by business type in the proxy.
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                // Returned unchanged.
                return proxy.MonitorService_Type_ProcessCount(startTime, endTime);
            }
        }

        /// <summary>
        /// 统计按业务类型统计平均办理时间
        /// </summary>
        /// <param name="startTime"></param>
        /// <param name="endTime"></param>
        /// <returns></returns>
        public static List<MonitorStatisticModel> MonitorService_Type_ProcessTime(DateTime startTime, DateTime endTime)
        {
            // Averages are computed by the proxy, not here.
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                // Returned unchanged.
                return proxy.MonitorService_Type_ProcessTime(startTime, endTime);
            }
        }

        /// <summary>
        /// 统计按业务类型统计排队次数
        /// </summary>
        /// <param name="startTime"></param>
        /// <param name="endTime"></param>
        /// <returns></returns>
        public static List<MonitorStatisticModel> MonitorService_Type_WaitCount(DateTime startTime, DateTime endTime)
        {
            // Groups by business type in the proxy.
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                // Returned unchanged.
                return proxy.MonitorService_Type_WaitCount(startTime, endTime);
            }
        }

        /// <summary>
        /// 统计按业务类型统计平均排队时间
        /// </summary>
        /// <param name="startTime"></param>
        /// <param name="endTime"></param>
        /// <returns></returns>
        public static List<MonitorStatisticModel> MonitorService_Type_WaitTime(DateTime startTime, DateTime endTime)
        {
            // Averages are computed by the proxy.
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                // Returned unchanged.
                return proxy.MonitorService_Type_WaitTime(startTime, endTime);
            }
        }

        /// <summary>
        /// 统计办理业务的客户经理工作量
        /// </summary>
        /// <param name="startTime"></param>
        /// <param name="endTime"></param>
        /// <returns></returns>
        public static List<MonitorStatisticModel> MonitorService_User_Process(DateTime startTime, DateTime endTime)
        {
            // Same range contract; the workload figures come from the proxy.
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                // Returned unchanged.
                return proxy.MonitorService_User_Process(startTime, endTime);
            }
            
        }

        /// <summary>
        /// 统计客户经理服务评价统计
        /// </summary>
        /// <param name="startTime"></param>
        /// <param name="endTime"></param>
        /// <returns></returns>
        public static List<MonitorStatisticModel> MonitorService_Evaluation(DateTime startTime, DateTime endTime)
        {
            // Same range contract; the evaluation figures come from the proxy.
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                // Returned unchanged.
                return proxy.MonitorService_Evaluation(startTime, endTime);
            }
        }

        #endregion

        #region 预约管理

        #region QueueyyinfoService


        /// <summary>
        /// 取得预约信息并分页
        /// </summary>
        /// <param name="start"></param>
        /// <param name="limit"></param>
        /// <param name="sort"></param>
        /// <param name="filter"></param>
        /// <returns></returns>
        public static List<queueyyinfo> QueueYYInfoService_GetPage(int start, int limit, string sort, string filter)
        {
            // This page query takes no direction argument, unlike the monitoring grids; sort is
            // the only ordering input forwarded.
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                // Pairs with QueueYYInfoService_GetYYInfoCount, which should get the same filter.
                return proxy.QueueYYInfoService_GetPage(start, limit, sort, filter);
            }
        }

        /// <summary>
        /// 查找预约Api
        /// </summary>
        /// <param name="idList">查询Id列表</param>
        /// <returns></returns>
        public static List<queueyyinfo> QueueYYInfoService_FindYYApi(List<string> idList)
        {
            // Looks up appointments by a list of IDs, forwarded unchanged.
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                // Returned unchanged; how a null or empty idList is handled is decided by the
                // proxy.
                return proxy.QueueYYInfoService_FindYYApi(idList);
            }
        }


        /// <summary>
        /// 取得预约信息的总数
        /// </summary>
        /// <param name="filter"></param>
        /// <returns></returns>
        public static int QueueYYInfoService_GetYYInfoCount(string filter)
        {
            // The total for the paged appointment list, read through its own proxy.
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                // Only the filter is forwarded.
                return proxy.QueueYYInfoService_GetYYInfoCount(filter);
            }
        }

        
        #endregion

        #region 预约MyYY

        /// <summary>
        /// 通过openid查询预约
        /// </summary>
        /// <param name="openid"></param>
        /// <param name="startTime"></param>
        /// <param name="endTime"></param>
        /// <param name="typeId"></param>
        /// <returns></returns>
        public static List<queueyyinfo> GetYYInfoByOpenId(string openid , DateTime startTime, DateTime endTime, string typeId)
        {
            // Returns a list, so one openid can match several appointments in the range.
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                // The openid, range and typeId are forwarded unchanged.
                return proxy.GetYYInfoByOpenId(openid, startTime, endTime, typeId);
            }
        }

        /// <summary>
        /// 根据身份证查询预约
        /// </summary>
        /// <param name="idcardNo">身份证号</param>
        /// <param name="startTime">开始日期</param>
        /// <param name="endTime">截止日期</param>
        /// <param name="typeId">业务类型</param>
        /// <returns></returns>
        public static queueyyinfo GetYYInfoByIdCardNo(string idcardNo, DateTime startTime, DateTime endTime, string typeId)
        {           
            // Returns a single queueyyinfo rather than a list, unlike the openid lookup above.
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                // What comes back when nothing matches is decided by the proxy.
                return proxy.GetYYInfoByIdCardNo(idcardNo, startTime, endTime, typeId);
            }
        }

        /// <summary>
        /// 查询我的预约信息
        /// </summary>
        /// <param name="openid"></param>
        /// <returns></returns>
        public static List<queueyyinfo> FindMyYY(string openid)
        {
            // Only the openid is passed; there is no date range on this lookup.
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                // Returned unchanged.
                return proxy.FindMyYY(openid);
            }
        }

        /// <summary>
        /// 保存预约信息
        /// </summary>
        /// <param name="yyinfo">预约信息对象</param>
        /// <returns></returns>
        public static queueyyinfo SaveQueueYYInfo(queueyyinfo yyinfo)
        {
            // Returns the queueyyinfo produced by the proxy's save, which callers should use
            // instead of the object they passed in.
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                // No CommitTransaction call is made in this method, unlike the WeChat message
                // writes further down.
                return proxy.SaveQueueYYInfo(yyinfo);
            }
        }

        /// <summary>
        /// 检测业务类型预约时间段的可用性
        /// </summary>
        /// <param name="typeId">预约业务id</param>
        /// <param name="startTime">开始时间</param>
        /// <param name="endTime">截止时间</param>
        /// <returns></returns>
        public static List<queueyytime> CheckYYTime(string typeId, DateTime startTime, DateTime endTime)
        {
            // Returns the time slots for the type and range as the proxy reports them; the
            // availability check itself is done in the proxy.
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                // Returned unchanged.
                return proxy.CheckYYTime(typeId, startTime, endTime);
            }
        }

        #endregion

        #region QueueYYTime

        /// <summary>
        /// 查询时段信息
        /// </summary>
        /// <param name="typeId">业务类型</param>
        /// <param name="time">查询时间</param>
        /// <returns>查询当日时段剩余数</returns>
        public static List<queueyytime> QueueYYTimeService_GetByDate(string typeId, DateTime time)
        {
            // Takes a single DateTime; the day it falls on is worked out by the proxy.
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                // Returned unchanged.
                return proxy.QueueYYTimeService_GetByDate(typeId, time);
            }
        }

        /// <summary>
        /// 根据预约记录查询时段信息
        /// </summary>
        /// <param name="typeId">业务类型ＩＤ</param>
        /// <param name="startTime">开始时间</param>
        /// <param name="endTime">结束时间</param>
        /// <returns></returns>
        public static List<queueyytime> GetYYTimeByRecord(string typeId, DateTime startTime, DateTime endTime)
        {
            // Same arguments as GetYYTimeByDate below, but routed to a different proxy query.
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                // Returned unchanged.
                return proxy.GetYYTimeByRecord(typeId, startTime, endTime);
            }
        }

        /// <summary>
        /// 根据时间获取时段记录
        /// </summary>
        /// <param name="typeId">业务类型Id</param>
        /// <param name="startTime">开始时间</param>
        /// <param name="endTime">结束时间</param>
        /// <returns>时段列表</returns>
        public static List<queueyytime> GetYYTimeByDate(string typeId, DateTime startTime, DateTime endTime)
        {
            // Same typeId and range contract as CheckYYTime.
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                // Returned unchanged.
                return proxy.GetYYTimeByDate(typeId, startTime, endTime);
            }
        }

        #endregion

        #endregion

        #region 基础信息

        #region QueueBwUser

        /// <summary>
        /// 查询用户办理窗口记录
        /// </summary>
        /// <param name="args"></param>
        /// <returns></returns>
        public static SearchModel<queuebwuser> QueuebwUserService_SearchSimple(Search_queuebwuser args)
        {
            // The search object carries its own criteria and paging, and it is forwarded
            // unchanged.
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                // The SearchModel returned holds the page rows as built by the proxy.
                return proxy.QueuebwUserService_SearchSimple(args);
            }
        }

        #endregion

        #region QueueHolidayService

        /// <summary>
        /// 根据搜索条件查询一点请假编制信息
        /// </summary>
        /// <param name="args"></param>
        /// <returns></returns>
        public static SearchModel<queueholiday> QueueHolidayService_SearchSimple(Search_queueholiday args)
        {

            // Same search-object pattern as QueuebwUserService_SearchSimple.
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                // Returned unchanged.
                return proxy.QueueHolidayService_SearchSimple(args);
            }
        }
        #endregion
        #endregion

        #region 基础方法
        /// <summary>
        /// Builds one JSON object from two parallel arrays, where keys[i] names values[i].
        /// </summary>
        private static string JsonSerialize(string[] keys, object[] values)
        {
            // The arrays must have the same length because the loop pairs them by index.
            if (keys.Length != values.Length)
            {
                // A mismatch stops the method before any JSON is built.
                throw new ArgumentException("键和值的数目不对应");
            }
            // Values are added in key order; a repeated key makes JObject.Add throw.
            var myOut = new JObject();
            // One default serializer is reused for every value in the loop.
            var js = new JsonSerializer();
            // One StringWriter serves the whole loop; its buffer is cleared before each value.
            using (var sw = new StringWriter())
            {
                // Walks both arrays by the same index.
                for (int i = 0; i < keys.Length; i++)
                {
                    // The key becomes the JSON property name.
                    string key = keys[i];
                    // A null entry makes value.GetType() below throw a NullReferenceException.
                    object value = values[i];
                    // Only CLR primitive types such as int, bool and double take this branch;
                    // string, decimal and DateTime are not primitive and go through the serializer
                    // below.
                    if (value.GetType().IsPrimitive)
                    {
                        // A primitive keeps its JSON type, so 5 is stored as the number 5.
                        myOut.Add(key, JToken.FromObject(value));
                        // Skips the serialization path for primitives.
                        continue;
                    }
                    // Setting the length to 0 clears the text of the previous value; without it
                    // each entry would carry all earlier entries' text.
                    sw.GetStringBuilder().Length = 0;
                    // CloseOutput is false so closing this writer leaves sw open for the next loop
                    // pass.
                    var jtw = new JsonTextWriter(sw) { CloseOutput = false };
                    // The value is written as JSON text into the cleared buffer.
                    js.Serialize(jtw, value);
                    // The text of this one value, for example "[1,2]" for a List<int> holding 1
                    // and 2.
                    var obj = sw.GetStringBuilder().ToString();
                    // Closing this writer leaves sw open because of the CloseOutput setting above.
                    jtw.Close();
                    // Enumerables other than strings are stored as real JSON arrays. Any other object is stored as a
                    // JSON string holding its serialized text. An object with A = 1 comes out as
                    // the string "{\"A\":1}", not as a nested object, so readers must parse that
                    // value a second time.
                    if (value is System.Collections.IEnumerable && !(value is string))
                    {
                        // A List<int> holding 1 and 2 becomes the array [1,2]; a dictionary is
                        // also IEnumerable but Json.NET writes it as an object, which JArray.Parse
                        // does not accept.
                        myOut.Add(key, JArray.Parse(obj));
                    }
                    else
                    {
                        // Strings land here too: "abc" is serialized as "\"abc\"", so the stored
                        // value includes the quote characters.
                        myOut.Add(key, JToken.FromObject(obj));
                    }
                }
                // Returned as indented JSON text.
                return myOut.ToString();
            }
        }
        #endregion

        #region queue_wx_templatenewssend

        /// <summary>
        /// 根据id取得微信推送消息。如果无数据，则返回null
        /// </summary>
        public static queue_wx_templatenewssend TryGetqueue_wx_templatenewssendByid(string input_id)
        {
            // Reads use the two-argument ObjectProxy.New; in this file that form appears only in
            // methods that never call CommitTransaction.
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                // The Try variant is the one Savequeue_wx_templatenewssendByid relies on, since it
                // compares the result with null to choose insert or update.
                return proxy.TryLoadqueue_wx_templatenewssendByid(input_id);
            }
        }

        /// <summary>
        /// 根据id取得微信推送消息
        /// </summary>
        public static queue_wx_templatenewssend Getqueue_wx_templatenewssendByid(string input_id)
        {
            // Uses the non-Try load; its behavior when the id is missing is decided by the proxy.
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                // Returned unchanged.
                return proxy.Loadqueue_wx_templatenewssendByid(input_id);
            }
        }

        /// <summary>
        /// 插入一条微信推送消息
        /// </summary>
        public static int Insertqueue_wx_templatenewssend(queue_wx_templatenewssend obj)
        {
            // Writes use the three-argument ObjectProxy.New with true, which is the form used by
            // every method here that calls CommitTransaction.
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                // The proxy's int result is kept so it can be returned after the commit.
                int myOut = proxy.Insertqueue_wx_templatenewssend(obj);
                // Committing before the return keeps the insert and its commit in one proxy
                // lifetime.
                proxy.CommitTransaction();
                // Reached only if both the insert and the commit returned without an exception.
                return myOut;
            }
        }

        /// <summary>
        /// 保存微信推送消息，如果该id无数据，则插入一条新的记录
        /// </summary>
        public static int Savequeue_wx_templatenewssendByid(queue_wx_templatenewssend obj)
        {
            // Starts at 0 and is overwritten by whichever branch runs.
            int myOut = 0;
            // The existence check and the write share this proxy, so both happen before the single
            // commit.
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                // Example: if obj.id matches no stored message the lookup returns null and the
                // insert branch runs; otherwise the update branch runs.
                if (proxy.TryLoadqueue_wx_templatenewssendByid(obj.id) == null)
                {
                    // New id: the whole object is inserted.
                    myOut = proxy.Insertqueue_wx_templatenewssend(obj);
                }
                else
                {
                    // Existing id: the stored message is updated from obj.
                    myOut = proxy.Updatequeue_wx_templatenewssendByid(obj);
                }
                // One commit covers whichever branch ran.
                proxy.CommitTransaction();
            }
            // Returned after the proxy is disposed; the value is the int result from insert or
            // update.
            return myOut;
        }

        /// <summary>
        /// 更新微信推送消息
        /// </summary>
        public static int Updatequeue_wx_templatenewssendByid(queue_wx_templatenewssend obj)
        {
            // Starts at 0 and holds the proxy's update result.
            int myOut = 0;
            // Same write pattern as the insert: three-argument proxy, then commit.
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                // The update is keyed by obj.id.
                myOut = proxy.Updatequeue_wx_templatenewssendByid(obj);
                // Committed before the proxy is disposed.
                proxy.CommitTransaction();
            }
            // Returned after disposal.
            return myOut;
        }

        /// <summary>
        /// 根据id删除微信推送消息
        /// </summary>
        public static int Deletequeue_wx_templatenewssendByid(string input_id)
        {
            // Starts at 0 and holds the proxy's delete result.
            int myOut = 0;
            // Same write pattern: three-argument proxy, then commit.
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                // The delete is keyed by input_id.
                myOut = proxy.Deletequeue_wx_templatenewssendByid(input_id);
                // Committed before the proxy is disposed.
                proxy.CommitTransaction();
            }
            // Returned after disposal.
            return myOut;
        }

        /// <summary>
        /// 查询微信推送消息数量
        /// </summary>
        public static decimal Countqueue_wx_templatenewssends()
        {
            // Counts are returned as decimal, as the proxy provides them, not as int like the
            // monitoring counters.
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                // Counts all stored messages with no filter.
                return proxy.Countqueue_wx_templatenewssends();
            }
        }
        /// <summary>
        /// 查询数量根据创建人
        /// </summary>
        public static decimal Countqueue_wx_templatenewssendsBycreater_id(string input_creater_id)
        {
            // Each count below filters on one column with the given value and returns the proxy's
            // decimal unchanged.
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                // Filters on the creator.
                return proxy.Countqueue_wx_templatenewssendsBycreater_id(input_creater_id);
            }
        }
        /// <summary>
        /// 查询数量根据创建时间
        /// </summary>
        public static decimal Countqueue_wx_templatenewssendsBycreate_time(System.DateTime input_create_time)
        {
            // A single DateTime is forwarded; whether it matches an exact instant or a wider
            // period is decided by the proxy.
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                // Returned unchanged.
                return proxy.Countqueue_wx_templatenewssendsBycreate_time(input_create_time);
            }
        }
        /// <summary>
        /// 查询数量根据发送人
        /// </summary>
        public static decimal Countqueue_wx_templatenewssendsBysend_id(string input_send_id)
        {
            // Filters on the sender.
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                // Returned unchanged.
                return proxy.Countqueue_wx_templatenewssendsBysend_id(input_send_id);
            }
        }
        /// <summary>
        /// 查询数量根据发送时间
        /// </summary>
        public static decimal Countqueue_wx_templatenewssendsBysend_time(System.DateTime input_send_time)
        {
            // Same single DateTime contract as the create_time count.
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                // Returned unchanged.
                return proxy.Countqueue_wx_templatenewssendsBysend_time(input_send_time);
            }
        }
        /// <summary>
        /// 查询数量根据是否发送
        /// </summary>
        public static decimal Countqueue_wx_templatenewssendsByisSend(string input_isSend)
        {
            // The send flag is passed as a string, not a bool, so callers must use the stored text
            // form.
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                // Returned unchanged.
                return proxy.Countqueue_wx_templatenewssendsByisSend(input_isSend);
            }
        }
        /// <summary>
        /// 查询数量根据模板id
        /// </summary>
        public static decimal Countqueue_wx_templatenewssendsBytemplateId(string input_templateId)
        {
            // Filters on the template id.
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                // Returned unchanged.
                return proxy.Countqueue_wx_templatenewssendsBytemplateId(input_templateId);
            }
        }
        /// <summary>
        /// 查询数量根据目的openid
        /// </summary>
        public static decimal Countqueue_wx_templatenewssendsBytouserOpenid(string input_touserOpenid)
        {
            // Filters on the target openid.
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                // Returned unchanged.
                return proxy.Countqueue_wx_templatenewssendsBytouserOpenid(input_touserOpenid);
            }
        }
        /// <summary>
        /// 查询数量根据模板url
        /// </summary>
        public static decimal Countqueue_wx_templatenewssendsByurl(string input_url)
        {
            // Filters on the template url.
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                // Returned unchanged.
                return proxy.Countqueue_wx_templatenewssendsByurl(input_url);
            }
        }
        /// <summary>
        /// 查询数量根据首标题值
        /// </summary>
        public static decimal Countqueue_wx_templatenewssendsByfirstValue(string input_firstValue)
        {
            // Filters on the first value.
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                // Returned unchanged.
                return proxy.Countqueue_wx_templatenewssendsByfirstValue(input_firstValue);
            }
        }
        /// <summary>
        /// 查询数量根据首标签颜色
        /// </summary>
        public static decimal Countqueue_wx_templatenewssendsByfirstColor(string input_firstColor)
        {
            // Filters on the first color.
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                // Returned unchanged.
                return proxy.Countqueue_wx_templatenewssendsByfirstColor(input_firstColor);
            }
        }
        /// <summary>
        /// 查询数量根据字段1 值
        /// </summary>
        public static decimal Countqueue_wx_templatenewssendsBykeyword1Value(string input_keyword1Value)
        {
            // Filters on the keyword1 value.
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                // Returned unchanged.
                return proxy.Countqueue_wx_templatenewssendsBykeyword1Value(input_keyword1Value);
            }
        }
        /// <summary>
        /// 查询数量根据字段1 标签颜色
        /// </summary>
        public static decimal Countqueue_wx_templatenewssendsBykeyword1Color(string input_keyword1Color)
        {
            // Filters on the keyword1 color.
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                // Returned unchanged.
                return proxy.Countqueue_wx_templatenewssendsBykeyword1Color(input_keyword1Color);
            }
        }
        /// <summary>
        /// 查询数量根据字段2 值
        /// </summary>
        public static decimal Countqueue_wx_templatenewssendsBykeyword2Value(string input_keyword2Value)
        {
            // Filters on the keyword2 value.
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                // Returned unchanged.
                return proxy.Countqueue_wx_templatenewssendsBykeyword2Value(input_keyword2Value);
            }
        }
        /// <summary>
        /// 查询数量根据字段2 标签颜色
        /// </summary>
        public static decimal Countqueue_wx_templatenewssendsBykeyword2Color(string input_keyword2Color)
        {
            // Filters on the keyword2 color.
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                // Returned unchanged.
                return proxy.Countqueue_wx_templatenewssendsBykeyword2Color(input_keyword2Color);
            }
        }
        /// <summary>
        /// 查询数量根据字段3 值
        /// </summary>
        public static decimal Countqueue_wx_templatenewssendsBykeyword3Value(string input_keyword3Value)
        {
            // Filters on the keyword3 value.
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                // Returned unchanged.
                return proxy.Countqueue_wx_templatenewssendsBykeyword3Value(input_keyword3Value);
            }
        }
        /// <summary>
        /// 查询数量根据字段3 标签颜色
        /// </summary>
        public static decimal Countqueue_wx_templatenewssendsBykeyword3Color(string input_keyword3Color)
        {
            // Filters on the keyword3 color.
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                // Returned unchanged.
                return proxy.Countqueue_wx_templatenewssendsBykeyword3Color(input_keyword3Color);
            }
        }
        /// <summary>
        /// 查询数量根据角标签值
        /// </summary>
        public static decimal Countqueue_wx_templatenewssendsByremarkValue(string input_remarkValue)
        {
            // Filters on the remark value.
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                // Returned unchanged.
                return proxy.Countqueue_wx_templatenewssendsByremarkValue(input_remarkValue);
            }
        }
        /// <summary>
        /// 查询数量根据角标签颜色
        /// </summary>
        public static decimal Countqueue_wx_templatenewssendsByremarkColor(string input_remarkColor)
        {
            // Filters on the remark color.
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                // Returned unchanged.
                return proxy.Countqueue_wx_templatenewssendsByremarkColor(input_remarkColor);
            }
        }
        /// <summary>
        /// 查询数量根据错误码
        /// </summary>
        public static decimal Countqueue_wx_templatenewssendsByerrcode(string input_errcode)
        {
            // The error code is passed as a string.
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                // Returned unchanged.
                return proxy.Countqueue_wx_templatenewssendsByerrcode(input_errcode);
            }
        }
        /// <summary>
        /// 查询数量根据错误信息
        /// </summary>
        public static decimal Countqueue_wx_templatenewssendsByerrmsg(string input_errmsg)
        {
            // Filters on the error message text.
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                // Returned unchanged.
                return proxy.Countqueue_wx_templatenewssendsByerrmsg(input_errmsg);
            }
        }
        /// <summary>
        /// 查询数量根据 msgid
        /// </summary>
        public static decimal Countqueue_wx_templatenewssendsBymsgid(string input_msgid)
        {
            // Filters on the msgid.
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                // Returned unchanged.
                return proxy.Countqueue_wx_templatenewssendsBymsgid(input_msgid);
            }
        }
        /// <summary>
        /// 查询微信推送消息
        /// </summary>
        public static List<queue_wx_templatenewssend> Getqueue_wx_templatenewssends()
        {
            // Loads every stored message with no filter, in the order the proxy returns them.
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                // Returned unchanged.
                return proxy.Loadqueue_wx_templatenewssends();
            }
        }
        /// <summary>
        /// 查询微信推送消息根据创建人
        /// </summary>
        public static List<queue_wx_templatenewssend> Getqueue_wx_templatenewssendsBycreater_id(string input_creater_id)
        {
            // Each list query below mirrors the count of the same column above and returns the
            // matching rows instead of their number.
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                // Filters on the creator.
                return proxy.Loadqueue_wx_templatenewssendsBycreater_id(input_creater_id);
            }
        }
        /// <summary>
        /// 查询微信推送消息根据创建时间
        /// </summary>
        public static List<queue_wx_templatenewssend> Getqueue_wx_templatenewssendsBycreate_time(System.DateTime input_create_time)
        {
            // Same single DateTime contract as the matching count.
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                // Returned unchanged.
                return proxy.Loadqueue_wx_templatenewssendsBycreate_time(input_create_time);
            }
        }
        /// <summary>
        /// 查询微信推送消息根据发送人
        /// </summary>
        public static List<queue_wx_templatenewssend> Getqueue_wx_templatenewssendsBysend_id(string input_send_id)
        {
            // Filters on the sender.
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                // Returned unchanged.
                return proxy.Loadqueue_wx_templatenewssendsBysend_id(input_send_id);
            }
        }
        /// <summary>
        /// 查询微信推送消息根据发送时间
        /// </summary>
        public static List<queue_wx_templatenewssend> Getqueue_wx_templatenewssendsBysend_time(System.DateTime input_send_time)
        {
            // Same single DateTime contract as the matching count.
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                // Returned unchanged.
                return proxy.Loadqueue_wx_templatenewssendsBysend_time(input_send_time);
            }
        }
        /// <summary>
        /// 查询微信推送消息根据是否发送
        /// </summary>
        public static List<queue_wx_templatenewssend> Getqueue_wx_templatenewssendsByisSend(string input_isSend)
        {
            // The send flag is a string here too.
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                // Returned unchanged.
                return proxy.Loadqueue_wx_templatenewssendsByisSend(input_isSend);
            }
        }
        /// <summary>
        /// 查询微信推送消息根据模板id
        /// </summary>
        public static List<queue_wx_templatenewssend> Getqueue_wx_templatenewssendsBytemplateId(string input_templateId)
        {
            // Filters on the template id.
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                // Returned unchanged.
                return proxy.Loadqueue_wx_templatenewssendsBytemplateId(input_templateId);
            }
        }
        /// <summary>
        /// 查询微信推送消息根据目的openid
        /// </summary>
        public static List<queue_wx_templatenewssend> Getqueue_wx_templatenewssendsBytouserOpenid(string input_touserOpenid)
        {
            // Filters on the target openid.
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                // Returned unchanged.
                return proxy.Loadqueue_wx_templatenewssendsBytouserOpenid(input_touserOpenid);
            }
        }
        /// <summary>
        /// 查询微信推送消息根据模板url
        /// </summary>
        public static List<queue_wx_templatenewssend> Getqueue_wx_templatenewssendsByurl(string input_url)
        {
            // Filters on the template url.
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                // Returned unchanged.
                return proxy.Loadqueue_wx_templatenewssendsByurl(input_url);
            }
        }
        /// <summary>
        /// 查询微信推送消息根据首标题值
        /// </summary>
        public static List<queue_wx_templatenewssend> Getqueue_wx_templatenewssendsByfirstValue(string input_firstValue)
        {
            // Filters on the first value.
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                // Returned unchanged.
                return proxy.Loadqueue_wx_templatenewssendsByfirstValue(input_firstValue);
            }
        }
        /// <summary>
        /// 查询微信推送消息根据首标签颜色
        /// </summary>
        public static List<queue_wx_templatenewssend> Getqueue_wx_templatenewssendsByfirstColor(string input_firstColor)
        {
            // Filters on the first color.
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                // Returned unchanged.
                return proxy.Loadqueue_wx_templatenewssendsByfirstColor(input_firstColor);
            }
        }
        /// <summary>
        /// 查询微信推送消息根据字段1 值
        /// </summary>
        public static List<queue_wx_templatenewssend> Getqueue_wx_templatenewssendsBykeyword1Value(string input_keyword1Value)
        {
            // Filters on the keyword1 value.
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                // Returned unchanged.
                return proxy.Loadqueue_wx_templatenewssendsBykeyword1Value(input_keyword1Value);
            }
        }
        /// <summary>
        /// 查询微信推送消息根据字段1 标签颜色
        /// </summary>
        public static List<queue_wx_templatenewssend> Getqueue_wx_templatenewssendsBykeyword1Color(string input_keyword1Color)
        {
            // Filters on the keyword1 color.
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                // Returned unchanged.
                return proxy.Loadqueue_wx_templatenewssendsBykeyword1Color(input_keyword1Color);
            }
        }
        /// <summary>
        /// 查询微信推送消息根据字段2 值
        /// </summary>
        public static List<queue_wx_templatenewssend> Getqueue_wx_templatenewssendsBykeyword2Value(string input_keyword2Value)
        {
            // Filters on the keyword2 value.
            using (var proxy = ObjectProxy.New(DBProvider, DBConnStr))
            {
                // Returned unchanged, like every list query in this region.
                return proxy.Loadqueue_wx_templatenewssendsBykeyword2Value(input_keyword2Value);
            }
        }

        #endregion
    }
}
