/*
 * Exposes the queue system's data operations as static methods. Each method opens an ObjectProxy
 * from the shared DBProvider and DBConnStr fields, forwards its arguments to the proxy method of
 * matching name, and disposes the proxy when the call returns or throws, so both fields must be
 * set before the first call. Several methods turn the proxy's result into a JSON string, most
 * often an object with a Total count and a Data array. Ticket taking is the one multi-step flow:
 * under a lock it checks a blacklist, loads the service type, reads per-day counters stored as
 * queueconfig rows, checks the half-day limit, formats the number from the type's prefix and
 * range, inserts the record and only then advances the counters. The counter rows carry the flag
 * Flag_TaskTicketCount, with N1 as the day total, N2 the morning count, N3 the afternoon count and
 * T1 the day the row counts for.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Queue.Helper.Source.Models;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Queue.Helper
{
    public static partial class AppEngineExec
    {
         // <summary> 
         /// 数据库标示 
         /// </summary> 
         public static string DBProvider;
         /// <summary> 
         /// 数据库连接字符串 
         /// </summary> 
         public static string DBConnStr;

         /// <summary>
         /// Hands out a new numeric ID from IDHelper; the ticket flow calls the same generator
         /// directly and turns the value into a string for record, message and config row IDs.
         /// </summary>
         public static long NewID()
         {
             return IDHelper.NewID();
         }

         /// <summary>
         /// Returns Common.Now; the ticket flow below does not go through this and reads
         /// DateTime.Now itself.
         /// </summary>
         public static DateTime Now()
         {
             return Common.Now;
         }

        /// <summary>
        /// A fresh proxy is opened for this one call and the account, name and window number pass
        /// through untouched; the proxy's integer result comes back unchanged.
        /// </summary>
        public static int queueattendanceService_QueueKQInfo(string account, string name, string winnumber)
        {
            using (ObjectProxy op = ObjectProxy.New(DBProvider, DBConnStr, true))
                return op.queueattendanceService_QueueKQInfo(account, name, winnumber);
        }
        
        /// <summary>
        /// Same pattern as the check-in call above, forwarding to the proxy's after-work method;
        /// the using block disposes the proxy before the caller sees the result.
        /// </summary>
        public static int queueattendanceService_QueueAfterWork(string account, string name, string winnumber)
        {
            using (ObjectProxy op = ObjectProxy.New(DBProvider, DBConnStr, true))
                return op.queueattendanceService_QueueAfterWork(account, name, winnumber);
        }



        //查询最近考勤服务数据
        public static string QueueAttendanceService_GetQueueAttendancesRow(IList<string> group, IList<string> username,
         string starttime, string endtime, string origin, string limit)
        {
            // The text returned is the ToString of the proxy's result, produced inside the using
            // block while the proxy is still open; all filters, including the paging strings
            // origin and limit, are passed unparsed.
            using (ObjectProxy op = ObjectProxy.New(DBProvider, DBConnStr, true))
            {         
                return op.QueueAttendanceService_GetqueueattendanceRow(group, username, starttime, endtime, origin, limit).ToString();
            }
        }
        
        //查询最近考勤服务数据
        public static string QueueAttendanceService_GetQueueAttendances(string orign, string limit)
        {
            // The page window arrives as strings, so any parsing or defaulting of orign and limit
            // happens in the proxy, not here.
            using (ObjectProxy op = ObjectProxy.New(DBProvider, DBConnStr, true))
            {          
                return op.QueueAttendanceService_Getqueueattendance(orign, limit).ToString();
            }
        }
        
        //查询所有员工的受理数量
        public static string QueueAttebdanceService_GroupUserWinNumber(string offset, string limit, string seprator = " | ")
        {
            // The separator defaults to a space, a bar and a space, and is forwarded exactly as
            // given along with the string offset and limit.
            using (ObjectProxy op = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                return op.QueueAttebdanceService_GroupUserWinNumber(offset, limit, seprator).ToString();
            }
        }


        //查询考勤数据
        public static string QueueAttendanceService_GetOverview(string origin, string limit)
        {
            using (ObjectProxy op = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                // Total is taken from the proxy's out value rather than from the list's length.
                int total = 0;
                var list = op.QueueAttendanceService_GetOverview(out total, origin, limit);
                JsonSerializer jsonSerializer = new JsonSerializer();
                using (StringWriter sw = new StringWriter())
                {
                    // The list is serialized to text and then parsed back into a JArray so it can
                    // be nested as a token; for two rows and a total of 40 the result is an object
                    // with Total 40 and a Data array of two objects.
                    JsonTextWriter jw = new JsonTextWriter(sw);
                    jsonSerializer.Serialize(jw, list);
                    string jsonList = sw.GetStringBuilder().ToString();
                    // The writer is closed only after the text has been read from the
                    // StringWriter, whose own release is left to the using block.
                    jw.Close();
                    var ss = JObject.Parse("{}");
                    ss.Add(new JProperty("Total", total));
                    ss.Add(new JProperty("Data", JArray.Parse(jsonList)));
                    // JObject.ToString writes indented JSON, so callers receive multi-line text.
                    return ss.ToString();
                }
               
            }
        }



        //查询考勤数据
        public static string QueueAttendanceService_GetAttendance(IList<string> groups, IList<string> names, string start, string end, string origin, string limit = "100")
        {
            // limit defaults to the string 100; group and name lists are passed with the start and
            // end strings to the proxy, which fills total through its last parameter.
            using (ObjectProxy op = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                int total = 0;
                var list = op.QueueAttendanceService_GetAttendance(groups, names, start, end, origin, limit, out total);
                JsonSerializer jsonSerializer = new JsonSerializer();
                using (StringWriter sw = new StringWriter())
                {
                    // Same Total and Data wrapping as the overview query: serialize the list,
                    // re-parse it as a JArray, then add both properties to an empty JObject.
                    JsonTextWriter jw = new JsonTextWriter(sw);
                    jsonSerializer.Serialize(jw, list);
                    string jsonList = sw.GetStringBuilder().ToString();
                    jw.Close();
                    var ss = JObject.Parse("{}");
                    ss.Add(new JProperty("Total", total));
                    ss.Add(new JProperty("Data", JArray.Parse(jsonList)));
                    return ss.ToString();
                }

            }
        }



        #region queueservertype

        /// <summary>
        /// groupId and filter go straight to the proxy and its list is returned after disposal.
        /// </summary>
        public static List<queueservertype> QueueServerTypeService_GetByTypeName(string groupId, string filter)
        {
            using (ObjectProxy op = ObjectProxy.New(DBProvider, DBConnStr, true))
                return op.QueueServerTypeService_GetByTypeName(groupId, filter);
        }

        public static List<queueservertype> QueueServerTypeService_GetByWinID(string winID)
        {
            using (ObjectProxy op = ObjectProxy.New(DBProvider, DBConnStr, true))
                return op.QueueServerTypeService_GetByWinID(winID);
        }

        /// <summary>
        /// The search arguments and the list of group IDs are forwarded together, and the paged
        /// SearchModel from the proxy is returned as is.
        /// </summary>
        public static SearchModel<queueservertype> QueueServerTypeService_SearchByGroupIDs(Search_queueservertype args, List<string> groupIDs)
        {
            using (ObjectProxy op = ObjectProxy.New(DBProvider, DBConnStr, true))
                return op.QueueServerTypeService_SearchByGroupIDs(args, groupIDs);
        }

        public static List<queueservertype> QueueServerTypeService_GetByPlayerID(string playerID)
        {
            using (ObjectProxy op = ObjectProxy.New(DBProvider, DBConnStr, true))
                return op.QueueServerTypeService_GetByPlayerID(playerID);
        }

        /// <summary>
        /// Combo search forwards the same argument type as the group search but without a group
        /// list.
        /// </summary>
        public static SearchModel<queueservertype> QueueServerTypeService_SearchCombo(Search_queueservertype args)
        {
            using (ObjectProxy op = ObjectProxy.New(DBProvider, DBConnStr, true))
                return op.QueueServerTypeService_SearchCombo(args);
        }

        #endregion

        #region queueuser

        /// <summary>
        /// Lists every queue user the proxy returns, with no filter or paging applied here.
        /// </summary>
        public static List<queueuser> QueueUserService_GetAllQueueUser()
        {
            using (ObjectProxy op = ObjectProxy.New(DBProvider, DBConnStr, true))
                return op.QueueUserService_GetAllQueueUser();
        }

        public static List<queueuser> QueueUserService_GetByWinID(string winID)
        {
            using (ObjectProxy op = ObjectProxy.New(DBProvider, DBConnStr, true))
                return op.QueueUserService_GetByWinID(winID);
        }

        public static List<queueuser> QueueUserService_GetByGroupID(string groupID)
        {
            using (ObjectProxy op = ObjectProxy.New(DBProvider, DBConnStr, true))
                return op.QueueUserService_GetByGroupID(groupID);
        }

        /// <summary>
        /// Forwards to the proxy's Savequeueyytimes with the same arguments in the same order;
        /// isweek is an int flag and yycount a string, both passed without checks.
        /// </summary>
        public static int Savequeueyytimesbydate(string typeId, string time, DateTime date, int isweek, string yycount)
        {
            using (ObjectProxy op = ObjectProxy.New(DBProvider, DBConnStr, true))
                return op.Savequeueyytimes(typeId, time, date, isweek, yycount);
        }

        /// <summary>
        /// The window ID, account and password go to the proxy unchanged and its boolean answer is
        /// the result.
        /// </summary>
        public static bool QueueUserService_CheckUserLogin(string winID, string account, string password)
        {
            using (ObjectProxy op = ObjectProxy.New(DBProvider, DBConnStr, true))
                return op.QueueUserService_CheckUserLogin(winID, account, password);
        }

        public static SearchModel<queueuser> QueueUserService_SearchSimple(Search_queueuser args)
        {
            using (ObjectProxy op = ObjectProxy.New(DBProvider, DBConnStr, true))
                return op.QueueUserService_SearchSimple(args);
        }
         /// <summary>
         /// Same as the simple search above but routed to the proxy's by-name variant.
         /// </summary>
         public static SearchModel<queueuser> QueueUserService_SearchSimple_byname(Search_queueuser args)
        {
            using (ObjectProxy op = ObjectProxy.New(DBProvider, DBConnStr, true))
                return op.QueueUserService_SearchSimple_byname(args);
        }

        public static SearchModel<queueuser> QueueUserService_SearchCombo(Search_queueuser args)
        {
            using (ObjectProxy op = ObjectProxy.New(DBProvider, DBConnStr, true))
                return op.QueueUserService_SearchCombo(args);
        }

        #endregion

        #region queuewin

        /// <summary>
        /// Returns the proxy's waiting count for the window as an int.
        /// </summary>
        public static int QueueWinService_GetWaitPersionByWinID(string winID)
        {
            using (ObjectProxy op = ObjectProxy.New(DBProvider, DBConnStr, true))
                return op.QueueWinService_GetWaitPersionByWinID(winID);
        }

        /// <summary>
        /// Searches all windows with the given arguments and returns the proxy's SearchModel.
        /// </summary>
        public static SearchModel<queuewin> SearchAllqueuewin(Search_queuewin args)
        {
            using (ObjectProxy op = ObjectProxy.New(DBProvider, DBConnStr, true))
                return op.SearchAllqueuewin(args);
        }

        /// <summary>
        /// 获取窗口的等待人数
        /// </summary>
        /// <param name="typeID"></param>
        /// <returns></returns>
        public static List<string> QueueWinService_GetWaitWinNumberByTypeID(string typeID)
        {
            // Returns whatever list of strings the proxy yields for the type ID.
            using (ObjectProxy op = ObjectProxy.New(DBProvider, DBConnStr, true))
                return op.QueueWinService_GetWaitWinNumberByTypeID(typeID);
        }

        /// <summary>
        /// The result is a list, so a device can match several windows or none.
        /// </summary>
        public static List<queuewin> QueueWinService_TryGetWinByDeviceId(string deviceID)
        {
            using (ObjectProxy op = ObjectProxy.New(DBProvider, DBConnStr, true))
                return op.QueueWinService_TryGetWinByDeviceId(deviceID);
        }

        public static List<queuewin> QueueWinService_GetWinByTypeId(string typeId)
        {
            using (ObjectProxy op = ObjectProxy.New(DBProvider, DBConnStr, true))
                return op.QueueWinService_GetWinByTypeId(typeId);
        }

        /// <summary>
        /// The proxy's priority list is turned into a JSON array with JsonConvert, compact rather
        /// than indented.
        /// </summary>
        public static string QueueWinService_GetTypesWithPriority(string winID, string groupId, string typeName)
        {
            using (ObjectProxy op = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                var list = op.QueueWinService_GetTypePriority(winID, groupId, typeName);
                return JsonConvert.SerializeObject(list);
            }
        }

        /// <summary>
        /// The whole list of window-to-type rows is sent with the window ID in one call; the count
        /// the proxy reports is returned.
        /// </summary>
        public static int QueueWin2ServerTypeService_SetTypePriority(List<queuewin2servertype> list, string winId)
        {
            using (ObjectProxy op = ObjectProxy.New(DBProvider, DBConnStr, true))
                return op.QueueWin2ServerTypeService_SetTypePriority(list, winId);
        }
        #endregion

        #region queuerecord

        /// <summary>
        /// Looks up a history row by ticket number through the proxy.
        /// </summary>
        public static queuerecordhis GetQueueRecordHisByQueue(string queue)
        {
            using (ObjectProxy op = ObjectProxy.New(DBProvider, DBConnStr, true))
                return op.GetQueueRecordHisByQueue(queue);
        }

        /// <summary>
        /// Both the type ID and the ticket number are passed so the proxy can count who waits ahead
        /// within that type.
        /// </summary>
        public static int QueueRecordService_GetWaitPersionByQueue(string typeID, string queue)
        {
            using (ObjectProxy op = ObjectProxy.New(DBProvider, DBConnStr, true))
                return op.QueueRecordService_GetWaitPersionByQueue(typeID, queue);
        }

        /// <summary>
        /// Clears queue records through the proxy and returns the affected count it reports.
        /// </summary>
        public static int QueueRecordService_ClearQueueRecord()
        {
            using (ObjectProxy op = ObjectProxy.New(DBProvider, DBConnStr, true))
                return op.QueueRecordService_ClearQueueRecord();
        }

        public static int QueueRecordService_GetWaitPersionByTypeID(string typeID)
        {
            using (ObjectProxy op = ObjectProxy.New(DBProvider, DBConnStr, true))
                return op.QueueRecordService_GetWaitPersionByTypeID(typeID);
        }
        /// <summary>
        /// Waiting count per window number, as opposed to the per-type count just above.
        /// </summary>
        public static int QueueRecordService_GetWaitPersionByWinNumber(string winNumber)
        {
            using (ObjectProxy op = ObjectProxy.New(DBProvider, DBConnStr, true))
                return op.QueueRecordService_GetWaitPersionByWinNumber(winNumber);
        }
        /// <summary>
        /// Counts from the history side for a window number, unlike the waiting counts that read
        /// current records.
        /// </summary>
        public static int QueueRecordHisService_GetProcessPersionByWinNumber(string winNumber)
        {
            using (ObjectProxy op = ObjectProxy.New(DBProvider, DBConnStr, true))
                return op.QueueRecordHisService_GetProcessPersionByWinNumber(winNumber);
        }

        /// <summary>
        /// count is passed through unchecked; zero or negative values are left to the proxy.
        /// </summary>
        public static List<queuerecord> QueueRecordService_GetTop(string winNumber, int count)
        {
            using (ObjectProxy op = ObjectProxy.New(DBProvider, DBConnStr, true))
                return op.QueueRecordService_GetTop(winNumber, count);
        }

        /// <summary>
        /// <para>注: 取号功能独立于ObjectProxy类逻辑处理,因为需要加锁</para>
        /// </summary>
        /// <param name="typeID"></param>
        /// <returns>
        /// <para>null: 取号失败,需调用方捕获异常信息</para>
        /// <para>not null: 取号成功</para>
        /// </returns>
        public static queuerecord QueueRecordService_TakeTicket(string typeID, string idCardNo, string cardName, string openId, string phone)
        {
            // The lock makes the read-counters, insert, increment sequence run one caller at a
            // time within this process; without it two callers could read the same count and be
            // issued the same ticket number.
            lock (_lockObj)
            {
                using (ObjectProxy op = ObjectProxy.New(DBProvider, DBConnStr, true))
                {
                    // takeTime is captured once so the day, the weekday and the morning or
                    // afternoon choice all refer to the same moment.
                    DateTime takeTime = DateTime.Now;

                    // The blacklist is consulted only when an ID card number is supplied; any
                    // matching entry aborts the ticket with an exception.
                    if (!string.IsNullOrEmpty(idCardNo))
                    {
                        if (op.QueuebwUserService_GetBlackUserByIdCard(idCardNo).Count > 0)
                        {
                            throw new Exception("您已被纳入黑名单,无法办理业务");
                        }
                    }

                    //取号判断
                    var serverType = op.TryLoadqueueservertypeByTypeID(typeID);
                    // An unknown type ID stops the flow before any counter is read.
                    if (serverType == null)
                    {
                        throw new Exception("业务不存在");
                    }

                    //获取该业务类型当天的取号次序
                    int prevIndex = GetPrevTicketIndex(serverType.CallPrev, takeTime, op);

                    // prevIndex, read just above, is the number that gets printed on the ticket;
                    // the per-type counts filled below only decide whether the day's half-day
                    // limit has been reached.
                    int morningCount = 0;
                    int afterCount = 0;
                    //判断是否超出每天取号上限
                    int ticketIndex = GetServerTypeTicketIndex(serverType.TypeID, takeTime, op, out morningCount, out afterCount);

                    // The decision rests on morningCount or afterCount, whichever half of the day
                    // takeTime falls in.
                    if (!ValidateMaxTicketCount(serverType, ticketIndex, takeTime, morningCount, afterCount))
                    {
                        // Raised when the current half's count has reached the weekday limit, for
                        // example 30 morning tickets against a Monday morning limit of 30.
                        throw new Exception("超出取号数量限制");
                    }

                    // On failure message holds the reason from TryGetTakeTicketNumber, which is
                    // rethrown as the exception text.
                    string ticketNumber = "";
                    string message = "";
                    //试图获取取号号码
                    if (!TryGetTakeTicketNumber(serverType, prevIndex, out ticketNumber, out message))
                    {
                        throw new Exception(message);
                    }

                    // The record is created before the appointment lookup so appointment contact
                    // data can be copied onto it first.
                    queuerecord temp = new queuerecord();

                    //预约叫号
                    if (!string.IsNullOrEmpty(idCardNo))
                    {
                        // The appointment window runs from today's midnight up to tomorrow's
                        // midnight, built by formatting today as a date string and parsing it
                        // back.
                        queueyyinfo row = op.GetYYInfoByIdCard(typeID, idCardNo, DateTime.Parse(DateTime.Now.ToString("yyyy-MM-dd")), DateTime.Parse(DateTime.Now.ToString("yyyy-MM-dd")).AddDays(1));
                        // A non-empty YYID means an appointment was found for this type and ID
                        // card today.
                        if (!string.IsNullOrEmpty(row.YYID))
                        {
                            // The message row is stored unsent, with isSend n, and carries the
                            // ticket number, the type name and the take time as its three keyword
                            // values.
                            queue_wx_templatenewssend qMsg = new queue_wx_templatenewssend()
                            {
                                create_time = DateTime.Now,
                                creater_id = "",
                                id = (IDHelper.NewID().ToString()),
                                touserOpenid = row.OpenID,
                                isSend = "n",
                                url = "",
                                templateId = "YOUR_TEMPLATE_ID",
                                firstColor = "#173177",
                                firstValue = "您的预约已取号成功。",
                                keyword1Color = "#C4C400",
                                keyword1Value = ticketNumber,
                                keyword2Color = "#C4C400",
                                keyword2Value = serverType.TypeName,
                                keyword3Color = "#FF0000",
                                keyword3Value = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
                                remarkColor = "#008000",
                                remarkValue = "请注意叫号提醒,以免过号。"
                            };

                            // The message is stored before the ticket record is inserted, so it
                            // exists even if the insert below reports zero rows.
                            Insertqueue_wx_templatenewssend(qMsg);
                            // Phone and OpenID from the appointment take precedence, because the
                            // later assignments only fill these fields when they are still empty.
                            temp.CustomPhone = row.Phone;
                            temp.OpenId = row.OpenID;
                        }

                    }

                    //插入记录
                    temp.ID = IDHelper.NewID().ToString();
                    // QueueLevel copies the type's TypeLevel, and CreateTime reads the clock again
                    // instead of reusing takeTime.
                    temp.TypeID = typeID;
                    temp.TypeName = serverType.TypeName;
                    temp.QueueLevel = serverType.TypeLevel;
                    temp.CreateTime = DateTime.Now;
                    // The caller's phone is used only when no appointment supplied one.
                    if (string.IsNullOrEmpty(temp.CustomPhone))
                    {
                        temp.CustomPhone = phone;
                    }
                    temp.Queue = ticketNumber;
                    temp.CustomIDCard = idCardNo;
                    // Likewise, the caller's openId fills OpenId only when the appointment gave
                    // none.
                    if (string.IsNullOrEmpty(temp.OpenId))
                    {
                        temp.OpenId = openId;
                    }
                    temp.CustomName = cardName;

                        // Counters advance only after a positive insert count, so a failed insert
                        // does not use up a number.
                        if (op.Insertqueuerecord(temp) > 0)
                        {
                            AddTicketIndex(typeID, serverType.CallPrev, op, takeTime);
                            return temp;
                        }

                }
                // null is reached only when the insert reports zero or fewer rows; every earlier
                // failure leaves by an exception, which also releases the lock and disposes the
                // proxy.
                return null;
            }
        }
        /// <summary>
        ///  取号功能独立于ObjectProxy类逻辑处理,因为需要加锁
        /// </summary>
        /// <param name="typeID"></param>
        /// <returns>
        /// <para>null: 取号失败,需调用方捕获异常信息</para>
        /// <para>not null: 取号成功</para>
        /// </returns>
        public static queuerecord QueueRecordService_TakeTicketTest(string typeID, DateTime takeTime)
        {
            // Runs the same checks as the real ticket flow with a caller-supplied time but skips
            // the blacklist, the appointment step, the insert and the counter increment.
            lock (_lockObj)
            {
                using (ObjectProxy op = ObjectProxy.New(DBProvider, DBConnStr, true))
                {
 
                    //取号判断
                    var serverType = op.TryLoadqueueservertypeByTypeID(typeID);
                    if (serverType == null)
                    {
                        throw new Exception("业务不存在");
                    }

                    //获取该业务类型当天的取号次序
                    int prevIndex = GetPrevTicketIndex(serverType.CallPrev, takeTime, op);


                    int morningCount = 0;
                    int afterCount = 0;
                    //判断是否超出每天取号上限
                    int ticketIndex = GetServerTypeTicketIndex(serverType.TypeID, takeTime, op, out morningCount, out afterCount);

                    // Because the supplied takeTime drives the weekday and half-day choice, a
                    // Monday 10:00 value tests the Monday morning limit whatever the real clock
                    // says.
                    if (!ValidateMaxTicketCount(serverType, ticketIndex, takeTime, morningCount, afterCount))
                    {
                        throw new Exception("超出取号数量限制");
                    }

                    string ticketNumber = "";
                    string message = "";
                    //试图获取取号号码
                    if (!TryGetTakeTicketNumber(serverType, prevIndex, out ticketNumber, out message))
                    {
                        throw new Exception(message);
                    }

                    // Nothing is stored and no counter moves, so repeated calls with the same type
                    // and time return the same number, such as A005 each time.
                    return new queuerecord()
                    {
                        ID = IDHelper.NewID().ToString(),
                        TypeID = typeID,
                        TypeName = serverType.TypeName,
                        CreateTime = DateTime.Now,
                        Queue = ticketNumber
                    };

                }
            }
        }

        //获取号码的流水顺位
        //上班前一次才有的逻辑
        private static int GetServerTypeTicketIndex(string typeID, DateTime takeTime, ObjectProxy op, out int morningindex, out int afterindex)
        {
            // Sums today's counters for one type and returns the total plus one as the next
            // position, giving the morning and afternoon totals through the out parameters.
            int rtValue = 0;
            //获取每天取号数量
            Search_queueconfig searchargs = new Search_queueconfig();
            // Counters are found by flag plus the type ID in SysName; PageSize int.MaxValue brings
            // every matching row back in one page.
            searchargs.Flag = "Flag_TaskTicketCount";
            searchargs.SysName = typeID;
            searchargs.Info = new SearchPageInfo() { PageIndex = 0, PageSize = int.MaxValue };
            SearchModel<queueconfig> res = op.Searchqueueconfig(searchargs);
            int morningCount = 0;
            int afterCount = 0;
            // With no rows at all the next position is 1 and both half-day counts stay 0.
            if (res.Objs.Count == 0)
            {
                rtValue = 1;
            }
            else
            {
                int taskCount = 0;
                foreach (queueconfig item in res.Objs)
                {
                    // Only rows whose T1 falls on takeTime's date count; rows from earlier days
                    // are skipped, so a type with only old rows also yields 1.
                    if (takeTime.Date.Equals(item.T1.Date))
                    {
                        taskCount += (int)item.N1;
                        morningCount += (int)item.N2;
                        afterCount += (int)item.N3;
                    }
                }
                // Example: a row dated today with N1 4, N2 3 and N3 1 plus a row from yesterday
                // with N1 9 gives 5, with morning 3 and afternoon 1.
                rtValue = taskCount + 1;
            }
            morningindex = morningCount;
            afterindex = afterCount;

            return rtValue;
        }

        //获取号码的流水顺位
        //上班前一次才有的逻辑
        private static int GetPrevTicketIndex(string prev, DateTime takeTime, ObjectProxy op)
        {
            // Computes the next serial for a ticket prefix, which becomes the printed number.
            int rtValue = 0;

            //获取每天取号数量
            Search_queueconfig searchargs = new Search_queueconfig();
            searchargs.Flag = "Flag_TaskTicketCount";
            //上班前叫号
            searchargs.Remarks = prev;
            searchargs.Info = new SearchPageInfo() { PageIndex = 0, PageSize = int.MaxValue };
            SearchModel<queueconfig> res = op.Searchqueueconfig(searchargs);

            // No rows means the first ticket of the prefix, number 1.
            if (res.Objs.Count == 0)
            {
                rtValue = 1;
            }
            else
            {
                int taskCount = 0;
                foreach (queueconfig item in res.Objs)
                {
                    if (takeTime.Date.Equals(item.T1.Date))
                    {
                        taskCount += (int)item.N1;
                    }
                }
                // Example: rows dated today with N1 3 and N1 2 for the same prefix give 6, printed
                // as A006 when the range starts at 001 and the prefix is A.
                rtValue = taskCount + 1;
            }
            return rtValue;
        }

        /// <summary>
        /// Records one more ticket for the type and prefix, inserting a counter row on first use or
        /// updating the existing one.
        /// </summary>
        private static bool AddTicketIndex(string typeID, string prev, ObjectProxy op, DateTime takeTime)
        {

            Search_queueconfig searchargs = new Search_queueconfig();
            searchargs.Flag = "Flag_TaskTicketCount";
            // Both SysName and Remarks are set, so the row found is the one for this type and
            // prefix pair.
            searchargs.SysName = typeID;
            searchargs.Remarks = prev;
            searchargs.Info = new SearchPageInfo() { PageIndex = 0, PageSize = int.MaxValue };
            SearchModel<queueconfig> res = op.Searchqueueconfig(searchargs);
            bool morning = false;
            // Morning means strictly before 12:00:00 of takeTime's date: 11:59:59 leaves one
            // second and counts as morning, while 12:00:00 leaves zero and counts as afternoon.
            morning = (takeTime.Date.AddHours(12) - takeTime).TotalSeconds > 0 ? true : false;
            if (res.Objs.Count == 0)
            {
                // A new row starts with a day total of 1 and a count of 1 in the current half's
                // field.
                queueconfig queueConfigInfo = new queueconfig();
                queueConfigInfo.ID = (IDHelper.NewID()).ToString();
                queueConfigInfo.Flag = "Flag_TaskTicketCount";
                queueConfigInfo.SysName = typeID;
                queueConfigInfo.Remarks = prev;
                if (morning)
                {
                    queueConfigInfo.N2 = 1;
                }
                else
                {
                    queueConfigInfo.N3 = 1;
                }
                queueConfigInfo.N1 = 1;
                // The new row is dated from the clock's date rather than from takeTime's.
                queueConfigInfo.T1 = DateTime.Now.Date;
                // Reports success only when the insert affects at least one row.
                return op.Insertqueueconfig(queueConfigInfo) > 0 ? true : false;
            }
            else
            {
                int taskCount = 0;
                int morningCount = 0;
                int afterCount = 0;


                // The loop returns after updating its first row, so only that row changes; if it
                // is dated today its N1 and current half's count each go up by one, e.g. N1 4 and
                // N2 3 at 10:00 become 5 and 4.
                foreach (queueconfig item in res.Objs)
                {
                    if (DateTime.Now.Date.Equals(item.T1.Date))
                    {
                        taskCount = (int)item.N1 + 1;
                        if (morning)
                        {
                            morningCount = (int)item.N2 + 1;
                        }
                        else
                        {
                            afterCount = (int)item.N3 + 1;
                        }
                    }
                    else
                    {
                        // A row left from an earlier day is reused: it is moved to today and its
                        // day count and the current half's count restart at 1.
                        taskCount = 1;
                        morningCount = morning ? 1 : 0;
                        afterCount = morning ? 0 : 1;
                        item.T1 = DateTime.Now.Date;
                    }
                    item.N1 = taskCount;
                    item.N2 = morningCount;
                    item.N3 = afterCount;
                    // The update count decides the boolean result, and the loop ends here after a
                    // single row.
                    return op.UpdatequeueconfigByID(item) > 0 ? true : false;
                }
            }

            // Reached only if the search reported rows yet the list had none to walk.
            return false;
        }

        /// <summary>
        /// 验证是否超出数量限制
        /// </summary>
        /// <param name="serverType"></param>
        /// <param name="ticketIndex"></param>
        /// <param name="morningCount"></param>
        /// <param name="afterCount"></param>
        /// <returns></returns>
        private static bool ValidateMaxTicketCount(queueservertype serverType, int ticketIndex, DateTime takeTime, int morningCount, int afterCount)
        {
            // Picks the weekday's morning or afternoon limit from the service type and compares
            // the matching half-day count against it.
            bool rtBool = false;
            bool morning = false;
            // Uses the same strictly-before-noon rule as the counter update, so counting and
            // checking agree on which half a ticket belongs to.
            morning = (takeTime.Date.AddHours(12) - takeTime).TotalSeconds > 0 ? true : false;
            switch (takeTime.DayOfWeek)
            {
                case DayOfWeek.Monday:
                    // Strict less-than: with a Monday morning limit of 20, counts 0 through 19
                    // pass and 20 fails; a limit of 0 rejects every ticket in that half.
                    rtBool = morning ? morningCount < serverType.MonMorningCount : afterCount < serverType.MonAfternoonCount;
                    break;
                case DayOfWeek.Tuesday:
                    rtBool = morning ? morningCount < serverType.TueMorningCount : afterCount < serverType.TueAfternoonCount;
                    break;
                case DayOfWeek.Wednesday:
                    rtBool = morning ? morningCount < serverType.WedMorningCount : afterCount < serverType.WedAfternoonCount;
                    break;
                case DayOfWeek.Thursday:
                    rtBool = morning ? morningCount < serverType.ThuMorningCount : afterCount < serverType.ThuAfternoonCount;
                    break;
                case DayOfWeek.Friday:
                    rtBool = morning ? morningCount < serverType.FriMorningCount : afterCount < serverType.FriAfternoonCount;
                    break;
                case DayOfWeek.Saturday:
                    rtBool = morning ? morningCount < serverType.SatMorningCount : afterCount < serverType.SatAfternoonCount;
                    break;
                case DayOfWeek.Sunday:
                    rtBool = morning ? morningCount < serverType.SunMorningCount : afterCount < serverType.SunAfternoonCount;
                    break;
            }

            // Each DayOfWeek value has a case, so the false default only stands when the chosen
            // comparison is false.
            return rtBool;
        }

        /// <summary>
        /// 获取取号号码
        /// </summary>
        /// <param name="serverType"></param>
        /// <param name="ticketIndex"></param>
        /// <returns></returns>
        private static bool TryGetTakeTicketNumber(queueservertype serverType, int ticketIndex, out string ticketNumber, out string mess)
        {
            // Builds a ticket number as prefix plus zero-padded serial, returning false with a
            // reason text when the type's number settings cannot produce one.
            ticketNumber = "";
            mess = "";
            int start = -1;
            int end = -1;
            // The prefix, range start and range end must all be non-empty before anything else is
            // checked.
            if (string.IsNullOrEmpty(serverType.CallPrev) ||
                string.IsNullOrEmpty(serverType.CallNumS) ||
                string.IsNullOrEmpty(serverType.CallNumE))
            {
                mess = "号码前缀、号码区段开始、号码区段结束的值不能为空";
                return false;
            }

            // Start and end must have equal length because that length sets the padding width.
            if (serverType.CallNumS.Length != serverType.CallNumE.Length)
            {
                mess = "号码区段开始、号码区段结束字段的长度不一致";
                return false;
            }

            // Both bounds must parse as integers; leading zeros are allowed, so 001 parses as 1.
            if (!int.TryParse(serverType.CallNumS, out start) ||
                !int.TryParse(serverType.CallNumE, out end))
            {
                mess = "号码区段开始、号码区段结束只能包含数字";
                return false;
            }

            // The serial must lie inside the inclusive range: with 001 to 999, 0 and 1000 are
            // rejected and 999 passes.
            if (ticketIndex < start || ticketIndex > end)
            {
                mess = "超出号码区段范围";
                return false;
            }

            int len = serverType.CallNumS.Length;
            // Example: prefix A, start 001 and serial 7 give A007; the serial is padded to the
            // width of the start text.
            ticketNumber = serverType.CallPrev + ticketIndex.ToString().PadLeft(len, '0');

            return true;
        }

        public static bool QueueRecordService_Call(string winID, string queueNo)
        {
            using (ObjectProxy op = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                bool ret = true;
                var records = op.LoadqueuerecordsByQueue(queueNo);
                var queueCount = op.QueueWinService_GetWaitPersionByWinID(winID);

                return ret;
            }
        }

        /// <summary>
        /// Returns the proxy's records for the given window number.
        /// </summary>
        public static List<queuerecord> QueueRecordService_GetRecordByWinNumber(string winNumber)
        {
            using (ObjectProxy op = ObjectProxy.New(DBProvider, DBConnStr, true))
                return op.QueueRecordService_GetRecordByWinNumber(winNumber);
        }

        /// <summary>
        /// Asks the proxy to move a record to another target described by toType and toValue,
        /// collecting the success flag and a message.
        /// </summary>
        public static string QueueRecordService_Transfer(string originRecordId, int toType, string toValue)
        {
            using (ObjectProxy op = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                bool ret = true;
                string toTypeId = "";
                string message = "";
                ret = op.QueueRecordService_Transfer(originRecordId, toType, toValue, out toTypeId, out message);
                // The reply is assembled by hand: Success holds bool.ToString in quotes, so it
                // reads True or False as a string, and Msg holds the proxy's message between
                // quotes.
                return "{\"Success\":\"" + ret.ToString() + "\",\"Msg\":\"" + message + "\"}";
            }
        }

        public static List<queuerecord> QueueRecordService_GetQueueRecordByShowNumID(string ShowNumID)
        {
            using (ObjectProxy op = ObjectProxy.New(DBProvider, DBConnStr, true))
                return op.QueueRecordService_GetQueueRecordByShowNumID(ShowNumID);
        }

        /// <summary>
        /// Fetches records by LED device ID, parallel to the show-number lookup above.
        /// </summary>
        public static List<queuerecord> QueueRecordService_GetQueueRecordByLEDID(string led)
        {
            using (ObjectProxy op = ObjectProxy.New(DBProvider, DBConnStr, true))
                return op.QueueRecordService_GetQueueRecordByLEDID(led);
        }

        //查询是否接待客户
        public static List<queuerecord> QueueRecordService_GetWaitPersion(string id, string typeid)
        {
            // Passes the ID and type ID to the proxy's waiting-person query and returns its list.
            using (ObjectProxy op = ObjectProxy.New(DBProvider, DBConnStr, true))
                return op.QueueRecordService_GetWaitPersion(id, typeid);
        }

        #endregion

        #region queuerecordhis

        public static queuerecordhis QueueRecordHisService_TryGetQueueRecordHisByQueue(string queue)
        {
            using (ObjectProxy op = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                // Restricts the search to today from midnight to 23:59:59, returns at most one row
                // and sorts by T1 descending, so the newest matching history row for that number
                // wins.
                var args = new Search_queuerecordhis();
                args.Info.PageIndex = 0;
                args.Info.PageSize = 1;
                args.Queue = queue;
                args.CreateTimeFrom = DateTime.Now.Date;
                args.CreateTimeTo = DateTime.Now.Date.AddHours(23).AddMinutes(59).AddSeconds(59);
                args.Info.OrderBy = " T1 DESC";
                var resModel = op.Searchqueuerecordhis(args);
                if (resModel.Objs.Count > 0)
                {
                    return resModel.Objs[0];
                }
            }
            // null when no history row for the number exists today; earlier days are never
            // searched.
            return null;
        }

        public static List<queuerecordhis> QueueRecordHisService_GetRecordHisByWinNumber(string winNumber)
        {
            using (ObjectProxy op = ObjectProxy.New(DBProvider, DBConnStr, true))
                return op.QueueRecordHisService_GetRecordHisByWinNumber(winNumber);
        }

        /// <summary>
        /// userId is an array of user IDs passed with the time strings to the proxy.
        /// </summary>
        public static string QueueRecordHisService_GetEnmployeesServiceCount(string origin, string limit, string[] userId, string StartTime, string EndTime)
        {
            using (ObjectProxy op = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                int total = 0;
                var list = op.QueueRecordHisService_GetEnmployeesServiceCount(origin, limit, userId, StartTime, EndTime, out total);
                // Total and Data are given as parallel arrays to JsonSerialize, pairing each name
                // with the value at the same position.
                return JsonSerialize(new string[] { "Total", "Data" }, new object[] { total, list });
            }
        }

        /// <summary>
        /// Returns the history rows the proxy lists for the show-number and LED device IDs.
        /// </summary>
        public static List<queuerecordhis> QueueRecordHisService_GetPassListByDeviceId(string shownumID, string ledid)
        {
            using (ObjectProxy op = ObjectProxy.New(DBProvider, DBConnStr, true))
                return op.QueueRecordHisService_GetPassListByDeviceId(shownumID, ledid);
        }

        #endregion

        #region queueinterstitial

        /// <summary>
        /// Inserts one row and returns the affected count from the proxy.
        /// </summary>
        public static int QueueInterstitial_Insert(queueinterstitial row)
        {
            using (ObjectProxy op = ObjectProxy.New(DBProvider, DBConnStr, true))
                return op.Insertqueueinterstitial(row);
        }

        /// <summary>
        /// The whole list goes to the proxy in one call, and the count it reports is returned.
        /// </summary>
        public static int QueueInterstitial_BatchInsert(IList<queueinterstitial> list)
        {
            using (ObjectProxy op = ObjectProxy.New(DBProvider, DBConnStr, true))
                return op.QueueInterstitial_BatchInsert(list);
        }

        public static int QueueInterstitial_DeleteSingleWithID(string id)
        {
            using (ObjectProxy op = ObjectProxy.New(DBProvider, DBConnStr, true))
                return op.QueueInterstitial_DeletequeueinterstitialsByID(id);
        }

        /// <summary>
        /// Deletes by a single device ID, while the method below takes a list of devices and calls
        /// the proxy's cancel method.
        /// </summary>
        public static int QueueInterstitial_DeleteColumnsWithDeviceID(string device)
        {
            using (ObjectProxy op = ObjectProxy.New(DBProvider, DBConnStr, true))
                return op.DeletequeueinterstitialsByDeviceId(device);
        }
        public static int Queueinterstitial_DeleteInterstitialWithDeviceID(List<string> deviceID)
        {
            using (ObjectProxy op = ObjectProxy.New(DBProvider, DBConnStr, true))
                return op.QueueInterstitial_CancelWithDeviceID(deviceID);
        }

        /// <summary>
        /// Removes rows whose IDs are in the given list, through the proxy's array-based delete.
        /// </summary>
        public static int Queueinterstitial_DeleteRowsInArray(IList<string> array)
        {
            using (ObjectProxy op = ObjectProxy.New(DBProvider, DBConnStr, true))
                return op.Queueinterstitial_DeletequeueiterstitialInIDArray(array);
        }

        public static int QueueIntersititial_CancelWithID(IList<string> deviceID)
        {
            using (ObjectProxy op = ObjectProxy.New(DBProvider, DBConnStr, true))
                return op.QueueInterstitial_CancelWithID(deviceID);
        }

        /// <summary>
        /// Here origin and limit are ints with defaults 0 and 100, unlike the string paging
        /// elsewhere, and the result uses the same Total and Data JSON wrapping.
        /// </summary>
        public static string Queueinterstitial_GetAllRecords(int origin = 0, int limit = 100)
        {
            using (ObjectProxy op = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                int total = 0;
                var list = op.QueueInterstitial_GetAllRecords(out total, origin, limit);
                JsonSerializer jsonSerializer = new JsonSerializer();
                using (StringWriter sw = new StringWriter())
                {
                    JsonTextWriter jw = new JsonTextWriter(sw);
                    jsonSerializer.Serialize(jw, list);
                    string jsonList = sw.GetStringBuilder().ToString();
                    jw.Close();
                    var ss = JObject.Parse("{}");
                    ss.Add(new JProperty("Total", total));
                    ss.Add(new JProperty("Data", JArray.Parse(jsonList)));
                    return ss.ToString();
                }
            }
        }

        /// <summary>
        /// Takes a list of device IDs and a date string; limit defaults to null, leaving any
        /// default page size to the proxy.
        /// </summary>
        public static List<queueinterstitial> Queueinterstitial_GetAllRecordsWithList(IList<string> deviceID, string date, string origin = "0", string limit = null)
        {
            using (ObjectProxy op = ObjectProxy.New(DBProvider, DBConnStr, true))
                return op.QueueInterstitial_GetAllRecordsByDevice(deviceID, date, origin, limit);
        }

        /// <summary>
        /// 获取日程
        /// </summary>
        /// <param name="deviceID"></param>
        /// <param name="date">查询日期：yyyy-MM-dd</param>
        /// <param name="origin"></param>
        /// <param name="limit"></param>
        /// <returns></returns>
        public static List<queueinterstitial> QueueIntersititial_GetRecords(string deviceID, string date, string origin = "0", string limit = null)
        {
            // Single-device form that calls the same proxy method name as the list form above with
            // one device ID string.
            using (ObjectProxy op = ObjectProxy.New(DBProvider, DBConnStr, true))
                return op.QueueInterstitial_GetAllRecordsByDevice(deviceID, date, origin, limit);
        }
        /// <summary>
        /// 根据条件获取日程
        /// </summary>
        /// <param name="deviceID"></param>
        /// <param name="startDate">日程开始时间</param>
        /// <param name="endDate">日程结束时间</param>
        /// <param name="origin">数据偏移</param>
        /// <param name="limit">获取记录条数</param>
        /// <returns></returns>
        public static List<queueinterstitial> QueueInterstitial_GetRecords(string deviceID = null, string startDate = null, string endDate = null, string origin = "0", string limit = null)
        {
            // Every filter is optional and defaults to null, with origin defaulting to the string
            // 0; null filters are passed through for the proxy to interpret.
            using (ObjectProxy op = ObjectProxy.New(DBProvider, DBConnStr, true))
                return op.QueueInterstitial_GetAllRecordsByDeviceOrDate(deviceID, startDate, endDate, origin, limit);
        }
        #endregion
    }
}
