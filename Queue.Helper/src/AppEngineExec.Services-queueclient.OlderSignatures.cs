/*
 * Static facade over ObjectProxy for a queue-ticket system. Nearly every public method opens a
 * proxy with the shared DBProvider and DBConnStr, forwards one call and lets the using block
 * dispose the proxy. Ticket taking is the exception. Under a lock it loads the service type and
 * reads per-day counters stored as queueconfig rows flagged Flag_TaskTicketCount. It then checks
 * the weekday half-day quota, formats a prefixed, zero-padded number, inserts the queuerecord and
 * finally bumps the counter row. Write methods in the queueclient and print-config regions call
 * CommitTransaction on the proxy before it is disposed, while the read-only queueclient methods
 * open the proxy with the two-argument New.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;

namespace Queue.Helper
{
    public static partial class AppEngineExec
    {
        #region 初始化
        /// <summary>
        /// Provider name handed to each ObjectProxy.New call in this class together with DBConnStr.
        /// Both are static and shared by all callers, so they are expected to be assigned before
        /// any method here runs.
        /// </summary>
        public static string DBProvider;
        /// <summary>
        /// Connection string paired with DBProvider. New receives the value at call time, so a
        /// change affects proxies opened afterwards but not one already inside a using block.
        /// </summary>
        public static string DBConnStr;
        #endregion

        #region 公共方法
        /// <summary>
        /// Delegates to IDHelper.NewID, the same generator used below for the IDs of new queue
        /// records and counter rows.
        /// </summary>
        public static long NewID()
        {
            return IDHelper.NewID();
        }

        /// <summary>
        /// Returns Common.Now. The ticket code below reads DateTime.Now directly and does not go
        /// through this method.
        /// </summary>
        public static DateTime Now()
        {
            return Common.Now;
        }
        #endregion

        #region QueueServerTypeService

        /// <summary>
        /// Opens a proxy with true as the third argument, forwards the window ID and returns the
        /// list exactly as the proxy built it. The proxy is disposed when the using block ends.
        /// </summary>
        public static List<queueservertype> QueueServerTypeService_GetByWinID(string winID) {
            using (ObjectProxy op = ObjectProxy.New(DBProvider, DBConnStr, true)) {
                return op.QueueServerTypeService_GetByWinID(winID);
            }
        }

        /// <summary>
        /// The group ID list is passed through as given; filtering and paging come from args and
        /// are applied by the proxy.
        /// </summary>
        public static SearchModel<queueservertype> QueueServerTypeService_SearchByGroupIDs(Search_queueservertype args, List<string> groupIDs) {
            using (ObjectProxy op = ObjectProxy.New(DBProvider, DBConnStr, true)) {
                return op.QueueServerTypeService_SearchByGroupIDs(args, groupIDs);
            }
        }

        public static List<queueservertype> QueueServerTypeService_GetByPlayerID(string playerID) {
            using (ObjectProxy op = ObjectProxy.New(DBProvider, DBConnStr, true)) {
                return op.QueueServerTypeService_GetByPlayerID(playerID);
            }
        }

        public static SearchModel<queueservertype> QueueServerTypeService_SearchCombo(Search_queueservertype args) {
            using (ObjectProxy op = ObjectProxy.New(DBProvider, DBConnStr, true)) {
                return op.QueueServerTypeService_SearchCombo(args);
            }
        }
        #endregion

        #region QueueUserService

        public static List<queueuser> QueueUserService_GetByWinID(string winID) {
            using (ObjectProxy op = ObjectProxy.New(DBProvider, DBConnStr, true)) {
                return op.QueueUserService_GetByWinID(winID);
            }
        }

        /// <summary>
        /// Returns the proxy's boolean verdict for the window, account and password. This layer
        /// adds no checks of its own, so empty or null arguments reach the proxy unchanged.
        /// </summary>
        public static bool QueueUserService_CheckUserLogin(string winID, string account, string password) {
            using (ObjectProxy op = ObjectProxy.New(DBProvider, DBConnStr, true)) {
                return op.QueueUserService_CheckUserLogin(winID, account, password);
            }
        }

        public static SearchModel<queueuser> QueueUserService_SearchSimple(Search_queueuser args) {
            using (ObjectProxy op = ObjectProxy.New(DBProvider, DBConnStr, true)) {
                return op.QueueUserService_SearchSimple(args);
            }
        }

        public static SearchModel<queueuser> QueueUserService_SearchCombo(Search_queueuser args) {
            using (ObjectProxy op = ObjectProxy.New(DBProvider, DBConnStr, true)) {
                return op.QueueUserService_SearchCombo(args);
            }
        }
        #endregion

        #region QueueWinService

        /// <summary>
        /// Returns the proxy's count for the window as an int; the same proxy method is also
        /// reached from QueueRecordService_Call.
        /// </summary>
        public static int QueueWinService_GetWaitPersionByWinID(string winID) {
            using (ObjectProxy op = ObjectProxy.New(DBProvider, DBConnStr, true)) {
                return op.QueueWinService_GetWaitPersionByWinID(winID);
            }
        }

        public static List<string> QueueWinService_GetWaitWinNumberByTypeID(string typeID) {
            using (ObjectProxy op = ObjectProxy.New(DBProvider, DBConnStr, true)) {
                return op.QueueWinService_GetWaitWinNumberByTypeID(typeID);
            }
        }

        /// <summary>
        /// Returns a list rather than a single window, so callers must handle zero or several
        /// matches for one device ID.
        /// </summary>
        public static List<queuewin> QueueWinService_TryGetWinByDeviceId(string deviceID) {
            using (ObjectProxy op = ObjectProxy.New(DBProvider, DBConnStr, true)) {
                return op.QueueWinService_TryGetWinByDeviceId(deviceID);
            }
        }

        public static List<queuewin> QueueWinService_GetWinByTypeId(string typeId) {
            using (ObjectProxy op = ObjectProxy.New(DBProvider, DBConnStr, true)) {
                return op.QueueWinService_GetWinByTypeId(typeId);
            }
        }
        #endregion

        #region QueueRecordService

        /// <summary>
        /// Returns the proxy's int result unchanged.
        /// </summary>
        public static int QueueRecordService_ClearQueueRecord()
        {
            using (ObjectProxy op = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                return op.QueueRecordService_ClearQueueRecord();
            }
        }

        public static int QueueRecordService_GetWaitPersionByTypeID(string typeID) {
            using (ObjectProxy op = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                return op.QueueRecordService_GetWaitPersionByTypeID(typeID);
            }
        }

        public static int QueueRecordService_GetWaitPersionByWinNumber(string winNumber) {
            using (ObjectProxy op = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                return op.QueueRecordService_GetWaitPersionByWinNumber(winNumber);
            }
        }

        /// <summary>
        /// count is forwarded as is, so any bound on it is enforced by the proxy, not here.
        /// </summary>
        public static List<queuerecord> QueueRecordService_GetTop(string winNumber, int count) {
            using (ObjectProxy op = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                return op.QueueRecordService_GetTop(winNumber, count);
            }
        }

        /// <summary>
        /// Issues one ticket for a service type. The lock makes the read-counters, validate, insert
        /// and bump-counter sequence run for one caller at a time among callers locking the same
        /// object in this process. Without it, two callers could read the same counter and format
        /// the same number. Steps: load the type (throw if missing), compute the next number for
        /// the prefix, check the half-day quota, format the number, insert the record and, only
        /// after a successful insert, increment the counter. Returns null when the insert reports
        /// zero rows.
        /// </summary>
        public static queuerecord QueueRecordService_TakeTicket(string typeID, string idCardNo, string cardName)
        {
            lock (_lockObj)
            {
                using (ObjectProxy op = ObjectProxy.New(DBProvider, DBConnStr, true))
                {
                    // Captured once so the counter lookups, the quota check and the
                    // morning/afternoon split in AddTicketIndex all judge the same instant.
                    // CreateTime below reads the clock again.
                    DateTime takeTime = DateTime.Now;
                    queueservertype serverType = op.TryLoadqueueservertypeByTypeID(typeID);
                    if (serverType == null)
                    {
                        throw new Exception("业务不存在");
                    }
                    // The sequence position comes from counter rows found with Remarks = CallPrev
                    // and no SysName. Types sharing a prefix therefore draw from one numbering
                    // run. Example: today's rows for prefix A hold N1 = 4 and N1 = 2, giving index
                    // 7.
                    int ticketIndex = GetPrevTicketIndex(serverType.CallPrev, takeTime, op);
                    int morningIndex = 0;
                    int afterIndex = 0;
                    // Per-type totals for the take date. The morning and afternoon sums come back
                    // through the out parameters and feed the quota check.
                    int totalCount = GetServerTypeTicketIndex(serverType.TypeID, takeTime, op, out morningIndex, out afterIndex);
                    // A full half-day quota aborts here, before anything is written to the
                    // database.
                    if (!ValidateMaxTicketCount(serverType, totalCount, takeTime, morningIndex, afterIndex))
                    {
                        throw new Exception("超出取号数量限制");
                    }
                    string ticketNumber;
                    string message;
                    // A configuration or range problem surfaces as an exception carrying the
                    // message set by TryGetTakeTicketNumber.
                    if (!TryGetTakeTicketNumber(serverType, ticketIndex, out ticketNumber, out message))
                    {
                        throw new Exception(message);
                    }
                    // QueueLevel takes the type's TypeLevel. CustomIDCard and CustomName come
                    // straight from the caller and may be null.
                    queuerecord queueRecord = new queuerecord()
                    {
                        ID = IDHelper.NewID().ToString(),
                        TypeID = typeID,
                        TypeName = serverType.TypeName,
                        QueueLevel = serverType.TypeLevel,
                        CreateTime = System.DateTime.Now,
                        Queue = ticketNumber,
                        CustomIDCard = idCardNo,
                        CustomName = cardName
                    };
                    // The counter is bumped only after the insert reports at least one row. A
                    // failed insert leaves the counter untouched, so the next call computes the
                    // same number again.
                    if (op.Insertqueuerecord(queueRecord) > 0)
                    {
                        AddTicketIndex(typeID, serverType.CallPrev, op, takeTime);
                        return queueRecord;
                    }
                    return null;
                }
            }            
        }

        /// <summary>
        /// Dry run of ticket numbering for a chosen moment. It performs the same lookups, quota
        /// check and formatting as QueueRecordService_TakeTicket, but uses the caller's takeTime
        /// and inserts or counts nothing. Because the counter never moves, two calls with the same
        /// takeTime yield the same Queue value, for example A007 both times.
        /// </summary>
        public static queuerecord QueueRecordService_TakeTicketTest(string typeID, DateTime takeTime) 
        {
            lock (_lockObj)
            {
                using (ObjectProxy op = ObjectProxy.New(DBProvider, DBConnStr, true))
                {
                    
                    queueservertype serverType = op.TryLoadqueueservertypeByTypeID(typeID);
                    if (serverType == null)
                    {
                        throw new Exception("业务不存在");
                    }
                    int ticketIndex = GetPrevTicketIndex(serverType.CallPrev,takeTime, op);
                    int morningIndex = 0;
                    int afterIndex = 0;
                    int totalCount = GetServerTypeTicketIndex(serverType.TypeID, takeTime, op, out morningIndex, out afterIndex);
                    if (!ValidateMaxTicketCount(serverType, totalCount, takeTime, morningIndex, afterIndex))
                    {
                        throw new Exception("超出取号数量限制");
                    }
                    string ticketNumber;
                    string message;
                    if (!TryGetTakeTicketNumber(serverType, ticketIndex, out ticketNumber, out message))
                    {
                        throw new Exception(message);
                    }
                    // Unlike the real path, this record has no QueueLevel or customer fields, and
                    // CreateTime is the current clock rather than takeTime.
                    queuerecord queueRecord = new queuerecord()
                    {
                        ID = IDHelper.NewID().ToString(),
                        TypeID = typeID,
                        TypeName = serverType.TypeName,
                        CreateTime = System.DateTime.Now,
                        Queue = ticketNumber
                    };
                    return queueRecord;
                }
            }
        }

        /// <summary>
        /// Reads every counter row for the type and sums only rows whose T1 falls on takeTime's
        /// date. Returns that day's N1 sum plus one, and passes back the N2 and N3 sums as the
        /// morning and afternoon counts. Example: a today row with N1 = 5, N2 = 3, N3 = 2 plus a
        /// yesterday row with N1 = 9 gives 6, 3 and 2. With no rows, or no rows dated that day, it
        /// returns 1 with both counts 0.
        /// </summary>
        private static int GetServerTypeTicketIndex(string typeID, DateTime takeTime, ObjectProxy op, out int morningindex, out int afterindex)
        {
            int result = 0;
            Search_queueconfig args = new Search_queueconfig();
            args.Flag = "Flag_TaskTicketCount";
            args.SysName = typeID;
            // PageIndex 0 with PageSize int.MaxValue requests all matching rows in a single page,
            // so the sums see every counter row for the type.
            args.Info = new SearchPageInfo() { PageIndex = 0, PageSize = int.MaxValue };
            SearchModel<queueconfig> res = op.Searchqueueconfig(args);
            int morning = 0;
            int after = 0;
            if (res.Objs.Count == 0)
            {
                result = 1;
            }
            else
            {
                int currentCount = 0;
                foreach (var item in res.Objs)
                {
                    // Only the date parts are compared, so the time stored in T1 and the time of
                    // takeTime do not matter.
                    if (takeTime.Date.Equals(item.T1.Date))
                    {
                        currentCount += (int)item.N1;
                        morning += (int)item.N2;
                        after += (int)item.N3;
                    }
                }
                // Plus one turns the count already issued into the position of the ticket being
                // taken now.
                result = currentCount + 1;
            }
            morningindex = morning;
            afterindex = after;
            return result;
        }

        /// <summary>
        /// Same summation as GetServerTypeTicketIndex, but it matches on Remarks = prev without
        /// SysName and sums only N1. The result is the next sequence number for the prefix on
        /// takeTime's date. No rows at all, or none dated that day, both give 1.
        /// </summary>
        private static int GetPrevTicketIndex(string prev, DateTime takeTime, ObjectProxy op) {
            int result = 0;
            Search_queueconfig args = new Search_queueconfig();
            args.Flag = "Flag_TaskTicketCount";            
            args.Remarks = prev;
            args.Info = new SearchPageInfo() { PageIndex = 0, PageSize = int.MaxValue };
            SearchModel<queueconfig> res = op.Searchqueueconfig(args);
            if (res.Objs.Count == 0)
            {
                result = 1;
            }
            else
            {
                int currentCount = 0;
                foreach (var item in res.Objs)
                {
                    if (takeTime.Date.Equals(item.T1.Date))
                    {
                        currentCount += (int)item.N1;
                    }
                    
                }
                result = currentCount + 1;
            }
            return result;
        }

        /// <summary>
        /// Records one issued ticket in the counter row for this type and prefix. Noon split: a
        /// takeTime strictly before 12:00 counts as morning, and exactly 12:00:00 is afternoon
        /// because the difference is then zero. With no row, a new one is inserted with N1 = 1 and
        /// either N2 or N3 = 1. Dates written and compared here come from DateTime.Now.Date, not
        /// from takeTime.
        /// </summary>
        private static bool AddTicketIndex(string typeID, string prev, ObjectProxy op, DateTime takeTime)
        {
            Search_queueconfig args = new Search_queueconfig();
            args.Flag = "Flag_TaskTicketCount";
            args.SysName = typeID;
            args.Remarks = prev;
            args.Info = new SearchPageInfo() { PageIndex = 0, PageSize = int.MaxValue };
            SearchModel<queueconfig> res = op.Searchqueueconfig(args);
            DateTime noon = takeTime.Date.AddHours(12);
            // Example: at 10:30 noon minus takeTime is 5400 s, which is positive, so morning. At
            // 12:00 it is 0, so afternoon, and at 15:00 it is negative, so afternoon.
            bool ismorning = (noon - takeTime).TotalSeconds > 0;
            if (res.Objs.Count == 0)
            {
                queueconfig config = new queueconfig()
                    {
                        ID = IDHelper.NewID().ToString(),
                        Flag = "Flag_TaskTicketCount",                        
                        SysName = typeID,
                        Remarks = prev                        
                    };
                if (ismorning)
                {
                    config.N2 = 1;
                }
                else
                {
                    config.N3 = 1;
                }
                config.N1 = 1;
                // T1 keeps only the date part, which is what the readers compare against
                // takeTime.Date.
                config.T1 = DateTime.Now.Date;
                return op.Insertqueueconfig(config) > 0;
            }
            else
            {
                int currentCount = 0;
                int morningCount = 0;
                int afterCount = 0;
                // Rows from earlier days are reset in place rather than a fresh row being
                // inserted. One row per type and prefix is therefore reused day after day.
                foreach (var item in res.Objs)
                {                    
                    if (DateTime.Now.Date.Equals(item.T1.Date))
                    {
                        // morningCount and afterCount both start at 0, so only the current half-day's
                        // count is carried forward and the other one is written back as 0. Example: a row with N1 =
                        // 5, N2 = 3, N3 = 2 updated in the afternoon becomes N1 = 6, N2 = 0, N3 =
                        // 3.
                        currentCount = (int)item.N1 + 1;
                        if (ismorning)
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
                        // A row from an earlier day is reused for today. N1 restarts at 1, and
                        // the current half-day's count restarts at 1 while the other is 0.
                        currentCount = 1;
                        morningCount = ismorning ? 1 : 0;
                        afterCount = ismorning ? 0 : 1;
                        item.T1 = DateTime.Now.Date;
                    }
                    item.N1 = currentCount;
                    item.N2 = morningCount;
                    item.N3 = afterCount;
                    // Returns right after updating the first row returned by the search, so later
                    // rows in res.Objs are not touched.
                    return op.UpdatequeueconfigByID(item) > 0;
                }
                return false;
            }
        }

        /// <summary>
        /// Chooses the limit for takeTime's weekday and half-day, and allows the ticket only while
        /// the count already issued in that half-day is strictly below it. Example: Monday 09:00
        /// with MonMorningCount 50 allows the ticket at 49 issued and refuses it at 50. A limit of
        /// 0 refuses every ticket in that half-day.
        /// </summary>
        private static bool ValidateMaxTicketCount(queueservertype serverType, int ticketIndex, DateTime takeTime, int morningCount, int afterCount)
        {
            bool result = false;
            DateTime noon = takeTime.Date.AddHours(12);
            // Same noon rule as AddTicketIndex, so a ticket checked against the morning quota is
            // also counted in N2 once issued.
            bool ismorning = (noon - takeTime).TotalSeconds > 0;
            // All seven DayOfWeek values have a case, so the initial false in result is only a
            // default before the switch.
            switch (takeTime.DayOfWeek)
            {
                case DayOfWeek.Monday:
                    result = ismorning ? morningCount < serverType.MonMorningCount : afterCount < serverType.MonAfternoonCount;
                    break;
                case DayOfWeek.Tuesday:
                    result = ismorning ? morningCount < serverType.TueMorningCount : afterCount < serverType.TueAfternoonCount;
                    break;
                case DayOfWeek.Wednesday:
                    result = ismorning ? morningCount < serverType.WedMorningCount : afterCount < serverType.WedAfternoonCount;
                    break;
                case DayOfWeek.Thursday:
                    result = ismorning ? morningCount < serverType.ThuMorningCount : afterCount < serverType.ThuAfternoonCount;
                    break;
                case DayOfWeek.Friday:
                    result = ismorning ? morningCount < serverType.FriMorningCount : afterCount < serverType.FriAfternoonCount;
                    break;
                case DayOfWeek.Saturday:
                    result = ismorning ? morningCount < serverType.SatMorningCount : afterCount < serverType.SatAfternoonCount;
                    break;
                case DayOfWeek.Sunday:
                    result = ismorning ? morningCount < serverType.SunMorningCount : afterCount < serverType.SunAfternoonCount;
                    break;
            }
            return result;
        }

        /// <summary>
        /// Builds the ticket text as CallPrev followed by ticketIndex, left-padded with zeros to
        /// the width of CallNumS. Checks run in order: all three fields non-empty, start and end of
        /// equal length, both parse as int, then the index within the inclusive range. On failure
        /// ticketNumber stays empty and mess holds the reason. Example: prefix A, range 001 to 999
        /// and index 7 give A007.
        /// </summary>
        private static bool TryGetTakeTicketNumber(queueservertype serverType, int ticketIndex, out string ticketNumber, out string mess)
        {
            ticketNumber = "";
            mess = "";
            int callNumS = -1;
            int callNumE = -1;
            if (string.IsNullOrEmpty(serverType.CallPrev) || string.IsNullOrEmpty(serverType.CallNumS) || string.IsNullOrEmpty(serverType.CallNumE))
            {
                mess = "号码前缀、号码区段开始、号码区段结束的值不能为空";
                return false;
            }
            // Equal lengths give all numbers from this type one fixed width: with 001 and 999 the
            // width is 3.
            if (serverType.CallNumS.Length != serverType.CallNumE.Length)
            {
                mess = "号码区段开始、号码区段结束字段的长度不一致";
                return false;
            }
            if (!int.TryParse(serverType.CallNumS, out callNumS)
                || !int.TryParse(serverType.CallNumE, out callNumE))
            {
                mess = "号码区段开始、号码区段结束只能包含数字";
                return false;
            }
            // The range is inclusive at both ends: with 001 to 999, index 999 passes and 1000 is
            // rejected.
            if (ticketIndex < callNumS || ticketIndex > callNumE)
            {
                mess = "超出号码区段范围";
                return false;
            }
            int length = serverType.CallNumS.Length;
            // PadLeft only adds leading zeros and never shortens, so 7 with width 3 becomes 007
            // and 123 stays 123.
            ticketNumber = serverType.CallPrev + ticketIndex.ToString().PadLeft(length, '0');
            return true;
        }

        public static bool QueueRecordService_Call(string winID, string queueNo)
        {
            using (ObjectProxy op = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                bool result = true;
                var queueRecord = op.LoadqueuerecordsByQueue(queueNo);
                var winPersion = op.QueueWinService_GetWaitPersionByWinID(winID);
                return result;
            }
        }

        public static List<queuerecord> QueueRecordService_GetRecordByWinNumber(string winNumber)
        {
            using (ObjectProxy op = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                return op.QueueRecordService_GetRecordByWinNumber(winNumber);
            }
        }

        public static bool QueueRecordService_Transfer(string originRecordId, int toType, string toValue)
        {
            using (ObjectProxy op = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                bool result = true;
                // toType and toValue are passed through uninterpreted; the result is whatever the
                // proxy reports.
                result= op.QueueRecordService_Transfer(originRecordId,toType,toValue);
                return result;
            }
        }

        /// <summary>
        /// Finds today's history entry for a ticket text. The search covers 00:00:00 to 23:59:59 of
        /// the current date and asks for one row on page 0. Returns that row, or null when none
        /// matched. Ticket numbers restart at 1 each day, so the date window keeps the same number
        /// from an earlier day from matching.
        /// </summary>
        public static queuerecordhis QueueRecordHisService_TryGetQueueRecordHisByQueue(string queue)
        {
            using (ObjectProxy op = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                Search_queuerecordhis args = new Search_queuerecordhis();
                // Info is written through directly, so the Search_queuerecordhis constructor must
                // already have set it.
                args.Info.PageIndex = 0;
                args.Info.PageSize = 1;
                args.Queue = queue;
                args.CreateTimeFrom = DateTime.Now.Date;
                args.CreateTimeTo = DateTime.Now.Date.AddHours(23).AddMinutes(59).AddSeconds(59);
                SearchModel<queuerecordhis> details = op.Searchqueuerecordhis(args);
                if (details.Objs.Count > 0)
                {
                    return details.Objs[0];
                }
                return null;
            }
        }

        public static List<queuerecordhis> QueueRecordHisService_GetRecordHisByWinNumber(string winNumber)
        {
            using (ObjectProxy op = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                return op.QueueRecordHisService_GetRecordHisByWinNumber(winNumber);
            }
        }
        #endregion

        #region QueuePrintConfigService
        public static List<queueprintconfig> QueuePrintConfigService_FindAllSimple()
        {
            using (ObjectProxy op = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                return op.QueuePrintConfigService_FindAllSimple();
            }
        }

        /// <summary>
        /// Makes one print configuration the active one. QueuePrintConfigService_Unable runs first
        /// on the same proxy, then the row with the given ID is loaded, its N1 set to 1 and saved,
        /// and CommitTransaction is called. When no row matches, it returns false before reaching
        /// the commit.
        /// </summary>
        public static bool QueuePrintConfigService_Enable(string id)
        {
            using (ObjectProxy op = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                op.QueuePrintConfigService_Unable();
                Search_queueprintconfig args = new Search_queueprintconfig();
                args.Info.PageIndex = 0;
                args.Info.PageSize = 1;
                args.ID = id;
                // PageSize 1 is enough because the search is keyed by ID.
                SearchModel<queueprintconfig> details = op.Searchqueueprintconfig(args);
                if (details.Objs.Count < 1)
                {
                    return false;
                }
                queueprintconfig printConfig = details.Objs[0];
                printConfig.N1 = 1;
                op.UpdatequeueprintconfigByID(printConfig);
                op.CommitTransaction();
                return true;
            }
        }
        #endregion

        #region QueueConfigService starteffect

        public static int QueueConfigService_DeleteGlobal()
        {
            using (ObjectProxy op = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                // Returns the proxy's int result unchanged.
                return op.QueueConfigService_DeleteGlobal();
            }
        }
        #endregion

        #region MonitoringService

        /// <summary>
        /// start, limit, sort, direction and filter go to the proxy unchanged. The paired count
        /// method takes the same filter, so a caller can compute the number of pages.
        /// </summary>
        public static List<QueueMonitoringModel> MonitoringService_GetQueueMonitoring(int start, int limit, string sort, string direction, string filter)
        {
            using (ObjectProxy op = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                return op.MonitoringService_GetQueueMonitoring(start, limit, sort, direction, filter);
            }
        }

        /// <summary>
        /// Takes the same filter string as MonitoringService_GetQueueMonitoring, so both describe
        /// the same set of rows when given equal filters.
        /// </summary>
        public static int MonitoringService_GetQueueMonitoringCount(string filter)
        {
            using (ObjectProxy op = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                return op.MonitoringService_GetQueueMonitoringCount(filter);
            }
        }

        /// <summary>
        /// Paging and sorting are forwarded as for the queue monitoring list;
        /// MonitoringService_GetWindowMonitoringCount supplies the matching total.
        /// </summary>
        public static List<WindowMonitoringModel> MonitoringService_GetWindowMonitoring(int start, int limit, string sort, string direction, string filter)
        {
            using (ObjectProxy op = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                return op.MonitoringService_GetWindowMonitoring(start, limit, sort, direction, filter);
            }
        }

        public static int MonitoringService_GetWindowMonitoringCount(string filter)
        {
            using (ObjectProxy op = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                return op.MonitoringService_GetWindowMonitoringCount(filter);
            }
        }
        #endregion

        #region MonitoringStatisticService
        /// <summary>
        /// Each statistic in this region opens its own proxy. Several counts read one after another
        /// therefore come from separate calls and may reflect different moments.
        /// </summary>
        public static int MonitoringService_GetTotalCount()
        {
            using (ObjectProxy op = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                return op.MonitoringService_GetTotalCount();
            }
        }

        public static int MonitoringService_GetWaitingCount()
        {
            using (ObjectProxy op = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                return op.MonitoringService_GetWaitingCount();
            }
        }

        public static int MonitoringService_GetCallingCount()
        {
            using (ObjectProxy op = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                return op.MonitoringService_GetCallingCount();
            }
        }

        public static int MonitoringService_GetProcessingCount()
        {
            using (ObjectProxy op = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                return op.MonitoringService_GetProcessingCount();
            }
        }

        public static int MonitoringService_GetFinishedCount()
        {
            using (ObjectProxy op = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                return op.MonitoringService_GetFinishedCount();
            }
        }

        public static int MonitoringService_GetTimeoutCount()
        {
            using (ObjectProxy op = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                return op.MonitoringService_GetTimeoutCount();
            }
        }

        /// <summary>
        /// The int comes straight from the proxy; no rounding or unit conversion happens in this
        /// layer.
        /// </summary>
        public static int MonitoringService_AvgWaitTime()
        {
            using (ObjectProxy op = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                return op.MonitoringService_AvgWaitTime();
            }
        }

        public static int MonitoringService_MaxWaitTime()
        {
            using (ObjectProxy op = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                return op.MonitoringService_MaxWaitTime();
            }
        }

        public static int MonitoringService_AvgProcessTime()
        {
            using (ObjectProxy op = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                return op.MonitoringService_AvgProcessTime();
            }
        }

        public static int MonitoringService_MaxProcessTime()
        {
            using (ObjectProxy op = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                return op.MonitoringService_MaxProcessTime();
            }
        }
        #endregion

        #region StatisticsService

        /// <summary>
        /// Paging and sorting arguments are forwarded unchanged;
        /// StatisticsService_GetQueueRecordHisCount takes the matching filter for the total.
        /// </summary>
        public static List<QueueRecordHisModel> StatisticsService_QueueRecordHis(int start, int limit, string sort, string direction, string filter)
        {
            using (ObjectProxy op = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                return op.StatisticsService_QueueRecordHis(start, limit, sort, direction, filter);
            }
        }

        public static int StatisticsService_GetQueueRecordHisCount(string filter)
        {
            using (ObjectProxy op = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                return op.StatisticsService_GetQueueRecordHisCount(filter);
            }
        }

        /// <summary>
        /// startTime and endTime go to the proxy as given; whether each end is inclusive is decided
        /// there.
        /// </summary>
        public static List<CommonStatisticModel> StatisticsService_CustomerYear(DateTime startTime, DateTime endTime)
        {
            using (ObjectProxy op = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                return op.StatisticsService_CustomerYear(startTime, endTime);
            }
        }

        public static List<CommonStatisticModel> StatisticsService_CustomerMonth(DateTime startTime, DateTime endTime)
        {
            using (ObjectProxy op = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                return op.StatisticsService_CustomerMonth(startTime, endTime);
            }
        }

        public static List<CommonStatisticModel> StatisticsService_CustomerDay(DateTime startTime, DateTime endTime)
        {
            using (ObjectProxy op = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                return op.StatisticsService_CustomerDay(startTime, endTime);
            }
        }

        public static List<CommonStatisticModel> StatisticsService_CustomerWeekday(DateTime startTime, DateTime endTime)
        {
            using (ObjectProxy op = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                return op.StatisticsService_CustomerWeekday(startTime, endTime);
            }
        }

        public static List<CommonStatisticModel> StatisticsService_CustomerTime(DateTime startTime, DateTime endTime)
        {
            using (ObjectProxy op = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                return op.StatisticsService_CustomerTime(startTime, endTime);
            }
        }

        /// <summary>
        /// servers narrows the statistics to the listed entries and is passed as is, together with
        /// the time range.
        /// </summary>
        public static List<ServerStatisticModel> StatisticsService_ServerYear(DateTime startTime, DateTime endTime, List<string> servers)
        {
            using (ObjectProxy op = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                return op.StatisticsService_ServerYear(startTime, endTime, servers);
            }
        }

        public static List<ServerStatisticModel> StatisticsService_ServerMonth(DateTime startTime, DateTime endTime, List<string> servers)
        {
            using (ObjectProxy op = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                return op.StatisticsService_ServerMonth(startTime, endTime, servers);
            }
        }

        public static List<ServerStatisticModel> StatisticsService_ServerDay(DateTime startTime, DateTime endTime, List<string> servers)
        {
            using (ObjectProxy op = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                return op.StatisticsService_ServerDay(startTime, endTime, servers);
            }
        }

        public static List<ServerStatisticModel> StatisticsService_ServerWeekday(DateTime startTime, DateTime endTime, List<string> servers)
        {
            using (ObjectProxy op = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                return op.StatisticsService_ServerWeekday(startTime, endTime, servers);
            }
        }

        public static List<ServerStatisticModel> StatisticsService_ServerTime(DateTime startTime, DateTime endTime, List<string> servers)
        {
            using (ObjectProxy op = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                return op.StatisticsService_ServerTime(startTime, endTime, servers);
            }
        }

        /// <summary>
        /// windows narrows the statistics to the listed windows and is passed as is, together with
        /// the time range.
        /// </summary>
        public static List<WindowStatisticModel> StatisticsService_WindowCount(DateTime startTime, DateTime endTime, List<string> windows)
        {
            using (ObjectProxy op = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                return op.StatisticsService_WindowCount(startTime, endTime, windows);
            }
        }

        public static List<WindowStatisticModel> StatisticsService_WindowTime(DateTime startTime, DateTime endTime, List<string> windows)
        {
            using (ObjectProxy op = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                return op.StatisticsService_WindowTime(startTime, endTime, windows);
            }
        }
        #endregion

        #region "QueueClient"

        /// <summary> 
        /// 功能：
        /// 据queueclient中的ClientID字段加载row对象。如果不存在则返回null。
        /// 参数：
        /// input_ClientID：进行匹配的关键字
        /// 返回值：
        /// queueclient 由1条match关键字的记录转化而来的view对应的对象。
        /// </summary>
        /// <param name="input_ClientID"></param>
        /// <returns></returns>
        public static queueclient TryGetqueueclientByClientID(string input_ClientID)
        {
            // Uses the two-argument ObjectProxy.New and calls no CommitTransaction, like the other
            // read-only queueclient methods below.
            using (ObjectProxy op = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return op.TryLoadqueueclientByClientID(input_ClientID);
            }
        }

        /// <summary> 
        /// 功能：
        /// 据queueclient中的ClientID字段加载row对象。
        /// 参数：
        /// input_ClientID：进行匹配的关键字
        /// 返回值：
        /// queueclient 由1条[不管多少条]match关键字的记录转化而来的view对应的对象。
        /// </summary>
        /// <param name="input_ClientID"></param>
        /// <returns></returns>
        public static queueclient GetqueueclientByClientID(string input_ClientID)
        {
            using (ObjectProxy op = ObjectProxy.New(DBProvider, DBConnStr))
            {
                // Calls the proxy's Load method rather than TryLoad. How a missing ClientID is
                // reported depends on the proxy.
                return op.LoadqueueclientByClientID(input_ClientID);
            }
        }

        /// <summary> 
        /// 功能：向数据表queueclient新增一条记录，根据queueclient对象的中的数据。
        /// 参数：
        /// obj 待插入到数据表的记录，注意读写的属性
        /// 返回值：
        /// 插入数据表的记录数，1或0
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static int Insertqueueclient(queueclient obj)
        {
            using (ObjectProxy op = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                // CommitTransaction runs only after the insert returns. If the insert throws, the
                // using block disposes the proxy without reaching the commit.
                int ret = op.Insertqueueclient(obj);
                op.CommitTransaction();
                return ret;
            }
        }

        /// <summary> 
        /// 功能：按queueclient中的ClientID字段，保存queueclient对象数据到数据表。
        /// 参数：
        /// obj 待保存在数据表的数据对应的对象，注意读写的属性
        /// 返回值：
        /// 保存数据表的记录数，1或0
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static int SavequeueclientByClientID(queueclient obj)
        {
            int result = 0;
            using (ObjectProxy op = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                // Upsert by ClientID: existence is checked with TryLoad on the same proxy, then
                // either insert or update runs, and one commit covers whichever branch ran. A new
                // ClientID inserts and returns the insert count, and an existing one returns the
                // update count.
                if (op.TryLoadqueueclientByClientID(obj.ClientID) == null)
                {
                    result = op.Insertqueueclient(obj);
                }
                else
                {
                    result = op.UpdatequeueclientByClientID(obj);
                }
                op.CommitTransaction();
            }
            return result;
        }

        /// <summary> 
        /// 功能：按queueclient中的ClientID字段，更新数据表queueclient中的记录。
        /// 参数：
        /// obj 待更新到数据表的记录，注意读写的属性
        /// 返回值：
        /// 所影响的数据表记录数
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static int UpdatequeueclientByClientID(queueclient obj)
        {
            int result = 0;
            using (ObjectProxy op = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                // The result is the proxy's affected-row count, captured before the commit and
                // returned after disposal.
                result = op.UpdatequeueclientByClientID(obj);
                op.CommitTransaction();
            }
            return result;
        }

        /// <summary> 
        /// 功能：按queueclient中的ClientID字段删除数据表queueclient符合条件的记录。
        /// 参数：
        /// input_ClientID：进行匹配的关键字
        /// 返回值：
        /// 所影响的数据表记录数
        /// </summary>
        /// <param name="input_ClientID"></param>
        /// <returns></returns>
        public static int DeletequeueclientByClientID(string input_ClientID)
        {
            int result = 0;
            using (ObjectProxy op = ObjectProxy.New(DBProvider, DBConnStr, true))
            {
                // Commit follows the delete on the same proxy; a ClientID that matches nothing
                // still reaches the commit and returns the proxy's count.
                result = op.DeletequeueclientByClientID(input_ClientID);
                op.CommitTransaction();
            }

            return result;
        }


        /// <summary> 
        /// 功能：
        /// 求数据表queueclient中所有记录数
        /// 返回值：
        /// 所影响的数据表记录数
        /// </summary>
        /// <returns></returns>
        public static decimal Countqueueclients()
        {
            // Returns the proxy's decimal unchanged; no conversion to int happens here.
            using (ObjectProxy op = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return op.Countqueueclients();
            }

        }

        /// <summary> 
        /// 功能：
        /// 据queueclient中的Customer字段求数据表的记录数。
        /// 参数：
        /// input_Customer：进行匹配的关键字
        /// 返回值：
        /// 所影响的数据表记录数
        /// </summary>
        /// <param name="input_Customer"></param>
        /// <returns></returns>
        public static decimal CountqueueclientsByCustomer(string input_Customer)
        {
            using (ObjectProxy op = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return op.CountqueueclientsByCustomer(input_Customer);
            }

        }

        /// <summary> 
        /// 功能：
        /// 据queueclient中的IC字段求数据表的记录数。
        /// 参数：
        /// input_IC：进行匹配的关键字
        /// 返回值：
        /// 所影响的数据表记录数
        /// </summary>
        /// <param name="input_IC"></param>
        /// <returns></returns>
        public static decimal CountqueueclientsByIC(string input_IC)
        {
            using (ObjectProxy op = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return op.CountqueueclientsByIC(input_IC);
            }

        }

        /// <summary> 
        /// 功能：
        /// 据queueclient中的ID字段求数据表的记录数。
        /// 参数：
        /// input_ID：进行匹配的关键字
        /// 返回值：
        /// 所影响的数据表记录数
        /// </summary>
        /// <param name="input_ID"></param>
        /// <returns></returns>
        public static decimal CountqueueclientsByID(string input_ID)
        {
            using (ObjectProxy op = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return op.CountqueueclientsByID(input_ID);
            }

        }

        /// <summary> 
        /// 功能：
        /// 据queueclient中的CardInfo字段求数据表的记录数。
        /// 参数：
        /// input_CardInfo：进行匹配的关键字
        /// 返回值：
        /// 所影响的数据表记录数
        /// </summary>
        /// <param name="input_CardInfo"></param>
        /// <returns></returns>
        public static decimal CountqueueclientsByCardInfo(string input_CardInfo)
        {
            using (ObjectProxy op = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return op.CountqueueclientsByCardInfo(input_CardInfo);
            }

        }

        /// <summary> 
        /// 功能：
        /// 据queueclient中的Phone字段求数据表的记录数。
        /// 参数：
        /// input_Phone：进行匹配的关键字
        /// 返回值：
        /// 所影响的数据表记录数
        /// </summary>
        /// <param name="input_Phone"></param>
        /// <returns></returns>
        public static decimal CountqueueclientsByPhone(string input_Phone)
        {
            using (ObjectProxy op = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return op.CountqueueclientsByPhone(input_Phone);
            }

        }

        /// <summary> 
        /// 功能：
        /// 据queueclient中的IsBack字段求数据表的记录数。
        /// 参数：
        /// input_IsBack：进行匹配的关键字
        /// 返回值：
        /// 所影响的数据表记录数
        /// </summary>
        /// <param name="input_IsBack"></param>
        /// <returns></returns>
        public static decimal CountqueueclientsByIsBack(byte input_IsBack)
        {
            // The IsBack key is a byte and is handed to the proxy as is.
            using (ObjectProxy op = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return op.CountqueueclientsByIsBack(input_IsBack);
            }

        }

        /// <summary> 
        /// 功能：
        /// 据queueclient中的WXID字段求数据表的记录数。
        /// 参数：
        /// input_WXID：进行匹配的关键字
        /// 返回值：
        /// 所影响的数据表记录数
        /// </summary>
        /// <param name="input_WXID"></param>
        /// <returns></returns>
        public static decimal CountqueueclientsByWXID(string input_WXID)
        {
            using (ObjectProxy op = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return op.CountqueueclientsByWXID(input_WXID);
            }

        }

        /// <summary> 
        /// 功能：
        /// 据queueclient中的C1字段求数据表的记录数。
        /// 参数：
        /// input_C1：进行匹配的关键字
        /// 返回值：
        /// 所影响的数据表记录数
        /// </summary>
        /// <param name="input_C1"></param>
        /// <returns></returns>
        public static decimal CountqueueclientsByC1(string input_C1)
        {
            using (ObjectProxy op = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return op.CountqueueclientsByC1(input_C1);
            }

        }

        /// <summary> 
        /// 功能：
        /// 据queueclient中的C2字段求数据表的记录数。
        /// 参数：
        /// input_C2：进行匹配的关键字
        /// 返回值：
        /// 所影响的数据表记录数
        /// </summary>
        /// <param name="input_C2"></param>
        /// <returns></returns>
        public static decimal CountqueueclientsByC2(string input_C2)
        {
            using (ObjectProxy op = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return op.CountqueueclientsByC2(input_C2);
            }

        }

        /// <summary> 
        /// 功能：
        /// 据queueclient中的C3字段求数据表的记录数。
        /// 参数：
        /// input_C3：进行匹配的关键字
        /// 返回值：
        /// 所影响的数据表记录数
        /// </summary>
        /// <param name="input_C3"></param>
        /// <returns></returns>
        public static decimal CountqueueclientsByC3(string input_C3)
        {
            using (ObjectProxy op = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return op.CountqueueclientsByC3(input_C3);
            }

        }

        /// <summary> 
        /// 功能：
        /// 据queueclient中的N1字段求数据表的记录数。
        /// 参数：
        /// input_N1：进行匹配的关键字
        /// 返回值：
        /// 所影响的数据表记录数
        /// </summary>
        /// <param name="input_N1"></param>
        /// <returns></returns>
        public static decimal CountqueueclientsByN1(decimal input_N1)
        {
            // The N1 key is a decimal and is matched by the proxy exactly as given.
            using (ObjectProxy op = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return op.CountqueueclientsByN1(input_N1);
            }

        }

        /// <summary> 
        /// 功能：
        /// 据queueclient中的N2字段求数据表的记录数。
        /// 参数：
        /// input_N2：进行匹配的关键字
        /// 返回值：
        /// 所影响的数据表记录数
        /// </summary>
        /// <param name="input_N2"></param>
        /// <returns></returns>
        public static decimal CountqueueclientsByN2(decimal input_N2)
        {
            using (ObjectProxy op = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return op.CountqueueclientsByN2(input_N2);
            }

        }

        /// <summary> 
        /// 功能：
        /// 据queueclient中的N3字段求数据表的记录数。
        /// 参数：
        /// input_N3：进行匹配的关键字
        /// 返回值：
        /// 所影响的数据表记录数
        /// </summary>
        /// <param name="input_N3"></param>
        /// <returns></returns>
        public static decimal CountqueueclientsByN3(decimal input_N3)
        {
            using (ObjectProxy op = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return op.CountqueueclientsByN3(input_N3);
            }

        }

        /// <summary> 
        /// 功能：
        /// 据queueclient中的T1字段求数据表的记录数。
        /// 参数：
        /// input_T1：进行匹配的关键字
        /// 返回值：
        /// 所影响的数据表记录数
        /// </summary>
        /// <param name="input_T1"></param>
        /// <returns></returns>
        public static decimal CountqueueclientsByT1(DateTime input_T1)
        {
            // The full DateTime is passed, time part included, as the T1 key.
            using (ObjectProxy op = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return op.CountqueueclientsByT1(input_T1);
            }

        }

        /// <summary> 
        /// 功能：
        /// 据queueclient中的T2字段求数据表的记录数。
        /// 参数：
        /// input_T2：进行匹配的关键字
        /// 返回值：
        /// 所影响的数据表记录数
        /// </summary>
        /// <param name="input_T2"></param>
        /// <returns></returns>
        public static decimal CountqueueclientsByT2(DateTime input_T2)
        {
            using (ObjectProxy op = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return op.CountqueueclientsByT2(input_T2);
            }

        }

        /// <summary> 
        /// 功能：
        /// 据queueclient中的T3字段求数据表的记录数。
        /// 参数：
        /// input_T3：进行匹配的关键字
        /// 返回值：
        /// 所影响的数据表记录数
        /// </summary>
        /// <param name="input_T3"></param>
        /// <returns></returns>
        public static decimal CountqueueclientsByT3(DateTime input_T3)
        {
            using (ObjectProxy op = ObjectProxy.New(DBProvider, DBConnStr))
            {
                return op.CountqueueclientsByT3(input_T3);
            }

        }


        /// <summary> 
        /// 功能：
        /// 加载数据表queueclient中的所有记录。
        /// 返回值：
        /// queueclient对象数组
        /// </summary>
        /// <returns></returns>
        public static List<queueclient> Getqueueclients()
        {
            using (ObjectProxy op = ObjectProxy.New(DBProvider, DBConnStr))
            {
                // Loads the whole table in one call, so the size of the returned list grows with
                // the table.
                return op.Loadqueueclients();
            }

        }

        /// <summary> 
        /// 功能：
        /// 据queueclient中的Customer字段加载数据表的记录。
        /// 参数：
        /// input_Customer：进行匹配的关键字
        /// 返回值：
        /// queueclient对象数组
        /// </summary>
        /// <param name="input_Customer"></param>
        /// <returns></returns>
        public static List<queueclient> GetqueueclientsByCustomer(string input_Customer)
        {
            using (ObjectProxy op = ObjectProxy.New(DBProvider, DBConnStr))
            {
                // Returns every row for the customer as a list, unlike the single-object ClientID
                // lookups above.
                return op.LoadqueueclientsByCustomer(input_Customer);
            }

        }

        #endregion
    }
}
