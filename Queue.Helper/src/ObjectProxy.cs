/*
 * Declares an abstract base class whose members are all abstract data operations, with no fields
 * and no method bodies, so every result and every piece of state comes from a subclass. The first
 * regions hold task-level calls such as attendance, windows, users, records, monitoring,
 * statistics and date-based queries. They take filters, paging values or date ranges and return
 * plain lists, SearchModel pages, JObject results, single rows or int counts. The table regions
 * after them repeat one pattern per table: Insert, then Update, Delete, TryLoad and Load by key,
 * then one Update per column taking ooo_obj and new_obj, and Count, Delete and Load per column.
 * Each table region ends with a Search over a typed args object. Callers hold an ObjectProxy
 * reference, call these members through it, and release it through IDisposable.Dispose, with
 * CommitTransaction declared next to Dispose.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using System.Web;
using System.Collections;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using MySql.Data.MySqlClient;
using NLog;
using Queue.Helper.Source.Models;

namespace Queue.Helper{
    public abstract partial class ObjectProxy : IDisposable {
		/// <summary>
		/// This takes no arguments and returns nothing, so an implementation can only report a
		/// failed commit by throwing. Callers should expect an exception rather than a result code.
		/// </summary>
		public abstract void CommitTransaction();
		/// <summary>
		/// This is abstract, so every subclass supplies its own cleanup. A using block on an
		/// ObjectProxy reference runs the subclass version through IDisposable.
		/// </summary>
		public abstract void Dispose();
		#region QueueAttendance
		/// <summary>
		/// All three parameters are strings in the order account, name, winnumber. A swapped call
		/// compiles, so keep this order.
		/// </summary>
		public abstract int queueattendanceService_QueueKQInfo(string account, string name, string winnumber);
		/// <summary>
		/// This uses the same three strings in the same order as the check-in call above. The
		/// compiler catches no swap between them.
		/// </summary>
		public abstract int queueattendanceService_QueueAfterWork(string account, string name, string winnumber);
		/// <summary>
		/// The start and end times arrive as strings, so their format is not checked at compile
		/// time. origin and limit are strings too. An empty groupname or username list is a valid
		/// value of IList&lt;string&gt;, and null is also accepted by the signature.
		/// </summary>
		public abstract JObject QueueAttendanceService_GetqueueattendanceRow(IList<string> groupname, IList<string> username, string starttime, string endtime,string origin,string limit);
		/// <summary>
		/// Paging is passed as strings. The JObject result leaves its shape to the implementation,
		/// so callers read fields by name and get no compile-time check.
		/// </summary>
		public abstract JObject QueueAttendanceService_Getqueueattendance(string origin,string limit);
		/// <summary>
		/// Here the out total is the first parameter, but in GetAttendance below it is the last.
		/// Named or positional calls must follow each declaration as written. An implementation
		/// must assign total even when the list is empty.
		/// </summary>
		public abstract List<UserAttendanceModel> QueueAttendanceService_GetOverview(out int total, string origin, string limit);
		/// <summary>
		/// Here the out total comes last, after origin and limit. The start and end range is passed
		/// as strings, so the compiler cannot check the date format.
		/// </summary>
		public abstract List<UserAttendanceModel> QueueAttendanceService_GetAttendance(IList<string> groupname, IList<string> username, string start, string end,string origin,string limit,out int total);
		/// <summary>
		/// offset and limit are strings here, not ints. The parameter name seperator is kept as
		/// spelled, because named-argument calls must use that spelling.
		/// </summary>
		public abstract JObject QueueAttebdanceService_GroupUserWinNumber(string offset,string limit,string seperator);
		#endregion
		#region QueueServerType
		/// <summary>
		/// Takes one window ID string and returns a List of server types, not a single object, so
		/// one window can yield zero, one or several types. The List return type also allows null.
		/// A foreach over a null list throws NullReferenceException, so a caller that cannot rule
		/// out null should check for it before iterating or reading Count.
		/// </summary>
		public abstract List<queueservertype> QueueServerTypeService_GetByWinID(string winID);
		/// <summary>
		/// The group filter is passed apart from args. A null or empty groupIDs list is allowed by
		/// the signature, and the implementation decides what that means.
		/// </summary>
		public abstract SearchModel<queueservertype> QueueServerTypeService_SearchByGroupIDs(Search_queueservertype args, List<string> groupIDs);
		/// <summary>
		/// Looks up server types by a player ID string. Like the window lookup above, it returns a
		/// plain List rather than a SearchModel, so there is no separate total to page against. The
		/// caller gets every matching element in one list.
		/// </summary>
		public abstract List<queueservertype> QueueServerTypeService_GetByPlayerID(string playerID);
		/// <summary>
		/// This returns a SearchModel wrapper, unlike the plain-list lookups around it, so callers
		/// unwrap the result.
		/// </summary>
		public abstract SearchModel<queueservertype> QueueServerTypeService_SearchCombo(Search_queueservertype args);
		/// <summary>
		/// groupId comes before filter, and both are strings, so a swap compiles.
		/// </summary>
		public abstract List<queueservertype> QueueServerTypeService_GetByTypeName(string groupId, string filter);
		#endregion
		#region QueueUser
		/// <summary>
		/// Returns the users tied to one window ID. QueueUserService_CheckUserLogin below also
		/// takes winID first, and all of its parameters are strings, so an account passed in the
		/// winID position compiles in either method.
		/// </summary>
		public abstract List<queueuser> QueueUserService_GetByWinID(string winID);
		/// <summary>
		/// This returns only true or false. A caller cannot tell from the result which of winID,
		/// account or password failed to match.
		/// </summary>
		public abstract bool QueueUserService_CheckUserLogin(string winID, string account, string password);
		/// <summary>
		/// This has the same parameter and return types as SearchSimple_byname below. Only the name
		/// selects which search runs.
		/// </summary>
		public abstract SearchModel<queueuser> QueueUserService_SearchSimple(Search_queueuser args);
		/// <summary>
		/// This has the same signature as SearchSimple above, so overload resolution cannot choose
		/// between them. The method name does.
		/// </summary>
		public abstract SearchModel<queueuser> QueueUserService_SearchSimple_byname(Search_queueuser args);
		/// <summary>
		/// Takes the same Search_queueuser args type as the two SearchSimple methods above and
		/// returns the same SearchModel wrapper. With three methods sharing one signature,
		/// switching a call site from one to another changes the query without any compiler
		/// warning.
		/// </summary>
		public abstract SearchModel<queueuser> QueueUserService_SearchCombo(Search_queueuser args);
		/// <summary>
		/// The parameter is spelled GroupId, with a capital G and a lower-case d. C# parameter
		/// names are case-sensitive, so a named-argument call must write GroupId exactly. groupId
		/// or GroupID does not compile.
		/// </summary>
		public abstract List<queueuser> QueueUserService_GetByGroupID(string GroupId);
		/// <summary>
		/// This takes no filter at all, so the result size follows the whole user set.
		/// </summary>
		public abstract List<queueuser> QueueUserService_GetAllQueueUser();
		#endregion
		#region QueueWin
		/// <summary>
		/// Unlike its neighbours, this name has no service prefix, but it still returns the paged
		/// SearchModel.
		/// </summary>
		public abstract SearchModel<queuewin> SearchAllqueuewin(Search_queuewin args);
		/// <summary>
		/// This returns a single int for one window. The spelling Persion is part of the name and
		/// must be kept in every call.
		/// </summary>
		public abstract int QueueWinService_GetWaitPersionByWinID(string winID);
		/// <summary>
		/// This returns window numbers as strings, not queuewin objects.
		/// </summary>
		public abstract List<string> QueueWinService_GetWaitWinNumberByTypeID(string typeID);
		/// <summary>
		/// The Try prefix still returns a list, so callers should check its count rather than test
		/// for a single object.
		/// </summary>
		public abstract List<queuewin> QueueWinService_TryGetWinByDeviceId(string deviceID);
		/// <summary>
		/// Goes from a type ID to windows, the reverse direction of
		/// QueueServerTypeService_GetByWinID. Both take a single string, so passing a window ID
		/// here, or a type ID there, compiles and queries by the wrong value.
		/// </summary>
		public abstract List<queuewin> QueueWinService_GetWinByTypeId(string typeId);
		/// <summary>
		/// The elements are typed only as object, so callers must cast each one. A wrong cast fails
		/// at run time with InvalidCastException, not at compile time.
		/// </summary>
		public abstract List<object> QueueWinService_GetTypePriority(string winId, string groupId, string typeName);
		#endregion
		#region QueueWin2ServerType
		/// <summary>
		/// The window is passed apart from the list. The queuewin2servertype rows also carry their
		/// own WinID, and the signature does not force each element's WinID to equal winId.
		/// </summary>
		public abstract int QueueWin2ServerTypeService_SetTypePriority(List<queuewin2servertype> list, string winId);
		#endregion
		#region QueueInterstitial
		/// <summary>
		/// This takes any IList, so arrays and List&lt;T&gt; both fit. The int result is all the
		/// caller gets back.
		/// </summary>
		public abstract int QueueInterstitial_BatchInsert(IList<queueinterstitial> array);
		/// <summary>
		/// This deletes by one ID, while the next method takes a list. Their names differ in
		/// letters such as queueiterstitial, so copy them exactly.
		/// </summary>
		public abstract int QueueInterstitial_DeletequeueinterstitialsByID(string id);
		/// <summary>
		/// The list form of the delete above. An empty list is a legal argument.
		/// </summary>
		public abstract int Queueinterstitial_DeletequeueiterstitialInIDArray(IList<string> array);
		/// <summary>
		/// The paging values here are ints, while most other paged calls in this class take origin
		/// and limit as strings. The out total comes first and must be assigned on every return
		/// path.
		/// </summary>
		public abstract List<queueinterstitial> QueueInterstitial_GetAllRecords(out int total, int origin,int limit);
		/// <summary>
		/// Defaults on an abstract member are bound from this declaration at the call site. A call
		/// through an ObjectProxy reference therefore gets null for start and limit here, whatever
		/// defaults an override declares. A bare null as the first argument does not compile,
		/// because null converts to both string and IList&lt;string&gt; and neither overload is
		/// more specific. Cast it to choose one.
		/// </summary>
		public abstract List<queueinterstitial> QueueInterstitial_GetAllRecordsByDevice(string DeviceID, string date, string start = null, string limit = null);
		/// <summary>
		/// This list overload pairs with the single-device one above. One date string covers every
		/// device in the list, and start and limit default to null exactly as above.
		/// </summary>
		public abstract List<queueinterstitial> QueueInterstitial_GetAllRecordsByDevice(IList<string> deviceID, string date, string start = null, string limit = null);
		/// <summary>
		/// All four trailing parameters default to null, so a call with only a device ID is legal.
		/// Calls through ObjectProxy use these defaults, not those of an override.
		/// </summary>
		public abstract List<queueinterstitial> QueueInterstitial_GetAllRecordsByDeviceOrDate(string deviceID, string start = null, string end= null, string origin=null, string limit=null);
		/// <summary>
		/// The leading out total is the only thing that separates this overload from the one above.
		/// An implementation must assign it on every return path, including when nothing matches.
		/// </summary>
		public abstract List<queueinterstitial> QueueInterstitial_GetAllRecordsByDeviceOrDate(out int total, IList<string> deviceID, string start = null, string end = null, string origin = null, string limit = null);
		/// <summary>
		/// Both cancel methods take an IList&lt;string&gt;. Passing a list of device IDs here
		/// instead of record IDs still compiles.
		/// </summary>
		public abstract int QueueInterstitial_CancelWithID(IList<string> array);
		/// <summary>
		/// This takes device IDs, using the same list type as the ID-based cancel above, so the
		/// compiler cannot tell the two lists apart.
		/// </summary>
		public abstract int QueueInterstitial_CancelWithDeviceID(IList<string> array);
		#endregion
		#region QueueRecord
		/// <summary>
		/// This takes no argument, so no filter narrows what it touches.
		/// </summary>
		public abstract int QueueRecordService_ClearQueueRecord();
		/// <summary>
		/// Returns one int for a window number, while QueueWinService_GetWaitPersionByWinID takes a
		/// window ID. Both parameters are plain strings, so mixing a window number and a window ID
		/// compiles and asks about the wrong thing.
		/// </summary>
		public abstract int QueueRecordService_GetWaitPersionByWinNumber(string winNumber);
		/// <summary>
		/// This is the only QueueRecordHisService member declared in the QueueRecord region. Its
		/// signature matches the wait counter above it, one string in and one int out, so only the
		/// name decides which figure comes back.
		/// </summary>
		public abstract int QueueRecordHisService_GetProcessPersionByWinNumber(string winNumber);
		/// <summary>
		/// Counts by a server type ID rather than by window. It has the same string-in, int-out
		/// shape as the two counters above, so these three are easy to swap at a call site with no
		/// error.
		/// </summary>
		public abstract int QueueRecordService_GetWaitPersionByTypeID(string typeID);
		/// <summary>
		/// count is an int, so a caller can pass zero or a negative value. The signature does not
		/// forbid either.
		/// </summary>
		public abstract List<queuerecord> QueueRecordService_GetTop(string winNumber, int count);
		/// <summary>
		/// Returns the records for a window number and has no count argument, unlike
		/// QueueRecordService_GetTop above, which adds an int count. Use GetTop when only the first
		/// few records are wanted.
		/// </summary>
		public abstract List<queuerecord> QueueRecordService_GetRecordByWinNumber(string winNumber);
		/// <summary>
		/// The parameter is named led, in lower case, while queuewin names its column LEDID. A
		/// named-argument call must write led.
		/// </summary>
		public abstract List<queuerecord> QueueRecordService_GetQueueRecordByLEDID(string led);
		/// <summary>
		/// The parameter is ShowNumID with a capital S, while its neighbours use lower-case names
		/// such as led. Named arguments must match this casing exactly.
		/// </summary>
		public abstract List<queuerecord> QueueRecordService_GetQueueRecordByShowNumID(string ShowNumID);
		/// <summary>
		/// This returns a single history row for a queue string, not a list, and its name has no
		/// service prefix.
		/// </summary>
		public abstract queuerecordhis GetQueueRecordHisByQueue(string queue);
		/// <summary>
		/// typeID comes before queue, and both are strings, so a swap compiles.
		/// </summary>
		public abstract int QueueRecordService_GetWaitPersionByQueue(string typeID, string queue);
		/// <summary>
		/// An implementation must assign both out values, code and msg, on every path, including
		/// one that returns false. Callers can always read them after the call. toType is an int
		/// while toValue is a string, so the pairing between them is not checked by the compiler.
		/// </summary>
		public abstract bool QueueRecordService_Transfer(string originRecordId, int toType, string toValue, out string code, out string msg);
		/// <summary>
		/// The parameter is named iD as written, with a lower-case i. Named-argument calls must
		/// match it.
		/// </summary>
		public abstract List<queuerecord> QueueRecordService_GetWaitPersion(string iD, string typeID);
		#endregion
		#region QueueRecordHis
		/// <summary>
		/// Returns history rows for one window number as a List. For current records the matching
		/// call is QueueRecordService_GetRecordByWinNumber, which takes the same single string but
		/// returns queuerecord rather than queuerecordhis.
		/// </summary>
		public abstract List<queuerecordhis> QueueRecordHisService_GetRecordHisByWinNumber(string winNumber);
		/// <summary>
		/// userId is an array, so a caller with a List&lt;string&gt; must call ToArray first. The
		/// out total comes last, after the time range, which is also passed as strings.
		/// </summary>
		public abstract List<UserStatisticModel> QueueRecordHisService_GetEnmployeesServiceCount(string origin, string limit, string[] userId, string StartTime, string EndTime, out int total);
		/// <summary>
		/// Takes shownumID and then ledid, both plain strings, so swapping them compiles. The
		/// casing differs from the ShowNumID and led parameters of the QueueRecordService lookups,
		/// which matters for named arguments.
		/// </summary>
		public abstract List<queuerecordhis> QueueRecordHisService_GetPassListByDeviceId(string shownumID, string ledid);
		#endregion
		#region QueueTransferRecord
		/// <summary>
		/// This takes no arguments, so no filter narrows its effect.
		/// </summary>
		public abstract int QueueTransferRecordService_BackTransferRecord();
		/// <summary>
		/// This takes no arguments, like the back-transfer call above.
		/// </summary>
		public abstract int QueueTransferRecordService_DeleteTransferRecord();
		#endregion
		#region QueuePrintConfig
		/// <summary>
		/// Returns print configs and takes no filter, the same shape as Loadqueueprintconfigs in
		/// the table region below. Only the name tells the two apart at a call site.
		/// </summary>
		public abstract List<queueprintconfig> QueuePrintConfigService_FindAllSimple();
		/// <summary>
		/// This takes no argument, so nothing in the signature limits which print configs it
		/// affects.
		/// </summary>
		public abstract int QueuePrintConfigService_Unable();
		#endregion
		#region QueueConfig
		/// <summary>
		/// flag comes before sysName, and both are strings, so swapped arguments compile.
		/// </summary>
		public abstract queueconfig QueueConfigService_TryGetByFlagAndSysName(string flag, string sysName);
		/// <summary>
		/// This takes no argument.
		/// </summary>
		public abstract int QueueConfigService_DeleteGlobal();
		#endregion
		#region Monitoring
		/// <summary>
		/// The paging values are ints, while sort, direction and filter are free strings. Pass the
		/// same filter string to the count method below, or the page and the total will describe
		/// different sets.
		/// </summary>
		public abstract List<QueueMonitoringModel> MonitoringService_GetQueueMonitoring(int start, int limit, string sort, string direction, string filter);
		/// <summary>
		/// This takes the same filter as the page query above, so the count and the page stay in
		/// step only when both calls get an identical filter.
		/// </summary>
		public abstract int MonitoringService_GetQueueMonitoringCount(string filter);
		/// <summary>
		/// This uses the same paging and filter shape as the queue monitoring query. Pair it with
		/// the window count below using the same filter.
		/// </summary>
		public abstract List<WindowMonitoringModel> MonitoringService_GetWindowMonitoring(int start, int limit, string sort, string direction, string filter);
		/// <summary>
		/// Takes the same filter string as MonitoringService_GetWindowMonitoring above. For
		/// example, if the page query runs with start 20, limit 10 and filter f, pass f here too. A
		/// count taken with a different filter would give a page total that does not match the rows
		/// shown.
		/// </summary>
		public abstract int MonitoringService_GetWindowMonitoringCount(string filter);
		/// <summary>
		/// This and the counters below take no arguments and return int, so any time window or
		/// scope is fixed by the implementation, not the caller.
		/// </summary>
		public abstract int MonitoringService_GetTotalCount();
		/// <summary>
		/// Like GetTotalCount, this takes no argument and returns an int. Each counter is its own
		/// call, and nothing in the signatures ties them to one moment. Waiting, calling,
		/// processing and finished figures read one after another need not add up to a total read
		/// earlier.
		/// </summary>
		public abstract int MonitoringService_GetWaitingCount();
		/// <summary>
		/// Same shape as the other counters, with no arguments and an int result. An int caps the
		/// figure at int.MaxValue, which is 2147483647.
		/// </summary>
		public abstract int MonitoringService_GetCallingCount();
		/// <summary>
		/// Another argument-free int counter. Read it together with the calling and waiting counts
		/// only if a small mismatch between separate calls is acceptable.
		/// </summary>
		public abstract int MonitoringService_GetProcessingCount();
		/// <summary>
		/// An argument-free int counter, like its neighbours. Any scope, such as a time window, is
		/// fixed inside the subclass, not chosen by the caller.
		/// </summary>
		public abstract int MonitoringService_GetFinishedCount();
		/// <summary>
		/// The last of the argument-free counters. It returns an int and takes no range, just like
		/// GetTotalCount.
		/// </summary>
		public abstract int MonitoringService_GetTimeoutCount();
		/// <summary>
		/// The wait and process time figures below come back as int, so any fraction is gone by the
		/// time the caller sees them.
		/// </summary>
		public abstract int MonitoringService_AvgWaitTime();
		/// <summary>
		/// Returns the maximum wait as an int, with the same shape as AvgWaitTime. The signature
		/// does not state a unit, so a caller that formats both figures must treat them in the same
		/// unit.
		/// </summary>
		public abstract int MonitoringService_MaxWaitTime();
		/// <summary>
		/// The process-time pair mirrors the wait-time pair above, with no arguments and an int
		/// result. Any fraction is gone before the caller sees the value.
		/// </summary>
		public abstract int MonitoringService_AvgProcessTime();
		/// <summary>
		/// The maximum process time returns an int with no arguments, like MaxWaitTime. Compare the
		/// two only in the same unit.
		/// </summary>
		public abstract int MonitoringService_MaxProcessTime();
		#endregion
		#region Statistics
		/// <summary>
		/// Pair this with StatisticsService_GetQueueRecordHisCount using the same filter string, so
		/// the page and the total match.
		/// </summary>
		public abstract List<QueueRecordHisModel> StatisticsService_QueueRecordHis(int start, int limit, string sort, string direction, string filter);
		/// <summary>
		/// Returns the total for the history page above and takes the same filter. For example,
		/// with a limit of 25 and a count of 101, a pager needs (101 + 25 - 1) / 25 = 5 pages in
		/// integer arithmetic.
		/// </summary>
		public abstract int StatisticsService_GetQueueRecordHisCount(string filter);
		/// <summary>
		/// DateTime is a value type, so neither bound can be null. A caller with no date must pass
		/// a value, and default(DateTime) is 0001-01-01 00:00:00.
		/// </summary>
		public abstract List<CommonStatisticModel> StatisticsService_CustomerYear(DateTime startTime, DateTime endTime);
		/// <summary>
		/// Takes the same non-nullable DateTime range as CustomerYear. DateTime equality and
		/// ordering compare Ticks and ignore Kind, so in .NET a UTC value and a local value with
		/// the same clock reading compare equal.
		/// </summary>
		public abstract List<CommonStatisticModel> StatisticsService_CustomerMonth(DateTime startTime, DateTime endTime);
		/// <summary>
		/// Same range shape as the year and month reports. A range built from DateTime.Today
		/// carries a midnight time, while one built from DateTime.Now carries the current time of
		/// day. The two bounds differ even on the same day.
		/// </summary>
		public abstract List<CommonStatisticModel> StatisticsService_CustomerDay(DateTime startTime, DateTime endTime);
		/// <summary>
		/// Takes the same two DateTime bounds as the other customer reports. Nothing in the
		/// signature requires startTime to be earlier than endTime.
		/// </summary>
		public abstract List<CommonStatisticModel> StatisticsService_CustomerWeekday(DateTime startTime, DateTime endTime);
		/// <summary>
		/// The last customer report, with the same DateTime range and CommonStatisticModel element
		/// type, so a single chart routine can read any of the five.
		/// </summary>
		public abstract List<CommonStatisticModel> StatisticsService_CustomerTime(DateTime startTime, DateTime endTime);
		/// <summary>
		/// The server list narrows the report. Null and an empty list are both accepted by the
		/// signature, and the implementation decides what each means.
		/// </summary>
		public abstract List<ServerStatisticModel> StatisticsService_ServerYear(DateTime startTime, DateTime endTime, List<string> servers);
		/// <summary>
		/// Same as ServerYear at a monthly grain. The servers argument is a concrete
		/// List&lt;string&gt;, so an array must go through ToList or new List&lt;string&gt;(array)
		/// first.
		/// </summary>
		public abstract List<ServerStatisticModel> StatisticsService_ServerMonth(DateTime startTime, DateTime endTime, List<string> servers);
		/// <summary>
		/// Takes the same range and server list as ServerMonth. Passing the same list object to
		/// several report calls in a row is allowed by the signature.
		/// </summary>
		public abstract List<ServerStatisticModel> StatisticsService_ServerDay(DateTime startTime, DateTime endTime, List<string> servers);
		/// <summary>
		/// Takes the same parameter shape as the other server reports. All five return
		/// ServerStatisticModel lists.
		/// </summary>
		public abstract List<ServerStatisticModel> StatisticsService_ServerWeekday(DateTime startTime, DateTime endTime, List<string> servers);
		/// <summary>
		/// The last server report. Like the others, it takes a DateTime range and a
		/// List&lt;string&gt; of servers.
		/// </summary>
		public abstract List<ServerStatisticModel> StatisticsService_ServerTime(DateTime startTime, DateTime endTime, List<string> servers);
		/// <summary>
		/// The window list here works like the server list of the reports above.
		/// </summary>
		public abstract List<WindowStatisticModel> StatisticsService_WindowCount(DateTime startTime, DateTime endTime, List<string> windows);
		/// <summary>
		/// Returns WindowStatisticTimeModel, a different element type from WindowCount's
		/// WindowStatisticModel, even though both take the same range and window list. Code that
		/// handles one cannot read the other without changes.
		/// </summary>
		public abstract List<WindowStatisticTimeModel> StatisticsService_WindowTime(DateTime startTime, DateTime endTime, List<string> windows);
		#endregion
		#region Monitor
		/// <summary>
		/// All monitor reports take a non-nullable DateTime range and return the same
		/// MonitorStatisticModel shape, so one chart routine can read any of them.
		/// </summary>
		public abstract List<MonitorStatisticModel> MonitorService_Customer_Handle(DateTime startTime, DateTime endTime);
		/// <summary>
		/// Takes the same range shape as Customer_Handle. Every call in this region has exactly two
		/// DateTime parameters, startTime and then endTime.
		/// </summary>
		public abstract List<MonitorStatisticModel> MonitorService_Customer_Ticket(DateTime startTime, DateTime endTime);
		/// <summary>
		/// Same range and return type as its neighbours. Only the name selects the figure.
		/// </summary>
		public abstract List<MonitorStatisticModel> MonitorService_Type_ProcessCount(DateTime startTime, DateTime endTime);
		/// <summary>
		/// The Type_ calls come in count and time pairs, for process and for wait. Each takes the
		/// same DateTime range.
		/// </summary>
		public abstract List<MonitorStatisticModel> MonitorService_Type_ProcessTime(DateTime startTime, DateTime endTime);
		/// <summary>
		/// Wait count for the same range; pair it with Type_WaitTime below when both are shown
		/// together.
		/// </summary>
		public abstract List<MonitorStatisticModel> MonitorService_Type_WaitCount(DateTime startTime, DateTime endTime);
		/// <summary>
		/// Wait time over the range, returned in the shared MonitorStatisticModel shape.
		/// </summary>
		public abstract List<MonitorStatisticModel> MonitorService_Type_WaitTime(DateTime startTime, DateTime endTime);
		/// <summary>
		/// Per-user process figures over the range, in the same element type as the type-based
		/// reports.
		/// </summary>
		public abstract List<MonitorStatisticModel> MonitorService_User_Process(DateTime startTime, DateTime endTime);
		/// <summary>
		/// Evaluation figures over the range. This is the last monitor report, with the same
		/// signature as the rest.
		/// </summary>
		public abstract List<MonitorStatisticModel> MonitorService_Evaluation(DateTime startTime, DateTime endTime);
		#endregion
		#region
		/// <summary>
		/// The dates here are strings, while the neighbouring time-slot calls take DateTime, so the
		/// format of startDate and endDate is not checked at compile time.
		/// </summary>
		public abstract List<queueyyinfo> FindYYInfoByDate(string startDate, string endDate);
		/// <summary>
		/// This takes one DateTime, whose value includes a time of day.
		/// </summary>
		public abstract List<queueyytime> QueueYYTimeService_GetByDate(string typeId, DateTime time);
		/// <summary>
		/// isweek is an int and yycount is a string, so neither is checked as a flag or a number by
		/// the compiler.
		/// </summary>
		public abstract int Savequeueyytimes(string typeId, string times, DateTime date, int isweek, string yycount);
		/// <summary>
		/// This, GetYYTimeByRecord and CheckYYTime share one signature, so the name alone decides
		/// which query runs.
		/// </summary>
		public abstract List<queueyytime> GetYYTimeByDate(string typeId, DateTime startTime, DateTime endTime);
		/// <summary>
		/// Same signature as GetYYTimeByDate above. startTime and endTime are separate values, so a
		/// caller can pass endTime earlier than startTime, because nothing in the signature orders
		/// them.
		/// </summary>
		public abstract List<queueyytime> GetYYTimeByRecord(string typeId, DateTime startTime, DateTime endTime);
		/// <summary>
		/// This takes an openid only, with no date range, unlike GetYYInfoByOpenId below.
		/// </summary>
		public abstract List<queueyyinfo> FindMyYY(string openid);
		/// <summary>
		/// This has the same parameters as the two queries above it.
		/// </summary>
		public abstract List<queueyytime> CheckYYTime(string typeId, DateTime startTime, DateTime endTime);
		/// <summary>
		/// This returns the saved queueyyinfo rather than an int, so callers use the returned
		/// object afterwards.
		/// </summary>
		public abstract queueyyinfo SaveQueueYYInfo(queueyyinfo yyinfo);
		/// <summary>
		/// The order is openid, range, then typeId, and both strings can be swapped without a
		/// compile error.
		/// </summary>
		public abstract List<queueyyinfo> GetYYInfoByOpenId(string openid, DateTime startTime, DateTime endTime, string typeId);
		/// <summary>
		/// The order here is idcardNo, startTime, endTime, typeId, while GetYYInfoByIdCard below
		/// takes typeId first. Both have two string parameters, so mixing up the order compiles and
		/// passes the type ID as the card number.
		/// </summary>
		public abstract queueyyinfo GetYYInfoByIdCardNo(string idcardNo, DateTime startTime, DateTime endTime, string typeId);
		/// <summary>
		/// Pass the same filter string as the GetPage call below so the total matches the pages.
		/// </summary>
		public abstract int QueueYYInfoService_GetYYInfoCount(string filter);
		/// <summary>
		/// start and limit are ints, and sort and filter are free strings.
		/// </summary>
		public abstract List<queueyyinfo> QueueYYInfoService_GetPage(int start, int limit, string sort, string filter);
		/// <summary>
		/// This takes a List of IDs. An empty list is a legal argument.
		/// </summary>
		public abstract List<queueyyinfo> QueueYYInfoService_FindYYApi(List<string> idList);
		/// <summary>
		/// The order is typeId, idCardNo, then the range, which is the reverse of
		/// GetYYInfoByIdCardNo for the two strings. Check the position when switching between them.
		/// </summary>
		public abstract queueyyinfo GetYYInfoByIdCard(string typeId, string idCardNo, DateTime startTime, DateTime endTime);
		/// <summary>
		/// Returns the SearchModel wrapper, while QueuebwUserService_GetBlackUserByIdCard below
		/// returns a List. The two take different inputs: a typed args object in one case, a single
		/// card string in the other.
		/// </summary>
		public abstract SearchModel<queuebwuser> QueuebwUserService_SearchSimple(Search_queuebwuser args);
		/// <summary>
		/// This returns a list, so one card number can map to several rows.
		/// </summary>
		public abstract List<queuebwuser> QueuebwUserService_GetBlackUserByIdCard(string idcard);
		/// <summary>
		/// Takes the same Search_queueholiday args and returns the same wrapper as
		/// Searchqueueholiday in the table region below. Only the name separates the two.
		/// </summary>
		public abstract SearchModel<queueholiday> QueueHolidayService_SearchSimple(Search_queueholiday args);
		#endregion
		#region queue_wx_templatenewssend Table
		/// <summary>
		/// In this region, Insert and the key-based Update return int, and the whole object is
		/// passed, not single fields.
		/// </summary>
		public abstract int Insertqueue_wx_templatenewssend(queue_wx_templatenewssend obj);
		/// <summary>
		/// There is no separate id argument, so any key this update uses has to come from obj
		/// itself. Compare Deletequeue_wx_templatenewssendByid below, which takes only the id
		/// string.
		/// </summary>
		public abstract int Updatequeue_wx_templatenewssendByid(queue_wx_templatenewssend obj);
		/// <summary>
		/// Takes only the id string and returns an int as its only feedback. A caller that needs to
		/// know first whether the row exists can call TryLoadqueue_wx_templatenewssendByid, which
		/// takes the same parameter.
		/// </summary>
		public abstract int Deletequeue_wx_templatenewssendByid( string input_id);
		/// <summary>
		/// This has the same signature as the Load below it. Only the name separates the Try
		/// variant at the call site.
		/// </summary>
		public abstract queue_wx_templatenewssend TryLoadqueue_wx_templatenewssendByid( string input_id);
		/// <summary>
		/// Any difference from the Try form above, such as how an unknown id is reported, lies in
		/// the subclass. The caller passes one string and gets one object either way.
		/// </summary>
		public abstract queue_wx_templatenewssend Loadqueue_wx_templatenewssendByid( string input_id);
		/// <summary>
		/// Each column update takes two values of that column's type, ooo_obj and then new_obj.
		/// Because both share a type, a swapped pair compiles and runs the other way round.
		/// </summary>
		public abstract int Updatequeue_wx_templatenewssend_creater_id( string ooo_obj, string new_obj);
		/// <summary>
		/// For the DateTime columns, neither argument can be null. default(DateTime) is 0001-01-01.
		/// </summary>
		public abstract int Updatequeue_wx_templatenewssend_create_time( DateTime ooo_obj, DateTime new_obj);
		/// <summary>
		/// send_id is a string pair, ooo_obj first and new_obj second, like creater_id above.
		/// </summary>
		public abstract int Updatequeue_wx_templatenewssend_send_id( string ooo_obj, string new_obj);
		/// <summary>
		/// Both DateTime values are required. To stand for no time, a caller has to pick a sentinel
		/// such as DateTime.MinValue, which equals default(DateTime).
		/// </summary>
		public abstract int Updatequeue_wx_templatenewssend_send_time( DateTime ooo_obj, DateTime new_obj);
		/// <summary>
		/// isSend is a string pair here, unlike the byte Is flags of the other tables. A caller
		/// converting a bool must produce a string, and true.ToString() gives "True".
		/// </summary>
		public abstract int Updatequeue_wx_templatenewssend_isSend( string ooo_obj, string new_obj);
		/// <summary>
		/// templateId is a string pair, passed as ooo_obj then new_obj.
		/// </summary>
		public abstract int Updatequeue_wx_templatenewssend_templateId( string ooo_obj, string new_obj);
		/// <summary>
		/// touserOpenid is a string pair. Its casing must be copied exactly in the method name.
		/// </summary>
		public abstract int Updatequeue_wx_templatenewssend_touserOpenid( string ooo_obj, string new_obj);
		/// <summary>
		/// url is a string pair. The type does not check its format at compile time.
		/// </summary>
		public abstract int Updatequeue_wx_templatenewssend_url( string ooo_obj, string new_obj);
		/// <summary>
		/// The first, keyword1 to keyword3, and remark columns each come as a Value and Color pair
		/// with separate updates. Changing both the text and the colour takes two calls.
		/// </summary>
		public abstract int Updatequeue_wx_templatenewssend_firstValue( string ooo_obj, string new_obj);
		/// <summary>
		/// The Color columns are strings, so a colour is passed in whatever text form the stored
		/// rows use.
		/// </summary>
		public abstract int Updatequeue_wx_templatenewssend_firstColor( string ooo_obj, string new_obj);
		/// <summary>
		/// keyword1Value, the first of three numbered keyword value columns, each a string pair.
		/// </summary>
		public abstract int Updatequeue_wx_templatenewssend_keyword1Value( string ooo_obj, string new_obj);
		public abstract int Updatequeue_wx_templatenewssend_keyword1Color( string ooo_obj, string new_obj);
		/// <summary>
		/// keyword2Value follows the same pattern as keyword1Value.
		/// </summary>
		public abstract int Updatequeue_wx_templatenewssend_keyword2Value( string ooo_obj, string new_obj);
		public abstract int Updatequeue_wx_templatenewssend_keyword2Color( string ooo_obj, string new_obj);
		/// <summary>
		/// keyword3Value follows the same pattern as keyword1Value.
		/// </summary>
		public abstract int Updatequeue_wx_templatenewssend_keyword3Value( string ooo_obj, string new_obj);
		public abstract int Updatequeue_wx_templatenewssend_keyword3Color( string ooo_obj, string new_obj);
		/// <summary>
		/// remarkValue pairs with remarkColor below, like the keyword columns.
		/// </summary>
		public abstract int Updatequeue_wx_templatenewssend_remarkValue( string ooo_obj, string new_obj);
		public abstract int Updatequeue_wx_templatenewssend_remarkColor( string ooo_obj, string new_obj);
		/// <summary>
		/// errcode is a string pair. A numeric code must be converted first, for example
		/// 0.ToString() gives "0".
		/// </summary>
		public abstract int Updatequeue_wx_templatenewssend_errcode( string ooo_obj, string new_obj);
		/// <summary>
		/// errmsg is a string pair, next to errcode.
		/// </summary>
		public abstract int Updatequeue_wx_templatenewssend_errmsg( string ooo_obj, string new_obj);
		/// <summary>
		/// msgid is a string pair and the last column update of this table.
		/// </summary>
		public abstract int Updatequeue_wx_templatenewssend_msgid( string ooo_obj, string new_obj);
		/// <summary>
		/// Counts come back as decimal, not int. An explicit cast to int always throws
		/// OverflowException when the value is out of range, whatever the checked context. For
		/// example, (int)3000000000m throws, while (long)3000000000m gives 3000000000.
		/// </summary>
		public abstract decimal Countqueue_wx_templatenewssends();
		/// <summary>
		/// Counts by creater_id, spelled as written, and returns a decimal. Convert.ToInt32 rounds
		/// ties to even, while an explicit (int) cast truncates. For example, Convert.ToInt32(2.5m)
		/// is 2 and (int)2.9m is 2.
		/// </summary>
		public abstract decimal Countqueue_wx_templatenewssendsBycreater_id(string input_creater_id);
		/// <summary>
		/// Filters on one DateTime value, not a range. DateTime resolves to 100-nanosecond ticks,
		/// so two values that print the same to the second can still differ.
		/// </summary>
		public abstract decimal Countqueue_wx_templatenewssendsBycreate_time(DateTime input_create_time);
		public abstract decimal Countqueue_wx_templatenewssendsBysend_id(string input_send_id);
		public abstract decimal Countqueue_wx_templatenewssendsBysend_time(DateTime input_send_time);
		/// <summary>
		/// Takes isSend as a string, matching the string type of its update above rather than a
		/// byte.
		/// </summary>
		public abstract decimal Countqueue_wx_templatenewssendsByisSend(string input_isSend);
		public abstract decimal Countqueue_wx_templatenewssendsBytemplateId(string input_templateId);
		public abstract decimal Countqueue_wx_templatenewssendsBytouserOpenid(string input_touserOpenid);
		public abstract decimal Countqueue_wx_templatenewssendsByurl(string input_url);
		public abstract decimal Countqueue_wx_templatenewssendsByfirstValue(string input_firstValue);
		public abstract decimal Countqueue_wx_templatenewssendsByfirstColor(string input_firstColor);
		public abstract decimal Countqueue_wx_templatenewssendsBykeyword1Value(string input_keyword1Value);
		public abstract decimal Countqueue_wx_templatenewssendsBykeyword1Color(string input_keyword1Color);
		public abstract decimal Countqueue_wx_templatenewssendsBykeyword2Value(string input_keyword2Value);
		public abstract decimal Countqueue_wx_templatenewssendsBykeyword2Color(string input_keyword2Color);
		public abstract decimal Countqueue_wx_templatenewssendsBykeyword3Value(string input_keyword3Value);
		public abstract decimal Countqueue_wx_templatenewssendsBykeyword3Color(string input_keyword3Color);
		public abstract decimal Countqueue_wx_templatenewssendsByremarkValue(string input_remarkValue);
		public abstract decimal Countqueue_wx_templatenewssendsByremarkColor(string input_remarkColor);
		public abstract decimal Countqueue_wx_templatenewssendsByerrcode(string input_errcode);
		public abstract decimal Countqueue_wx_templatenewssendsByerrmsg(string input_errmsg);
		/// <summary>
		/// The last per-column count, taking msgid as a string. A test such as
		/// Countqueue_wx_templatenewssendsBymsgid(x) &gt; 0 compiles without a cast, because the
		/// int literal 0 converts implicitly to decimal.
		/// </summary>
		public abstract decimal Countqueue_wx_templatenewssendsBymsgid(string input_msgid);
		/// <summary>
		/// This takes no argument, so no filter narrows it. The ByX deletes below take one column
		/// value each.
		/// </summary>
		public abstract int Deletequeue_wx_templatenewssends();
		/// <summary>
		/// Deletes by creater_id. The int result is the only thing returned, so a caller that wants
		/// the prior count should call the matching Count method first.
		/// </summary>
		public abstract int Deletequeue_wx_templatenewssendsBycreater_id( string input_creater_id);
		/// <summary>
		/// Deletes by one exact DateTime value. Passing DateTime.Now instead of a stored value will
		/// not name the same instant as any row written earlier.
		/// </summary>
		public abstract int Deletequeue_wx_templatenewssendsBycreate_time( DateTime input_create_time);
		public abstract int Deletequeue_wx_templatenewssendsBysend_id( string input_send_id);
		public abstract int Deletequeue_wx_templatenewssendsBysend_time( DateTime input_send_time);
		public abstract int Deletequeue_wx_templatenewssendsByisSend( string input_isSend);
		public abstract int Deletequeue_wx_templatenewssendsBytemplateId( string input_templateId);
		public abstract int Deletequeue_wx_templatenewssendsBytouserOpenid( string input_touserOpenid);
		public abstract int Deletequeue_wx_templatenewssendsByurl( string input_url);
		public abstract int Deletequeue_wx_templatenewssendsByfirstValue( string input_firstValue);
		public abstract int Deletequeue_wx_templatenewssendsByfirstColor( string input_firstColor);
		public abstract int Deletequeue_wx_templatenewssendsBykeyword1Value( string input_keyword1Value);
		public abstract int Deletequeue_wx_templatenewssendsBykeyword1Color( string input_keyword1Color);
		public abstract int Deletequeue_wx_templatenewssendsBykeyword2Value( string input_keyword2Value);
		public abstract int Deletequeue_wx_templatenewssendsBykeyword2Color( string input_keyword2Color);
		public abstract int Deletequeue_wx_templatenewssendsBykeyword3Value( string input_keyword3Value);
		public abstract int Deletequeue_wx_templatenewssendsBykeyword3Color( string input_keyword3Color);
		public abstract int Deletequeue_wx_templatenewssendsByremarkValue( string input_remarkValue);
		public abstract int Deletequeue_wx_templatenewssendsByremarkColor( string input_remarkColor);
		public abstract int Deletequeue_wx_templatenewssendsByerrcode( string input_errcode);
		public abstract int Deletequeue_wx_templatenewssendsByerrmsg( string input_errmsg);
		/// <summary>
		/// The last per-column delete of this table, taking msgid as a string.
		/// </summary>
		public abstract int Deletequeue_wx_templatenewssendsBymsgid( string input_msgid);
		/// <summary>
		/// This takes no argument and returns a List, so the whole result is held in memory at
		/// once.
		/// </summary>
		public abstract List<queue_wx_templatenewssend> Loadqueue_wx_templatenewssends();
		/// <summary>
		/// Loads by creater_id into a List. Each Load here has the same return type, so results
		/// from different columns can be combined with AddRange.
		/// </summary>
		public abstract List<queue_wx_templatenewssend> Loadqueue_wx_templatenewssendsBycreater_id(string input_creater_id);
		/// <summary>
		/// Loads by one create_time value, with the same one-instant rule as the matching count and
		/// delete.
		/// </summary>
		public abstract List<queue_wx_templatenewssend> Loadqueue_wx_templatenewssendsBycreate_time(DateTime input_create_time);
		public abstract List<queue_wx_templatenewssend> Loadqueue_wx_templatenewssendsBysend_id(string input_send_id);
		public abstract List<queue_wx_templatenewssend> Loadqueue_wx_templatenewssendsBysend_time(DateTime input_send_time);
		public abstract List<queue_wx_templatenewssend> Loadqueue_wx_templatenewssendsByisSend(string input_isSend);
		public abstract List<queue_wx_templatenewssend> Loadqueue_wx_templatenewssendsBytemplateId(string input_templateId);
		public abstract List<queue_wx_templatenewssend> Loadqueue_wx_templatenewssendsBytouserOpenid(string input_touserOpenid);
		public abstract List<queue_wx_templatenewssend> Loadqueue_wx_templatenewssendsByurl(string input_url);
		public abstract List<queue_wx_templatenewssend> Loadqueue_wx_templatenewssendsByfirstValue(string input_firstValue);
		public abstract List<queue_wx_templatenewssend> Loadqueue_wx_templatenewssendsByfirstColor(string input_firstColor);
		public abstract List<queue_wx_templatenewssend> Loadqueue_wx_templatenewssendsBykeyword1Value(string input_keyword1Value);
		public abstract List<queue_wx_templatenewssend> Loadqueue_wx_templatenewssendsBykeyword1Color(string input_keyword1Color);
		public abstract List<queue_wx_templatenewssend> Loadqueue_wx_templatenewssendsBykeyword2Value(string input_keyword2Value);
		public abstract List<queue_wx_templatenewssend> Loadqueue_wx_templatenewssendsBykeyword2Color(string input_keyword2Color);
		public abstract List<queue_wx_templatenewssend> Loadqueue_wx_templatenewssendsBykeyword3Value(string input_keyword3Value);
		public abstract List<queue_wx_templatenewssend> Loadqueue_wx_templatenewssendsBykeyword3Color(string input_keyword3Color);
		public abstract List<queue_wx_templatenewssend> Loadqueue_wx_templatenewssendsByremarkValue(string input_remarkValue);
		public abstract List<queue_wx_templatenewssend> Loadqueue_wx_templatenewssendsByremarkColor(string input_remarkColor);
		public abstract List<queue_wx_templatenewssend> Loadqueue_wx_templatenewssendsByerrcode(string input_errcode);
		public abstract List<queue_wx_templatenewssend> Loadqueue_wx_templatenewssendsByerrmsg(string input_errmsg);
		/// <summary>
		/// The last per-column load, by msgid. The Search below it is the form that takes a
		/// structured args object.
		/// </summary>
		public abstract List<queue_wx_templatenewssend> Loadqueue_wx_templatenewssendsBymsgid(string input_msgid);
		/// <summary>
		/// Search takes the typed args object and returns SearchModel, unlike the single-column
		/// Load methods above.
		/// </summary>
		public abstract SearchModel<queue_wx_templatenewssend> Searchqueue_wx_templatenewssend(Search_queue_wx_templatenewssend args);
		#endregion

		#region queueattendance Table
		/// <summary>
		/// The key of this table is KQID, a string, as used by the Update, Delete and Load calls
		/// below.
		/// </summary>
		public abstract int Insertqueueattendance(queueattendance obj);
		/// <summary>
		/// Takes the whole queueattendance object and has no separate key argument, so any KQID
		/// this update uses has to be set on obj before the call.
		/// </summary>
		public abstract int UpdatequeueattendanceByKQID(queueattendance obj);
		/// <summary>
		/// Deletes by KQID, a string. The int result is the only thing returned.
		/// </summary>
		public abstract int DeletequeueattendanceByKQID( string input_KQID);
		/// <summary>
		/// The Try form has the same signature as LoadqueueattendanceByKQID below. Only the name
		/// separates them.
		/// </summary>
		public abstract queueattendance TryLoadqueueattendanceByKQID( string input_KQID);
		/// <summary>
		/// Returns a single queueattendance for one KQID string, not a list.
		/// </summary>
		public abstract queueattendance LoadqueueattendanceByKQID( string input_KQID);
		/// <summary>
		/// Name is a string pair, ooo_obj first and new_obj second.
		/// </summary>
		public abstract int Updatequeueattendance_Name( string ooo_obj, string new_obj);
		/// <summary>
		/// Code is a string pair.
		/// </summary>
		public abstract int Updatequeueattendance_Code( string ooo_obj, string new_obj);
		/// <summary>
		/// WinNumber is a string pair. The same string form of a window number is used by the
		/// QueueRecordService calls above.
		/// </summary>
		public abstract int Updatequeueattendance_WinNumber( string ooo_obj, string new_obj);
		/// <summary>
		/// Remark is a string pair.
		/// </summary>
		public abstract int Updatequeueattendance_Remark( string ooo_obj, string new_obj);
		/// <summary>
		/// State is a byte, so values run from 0 to 255. A bool must be converted before it is
		/// passed.
		/// </summary>
		public abstract int Updatequeueattendance_State( byte ooo_obj, byte new_obj);
		/// <summary>
		/// InWorkTime is a DateTime pair, so neither value can be null.
		/// </summary>
		public abstract int Updatequeueattendance_InWorkTime( DateTime ooo_obj, DateTime new_obj);
		/// <summary>
		/// AfterWorkTime is a DateTime pair, like InWorkTime.
		/// </summary>
		public abstract int Updatequeueattendance_AfterWorkTime( DateTime ooo_obj, DateTime new_obj);
		/// <summary>
		/// Counts every row and returns a decimal. Compare it with a literal, as in
		/// Countqueueattendances() == 0, without any cast.
		/// </summary>
		public abstract decimal Countqueueattendances();
		public abstract decimal CountqueueattendancesByName(string input_Name);
		public abstract decimal CountqueueattendancesByCode(string input_Code);
		public abstract decimal CountqueueattendancesByWinNumber(string input_WinNumber);
		public abstract decimal CountqueueattendancesByRemark(string input_Remark);
		/// <summary>
		/// Filters by State as a byte. An int variable must be cast, and in the default unchecked
		/// context (byte)300 gives 44, because 300 - 256 = 44.
		/// </summary>
		public abstract decimal CountqueueattendancesByState(byte input_State);
		public abstract decimal CountqueueattendancesByInWorkTime(DateTime input_InWorkTime);
		public abstract decimal CountqueueattendancesByAfterWorkTime(DateTime input_AfterWorkTime);
		/// <summary>
		/// Takes no argument, unlike the ByX deletes that follow it.
		/// </summary>
		public abstract int Deletequeueattendances();
		public abstract int DeletequeueattendancesByName( string input_Name);
		public abstract int DeletequeueattendancesByCode( string input_Code);
		public abstract int DeletequeueattendancesByWinNumber( string input_WinNumber);
		public abstract int DeletequeueattendancesByRemark( string input_Remark);
		public abstract int DeletequeueattendancesByState( byte input_State);
		public abstract int DeletequeueattendancesByInWorkTime( DateTime input_InWorkTime);
		public abstract int DeletequeueattendancesByAfterWorkTime( DateTime input_AfterWorkTime);
		/// <summary>
		/// Loads every attendance row into one List with no filter.
		/// </summary>
		public abstract List<queueattendance> Loadqueueattendances();
		public abstract List<queueattendance> LoadqueueattendancesByName(string input_Name);
		public abstract List<queueattendance> LoadqueueattendancesByCode(string input_Code);
		public abstract List<queueattendance> LoadqueueattendancesByWinNumber(string input_WinNumber);
		public abstract List<queueattendance> LoadqueueattendancesByRemark(string input_Remark);
		public abstract List<queueattendance> LoadqueueattendancesByState(byte input_State);
		public abstract List<queueattendance> LoadqueueattendancesByInWorkTime(DateTime input_InWorkTime);
		public abstract List<queueattendance> LoadqueueattendancesByAfterWorkTime(DateTime input_AfterWorkTime);
		/// <summary>
		/// The typed search for this table, returning SearchModel like the other Search methods.
		/// </summary>
		public abstract SearchModel<queueattendance> Searchqueueattendance(Search_queueattendance args);
		#endregion

		#region queuebwuser Table
		/// <summary>
		/// The key of this table is ID. Type and Record are bytes, not bools.
		/// </summary>
		public abstract int Insertqueuebwuser(queuebwuser obj);
		/// <summary>
		/// Takes the whole queuebwuser object with no separate ID argument, so the ID has to be
		/// carried on obj.
		/// </summary>
		public abstract int UpdatequeuebwuserByID(queuebwuser obj);
		public abstract int DeletequeuebwuserByID( string input_ID);
		public abstract queuebwuser TryLoadqueuebwuserByID( string input_ID);
		public abstract queuebwuser LoadqueuebwuserByID( string input_ID);
		/// <summary>
		/// Phone is a string pair, so a number with or without separators reaches the method as the
		/// text given.
		/// </summary>
		public abstract int Updatequeuebwuser_Phone( string ooo_obj, string new_obj);
		/// <summary>
		/// IdCardNo is a string pair. The same card number is also the input of
		/// QueuebwUserService_GetBlackUserByIdCard above.
		/// </summary>
		public abstract int Updatequeuebwuser_IdCardNo( string ooo_obj, string new_obj);
		public abstract int Updatequeuebwuser_Name( string ooo_obj, string new_obj);
		/// <summary>
		/// This is a byte pair, so both values must lie in 0 to 255.
		/// </summary>
		public abstract int Updatequeuebwuser_Type( byte ooo_obj, byte new_obj);
		/// <summary>
		/// CreateTime is a DateTime pair.
		/// </summary>
		public abstract int Updatequeuebwuser_CreateTime( DateTime ooo_obj, DateTime new_obj);
		/// <summary>
		/// Record is a byte pair, like Type. A bool needs Convert.ToByte, which gives 1 for true
		/// and 0 for false.
		/// </summary>
		public abstract int Updatequeuebwuser_Record( byte ooo_obj, byte new_obj);
		/// <summary>
		/// Counts every row of this table and returns a decimal.
		/// </summary>
		public abstract decimal Countqueuebwusers();
		public abstract decimal CountqueuebwusersByPhone(string input_Phone);
		public abstract decimal CountqueuebwusersByIdCardNo(string input_IdCardNo);
		public abstract decimal CountqueuebwusersByName(string input_Name);
		/// <summary>
		/// Filters by Type as a byte. A literal such as 1 converts implicitly, while an int
		/// variable needs a cast.
		/// </summary>
		public abstract decimal CountqueuebwusersByType(byte input_Type);
		public abstract decimal CountqueuebwusersByCreateTime(DateTime input_CreateTime);
		public abstract decimal CountqueuebwusersByRecord(byte input_Record);
		public abstract int Deletequeuebwusers();
		public abstract int DeletequeuebwusersByPhone( string input_Phone);
		public abstract int DeletequeuebwusersByIdCardNo( string input_IdCardNo);
		public abstract int DeletequeuebwusersByName( string input_Name);
		public abstract int DeletequeuebwusersByType( byte input_Type);
		public abstract int DeletequeuebwusersByCreateTime( DateTime input_CreateTime);
		/// <summary>
		/// Deletes by Record as a byte.
		/// </summary>
		public abstract int DeletequeuebwusersByRecord( byte input_Record);
		public abstract List<queuebwuser> Loadqueuebwusers();
		public abstract List<queuebwuser> LoadqueuebwusersByPhone(string input_Phone);
		public abstract List<queuebwuser> LoadqueuebwusersByIdCardNo(string input_IdCardNo);
		public abstract List<queuebwuser> LoadqueuebwusersByName(string input_Name);
		public abstract List<queuebwuser> LoadqueuebwusersByType(byte input_Type);
		public abstract List<queuebwuser> LoadqueuebwusersByCreateTime(DateTime input_CreateTime);
		/// <summary>
		/// Loads by Record as a byte.
		/// </summary>
		public abstract List<queuebwuser> LoadqueuebwusersByRecord(byte input_Record);
		/// <summary>
		/// The typed search for this table. QueuebwUserService_SearchSimple above takes the same
		/// args type.
		/// </summary>
		public abstract SearchModel<queuebwuser> Searchqueuebwuser(Search_queuebwuser args);
		#endregion

		#region queueclient Table
		/// <summary>
		/// ClientID is the key. ID is an ordinary column here with its own update, count, delete
		/// and load methods.
		/// </summary>
		public abstract int Insertqueueclient(queueclient obj);
		/// <summary>
		/// Takes the whole queueclient object with no separate ClientID argument.
		/// </summary>
		public abstract int UpdatequeueclientByClientID(queueclient obj);
		public abstract int DeletequeueclientByClientID( string input_ClientID);
		public abstract queueclient TryLoadqueueclientByClientID( string input_ClientID);
		public abstract queueclient LoadqueueclientByClientID( string input_ClientID);
		/// <summary>
		/// Customer is a string pair, ooo_obj first and new_obj second.
		/// </summary>
		public abstract int Updatequeueclient_Customer( string ooo_obj, string new_obj);
		public abstract int Updatequeueclient_IC( string ooo_obj, string new_obj);
		/// <summary>
		/// This changes the ID column, not the ClientID key used by the ByClientID methods.
		/// </summary>
		public abstract int Updatequeueclient_ID( string ooo_obj, string new_obj);
		/// <summary>
		/// CardInfo is a string pair.
		/// </summary>
		public abstract int Updatequeueclient_CardInfo( string ooo_obj, string new_obj);
		/// <summary>
		/// Phone is a string pair, the same type as the Phone column of queuebwuser.
		/// </summary>
		public abstract int Updatequeueclient_Phone( string ooo_obj, string new_obj);
		/// <summary>
		/// IsBack is a byte, so bools must be converted.
		/// </summary>
		public abstract int Updatequeueclient_IsBack( byte ooo_obj, byte new_obj);
		/// <summary>
		/// WXID is a string pair.
		/// </summary>
		public abstract int Updatequeueclient_WXID( string ooo_obj, string new_obj);
		public abstract int Updatequeueclient_C1( string ooo_obj, string new_obj);
		public abstract int Updatequeueclient_C2( string ooo_obj, string new_obj);
		public abstract int Updatequeueclient_C3( string ooo_obj, string new_obj);
		/// <summary>
		/// The N columns are decimal, so int or long arguments widen without loss.
		/// </summary>
		public abstract int Updatequeueclient_N1( decimal ooo_obj, decimal new_obj);
		/// <summary>
		/// N2 is a decimal pair like N1. A double argument needs an explicit cast or an m suffix,
		/// because C# has no implicit conversion from double to decimal: 1.5m compiles, 1.5 does
		/// not.
		/// </summary>
		public abstract int Updatequeueclient_N2( decimal ooo_obj, decimal new_obj);
		/// <summary>
		/// N3 is a decimal pair, the last of the three numeric columns.
		/// </summary>
		public abstract int Updatequeueclient_N3( decimal ooo_obj, decimal new_obj);
		/// <summary>
		/// T1 is a DateTime pair. The three T columns all share this type.
		/// </summary>
		public abstract int Updatequeueclient_T1( DateTime ooo_obj, DateTime new_obj);
		public abstract int Updatequeueclient_T2( DateTime ooo_obj, DateTime new_obj);
		public abstract int Updatequeueclient_T3( DateTime ooo_obj, DateTime new_obj);
		/// <summary>
		/// Counts every client row and returns a decimal.
		/// </summary>
		public abstract decimal Countqueueclients();
		public abstract decimal CountqueueclientsByCustomer(string input_Customer);
		public abstract decimal CountqueueclientsByIC(string input_IC);
		/// <summary>
		/// Counts by the ID column, which is separate from the ClientID key used by the ByClientID
		/// methods.
		/// </summary>
		public abstract decimal CountqueueclientsByID(string input_ID);
		public abstract decimal CountqueueclientsByCardInfo(string input_CardInfo);
		public abstract decimal CountqueueclientsByPhone(string input_Phone);
		public abstract decimal CountqueueclientsByIsBack(byte input_IsBack);
		public abstract decimal CountqueueclientsByWXID(string input_WXID);
		public abstract decimal CountqueueclientsByC1(string input_C1);
		public abstract decimal CountqueueclientsByC2(string input_C2);
		public abstract decimal CountqueueclientsByC3(string input_C3);
		/// <summary>
		/// Filters by a decimal value. Decimal equality compares value and ignores scale, so 1.0m
		/// and 1.00m are equal in .NET.
		/// </summary>
		public abstract decimal CountqueueclientsByN1(decimal input_N1);
		public abstract decimal CountqueueclientsByN2(decimal input_N2);
		public abstract decimal CountqueueclientsByN3(decimal input_N3);
		public abstract decimal CountqueueclientsByT1(DateTime input_T1);
		public abstract decimal CountqueueclientsByT2(DateTime input_T2);
		public abstract decimal CountqueueclientsByT3(DateTime input_T3);
		public abstract int Deletequeueclients();
		public abstract int DeletequeueclientsByCustomer( string input_Customer);
		public abstract int DeletequeueclientsByIC( string input_IC);
		/// <summary>
		/// Deletes by the ID column, not by the key. DeletequeueclientByClientID above is the
		/// key-based delete, and both take one string, so the two are easy to confuse.
		/// </summary>
		public abstract int DeletequeueclientsByID( string input_ID);
		public abstract int DeletequeueclientsByCardInfo( string input_CardInfo);
		public abstract int DeletequeueclientsByPhone( string input_Phone);
		public abstract int DeletequeueclientsByIsBack( byte input_IsBack);
		public abstract int DeletequeueclientsByWXID( string input_WXID);
		public abstract int DeletequeueclientsByC1( string input_C1);
		public abstract int DeletequeueclientsByC2( string input_C2);
		public abstract int DeletequeueclientsByC3( string input_C3);
		public abstract int DeletequeueclientsByN1( decimal input_N1);
		public abstract int DeletequeueclientsByN2( decimal input_N2);
		public abstract int DeletequeueclientsByN3( decimal input_N3);
		public abstract int DeletequeueclientsByT1( DateTime input_T1);
		public abstract int DeletequeueclientsByT2( DateTime input_T2);
		public abstract int DeletequeueclientsByT3( DateTime input_T3);
		/// <summary>
		/// Loads every client row into one List.
		/// </summary>
		public abstract List<queueclient> Loadqueueclients();
		public abstract List<queueclient> LoadqueueclientsByCustomer(string input_Customer);
		public abstract List<queueclient> LoadqueueclientsByIC(string input_IC);
		/// <summary>
		/// Loads by the ID column and returns a List, unlike LoadqueueclientByClientID, which
		/// returns one object.
		/// </summary>
		public abstract List<queueclient> LoadqueueclientsByID(string input_ID);
		public abstract List<queueclient> LoadqueueclientsByCardInfo(string input_CardInfo);
		public abstract List<queueclient> LoadqueueclientsByPhone(string input_Phone);
		public abstract List<queueclient> LoadqueueclientsByIsBack(byte input_IsBack);
		public abstract List<queueclient> LoadqueueclientsByWXID(string input_WXID);
		public abstract List<queueclient> LoadqueueclientsByC1(string input_C1);
		public abstract List<queueclient> LoadqueueclientsByC2(string input_C2);
		public abstract List<queueclient> LoadqueueclientsByC3(string input_C3);
		public abstract List<queueclient> LoadqueueclientsByN1(decimal input_N1);
		public abstract List<queueclient> LoadqueueclientsByN2(decimal input_N2);
		public abstract List<queueclient> LoadqueueclientsByN3(decimal input_N3);
		public abstract List<queueclient> LoadqueueclientsByT1(DateTime input_T1);
		public abstract List<queueclient> LoadqueueclientsByT2(DateTime input_T2);
		public abstract List<queueclient> LoadqueueclientsByT3(DateTime input_T3);
		/// <summary>
		/// The typed search for this table.
		/// </summary>
		public abstract SearchModel<queueclient> Searchqueueclient(Search_queueclient args);
		#endregion

		#region queueconfig Table
		/// <summary>
		/// ID is the key. Flag and SysName are ordinary columns, also used together by
		/// QueueConfigService_TryGetByFlagAndSysName.
		/// </summary>
		public abstract int Insertqueueconfig(queueconfig obj);
		/// <summary>
		/// Takes the whole queueconfig object with no separate ID argument.
		/// </summary>
		public abstract int UpdatequeueconfigByID(queueconfig obj);
		public abstract int DeletequeueconfigByID( string input_ID);
		public abstract queueconfig TryLoadqueueconfigByID( string input_ID);
		public abstract queueconfig LoadqueueconfigByID( string input_ID);
		/// <summary>
		/// Flag is a string pair. The same value is the first argument of
		/// QueueConfigService_TryGetByFlagAndSysName.
		/// </summary>
		public abstract int Updatequeueconfig_Flag( string ooo_obj, string new_obj);
		/// <summary>
		/// SysName is a string pair. The same value is the second argument of
		/// QueueConfigService_TryGetByFlagAndSysName.
		/// </summary>
		public abstract int Updatequeueconfig_SysName( string ooo_obj, string new_obj);
		/// <summary>
		/// Remarks is a string pair, plural here, while other tables use Remark.
		/// </summary>
		public abstract int Updatequeueconfig_Remarks( string ooo_obj, string new_obj);
		/// <summary>
		/// IsDisabled is a byte, so a bool must be converted.
		/// </summary>
		public abstract int Updatequeueconfig_IsDisabled( byte ooo_obj, byte new_obj);
		/// <summary>
		/// MoreInfo is a string pair.
		/// </summary>
		public abstract int Updatequeueconfig_MoreInfo( string ooo_obj, string new_obj);
		public abstract int Updatequeueconfig_C1( string ooo_obj, string new_obj);
		public abstract int Updatequeueconfig_C2( string ooo_obj, string new_obj);
		public abstract int Updatequeueconfig_C3( string ooo_obj, string new_obj);
		/// <summary>
		/// N1 is a decimal pair, so an int or long argument widens implicitly.
		/// </summary>
		public abstract int Updatequeueconfig_N1( decimal ooo_obj, decimal new_obj);
		public abstract int Updatequeueconfig_N2( decimal ooo_obj, decimal new_obj);
		public abstract int Updatequeueconfig_N3( decimal ooo_obj, decimal new_obj);
		/// <summary>
		/// T1 is a DateTime pair.
		/// </summary>
		public abstract int Updatequeueconfig_T1( DateTime ooo_obj, DateTime new_obj);
		public abstract int Updatequeueconfig_T2( DateTime ooo_obj, DateTime new_obj);
		public abstract int Updatequeueconfig_T3( DateTime ooo_obj, DateTime new_obj);
		/// <summary>
		/// Counts every config row and returns a decimal.
		/// </summary>
		public abstract decimal Countqueueconfigs();
		/// <summary>
		/// Counts by Flag alone. The lookup that combines Flag and SysName is
		/// QueueConfigService_TryGetByFlagAndSysName.
		/// </summary>
		public abstract decimal CountqueueconfigsByFlag(string input_Flag);
		/// <summary>
		/// Counts by SysName alone.
		/// </summary>
		public abstract decimal CountqueueconfigsBySysName(string input_SysName);
		public abstract decimal CountqueueconfigsByRemarks(string input_Remarks);
		/// <summary>
		/// Filters by IsDisabled as a byte.
		/// </summary>
		public abstract decimal CountqueueconfigsByIsDisabled(byte input_IsDisabled);
		public abstract decimal CountqueueconfigsByMoreInfo(string input_MoreInfo);
		public abstract decimal CountqueueconfigsByC1(string input_C1);
		public abstract decimal CountqueueconfigsByC2(string input_C2);
		public abstract decimal CountqueueconfigsByC3(string input_C3);
		public abstract decimal CountqueueconfigsByN1(decimal input_N1);
		public abstract decimal CountqueueconfigsByN2(decimal input_N2);
		public abstract decimal CountqueueconfigsByN3(decimal input_N3);
		public abstract decimal CountqueueconfigsByT1(DateTime input_T1);
		public abstract decimal CountqueueconfigsByT2(DateTime input_T2);
		public abstract decimal CountqueueconfigsByT3(DateTime input_T3);
		/// <summary>
		/// Takes no argument, like the other whole-table deletes. QueueConfigService_DeleteGlobal
		/// is a separate call with the same empty parameter list.
		/// </summary>
		public abstract int Deletequeueconfigs();
		/// <summary>
		/// Deletes by Flag alone, with no SysName condition.
		/// </summary>
		public abstract int DeletequeueconfigsByFlag( string input_Flag);
		public abstract int DeletequeueconfigsBySysName( string input_SysName);
		public abstract int DeletequeueconfigsByRemarks( string input_Remarks);
		public abstract int DeletequeueconfigsByIsDisabled( byte input_IsDisabled);
		public abstract int DeletequeueconfigsByMoreInfo( string input_MoreInfo);
		public abstract int DeletequeueconfigsByC1( string input_C1);
		public abstract int DeletequeueconfigsByC2( string input_C2);
		public abstract int DeletequeueconfigsByC3( string input_C3);
		public abstract int DeletequeueconfigsByN1( decimal input_N1);
		public abstract int DeletequeueconfigsByN2( decimal input_N2);
		public abstract int DeletequeueconfigsByN3( decimal input_N3);
		public abstract int DeletequeueconfigsByT1( DateTime input_T1);
		public abstract int DeletequeueconfigsByT2( DateTime input_T2);
		public abstract int DeletequeueconfigsByT3( DateTime input_T3);
		public abstract List<queueconfig> Loadqueueconfigs();
		/// <summary>
		/// Loads by Flag alone, returning every match in a List.
		/// </summary>
		public abstract List<queueconfig> LoadqueueconfigsByFlag(string input_Flag);
		public abstract List<queueconfig> LoadqueueconfigsBySysName(string input_SysName);
		public abstract List<queueconfig> LoadqueueconfigsByRemarks(string input_Remarks);
		public abstract List<queueconfig> LoadqueueconfigsByIsDisabled(byte input_IsDisabled);
		public abstract List<queueconfig> LoadqueueconfigsByMoreInfo(string input_MoreInfo);
		public abstract List<queueconfig> LoadqueueconfigsByC1(string input_C1);
		public abstract List<queueconfig> LoadqueueconfigsByC2(string input_C2);
		public abstract List<queueconfig> LoadqueueconfigsByC3(string input_C3);
		public abstract List<queueconfig> LoadqueueconfigsByN1(decimal input_N1);
		public abstract List<queueconfig> LoadqueueconfigsByN2(decimal input_N2);
		public abstract List<queueconfig> LoadqueueconfigsByN3(decimal input_N3);
		public abstract List<queueconfig> LoadqueueconfigsByT1(DateTime input_T1);
		public abstract List<queueconfig> LoadqueueconfigsByT2(DateTime input_T2);
		public abstract List<queueconfig> LoadqueueconfigsByT3(DateTime input_T3);
		/// <summary>
		/// The typed search for this table.
		/// </summary>
		public abstract SearchModel<queueconfig> Searchqueueconfig(Search_queueconfig args);
		#endregion

		#region queuecustomer Table
		/// <summary>
		/// Two keys exist here, ID and CardId, each with its own Update, Delete, TryLoad and Load.
		/// </summary>
		public abstract int Insertqueuecustomer(queuecustomer obj);
		/// <summary>
		/// Takes the whole queuecustomer object with no separate ID argument, the same as
		/// UpdatequeuecustomerByCardId below.
		/// </summary>
		public abstract int UpdatequeuecustomerByID(queuecustomer obj);
		/// <summary>
		/// This updates by CardId instead of ID, taking the whole object like
		/// UpdatequeuecustomerByID.
		/// </summary>
		public abstract int UpdatequeuecustomerByCardId(queuecustomer obj);
		/// <summary>
		/// Deletes by ID. DeletequeuecustomerByCardId below takes one string too, so the two differ
		/// only in their names.
		/// </summary>
		public abstract int DeletequeuecustomerByID( string input_ID);
		/// <summary>
		/// Deletes by CardId. Passing an ID here compiles because both are strings.
		/// </summary>
		public abstract int DeletequeuecustomerByCardId( string input_CardId);
		/// <summary>
		/// The Try form of the ID lookup, with the same signature as LoadqueuecustomerByID.
		/// </summary>
		public abstract queuecustomer TryLoadqueuecustomerByID( string input_ID);
		public abstract queuecustomer LoadqueuecustomerByID( string input_ID);
		/// <summary>
		/// The Try form of the CardId lookup. It takes one string, as the ID lookups do.
		/// </summary>
		public abstract queuecustomer TryLoadqueuecustomerByCardId( string input_CardId);
		public abstract queuecustomer LoadqueuecustomerByCardId( string input_CardId);
		/// <summary>
		/// Name is a string pair.
		/// </summary>
		public abstract int Updatequeuecustomer_Name( string ooo_obj, string new_obj);
		public abstract int Updatequeuecustomer_CardInfo( string ooo_obj, string new_obj);
		public abstract int Updatequeuecustomer_Phone( string ooo_obj, string new_obj);
		/// <summary>
		/// IsBlack is a byte pair, so a bool must be converted first.
		/// </summary>
		public abstract int Updatequeuecustomer_IsBlack( byte ooo_obj, byte new_obj);
		public abstract int Updatequeuecustomer_WXID( string ooo_obj, string new_obj);
		/// <summary>
		/// GroupId is a string pair here, while queuewin's GroupID is an int.
		/// </summary>
		public abstract int Updatequeuecustomer_GroupId( string ooo_obj, string new_obj);
		/// <summary>
		/// Grade is an int, unlike the byte flags in this table.
		/// </summary>
		public abstract int Updatequeuecustomer_Grade( int ooo_obj, int new_obj);
		public abstract int Updatequeuecustomer_C1( string ooo_obj, string new_obj);
		public abstract int Updatequeuecustomer_C2( string ooo_obj, string new_obj);
		public abstract int Updatequeuecustomer_C3( string ooo_obj, string new_obj);
		public abstract int Updatequeuecustomer_N1( decimal ooo_obj, decimal new_obj);
		public abstract int Updatequeuecustomer_N2( decimal ooo_obj, decimal new_obj);
		public abstract int Updatequeuecustomer_N3( decimal ooo_obj, decimal new_obj);
		public abstract int Updatequeuecustomer_T1( DateTime ooo_obj, DateTime new_obj);
		public abstract int Updatequeuecustomer_T2( DateTime ooo_obj, DateTime new_obj);
		public abstract int Updatequeuecustomer_T3( DateTime ooo_obj, DateTime new_obj);
		/// <summary>
		/// Counts every customer row and returns a decimal.
		/// </summary>
		public abstract decimal Countqueuecustomers();
		public abstract decimal CountqueuecustomersByName(string input_Name);
		public abstract decimal CountqueuecustomersByCardInfo(string input_CardInfo);
		public abstract decimal CountqueuecustomersByPhone(string input_Phone);
		/// <summary>
		/// Filters by IsBlack as a byte.
		/// </summary>
		public abstract decimal CountqueuecustomersByIsBlack(byte input_IsBlack);
		public abstract decimal CountqueuecustomersByWXID(string input_WXID);
		public abstract decimal CountqueuecustomersByGroupId(string input_GroupId);
		/// <summary>
		/// Filters by Grade as an int, unlike the byte flags of this table.
		/// </summary>
		public abstract decimal CountqueuecustomersByGrade(int input_Grade);
		public abstract decimal CountqueuecustomersByC1(string input_C1);
		public abstract decimal CountqueuecustomersByC2(string input_C2);
		public abstract decimal CountqueuecustomersByC3(string input_C3);
		public abstract decimal CountqueuecustomersByN1(decimal input_N1);
		public abstract decimal CountqueuecustomersByN2(decimal input_N2);
		public abstract decimal CountqueuecustomersByN3(decimal input_N3);
		public abstract decimal CountqueuecustomersByT1(DateTime input_T1);
		public abstract decimal CountqueuecustomersByT2(DateTime input_T2);
		public abstract decimal CountqueuecustomersByT3(DateTime input_T3);
		/// <summary>
		/// Takes no argument and applies to the whole table, unlike the ByX deletes below.
		/// </summary>
		public abstract int Deletequeuecustomers();
		public abstract int DeletequeuecustomersByName( string input_Name);
		public abstract int DeletequeuecustomersByCardInfo( string input_CardInfo);
		public abstract int DeletequeuecustomersByPhone( string input_Phone);
		public abstract int DeletequeuecustomersByIsBlack( byte input_IsBlack);
		public abstract int DeletequeuecustomersByWXID( string input_WXID);
		public abstract int DeletequeuecustomersByGroupId( string input_GroupId);
		/// <summary>
		/// Deletes by Grade as an int.
		/// </summary>
		public abstract int DeletequeuecustomersByGrade( int input_Grade);
		public abstract int DeletequeuecustomersByC1( string input_C1);
		public abstract int DeletequeuecustomersByC2( string input_C2);
		public abstract int DeletequeuecustomersByC3( string input_C3);
		public abstract int DeletequeuecustomersByN1( decimal input_N1);
		public abstract int DeletequeuecustomersByN2( decimal input_N2);
		public abstract int DeletequeuecustomersByN3( decimal input_N3);
		public abstract int DeletequeuecustomersByT1( DateTime input_T1);
		public abstract int DeletequeuecustomersByT2( DateTime input_T2);
		public abstract int DeletequeuecustomersByT3( DateTime input_T3);
		/// <summary>
		/// Loads every customer row into one List.
		/// </summary>
		public abstract List<queuecustomer> Loadqueuecustomers();
		public abstract List<queuecustomer> LoadqueuecustomersByName(string input_Name);
		public abstract List<queuecustomer> LoadqueuecustomersByCardInfo(string input_CardInfo);
		public abstract List<queuecustomer> LoadqueuecustomersByPhone(string input_Phone);
		public abstract List<queuecustomer> LoadqueuecustomersByIsBlack(byte input_IsBlack);
		public abstract List<queuecustomer> LoadqueuecustomersByWXID(string input_WXID);
		public abstract List<queuecustomer> LoadqueuecustomersByGroupId(string input_GroupId);
		/// <summary>
		/// Loads by Grade as an int.
		/// </summary>
		public abstract List<queuecustomer> LoadqueuecustomersByGrade(int input_Grade);
		public abstract List<queuecustomer> LoadqueuecustomersByC1(string input_C1);
		public abstract List<queuecustomer> LoadqueuecustomersByC2(string input_C2);
		public abstract List<queuecustomer> LoadqueuecustomersByC3(string input_C3);
		public abstract List<queuecustomer> LoadqueuecustomersByN1(decimal input_N1);
		public abstract List<queuecustomer> LoadqueuecustomersByN2(decimal input_N2);
		public abstract List<queuecustomer> LoadqueuecustomersByN3(decimal input_N3);
		public abstract List<queuecustomer> LoadqueuecustomersByT1(DateTime input_T1);
		public abstract List<queuecustomer> LoadqueuecustomersByT2(DateTime input_T2);
		public abstract List<queuecustomer> LoadqueuecustomersByT3(DateTime input_T3);
		/// <summary>
		/// The typed search for this table.
		/// </summary>
		public abstract SearchModel<queuecustomer> Searchqueuecustomer(Search_queuecustomer args);
		#endregion

		#region queuecustomergroup Table
		/// <summary>
		/// ParentId is a plain string column, so nothing in these signatures checks that it names
		/// an existing group.
		/// </summary>
		public abstract int Insertqueuecustomergroup(queuecustomergroup obj);
		/// <summary>
		/// Takes the whole queuecustomergroup object with no separate ID argument.
		/// </summary>
		public abstract int UpdatequeuecustomergroupByID(queuecustomergroup obj);
		public abstract int DeletequeuecustomergroupByID( string input_ID);
		public abstract queuecustomergroup TryLoadqueuecustomergroupByID( string input_ID);
		public abstract queuecustomergroup LoadqueuecustomergroupByID( string input_ID);
		public abstract int Updatequeuecustomergroup_Name( string ooo_obj, string new_obj);
		/// <summary>
		/// ParentId is a string pair, so a new parent is given as its ID string.
		/// </summary>
		public abstract int Updatequeuecustomergroup_ParentId( string ooo_obj, string new_obj);
		public abstract int Updatequeuecustomergroup_Remark( string ooo_obj, string new_obj);
		/// <summary>
		/// CreateTime is a DateTime pair.
		/// </summary>
		public abstract int Updatequeuecustomergroup_CreateTime( DateTime ooo_obj, DateTime new_obj);
		public abstract int Updatequeuecustomergroup_CreateUserId( string ooo_obj, string new_obj);
		/// <summary>
		/// ModifyTime is a DateTime pair, next to ModifyUserId below.
		/// </summary>
		public abstract int Updatequeuecustomergroup_ModifyTime( DateTime ooo_obj, DateTime new_obj);
		public abstract int Updatequeuecustomergroup_ModifyUserId( string ooo_obj, string new_obj);
		/// <summary>
		/// Counts every group row and returns a decimal.
		/// </summary>
		public abstract decimal Countqueuecustomergroups();
		public abstract decimal CountqueuecustomergroupsByName(string input_Name);
		/// <summary>
		/// Counts the rows whose ParentId equals the given string.
		/// </summary>
		public abstract decimal CountqueuecustomergroupsByParentId(string input_ParentId);
		public abstract decimal CountqueuecustomergroupsByRemark(string input_Remark);
		public abstract decimal CountqueuecustomergroupsByCreateTime(DateTime input_CreateTime);
		public abstract decimal CountqueuecustomergroupsByCreateUserId(string input_CreateUserId);
		public abstract decimal CountqueuecustomergroupsByModifyTime(DateTime input_ModifyTime);
		public abstract decimal CountqueuecustomergroupsByModifyUserId(string input_ModifyUserId);
		/// <summary>
		/// Takes no argument, unlike the ByX deletes below.
		/// </summary>
		public abstract int Deletequeuecustomergroups();
		public abstract int DeletequeuecustomergroupsByName( string input_Name);
		/// <summary>
		/// Deletes by ParentId, given as one string.
		/// </summary>
		public abstract int DeletequeuecustomergroupsByParentId( string input_ParentId);
		public abstract int DeletequeuecustomergroupsByRemark( string input_Remark);
		public abstract int DeletequeuecustomergroupsByCreateTime( DateTime input_CreateTime);
		public abstract int DeletequeuecustomergroupsByCreateUserId( string input_CreateUserId);
		public abstract int DeletequeuecustomergroupsByModifyTime( DateTime input_ModifyTime);
		public abstract int DeletequeuecustomergroupsByModifyUserId( string input_ModifyUserId);
		public abstract List<queuecustomergroup> Loadqueuecustomergroups();
		public abstract List<queuecustomergroup> LoadqueuecustomergroupsByName(string input_Name);
		/// <summary>
		/// Loads the rows with one ParentId. Walking a tree of groups takes one such call per
		/// level.
		/// </summary>
		public abstract List<queuecustomergroup> LoadqueuecustomergroupsByParentId(string input_ParentId);
		public abstract List<queuecustomergroup> LoadqueuecustomergroupsByRemark(string input_Remark);
		public abstract List<queuecustomergroup> LoadqueuecustomergroupsByCreateTime(DateTime input_CreateTime);
		public abstract List<queuecustomergroup> LoadqueuecustomergroupsByCreateUserId(string input_CreateUserId);
		public abstract List<queuecustomergroup> LoadqueuecustomergroupsByModifyTime(DateTime input_ModifyTime);
		public abstract List<queuecustomergroup> LoadqueuecustomergroupsByModifyUserId(string input_ModifyUserId);
		/// <summary>
		/// The typed search for this table.
		/// </summary>
		public abstract SearchModel<queuecustomergroup> Searchqueuecustomergroup(Search_queuecustomergroup args);
		#endregion

		#region queueevaluation Table
		/// <summary>
		/// Description acts as a second key next to ID, with its own update, delete and load calls.
		/// </summary>
		public abstract int Insertqueueevaluation(queueevaluation obj);
		/// <summary>
		/// Takes the whole queueevaluation object with no separate ID argument.
		/// </summary>
		public abstract int UpdatequeueevaluationByID(queueevaluation obj);
		/// <summary>
		/// Takes the whole object, like UpdatequeueevaluationByID, so the Description has to be
		/// carried on obj.
		/// </summary>
		public abstract int UpdatequeueevaluationByDescription(queueevaluation obj);
		public abstract int DeletequeueevaluationByID( string input_ID);
		/// <summary>
		/// Deletes by Description, a string, so the text must match the stored Description as a
		/// string.
		/// </summary>
		public abstract int DeletequeueevaluationByDescription( string input_Description);
		public abstract queueevaluation TryLoadqueueevaluationByID( string input_ID);
		public abstract queueevaluation LoadqueueevaluationByID( string input_ID);
		/// <summary>
		/// The Try form of the Description lookup, with the same signature as the Load below.
		/// </summary>
		public abstract queueevaluation TryLoadqueueevaluationByDescription( string input_Description);
		public abstract queueevaluation LoadqueueevaluationByDescription( string input_Description);
		/// <summary>
		/// Score is an int pair.
		/// </summary>
		public abstract int Updatequeueevaluation_Score( int ooo_obj, int new_obj);
		public abstract int Updatequeueevaluation_C1( string ooo_obj, string new_obj);
		public abstract int Updatequeueevaluation_C2( string ooo_obj, string new_obj);
		public abstract int Updatequeueevaluation_C3( string ooo_obj, string new_obj);
		public abstract int Updatequeueevaluation_N1( decimal ooo_obj, decimal new_obj);
		public abstract int Updatequeueevaluation_N2( decimal ooo_obj, decimal new_obj);
		public abstract int Updatequeueevaluation_N3( decimal ooo_obj, decimal new_obj);
		public abstract int Updatequeueevaluation_T1( DateTime ooo_obj, DateTime new_obj);
		public abstract int Updatequeueevaluation_T2( DateTime ooo_obj, DateTime new_obj);
		public abstract int Updatequeueevaluation_T3( DateTime ooo_obj, DateTime new_obj);
		public abstract decimal Countqueueevaluations();
		/// <summary>
		/// Filters by Score as an int.
		/// </summary>
		public abstract decimal CountqueueevaluationsByScore(int input_Score);
		public abstract decimal CountqueueevaluationsByC1(string input_C1);
		public abstract decimal CountqueueevaluationsByC2(string input_C2);
		public abstract decimal CountqueueevaluationsByC3(string input_C3);
		public abstract decimal CountqueueevaluationsByN1(decimal input_N1);
		public abstract decimal CountqueueevaluationsByN2(decimal input_N2);
		public abstract decimal CountqueueevaluationsByN3(decimal input_N3);
		public abstract decimal CountqueueevaluationsByT1(DateTime input_T1);
		public abstract decimal CountqueueevaluationsByT2(DateTime input_T2);
		public abstract decimal CountqueueevaluationsByT3(DateTime input_T3);
		/// <summary>
		/// Takes no argument, unlike the ByX deletes below.
		/// </summary>
		public abstract int Deletequeueevaluations();
		/// <summary>
		/// Deletes by Score as an int.
		/// </summary>
		public abstract int DeletequeueevaluationsByScore( int input_Score);
		public abstract int DeletequeueevaluationsByC1( string input_C1);
		public abstract int DeletequeueevaluationsByC2( string input_C2);
		public abstract int DeletequeueevaluationsByC3( string input_C3);
		public abstract int DeletequeueevaluationsByN1( decimal input_N1);
		public abstract int DeletequeueevaluationsByN2( decimal input_N2);
		public abstract int DeletequeueevaluationsByN3( decimal input_N3);
		public abstract int DeletequeueevaluationsByT1( DateTime input_T1);
		public abstract int DeletequeueevaluationsByT2( DateTime input_T2);
		public abstract int DeletequeueevaluationsByT3( DateTime input_T3);
		public abstract List<queueevaluation> Loadqueueevaluations();
		/// <summary>
		/// Loads by Score as an int.
		/// </summary>
		public abstract List<queueevaluation> LoadqueueevaluationsByScore(int input_Score);
		public abstract List<queueevaluation> LoadqueueevaluationsByC1(string input_C1);
		public abstract List<queueevaluation> LoadqueueevaluationsByC2(string input_C2);
		public abstract List<queueevaluation> LoadqueueevaluationsByC3(string input_C3);
		public abstract List<queueevaluation> LoadqueueevaluationsByN1(decimal input_N1);
		public abstract List<queueevaluation> LoadqueueevaluationsByN2(decimal input_N2);
		public abstract List<queueevaluation> LoadqueueevaluationsByN3(decimal input_N3);
		public abstract List<queueevaluation> LoadqueueevaluationsByT1(DateTime input_T1);
		public abstract List<queueevaluation> LoadqueueevaluationsByT2(DateTime input_T2);
		public abstract List<queueevaluation> LoadqueueevaluationsByT3(DateTime input_T3);
		/// <summary>
		/// The typed search for this table.
		/// </summary>
		public abstract SearchModel<queueevaluation> Searchqueueevaluation(Search_queueevaluation args);
		#endregion

		#region queueholiday Table
		/// <summary>
		/// Date and CreateTime are both DateTime, and Record is a byte.
		/// </summary>
		public abstract int Insertqueueholiday(queueholiday obj);
		/// <summary>
		/// Takes the whole queueholiday object with no separate ID argument.
		/// </summary>
		public abstract int UpdatequeueholidayByID(queueholiday obj);
		public abstract int DeletequeueholidayByID( string input_ID);
		public abstract queueholiday TryLoadqueueholidayByID( string input_ID);
		public abstract queueholiday LoadqueueholidayByID( string input_ID);
		/// <summary>
		/// Date is a DateTime pair, so it carries a time of day as well. DateTime.Today gives
		/// midnight of the current day.
		/// </summary>
		public abstract int Updatequeueholiday_Date( DateTime ooo_obj, DateTime new_obj);
		public abstract int Updatequeueholiday_Record( byte ooo_obj, byte new_obj);
		public abstract int Updatequeueholiday_CreateTime( DateTime ooo_obj, DateTime new_obj);
		public abstract decimal Countqueueholidays();
		/// <summary>
		/// Filters by one Date value. Values built with DateTime.Today and DateTime.Now differ in
		/// their time part.
		/// </summary>
		public abstract decimal CountqueueholidaysByDate(DateTime input_Date);
		public abstract decimal CountqueueholidaysByRecord(byte input_Record);
		public abstract decimal CountqueueholidaysByCreateTime(DateTime input_CreateTime);
		public abstract int Deletequeueholidays();
		/// <summary>
		/// Deletes by one Date value.
		/// </summary>
		public abstract int DeletequeueholidaysByDate( DateTime input_Date);
		public abstract int DeletequeueholidaysByRecord( byte input_Record);
		public abstract int DeletequeueholidaysByCreateTime( DateTime input_CreateTime);
		public abstract List<queueholiday> Loadqueueholidays();
		/// <summary>
		/// Loads by one Date value.
		/// </summary>
		public abstract List<queueholiday> LoadqueueholidaysByDate(DateTime input_Date);
		public abstract List<queueholiday> LoadqueueholidaysByRecord(byte input_Record);
		public abstract List<queueholiday> LoadqueueholidaysByCreateTime(DateTime input_CreateTime);
		/// <summary>
		/// The typed search for this table. QueueHolidayService_SearchSimple above takes the same
		/// args type.
		/// </summary>
		public abstract SearchModel<queueholiday> Searchqueueholiday(Search_queueholiday args);
		#endregion

		#region queueinterstitial Table
		/// <summary>
		/// The Is flags below are bytes, while FontSize, Direction, Speed and Position are ints.
		/// </summary>
		public abstract int Insertqueueinterstitial(queueinterstitial obj);
		/// <summary>
		/// Takes the whole queueinterstitial object with no separate ID argument.
		/// </summary>
		public abstract int UpdatequeueinterstitialByID(queueinterstitial obj);
		/// <summary>
		/// Deletes one row by ID. The service calls QueueInterstitial_DeletequeueinterstitialsByID
		/// and the list form above take the same kind of input.
		/// </summary>
		public abstract int DeletequeueinterstitialByID( string input_ID);
		public abstract queueinterstitial TryLoadqueueinterstitialByID( string input_ID);
		public abstract queueinterstitial LoadqueueinterstitialByID( string input_ID);
		/// <summary>
		/// DeviceId is a string pair. The same IDs are passed to
		/// QueueInterstitial_GetAllRecordsByDevice.
		/// </summary>
		public abstract int Updatequeueinterstitial_DeviceId( string ooo_obj, string new_obj);
		public abstract int Updatequeueinterstitial_DeviceName( string ooo_obj, string new_obj);
		public abstract int Updatequeueinterstitial_Content( string ooo_obj, string new_obj);
		/// <summary>
		/// This is a byte pair, so values run from 0 to 255 and bools must be converted.
		/// </summary>
		public abstract int Updatequeueinterstitial_IsBold( byte ooo_obj, byte new_obj);
		/// <summary>
		/// IsItalic is a byte pair, like IsBold.
		/// </summary>
		public abstract int Updatequeueinterstitial_IsItalic( byte ooo_obj, byte new_obj);
		public abstract int Updatequeueinterstitial_IsUnderline( byte ooo_obj, byte new_obj);
		public abstract int Updatequeueinterstitial_IsDeleteline( byte ooo_obj, byte new_obj);
		public abstract int Updatequeueinterstitial_IsTransparent( byte ooo_obj, byte new_obj);
		/// <summary>
		/// FontColor is a string pair, like BackColor below.
		/// </summary>
		public abstract int Updatequeueinterstitial_FontColor( string ooo_obj, string new_obj);
		public abstract int Updatequeueinterstitial_BackColor( string ooo_obj, string new_obj);
		/// <summary>
		/// FontSize is an int, so negative values are allowed by the signature.
		/// </summary>
		public abstract int Updatequeueinterstitial_FontSize( int ooo_obj, int new_obj);
		/// <summary>
		/// Direction is an int pair.
		/// </summary>
		public abstract int Updatequeueinterstitial_Direction( int ooo_obj, int new_obj);
		/// <summary>
		/// Speed is an int pair.
		/// </summary>
		public abstract int Updatequeueinterstitial_Speed( int ooo_obj, int new_obj);
		/// <summary>
		/// Position is an int pair.
		/// </summary>
		public abstract int Updatequeueinterstitial_Position( int ooo_obj, int new_obj);
		/// <summary>
		/// StartTime is a DateTime pair.
		/// </summary>
		public abstract int Updatequeueinterstitial_StartTime( DateTime ooo_obj, DateTime new_obj);
		/// <summary>
		/// EndTime is a DateTime pair. Nothing in the signature keeps it after StartTime.
		/// </summary>
		public abstract int Updatequeueinterstitial_EndTime( DateTime ooo_obj, DateTime new_obj);
		public abstract int Updatequeueinterstitial_CreateTime( DateTime ooo_obj, DateTime new_obj);
		public abstract int Updatequeueinterstitial_Record( byte ooo_obj, byte new_obj);
		/// <summary>
		/// Counts every row of this table and returns a decimal.
		/// </summary>
		public abstract decimal Countqueueinterstitials();
		public abstract decimal CountqueueinterstitialsByDeviceId(string input_DeviceId);
		public abstract decimal CountqueueinterstitialsByDeviceName(string input_DeviceName);
		public abstract decimal CountqueueinterstitialsByContent(string input_Content);
		public abstract decimal CountqueueinterstitialsByIsBold(byte input_IsBold);
		public abstract decimal CountqueueinterstitialsByIsItalic(byte input_IsItalic);
		public abstract decimal CountqueueinterstitialsByIsUnderline(byte input_IsUnderline);
		public abstract decimal CountqueueinterstitialsByIsDeleteline(byte input_IsDeleteline);
		public abstract decimal CountqueueinterstitialsByIsTransparent(byte input_IsTransparent);
		public abstract decimal CountqueueinterstitialsByFontColor(string input_FontColor);
		public abstract decimal CountqueueinterstitialsByBackColor(string input_BackColor);
		/// <summary>
		/// Filters by FontSize as an int.
		/// </summary>
		public abstract decimal CountqueueinterstitialsByFontSize(int input_FontSize);
		public abstract decimal CountqueueinterstitialsByDirection(int input_Direction);
		public abstract decimal CountqueueinterstitialsBySpeed(int input_Speed);
		public abstract decimal CountqueueinterstitialsByPosition(int input_Position);
		public abstract decimal CountqueueinterstitialsByStartTime(DateTime input_StartTime);
		public abstract decimal CountqueueinterstitialsByEndTime(DateTime input_EndTime);
		public abstract decimal CountqueueinterstitialsByCreateTime(DateTime input_CreateTime);
		public abstract decimal CountqueueinterstitialsByRecord(byte input_Record);
		/// <summary>
		/// Takes no argument. The service calls QueueInterstitial_CancelWithID and
		/// CancelWithDeviceID take lists.
		/// </summary>
		public abstract int Deletequeueinterstitials();
		/// <summary>
		/// Deletes by DeviceId, a single string. The service call
		/// QueueInterstitial_CancelWithDeviceID takes a list of device IDs.
		/// </summary>
		public abstract int DeletequeueinterstitialsByDeviceId( string input_DeviceId);
		public abstract int DeletequeueinterstitialsByDeviceName( string input_DeviceName);
		public abstract int DeletequeueinterstitialsByContent( string input_Content);
		public abstract int DeletequeueinterstitialsByIsBold( byte input_IsBold);
		public abstract int DeletequeueinterstitialsByIsItalic( byte input_IsItalic);
		public abstract int DeletequeueinterstitialsByIsUnderline( byte input_IsUnderline);
		public abstract int DeletequeueinterstitialsByIsDeleteline( byte input_IsDeleteline);
		public abstract int DeletequeueinterstitialsByIsTransparent( byte input_IsTransparent);
		public abstract int DeletequeueinterstitialsByFontColor( string input_FontColor);
		public abstract int DeletequeueinterstitialsByBackColor( string input_BackColor);
		public abstract int DeletequeueinterstitialsByFontSize( int input_FontSize);
		public abstract int DeletequeueinterstitialsByDirection( int input_Direction);
		public abstract int DeletequeueinterstitialsBySpeed( int input_Speed);
		public abstract int DeletequeueinterstitialsByPosition( int input_Position);
		public abstract int DeletequeueinterstitialsByStartTime( DateTime input_StartTime);
		public abstract int DeletequeueinterstitialsByEndTime( DateTime input_EndTime);
		public abstract int DeletequeueinterstitialsByCreateTime( DateTime input_CreateTime);
		public abstract int DeletequeueinterstitialsByRecord( byte input_Record);
		/// <summary>
		/// Loads every row into one List. QueueInterstitial_GetAllRecords above adds int paging and
		/// an out total.
		/// </summary>
		public abstract List<queueinterstitial> Loadqueueinterstitials();
		/// <summary>
		/// Loads by one DeviceId. The service overloads above add a date and paging.
		/// </summary>
		public abstract List<queueinterstitial> LoadqueueinterstitialsByDeviceId(string input_DeviceId);
		public abstract List<queueinterstitial> LoadqueueinterstitialsByDeviceName(string input_DeviceName);
		public abstract List<queueinterstitial> LoadqueueinterstitialsByContent(string input_Content);
		public abstract List<queueinterstitial> LoadqueueinterstitialsByIsBold(byte input_IsBold);
		public abstract List<queueinterstitial> LoadqueueinterstitialsByIsItalic(byte input_IsItalic);
		public abstract List<queueinterstitial> LoadqueueinterstitialsByIsUnderline(byte input_IsUnderline);
		public abstract List<queueinterstitial> LoadqueueinterstitialsByIsDeleteline(byte input_IsDeleteline);
		public abstract List<queueinterstitial> LoadqueueinterstitialsByIsTransparent(byte input_IsTransparent);
		public abstract List<queueinterstitial> LoadqueueinterstitialsByFontColor(string input_FontColor);
		public abstract List<queueinterstitial> LoadqueueinterstitialsByBackColor(string input_BackColor);
		public abstract List<queueinterstitial> LoadqueueinterstitialsByFontSize(int input_FontSize);
		public abstract List<queueinterstitial> LoadqueueinterstitialsByDirection(int input_Direction);
		public abstract List<queueinterstitial> LoadqueueinterstitialsBySpeed(int input_Speed);
		public abstract List<queueinterstitial> LoadqueueinterstitialsByPosition(int input_Position);
		public abstract List<queueinterstitial> LoadqueueinterstitialsByStartTime(DateTime input_StartTime);
		public abstract List<queueinterstitial> LoadqueueinterstitialsByEndTime(DateTime input_EndTime);
		public abstract List<queueinterstitial> LoadqueueinterstitialsByCreateTime(DateTime input_CreateTime);
		public abstract List<queueinterstitial> LoadqueueinterstitialsByRecord(byte input_Record);
		/// <summary>
		/// The typed search for this table.
		/// </summary>
		public abstract SearchModel<queueinterstitial> Searchqueueinterstitial(Search_queueinterstitial args);
		#endregion

		#region queueperformance Table
		/// <summary>
		/// Month is a string, not a DateTime, so its format is not checked at compile time.
		/// </summary>
		public abstract int Insertqueueperformance(queueperformance obj);
		/// <summary>
		/// Takes the whole queueperformance object with no separate Id argument. The key is spelled
		/// Id here, not ID.
		/// </summary>
		public abstract int UpdatequeueperformanceById(queueperformance obj);
		public abstract int DeletequeueperformanceById( string input_Id);
		public abstract queueperformance TryLoadqueueperformanceById( string input_Id);
		public abstract queueperformance LoadqueueperformanceById( string input_Id);
		/// <summary>
		/// Month is a string pair, so any month format is passed as text.
		/// </summary>
		public abstract int Updatequeueperformance_Month( string ooo_obj, string new_obj);
		/// <summary>
		/// Account is a string pair.
		/// </summary>
		public abstract int Updatequeueperformance_Account( string ooo_obj, string new_obj);
		public abstract int Updatequeueperformance_Name( string ooo_obj, string new_obj);
		/// <summary>
		/// The volumes and call count are ints, while every score column is decimal.
		/// </summary>
		public abstract int Updatequeueperformance_CallCount( int ooo_obj, int new_obj);
		/// <summary>
		/// NoBusinessVolume is an int pair.
		/// </summary>
		public abstract int Updatequeueperformance_NoBusinessVolume( int ooo_obj, int new_obj);
		/// <summary>
		/// The score columns are decimal pairs, so int arguments widen without loss.
		/// </summary>
		public abstract int Updatequeueperformance_NoBusinessScore( decimal ooo_obj, decimal new_obj);
		/// <summary>
		/// BusinessVolume is an int pair.
		/// </summary>
		public abstract int Updatequeueperformance_BusinessVolume( int ooo_obj, int new_obj);
		public abstract int Updatequeueperformance_BusinessScore( decimal ooo_obj, decimal new_obj);
		public abstract int Updatequeueperformance_GSBusinessVolume( int ooo_obj, int new_obj);
		public abstract int Updatequeueperformance_GSBusinessScore( decimal ooo_obj, decimal new_obj);
		/// <summary>
		/// SumScore is a decimal pair.
		/// </summary>
		public abstract int Updatequeueperformance_SumScore( decimal ooo_obj, decimal new_obj);
		public abstract int Updatequeueperformance_CalculatedScore( decimal ooo_obj, decimal new_obj);
		public abstract int Updatequeueperformance_ReceiveScore( decimal ooo_obj, decimal new_obj);
		public abstract int Updatequeueperformance_ServiceScore( decimal ooo_obj, decimal new_obj);
		public abstract int Updatequeueperformance_AttendanceScore( decimal ooo_obj, decimal new_obj);
		public abstract int Updatequeueperformance_OtherScore( decimal ooo_obj, decimal new_obj);
		/// <summary>
		/// TotalScore is a decimal pair. An int total widens to decimal implicitly.
		/// </summary>
		public abstract int Updatequeueperformance_TotalScore( decimal ooo_obj, decimal new_obj);
		/// <summary>
		/// GroupId is a string pair.
		/// </summary>
		public abstract int Updatequeueperformance_GroupId( string ooo_obj, string new_obj);
		/// <summary>
		/// Counts every performance row and returns a decimal.
		/// </summary>
		public abstract decimal Countqueueperformances();
		/// <summary>
		/// Counts by Month as a string, so it matches only the exact text given.
		/// </summary>
		public abstract decimal CountqueueperformancesByMonth(string input_Month);
		public abstract decimal CountqueueperformancesByAccount(string input_Account);
		public abstract decimal CountqueueperformancesByName(string input_Name);
		public abstract decimal CountqueueperformancesByCallCount(int input_CallCount);
		public abstract decimal CountqueueperformancesByNoBusinessVolume(int input_NoBusinessVolume);
		/// <summary>
		/// Filters by a decimal score. 2m and 2.0m count as the same value in .NET.
		/// </summary>
		public abstract decimal CountqueueperformancesByNoBusinessScore(decimal input_NoBusinessScore);
		public abstract decimal CountqueueperformancesByBusinessVolume(int input_BusinessVolume);
		public abstract decimal CountqueueperformancesByBusinessScore(decimal input_BusinessScore);
		public abstract decimal CountqueueperformancesByGSBusinessVolume(int input_GSBusinessVolume);
		public abstract decimal CountqueueperformancesByGSBusinessScore(decimal input_GSBusinessScore);
		public abstract decimal CountqueueperformancesBySumScore(decimal input_SumScore);
		public abstract decimal CountqueueperformancesByCalculatedScore(decimal input_CalculatedScore);
		public abstract decimal CountqueueperformancesByReceiveScore(decimal input_ReceiveScore);
		public abstract decimal CountqueueperformancesByServiceScore(decimal input_ServiceScore);
		public abstract decimal CountqueueperformancesByAttendanceScore(decimal input_AttendanceScore);
		public abstract decimal CountqueueperformancesByOtherScore(decimal input_OtherScore);
		public abstract decimal CountqueueperformancesByTotalScore(decimal input_TotalScore);
		public abstract decimal CountqueueperformancesByGroupId(string input_GroupId);
		/// <summary>
		/// Takes no argument, unlike the ByX deletes below.
		/// </summary>
		public abstract int Deletequeueperformances();
		/// <summary>
		/// Deletes by Month as a string.
		/// </summary>
		public abstract int DeletequeueperformancesByMonth( string input_Month);
		public abstract int DeletequeueperformancesByAccount( string input_Account);
		public abstract int DeletequeueperformancesByName( string input_Name);
		public abstract int DeletequeueperformancesByCallCount( int input_CallCount);
		public abstract int DeletequeueperformancesByNoBusinessVolume( int input_NoBusinessVolume);
		public abstract int DeletequeueperformancesByNoBusinessScore( decimal input_NoBusinessScore);
		public abstract int DeletequeueperformancesByBusinessVolume( int input_BusinessVolume);
		public abstract int DeletequeueperformancesByBusinessScore( decimal input_BusinessScore);
		public abstract int DeletequeueperformancesByGSBusinessVolume( int input_GSBusinessVolume);
		public abstract int DeletequeueperformancesByGSBusinessScore( decimal input_GSBusinessScore);
		public abstract int DeletequeueperformancesBySumScore( decimal input_SumScore);
		public abstract int DeletequeueperformancesByCalculatedScore( decimal input_CalculatedScore);
		public abstract int DeletequeueperformancesByReceiveScore( decimal input_ReceiveScore);
		public abstract int DeletequeueperformancesByServiceScore( decimal input_ServiceScore);
		public abstract int DeletequeueperformancesByAttendanceScore( decimal input_AttendanceScore);
		public abstract int DeletequeueperformancesByOtherScore( decimal input_OtherScore);
		public abstract int DeletequeueperformancesByTotalScore( decimal input_TotalScore);
		public abstract int DeletequeueperformancesByGroupId( string input_GroupId);
		/// <summary>
		/// Loads every performance row into one List.
		/// </summary>
		public abstract List<queueperformance> Loadqueueperformances();
		/// <summary>
		/// Loads by Month as a string.
		/// </summary>
		public abstract List<queueperformance> LoadqueueperformancesByMonth(string input_Month);
		public abstract List<queueperformance> LoadqueueperformancesByAccount(string input_Account);
		public abstract List<queueperformance> LoadqueueperformancesByName(string input_Name);
		public abstract List<queueperformance> LoadqueueperformancesByCallCount(int input_CallCount);
		public abstract List<queueperformance> LoadqueueperformancesByNoBusinessVolume(int input_NoBusinessVolume);
		public abstract List<queueperformance> LoadqueueperformancesByNoBusinessScore(decimal input_NoBusinessScore);
		public abstract List<queueperformance> LoadqueueperformancesByBusinessVolume(int input_BusinessVolume);
		public abstract List<queueperformance> LoadqueueperformancesByBusinessScore(decimal input_BusinessScore);
		public abstract List<queueperformance> LoadqueueperformancesByGSBusinessVolume(int input_GSBusinessVolume);
		public abstract List<queueperformance> LoadqueueperformancesByGSBusinessScore(decimal input_GSBusinessScore);
		public abstract List<queueperformance> LoadqueueperformancesBySumScore(decimal input_SumScore);
		public abstract List<queueperformance> LoadqueueperformancesByCalculatedScore(decimal input_CalculatedScore);
		public abstract List<queueperformance> LoadqueueperformancesByReceiveScore(decimal input_ReceiveScore);
		public abstract List<queueperformance> LoadqueueperformancesByServiceScore(decimal input_ServiceScore);
		public abstract List<queueperformance> LoadqueueperformancesByAttendanceScore(decimal input_AttendanceScore);
		public abstract List<queueperformance> LoadqueueperformancesByOtherScore(decimal input_OtherScore);
		public abstract List<queueperformance> LoadqueueperformancesByTotalScore(decimal input_TotalScore);
		public abstract List<queueperformance> LoadqueueperformancesByGroupId(string input_GroupId);
		/// <summary>
		/// The typed search for this table.
		/// </summary>
		public abstract SearchModel<queueperformance> Searchqueueperformance(Search_queueperformance args);
		#endregion

		#region queueprintconfig Table
		/// <summary>
		/// This table has only Content and the C, N and T columns besides ID.
		/// </summary>
		public abstract int Insertqueueprintconfig(queueprintconfig obj);
		/// <summary>
		/// Takes the whole queueprintconfig object with no separate ID argument.
		/// </summary>
		public abstract int UpdatequeueprintconfigByID(queueprintconfig obj);
		public abstract int DeletequeueprintconfigByID( string input_ID);
		public abstract queueprintconfig TryLoadqueueprintconfigByID( string input_ID);
		public abstract queueprintconfig LoadqueueprintconfigByID( string input_ID);
		/// <summary>
		/// Content is a string pair.
		/// </summary>
		public abstract int Updatequeueprintconfig_Content( string ooo_obj, string new_obj);
		public abstract int Updatequeueprintconfig_C1( string ooo_obj, string new_obj);
		public abstract int Updatequeueprintconfig_C2( string ooo_obj, string new_obj);
		public abstract int Updatequeueprintconfig_C3( string ooo_obj, string new_obj);
		public abstract int Updatequeueprintconfig_N1( decimal ooo_obj, decimal new_obj);
		public abstract int Updatequeueprintconfig_N2( decimal ooo_obj, decimal new_obj);
		public abstract int Updatequeueprintconfig_N3( decimal ooo_obj, decimal new_obj);
		public abstract int Updatequeueprintconfig_T1( DateTime ooo_obj, DateTime new_obj);
		public abstract int Updatequeueprintconfig_T2( DateTime ooo_obj, DateTime new_obj);
		public abstract int Updatequeueprintconfig_T3( DateTime ooo_obj, DateTime new_obj);
		/// <summary>
		/// Counts every print config row and returns a decimal.
		/// </summary>
		public abstract decimal Countqueueprintconfigs();
		public abstract decimal CountqueueprintconfigsByContent(string input_Content);
		public abstract decimal CountqueueprintconfigsByC1(string input_C1);
		public abstract decimal CountqueueprintconfigsByC2(string input_C2);
		public abstract decimal CountqueueprintconfigsByC3(string input_C3);
		public abstract decimal CountqueueprintconfigsByN1(decimal input_N1);
		public abstract decimal CountqueueprintconfigsByN2(decimal input_N2);
		public abstract decimal CountqueueprintconfigsByN3(decimal input_N3);
		public abstract decimal CountqueueprintconfigsByT1(DateTime input_T1);
		public abstract decimal CountqueueprintconfigsByT2(DateTime input_T2);
		public abstract decimal CountqueueprintconfigsByT3(DateTime input_T3);
		/// <summary>
		/// Takes no argument. QueuePrintConfigService_Unable above also takes none, but its name
		/// does not say delete.
		/// </summary>
		public abstract int Deletequeueprintconfigs();
		public abstract int DeletequeueprintconfigsByContent( string input_Content);
		public abstract int DeletequeueprintconfigsByC1( string input_C1);
		public abstract int DeletequeueprintconfigsByC2( string input_C2);
		public abstract int DeletequeueprintconfigsByC3( string input_C3);
		public abstract int DeletequeueprintconfigsByN1( decimal input_N1);
		public abstract int DeletequeueprintconfigsByN2( decimal input_N2);
		public abstract int DeletequeueprintconfigsByN3( decimal input_N3);
		public abstract int DeletequeueprintconfigsByT1( DateTime input_T1);
		public abstract int DeletequeueprintconfigsByT2( DateTime input_T2);
		public abstract int DeletequeueprintconfigsByT3( DateTime input_T3);
		/// <summary>
		/// Loads every print config row. QueuePrintConfigService_FindAllSimple above has the same
		/// shape.
		/// </summary>
		public abstract List<queueprintconfig> Loadqueueprintconfigs();
		public abstract List<queueprintconfig> LoadqueueprintconfigsByContent(string input_Content);
		public abstract List<queueprintconfig> LoadqueueprintconfigsByC1(string input_C1);
		public abstract List<queueprintconfig> LoadqueueprintconfigsByC2(string input_C2);
		public abstract List<queueprintconfig> LoadqueueprintconfigsByC3(string input_C3);
		public abstract List<queueprintconfig> LoadqueueprintconfigsByN1(decimal input_N1);
		public abstract List<queueprintconfig> LoadqueueprintconfigsByN2(decimal input_N2);
		public abstract List<queueprintconfig> LoadqueueprintconfigsByN3(decimal input_N3);
		public abstract List<queueprintconfig> LoadqueueprintconfigsByT1(DateTime input_T1);
		public abstract List<queueprintconfig> LoadqueueprintconfigsByT2(DateTime input_T2);
		public abstract List<queueprintconfig> LoadqueueprintconfigsByT3(DateTime input_T3);
		/// <summary>
		/// The typed search for this table.
		/// </summary>
		public abstract SearchModel<queueprintconfig> Searchqueueprintconfig(Search_queueprintconfig args);
		#endregion

		#region queuerecord Table
		/// <summary>
		/// ID is the key. Queue, WinNumber and TypeID are ordinary string columns.
		/// </summary>
		public abstract int Insertqueuerecord(queuerecord obj);
		/// <summary>
		/// Takes the whole queuerecord object with no separate ID argument.
		/// </summary>
		public abstract int UpdatequeuerecordByID(queuerecord obj);
		public abstract int DeletequeuerecordByID( string input_ID);
		public abstract queuerecord TryLoadqueuerecordByID( string input_ID);
		public abstract queuerecord LoadqueuerecordByID( string input_ID);
		/// <summary>
		/// Queue is a string pair. GetQueueRecordHisByQueue above takes the same kind of string.
		/// </summary>
		public abstract int Updatequeuerecord_Queue( string ooo_obj, string new_obj);
		/// <summary>
		/// WinNumber is a string pair.
		/// </summary>
		public abstract int Updatequeuerecord_WinNumber( string ooo_obj, string new_obj);
		public abstract int Updatequeuerecord_TypeID( string ooo_obj, string new_obj);
		public abstract int Updatequeuerecord_TypeName( string ooo_obj, string new_obj);
		/// <summary>
		/// CreateTime is a DateTime pair.
		/// </summary>
		public abstract int Updatequeuerecord_CreateTime( DateTime ooo_obj, DateTime new_obj);
		public abstract int Updatequeuerecord_CustomID( string ooo_obj, string new_obj);
		/// <summary>
		/// CustomIDCard is a string pair.
		/// </summary>
		public abstract int Updatequeuerecord_CustomIDCard( string ooo_obj, string new_obj);
		public abstract int Updatequeuerecord_CustomName( string ooo_obj, string new_obj);
		public abstract int Updatequeuerecord_CustomPhone( string ooo_obj, string new_obj);
		/// <summary>
		/// IsYY is a byte pair.
		/// </summary>
		public abstract int Updatequeuerecord_IsYY( byte ooo_obj, byte new_obj);
		public abstract int Updatequeuerecord_YYNumber( string ooo_obj, string new_obj);
		/// <summary>
		/// Check is a byte pair, next to CheckTime below.
		/// </summary>
		public abstract int Updatequeuerecord_Check( byte ooo_obj, byte new_obj);
		/// <summary>
		/// CheckTime is a DateTime pair.
		/// </summary>
		public abstract int Updatequeuerecord_CheckTime( DateTime ooo_obj, DateTime new_obj);
		/// <summary>
		/// QueueLevel is an int pair.
		/// </summary>
		public abstract int Updatequeuerecord_QueueLevel( int ooo_obj, int new_obj);
		/// <summary>
		/// IsAdd is a byte pair.
		/// </summary>
		public abstract int Updatequeuerecord_IsAdd( byte ooo_obj, byte new_obj);
		/// <summary>
		/// IsCall is an int in this table, but a byte in queuerecordhis. Values copied between the
		/// two must fit in 0 to 255.
		/// </summary>
		public abstract int Updatequeuerecord_IsCall( int ooo_obj, int new_obj);
		public abstract int Updatequeuerecord_Remark( string ooo_obj, string new_obj);
		public abstract int Updatequeuerecord_C1( string ooo_obj, string new_obj);
		public abstract int Updatequeuerecord_C2( string ooo_obj, string new_obj);
		public abstract int Updatequeuerecord_C3( string ooo_obj, string new_obj);
		public abstract int Updatequeuerecord_N1( decimal ooo_obj, decimal new_obj);
		public abstract int Updatequeuerecord_N2( decimal ooo_obj, decimal new_obj);
		public abstract int Updatequeuerecord_N3( decimal ooo_obj, decimal new_obj);
		public abstract int Updatequeuerecord_T1( DateTime ooo_obj, DateTime new_obj);
		public abstract int Updatequeuerecord_T2( DateTime ooo_obj, DateTime new_obj);
		public abstract int Updatequeuerecord_T3( DateTime ooo_obj, DateTime new_obj);
		/// <summary>
		/// OpenId is a string pair and was added after the T columns.
		/// </summary>
		public abstract int Updatequeuerecord_OpenId( string ooo_obj, string new_obj);
		/// <summary>
		/// Counts every record row and returns a decimal.
		/// </summary>
		public abstract decimal Countqueuerecords();
		/// <summary>
		/// Counts by Queue as a string.
		/// </summary>
		public abstract decimal CountqueuerecordsByQueue(string input_Queue);
		public abstract decimal CountqueuerecordsByWinNumber(string input_WinNumber);
		public abstract decimal CountqueuerecordsByTypeID(string input_TypeID);
		public abstract decimal CountqueuerecordsByTypeName(string input_TypeName);
		public abstract decimal CountqueuerecordsByCreateTime(DateTime input_CreateTime);
		public abstract decimal CountqueuerecordsByCustomID(string input_CustomID);
		public abstract decimal CountqueuerecordsByCustomIDCard(string input_CustomIDCard);
		public abstract decimal CountqueuerecordsByCustomName(string input_CustomName);
		public abstract decimal CountqueuerecordsByCustomPhone(string input_CustomPhone);
		public abstract decimal CountqueuerecordsByIsYY(byte input_IsYY);
		public abstract decimal CountqueuerecordsByYYNumber(string input_YYNumber);
		public abstract decimal CountqueuerecordsByCheck(byte input_Check);
		public abstract decimal CountqueuerecordsByCheckTime(DateTime input_CheckTime);
		public abstract decimal CountqueuerecordsByQueueLevel(int input_QueueLevel);
		public abstract decimal CountqueuerecordsByIsAdd(byte input_IsAdd);
		/// <summary>
		/// Filters by IsCall as an int here. The history table's CountqueuerecordhissByIsCall takes
		/// a byte.
		/// </summary>
		public abstract decimal CountqueuerecordsByIsCall(int input_IsCall);
		public abstract decimal CountqueuerecordsByRemark(string input_Remark);
		public abstract decimal CountqueuerecordsByC1(string input_C1);
		public abstract decimal CountqueuerecordsByC2(string input_C2);
		public abstract decimal CountqueuerecordsByC3(string input_C3);
		public abstract decimal CountqueuerecordsByN1(decimal input_N1);
		public abstract decimal CountqueuerecordsByN2(decimal input_N2);
		public abstract decimal CountqueuerecordsByN3(decimal input_N3);
		public abstract decimal CountqueuerecordsByT1(DateTime input_T1);
		public abstract decimal CountqueuerecordsByT2(DateTime input_T2);
		public abstract decimal CountqueuerecordsByT3(DateTime input_T3);
		public abstract decimal CountqueuerecordsByOpenId(string input_OpenId);
		/// <summary>
		/// Takes no argument. QueueRecordService_ClearQueueRecord above also takes none.
		/// </summary>
		public abstract int Deletequeuerecords();
		/// <summary>
		/// Deletes by Queue as a string.
		/// </summary>
		public abstract int DeletequeuerecordsByQueue( string input_Queue);
		public abstract int DeletequeuerecordsByWinNumber( string input_WinNumber);
		public abstract int DeletequeuerecordsByTypeID( string input_TypeID);
		public abstract int DeletequeuerecordsByTypeName( string input_TypeName);
		public abstract int DeletequeuerecordsByCreateTime( DateTime input_CreateTime);
		public abstract int DeletequeuerecordsByCustomID( string input_CustomID);
		public abstract int DeletequeuerecordsByCustomIDCard( string input_CustomIDCard);
		public abstract int DeletequeuerecordsByCustomName( string input_CustomName);
		public abstract int DeletequeuerecordsByCustomPhone( string input_CustomPhone);
		public abstract int DeletequeuerecordsByIsYY( byte input_IsYY);
		public abstract int DeletequeuerecordsByYYNumber( string input_YYNumber);
		public abstract int DeletequeuerecordsByCheck( byte input_Check);
		public abstract int DeletequeuerecordsByCheckTime( DateTime input_CheckTime);
		public abstract int DeletequeuerecordsByQueueLevel( int input_QueueLevel);
		public abstract int DeletequeuerecordsByIsAdd( byte input_IsAdd);
		/// <summary>
		/// Deletes by IsCall as an int.
		/// </summary>
		public abstract int DeletequeuerecordsByIsCall( int input_IsCall);
		public abstract int DeletequeuerecordsByRemark( string input_Remark);
		public abstract int DeletequeuerecordsByC1( string input_C1);
		public abstract int DeletequeuerecordsByC2( string input_C2);
		public abstract int DeletequeuerecordsByC3( string input_C3);
		public abstract int DeletequeuerecordsByN1( decimal input_N1);
		public abstract int DeletequeuerecordsByN2( decimal input_N2);
		public abstract int DeletequeuerecordsByN3( decimal input_N3);
		public abstract int DeletequeuerecordsByT1( DateTime input_T1);
		public abstract int DeletequeuerecordsByT2( DateTime input_T2);
		public abstract int DeletequeuerecordsByT3( DateTime input_T3);
		public abstract int DeletequeuerecordsByOpenId( string input_OpenId);
		/// <summary>
		/// Loads every record row into one List.
		/// </summary>
		public abstract List<queuerecord> Loadqueuerecords();
		/// <summary>
		/// Loads by Queue and returns a List, while GetQueueRecordHisByQueue above returns one
		/// history row.
		/// </summary>
		public abstract List<queuerecord> LoadqueuerecordsByQueue(string input_Queue);
		public abstract List<queuerecord> LoadqueuerecordsByWinNumber(string input_WinNumber);
		public abstract List<queuerecord> LoadqueuerecordsByTypeID(string input_TypeID);
		public abstract List<queuerecord> LoadqueuerecordsByTypeName(string input_TypeName);
		public abstract List<queuerecord> LoadqueuerecordsByCreateTime(DateTime input_CreateTime);
		public abstract List<queuerecord> LoadqueuerecordsByCustomID(string input_CustomID);
		public abstract List<queuerecord> LoadqueuerecordsByCustomIDCard(string input_CustomIDCard);
		public abstract List<queuerecord> LoadqueuerecordsByCustomName(string input_CustomName);
		public abstract List<queuerecord> LoadqueuerecordsByCustomPhone(string input_CustomPhone);
		public abstract List<queuerecord> LoadqueuerecordsByIsYY(byte input_IsYY);
		public abstract List<queuerecord> LoadqueuerecordsByYYNumber(string input_YYNumber);
		public abstract List<queuerecord> LoadqueuerecordsByCheck(byte input_Check);
		public abstract List<queuerecord> LoadqueuerecordsByCheckTime(DateTime input_CheckTime);
		public abstract List<queuerecord> LoadqueuerecordsByQueueLevel(int input_QueueLevel);
		public abstract List<queuerecord> LoadqueuerecordsByIsAdd(byte input_IsAdd);
		/// <summary>
		/// Loads by IsCall as an int.
		/// </summary>
		public abstract List<queuerecord> LoadqueuerecordsByIsCall(int input_IsCall);
		public abstract List<queuerecord> LoadqueuerecordsByRemark(string input_Remark);
		public abstract List<queuerecord> LoadqueuerecordsByC1(string input_C1);
		public abstract List<queuerecord> LoadqueuerecordsByC2(string input_C2);
		public abstract List<queuerecord> LoadqueuerecordsByC3(string input_C3);
		public abstract List<queuerecord> LoadqueuerecordsByN1(decimal input_N1);
		public abstract List<queuerecord> LoadqueuerecordsByN2(decimal input_N2);
		public abstract List<queuerecord> LoadqueuerecordsByN3(decimal input_N3);
		public abstract List<queuerecord> LoadqueuerecordsByT1(DateTime input_T1);
		public abstract List<queuerecord> LoadqueuerecordsByT2(DateTime input_T2);
		public abstract List<queuerecord> LoadqueuerecordsByT3(DateTime input_T3);
		public abstract List<queuerecord> LoadqueuerecordsByOpenId(string input_OpenId);
		/// <summary>
		/// The typed search for this table.
		/// </summary>
		public abstract SearchModel<queuerecord> Searchqueuerecord(Search_queuerecord args);
		#endregion

		#region queuerecordhis Table
		/// <summary>
		/// The history table adds window, user, timing and evaluation columns to the queuerecord
		/// set.
		/// </summary>
		public abstract int Insertqueuerecordhis(queuerecordhis obj);
		/// <summary>
		/// Takes the whole queuerecordhis object with no separate ID argument.
		/// </summary>
		public abstract int UpdatequeuerecordhisByID(queuerecordhis obj);
		public abstract int DeletequeuerecordhisByID( string input_ID);
		public abstract queuerecordhis TryLoadqueuerecordhisByID( string input_ID);
		public abstract queuerecordhis LoadqueuerecordhisByID( string input_ID);
		/// <summary>
		/// Queue is a string pair.
		/// </summary>
		public abstract int Updatequeuerecordhis_Queue( string ooo_obj, string new_obj);
		/// <summary>
		/// WinID is a string pair, next to WinName below.
		/// </summary>
		public abstract int Updatequeuerecordhis_WinID( string ooo_obj, string new_obj);
		public abstract int Updatequeuerecordhis_WinName( string ooo_obj, string new_obj);
		/// <summary>
		/// UserID is a string pair, next to UserName below.
		/// </summary>
		public abstract int Updatequeuerecordhis_UserID( string ooo_obj, string new_obj);
		public abstract int Updatequeuerecordhis_UserName( string ooo_obj, string new_obj);
		public abstract int Updatequeuerecordhis_TypeID( string ooo_obj, string new_obj);
		public abstract int Updatequeuerecordhis_TypeName( string ooo_obj, string new_obj);
		/// <summary>
		/// CreateTime is a DateTime pair.
		/// </summary>
		public abstract int Updatequeuerecordhis_CreateTime( DateTime ooo_obj, DateTime new_obj);
		/// <summary>
		/// StartTime is a DateTime pair.
		/// </summary>
		public abstract int Updatequeuerecordhis_StartTime( DateTime ooo_obj, DateTime new_obj);
		/// <summary>
		/// EndTime is a DateTime pair. Nothing in the signature orders it after StartTime.
		/// </summary>
		public abstract int Updatequeuerecordhis_EndTime( DateTime ooo_obj, DateTime new_obj);
		/// <summary>
		/// WaitTime and ProcessTime are ints, so they hold whole units only.
		/// </summary>
		public abstract int Updatequeuerecordhis_WaitTime( int ooo_obj, int new_obj);
		/// <summary>
		/// ProcessTime is an int pair, like WaitTime above.
		/// </summary>
		public abstract int Updatequeuerecordhis_ProcessTime( int ooo_obj, int new_obj);
		public abstract int Updatequeuerecordhis_CustomID( string ooo_obj, string new_obj);
		public abstract int Updatequeuerecordhis_CustomIDCard( string ooo_obj, string new_obj);
		public abstract int Updatequeuerecordhis_CustomName( string ooo_obj, string new_obj);
		public abstract int Updatequeuerecordhis_CustomPhone( string ooo_obj, string new_obj);
		/// <summary>
		/// IsProcessed is a byte pair.
		/// </summary>
		public abstract int Updatequeuerecordhis_IsProcessed( byte ooo_obj, byte new_obj);
		public abstract int Updatequeuerecordhis_IsAdd( byte ooo_obj, byte new_obj);
		/// <summary>
		/// IsCall is a byte here, but an int in queuerecord.
		/// </summary>
		public abstract int Updatequeuerecordhis_IsCall( byte ooo_obj, byte new_obj);
		/// <summary>
		/// CallTime is a DateTime pair.
		/// </summary>
		public abstract int Updatequeuerecordhis_CallTime( DateTime ooo_obj, DateTime new_obj);
		public abstract int Updatequeuerecordhis_IsYY( byte ooo_obj, byte new_obj);
		public abstract int Updatequeuerecordhis_YYNumber( string ooo_obj, string new_obj);
		public abstract int Updatequeuerecordhis_CheckTime( DateTime ooo_obj, DateTime new_obj);
		/// <summary>
		/// IsFinish is a byte pair, next to FinishTime below.
		/// </summary>
		public abstract int Updatequeuerecordhis_IsFinish( byte ooo_obj, byte new_obj);
		public abstract int Updatequeuerecordhis_FinishTime( DateTime ooo_obj, DateTime new_obj);
		/// <summary>
		/// Evaluation is a string pair here.
		/// </summary>
		public abstract int Updatequeuerecordhis_Evaluation( string ooo_obj, string new_obj);
		public abstract int Updatequeuerecordhis_EvaluationTime( DateTime ooo_obj, DateTime new_obj);
		/// <summary>
		/// The column name Sorce is kept as spelled in every method of this table.
		/// </summary>
		public abstract int Updatequeuerecordhis_Sorce( int ooo_obj, int new_obj);
		/// <summary>
		/// QueueLevel is an int pair, matching queuerecord.
		/// </summary>
		public abstract int Updatequeuerecordhis_QueueLevel( int ooo_obj, int new_obj);
		public abstract int Updatequeuerecordhis_Remark( string ooo_obj, string new_obj);
		public abstract int Updatequeuerecordhis_C1( string ooo_obj, string new_obj);
		public abstract int Updatequeuerecordhis_C2( string ooo_obj, string new_obj);
		public abstract int Updatequeuerecordhis_C3( string ooo_obj, string new_obj);
		public abstract int Updatequeuerecordhis_N1( decimal ooo_obj, decimal new_obj);
		public abstract int Updatequeuerecordhis_N2( decimal ooo_obj, decimal new_obj);
		public abstract int Updatequeuerecordhis_N3( decimal ooo_obj, decimal new_obj);
		public abstract int Updatequeuerecordhis_T1( DateTime ooo_obj, DateTime new_obj);
		public abstract int Updatequeuerecordhis_T2( DateTime ooo_obj, DateTime new_obj);
		public abstract int Updatequeuerecordhis_T3( DateTime ooo_obj, DateTime new_obj);
		public abstract int Updatequeuerecordhis_OpenId( string ooo_obj, string new_obj);
		/// <summary>
		/// The name is the table name plus s, ending in hiss, and must be written that way in every
		/// Count, Delete and Load here.
		/// </summary>
		public abstract decimal Countqueuerecordhiss();
		public abstract decimal CountqueuerecordhissByQueue(string input_Queue);
		public abstract decimal CountqueuerecordhissByWinID(string input_WinID);
		public abstract decimal CountqueuerecordhissByWinName(string input_WinName);
		public abstract decimal CountqueuerecordhissByUserID(string input_UserID);
		public abstract decimal CountqueuerecordhissByUserName(string input_UserName);
		public abstract decimal CountqueuerecordhissByTypeID(string input_TypeID);
		public abstract decimal CountqueuerecordhissByTypeName(string input_TypeName);
		public abstract decimal CountqueuerecordhissByCreateTime(DateTime input_CreateTime);
		public abstract decimal CountqueuerecordhissByStartTime(DateTime input_StartTime);
		public abstract decimal CountqueuerecordhissByEndTime(DateTime input_EndTime);
		/// <summary>
		/// Filters by WaitTime as an int.
		/// </summary>
		public abstract decimal CountqueuerecordhissByWaitTime(int input_WaitTime);
		public abstract decimal CountqueuerecordhissByProcessTime(int input_ProcessTime);
		public abstract decimal CountqueuerecordhissByCustomID(string input_CustomID);
		public abstract decimal CountqueuerecordhissByCustomIDCard(string input_CustomIDCard);
		public abstract decimal CountqueuerecordhissByCustomName(string input_CustomName);
		public abstract decimal CountqueuerecordhissByCustomPhone(string input_CustomPhone);
		public abstract decimal CountqueuerecordhissByIsProcessed(byte input_IsProcessed);
		public abstract decimal CountqueuerecordhissByIsAdd(byte input_IsAdd);
		/// <summary>
		/// Filters by IsCall as a byte. An int from queuerecord above must be cast: in unchecked
		/// code (byte)256 gives 0.
		/// </summary>
		public abstract decimal CountqueuerecordhissByIsCall(byte input_IsCall);
		public abstract decimal CountqueuerecordhissByCallTime(DateTime input_CallTime);
		public abstract decimal CountqueuerecordhissByIsYY(byte input_IsYY);
		public abstract decimal CountqueuerecordhissByYYNumber(string input_YYNumber);
		public abstract decimal CountqueuerecordhissByCheckTime(DateTime input_CheckTime);
		public abstract decimal CountqueuerecordhissByIsFinish(byte input_IsFinish);
		public abstract decimal CountqueuerecordhissByFinishTime(DateTime input_FinishTime);
		public abstract decimal CountqueuerecordhissByEvaluation(string input_Evaluation);
		public abstract decimal CountqueuerecordhissByEvaluationTime(DateTime input_EvaluationTime);
		public abstract decimal CountqueuerecordhissBySorce(int input_Sorce);
		public abstract decimal CountqueuerecordhissByQueueLevel(int input_QueueLevel);
		public abstract decimal CountqueuerecordhissByRemark(string input_Remark);
		public abstract decimal CountqueuerecordhissByC1(string input_C1);
		public abstract decimal CountqueuerecordhissByC2(string input_C2);
		public abstract decimal CountqueuerecordhissByC3(string input_C3);
		public abstract decimal CountqueuerecordhissByN1(decimal input_N1);
		public abstract decimal CountqueuerecordhissByN2(decimal input_N2);
		public abstract decimal CountqueuerecordhissByN3(decimal input_N3);
		public abstract decimal CountqueuerecordhissByT1(DateTime input_T1);
		public abstract decimal CountqueuerecordhissByT2(DateTime input_T2);
		public abstract decimal CountqueuerecordhissByT3(DateTime input_T3);
		public abstract decimal CountqueuerecordhissByOpenId(string input_OpenId);
		/// <summary>
		/// Takes no argument, unlike the ByX deletes below.
		/// </summary>
		public abstract int Deletequeuerecordhiss();
		/// <summary>
		/// Deletes by Queue as a string.
		/// </summary>
		public abstract int DeletequeuerecordhissByQueue( string input_Queue);
		public abstract int DeletequeuerecordhissByWinID( string input_WinID);
		public abstract int DeletequeuerecordhissByWinName( string input_WinName);
		public abstract int DeletequeuerecordhissByUserID( string input_UserID);
		public abstract int DeletequeuerecordhissByUserName( string input_UserName);
		public abstract int DeletequeuerecordhissByTypeID( string input_TypeID);
		public abstract int DeletequeuerecordhissByTypeName( string input_TypeName);
		public abstract int DeletequeuerecordhissByCreateTime( DateTime input_CreateTime);
		public abstract int DeletequeuerecordhissByStartTime( DateTime input_StartTime);
		public abstract int DeletequeuerecordhissByEndTime( DateTime input_EndTime);
		public abstract int DeletequeuerecordhissByWaitTime( int input_WaitTime);
		public abstract int DeletequeuerecordhissByProcessTime( int input_ProcessTime);
		public abstract int DeletequeuerecordhissByCustomID( string input_CustomID);
		public abstract int DeletequeuerecordhissByCustomIDCard( string input_CustomIDCard);
		public abstract int DeletequeuerecordhissByCustomName( string input_CustomName);
		public abstract int DeletequeuerecordhissByCustomPhone( string input_CustomPhone);
		public abstract int DeletequeuerecordhissByIsProcessed( byte input_IsProcessed);
		public abstract int DeletequeuerecordhissByIsAdd( byte input_IsAdd);
		public abstract int DeletequeuerecordhissByIsCall( byte input_IsCall);
		public abstract int DeletequeuerecordhissByCallTime( DateTime input_CallTime);
		public abstract int DeletequeuerecordhissByIsYY( byte input_IsYY);
		public abstract int DeletequeuerecordhissByYYNumber( string input_YYNumber);
		public abstract int DeletequeuerecordhissByCheckTime( DateTime input_CheckTime);
		public abstract int DeletequeuerecordhissByIsFinish( byte input_IsFinish);
		public abstract int DeletequeuerecordhissByFinishTime( DateTime input_FinishTime);
		public abstract int DeletequeuerecordhissByEvaluation( string input_Evaluation);
		public abstract int DeletequeuerecordhissByEvaluationTime( DateTime input_EvaluationTime);
		/// <summary>
		/// Deletes by Sorce as an int, spelled as in the update above.
		/// </summary>
		public abstract int DeletequeuerecordhissBySorce( int input_Sorce);
		public abstract int DeletequeuerecordhissByQueueLevel( int input_QueueLevel);
		public abstract int DeletequeuerecordhissByRemark( string input_Remark);
		public abstract int DeletequeuerecordhissByC1( string input_C1);
		public abstract int DeletequeuerecordhissByC2( string input_C2);
		public abstract int DeletequeuerecordhissByC3( string input_C3);
		public abstract int DeletequeuerecordhissByN1( decimal input_N1);
		public abstract int DeletequeuerecordhissByN2( decimal input_N2);
		public abstract int DeletequeuerecordhissByN3( decimal input_N3);
		public abstract int DeletequeuerecordhissByT1( DateTime input_T1);
		public abstract int DeletequeuerecordhissByT2( DateTime input_T2);
		public abstract int DeletequeuerecordhissByT3( DateTime input_T3);
		public abstract int DeletequeuerecordhissByOpenId( string input_OpenId);
		/// <summary>
		/// Loads every history row into one List.
		/// </summary>
		public abstract List<queuerecordhis> Loadqueuerecordhiss();
		public abstract List<queuerecordhis> LoadqueuerecordhissByQueue(string input_Queue);
		public abstract List<queuerecordhis> LoadqueuerecordhissByWinID(string input_WinID);
		public abstract List<queuerecordhis> LoadqueuerecordhissByWinName(string input_WinName);
		public abstract List<queuerecordhis> LoadqueuerecordhissByUserID(string input_UserID);
		public abstract List<queuerecordhis> LoadqueuerecordhissByUserName(string input_UserName);
		public abstract List<queuerecordhis> LoadqueuerecordhissByTypeID(string input_TypeID);
		public abstract List<queuerecordhis> LoadqueuerecordhissByTypeName(string input_TypeName);
		public abstract List<queuerecordhis> LoadqueuerecordhissByCreateTime(DateTime input_CreateTime);
		public abstract List<queuerecordhis> LoadqueuerecordhissByStartTime(DateTime input_StartTime);
		public abstract List<queuerecordhis> LoadqueuerecordhissByEndTime(DateTime input_EndTime);
		public abstract List<queuerecordhis> LoadqueuerecordhissByWaitTime(int input_WaitTime);
		public abstract List<queuerecordhis> LoadqueuerecordhissByProcessTime(int input_ProcessTime);
		public abstract List<queuerecordhis> LoadqueuerecordhissByCustomID(string input_CustomID);
		public abstract List<queuerecordhis> LoadqueuerecordhissByCustomIDCard(string input_CustomIDCard);
		public abstract List<queuerecordhis> LoadqueuerecordhissByCustomName(string input_CustomName);
		public abstract List<queuerecordhis> LoadqueuerecordhissByCustomPhone(string input_CustomPhone);
		public abstract List<queuerecordhis> LoadqueuerecordhissByIsProcessed(byte input_IsProcessed);
		public abstract List<queuerecordhis> LoadqueuerecordhissByIsAdd(byte input_IsAdd);
		/// <summary>
		/// Loads by IsCall as a byte.
		/// </summary>
		public abstract List<queuerecordhis> LoadqueuerecordhissByIsCall(byte input_IsCall);
		public abstract List<queuerecordhis> LoadqueuerecordhissByCallTime(DateTime input_CallTime);
		public abstract List<queuerecordhis> LoadqueuerecordhissByIsYY(byte input_IsYY);
		public abstract List<queuerecordhis> LoadqueuerecordhissByYYNumber(string input_YYNumber);
		public abstract List<queuerecordhis> LoadqueuerecordhissByCheckTime(DateTime input_CheckTime);
		public abstract List<queuerecordhis> LoadqueuerecordhissByIsFinish(byte input_IsFinish);
		public abstract List<queuerecordhis> LoadqueuerecordhissByFinishTime(DateTime input_FinishTime);
		public abstract List<queuerecordhis> LoadqueuerecordhissByEvaluation(string input_Evaluation);
		public abstract List<queuerecordhis> LoadqueuerecordhissByEvaluationTime(DateTime input_EvaluationTime);
		public abstract List<queuerecordhis> LoadqueuerecordhissBySorce(int input_Sorce);
		public abstract List<queuerecordhis> LoadqueuerecordhissByQueueLevel(int input_QueueLevel);
		public abstract List<queuerecordhis> LoadqueuerecordhissByRemark(string input_Remark);
		public abstract List<queuerecordhis> LoadqueuerecordhissByC1(string input_C1);
		public abstract List<queuerecordhis> LoadqueuerecordhissByC2(string input_C2);
		public abstract List<queuerecordhis> LoadqueuerecordhissByC3(string input_C3);
		public abstract List<queuerecordhis> LoadqueuerecordhissByN1(decimal input_N1);
		public abstract List<queuerecordhis> LoadqueuerecordhissByN2(decimal input_N2);
		public abstract List<queuerecordhis> LoadqueuerecordhissByN3(decimal input_N3);
		public abstract List<queuerecordhis> LoadqueuerecordhissByT1(DateTime input_T1);
		public abstract List<queuerecordhis> LoadqueuerecordhissByT2(DateTime input_T2);
		public abstract List<queuerecordhis> LoadqueuerecordhissByT3(DateTime input_T3);
		public abstract List<queuerecordhis> LoadqueuerecordhissByOpenId(string input_OpenId);
		/// <summary>
		/// The typed search for this table.
		/// </summary>
		public abstract SearchModel<queuerecordhis> Searchqueuerecordhis(Search_queuerecordhis args);
		#endregion

		#region queuerecordhis_bak Table
		/// <summary>
		/// This table has the same column set and types as queuerecordhis, so a row of one maps
		/// field for field onto the other.
		/// </summary>
		public abstract int Insertqueuerecordhis_bak(queuerecordhis_bak obj);
		/// <summary>
		/// Takes the whole queuerecordhis_bak object with no separate ID argument.
		/// </summary>
		public abstract int Updatequeuerecordhis_bakByID(queuerecordhis_bak obj);
		public abstract int Deletequeuerecordhis_bakByID( string input_ID);
		public abstract queuerecordhis_bak TryLoadqueuerecordhis_bakByID( string input_ID);
		public abstract queuerecordhis_bak Loadqueuerecordhis_bakByID( string input_ID);
		/// <summary>
		/// Queue is a string pair, matching queuerecordhis.
		/// </summary>
		public abstract int Updatequeuerecordhis_bak_Queue( string ooo_obj, string new_obj);
		public abstract int Updatequeuerecordhis_bak_WinID( string ooo_obj, string new_obj);
		public abstract int Updatequeuerecordhis_bak_WinName( string ooo_obj, string new_obj);
		public abstract int Updatequeuerecordhis_bak_UserID( string ooo_obj, string new_obj);
		public abstract int Updatequeuerecordhis_bak_UserName( string ooo_obj, string new_obj);
		public abstract int Updatequeuerecordhis_bak_TypeID( string ooo_obj, string new_obj);
		public abstract int Updatequeuerecordhis_bak_TypeName( string ooo_obj, string new_obj);
		public abstract int Updatequeuerecordhis_bak_CreateTime( DateTime ooo_obj, DateTime new_obj);
		public abstract int Updatequeuerecordhis_bak_StartTime( DateTime ooo_obj, DateTime new_obj);
		public abstract int Updatequeuerecordhis_bak_EndTime( DateTime ooo_obj, DateTime new_obj);
		public abstract int Updatequeuerecordhis_bak_WaitTime( int ooo_obj, int new_obj);
		public abstract int Updatequeuerecordhis_bak_ProcessTime( int ooo_obj, int new_obj);
		public abstract int Updatequeuerecordhis_bak_CustomID( string ooo_obj, string new_obj);
		public abstract int Updatequeuerecordhis_bak_CustomIDCard( string ooo_obj, string new_obj);
		public abstract int Updatequeuerecordhis_bak_CustomName( string ooo_obj, string new_obj);
		public abstract int Updatequeuerecordhis_bak_CustomPhone( string ooo_obj, string new_obj);
		public abstract int Updatequeuerecordhis_bak_IsProcessed( byte ooo_obj, byte new_obj);
		public abstract int Updatequeuerecordhis_bak_IsAdd( byte ooo_obj, byte new_obj);
		/// <summary>
		/// IsCall is a byte pair here, as in queuerecordhis.
		/// </summary>
		public abstract int Updatequeuerecordhis_bak_IsCall( byte ooo_obj, byte new_obj);
		public abstract int Updatequeuerecordhis_bak_CallTime( DateTime ooo_obj, DateTime new_obj);
		public abstract int Updatequeuerecordhis_bak_IsYY( byte ooo_obj, byte new_obj);
		public abstract int Updatequeuerecordhis_bak_YYNumber( string ooo_obj, string new_obj);
		public abstract int Updatequeuerecordhis_bak_CheckTime( DateTime ooo_obj, DateTime new_obj);
		public abstract int Updatequeuerecordhis_bak_IsFinish( byte ooo_obj, byte new_obj);
		public abstract int Updatequeuerecordhis_bak_FinishTime( DateTime ooo_obj, DateTime new_obj);
		public abstract int Updatequeuerecordhis_bak_Evaluation( string ooo_obj, string new_obj);
		public abstract int Updatequeuerecordhis_bak_EvaluationTime( DateTime ooo_obj, DateTime new_obj);
		/// <summary>
		/// Sorce is an int pair, spelled as in queuerecordhis.
		/// </summary>
		public abstract int Updatequeuerecordhis_bak_Sorce( int ooo_obj, int new_obj);
		public abstract int Updatequeuerecordhis_bak_QueueLevel( int ooo_obj, int new_obj);
		public abstract int Updatequeuerecordhis_bak_Remark( string ooo_obj, string new_obj);
		public abstract int Updatequeuerecordhis_bak_C1( string ooo_obj, string new_obj);
		public abstract int Updatequeuerecordhis_bak_C2( string ooo_obj, string new_obj);
		public abstract int Updatequeuerecordhis_bak_C3( string ooo_obj, string new_obj);
		public abstract int Updatequeuerecordhis_bak_N1( decimal ooo_obj, decimal new_obj);
		public abstract int Updatequeuerecordhis_bak_N2( decimal ooo_obj, decimal new_obj);
		public abstract int Updatequeuerecordhis_bak_N3( decimal ooo_obj, decimal new_obj);
		public abstract int Updatequeuerecordhis_bak_T1( DateTime ooo_obj, DateTime new_obj);
		public abstract int Updatequeuerecordhis_bak_T2( DateTime ooo_obj, DateTime new_obj);
		public abstract int Updatequeuerecordhis_bak_T3( DateTime ooo_obj, DateTime new_obj);
		public abstract int Updatequeuerecordhis_bak_OpenId( string ooo_obj, string new_obj);
		/// <summary>
		/// Counts every row of this table and returns a decimal.
		/// </summary>
		public abstract decimal Countqueuerecordhis_baks();
		public abstract decimal Countqueuerecordhis_baksByQueue(string input_Queue);
		public abstract decimal Countqueuerecordhis_baksByWinID(string input_WinID);
		public abstract decimal Countqueuerecordhis_baksByWinName(string input_WinName);
		public abstract decimal Countqueuerecordhis_baksByUserID(string input_UserID);
		public abstract decimal Countqueuerecordhis_baksByUserName(string input_UserName);
		public abstract decimal Countqueuerecordhis_baksByTypeID(string input_TypeID);
		public abstract decimal Countqueuerecordhis_baksByTypeName(string input_TypeName);
		public abstract decimal Countqueuerecordhis_baksByCreateTime(DateTime input_CreateTime);
		public abstract decimal Countqueuerecordhis_baksByStartTime(DateTime input_StartTime);
		public abstract decimal Countqueuerecordhis_baksByEndTime(DateTime input_EndTime);
		public abstract decimal Countqueuerecordhis_baksByWaitTime(int input_WaitTime);
		public abstract decimal Countqueuerecordhis_baksByProcessTime(int input_ProcessTime);
		public abstract decimal Countqueuerecordhis_baksByCustomID(string input_CustomID);
		public abstract decimal Countqueuerecordhis_baksByCustomIDCard(string input_CustomIDCard);
		public abstract decimal Countqueuerecordhis_baksByCustomName(string input_CustomName);
		public abstract decimal Countqueuerecordhis_baksByCustomPhone(string input_CustomPhone);
		public abstract decimal Countqueuerecordhis_baksByIsProcessed(byte input_IsProcessed);
		public abstract decimal Countqueuerecordhis_baksByIsAdd(byte input_IsAdd);
		public abstract decimal Countqueuerecordhis_baksByIsCall(byte input_IsCall);
		public abstract decimal Countqueuerecordhis_baksByCallTime(DateTime input_CallTime);
		public abstract decimal Countqueuerecordhis_baksByIsYY(byte input_IsYY);
		public abstract decimal Countqueuerecordhis_baksByYYNumber(string input_YYNumber);
		public abstract decimal Countqueuerecordhis_baksByCheckTime(DateTime input_CheckTime);
		public abstract decimal Countqueuerecordhis_baksByIsFinish(byte input_IsFinish);
		public abstract decimal Countqueuerecordhis_baksByFinishTime(DateTime input_FinishTime);
		public abstract decimal Countqueuerecordhis_baksByEvaluation(string input_Evaluation);
		public abstract decimal Countqueuerecordhis_baksByEvaluationTime(DateTime input_EvaluationTime);
		public abstract decimal Countqueuerecordhis_baksBySorce(int input_Sorce);
		public abstract decimal Countqueuerecordhis_baksByQueueLevel(int input_QueueLevel);
		public abstract decimal Countqueuerecordhis_baksByRemark(string input_Remark);
		public abstract decimal Countqueuerecordhis_baksByC1(string input_C1);
		public abstract decimal Countqueuerecordhis_baksByC2(string input_C2);
		public abstract decimal Countqueuerecordhis_baksByC3(string input_C3);
		public abstract decimal Countqueuerecordhis_baksByN1(decimal input_N1);
		public abstract decimal Countqueuerecordhis_baksByN2(decimal input_N2);
		public abstract decimal Countqueuerecordhis_baksByN3(decimal input_N3);
		public abstract decimal Countqueuerecordhis_baksByT1(DateTime input_T1);
		public abstract decimal Countqueuerecordhis_baksByT2(DateTime input_T2);
		public abstract decimal Countqueuerecordhis_baksByT3(DateTime input_T3);
		public abstract decimal Countqueuerecordhis_baksByOpenId(string input_OpenId);
		/// <summary>
		/// Takes no argument, unlike the ByX deletes below.
		/// </summary>
		public abstract int Deletequeuerecordhis_baks();
		public abstract int Deletequeuerecordhis_baksByQueue( string input_Queue);
		public abstract int Deletequeuerecordhis_baksByWinID( string input_WinID);
		public abstract int Deletequeuerecordhis_baksByWinName( string input_WinName);
		public abstract int Deletequeuerecordhis_baksByUserID( string input_UserID);
		public abstract int Deletequeuerecordhis_baksByUserName( string input_UserName);
		public abstract int Deletequeuerecordhis_baksByTypeID( string input_TypeID);
		public abstract int Deletequeuerecordhis_baksByTypeName( string input_TypeName);
		public abstract int Deletequeuerecordhis_baksByCreateTime( DateTime input_CreateTime);
		public abstract int Deletequeuerecordhis_baksByStartTime( DateTime input_StartTime);
		public abstract int Deletequeuerecordhis_baksByEndTime( DateTime input_EndTime);
		public abstract int Deletequeuerecordhis_baksByWaitTime( int input_WaitTime);
		public abstract int Deletequeuerecordhis_baksByProcessTime( int input_ProcessTime);
		public abstract int Deletequeuerecordhis_baksByCustomID( string input_CustomID);
		public abstract int Deletequeuerecordhis_baksByCustomIDCard( string input_CustomIDCard);
		public abstract int Deletequeuerecordhis_baksByCustomName( string input_CustomName);
		public abstract int Deletequeuerecordhis_baksByCustomPhone( string input_CustomPhone);
		public abstract int Deletequeuerecordhis_baksByIsProcessed( byte input_IsProcessed);
		public abstract int Deletequeuerecordhis_baksByIsAdd( byte input_IsAdd);
		public abstract int Deletequeuerecordhis_baksByIsCall( byte input_IsCall);
		public abstract int Deletequeuerecordhis_baksByCallTime( DateTime input_CallTime);
		public abstract int Deletequeuerecordhis_baksByIsYY( byte input_IsYY);
		public abstract int Deletequeuerecordhis_baksByYYNumber( string input_YYNumber);
		public abstract int Deletequeuerecordhis_baksByCheckTime( DateTime input_CheckTime);
		public abstract int Deletequeuerecordhis_baksByIsFinish( byte input_IsFinish);
		public abstract int Deletequeuerecordhis_baksByFinishTime( DateTime input_FinishTime);
		public abstract int Deletequeuerecordhis_baksByEvaluation( string input_Evaluation);
		public abstract int Deletequeuerecordhis_baksByEvaluationTime( DateTime input_EvaluationTime);
		public abstract int Deletequeuerecordhis_baksBySorce( int input_Sorce);
		public abstract int Deletequeuerecordhis_baksByQueueLevel( int input_QueueLevel);
		public abstract int Deletequeuerecordhis_baksByRemark( string input_Remark);
		public abstract int Deletequeuerecordhis_baksByC1( string input_C1);
		public abstract int Deletequeuerecordhis_baksByC2( string input_C2);
		public abstract int Deletequeuerecordhis_baksByC3( string input_C3);
		public abstract int Deletequeuerecordhis_baksByN1( decimal input_N1);
		public abstract int Deletequeuerecordhis_baksByN2( decimal input_N2);
		public abstract int Deletequeuerecordhis_baksByN3( decimal input_N3);
		public abstract int Deletequeuerecordhis_baksByT1( DateTime input_T1);
		public abstract int Deletequeuerecordhis_baksByT2( DateTime input_T2);
		public abstract int Deletequeuerecordhis_baksByT3( DateTime input_T3);
		public abstract int Deletequeuerecordhis_baksByOpenId( string input_OpenId);
		/// <summary>
		/// Loads every row into one List of queuerecordhis_bak. That is a different element type
		/// from queuerecordhis, even though the columns match.
		/// </summary>
		public abstract List<queuerecordhis_bak> Loadqueuerecordhis_baks();
		public abstract List<queuerecordhis_bak> Loadqueuerecordhis_baksByQueue(string input_Queue);
		public abstract List<queuerecordhis_bak> Loadqueuerecordhis_baksByWinID(string input_WinID);
		public abstract List<queuerecordhis_bak> Loadqueuerecordhis_baksByWinName(string input_WinName);
		public abstract List<queuerecordhis_bak> Loadqueuerecordhis_baksByUserID(string input_UserID);
		public abstract List<queuerecordhis_bak> Loadqueuerecordhis_baksByUserName(string input_UserName);
		public abstract List<queuerecordhis_bak> Loadqueuerecordhis_baksByTypeID(string input_TypeID);
		public abstract List<queuerecordhis_bak> Loadqueuerecordhis_baksByTypeName(string input_TypeName);
		public abstract List<queuerecordhis_bak> Loadqueuerecordhis_baksByCreateTime(DateTime input_CreateTime);
		public abstract List<queuerecordhis_bak> Loadqueuerecordhis_baksByStartTime(DateTime input_StartTime);
		public abstract List<queuerecordhis_bak> Loadqueuerecordhis_baksByEndTime(DateTime input_EndTime);
		public abstract List<queuerecordhis_bak> Loadqueuerecordhis_baksByWaitTime(int input_WaitTime);
		public abstract List<queuerecordhis_bak> Loadqueuerecordhis_baksByProcessTime(int input_ProcessTime);
		public abstract List<queuerecordhis_bak> Loadqueuerecordhis_baksByCustomID(string input_CustomID);
		public abstract List<queuerecordhis_bak> Loadqueuerecordhis_baksByCustomIDCard(string input_CustomIDCard);
		public abstract List<queuerecordhis_bak> Loadqueuerecordhis_baksByCustomName(string input_CustomName);
		public abstract List<queuerecordhis_bak> Loadqueuerecordhis_baksByCustomPhone(string input_CustomPhone);
		public abstract List<queuerecordhis_bak> Loadqueuerecordhis_baksByIsProcessed(byte input_IsProcessed);
		public abstract List<queuerecordhis_bak> Loadqueuerecordhis_baksByIsAdd(byte input_IsAdd);
		public abstract List<queuerecordhis_bak> Loadqueuerecordhis_baksByIsCall(byte input_IsCall);
		public abstract List<queuerecordhis_bak> Loadqueuerecordhis_baksByCallTime(DateTime input_CallTime);
		public abstract List<queuerecordhis_bak> Loadqueuerecordhis_baksByIsYY(byte input_IsYY);
		public abstract List<queuerecordhis_bak> Loadqueuerecordhis_baksByYYNumber(string input_YYNumber);
		public abstract List<queuerecordhis_bak> Loadqueuerecordhis_baksByCheckTime(DateTime input_CheckTime);
		public abstract List<queuerecordhis_bak> Loadqueuerecordhis_baksByIsFinish(byte input_IsFinish);
		public abstract List<queuerecordhis_bak> Loadqueuerecordhis_baksByFinishTime(DateTime input_FinishTime);
		public abstract List<queuerecordhis_bak> Loadqueuerecordhis_baksByEvaluation(string input_Evaluation);
		public abstract List<queuerecordhis_bak> Loadqueuerecordhis_baksByEvaluationTime(DateTime input_EvaluationTime);
		public abstract List<queuerecordhis_bak> Loadqueuerecordhis_baksBySorce(int input_Sorce);
		public abstract List<queuerecordhis_bak> Loadqueuerecordhis_baksByQueueLevel(int input_QueueLevel);
		public abstract List<queuerecordhis_bak> Loadqueuerecordhis_baksByRemark(string input_Remark);
		public abstract List<queuerecordhis_bak> Loadqueuerecordhis_baksByC1(string input_C1);
		public abstract List<queuerecordhis_bak> Loadqueuerecordhis_baksByC2(string input_C2);
		public abstract List<queuerecordhis_bak> Loadqueuerecordhis_baksByC3(string input_C3);
		public abstract List<queuerecordhis_bak> Loadqueuerecordhis_baksByN1(decimal input_N1);
		public abstract List<queuerecordhis_bak> Loadqueuerecordhis_baksByN2(decimal input_N2);
		public abstract List<queuerecordhis_bak> Loadqueuerecordhis_baksByN3(decimal input_N3);
		public abstract List<queuerecordhis_bak> Loadqueuerecordhis_baksByT1(DateTime input_T1);
		public abstract List<queuerecordhis_bak> Loadqueuerecordhis_baksByT2(DateTime input_T2);
		public abstract List<queuerecordhis_bak> Loadqueuerecordhis_baksByT3(DateTime input_T3);
		public abstract List<queuerecordhis_bak> Loadqueuerecordhis_baksByOpenId(string input_OpenId);
		/// <summary>
		/// The typed search for this table, with its own Search_queuerecordhis_bak args type.
		/// </summary>
		public abstract SearchModel<queuerecordhis_bak> Searchqueuerecordhis_bak(Search_queuerecordhis_bak args);
		#endregion

		#region queueservergroup Table
		/// <summary>
		/// GroupName acts as a second key next to ID.
		/// </summary>
		public abstract int Insertqueueservergroup(queueservergroup obj);
		/// <summary>
		/// Takes the whole queueservergroup object with no separate ID argument.
		/// </summary>
		public abstract int UpdatequeueservergroupByID(queueservergroup obj);
		/// <summary>
		/// Takes the whole object, so the GroupName has to be carried on obj.
		/// </summary>
		public abstract int UpdatequeueservergroupByGroupName(queueservergroup obj);
		public abstract int DeletequeueservergroupByID( string input_ID);
		/// <summary>
		/// Deletes by GroupName. Both this and the ID delete take one string.
		/// </summary>
		public abstract int DeletequeueservergroupByGroupName( string input_GroupName);
		public abstract queueservergroup TryLoadqueueservergroupByID( string input_ID);
		public abstract queueservergroup LoadqueueservergroupByID( string input_ID);
		/// <summary>
		/// The Try form of the GroupName lookup, with the same signature as the Load below.
		/// </summary>
		public abstract queueservergroup TryLoadqueueservergroupByGroupName( string input_GroupName);
		public abstract queueservergroup LoadqueueservergroupByGroupName( string input_GroupName);
		/// <summary>
		/// ParentID is a string pair, spelled with a capital D, while queuecustomergroup uses
		/// ParentId.
		/// </summary>
		public abstract int Updatequeueservergroup_ParentID( string ooo_obj, string new_obj);
		public abstract int Updatequeueservergroup_Remark( string ooo_obj, string new_obj);
		public abstract int Updatequeueservergroup_ModifiedBy( string ooo_obj, string new_obj);
		/// <summary>
		/// ModifiedTime is a DateTime pair.
		/// </summary>
		public abstract int Updatequeueservergroup_ModifiedTime( DateTime ooo_obj, DateTime new_obj);
		/// <summary>
		/// Counts every group row and returns a decimal.
		/// </summary>
		public abstract decimal Countqueueservergroups();
		public abstract decimal CountqueueservergroupsByParentID(string input_ParentID);
		public abstract decimal CountqueueservergroupsByRemark(string input_Remark);
		public abstract decimal CountqueueservergroupsByModifiedBy(string input_ModifiedBy);
		public abstract decimal CountqueueservergroupsByModifiedTime(DateTime input_ModifiedTime);
		/// <summary>
		/// Takes no argument, unlike the ByX deletes below.
		/// </summary>
		public abstract int Deletequeueservergroups();
		public abstract int DeletequeueservergroupsByParentID( string input_ParentID);
		public abstract int DeletequeueservergroupsByRemark( string input_Remark);
		public abstract int DeletequeueservergroupsByModifiedBy( string input_ModifiedBy);
		public abstract int DeletequeueservergroupsByModifiedTime( DateTime input_ModifiedTime);
		/// <summary>
		/// Loads every group row into one List.
		/// </summary>
		public abstract List<queueservergroup> Loadqueueservergroups();
		public abstract List<queueservergroup> LoadqueueservergroupsByParentID(string input_ParentID);
		public abstract List<queueservergroup> LoadqueueservergroupsByRemark(string input_Remark);
		public abstract List<queueservergroup> LoadqueueservergroupsByModifiedBy(string input_ModifiedBy);
		public abstract List<queueservergroup> LoadqueueservergroupsByModifiedTime(DateTime input_ModifiedTime);
		/// <summary>
		/// The typed search for this table.
		/// </summary>
		public abstract SearchModel<queueservergroup> Searchqueueservergroup(Search_queueservergroup args);
		#endregion

		#region queueservertype Table
		/// <summary>
		/// Three keys exist here: TypeID, TypeCode and TypeName. Each has its own Update, Delete,
		/// TryLoad and Load.
		/// </summary>
		public abstract int Insertqueueservertype(queueservertype obj);
		/// <summary>
		/// Takes the whole queueservertype object with no separate TypeID argument.
		/// </summary>
		public abstract int UpdatequeueservertypeByTypeID(queueservertype obj);
		/// <summary>
		/// This updates by TypeCode, taking the whole object.
		/// </summary>
		public abstract int UpdatequeueservertypeByTypeCode(queueservertype obj);
		/// <summary>
		/// This updates by TypeName, taking the whole object.
		/// </summary>
		public abstract int UpdatequeueservertypeByTypeName(queueservertype obj);
		/// <summary>
		/// Deletes by TypeID. The TypeCode and TypeName deletes below also take one string.
		/// </summary>
		public abstract int DeletequeueservertypeByTypeID( string input_TypeID);
		/// <summary>
		/// Deletes by TypeCode, a string, so a TypeID passed here by mistake compiles.
		/// </summary>
		public abstract int DeletequeueservertypeByTypeCode( string input_TypeCode);
		/// <summary>
		/// Deletes by TypeName, a string. QueueServerTypeService_GetByTypeName above takes the same
		/// kind of value.
		/// </summary>
		public abstract int DeletequeueservertypeByTypeName( string input_TypeName);
		/// <summary>
		/// The Try form of the TypeID lookup, with the same signature as the Load below.
		/// </summary>
		public abstract queueservertype TryLoadqueueservertypeByTypeID( string input_TypeID);
		public abstract queueservertype LoadqueueservertypeByTypeID( string input_TypeID);
		/// <summary>
		/// The Try form of the TypeCode lookup.
		/// </summary>
		public abstract queueservertype TryLoadqueueservertypeByTypeCode( string input_TypeCode);
		public abstract queueservertype LoadqueueservertypeByTypeCode( string input_TypeCode);
		/// <summary>
		/// The Try form of the TypeName lookup.
		/// </summary>
		public abstract queueservertype TryLoadqueueservertypeByTypeName( string input_TypeName);
		public abstract queueservertype LoadqueueservertypeByTypeName( string input_TypeName);
		/// <summary>
		/// GroupID is a string pair here, while queuewin's GroupID is an int.
		/// </summary>
		public abstract int Updatequeueservertype_GroupID( string ooo_obj, string new_obj);
		/// <summary>
		/// GroupName is a string pair, next to GroupID.
		/// </summary>
		public abstract int Updatequeueservertype_GroupName( string ooo_obj, string new_obj);
		/// <summary>
		/// CallPrev, CallNumS and CallNumE are strings, so number bounds are not checked as numbers
		/// at compile time.
		/// </summary>
		public abstract int Updatequeueservertype_CallPrev( string ooo_obj, string new_obj);
		/// <summary>
		/// CallNumS is a string pair. As text, "10" sorts before "9", so any range check built on
		/// these strings should compare them as numbers.
		/// </summary>
		public abstract int Updatequeueservertype_CallNumS( string ooo_obj, string new_obj);
		/// <summary>
		/// CallNumE is a string pair, paired with CallNumS.
		/// </summary>
		public abstract int Updatequeueservertype_CallNumE( string ooo_obj, string new_obj);
		public abstract int Updatequeueservertype_YYType( string ooo_obj, string new_obj);
		public abstract int Updatequeueservertype_YYPrev( string ooo_obj, string new_obj);
		public abstract int Updatequeueservertype_YYNumS( string ooo_obj, string new_obj);
		public abstract int Updatequeueservertype_YYNumE( string ooo_obj, string new_obj);
		/// <summary>
		/// PlayerID is a string pair. QueueServerTypeService_GetByPlayerID above takes the same
		/// kind of value.
		/// </summary>
		public abstract int Updatequeueservertype_PlayerID( string ooo_obj, string new_obj);
		/// <summary>
		/// ProcessTimeout is an int.
		/// </summary>
		public abstract int Updatequeueservertype_ProcessTimeout( int ooo_obj, int new_obj);
		/// <summary>
		/// NextTypeID is a string pair, so it is passed as a type ID string.
		/// </summary>
		public abstract int Updatequeueservertype_NextTypeID( string ooo_obj, string new_obj);
		/// <summary>
		/// TypeLevel is an int pair.
		/// </summary>
		public abstract int Updatequeueservertype_TypeLevel( int ooo_obj, int new_obj);
		/// <summary>
		/// TakeTicketTime is a string pair, not a DateTime, so any time format is passed as text.
		/// </summary>
		public abstract int Updatequeueservertype_TakeTicketTime( string ooo_obj, string new_obj);
		/// <summary>
		/// The fourteen morning and afternoon counts are ints, one pair per weekday.
		/// </summary>
		public abstract int Updatequeueservertype_MonMorningCount( int ooo_obj, int new_obj);
		/// <summary>
		/// MonAfternoonCount is an int pair, the second of Monday's pair.
		/// </summary>
		public abstract int Updatequeueservertype_MonAfternoonCount( int ooo_obj, int new_obj);
		public abstract int Updatequeueservertype_TueMorningCount( int ooo_obj, int new_obj);
		public abstract int Updatequeueservertype_TueAfternoonCount( int ooo_obj, int new_obj);
		public abstract int Updatequeueservertype_WedMorningCount( int ooo_obj, int new_obj);
		public abstract int Updatequeueservertype_WedAfternoonCount( int ooo_obj, int new_obj);
		public abstract int Updatequeueservertype_ThuMorningCount( int ooo_obj, int new_obj);
		public abstract int Updatequeueservertype_ThuAfternoonCount( int ooo_obj, int new_obj);
		public abstract int Updatequeueservertype_FriMorningCount( int ooo_obj, int new_obj);
		public abstract int Updatequeueservertype_FriAfternoonCount( int ooo_obj, int new_obj);
		public abstract int Updatequeueservertype_SatMorningCount( int ooo_obj, int new_obj);
		public abstract int Updatequeueservertype_SatAfternoonCount( int ooo_obj, int new_obj);
		public abstract int Updatequeueservertype_SunMorningCount( int ooo_obj, int new_obj);
		/// <summary>
		/// SunAfternoonCount is the last of the fourteen weekday counts.
		/// </summary>
		public abstract int Updatequeueservertype_SunAfternoonCount( int ooo_obj, int new_obj);
		/// <summary>
		/// The Is flags in this table are bytes.
		/// </summary>
		public abstract int Updatequeueservertype_IsPassword( byte ooo_obj, byte new_obj);
		/// <summary>
		/// IsID is a byte pair.
		/// </summary>
		public abstract int Updatequeueservertype_IsID( byte ooo_obj, byte new_obj);
		public abstract int Updatequeueservertype_IsIC( byte ooo_obj, byte new_obj);
		public abstract int Updatequeueservertype_IsCard( byte ooo_obj, byte new_obj);
		/// <summary>
		/// IsTerminated is a byte pair.
		/// </summary>
		public abstract int Updatequeueservertype_IsTerminated( byte ooo_obj, byte new_obj);
		/// <summary>
		/// AllowCallCount is an int pair.
		/// </summary>
		public abstract int Updatequeueservertype_AllowCallCount( int ooo_obj, int new_obj);
		/// <summary>
		/// RecallCount is an int pair.
		/// </summary>
		public abstract int Updatequeueservertype_RecallCount( int ooo_obj, int new_obj);
		public abstract int Updatequeueservertype_Remark( string ooo_obj, string new_obj);
		/// <summary>
		/// PrintConfigId is a string pair, so the ID of a print config row is passed as text.
		/// </summary>
		public abstract int Updatequeueservertype_PrintConfigId( string ooo_obj, string new_obj);
		/// <summary>
		/// VoiceConfiguration is a string pair.
		/// </summary>
		public abstract int Updatequeueservertype_VoiceConfiguration( string ooo_obj, string new_obj);
		public abstract int Updatequeueservertype_C1( string ooo_obj, string new_obj);
		public abstract int Updatequeueservertype_C2( string ooo_obj, string new_obj);
		public abstract int Updatequeueservertype_C3( string ooo_obj, string new_obj);
		public abstract int Updatequeueservertype_N1( decimal ooo_obj, decimal new_obj);
		public abstract int Updatequeueservertype_N2( decimal ooo_obj, decimal new_obj);
		public abstract int Updatequeueservertype_N3( decimal ooo_obj, decimal new_obj);
		public abstract int Updatequeueservertype_T1( DateTime ooo_obj, DateTime new_obj);
		public abstract int Updatequeueservertype_T2( DateTime ooo_obj, DateTime new_obj);
		public abstract int Updatequeueservertype_T3( DateTime ooo_obj, DateTime new_obj);
		/// <summary>
		/// IsAutoYY is a byte pair.
		/// </summary>
		public abstract int Updatequeueservertype_IsAutoYY( byte ooo_obj, byte new_obj);
		/// <summary>
		/// YYDay and AutoYYCount are ints, and IsAutoYY and IsbwUser are bytes.
		/// </summary>
		public abstract int Updatequeueservertype_YYDay( int ooo_obj, int new_obj);
		/// <summary>
		/// IsbwUser is a byte pair.
		/// </summary>
		public abstract int Updatequeueservertype_IsbwUser( byte ooo_obj, byte new_obj);
		/// <summary>
		/// AutoYYCount is an int pair.
		/// </summary>
		public abstract int Updatequeueservertype_AutoYYCount( int ooo_obj, int new_obj);
		/// <summary>
		/// Counts every server type row and returns a decimal.
		/// </summary>
		public abstract decimal Countqueueservertypes();
		/// <summary>
		/// Counts by GroupID as a string.
		/// </summary>
		public abstract decimal CountqueueservertypesByGroupID(string input_GroupID);
		public abstract decimal CountqueueservertypesByGroupName(string input_GroupName);
		public abstract decimal CountqueueservertypesByCallPrev(string input_CallPrev);
		public abstract decimal CountqueueservertypesByCallNumS(string input_CallNumS);
		public abstract decimal CountqueueservertypesByCallNumE(string input_CallNumE);
		public abstract decimal CountqueueservertypesByYYType(string input_YYType);
		public abstract decimal CountqueueservertypesByYYPrev(string input_YYPrev);
		public abstract decimal CountqueueservertypesByYYNumS(string input_YYNumS);
		public abstract decimal CountqueueservertypesByYYNumE(string input_YYNumE);
		public abstract decimal CountqueueservertypesByPlayerID(string input_PlayerID);
		public abstract decimal CountqueueservertypesByProcessTimeout(int input_ProcessTimeout);
		public abstract decimal CountqueueservertypesByNextTypeID(string input_NextTypeID);
		public abstract decimal CountqueueservertypesByTypeLevel(int input_TypeLevel);
		public abstract decimal CountqueueservertypesByTakeTicketTime(string input_TakeTicketTime);
		/// <summary>
		/// Filters by MonMorningCount as an int. There is one such count method for each of the
		/// fourteen weekday columns.
		/// </summary>
		public abstract decimal CountqueueservertypesByMonMorningCount(int input_MonMorningCount);
		public abstract decimal CountqueueservertypesByMonAfternoonCount(int input_MonAfternoonCount);
		public abstract decimal CountqueueservertypesByTueMorningCount(int input_TueMorningCount);
		public abstract decimal CountqueueservertypesByTueAfternoonCount(int input_TueAfternoonCount);
		public abstract decimal CountqueueservertypesByWedMorningCount(int input_WedMorningCount);
		public abstract decimal CountqueueservertypesByWedAfternoonCount(int input_WedAfternoonCount);
		public abstract decimal CountqueueservertypesByThuMorningCount(int input_ThuMorningCount);
		public abstract decimal CountqueueservertypesByThuAfternoonCount(int input_ThuAfternoonCount);
		public abstract decimal CountqueueservertypesByFriMorningCount(int input_FriMorningCount);
		public abstract decimal CountqueueservertypesByFriAfternoonCount(int input_FriAfternoonCount);
		public abstract decimal CountqueueservertypesBySatMorningCount(int input_SatMorningCount);
		public abstract decimal CountqueueservertypesBySatAfternoonCount(int input_SatAfternoonCount);
		public abstract decimal CountqueueservertypesBySunMorningCount(int input_SunMorningCount);
		public abstract decimal CountqueueservertypesBySunAfternoonCount(int input_SunAfternoonCount);
		public abstract decimal CountqueueservertypesByIsPassword(byte input_IsPassword);
		public abstract decimal CountqueueservertypesByIsID(byte input_IsID);
		public abstract decimal CountqueueservertypesByIsIC(byte input_IsIC);
		public abstract decimal CountqueueservertypesByIsCard(byte input_IsCard);
		public abstract decimal CountqueueservertypesByIsTerminated(byte input_IsTerminated);
		public abstract decimal CountqueueservertypesByAllowCallCount(int input_AllowCallCount);
		public abstract decimal CountqueueservertypesByRecallCount(int input_RecallCount);
		public abstract decimal CountqueueservertypesByRemark(string input_Remark);
		public abstract decimal CountqueueservertypesByPrintConfigId(string input_PrintConfigId);
		public abstract decimal CountqueueservertypesByVoiceConfiguration(string input_VoiceConfiguration);
		public abstract decimal CountqueueservertypesByC1(string input_C1);
		public abstract decimal CountqueueservertypesByC2(string input_C2);
		public abstract decimal CountqueueservertypesByC3(string input_C3);
		public abstract decimal CountqueueservertypesByN1(decimal input_N1);
		public abstract decimal CountqueueservertypesByN2(decimal input_N2);
		public abstract decimal CountqueueservertypesByN3(decimal input_N3);
		public abstract decimal CountqueueservertypesByT1(DateTime input_T1);
		public abstract decimal CountqueueservertypesByT2(DateTime input_T2);
		public abstract decimal CountqueueservertypesByT3(DateTime input_T3);
		public abstract decimal CountqueueservertypesByIsAutoYY(byte input_IsAutoYY);
		public abstract decimal CountqueueservertypesByYYDay(int input_YYDay);
		public abstract decimal CountqueueservertypesByIsbwUser(byte input_IsbwUser);
		public abstract decimal CountqueueservertypesByAutoYYCount(int input_AutoYYCount);
		/// <summary>
		/// Takes no argument, unlike the ByX deletes below.
		/// </summary>
		public abstract int Deletequeueservertypes();
		/// <summary>
		/// Deletes by GroupID as a string.
		/// </summary>
		public abstract int DeletequeueservertypesByGroupID( string input_GroupID);
		public abstract int DeletequeueservertypesByGroupName( string input_GroupName);
		public abstract int DeletequeueservertypesByCallPrev( string input_CallPrev);
		public abstract int DeletequeueservertypesByCallNumS( string input_CallNumS);
		public abstract int DeletequeueservertypesByCallNumE( string input_CallNumE);
		public abstract int DeletequeueservertypesByYYType( string input_YYType);
		public abstract int DeletequeueservertypesByYYPrev( string input_YYPrev);
		public abstract int DeletequeueservertypesByYYNumS( string input_YYNumS);
		public abstract int DeletequeueservertypesByYYNumE( string input_YYNumE);
		public abstract int DeletequeueservertypesByPlayerID( string input_PlayerID);
		public abstract int DeletequeueservertypesByProcessTimeout( int input_ProcessTimeout);
		public abstract int DeletequeueservertypesByNextTypeID( string input_NextTypeID);
		public abstract int DeletequeueservertypesByTypeLevel( int input_TypeLevel);
		public abstract int DeletequeueservertypesByTakeTicketTime( string input_TakeTicketTime);
		public abstract int DeletequeueservertypesByMonMorningCount( int input_MonMorningCount);
		public abstract int DeletequeueservertypesByMonAfternoonCount( int input_MonAfternoonCount);
		public abstract int DeletequeueservertypesByTueMorningCount( int input_TueMorningCount);
		public abstract int DeletequeueservertypesByTueAfternoonCount( int input_TueAfternoonCount);
		public abstract int DeletequeueservertypesByWedMorningCount( int input_WedMorningCount);
		public abstract int DeletequeueservertypesByWedAfternoonCount( int input_WedAfternoonCount);
		public abstract int DeletequeueservertypesByThuMorningCount( int input_ThuMorningCount);
		public abstract int DeletequeueservertypesByThuAfternoonCount( int input_ThuAfternoonCount);
		public abstract int DeletequeueservertypesByFriMorningCount( int input_FriMorningCount);
		public abstract int DeletequeueservertypesByFriAfternoonCount( int input_FriAfternoonCount);
		public abstract int DeletequeueservertypesBySatMorningCount( int input_SatMorningCount);
		public abstract int DeletequeueservertypesBySatAfternoonCount( int input_SatAfternoonCount);
		public abstract int DeletequeueservertypesBySunMorningCount( int input_SunMorningCount);
		public abstract int DeletequeueservertypesBySunAfternoonCount( int input_SunAfternoonCount);
		public abstract int DeletequeueservertypesByIsPassword( byte input_IsPassword);
		public abstract int DeletequeueservertypesByIsID( byte input_IsID);
		public abstract int DeletequeueservertypesByIsIC( byte input_IsIC);
		public abstract int DeletequeueservertypesByIsCard( byte input_IsCard);
		public abstract int DeletequeueservertypesByIsTerminated( byte input_IsTerminated);
		public abstract int DeletequeueservertypesByAllowCallCount( int input_AllowCallCount);
		public abstract int DeletequeueservertypesByRecallCount( int input_RecallCount);
		public abstract int DeletequeueservertypesByRemark( string input_Remark);
		public abstract int DeletequeueservertypesByPrintConfigId( string input_PrintConfigId);
		public abstract int DeletequeueservertypesByVoiceConfiguration( string input_VoiceConfiguration);
		public abstract int DeletequeueservertypesByC1( string input_C1);
		public abstract int DeletequeueservertypesByC2( string input_C2);
		public abstract int DeletequeueservertypesByC3( string input_C3);
		public abstract int DeletequeueservertypesByN1( decimal input_N1);
		public abstract int DeletequeueservertypesByN2( decimal input_N2);
		public abstract int DeletequeueservertypesByN3( decimal input_N3);
		public abstract int DeletequeueservertypesByT1( DateTime input_T1);
		public abstract int DeletequeueservertypesByT2( DateTime input_T2);
		public abstract int DeletequeueservertypesByT3( DateTime input_T3);
		public abstract int DeletequeueservertypesByIsAutoYY( byte input_IsAutoYY);
		public abstract int DeletequeueservertypesByYYDay( int input_YYDay);
		public abstract int DeletequeueservertypesByIsbwUser( byte input_IsbwUser);
		public abstract int DeletequeueservertypesByAutoYYCount( int input_AutoYYCount);
		/// <summary>
		/// Loads every server type row into one List.
		/// </summary>
		public abstract List<queueservertype> Loadqueueservertypes();
		/// <summary>
		/// Loads by GroupID. QueueServerTypeService_SearchByGroupIDs above takes several group IDs
		/// at once.
		/// </summary>
		public abstract List<queueservertype> LoadqueueservertypesByGroupID(string input_GroupID);
		public abstract List<queueservertype> LoadqueueservertypesByGroupName(string input_GroupName);
		public abstract List<queueservertype> LoadqueueservertypesByCallPrev(string input_CallPrev);
		public abstract List<queueservertype> LoadqueueservertypesByCallNumS(string input_CallNumS);
		public abstract List<queueservertype> LoadqueueservertypesByCallNumE(string input_CallNumE);
		public abstract List<queueservertype> LoadqueueservertypesByYYType(string input_YYType);
		public abstract List<queueservertype> LoadqueueservertypesByYYPrev(string input_YYPrev);
		public abstract List<queueservertype> LoadqueueservertypesByYYNumS(string input_YYNumS);
		public abstract List<queueservertype> LoadqueueservertypesByYYNumE(string input_YYNumE);
		public abstract List<queueservertype> LoadqueueservertypesByPlayerID(string input_PlayerID);
		public abstract List<queueservertype> LoadqueueservertypesByProcessTimeout(int input_ProcessTimeout);
		public abstract List<queueservertype> LoadqueueservertypesByNextTypeID(string input_NextTypeID);
		public abstract List<queueservertype> LoadqueueservertypesByTypeLevel(int input_TypeLevel);
		public abstract List<queueservertype> LoadqueueservertypesByTakeTicketTime(string input_TakeTicketTime);
		public abstract List<queueservertype> LoadqueueservertypesByMonMorningCount(int input_MonMorningCount);
		public abstract List<queueservertype> LoadqueueservertypesByMonAfternoonCount(int input_MonAfternoonCount);
		public abstract List<queueservertype> LoadqueueservertypesByTueMorningCount(int input_TueMorningCount);
		public abstract List<queueservertype> LoadqueueservertypesByTueAfternoonCount(int input_TueAfternoonCount);
		public abstract List<queueservertype> LoadqueueservertypesByWedMorningCount(int input_WedMorningCount);
		public abstract List<queueservertype> LoadqueueservertypesByWedAfternoonCount(int input_WedAfternoonCount);
		public abstract List<queueservertype> LoadqueueservertypesByThuMorningCount(int input_ThuMorningCount);
		public abstract List<queueservertype> LoadqueueservertypesByThuAfternoonCount(int input_ThuAfternoonCount);
		public abstract List<queueservertype> LoadqueueservertypesByFriMorningCount(int input_FriMorningCount);
		public abstract List<queueservertype> LoadqueueservertypesByFriAfternoonCount(int input_FriAfternoonCount);
		public abstract List<queueservertype> LoadqueueservertypesBySatMorningCount(int input_SatMorningCount);
		public abstract List<queueservertype> LoadqueueservertypesBySatAfternoonCount(int input_SatAfternoonCount);
		public abstract List<queueservertype> LoadqueueservertypesBySunMorningCount(int input_SunMorningCount);
		public abstract List<queueservertype> LoadqueueservertypesBySunAfternoonCount(int input_SunAfternoonCount);
		public abstract List<queueservertype> LoadqueueservertypesByIsPassword(byte input_IsPassword);
		public abstract List<queueservertype> LoadqueueservertypesByIsID(byte input_IsID);
		public abstract List<queueservertype> LoadqueueservertypesByIsIC(byte input_IsIC);
		public abstract List<queueservertype> LoadqueueservertypesByIsCard(byte input_IsCard);
		public abstract List<queueservertype> LoadqueueservertypesByIsTerminated(byte input_IsTerminated);
		public abstract List<queueservertype> LoadqueueservertypesByAllowCallCount(int input_AllowCallCount);
		public abstract List<queueservertype> LoadqueueservertypesByRecallCount(int input_RecallCount);
		public abstract List<queueservertype> LoadqueueservertypesByRemark(string input_Remark);
		public abstract List<queueservertype> LoadqueueservertypesByPrintConfigId(string input_PrintConfigId);
		public abstract List<queueservertype> LoadqueueservertypesByVoiceConfiguration(string input_VoiceConfiguration);
		public abstract List<queueservertype> LoadqueueservertypesByC1(string input_C1);
		public abstract List<queueservertype> LoadqueueservertypesByC2(string input_C2);
		public abstract List<queueservertype> LoadqueueservertypesByC3(string input_C3);
		public abstract List<queueservertype> LoadqueueservertypesByN1(decimal input_N1);
		public abstract List<queueservertype> LoadqueueservertypesByN2(decimal input_N2);
		public abstract List<queueservertype> LoadqueueservertypesByN3(decimal input_N3);
		public abstract List<queueservertype> LoadqueueservertypesByT1(DateTime input_T1);
		public abstract List<queueservertype> LoadqueueservertypesByT2(DateTime input_T2);
		public abstract List<queueservertype> LoadqueueservertypesByT3(DateTime input_T3);
		public abstract List<queueservertype> LoadqueueservertypesByIsAutoYY(byte input_IsAutoYY);
		public abstract List<queueservertype> LoadqueueservertypesByYYDay(int input_YYDay);
		public abstract List<queueservertype> LoadqueueservertypesByIsbwUser(byte input_IsbwUser);
		public abstract List<queueservertype> LoadqueueservertypesByAutoYYCount(int input_AutoYYCount);
		/// <summary>
		/// The typed search for this table. QueueServerTypeService_SearchCombo above takes the same
		/// args type.
		/// </summary>
		public abstract SearchModel<queueservertype> Searchqueueservertype(Search_queueservertype args);
		#endregion

		#region queuetimesplit Table
		/// <summary>
		/// This table has only StartTime and EndTime besides ID. Both are non-nullable DateTime.
		/// </summary>
		public abstract int Insertqueuetimesplit(queuetimesplit obj);
		/// <summary>
		/// Takes the whole queuetimesplit object with no separate ID argument.
		/// </summary>
		public abstract int UpdatequeuetimesplitByID(queuetimesplit obj);
		public abstract int DeletequeuetimesplitByID( string input_ID);
		public abstract queuetimesplit TryLoadqueuetimesplitByID( string input_ID);
		public abstract queuetimesplit LoadqueuetimesplitByID( string input_ID);
		/// <summary>
		/// StartTime is a DateTime pair.
		/// </summary>
		public abstract int Updatequeuetimesplit_StartTime( DateTime ooo_obj, DateTime new_obj);
		/// <summary>
		/// EndTime is a DateTime pair. Nothing in the signature orders it after StartTime.
		/// </summary>
		public abstract int Updatequeuetimesplit_EndTime( DateTime ooo_obj, DateTime new_obj);
		/// <summary>
		/// Counts every time split row and returns a decimal.
		/// </summary>
		public abstract decimal Countqueuetimesplits();
		public abstract decimal CountqueuetimesplitsByStartTime(DateTime input_StartTime);
		public abstract decimal CountqueuetimesplitsByEndTime(DateTime input_EndTime);
		/// <summary>
		/// Takes no argument, unlike the ByX deletes below.
		/// </summary>
		public abstract int Deletequeuetimesplits();
		public abstract int DeletequeuetimesplitsByStartTime( DateTime input_StartTime);
		public abstract int DeletequeuetimesplitsByEndTime( DateTime input_EndTime);
		/// <summary>
		/// Loads every time split row into one List.
		/// </summary>
		public abstract List<queuetimesplit> Loadqueuetimesplits();
		public abstract List<queuetimesplit> LoadqueuetimesplitsByStartTime(DateTime input_StartTime);
		public abstract List<queuetimesplit> LoadqueuetimesplitsByEndTime(DateTime input_EndTime);
		/// <summary>
		/// The typed search for this table.
		/// </summary>
		public abstract SearchModel<queuetimesplit> Searchqueuetimesplit(Search_queuetimesplit args);
		#endregion

		#region queuetransferrecord Table
		/// <summary>
		/// RecordType is an int, and QueueID is a string column.
		/// </summary>
		public abstract int Insertqueuetransferrecord(queuetransferrecord obj);
		/// <summary>
		/// Takes the whole queuetransferrecord object with no separate ID argument.
		/// </summary>
		public abstract int UpdatequeuetransferrecordByID(queuetransferrecord obj);
		public abstract int DeletequeuetransferrecordByID( string input_ID);
		public abstract queuetransferrecord TryLoadqueuetransferrecordByID( string input_ID);
		public abstract queuetransferrecord LoadqueuetransferrecordByID( string input_ID);
		/// <summary>
		/// RecordType is an int pair.
		/// </summary>
		public abstract int Updatequeuetransferrecord_RecordType( int ooo_obj, int new_obj);
		/// <summary>
		/// CreatedTime is a DateTime pair, spelled Created here rather than Create.
		/// </summary>
		public abstract int Updatequeuetransferrecord_CreatedTime( DateTime ooo_obj, DateTime new_obj);
		/// <summary>
		/// QueueID is a string pair.
		/// </summary>
		public abstract int Updatequeuetransferrecord_QueueID( string ooo_obj, string new_obj);
		public abstract int Updatequeuetransferrecord_C1( string ooo_obj, string new_obj);
		public abstract int Updatequeuetransferrecord_C2( string ooo_obj, string new_obj);
		public abstract int Updatequeuetransferrecord_C3( string ooo_obj, string new_obj);
		public abstract int Updatequeuetransferrecord_N1( decimal ooo_obj, decimal new_obj);
		public abstract int Updatequeuetransferrecord_N2( decimal ooo_obj, decimal new_obj);
		public abstract int Updatequeuetransferrecord_N3( decimal ooo_obj, decimal new_obj);
		public abstract int Updatequeuetransferrecord_T1( DateTime ooo_obj, DateTime new_obj);
		public abstract int Updatequeuetransferrecord_T2( DateTime ooo_obj, DateTime new_obj);
		public abstract int Updatequeuetransferrecord_T3( DateTime ooo_obj, DateTime new_obj);
		/// <summary>
		/// Counts every transfer row and returns a decimal.
		/// </summary>
		public abstract decimal Countqueuetransferrecords();
		public abstract decimal CountqueuetransferrecordsByRecordType(int input_RecordType);
		public abstract decimal CountqueuetransferrecordsByCreatedTime(DateTime input_CreatedTime);
		public abstract decimal CountqueuetransferrecordsByQueueID(string input_QueueID);
		public abstract decimal CountqueuetransferrecordsByC1(string input_C1);
		public abstract decimal CountqueuetransferrecordsByC2(string input_C2);
		public abstract decimal CountqueuetransferrecordsByC3(string input_C3);
		public abstract decimal CountqueuetransferrecordsByN1(decimal input_N1);
		public abstract decimal CountqueuetransferrecordsByN2(decimal input_N2);
		public abstract decimal CountqueuetransferrecordsByN3(decimal input_N3);
		public abstract decimal CountqueuetransferrecordsByT1(DateTime input_T1);
		public abstract decimal CountqueuetransferrecordsByT2(DateTime input_T2);
		public abstract decimal CountqueuetransferrecordsByT3(DateTime input_T3);
		/// <summary>
		/// Takes no argument. QueueTransferRecordService_DeleteTransferRecord above also takes
		/// none.
		/// </summary>
		public abstract int Deletequeuetransferrecords();
		public abstract int DeletequeuetransferrecordsByRecordType( int input_RecordType);
		public abstract int DeletequeuetransferrecordsByCreatedTime( DateTime input_CreatedTime);
		/// <summary>
		/// Deletes by QueueID as a string.
		/// </summary>
		public abstract int DeletequeuetransferrecordsByQueueID( string input_QueueID);
		public abstract int DeletequeuetransferrecordsByC1( string input_C1);
		public abstract int DeletequeuetransferrecordsByC2( string input_C2);
		public abstract int DeletequeuetransferrecordsByC3( string input_C3);
		public abstract int DeletequeuetransferrecordsByN1( decimal input_N1);
		public abstract int DeletequeuetransferrecordsByN2( decimal input_N2);
		public abstract int DeletequeuetransferrecordsByN3( decimal input_N3);
		public abstract int DeletequeuetransferrecordsByT1( DateTime input_T1);
		public abstract int DeletequeuetransferrecordsByT2( DateTime input_T2);
		public abstract int DeletequeuetransferrecordsByT3( DateTime input_T3);
		/// <summary>
		/// Loads every transfer row into one List.
		/// </summary>
		public abstract List<queuetransferrecord> Loadqueuetransferrecords();
		public abstract List<queuetransferrecord> LoadqueuetransferrecordsByRecordType(int input_RecordType);
		public abstract List<queuetransferrecord> LoadqueuetransferrecordsByCreatedTime(DateTime input_CreatedTime);
		public abstract List<queuetransferrecord> LoadqueuetransferrecordsByQueueID(string input_QueueID);
		public abstract List<queuetransferrecord> LoadqueuetransferrecordsByC1(string input_C1);
		public abstract List<queuetransferrecord> LoadqueuetransferrecordsByC2(string input_C2);
		public abstract List<queuetransferrecord> LoadqueuetransferrecordsByC3(string input_C3);
		public abstract List<queuetransferrecord> LoadqueuetransferrecordsByN1(decimal input_N1);
		public abstract List<queuetransferrecord> LoadqueuetransferrecordsByN2(decimal input_N2);
		public abstract List<queuetransferrecord> LoadqueuetransferrecordsByN3(decimal input_N3);
		public abstract List<queuetransferrecord> LoadqueuetransferrecordsByT1(DateTime input_T1);
		public abstract List<queuetransferrecord> LoadqueuetransferrecordsByT2(DateTime input_T2);
		public abstract List<queuetransferrecord> LoadqueuetransferrecordsByT3(DateTime input_T3);
		/// <summary>
		/// The typed search for this table.
		/// </summary>
		public abstract SearchModel<queuetransferrecord> Searchqueuetransferrecord(Search_queuetransferrecord args);
		#endregion

		#region queuetransferrecord_bak Table
		/// <summary>
		/// This table has the same columns and types as queuetransferrecord.
		/// </summary>
		public abstract int Insertqueuetransferrecord_bak(queuetransferrecord_bak obj);
		/// <summary>
		/// Takes the whole queuetransferrecord_bak object with no separate ID argument.
		/// </summary>
		public abstract int Updatequeuetransferrecord_bakByID(queuetransferrecord_bak obj);
		public abstract int Deletequeuetransferrecord_bakByID( string input_ID);
		public abstract queuetransferrecord_bak TryLoadqueuetransferrecord_bakByID( string input_ID);
		public abstract queuetransferrecord_bak Loadqueuetransferrecord_bakByID( string input_ID);
		/// <summary>
		/// RecordType is an int pair, as in queuetransferrecord.
		/// </summary>
		public abstract int Updatequeuetransferrecord_bak_RecordType( int ooo_obj, int new_obj);
		public abstract int Updatequeuetransferrecord_bak_CreatedTime( DateTime ooo_obj, DateTime new_obj);
		public abstract int Updatequeuetransferrecord_bak_QueueID( string ooo_obj, string new_obj);
		public abstract int Updatequeuetransferrecord_bak_C1( string ooo_obj, string new_obj);
		public abstract int Updatequeuetransferrecord_bak_C2( string ooo_obj, string new_obj);
		public abstract int Updatequeuetransferrecord_bak_C3( string ooo_obj, string new_obj);
		public abstract int Updatequeuetransferrecord_bak_N1( decimal ooo_obj, decimal new_obj);
		public abstract int Updatequeuetransferrecord_bak_N2( decimal ooo_obj, decimal new_obj);
		public abstract int Updatequeuetransferrecord_bak_N3( decimal ooo_obj, decimal new_obj);
		public abstract int Updatequeuetransferrecord_bak_T1( DateTime ooo_obj, DateTime new_obj);
		public abstract int Updatequeuetransferrecord_bak_T2( DateTime ooo_obj, DateTime new_obj);
		public abstract int Updatequeuetransferrecord_bak_T3( DateTime ooo_obj, DateTime new_obj);
		/// <summary>
		/// Counts every row of this table and returns a decimal.
		/// </summary>
		public abstract decimal Countqueuetransferrecord_baks();
		public abstract decimal Countqueuetransferrecord_baksByRecordType(int input_RecordType);
		public abstract decimal Countqueuetransferrecord_baksByCreatedTime(DateTime input_CreatedTime);
		public abstract decimal Countqueuetransferrecord_baksByQueueID(string input_QueueID);
		public abstract decimal Countqueuetransferrecord_baksByC1(string input_C1);
		public abstract decimal Countqueuetransferrecord_baksByC2(string input_C2);
		public abstract decimal Countqueuetransferrecord_baksByC3(string input_C3);
		public abstract decimal Countqueuetransferrecord_baksByN1(decimal input_N1);
		public abstract decimal Countqueuetransferrecord_baksByN2(decimal input_N2);
		public abstract decimal Countqueuetransferrecord_baksByN3(decimal input_N3);
		public abstract decimal Countqueuetransferrecord_baksByT1(DateTime input_T1);
		public abstract decimal Countqueuetransferrecord_baksByT2(DateTime input_T2);
		public abstract decimal Countqueuetransferrecord_baksByT3(DateTime input_T3);
		/// <summary>
		/// Takes no argument, unlike the ByX deletes below.
		/// </summary>
		public abstract int Deletequeuetransferrecord_baks();
		public abstract int Deletequeuetransferrecord_baksByRecordType( int input_RecordType);
		public abstract int Deletequeuetransferrecord_baksByCreatedTime( DateTime input_CreatedTime);
		public abstract int Deletequeuetransferrecord_baksByQueueID( string input_QueueID);
		public abstract int Deletequeuetransferrecord_baksByC1( string input_C1);
		public abstract int Deletequeuetransferrecord_baksByC2( string input_C2);
		public abstract int Deletequeuetransferrecord_baksByC3( string input_C3);
		public abstract int Deletequeuetransferrecord_baksByN1( decimal input_N1);
		public abstract int Deletequeuetransferrecord_baksByN2( decimal input_N2);
		public abstract int Deletequeuetransferrecord_baksByN3( decimal input_N3);
		public abstract int Deletequeuetransferrecord_baksByT1( DateTime input_T1);
		public abstract int Deletequeuetransferrecord_baksByT2( DateTime input_T2);
		public abstract int Deletequeuetransferrecord_baksByT3( DateTime input_T3);
		/// <summary>
		/// Loads every row into one List of queuetransferrecord_bak, a separate element type from
		/// queuetransferrecord.
		/// </summary>
		public abstract List<queuetransferrecord_bak> Loadqueuetransferrecord_baks();
		public abstract List<queuetransferrecord_bak> Loadqueuetransferrecord_baksByRecordType(int input_RecordType);
		public abstract List<queuetransferrecord_bak> Loadqueuetransferrecord_baksByCreatedTime(DateTime input_CreatedTime);
		public abstract List<queuetransferrecord_bak> Loadqueuetransferrecord_baksByQueueID(string input_QueueID);
		public abstract List<queuetransferrecord_bak> Loadqueuetransferrecord_baksByC1(string input_C1);
		public abstract List<queuetransferrecord_bak> Loadqueuetransferrecord_baksByC2(string input_C2);
		public abstract List<queuetransferrecord_bak> Loadqueuetransferrecord_baksByC3(string input_C3);
		public abstract List<queuetransferrecord_bak> Loadqueuetransferrecord_baksByN1(decimal input_N1);
		public abstract List<queuetransferrecord_bak> Loadqueuetransferrecord_baksByN2(decimal input_N2);
		public abstract List<queuetransferrecord_bak> Loadqueuetransferrecord_baksByN3(decimal input_N3);
		public abstract List<queuetransferrecord_bak> Loadqueuetransferrecord_baksByT1(DateTime input_T1);
		public abstract List<queuetransferrecord_bak> Loadqueuetransferrecord_baksByT2(DateTime input_T2);
		public abstract List<queuetransferrecord_bak> Loadqueuetransferrecord_baksByT3(DateTime input_T3);
		/// <summary>
		/// The typed search for this table.
		/// </summary>
		public abstract SearchModel<queuetransferrecord_bak> Searchqueuetransferrecord_bak(Search_queuetransferrecord_bak args);
		#endregion

		#region queueuser Table
		/// <summary>
		/// Two keys exist here: UserID and Account.
		/// </summary>
		public abstract int Insertqueueuser(queueuser obj);
		/// <summary>
		/// Takes the whole queueuser object with no separate UserID argument.
		/// </summary>
		public abstract int UpdatequeueuserByUserID(queueuser obj);
		/// <summary>
		/// This updates by Account, taking the whole object.
		/// </summary>
		public abstract int UpdatequeueuserByAccount(queueuser obj);
		/// <summary>
		/// Deletes by UserID. DeletequeueuserByAccount below also takes one string.
		/// </summary>
		public abstract int DeletequeueuserByUserID( string input_UserID);
		/// <summary>
		/// Deletes by Account, a string, so a UserID passed here by mistake compiles.
		/// </summary>
		public abstract int DeletequeueuserByAccount( string input_Account);
		/// <summary>
		/// The Try form of the UserID lookup, with the same signature as the Load below.
		/// </summary>
		public abstract queueuser TryLoadqueueuserByUserID( string input_UserID);
		public abstract queueuser LoadqueueuserByUserID( string input_UserID);
		/// <summary>
		/// This is the Try form of the Account lookup, with the same signature as the Load below.
		/// </summary>
		public abstract queueuser TryLoadqueueuserByAccount( string input_Account);
		/// <summary>
		/// Returns one queueuser for an Account string.
		/// </summary>
		public abstract queueuser LoadqueueuserByAccount( string input_Account);
		/// <summary>
		/// Password is a string pair. QueueUserService_CheckUserLogin above takes a password string
		/// as well.
		/// </summary>
		public abstract int Updatequeueuser_Password( string ooo_obj, string new_obj);
		public abstract int Updatequeueuser_UserName( string ooo_obj, string new_obj);
		/// <summary>
		/// Sex is a string pair, not a byte or bool.
		/// </summary>
		public abstract int Updatequeueuser_Sex( string ooo_obj, string new_obj);
		public abstract int Updatequeueuser_GroupID( string ooo_obj, string new_obj);
		public abstract int Updatequeueuser_Job( string ooo_obj, string new_obj);
		/// <summary>
		/// PowerID is a string pair.
		/// </summary>
		public abstract int Updatequeueuser_PowerID( string ooo_obj, string new_obj);
		/// <summary>
		/// Level is an int pair.
		/// </summary>
		public abstract int Updatequeueuser_Level( int ooo_obj, int new_obj);
		/// <summary>
		/// PhotoHash is a string pair, next to Photo below.
		/// </summary>
		public abstract int Updatequeueuser_PhotoHash( string ooo_obj, string new_obj);
		/// <summary>
		/// Photo is a byte array pair. Arrays are reference types, so null is accepted by the
		/// signature.
		/// </summary>
		public abstract int Updatequeueuser_Photo( byte[] ooo_obj, byte[] new_obj);
		/// <summary>
		/// Remark is a string pair.
		/// </summary>
		public abstract int Updatequeueuser_Remark( string ooo_obj, string new_obj);
		public abstract int Updatequeueuser_C1( string ooo_obj, string new_obj);
		public abstract int Updatequeueuser_C2( string ooo_obj, string new_obj);
		public abstract int Updatequeueuser_C3( string ooo_obj, string new_obj);
		public abstract int Updatequeueuser_N1( decimal ooo_obj, decimal new_obj);
		public abstract int Updatequeueuser_N2( decimal ooo_obj, decimal new_obj);
		public abstract int Updatequeueuser_N3( decimal ooo_obj, decimal new_obj);
		public abstract int Updatequeueuser_T1( DateTime ooo_obj, DateTime new_obj);
		public abstract int Updatequeueuser_T2( DateTime ooo_obj, DateTime new_obj);
		public abstract int Updatequeueuser_T3( DateTime ooo_obj, DateTime new_obj);
		/// <summary>
		/// Counts every user row and returns a decimal.
		/// </summary>
		public abstract decimal Countqueueusers();
		/// <summary>
		/// Counts by Password as a string.
		/// </summary>
		public abstract decimal CountqueueusersByPassword(string input_Password);
		public abstract decimal CountqueueusersByUserName(string input_UserName);
		public abstract decimal CountqueueusersBySex(string input_Sex);
		public abstract decimal CountqueueusersByGroupID(string input_GroupID);
		public abstract decimal CountqueueusersByJob(string input_Job);
		public abstract decimal CountqueueusersByPowerID(string input_PowerID);
		public abstract decimal CountqueueusersByLevel(int input_Level);
		public abstract decimal CountqueueusersByPhotoHash(string input_PhotoHash);
		/// <summary>
		/// Filters by a byte array. In C#, array Equals compares references, so two arrays with the
		/// same bytes are not Equals.
		/// </summary>
		public abstract decimal CountqueueusersByPhoto(byte[] input_Photo);
		public abstract decimal CountqueueusersByRemark(string input_Remark);
		public abstract decimal CountqueueusersByC1(string input_C1);
		public abstract decimal CountqueueusersByC2(string input_C2);
		public abstract decimal CountqueueusersByC3(string input_C3);
		public abstract decimal CountqueueusersByN1(decimal input_N1);
		public abstract decimal CountqueueusersByN2(decimal input_N2);
		public abstract decimal CountqueueusersByN3(decimal input_N3);
		public abstract decimal CountqueueusersByT1(DateTime input_T1);
		public abstract decimal CountqueueusersByT2(DateTime input_T2);
		public abstract decimal CountqueueusersByT3(DateTime input_T3);
		/// <summary>
		/// Takes no argument, unlike the ByX deletes below.
		/// </summary>
		public abstract int Deletequeueusers();
		public abstract int DeletequeueusersByPassword( string input_Password);
		public abstract int DeletequeueusersByUserName( string input_UserName);
		public abstract int DeletequeueusersBySex( string input_Sex);
		public abstract int DeletequeueusersByGroupID( string input_GroupID);
		public abstract int DeletequeueusersByJob( string input_Job);
		public abstract int DeletequeueusersByPowerID( string input_PowerID);
		public abstract int DeletequeueusersByLevel( int input_Level);
		public abstract int DeletequeueusersByPhotoHash( string input_PhotoHash);
		/// <summary>
		/// Deletes by a byte array.
		/// </summary>
		public abstract int DeletequeueusersByPhoto( byte[] input_Photo);
		public abstract int DeletequeueusersByRemark( string input_Remark);
		public abstract int DeletequeueusersByC1( string input_C1);
		public abstract int DeletequeueusersByC2( string input_C2);
		public abstract int DeletequeueusersByC3( string input_C3);
		public abstract int DeletequeueusersByN1( decimal input_N1);
		public abstract int DeletequeueusersByN2( decimal input_N2);
		public abstract int DeletequeueusersByN3( decimal input_N3);
		public abstract int DeletequeueusersByT1( DateTime input_T1);
		public abstract int DeletequeueusersByT2( DateTime input_T2);
		public abstract int DeletequeueusersByT3( DateTime input_T3);
		/// <summary>
		/// Loads every user row into one List. QueueUserService_GetAllQueueUser above has the same
		/// shape.
		/// </summary>
		public abstract List<queueuser> Loadqueueusers();
		public abstract List<queueuser> LoadqueueusersByPassword(string input_Password);
		public abstract List<queueuser> LoadqueueusersByUserName(string input_UserName);
		public abstract List<queueuser> LoadqueueusersBySex(string input_Sex);
		public abstract List<queueuser> LoadqueueusersByGroupID(string input_GroupID);
		public abstract List<queueuser> LoadqueueusersByJob(string input_Job);
		public abstract List<queueuser> LoadqueueusersByPowerID(string input_PowerID);
		public abstract List<queueuser> LoadqueueusersByLevel(int input_Level);
		public abstract List<queueuser> LoadqueueusersByPhotoHash(string input_PhotoHash);
		/// <summary>
		/// Loads by a byte array.
		/// </summary>
		public abstract List<queueuser> LoadqueueusersByPhoto(byte[] input_Photo);
		public abstract List<queueuser> LoadqueueusersByRemark(string input_Remark);
		public abstract List<queueuser> LoadqueueusersByC1(string input_C1);
		public abstract List<queueuser> LoadqueueusersByC2(string input_C2);
		public abstract List<queueuser> LoadqueueusersByC3(string input_C3);
		public abstract List<queueuser> LoadqueueusersByN1(decimal input_N1);
		public abstract List<queueuser> LoadqueueusersByN2(decimal input_N2);
		public abstract List<queueuser> LoadqueueusersByN3(decimal input_N3);
		public abstract List<queueuser> LoadqueueusersByT1(DateTime input_T1);
		public abstract List<queueuser> LoadqueueusersByT2(DateTime input_T2);
		public abstract List<queueuser> LoadqueueusersByT3(DateTime input_T3);
		/// <summary>
		/// The typed search for this table.
		/// </summary>
		public abstract SearchModel<queueuser> Searchqueueuser(Search_queueuser args);
		#endregion

		#region queuewin Table
		/// <summary>
		/// Two keys exist here: WinID and WinNumber.
		/// </summary>
		public abstract int Insertqueuewin(queuewin obj);
		/// <summary>
		/// Takes the whole queuewin object with no separate WinID argument.
		/// </summary>
		public abstract int UpdatequeuewinByWinID(queuewin obj);
		/// <summary>
		/// This updates by WinNumber, taking the whole object.
		/// </summary>
		public abstract int UpdatequeuewinByWinNumber(queuewin obj);
		/// <summary>
		/// Deletes by WinID. DeletequeuewinByWinNumber below also takes one string.
		/// </summary>
		public abstract int DeletequeuewinByWinID( string input_WinID);
		/// <summary>
		/// Deletes by WinNumber, a string, so a WinID passed here by mistake compiles.
		/// </summary>
		public abstract int DeletequeuewinByWinNumber( string input_WinNumber);
		public abstract queuewin TryLoadqueuewinByWinID( string input_WinID);
		public abstract queuewin LoadqueuewinByWinID( string input_WinID);
		/// <summary>
		/// The Try form of the WinNumber lookup, with the same signature as the Load below.
		/// </summary>
		public abstract queuewin TryLoadqueuewinByWinNumber( string input_WinNumber);
		public abstract queuewin LoadqueuewinByWinNumber( string input_WinNumber);
		public abstract int Updatequeuewin_WinName( string ooo_obj, string new_obj);
		/// <summary>
		/// CallID is a string pair.
		/// </summary>
		public abstract int Updatequeuewin_CallID( string ooo_obj, string new_obj);
		/// <summary>
		/// LEDID is a string pair. QueueRecordService_GetQueueRecordByLEDID above takes this kind
		/// of value as led.
		/// </summary>
		public abstract int Updatequeuewin_LEDID( string ooo_obj, string new_obj);
		public abstract int Updatequeuewin_ShowNumID( string ooo_obj, string new_obj);
		public abstract int Updatequeuewin_EvaluatingID( string ooo_obj, string new_obj);
		/// <summary>
		/// TackTicketID is a string pair, and the name is spelled as written in every method of
		/// this table.
		/// </summary>
		public abstract int Updatequeuewin_TackTicketID( string ooo_obj, string new_obj);
		/// <summary>
		/// GroupID is an int here, while GroupID columns in other tables are strings.
		/// </summary>
		public abstract int Updatequeuewin_GroupID( int ooo_obj, int new_obj);
		/// <summary>
		/// Voice is a string pair.
		/// </summary>
		public abstract int Updatequeuewin_Voice( string ooo_obj, string new_obj);
		public abstract int Updatequeuewin_Welcome( string ooo_obj, string new_obj);
		public abstract int Updatequeuewin_C1( string ooo_obj, string new_obj);
		public abstract int Updatequeuewin_C2( string ooo_obj, string new_obj);
		public abstract int Updatequeuewin_C3( string ooo_obj, string new_obj);
		public abstract int Updatequeuewin_N1( decimal ooo_obj, decimal new_obj);
		public abstract int Updatequeuewin_N2( decimal ooo_obj, decimal new_obj);
		public abstract int Updatequeuewin_N3( decimal ooo_obj, decimal new_obj);
		public abstract int Updatequeuewin_T1( DateTime ooo_obj, DateTime new_obj);
		public abstract int Updatequeuewin_T2( DateTime ooo_obj, DateTime new_obj);
		public abstract int Updatequeuewin_T3( DateTime ooo_obj, DateTime new_obj);
		/// <summary>
		/// Counts every window row and returns a decimal.
		/// </summary>
		public abstract decimal Countqueuewins();
		public abstract decimal CountqueuewinsByWinName(string input_WinName);
		public abstract decimal CountqueuewinsByCallID(string input_CallID);
		public abstract decimal CountqueuewinsByLEDID(string input_LEDID);
		public abstract decimal CountqueuewinsByShowNumID(string input_ShowNumID);
		public abstract decimal CountqueuewinsByEvaluatingID(string input_EvaluatingID);
		public abstract decimal CountqueuewinsByTackTicketID(string input_TackTicketID);
		/// <summary>
		/// Filters by GroupID as an int, so a string GroupID from another table must be parsed, for
		/// example int.Parse("3") gives 3.
		/// </summary>
		public abstract decimal CountqueuewinsByGroupID(int input_GroupID);
		public abstract decimal CountqueuewinsByVoice(string input_Voice);
		public abstract decimal CountqueuewinsByWelcome(string input_Welcome);
		public abstract decimal CountqueuewinsByC1(string input_C1);
		public abstract decimal CountqueuewinsByC2(string input_C2);
		public abstract decimal CountqueuewinsByC3(string input_C3);
		public abstract decimal CountqueuewinsByN1(decimal input_N1);
		public abstract decimal CountqueuewinsByN2(decimal input_N2);
		public abstract decimal CountqueuewinsByN3(decimal input_N3);
		public abstract decimal CountqueuewinsByT1(DateTime input_T1);
		public abstract decimal CountqueuewinsByT2(DateTime input_T2);
		public abstract decimal CountqueuewinsByT3(DateTime input_T3);
		/// <summary>
		/// Takes no argument, unlike the ByX deletes below.
		/// </summary>
		public abstract int Deletequeuewins();
		public abstract int DeletequeuewinsByWinName( string input_WinName);
		public abstract int DeletequeuewinsByCallID( string input_CallID);
		public abstract int DeletequeuewinsByLEDID( string input_LEDID);
		public abstract int DeletequeuewinsByShowNumID( string input_ShowNumID);
		public abstract int DeletequeuewinsByEvaluatingID( string input_EvaluatingID);
		public abstract int DeletequeuewinsByTackTicketID( string input_TackTicketID);
		/// <summary>
		/// Deletes by GroupID as an int.
		/// </summary>
		public abstract int DeletequeuewinsByGroupID( int input_GroupID);
		public abstract int DeletequeuewinsByVoice( string input_Voice);
		public abstract int DeletequeuewinsByWelcome( string input_Welcome);
		public abstract int DeletequeuewinsByC1( string input_C1);
		public abstract int DeletequeuewinsByC2( string input_C2);
		public abstract int DeletequeuewinsByC3( string input_C3);
		public abstract int DeletequeuewinsByN1( decimal input_N1);
		public abstract int DeletequeuewinsByN2( decimal input_N2);
		public abstract int DeletequeuewinsByN3( decimal input_N3);
		public abstract int DeletequeuewinsByT1( DateTime input_T1);
		public abstract int DeletequeuewinsByT2( DateTime input_T2);
		public abstract int DeletequeuewinsByT3( DateTime input_T3);
		/// <summary>
		/// Loads every window row into one List. SearchAllqueuewin above returns a SearchModel
		/// instead.
		/// </summary>
		public abstract List<queuewin> Loadqueuewins();
		public abstract List<queuewin> LoadqueuewinsByWinName(string input_WinName);
		public abstract List<queuewin> LoadqueuewinsByCallID(string input_CallID);
		public abstract List<queuewin> LoadqueuewinsByLEDID(string input_LEDID);
		public abstract List<queuewin> LoadqueuewinsByShowNumID(string input_ShowNumID);
		public abstract List<queuewin> LoadqueuewinsByEvaluatingID(string input_EvaluatingID);
		public abstract List<queuewin> LoadqueuewinsByTackTicketID(string input_TackTicketID);
		/// <summary>
		/// Loads by GroupID as an int.
		/// </summary>
		public abstract List<queuewin> LoadqueuewinsByGroupID(int input_GroupID);
		public abstract List<queuewin> LoadqueuewinsByVoice(string input_Voice);
		public abstract List<queuewin> LoadqueuewinsByWelcome(string input_Welcome);
		public abstract List<queuewin> LoadqueuewinsByC1(string input_C1);
		public abstract List<queuewin> LoadqueuewinsByC2(string input_C2);
		public abstract List<queuewin> LoadqueuewinsByC3(string input_C3);
		public abstract List<queuewin> LoadqueuewinsByN1(decimal input_N1);
		public abstract List<queuewin> LoadqueuewinsByN2(decimal input_N2);
		public abstract List<queuewin> LoadqueuewinsByN3(decimal input_N3);
		public abstract List<queuewin> LoadqueuewinsByT1(DateTime input_T1);
		public abstract List<queuewin> LoadqueuewinsByT2(DateTime input_T2);
		public abstract List<queuewin> LoadqueuewinsByT3(DateTime input_T3);
		/// <summary>
		/// The typed search for this table. SearchAllqueuewin above takes the same Search_queuewin
		/// args.
		/// </summary>
		public abstract SearchModel<queuewin> Searchqueuewin(Search_queuewin args);
		#endregion

		#region queuewin2servertype Table
		/// <summary>
		/// The key is the pair WinID and TypeID. Priority is the only other column.
		/// </summary>
		public abstract int Insertqueuewin2servertype(queuewin2servertype obj);
		/// <summary>
		/// Takes the whole object, so both key parts, WinID and TypeID, have to be carried on obj.
		/// </summary>
		public abstract int Updatequeuewin2servertypeByWinID_TypeID(queuewin2servertype obj);
		/// <summary>
		/// Both key parts are strings, so swapping WinID and TypeID still compiles and addresses a
		/// different pair. Keep the order WinID, then TypeID, in every call.
		/// </summary>
		public abstract int Deletequeuewin2servertypeByWinID_TypeID( string input_WinID,  string input_TypeID);
		/// <summary>
		/// This uses the same WinID, TypeID order as the delete above. Swapped arguments compile
		/// and look up another pair.
		/// </summary>
		public abstract queuewin2servertype TryLoadqueuewin2servertypeByWinID_TypeID( string input_WinID,  string input_TypeID);
		/// <summary>
		/// This has the same key order and signature as the TryLoad above. Only the name tells the
		/// two apart at the call site.
		/// </summary>
		public abstract queuewin2servertype Loadqueuewin2servertypeByWinID_TypeID( string input_WinID,  string input_TypeID);
		/// <summary>
		/// WinID is a string pair, the first part of the key.
		/// </summary>
		public abstract int Updatequeuewin2servertype_WinID( string ooo_obj, string new_obj);
		/// <summary>
		/// TypeID is a string pair, the second part of the key.
		/// </summary>
		public abstract int Updatequeuewin2servertype_TypeID( string ooo_obj, string new_obj);
		/// <summary>
		/// Priority is an int pair.
		/// </summary>
		public abstract int Updatequeuewin2servertype_Priority( int ooo_obj, int new_obj);
		/// <summary>
		/// Counts every pair row and returns a decimal.
		/// </summary>
		public abstract decimal Countqueuewin2servertypes();
		public abstract decimal Countqueuewin2servertypesByWinID(string input_WinID);
		public abstract decimal Countqueuewin2servertypesByTypeID(string input_TypeID);
		/// <summary>
		/// Filters by Priority as an int.
		/// </summary>
		public abstract decimal Countqueuewin2servertypesByPriority(int input_Priority);
		/// <summary>
		/// Takes no argument, unlike the ByX deletes below.
		/// </summary>
		public abstract int Deletequeuewin2servertypes();
		/// <summary>
		/// Deletes every pair for one WinID, taking the WinID alone rather than the full key.
		/// </summary>
		public abstract int Deletequeuewin2servertypesByWinID( string input_WinID);
		public abstract int Deletequeuewin2servertypesByTypeID( string input_TypeID);
		public abstract int Deletequeuewin2servertypesByPriority( int input_Priority);
		public abstract List<queuewin2servertype> Loadqueuewin2servertypes();
		/// <summary>
		/// Loads every pair for one WinID. QueueWinService_GetTypePriority above takes a winId too,
		/// but returns List&lt;object&gt;.
		/// </summary>
		public abstract List<queuewin2servertype> Loadqueuewin2servertypesByWinID(string input_WinID);
		public abstract List<queuewin2servertype> Loadqueuewin2servertypesByTypeID(string input_TypeID);
		/// <summary>
		/// Loads by Priority as an int.
		/// </summary>
		public abstract List<queuewin2servertype> Loadqueuewin2servertypesByPriority(int input_Priority);
		/// <summary>
		/// The typed search for this table.
		/// </summary>
		public abstract SearchModel<queuewin2servertype> Searchqueuewin2servertype(Search_queuewin2servertype args);
		#endregion

		#region queuewin2user Table
		/// <summary>
		/// This table holds only the WinID and UserID pair, which is also its key.
		/// </summary>
		public abstract int Insertqueuewin2user(queuewin2user obj);
		/// <summary>
		/// Takes the whole object, so both key parts, WinID and UserID, have to be carried on obj.
		/// </summary>
		public abstract int Updatequeuewin2userByWinID_UserID(queuewin2user obj);
		/// <summary>
		/// Both key parts are strings, so swapping WinID and UserID compiles and addresses a
		/// different pair. Keep the order WinID, then UserID.
		/// </summary>
		public abstract int Deletequeuewin2userByWinID_UserID( string input_WinID,  string input_UserID);
		/// <summary>
		/// This uses the same WinID, UserID order as the delete above.
		/// </summary>
		public abstract queuewin2user TryLoadqueuewin2userByWinID_UserID( string input_WinID,  string input_UserID);
		/// <summary>
		/// Has the same WinID, UserID order and signature as the Try form above.
		/// </summary>
		public abstract queuewin2user Loadqueuewin2userByWinID_UserID( string input_WinID,  string input_UserID);
		/// <summary>
		/// WinID is a string pair.
		/// </summary>
		public abstract int Updatequeuewin2user_WinID( string ooo_obj, string new_obj);
		/// <summary>
		/// UserID is a string pair.
		/// </summary>
		public abstract int Updatequeuewin2user_UserID( string ooo_obj, string new_obj);
		/// <summary>
		/// Counts every pair row and returns a decimal.
		/// </summary>
		public abstract decimal Countqueuewin2users();
		public abstract decimal Countqueuewin2usersByWinID(string input_WinID);
		public abstract decimal Countqueuewin2usersByUserID(string input_UserID);
		/// <summary>
		/// Takes no argument, unlike the ByX deletes below.
		/// </summary>
		public abstract int Deletequeuewin2users();
		/// <summary>
		/// Deletes every pair for one WinID.
		/// </summary>
		public abstract int Deletequeuewin2usersByWinID( string input_WinID);
		public abstract int Deletequeuewin2usersByUserID( string input_UserID);
		public abstract List<queuewin2user> Loadqueuewin2users();
		/// <summary>
		/// Loads every pair for one WinID. QueueUserService_GetByWinID above also takes a window ID
		/// but returns queueuser rows.
		/// </summary>
		public abstract List<queuewin2user> Loadqueuewin2usersByWinID(string input_WinID);
		public abstract List<queuewin2user> Loadqueuewin2usersByUserID(string input_UserID);
		/// <summary>
		/// The typed search for this table.
		/// </summary>
		public abstract SearchModel<queuewin2user> Searchqueuewin2user(Search_queuewin2user args);
		#endregion

		#region queuewxmanager Table
		/// <summary>
		/// Record is a byte.
		/// </summary>
		public abstract int Insertqueuewxmanager(queuewxmanager obj);
		/// <summary>
		/// Takes the whole queuewxmanager object with no separate Id argument.
		/// </summary>
		public abstract int UpdatequeuewxmanagerById(queuewxmanager obj);
		public abstract int DeletequeuewxmanagerById( string input_Id);
		public abstract queuewxmanager TryLoadqueuewxmanagerById( string input_Id);
		public abstract queuewxmanager LoadqueuewxmanagerById( string input_Id);
		public abstract int Updatequeuewxmanager_Name( string ooo_obj, string new_obj);
		public abstract int Updatequeuewxmanager_Icon( string ooo_obj, string new_obj);
		/// <summary>
		/// Url is a string pair.
		/// </summary>
		public abstract int Updatequeuewxmanager_Url( string ooo_obj, string new_obj);
		/// <summary>
		/// Record is a byte pair.
		/// </summary>
		public abstract int Updatequeuewxmanager_Record( byte ooo_obj, byte new_obj);
		/// <summary>
		/// Counts every row of this table and returns a decimal.
		/// </summary>
		public abstract decimal Countqueuewxmanagers();
		public abstract decimal CountqueuewxmanagersByName(string input_Name);
		public abstract decimal CountqueuewxmanagersByIcon(string input_Icon);
		public abstract decimal CountqueuewxmanagersByUrl(string input_Url);
		public abstract decimal CountqueuewxmanagersByRecord(byte input_Record);
		/// <summary>
		/// Takes no argument, unlike the ByX deletes below.
		/// </summary>
		public abstract int Deletequeuewxmanagers();
		public abstract int DeletequeuewxmanagersByName( string input_Name);
		public abstract int DeletequeuewxmanagersByIcon( string input_Icon);
		public abstract int DeletequeuewxmanagersByUrl( string input_Url);
		public abstract int DeletequeuewxmanagersByRecord( byte input_Record);
		/// <summary>
		/// Loads every row into one List.
		/// </summary>
		public abstract List<queuewxmanager> Loadqueuewxmanagers();
		public abstract List<queuewxmanager> LoadqueuewxmanagersByName(string input_Name);
		public abstract List<queuewxmanager> LoadqueuewxmanagersByIcon(string input_Icon);
		public abstract List<queuewxmanager> LoadqueuewxmanagersByUrl(string input_Url);
		public abstract List<queuewxmanager> LoadqueuewxmanagersByRecord(byte input_Record);
		/// <summary>
		/// The typed search for this table.
		/// </summary>
		public abstract SearchModel<queuewxmanager> Searchqueuewxmanager(Search_queuewxmanager args);
		#endregion

		#region queueyy Table
		/// <summary>
		/// AllMax, HasCount and YYTimeout are ints.
		/// </summary>
		public abstract int Insertqueueyy(queueyy obj);
		/// <summary>
		/// Takes the whole queueyy object with no separate YYID argument.
		/// </summary>
		public abstract int UpdatequeueyyByYYID(queueyy obj);
		public abstract int DeletequeueyyByYYID( string input_YYID);
		public abstract queueyy TryLoadqueueyyByYYID( string input_YYID);
		public abstract queueyy LoadqueueyyByYYID( string input_YYID);
		public abstract int Updatequeueyy_CreateTime( DateTime ooo_obj, DateTime new_obj);
		public abstract int Updatequeueyy_TypeID( string ooo_obj, string new_obj);
		/// <summary>
		/// TimeID is a string pair.
		/// </summary>
		public abstract int Updatequeueyy_TimeID( string ooo_obj, string new_obj);
		/// <summary>
		/// AllMax is an int pair.
		/// </summary>
		public abstract int Updatequeueyy_AllMax( int ooo_obj, int new_obj);
		/// <summary>
		/// HasCount is an int pair. queueyytime also has a HasCount column of the same type.
		/// </summary>
		public abstract int Updatequeueyy_HasCount( int ooo_obj, int new_obj);
		/// <summary>
		/// YYTimeout is an int pair.
		/// </summary>
		public abstract int Updatequeueyy_YYTimeout( int ooo_obj, int new_obj);
		public abstract int Updatequeueyy_C1( string ooo_obj, string new_obj);
		public abstract int Updatequeueyy_C2( string ooo_obj, string new_obj);
		public abstract int Updatequeueyy_C3( string ooo_obj, string new_obj);
		public abstract int Updatequeueyy_N1( decimal ooo_obj, decimal new_obj);
		public abstract int Updatequeueyy_N2( decimal ooo_obj, decimal new_obj);
		public abstract int Updatequeueyy_N3( decimal ooo_obj, decimal new_obj);
		public abstract int Updatequeueyy_T1( DateTime ooo_obj, DateTime new_obj);
		public abstract int Updatequeueyy_T2( DateTime ooo_obj, DateTime new_obj);
		public abstract int Updatequeueyy_T3( DateTime ooo_obj, DateTime new_obj);
		/// <summary>
		/// Counts every row of this table and returns a decimal.
		/// </summary>
		public abstract decimal Countqueueyys();
		public abstract decimal CountqueueyysByCreateTime(DateTime input_CreateTime);
		public abstract decimal CountqueueyysByTypeID(string input_TypeID);
		public abstract decimal CountqueueyysByTimeID(string input_TimeID);
		public abstract decimal CountqueueyysByAllMax(int input_AllMax);
		public abstract decimal CountqueueyysByHasCount(int input_HasCount);
		public abstract decimal CountqueueyysByYYTimeout(int input_YYTimeout);
		public abstract decimal CountqueueyysByC1(string input_C1);
		public abstract decimal CountqueueyysByC2(string input_C2);
		public abstract decimal CountqueueyysByC3(string input_C3);
		public abstract decimal CountqueueyysByN1(decimal input_N1);
		public abstract decimal CountqueueyysByN2(decimal input_N2);
		public abstract decimal CountqueueyysByN3(decimal input_N3);
		public abstract decimal CountqueueyysByT1(DateTime input_T1);
		public abstract decimal CountqueueyysByT2(DateTime input_T2);
		public abstract decimal CountqueueyysByT3(DateTime input_T3);
		/// <summary>
		/// Takes no argument, unlike the ByX deletes below.
		/// </summary>
		public abstract int Deletequeueyys();
		public abstract int DeletequeueyysByCreateTime( DateTime input_CreateTime);
		public abstract int DeletequeueyysByTypeID( string input_TypeID);
		public abstract int DeletequeueyysByTimeID( string input_TimeID);
		public abstract int DeletequeueyysByAllMax( int input_AllMax);
		public abstract int DeletequeueyysByHasCount( int input_HasCount);
		public abstract int DeletequeueyysByYYTimeout( int input_YYTimeout);
		public abstract int DeletequeueyysByC1( string input_C1);
		public abstract int DeletequeueyysByC2( string input_C2);
		public abstract int DeletequeueyysByC3( string input_C3);
		public abstract int DeletequeueyysByN1( decimal input_N1);
		public abstract int DeletequeueyysByN2( decimal input_N2);
		public abstract int DeletequeueyysByN3( decimal input_N3);
		public abstract int DeletequeueyysByT1( DateTime input_T1);
		public abstract int DeletequeueyysByT2( DateTime input_T2);
		public abstract int DeletequeueyysByT3( DateTime input_T3);
		/// <summary>
		/// Loads every row into one List.
		/// </summary>
		public abstract List<queueyy> Loadqueueyys();
		public abstract List<queueyy> LoadqueueyysByCreateTime(DateTime input_CreateTime);
		public abstract List<queueyy> LoadqueueyysByTypeID(string input_TypeID);
		public abstract List<queueyy> LoadqueueyysByTimeID(string input_TimeID);
		public abstract List<queueyy> LoadqueueyysByAllMax(int input_AllMax);
		public abstract List<queueyy> LoadqueueyysByHasCount(int input_HasCount);
		public abstract List<queueyy> LoadqueueyysByYYTimeout(int input_YYTimeout);
		public abstract List<queueyy> LoadqueueyysByC1(string input_C1);
		public abstract List<queueyy> LoadqueueyysByC2(string input_C2);
		public abstract List<queueyy> LoadqueueyysByC3(string input_C3);
		public abstract List<queueyy> LoadqueueyysByN1(decimal input_N1);
		public abstract List<queueyy> LoadqueueyysByN2(decimal input_N2);
		public abstract List<queueyy> LoadqueueyysByN3(decimal input_N3);
		public abstract List<queueyy> LoadqueueyysByT1(DateTime input_T1);
		public abstract List<queueyy> LoadqueueyysByT2(DateTime input_T2);
		public abstract List<queueyy> LoadqueueyysByT3(DateTime input_T3);
		/// <summary>
		/// The typed search for this table.
		/// </summary>
		public abstract SearchModel<queueyy> Searchqueueyy(Search_queueyy args);
		#endregion

		#region queueyyinfo Table
		/// <summary>
		/// YYStartTime and YYEndTime are non-nullable DateTime, and PushState and Record are bytes.
		/// </summary>
		public abstract int Insertqueueyyinfo(queueyyinfo obj);
		/// <summary>
		/// Takes the whole queueyyinfo object with no separate YYID argument. SaveQueueYYInfo above
		/// takes the same type but returns the object.
		/// </summary>
		public abstract int UpdatequeueyyinfoByYYID(queueyyinfo obj);
		public abstract int DeletequeueyyinfoByYYID( string input_YYID);
		public abstract queueyyinfo TryLoadqueueyyinfoByYYID( string input_YYID);
		public abstract queueyyinfo LoadqueueyyinfoByYYID( string input_YYID);
		/// <summary>
		/// YYNumber is a string pair.
		/// </summary>
		public abstract int Updatequeueyyinfo_YYNumber( string ooo_obj, string new_obj);
		public abstract int Updatequeueyyinfo_CreateTime( DateTime ooo_obj, DateTime new_obj);
		public abstract int Updatequeueyyinfo_TypeID( string ooo_obj, string new_obj);
		public abstract int Updatequeueyyinfo_TimeID( string ooo_obj, string new_obj);
		/// <summary>
		/// YYStartTime is a DateTime pair.
		/// </summary>
		public abstract int Updatequeueyyinfo_YYStartTime( DateTime ooo_obj, DateTime new_obj);
		/// <summary>
		/// YYEndTime is a DateTime pair. Nothing in the signature orders it after YYStartTime.
		/// </summary>
		public abstract int Updatequeueyyinfo_YYEndTime( DateTime ooo_obj, DateTime new_obj);
		/// <summary>
		/// IdCardNo is a string pair. GetYYInfoByIdCardNo and GetYYInfoByIdCard above take this
		/// value in different positions.
		/// </summary>
		public abstract int Updatequeueyyinfo_IdCardNo( string ooo_obj, string new_obj);
		public abstract int Updatequeueyyinfo_Phone( string ooo_obj, string new_obj);
		public abstract int Updatequeueyyinfo_Name( string ooo_obj, string new_obj);
		/// <summary>
		/// OpenID is a string pair, spelled with a capital D here, while the parameter of FindMyYY
		/// is openid.
		/// </summary>
		public abstract int Updatequeueyyinfo_OpenID( string ooo_obj, string new_obj);
		public abstract int Updatequeueyyinfo_UserId( string ooo_obj, string new_obj);
		/// <summary>
		/// PushState is a byte pair.
		/// </summary>
		public abstract int Updatequeueyyinfo_PushState( byte ooo_obj, byte new_obj);
		public abstract int Updatequeueyyinfo_Record( byte ooo_obj, byte new_obj);
		public abstract int Updatequeueyyinfo_C1( string ooo_obj, string new_obj);
		public abstract int Updatequeueyyinfo_C2( string ooo_obj, string new_obj);
		public abstract int Updatequeueyyinfo_C3( string ooo_obj, string new_obj);
		public abstract int Updatequeueyyinfo_N1( decimal ooo_obj, decimal new_obj);
		public abstract int Updatequeueyyinfo_N2( decimal ooo_obj, decimal new_obj);
		public abstract int Updatequeueyyinfo_N3( decimal ooo_obj, decimal new_obj);
		public abstract int Updatequeueyyinfo_T1( DateTime ooo_obj, DateTime new_obj);
		public abstract int Updatequeueyyinfo_T2( DateTime ooo_obj, DateTime new_obj);
		public abstract int Updatequeueyyinfo_T3( DateTime ooo_obj, DateTime new_obj);
		/// <summary>
		/// TypeName is added after the T columns, so positional argument lists built from column
		/// order must place it last.
		/// </summary>
		public abstract int Updatequeueyyinfo_TypeName( string ooo_obj, string new_obj);
		/// <summary>
		/// Counts every row of this table and returns a decimal. QueueYYInfoService_GetYYInfoCount
		/// above returns an int and takes a filter.
		/// </summary>
		public abstract decimal Countqueueyyinfos();
		public abstract decimal CountqueueyyinfosByYYNumber(string input_YYNumber);
		public abstract decimal CountqueueyyinfosByCreateTime(DateTime input_CreateTime);
		public abstract decimal CountqueueyyinfosByTypeID(string input_TypeID);
		public abstract decimal CountqueueyyinfosByTimeID(string input_TimeID);
		public abstract decimal CountqueueyyinfosByYYStartTime(DateTime input_YYStartTime);
		public abstract decimal CountqueueyyinfosByYYEndTime(DateTime input_YYEndTime);
		public abstract decimal CountqueueyyinfosByIdCardNo(string input_IdCardNo);
		public abstract decimal CountqueueyyinfosByPhone(string input_Phone);
		public abstract decimal CountqueueyyinfosByName(string input_Name);
		public abstract decimal CountqueueyyinfosByOpenID(string input_OpenID);
		public abstract decimal CountqueueyyinfosByUserId(string input_UserId);
		public abstract decimal CountqueueyyinfosByPushState(byte input_PushState);
		public abstract decimal CountqueueyyinfosByRecord(byte input_Record);
		public abstract decimal CountqueueyyinfosByC1(string input_C1);
		public abstract decimal CountqueueyyinfosByC2(string input_C2);
		public abstract decimal CountqueueyyinfosByC3(string input_C3);
		public abstract decimal CountqueueyyinfosByN1(decimal input_N1);
		public abstract decimal CountqueueyyinfosByN2(decimal input_N2);
		public abstract decimal CountqueueyyinfosByN3(decimal input_N3);
		public abstract decimal CountqueueyyinfosByT1(DateTime input_T1);
		public abstract decimal CountqueueyyinfosByT2(DateTime input_T2);
		public abstract decimal CountqueueyyinfosByT3(DateTime input_T3);
		/// <summary>
		/// Counts by TypeName, the column placed after the T columns.
		/// </summary>
		public abstract decimal CountqueueyyinfosByTypeName(string input_TypeName);
		/// <summary>
		/// Takes no argument, unlike the ByX deletes below.
		/// </summary>
		public abstract int Deletequeueyyinfos();
		public abstract int DeletequeueyyinfosByYYNumber( string input_YYNumber);
		public abstract int DeletequeueyyinfosByCreateTime( DateTime input_CreateTime);
		public abstract int DeletequeueyyinfosByTypeID( string input_TypeID);
		public abstract int DeletequeueyyinfosByTimeID( string input_TimeID);
		public abstract int DeletequeueyyinfosByYYStartTime( DateTime input_YYStartTime);
		public abstract int DeletequeueyyinfosByYYEndTime( DateTime input_YYEndTime);
		public abstract int DeletequeueyyinfosByIdCardNo( string input_IdCardNo);
		public abstract int DeletequeueyyinfosByPhone( string input_Phone);
		public abstract int DeletequeueyyinfosByName( string input_Name);
		public abstract int DeletequeueyyinfosByOpenID( string input_OpenID);
		public abstract int DeletequeueyyinfosByUserId( string input_UserId);
		public abstract int DeletequeueyyinfosByPushState( byte input_PushState);
		public abstract int DeletequeueyyinfosByRecord( byte input_Record);
		public abstract int DeletequeueyyinfosByC1( string input_C1);
		public abstract int DeletequeueyyinfosByC2( string input_C2);
		public abstract int DeletequeueyyinfosByC3( string input_C3);
		public abstract int DeletequeueyyinfosByN1( decimal input_N1);
		public abstract int DeletequeueyyinfosByN2( decimal input_N2);
		public abstract int DeletequeueyyinfosByN3( decimal input_N3);
		public abstract int DeletequeueyyinfosByT1( DateTime input_T1);
		public abstract int DeletequeueyyinfosByT2( DateTime input_T2);
		public abstract int DeletequeueyyinfosByT3( DateTime input_T3);
		/// <summary>
		/// Deletes by TypeName as a string.
		/// </summary>
		public abstract int DeletequeueyyinfosByTypeName( string input_TypeName);
		/// <summary>
		/// Loads every row into one List. QueueYYInfoService_GetPage above adds int paging and a
		/// filter.
		/// </summary>
		public abstract List<queueyyinfo> Loadqueueyyinfos();
		public abstract List<queueyyinfo> LoadqueueyyinfosByYYNumber(string input_YYNumber);
		public abstract List<queueyyinfo> LoadqueueyyinfosByCreateTime(DateTime input_CreateTime);
		public abstract List<queueyyinfo> LoadqueueyyinfosByTypeID(string input_TypeID);
		public abstract List<queueyyinfo> LoadqueueyyinfosByTimeID(string input_TimeID);
		public abstract List<queueyyinfo> LoadqueueyyinfosByYYStartTime(DateTime input_YYStartTime);
		public abstract List<queueyyinfo> LoadqueueyyinfosByYYEndTime(DateTime input_YYEndTime);
		public abstract List<queueyyinfo> LoadqueueyyinfosByIdCardNo(string input_IdCardNo);
		public abstract List<queueyyinfo> LoadqueueyyinfosByPhone(string input_Phone);
		public abstract List<queueyyinfo> LoadqueueyyinfosByName(string input_Name);
		public abstract List<queueyyinfo> LoadqueueyyinfosByOpenID(string input_OpenID);
		public abstract List<queueyyinfo> LoadqueueyyinfosByUserId(string input_UserId);
		public abstract List<queueyyinfo> LoadqueueyyinfosByPushState(byte input_PushState);
		public abstract List<queueyyinfo> LoadqueueyyinfosByRecord(byte input_Record);
		public abstract List<queueyyinfo> LoadqueueyyinfosByC1(string input_C1);
		public abstract List<queueyyinfo> LoadqueueyyinfosByC2(string input_C2);
		public abstract List<queueyyinfo> LoadqueueyyinfosByC3(string input_C3);
		public abstract List<queueyyinfo> LoadqueueyyinfosByN1(decimal input_N1);
		public abstract List<queueyyinfo> LoadqueueyyinfosByN2(decimal input_N2);
		public abstract List<queueyyinfo> LoadqueueyyinfosByN3(decimal input_N3);
		public abstract List<queueyyinfo> LoadqueueyyinfosByT1(DateTime input_T1);
		public abstract List<queueyyinfo> LoadqueueyyinfosByT2(DateTime input_T2);
		public abstract List<queueyyinfo> LoadqueueyyinfosByT3(DateTime input_T3);
		/// <summary>
		/// Loads by TypeName as a string.
		/// </summary>
		public abstract List<queueyyinfo> LoadqueueyyinfosByTypeName(string input_TypeName);
		/// <summary>
		/// The typed search for this table.
		/// </summary>
		public abstract SearchModel<queueyyinfo> Searchqueueyyinfo(Search_queueyyinfo args);
		#endregion

		#region queueyytime Table
		/// <summary>
		/// MaxCount and HasCount are ints. Date, StartTime and EndTime are non-nullable DateTime.
		/// </summary>
		public abstract int Insertqueueyytime(queueyytime obj);
		/// <summary>
		/// Takes the whole queueyytime object with no separate Id argument.
		/// </summary>
		public abstract int UpdatequeueyytimeById(queueyytime obj);
		public abstract int DeletequeueyytimeById( string input_Id);
		public abstract queueyytime TryLoadqueueyytimeById( string input_Id);
		public abstract queueyytime LoadqueueyytimeById( string input_Id);
		/// <summary>
		/// Date is a DateTime pair, so it carries a time part. DateTime.Date on a value gives its
		/// midnight.
		/// </summary>
		public abstract int Updatequeueyytime_Date( DateTime ooo_obj, DateTime new_obj);
		/// <summary>
		/// StartTime is a DateTime pair.
		/// </summary>
		public abstract int Updatequeueyytime_StartTime( DateTime ooo_obj, DateTime new_obj);
		/// <summary>
		/// EndTime is a DateTime pair.
		/// </summary>
		public abstract int Updatequeueyytime_EndTime( DateTime ooo_obj, DateTime new_obj);
		public abstract int Updatequeueyytime_TypeId( string ooo_obj, string new_obj);
		/// <summary>
		/// MaxCount is an int pair.
		/// </summary>
		public abstract int Updatequeueyytime_MaxCount( int ooo_obj, int new_obj);
		/// <summary>
		/// HasCount is an int pair, next to MaxCount.
		/// </summary>
		public abstract int Updatequeueyytime_HasCount( int ooo_obj, int new_obj);
		public abstract int Updatequeueyytime_Record( byte ooo_obj, byte new_obj);
		/// <summary>
		/// Counts every row of this table and returns a decimal.
		/// </summary>
		public abstract decimal Countqueueyytimes();
		public abstract decimal CountqueueyytimesByDate(DateTime input_Date);
		public abstract decimal CountqueueyytimesByStartTime(DateTime input_StartTime);
		public abstract decimal CountqueueyytimesByEndTime(DateTime input_EndTime);
		public abstract decimal CountqueueyytimesByTypeId(string input_TypeId);
		public abstract decimal CountqueueyytimesByMaxCount(int input_MaxCount);
		public abstract decimal CountqueueyytimesByHasCount(int input_HasCount);
		public abstract decimal CountqueueyytimesByRecord(byte input_Record);
		/// <summary>
		/// Takes no argument, unlike the ByX deletes below.
		/// </summary>
		public abstract int Deletequeueyytimes();
		public abstract int DeletequeueyytimesByDate( DateTime input_Date);
		public abstract int DeletequeueyytimesByStartTime( DateTime input_StartTime);
		public abstract int DeletequeueyytimesByEndTime( DateTime input_EndTime);
		public abstract int DeletequeueyytimesByTypeId( string input_TypeId);
		public abstract int DeletequeueyytimesByMaxCount( int input_MaxCount);
		public abstract int DeletequeueyytimesByHasCount( int input_HasCount);
		public abstract int DeletequeueyytimesByRecord( byte input_Record);
		/// <summary>
		/// Loads every row into one List. QueueYYTimeService_GetByDate above takes a typeId and one
		/// DateTime instead.
		/// </summary>
		public abstract List<queueyytime> Loadqueueyytimes();
		/// <summary>
		/// Loads by one Date value. A value from DateTime.Now differs from one from DateTime.Today
		/// in its time part.
		/// </summary>
		public abstract List<queueyytime> LoadqueueyytimesByDate(DateTime input_Date);
		public abstract List<queueyytime> LoadqueueyytimesByStartTime(DateTime input_StartTime);
		public abstract List<queueyytime> LoadqueueyytimesByEndTime(DateTime input_EndTime);
		public abstract List<queueyytime> LoadqueueyytimesByTypeId(string input_TypeId);
		public abstract List<queueyytime> LoadqueueyytimesByMaxCount(int input_MaxCount);
		public abstract List<queueyytime> LoadqueueyytimesByHasCount(int input_HasCount);
		public abstract List<queueyytime> LoadqueueyytimesByRecord(byte input_Record);
		/// <summary>
		/// The typed search for this table.
		/// </summary>
		public abstract SearchModel<queueyytime> Searchqueueyytime(Search_queueyytime args);
		#endregion
	}
}
