/*
 * Defines the abstract data-access contract ObjectProxy together with the static factory that
 * turns a provider name and a connection string into a concrete instance. Callers obtain a proxy
 * only through the New overloads, all of which funnel into the three-argument one. They then use
 * the entity and service members it declares and release it through Dispose, because the type is
 * IDisposable. For each entity type the members follow one repeating shape: whole-object insert,
 * key-based update, delete and load, per-field update, count, delete and load, then a Search
 * taking a Search_ argument object. Service-prefixed members at the top add cross-entity queries,
 * monitoring counters and statistics.
 */
using System;
using System.Collections.Generic;
using MySql.Data.MySqlClient;


namespace Queue.Helper
{ // Queue.Helper
    /// <summary>
    /// Every instance member is abstract, so the class itself cannot be created and a concrete
    /// subclass must implement each declaration before it can be non-abstract; the static New
    /// overloads at the bottom are the only code with a body. IDisposable is listed but Dispose is
    /// left abstract, so resource release is entirely the subclass's job. Members take and return
    /// types from Queue.Helper such as queueclient, Search_queueclient and SearchModel, and none of
    /// them mentions a database client type, so callers depend only on those model types.
    /// </summary>
    public abstract class ObjectProxy: IDisposable
    {
        /// <summary>
        /// Takes nothing and returns nothing, so an implementation can report a failed commit only
        /// by throwing. The beginTransaction flag that New forwards to MySqlObjectProxy is the one
        /// transaction setting visible in this file, and how the two interact is settled by the
        /// concrete class.
        /// </summary>
        public abstract void CommitTransaction();
        /// <summary>
        /// Redeclares IDisposable.Dispose as abstract, which forces every concrete subclass to
        /// supply it; a proxy returned by New can therefore sit in a using block, and the
        /// subclass's Dispose is what runs when that block exits, including when an exception
        /// leaves it.
        /// </summary>
        public abstract void Dispose();
        /// <summary>
        /// Service-prefixed members from here to StatisticsService_WindowTime take keys, filters or
        /// date ranges instead of entity objects. This one maps a winID string to a List of
        /// queueservertype, so the contract lets one window id yield several server types, and
        /// callers should handle a list of any length rather than expect exactly one entry.
        /// </summary>
        public abstract List<Queue.Helper.queueservertype> QueueServerTypeService_GetByWinID(string winID);
        /// <summary>
        /// Takes the same Search_queueservertype argument object as Searchqueueservertype plus a
        /// separate list of group ids, and returns the same SearchModel wrapper, so its result can
        /// be consumed by the code that handles the generic search. What a null or empty groupIDs
        /// list means is not fixed by this signature.
        /// </summary>
        public abstract SearchModel<Queue.Helper.queueservertype> QueueServerTypeService_SearchByGroupIDs(Queue.Helper.Search_queueservertype args, List<string> groupIDs);
        /// <summary>
        /// Looks up server types by a playerID string and returns a List, so several types can
        /// share one player id under this contract.
        /// </summary>
        public abstract List<Queue.Helper.queueservertype> QueueServerTypeService_GetByPlayerID(string playerID);
        /// <summary>
        /// Shares its argument type Search_queueservertype with the plain Search and with the
        /// group-filtered search; since all three accept the same argument object, what separates
        /// them lies only in how the implementation applies it.
        /// </summary>
        public abstract SearchModel<Queue.Helper.queueservertype> QueueServerTypeService_SearchCombo(Queue.Helper.Search_queueservertype args);
        /// <summary>
        /// Returns a List of queueuser for a window id, the user-side counterpart of
        /// QueueServerTypeService_GetByWinID, so several users can come back for one window.
        /// </summary>
        public abstract List<Queue.Helper.queueuser> QueueUserService_GetByWinID(string winID);
        /// <summary>
        /// Returns only a bool for the combination of winID, account and password, so a caller
        /// cannot tell from the result alone whether the account was unknown, the password differed
        /// or the window did not match. The password is passed as a plain string, and any
        /// transformation of it before comparison belongs to the implementation.
        /// </summary>
        public abstract bool QueueUserService_CheckUserLogin(string winID, string account, string password);
        /// <summary>
        /// SearchSimple and SearchCombo for users take the same Search_queueuser argument as
        /// Searchqueueuser, so three members accept identical input and return the same
        /// SearchModel&lt;queueuser&gt; shape.
        /// </summary>
        public abstract SearchModel<Queue.Helper.queueuser> QueueUserService_SearchSimple(Queue.Helper.Search_queueuser args);
        public abstract SearchModel<Queue.Helper.queueuser> QueueUserService_SearchCombo(Queue.Helper.Search_queueuser args);
        /// <summary>
        /// Returns a single int count for one window id, whereas
        /// QueueWinService_GetWaitWinNumberByTypeID below returns window numbers rather than a
        /// count.
        /// </summary>
        public abstract int QueueWinService_GetWaitPersionByWinID(string winID);
        /// <summary>
        /// Yields window numbers as plain strings rather than queuewin objects, so a caller needing
        /// a full window record loads it afterwards, for example through LoadqueuewinByWinNumber,
        /// which takes the same kind of string.
        /// </summary>
        public abstract List<string> QueueWinService_GetWaitWinNumberByTypeID(string typeID);
        /// <summary>
        /// Despite the Try prefix that elsewhere marks single-object loads, this returns a List of
        /// queuewin for a device id, so callers inspect a list that can hold more than one window
        /// rather than a single object.
        /// </summary>
        public abstract List<Queue.Helper.queuewin> QueueWinService_TryGetWinByDeviceId(string deviceID);
        /// <summary>
        /// Lists windows for a server type id; together with QueueServerTypeService_GetByWinID it
        /// gives lookups in both directions between windows and server types.
        /// </summary>
        public abstract List<Queue.Helper.queuewin> QueueWinService_GetWinByTypeId(string typeId);
        /// <summary>
        /// Takes no arguments and returns an int, so the call carries no filter of its own and
        /// whatever records it clears are chosen entirely by the implementation.
        /// </summary>
        public abstract int QueueRecordService_ClearQueueRecord();
        /// <summary>
        /// Counts for a window number, while the next member counts by type id; both return int and
        /// take one string each.
        /// </summary>
        public abstract int QueueRecordService_GetWaitPersionByWinNumber(string winNumber);
        public abstract int QueueRecordService_GetWaitPersionByTypeID(string typeID);
        /// <summary>
        /// Pairs a window number with an int count; the signature does not reject a zero or
        /// negative count, so such values reach the implementation unchanged and callers should
        /// pass the size they want.
        /// </summary>
        public abstract List<Queue.Helper.queuerecord> QueueRecordService_GetTop(string winNumber, int count);
        /// <summary>
        /// Takes the same winNumber argument as GetTop but no count, so the size of the returned
        /// list is not bounded by the caller.
        /// </summary>
        public abstract List<Queue.Helper.queuerecord> QueueRecordService_GetRecordByWinNumber(string winNumber);
        /// <summary>
        /// Names the record to move by its string id and the destination by an int toType plus a
        /// string toValue, so what toValue means depends on toType; the bool result is the only
        /// outcome signal this signature gives.
        /// </summary>
        public abstract bool QueueRecordService_Transfer(string originRecordId, int toType, string toValue);
        /// <summary>
        /// History counterpart of QueueRecordService_GetRecordByWinNumber, returning queuerecordhis
        /// entries for the same kind of window-number argument.
        /// </summary>
        public abstract List<Queue.Helper.queuerecordhis> QueueRecordHisService_GetRecordHisByWinNumber(string winNumber);
        /// <summary>
        /// Has the same shape as Loadqueueprintconfigs, no arguments and a
        /// List&lt;queueprintconfig&gt; result, so the two differ only in what the implementation
        /// fills in.
        /// </summary>
        public abstract List<Queue.Helper.queueprintconfig> QueuePrintConfigService_FindAllSimple();
        /// <summary>
        /// Takes no arguments and returns an int, acting on print configurations as a whole rather
        /// than on one chosen by id.
        /// </summary>
        public abstract int QueuePrintConfigService_Unable();
        /// <summary>
        /// Looks up one queueconfig by the pair flag and sysName together and returns a single
        /// object, so callers must be ready for whatever result the implementation gives when no
        /// config has that pair.
        /// </summary>
        public abstract Queue.Helper.queueconfig QueueConfigService_TryGetByFlagAndSysName(string flag, string sysName);
        /// <summary>
        /// Takes no key and returns an int, so it acts on whichever config records the
        /// implementation treats as global, not on one passed in.
        /// </summary>
        public abstract int QueueConfigService_DeleteGlobal();
        /// <summary>
        /// start, limit, sort, direction and filter are the paging and ordering inputs of a grid
        /// request; the matching MonitoringService_GetQueueMonitoringCount takes only filter, so a
        /// caller gets one page here and the total there by passing the same filter string to both.
        /// </summary>
        public abstract List<Queue.Helper.QueueMonitoringModel> MonitoringService_GetQueueMonitoring(int start, int limit, string sort, string direction, string filter);
        /// <summary>
        /// Takes only the filter from the paged call, so the total it returns does not depend on
        /// start, limit or sort; passing a different filter than the page query makes the page and
        /// the total disagree.
        /// </summary>
        public abstract int MonitoringService_GetQueueMonitoringCount(string filter);
        /// <summary>
        /// Window-level counterpart of GetQueueMonitoring with the same five paging and ordering
        /// parameters, paired with GetWindowMonitoringCount for the total under the same filter.
        /// </summary>
        public abstract List<Queue.Helper.WindowMonitoringModel> MonitoringService_GetWindowMonitoring(int start, int limit, string sort, string direction, string filter);
        public abstract int MonitoringService_GetWindowMonitoringCount(string filter);
        /// <summary>
        /// The six parameterless counters from here to GetTimeoutCount each return one int and take
        /// no filter, so their figures are not narrowed by the filter strings the paged monitoring
        /// calls accept.
        /// </summary>
        public abstract int MonitoringService_GetTotalCount();
        public abstract int MonitoringService_GetWaitingCount();
        public abstract int MonitoringService_GetCallingCount();
        public abstract int MonitoringService_GetProcessingCount();
        public abstract int MonitoringService_GetFinishedCount();
        public abstract int MonitoringService_GetTimeoutCount();
        /// <summary>
        /// AvgWaitTime, MaxWaitTime, AvgProcessTime and MaxProcessTime all return int, so an
        /// average reaches the caller as a whole number with any fraction already removed by the
        /// implementation; the time unit is not stated in the contract.
        /// </summary>
        public abstract int MonitoringService_AvgWaitTime();
        public abstract int MonitoringService_MaxWaitTime();
        public abstract int MonitoringService_AvgProcessTime();
        public abstract int MonitoringService_MaxProcessTime();
        /// <summary>
        /// Paged history query with the same five parameters as the monitoring grids, paired with
        /// StatisticsService_GetQueueRecordHisCount for the total under the same filter string.
        /// </summary>
        public abstract List<Queue.Helper.QueueRecordHisModel> StatisticsService_QueueRecordHis(int start, int limit, string sort, string direction, string filter);
        public abstract int StatisticsService_GetQueueRecordHisCount(string filter);
        /// <summary>
        /// The five Customer members share one signature, a startTime and an endTime with a
        /// List&lt;CommonStatisticModel&gt; result, and differ only in the grouping their names
        /// give: year, month, day, weekday or time. Whether endTime is inclusive, and what happens
        /// when startTime is later than endTime, is decided by the implementation.
        /// </summary>
        public abstract List<Queue.Helper.CommonStatisticModel> StatisticsService_CustomerYear(DateTime startTime, DateTime endTime);
        public abstract List<Queue.Helper.CommonStatisticModel> StatisticsService_CustomerMonth(DateTime startTime, DateTime endTime);
        public abstract List<Queue.Helper.CommonStatisticModel> StatisticsService_CustomerDay(DateTime startTime, DateTime endTime);
        public abstract List<Queue.Helper.CommonStatisticModel> StatisticsService_CustomerWeekday(DateTime startTime, DateTime endTime);
        public abstract List<Queue.Helper.CommonStatisticModel> StatisticsService_CustomerTime(DateTime startTime, DateTime endTime);
        /// <summary>
        /// The Server variants repeat the five Customer groupings, add a List&lt;string&gt; of
        /// servers and return ServerStatisticModel; a null or empty servers list is accepted by the
        /// signature and its effect is up to the implementation.
        /// </summary>
        public abstract List<Queue.Helper.ServerStatisticModel> StatisticsService_ServerYear(DateTime startTime, DateTime endTime, List<string> servers);
        public abstract List<Queue.Helper.ServerStatisticModel> StatisticsService_ServerMonth(DateTime startTime, DateTime endTime, List<string> servers);
        public abstract List<Queue.Helper.ServerStatisticModel> StatisticsService_ServerDay(DateTime startTime, DateTime endTime, List<string> servers);
        public abstract List<Queue.Helper.ServerStatisticModel> StatisticsService_ServerWeekday(DateTime startTime, DateTime endTime, List<string> servers);
        public abstract List<Queue.Helper.ServerStatisticModel> StatisticsService_ServerTime(DateTime startTime, DateTime endTime, List<string> servers);
        /// <summary>
        /// WindowCount and WindowTime take a windows list the way the Server variants take servers,
        /// and both return List&lt;WindowStatisticModel&gt;, so count and time figures share one
        /// model type.
        /// </summary>
        public abstract List<Queue.Helper.WindowStatisticModel> StatisticsService_WindowCount(DateTime startTime, DateTime endTime, List<string> windows);
        public abstract List<Queue.Helper.WindowStatisticModel> StatisticsService_WindowTime(DateTime startTime, DateTime endTime, List<string> windows);
        /// <summary>
        /// Opens the queueclient block, and the entity blocks after it keep the same order: Insert,
        /// update and delete by key, a TryLoad and Load pair by key, Update_ members per field,
        /// then Count, Delete and Load overloads, ending with Search. Insert and the ByKey updates
        /// take the whole entity object and return int.
        /// </summary>
        public abstract int Insertqueueclient (Queue.Helper.queueclient obj);
        /// <summary>
        /// The only input is obj, so the ClientID this update matches on has to be read from the
        /// object itself; set it on the object before the call, since the signature has no separate
        /// key parameter.
        /// </summary>
        public abstract int UpdatequeueclientByClientID (Queue.Helper.queueclient obj);
 		/// <summary>
 		/// Deletes by a ClientID string rather than an object, so a caller holding only the key
 		/// does not need to build a queueclient first.
 		/// </summary>
 		public abstract int DeletequeueclientByClientID (string input_ClientID);
		/// <summary>
		/// TryLoad and Load share the same key parameter and return type, so anything that
		/// separates them, such as the handling of a ClientID with no matching record, is defined
		/// by the implementation.
		/// </summary>
		public abstract Queue.Helper.queueclient TryLoadqueueclientByClientID (string input_ClientID);
		public abstract Queue.Helper.queueclient LoadqueueclientByClientID (string input_ClientID);
/// <summary>
/// Each Update_ member takes two values of the field's own type, ooo_obj and new_obj, and no key or
/// entity object, so the records it touches are selected from those two values alone rather than
/// from a ClientID; it returns an int like the other write members.
/// </summary>
public abstract int Updatequeueclient_Customer(string ooo_obj, string new_obj);
        public abstract int Updatequeueclient_IC(string ooo_obj, string new_obj);
        public abstract int Updatequeueclient_ID(string ooo_obj, string new_obj);
        public abstract int Updatequeueclient_CardInfo(string ooo_obj, string new_obj);
        public abstract int Updatequeueclient_Phone(string ooo_obj, string new_obj);
        /// <summary>
        /// IsBack is carried as a byte, so its Update_, Count, Delete and Load members take byte
        /// arguments and a flag held as bool must be converted before it is passed.
        /// </summary>
        public abstract int Updatequeueclient_IsBack(byte ooo_obj, byte new_obj);
        public abstract int Updatequeueclient_WXID(string ooo_obj, string new_obj);
        public abstract int Updatequeueclient_C1(string ooo_obj, string new_obj);
        public abstract int Updatequeueclient_C2(string ooo_obj, string new_obj);
        public abstract int Updatequeueclient_C3(string ooo_obj, string new_obj);
        /// <summary>
        /// N1 to N3 are decimal and T1 to T3 below are DateTime, while C1 to C3 are strings; this
        /// C, N and T trio recurs on most entity blocks with the same parameter types each time.
        /// </summary>
        public abstract int Updatequeueclient_N1(decimal ooo_obj, decimal new_obj);
        public abstract int Updatequeueclient_N2(decimal ooo_obj, decimal new_obj);
        public abstract int Updatequeueclient_N3(decimal ooo_obj, decimal new_obj);
        public abstract int Updatequeueclient_T1(DateTime ooo_obj, DateTime new_obj);
        public abstract int Updatequeueclient_T2(DateTime ooo_obj, DateTime new_obj);
        public abstract int Updatequeueclient_T3(DateTime ooo_obj, DateTime new_obj);
        /// <summary>
        /// Counts come back as decimal while the write members return int, so code storing a count
        /// in an int must convert explicitly; this parameterless overload counts without any field
        /// filter.
        /// </summary>
        public abstract decimal Countqueueclients ();
        /// <summary>
        /// Each CountqueueclientsBy member takes one value of its field's type and nothing else, so
        /// combining conditions on several fields is not possible through these overloads.
        /// </summary>
        public abstract decimal CountqueueclientsByCustomer(string input_Customer);
        public abstract decimal CountqueueclientsByIC(string input_IC);
        public abstract decimal CountqueueclientsByID(string input_ID);
        public abstract decimal CountqueueclientsByCardInfo(string input_CardInfo);
        public abstract decimal CountqueueclientsByPhone(string input_Phone);
        public abstract decimal CountqueueclientsByIsBack(byte input_IsBack);
        public abstract decimal CountqueueclientsByWXID(string input_WXID);
        public abstract decimal CountqueueclientsByC1(string input_C1);
        public abstract decimal CountqueueclientsByC2(string input_C2);
        public abstract decimal CountqueueclientsByC3(string input_C3);
        public abstract decimal CountqueueclientsByN1(decimal input_N1);
        public abstract decimal CountqueueclientsByN2(decimal input_N2);
        public abstract decimal CountqueueclientsByN3(decimal input_N3);
        public abstract decimal CountqueueclientsByT1(DateTime input_T1);
        public abstract decimal CountqueueclientsByT2(DateTime input_T2);
        public abstract decimal CountqueueclientsByT3(DateTime input_T3);
/// <summary>
/// Takes no argument, so nothing in the signature narrows which queueclient records are removed;
/// the ByField overloads after it each take one value of that field's type.
/// </summary>
public abstract int Deletequeueclients ();
        public abstract int DeletequeueclientsByCustomer(string input_Customer);
        public abstract int DeletequeueclientsByIC(string input_IC);
        public abstract int DeletequeueclientsByID(string input_ID);
        public abstract int DeletequeueclientsByCardInfo(string input_CardInfo);
        public abstract int DeletequeueclientsByPhone(string input_Phone);
        public abstract int DeletequeueclientsByIsBack(byte input_IsBack);
        public abstract int DeletequeueclientsByWXID(string input_WXID);
        public abstract int DeletequeueclientsByC1(string input_C1);
        public abstract int DeletequeueclientsByC2(string input_C2);
        public abstract int DeletequeueclientsByC3(string input_C3);
        public abstract int DeletequeueclientsByN1(decimal input_N1);
        public abstract int DeletequeueclientsByN2(decimal input_N2);
        public abstract int DeletequeueclientsByN3(decimal input_N3);
        public abstract int DeletequeueclientsByT1(DateTime input_T1);
        public abstract int DeletequeueclientsByT2(DateTime input_T2);
        public abstract int DeletequeueclientsByT3(DateTime input_T3);
/// <summary>
/// Returns a List&lt;queueclient&gt; with no filter, so the result grows with the stored data; the
/// ByField loads after it narrow by one field each.
/// </summary>
public abstract List<Queue.Helper.queueclient> Loadqueueclients ();
        public abstract List<Queue.Helper.queueclient> LoadqueueclientsByCustomer(string input_Customer);
        public abstract List<Queue.Helper.queueclient> LoadqueueclientsByIC(string input_IC);
        public abstract List<Queue.Helper.queueclient> LoadqueueclientsByID(string input_ID);
        public abstract List<Queue.Helper.queueclient> LoadqueueclientsByCardInfo(string input_CardInfo);
        public abstract List<Queue.Helper.queueclient> LoadqueueclientsByPhone(string input_Phone);
        public abstract List<Queue.Helper.queueclient> LoadqueueclientsByIsBack(byte input_IsBack);
        public abstract List<Queue.Helper.queueclient> LoadqueueclientsByWXID(string input_WXID);
        public abstract List<Queue.Helper.queueclient> LoadqueueclientsByC1(string input_C1);
        public abstract List<Queue.Helper.queueclient> LoadqueueclientsByC2(string input_C2);
        public abstract List<Queue.Helper.queueclient> LoadqueueclientsByC3(string input_C3);
        public abstract List<Queue.Helper.queueclient> LoadqueueclientsByN1(decimal input_N1);
        public abstract List<Queue.Helper.queueclient> LoadqueueclientsByN2(decimal input_N2);
        public abstract List<Queue.Helper.queueclient> LoadqueueclientsByN3(decimal input_N3);
        public abstract List<Queue.Helper.queueclient> LoadqueueclientsByT1(DateTime input_T1);
        public abstract List<Queue.Helper.queueclient> LoadqueueclientsByT2(DateTime input_T2);
        public abstract List<Queue.Helper.queueclient> LoadqueueclientsByT3(DateTime input_T3);
/// <summary>
/// Closes the queueclient block; the Search_queueclient object is the only input, so the conditions
/// available are those that type defines, and the result comes wrapped in
/// SearchModel&lt;queueclient&gt; rather than as a bare List.
/// </summary>
public abstract SearchModel<Queue.Helper.queueclient> Searchqueueclient (Queue.Helper.Search_queueclient args);
        /// <summary>
        /// queueconfig follows the same block layout with ID as its only key path, so the ByID
        /// members are the only key-based update, delete and load routes.
        /// </summary>
        public abstract int Insertqueueconfig (Queue.Helper.queueconfig obj);
        public abstract int UpdatequeueconfigByID (Queue.Helper.queueconfig obj);
 		public abstract int DeletequeueconfigByID (string input_ID);
		public abstract Queue.Helper.queueconfig TryLoadqueueconfigByID (string input_ID);
		/// <summary>
		/// This TryLoad and Load pair, like each such pair below, has identical signatures;
		/// QueueConfigService_TryGetByFlagAndSysName is the service-layer way to find a config by
		/// Flag and SysName together.
		/// </summary>
		public abstract Queue.Helper.queueconfig LoadqueueconfigByID (string input_ID);
/// <summary>
/// Flag and SysName each get an Update_ taking string ooo_obj and new_obj; the two-field lookup
/// exists only in the service member, not among these single-field members.
/// </summary>
public abstract int Updatequeueconfig_Flag(string ooo_obj, string new_obj);
        public abstract int Updatequeueconfig_SysName(string ooo_obj, string new_obj);
        public abstract int Updatequeueconfig_Remarks(string ooo_obj, string new_obj);
        /// <summary>
        /// IsDisabled is a byte, so CountqueueconfigsByIsDisabled, DeletequeueconfigsByIsDisabled
        /// and LoadqueueconfigsByIsDisabled take byte as well; pass the numeric flag value, not a
        /// bool.
        /// </summary>
        public abstract int Updatequeueconfig_IsDisabled(byte ooo_obj, byte new_obj);
        /// <summary>
        /// MoreInfo is a string field with its own Update_, Count, Delete and Load members, like
        /// Remarks.
        /// </summary>
        public abstract int Updatequeueconfig_MoreInfo(string ooo_obj, string new_obj);
        public abstract int Updatequeueconfig_C1(string ooo_obj, string new_obj);
        public abstract int Updatequeueconfig_C2(string ooo_obj, string new_obj);
        public abstract int Updatequeueconfig_C3(string ooo_obj, string new_obj);
        public abstract int Updatequeueconfig_N1(decimal ooo_obj, decimal new_obj);
        public abstract int Updatequeueconfig_N2(decimal ooo_obj, decimal new_obj);
        public abstract int Updatequeueconfig_N3(decimal ooo_obj, decimal new_obj);
        public abstract int Updatequeueconfig_T1(DateTime ooo_obj, DateTime new_obj);
        public abstract int Updatequeueconfig_T2(DateTime ooo_obj, DateTime new_obj);
        public abstract int Updatequeueconfig_T3(DateTime ooo_obj, DateTime new_obj);
        /// <summary>
        /// Unfiltered and per-field counts for queueconfig, each returning decimal.
        /// </summary>
        public abstract decimal Countqueueconfigs ();
        public abstract decimal CountqueueconfigsByFlag(string input_Flag);
        public abstract decimal CountqueueconfigsBySysName(string input_SysName);
        public abstract decimal CountqueueconfigsByRemarks(string input_Remarks);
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
/// Takes no filter, as QueueConfigService_DeleteGlobal does too; both return int, and which records
/// each removes is set by the implementation.
/// </summary>
public abstract int Deletequeueconfigs ();
        public abstract int DeletequeueconfigsByFlag(string input_Flag);
        public abstract int DeletequeueconfigsBySysName(string input_SysName);
        public abstract int DeletequeueconfigsByRemarks(string input_Remarks);
        public abstract int DeletequeueconfigsByIsDisabled(byte input_IsDisabled);
        public abstract int DeletequeueconfigsByMoreInfo(string input_MoreInfo);
        public abstract int DeletequeueconfigsByC1(string input_C1);
        public abstract int DeletequeueconfigsByC2(string input_C2);
        public abstract int DeletequeueconfigsByC3(string input_C3);
        public abstract int DeletequeueconfigsByN1(decimal input_N1);
        public abstract int DeletequeueconfigsByN2(decimal input_N2);
        public abstract int DeletequeueconfigsByN3(decimal input_N3);
        public abstract int DeletequeueconfigsByT1(DateTime input_T1);
        public abstract int DeletequeueconfigsByT2(DateTime input_T2);
        public abstract int DeletequeueconfigsByT3(DateTime input_T3);
/// <summary>
/// Per-field loads for queueconfig return Lists, so a Flag or SysName value shared by several
/// configs yields several entries here, whereas the service lookup returns one queueconfig object.
/// </summary>
public abstract List<Queue.Helper.queueconfig> Loadqueueconfigs ();
        public abstract List<Queue.Helper.queueconfig> LoadqueueconfigsByFlag(string input_Flag);
        public abstract List<Queue.Helper.queueconfig> LoadqueueconfigsBySysName(string input_SysName);
        public abstract List<Queue.Helper.queueconfig> LoadqueueconfigsByRemarks(string input_Remarks);
        public abstract List<Queue.Helper.queueconfig> LoadqueueconfigsByIsDisabled(byte input_IsDisabled);
        public abstract List<Queue.Helper.queueconfig> LoadqueueconfigsByMoreInfo(string input_MoreInfo);
        public abstract List<Queue.Helper.queueconfig> LoadqueueconfigsByC1(string input_C1);
        public abstract List<Queue.Helper.queueconfig> LoadqueueconfigsByC2(string input_C2);
        public abstract List<Queue.Helper.queueconfig> LoadqueueconfigsByC3(string input_C3);
        public abstract List<Queue.Helper.queueconfig> LoadqueueconfigsByN1(decimal input_N1);
        public abstract List<Queue.Helper.queueconfig> LoadqueueconfigsByN2(decimal input_N2);
        public abstract List<Queue.Helper.queueconfig> LoadqueueconfigsByN3(decimal input_N3);
        public abstract List<Queue.Helper.queueconfig> LoadqueueconfigsByT1(DateTime input_T1);
        public abstract List<Queue.Helper.queueconfig> LoadqueueconfigsByT2(DateTime input_T2);
        public abstract List<Queue.Helper.queueconfig> LoadqueueconfigsByT3(DateTime input_T3);
/// <summary>
/// Ends the queueconfig block with its Search, taking Search_queueconfig and returning
/// SearchModel&lt;queueconfig&gt;.
/// </summary>
public abstract SearchModel<Queue.Helper.queueconfig> Searchqueueconfig (Queue.Helper.Search_queueconfig args);
        /// <summary>
        /// queuecustomer has two key paths, ID and CardId, each with its own update, delete and
        /// load members; CardId has no Update_, per-field Count, Delete or Load member, so it is
        /// reached only through the ByCardId members.
        /// </summary>
        public abstract int Insertqueuecustomer (Queue.Helper.queuecustomer obj);
        public abstract int UpdatequeuecustomerByID (Queue.Helper.queuecustomer obj);
        /// <summary>
        /// Takes only obj, like the ByID update, so the CardId used for matching has to be set on
        /// the object before the call.
        /// </summary>
        public abstract int UpdatequeuecustomerByCardId (Queue.Helper.queuecustomer obj);
 		/// <summary>
 		/// Two delete paths, by ID and by CardId, each taking the key as a plain string.
 		/// </summary>
 		public abstract int DeletequeuecustomerByID (string input_ID);
		public abstract int DeletequeuecustomerByCardId (string input_CardId);
		/// <summary>
		/// Four load members cover the two keys, each as a TryLoad and Load pair with identical
		/// parameters.
		/// </summary>
		public abstract Queue.Helper.queuecustomer TryLoadqueuecustomerByID (string input_ID);
		public abstract Queue.Helper.queuecustomer LoadqueuecustomerByID (string input_ID);
		public abstract Queue.Helper.queuecustomer TryLoadqueuecustomerByCardId (string input_CardId);
		public abstract Queue.Helper.queuecustomer LoadqueuecustomerByCardId (string input_CardId);
/// <summary>
/// Name opens the per-field updates for queuecustomer; each takes ooo_obj and new_obj of the
/// field's own type.
/// </summary>
public abstract int Updatequeuecustomer_Name(string ooo_obj, string new_obj);
        public abstract int Updatequeuecustomer_CardInfo(string ooo_obj, string new_obj);
        public abstract int Updatequeuecustomer_Phone(string ooo_obj, string new_obj);
        /// <summary>
        /// IsBlack is a byte here, so the matching Count, Delete and Load members take byte as
        /// well.
        /// </summary>
        public abstract int Updatequeuecustomer_IsBlack(byte ooo_obj, byte new_obj);
        public abstract int Updatequeuecustomer_WXID(string ooo_obj, string new_obj);
        /// <summary>
        /// GroupId is a string on queuecustomer, the same type as the ID key of queuecustomergroup
        /// declared below.
        /// </summary>
        public abstract int Updatequeuecustomer_GroupId(string ooo_obj, string new_obj);
        /// <summary>
        /// Grade is the only int field of queuecustomer, so its Update_, Count, Delete and Load
        /// members take int values.
        /// </summary>
        public abstract int Updatequeuecustomer_Grade(int ooo_obj, int new_obj);
        public abstract int Updatequeuecustomer_C1(string ooo_obj, string new_obj);
        public abstract int Updatequeuecustomer_C2(string ooo_obj, string new_obj);
        public abstract int Updatequeuecustomer_C3(string ooo_obj, string new_obj);
        public abstract int Updatequeuecustomer_N1(decimal ooo_obj, decimal new_obj);
        public abstract int Updatequeuecustomer_N2(decimal ooo_obj, decimal new_obj);
        public abstract int Updatequeuecustomer_N3(decimal ooo_obj, decimal new_obj);
        public abstract int Updatequeuecustomer_T1(DateTime ooo_obj, DateTime new_obj);
        public abstract int Updatequeuecustomer_T2(DateTime ooo_obj, DateTime new_obj);
        public abstract int Updatequeuecustomer_T3(DateTime ooo_obj, DateTime new_obj);
        /// <summary>
        /// Counts for queuecustomer, unfiltered or by one field, each returning decimal.
        /// </summary>
        public abstract decimal Countqueuecustomers ();
        public abstract decimal CountqueuecustomersByName(string input_Name);
        public abstract decimal CountqueuecustomersByCardInfo(string input_CardInfo);
        public abstract decimal CountqueuecustomersByPhone(string input_Phone);
        public abstract decimal CountqueuecustomersByIsBlack(byte input_IsBlack);
        public abstract decimal CountqueuecustomersByWXID(string input_WXID);
        public abstract decimal CountqueuecustomersByGroupId(string input_GroupId);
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
/// Takes no filter argument; DeletequeuecustomersByIsBlack and the other per-field deletes narrow
/// by one value each.
/// </summary>
public abstract int Deletequeuecustomers ();
        public abstract int DeletequeuecustomersByName(string input_Name);
        public abstract int DeletequeuecustomersByCardInfo(string input_CardInfo);
        public abstract int DeletequeuecustomersByPhone(string input_Phone);
        public abstract int DeletequeuecustomersByIsBlack(byte input_IsBlack);
        public abstract int DeletequeuecustomersByWXID(string input_WXID);
        public abstract int DeletequeuecustomersByGroupId(string input_GroupId);
        public abstract int DeletequeuecustomersByGrade(int input_Grade);
        public abstract int DeletequeuecustomersByC1(string input_C1);
        public abstract int DeletequeuecustomersByC2(string input_C2);
        public abstract int DeletequeuecustomersByC3(string input_C3);
        public abstract int DeletequeuecustomersByN1(decimal input_N1);
        public abstract int DeletequeuecustomersByN2(decimal input_N2);
        public abstract int DeletequeuecustomersByN3(decimal input_N3);
        public abstract int DeletequeuecustomersByT1(DateTime input_T1);
        public abstract int DeletequeuecustomersByT2(DateTime input_T2);
        public abstract int DeletequeuecustomersByT3(DateTime input_T3);
/// <summary>
/// Loads for queuecustomer, unfiltered or by one field; even fields such as Phone load into a List,
/// so more than one customer can come back for one value.
/// </summary>
public abstract List<Queue.Helper.queuecustomer> Loadqueuecustomers ();
        public abstract List<Queue.Helper.queuecustomer> LoadqueuecustomersByName(string input_Name);
        public abstract List<Queue.Helper.queuecustomer> LoadqueuecustomersByCardInfo(string input_CardInfo);
        public abstract List<Queue.Helper.queuecustomer> LoadqueuecustomersByPhone(string input_Phone);
        public abstract List<Queue.Helper.queuecustomer> LoadqueuecustomersByIsBlack(byte input_IsBlack);
        public abstract List<Queue.Helper.queuecustomer> LoadqueuecustomersByWXID(string input_WXID);
        public abstract List<Queue.Helper.queuecustomer> LoadqueuecustomersByGroupId(string input_GroupId);
        public abstract List<Queue.Helper.queuecustomer> LoadqueuecustomersByGrade(int input_Grade);
        public abstract List<Queue.Helper.queuecustomer> LoadqueuecustomersByC1(string input_C1);
        public abstract List<Queue.Helper.queuecustomer> LoadqueuecustomersByC2(string input_C2);
        public abstract List<Queue.Helper.queuecustomer> LoadqueuecustomersByC3(string input_C3);
        public abstract List<Queue.Helper.queuecustomer> LoadqueuecustomersByN1(decimal input_N1);
        public abstract List<Queue.Helper.queuecustomer> LoadqueuecustomersByN2(decimal input_N2);
        public abstract List<Queue.Helper.queuecustomer> LoadqueuecustomersByN3(decimal input_N3);
        public abstract List<Queue.Helper.queuecustomer> LoadqueuecustomersByT1(DateTime input_T1);
        public abstract List<Queue.Helper.queuecustomer> LoadqueuecustomersByT2(DateTime input_T2);
        public abstract List<Queue.Helper.queuecustomer> LoadqueuecustomersByT3(DateTime input_T3);
/// <summary>
/// Search member closing the queuecustomer block, taking Search_queuecustomer.
/// </summary>
public abstract SearchModel<Queue.Helper.queuecustomer> Searchqueuecustomer (Queue.Helper.Search_queuecustomer args);
        /// <summary>
        /// queuecustomergroup has ID as its only key path and carries CreateTime, CreateUserId,
        /// ModifyTime and ModifyUserId fields, and unlike most blocks it has no C, N or T trio.
        /// </summary>
        public abstract int Insertqueuecustomergroup (Queue.Helper.queuecustomergroup obj);
        public abstract int UpdatequeuecustomergroupByID (Queue.Helper.queuecustomergroup obj);
 		public abstract int DeletequeuecustomergroupByID (string input_ID);
		public abstract Queue.Helper.queuecustomergroup TryLoadqueuecustomergroupByID (string input_ID);
		public abstract Queue.Helper.queuecustomergroup LoadqueuecustomergroupByID (string input_ID);
/// <summary>
/// ParentId is a string field, so any nesting of groups is held only in these values;
/// LoadqueuecustomergroupsByParentId lists the groups sharing one ParentId value.
/// </summary>
public abstract int Updatequeuecustomergroup_Name(string ooo_obj, string new_obj);
        public abstract int Updatequeuecustomergroup_ParentId(string ooo_obj, string new_obj);
        public abstract int Updatequeuecustomergroup_Remark(string ooo_obj, string new_obj);
        /// <summary>
        /// CreateTime and ModifyTime are DateTime, and their Update_, Count, Delete and Load
        /// members each take a single DateTime value; no member here takes a range.
        /// </summary>
        public abstract int Updatequeuecustomergroup_CreateTime(DateTime ooo_obj, DateTime new_obj);
        public abstract int Updatequeuecustomergroup_CreateUserId(string ooo_obj, string new_obj);
        public abstract int Updatequeuecustomergroup_ModifyTime(DateTime ooo_obj, DateTime new_obj);
        public abstract int Updatequeuecustomergroup_ModifyUserId(string ooo_obj, string new_obj);
        /// <summary>
        /// Counts for customer groups, unfiltered or by one of the seven non-key fields, each
        /// returning decimal.
        /// </summary>
        public abstract decimal Countqueuecustomergroups ();
        public abstract decimal CountqueuecustomergroupsByName(string input_Name);
        public abstract decimal CountqueuecustomergroupsByParentId(string input_ParentId);
        public abstract decimal CountqueuecustomergroupsByRemark(string input_Remark);
        public abstract decimal CountqueuecustomergroupsByCreateTime(DateTime input_CreateTime);
        public abstract decimal CountqueuecustomergroupsByCreateUserId(string input_CreateUserId);
        public abstract decimal CountqueuecustomergroupsByModifyTime(DateTime input_ModifyTime);
        public abstract decimal CountqueuecustomergroupsByModifyUserId(string input_ModifyUserId);
/// <summary>
/// Takes no filter; the seven per-field deletes after it each take one value.
/// </summary>
public abstract int Deletequeuecustomergroups ();
        public abstract int DeletequeuecustomergroupsByName(string input_Name);
        public abstract int DeletequeuecustomergroupsByParentId(string input_ParentId);
        public abstract int DeletequeuecustomergroupsByRemark(string input_Remark);
        public abstract int DeletequeuecustomergroupsByCreateTime(DateTime input_CreateTime);
        public abstract int DeletequeuecustomergroupsByCreateUserId(string input_CreateUserId);
        public abstract int DeletequeuecustomergroupsByModifyTime(DateTime input_ModifyTime);
        public abstract int DeletequeuecustomergroupsByModifyUserId(string input_ModifyUserId);
/// <summary>
/// Unfiltered and per-field loads for queuecustomergroup, each returning a List.
/// </summary>
public abstract List<Queue.Helper.queuecustomergroup> Loadqueuecustomergroups ();
        public abstract List<Queue.Helper.queuecustomergroup> LoadqueuecustomergroupsByName(string input_Name);
        public abstract List<Queue.Helper.queuecustomergroup> LoadqueuecustomergroupsByParentId(string input_ParentId);
        public abstract List<Queue.Helper.queuecustomergroup> LoadqueuecustomergroupsByRemark(string input_Remark);
        public abstract List<Queue.Helper.queuecustomergroup> LoadqueuecustomergroupsByCreateTime(DateTime input_CreateTime);
        public abstract List<Queue.Helper.queuecustomergroup> LoadqueuecustomergroupsByCreateUserId(string input_CreateUserId);
        public abstract List<Queue.Helper.queuecustomergroup> LoadqueuecustomergroupsByModifyTime(DateTime input_ModifyTime);
        public abstract List<Queue.Helper.queuecustomergroup> LoadqueuecustomergroupsByModifyUserId(string input_ModifyUserId);
/// <summary>
/// Search member closing the queuecustomergroup block.
/// </summary>
public abstract SearchModel<Queue.Helper.queuecustomergroup> Searchqueuecustomergroup (Queue.Helper.Search_queuecustomergroup args);
        /// <summary>
        /// queueevaluation has two key paths, ID and Description, so a Description string serves as
        /// an identifier here and has no Update_, per-field Count or Load member of its own.
        /// </summary>
        public abstract int Insertqueueevaluation (Queue.Helper.queueevaluation obj);
        public abstract int UpdatequeueevaluationByID (Queue.Helper.queueevaluation obj);
        /// <summary>
        /// Matches on the Description carried inside obj, the same whole-object pattern as
        /// UpdatequeueevaluationByID.
        /// </summary>
        public abstract int UpdatequeueevaluationByDescription (Queue.Helper.queueevaluation obj);
 		public abstract int DeletequeueevaluationByID (string input_ID);
		/// <summary>
		/// Deletes by the Description string passed; whatever comparison rules apply to that string
		/// are set by the implementation.
		/// </summary>
		public abstract int DeletequeueevaluationByDescription (string input_Description);
		public abstract Queue.Helper.queueevaluation TryLoadqueueevaluationByID (string input_ID);
		public abstract Queue.Helper.queueevaluation LoadqueueevaluationByID (string input_ID);
		/// <summary>
		/// TryLoad and Load by Description mirror the ByID pair with the same single-string
		/// parameter.
		/// </summary>
		public abstract Queue.Helper.queueevaluation TryLoadqueueevaluationByDescription (string input_Description);
		public abstract Queue.Helper.queueevaluation LoadqueueevaluationByDescription (string input_Description);
/// <summary>
/// Score is the only int among queueevaluation's own fields, so its Update_, Count, Delete and Load
/// members take int values.
/// </summary>
public abstract int Updatequeueevaluation_Score(int ooo_obj, int new_obj);
        public abstract int Updatequeueevaluation_C1(string ooo_obj, string new_obj);
        public abstract int Updatequeueevaluation_C2(string ooo_obj, string new_obj);
        public abstract int Updatequeueevaluation_C3(string ooo_obj, string new_obj);
        public abstract int Updatequeueevaluation_N1(decimal ooo_obj, decimal new_obj);
        public abstract int Updatequeueevaluation_N2(decimal ooo_obj, decimal new_obj);
        public abstract int Updatequeueevaluation_N3(decimal ooo_obj, decimal new_obj);
        public abstract int Updatequeueevaluation_T1(DateTime ooo_obj, DateTime new_obj);
        public abstract int Updatequeueevaluation_T2(DateTime ooo_obj, DateTime new_obj);
        public abstract int Updatequeueevaluation_T3(DateTime ooo_obj, DateTime new_obj);
        /// <summary>
        /// Counts for evaluations, unfiltered or by Score and the generic C, N and T fields,
        /// returning decimal.
        /// </summary>
        public abstract decimal Countqueueevaluations ();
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
/// Takes no filter; DeletequeueevaluationsByScore removes by one int value.
/// </summary>
public abstract int Deletequeueevaluations ();
        public abstract int DeletequeueevaluationsByScore(int input_Score);
        public abstract int DeletequeueevaluationsByC1(string input_C1);
        public abstract int DeletequeueevaluationsByC2(string input_C2);
        public abstract int DeletequeueevaluationsByC3(string input_C3);
        public abstract int DeletequeueevaluationsByN1(decimal input_N1);
        public abstract int DeletequeueevaluationsByN2(decimal input_N2);
        public abstract int DeletequeueevaluationsByN3(decimal input_N3);
        public abstract int DeletequeueevaluationsByT1(DateTime input_T1);
        public abstract int DeletequeueevaluationsByT2(DateTime input_T2);
        public abstract int DeletequeueevaluationsByT3(DateTime input_T3);
/// <summary>
/// Evaluation loads return Lists; LoadqueueevaluationsByScore returns the evaluations for one Score
/// value.
/// </summary>
public abstract List<Queue.Helper.queueevaluation> Loadqueueevaluations ();
        public abstract List<Queue.Helper.queueevaluation> LoadqueueevaluationsByScore(int input_Score);
        public abstract List<Queue.Helper.queueevaluation> LoadqueueevaluationsByC1(string input_C1);
        public abstract List<Queue.Helper.queueevaluation> LoadqueueevaluationsByC2(string input_C2);
        public abstract List<Queue.Helper.queueevaluation> LoadqueueevaluationsByC3(string input_C3);
        public abstract List<Queue.Helper.queueevaluation> LoadqueueevaluationsByN1(decimal input_N1);
        public abstract List<Queue.Helper.queueevaluation> LoadqueueevaluationsByN2(decimal input_N2);
        public abstract List<Queue.Helper.queueevaluation> LoadqueueevaluationsByN3(decimal input_N3);
        public abstract List<Queue.Helper.queueevaluation> LoadqueueevaluationsByT1(DateTime input_T1);
        public abstract List<Queue.Helper.queueevaluation> LoadqueueevaluationsByT2(DateTime input_T2);
        public abstract List<Queue.Helper.queueevaluation> LoadqueueevaluationsByT3(DateTime input_T3);
/// <summary>
/// Search member closing the queueevaluation block.
/// </summary>
public abstract SearchModel<Queue.Helper.queueevaluation> Searchqueueevaluation (Queue.Helper.Search_queueevaluation args);
        /// <summary>
        /// queueprintconfig has ID as its only key path and Content as its only named field beside
        /// the generic trio.
        /// </summary>
        public abstract int Insertqueueprintconfig (Queue.Helper.queueprintconfig obj);
        public abstract int UpdatequeueprintconfigByID (Queue.Helper.queueprintconfig obj);
 		public abstract int DeletequeueprintconfigByID (string input_ID);
		public abstract Queue.Helper.queueprintconfig TryLoadqueueprintconfigByID (string input_ID);
		public abstract Queue.Helper.queueprintconfig LoadqueueprintconfigByID (string input_ID);
/// <summary>
/// Content is a string, so its Update_ takes string ooo_obj and new_obj, and the Content count,
/// delete and load members take one string.
/// </summary>
public abstract int Updatequeueprintconfig_Content(string ooo_obj, string new_obj);
        public abstract int Updatequeueprintconfig_C1(string ooo_obj, string new_obj);
        public abstract int Updatequeueprintconfig_C2(string ooo_obj, string new_obj);
        public abstract int Updatequeueprintconfig_C3(string ooo_obj, string new_obj);
        public abstract int Updatequeueprintconfig_N1(decimal ooo_obj, decimal new_obj);
        public abstract int Updatequeueprintconfig_N2(decimal ooo_obj, decimal new_obj);
        public abstract int Updatequeueprintconfig_N3(decimal ooo_obj, decimal new_obj);
        public abstract int Updatequeueprintconfig_T1(DateTime ooo_obj, DateTime new_obj);
        public abstract int Updatequeueprintconfig_T2(DateTime ooo_obj, DateTime new_obj);
        public abstract int Updatequeueprintconfig_T3(DateTime ooo_obj, DateTime new_obj);
        /// <summary>
        /// Counts for print configurations, each returning decimal.
        /// </summary>
        public abstract decimal Countqueueprintconfigs ();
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
/// Takes no argument, as QueuePrintConfigService_Unable also does from the service layer; both
/// return int.
/// </summary>
public abstract int Deletequeueprintconfigs ();
        public abstract int DeletequeueprintconfigsByContent(string input_Content);
        public abstract int DeletequeueprintconfigsByC1(string input_C1);
        public abstract int DeletequeueprintconfigsByC2(string input_C2);
        public abstract int DeletequeueprintconfigsByC3(string input_C3);
        public abstract int DeletequeueprintconfigsByN1(decimal input_N1);
        public abstract int DeletequeueprintconfigsByN2(decimal input_N2);
        public abstract int DeletequeueprintconfigsByN3(decimal input_N3);
        public abstract int DeletequeueprintconfigsByT1(DateTime input_T1);
        public abstract int DeletequeueprintconfigsByT2(DateTime input_T2);
        public abstract int DeletequeueprintconfigsByT3(DateTime input_T3);
/// <summary>
/// Same shape as QueuePrintConfigService_FindAllSimple, no arguments and a
/// List&lt;queueprintconfig&gt; result.
/// </summary>
public abstract List<Queue.Helper.queueprintconfig> Loadqueueprintconfigs ();
        public abstract List<Queue.Helper.queueprintconfig> LoadqueueprintconfigsByContent(string input_Content);
        public abstract List<Queue.Helper.queueprintconfig> LoadqueueprintconfigsByC1(string input_C1);
        public abstract List<Queue.Helper.queueprintconfig> LoadqueueprintconfigsByC2(string input_C2);
        public abstract List<Queue.Helper.queueprintconfig> LoadqueueprintconfigsByC3(string input_C3);
        public abstract List<Queue.Helper.queueprintconfig> LoadqueueprintconfigsByN1(decimal input_N1);
        public abstract List<Queue.Helper.queueprintconfig> LoadqueueprintconfigsByN2(decimal input_N2);
        public abstract List<Queue.Helper.queueprintconfig> LoadqueueprintconfigsByN3(decimal input_N3);
        public abstract List<Queue.Helper.queueprintconfig> LoadqueueprintconfigsByT1(DateTime input_T1);
        public abstract List<Queue.Helper.queueprintconfig> LoadqueueprintconfigsByT2(DateTime input_T2);
        public abstract List<Queue.Helper.queueprintconfig> LoadqueueprintconfigsByT3(DateTime input_T3);
/// <summary>
/// Search member closing the queueprintconfig block.
/// </summary>
public abstract SearchModel<Queue.Helper.queueprintconfig> Searchqueueprintconfig (Queue.Helper.Search_queueprintconfig args);
        /// <summary>
        /// queuerecord has ID as its only key path; many of its field names, such as Queue, TypeID,
        /// CustomID, IsYY and QueueLevel, recur on queuerecordhis below.
        /// </summary>
        public abstract int Insertqueuerecord (Queue.Helper.queuerecord obj);
        public abstract int UpdatequeuerecordByID (Queue.Helper.queuerecord obj);
 		public abstract int DeletequeuerecordByID (string input_ID);
		public abstract Queue.Helper.queuerecord TryLoadqueuerecordByID (string input_ID);
		public abstract Queue.Helper.queuerecord LoadqueuerecordByID (string input_ID);
/// <summary>
/// Queue is a string field; WinNumber and TypeID are strings too, the same types as the window
/// number and type id arguments of the QueueRecordService members.
/// </summary>
public abstract int Updatequeuerecord_Queue(string ooo_obj, string new_obj);
        public abstract int Updatequeuerecord_WinNumber(string ooo_obj, string new_obj);
        public abstract int Updatequeuerecord_TypeID(string ooo_obj, string new_obj);
        public abstract int Updatequeuerecord_TypeName(string ooo_obj, string new_obj);
        /// <summary>
        /// CreateTime is a DateTime, so the per-field members on it take one exact DateTime value
        /// rather than a range.
        /// </summary>
        public abstract int Updatequeuerecord_CreateTime(DateTime ooo_obj, DateTime new_obj);
        public abstract int Updatequeuerecord_CustomID(string ooo_obj, string new_obj);
        public abstract int Updatequeuerecord_CustomIDCard(string ooo_obj, string new_obj);
        public abstract int Updatequeuerecord_CustomName(string ooo_obj, string new_obj);
        public abstract int Updatequeuerecord_CustomPhone(string ooo_obj, string new_obj);
        /// <summary>
        /// IsYY and Check are bytes and YYNumber is a string; pass numeric flag values to the byte
        /// overloads.
        /// </summary>
        public abstract int Updatequeuerecord_IsYY(byte ooo_obj, byte new_obj);
        public abstract int Updatequeuerecord_YYNumber(string ooo_obj, string new_obj);
        public abstract int Updatequeuerecord_Check(byte ooo_obj, byte new_obj);
        public abstract int Updatequeuerecord_CheckTime(DateTime ooo_obj, DateTime new_obj);
        /// <summary>
        /// QueueLevel is int both here and on queuerecordhis, so values copy between the two
        /// entities without conversion.
        /// </summary>
        public abstract int Updatequeuerecord_QueueLevel(int ooo_obj, int new_obj);
        public abstract int Updatequeuerecord_IsAdd(byte ooo_obj, byte new_obj);
        /// <summary>
        /// IsCall is int on queuerecord but byte on queuerecordhis, so copying it into the history
        /// entity needs an explicit narrowing cast in C#, and values outside 0 to 255 do not fit a
        /// byte.
        /// </summary>
        public abstract int Updatequeuerecord_IsCall(int ooo_obj, int new_obj);
        public abstract int Updatequeuerecord_Remark(string ooo_obj, string new_obj);
        public abstract int Updatequeuerecord_C1(string ooo_obj, string new_obj);
        public abstract int Updatequeuerecord_C2(string ooo_obj, string new_obj);
        public abstract int Updatequeuerecord_C3(string ooo_obj, string new_obj);
        public abstract int Updatequeuerecord_N1(decimal ooo_obj, decimal new_obj);
        public abstract int Updatequeuerecord_N2(decimal ooo_obj, decimal new_obj);
        public abstract int Updatequeuerecord_N3(decimal ooo_obj, decimal new_obj);
        public abstract int Updatequeuerecord_T1(DateTime ooo_obj, DateTime new_obj);
        public abstract int Updatequeuerecord_T2(DateTime ooo_obj, DateTime new_obj);
        public abstract int Updatequeuerecord_T3(DateTime ooo_obj, DateTime new_obj);
        /// <summary>
        /// Counts for queuerecord, the unfiltered total and one per field, each returning decimal,
        /// while the QueueRecordService counters return int.
        /// </summary>
        public abstract decimal Countqueuerecords ();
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
        /// <summary>
        /// CountqueuerecordsByQueueLevel and CountqueuerecordsByIsCall take int, matching the field
        /// types of their Update_ members.
        /// </summary>
        public abstract decimal CountqueuerecordsByQueueLevel(int input_QueueLevel);
        public abstract decimal CountqueuerecordsByIsAdd(byte input_IsAdd);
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
/// <summary>
/// Takes no argument, as QueueRecordService_ClearQueueRecord also does; both return int.
/// </summary>
public abstract int Deletequeuerecords ();
        public abstract int DeletequeuerecordsByQueue(string input_Queue);
        public abstract int DeletequeuerecordsByWinNumber(string input_WinNumber);
        public abstract int DeletequeuerecordsByTypeID(string input_TypeID);
        public abstract int DeletequeuerecordsByTypeName(string input_TypeName);
        public abstract int DeletequeuerecordsByCreateTime(DateTime input_CreateTime);
        public abstract int DeletequeuerecordsByCustomID(string input_CustomID);
        public abstract int DeletequeuerecordsByCustomIDCard(string input_CustomIDCard);
        public abstract int DeletequeuerecordsByCustomName(string input_CustomName);
        public abstract int DeletequeuerecordsByCustomPhone(string input_CustomPhone);
        public abstract int DeletequeuerecordsByIsYY(byte input_IsYY);
        public abstract int DeletequeuerecordsByYYNumber(string input_YYNumber);
        public abstract int DeletequeuerecordsByCheck(byte input_Check);
        public abstract int DeletequeuerecordsByCheckTime(DateTime input_CheckTime);
        public abstract int DeletequeuerecordsByQueueLevel(int input_QueueLevel);
        public abstract int DeletequeuerecordsByIsAdd(byte input_IsAdd);
        public abstract int DeletequeuerecordsByIsCall(int input_IsCall);
        public abstract int DeletequeuerecordsByRemark(string input_Remark);
        public abstract int DeletequeuerecordsByC1(string input_C1);
        public abstract int DeletequeuerecordsByC2(string input_C2);
        public abstract int DeletequeuerecordsByC3(string input_C3);
        public abstract int DeletequeuerecordsByN1(decimal input_N1);
        public abstract int DeletequeuerecordsByN2(decimal input_N2);
        public abstract int DeletequeuerecordsByN3(decimal input_N3);
        public abstract int DeletequeuerecordsByT1(DateTime input_T1);
        public abstract int DeletequeuerecordsByT2(DateTime input_T2);
        public abstract int DeletequeuerecordsByT3(DateTime input_T3);
/// <summary>
/// Record loads by one field return Lists; LoadqueuerecordsByWinNumber and
/// QueueRecordService_GetRecordByWinNumber accept the same kind of argument and return the same
/// List&lt;queuerecord&gt; type.
/// </summary>
public abstract List<Queue.Helper.queuerecord> Loadqueuerecords ();
        public abstract List<Queue.Helper.queuerecord> LoadqueuerecordsByQueue(string input_Queue);
        public abstract List<Queue.Helper.queuerecord> LoadqueuerecordsByWinNumber(string input_WinNumber);
        public abstract List<Queue.Helper.queuerecord> LoadqueuerecordsByTypeID(string input_TypeID);
        public abstract List<Queue.Helper.queuerecord> LoadqueuerecordsByTypeName(string input_TypeName);
        public abstract List<Queue.Helper.queuerecord> LoadqueuerecordsByCreateTime(DateTime input_CreateTime);
        public abstract List<Queue.Helper.queuerecord> LoadqueuerecordsByCustomID(string input_CustomID);
        public abstract List<Queue.Helper.queuerecord> LoadqueuerecordsByCustomIDCard(string input_CustomIDCard);
        public abstract List<Queue.Helper.queuerecord> LoadqueuerecordsByCustomName(string input_CustomName);
        public abstract List<Queue.Helper.queuerecord> LoadqueuerecordsByCustomPhone(string input_CustomPhone);
        public abstract List<Queue.Helper.queuerecord> LoadqueuerecordsByIsYY(byte input_IsYY);
        public abstract List<Queue.Helper.queuerecord> LoadqueuerecordsByYYNumber(string input_YYNumber);
        public abstract List<Queue.Helper.queuerecord> LoadqueuerecordsByCheck(byte input_Check);
        public abstract List<Queue.Helper.queuerecord> LoadqueuerecordsByCheckTime(DateTime input_CheckTime);
        public abstract List<Queue.Helper.queuerecord> LoadqueuerecordsByQueueLevel(int input_QueueLevel);
        public abstract List<Queue.Helper.queuerecord> LoadqueuerecordsByIsAdd(byte input_IsAdd);
        public abstract List<Queue.Helper.queuerecord> LoadqueuerecordsByIsCall(int input_IsCall);
        public abstract List<Queue.Helper.queuerecord> LoadqueuerecordsByRemark(string input_Remark);
        public abstract List<Queue.Helper.queuerecord> LoadqueuerecordsByC1(string input_C1);
        public abstract List<Queue.Helper.queuerecord> LoadqueuerecordsByC2(string input_C2);
        public abstract List<Queue.Helper.queuerecord> LoadqueuerecordsByC3(string input_C3);
        public abstract List<Queue.Helper.queuerecord> LoadqueuerecordsByN1(decimal input_N1);
        public abstract List<Queue.Helper.queuerecord> LoadqueuerecordsByN2(decimal input_N2);
        public abstract List<Queue.Helper.queuerecord> LoadqueuerecordsByN3(decimal input_N3);
        public abstract List<Queue.Helper.queuerecord> LoadqueuerecordsByT1(DateTime input_T1);
        public abstract List<Queue.Helper.queuerecord> LoadqueuerecordsByT2(DateTime input_T2);
        public abstract List<Queue.Helper.queuerecord> LoadqueuerecordsByT3(DateTime input_T3);
/// <summary>
/// Search member closing the queuerecord block.
/// </summary>
public abstract SearchModel<Queue.Helper.queuerecord> Searchqueuerecord (Queue.Helper.Search_queuerecord args);
        /// <summary>
        /// queuerecordhis has ID as its only key path and adds the fields StartTime, EndTime,
        /// WaitTime, ProcessTime, CallTime, FinishTime and EvaluationTime to the names it shares
        /// with queuerecord.
        /// </summary>
        public abstract int Insertqueuerecordhis (Queue.Helper.queuerecordhis obj);
        public abstract int UpdatequeuerecordhisByID (Queue.Helper.queuerecordhis obj);
 		public abstract int DeletequeuerecordhisByID (string input_ID);
		public abstract Queue.Helper.queuerecordhis TryLoadqueuerecordhisByID (string input_ID);
		public abstract Queue.Helper.queuerecordhis LoadqueuerecordhisByID (string input_ID);
public abstract int Updatequeuerecordhis_Queue(string ooo_obj, string new_obj);
        /// <summary>
        /// WinID and WinName, and UserID and UserName, are separate string fields, each written
        /// through its own Update_ member.
        /// </summary>
        public abstract int Updatequeuerecordhis_WinID(string ooo_obj, string new_obj);
        public abstract int Updatequeuerecordhis_WinName(string ooo_obj, string new_obj);
        public abstract int Updatequeuerecordhis_UserID(string ooo_obj, string new_obj);
        public abstract int Updatequeuerecordhis_UserName(string ooo_obj, string new_obj);
        public abstract int Updatequeuerecordhis_TypeID(string ooo_obj, string new_obj);
        public abstract int Updatequeuerecordhis_TypeName(string ooo_obj, string new_obj);
        /// <summary>
        /// CreateTime, StartTime and EndTime are DateTime, while WaitTime and ProcessTime are int
        /// with no unit set by the contract.
        /// </summary>
        public abstract int Updatequeuerecordhis_CreateTime(DateTime ooo_obj, DateTime new_obj);
        public abstract int Updatequeuerecordhis_StartTime(DateTime ooo_obj, DateTime new_obj);
        public abstract int Updatequeuerecordhis_EndTime(DateTime ooo_obj, DateTime new_obj);
        /// <summary>
        /// WaitTime and ProcessTime are int, the same type as the results of
        /// MonitoringService_AvgWaitTime and its siblings.
        /// </summary>
        public abstract int Updatequeuerecordhis_WaitTime(int ooo_obj, int new_obj);
        public abstract int Updatequeuerecordhis_ProcessTime(int ooo_obj, int new_obj);
        public abstract int Updatequeuerecordhis_CustomID(string ooo_obj, string new_obj);
        public abstract int Updatequeuerecordhis_CustomIDCard(string ooo_obj, string new_obj);
        public abstract int Updatequeuerecordhis_CustomName(string ooo_obj, string new_obj);
        public abstract int Updatequeuerecordhis_CustomPhone(string ooo_obj, string new_obj);
        /// <summary>
        /// IsProcessed, IsAdd, IsCall, IsYY and IsFinish are all byte on this entity, so each has
        /// byte overloads for Update_, Count, Delete and Load.
        /// </summary>
        public abstract int Updatequeuerecordhis_IsProcessed(byte ooo_obj, byte new_obj);
        public abstract int Updatequeuerecordhis_IsAdd(byte ooo_obj, byte new_obj);
        public abstract int Updatequeuerecordhis_IsCall(byte ooo_obj, byte new_obj);
        public abstract int Updatequeuerecordhis_CallTime(DateTime ooo_obj, DateTime new_obj);
        public abstract int Updatequeuerecordhis_IsYY(byte ooo_obj, byte new_obj);
        public abstract int Updatequeuerecordhis_YYNumber(string ooo_obj, string new_obj);
        public abstract int Updatequeuerecordhis_CheckTime(DateTime ooo_obj, DateTime new_obj);
        public abstract int Updatequeuerecordhis_IsFinish(byte ooo_obj, byte new_obj);
        public abstract int Updatequeuerecordhis_FinishTime(DateTime ooo_obj, DateTime new_obj);
        /// <summary>
        /// Evaluation is a string and Sorce an int, each with its own Update_ member.
        /// </summary>
        public abstract int Updatequeuerecordhis_Evaluation(string ooo_obj, string new_obj);
        public abstract int Updatequeuerecordhis_EvaluationTime(DateTime ooo_obj, DateTime new_obj);
        public abstract int Updatequeuerecordhis_Sorce(int ooo_obj, int new_obj);
        public abstract int Updatequeuerecordhis_QueueLevel(int ooo_obj, int new_obj);
        public abstract int Updatequeuerecordhis_Remark(string ooo_obj, string new_obj);
        public abstract int Updatequeuerecordhis_C1(string ooo_obj, string new_obj);
        public abstract int Updatequeuerecordhis_C2(string ooo_obj, string new_obj);
        public abstract int Updatequeuerecordhis_C3(string ooo_obj, string new_obj);
        public abstract int Updatequeuerecordhis_N1(decimal ooo_obj, decimal new_obj);
        public abstract int Updatequeuerecordhis_N2(decimal ooo_obj, decimal new_obj);
        public abstract int Updatequeuerecordhis_N3(decimal ooo_obj, decimal new_obj);
        public abstract int Updatequeuerecordhis_T1(DateTime ooo_obj, DateTime new_obj);
        public abstract int Updatequeuerecordhis_T2(DateTime ooo_obj, DateTime new_obj);
        public abstract int Updatequeuerecordhis_T3(DateTime ooo_obj, DateTime new_obj);
        /// <summary>
        /// Countqueuerecordhiss and its per-field overloads return decimal, while
        /// StatisticsService_GetQueueRecordHisCount returns int for a filter string.
        /// </summary>
        public abstract decimal Countqueuerecordhiss ();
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
        /// CountqueuerecordhissByWaitTime takes a single int; the contract has no range form for
        /// wait or process times.
        /// </summary>
        public abstract decimal CountqueuerecordhissByWaitTime(int input_WaitTime);
        public abstract decimal CountqueuerecordhissByProcessTime(int input_ProcessTime);
        public abstract decimal CountqueuerecordhissByCustomID(string input_CustomID);
        public abstract decimal CountqueuerecordhissByCustomIDCard(string input_CustomIDCard);
        public abstract decimal CountqueuerecordhissByCustomName(string input_CustomName);
        public abstract decimal CountqueuerecordhissByCustomPhone(string input_CustomPhone);
        public abstract decimal CountqueuerecordhissByIsProcessed(byte input_IsProcessed);
        public abstract decimal CountqueuerecordhissByIsAdd(byte input_IsAdd);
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
/// <summary>
/// Takes no filter; each per-field delete after it takes one value of its field's type.
/// </summary>
public abstract int Deletequeuerecordhiss ();
        public abstract int DeletequeuerecordhissByQueue(string input_Queue);
        public abstract int DeletequeuerecordhissByWinID(string input_WinID);
        public abstract int DeletequeuerecordhissByWinName(string input_WinName);
        public abstract int DeletequeuerecordhissByUserID(string input_UserID);
        public abstract int DeletequeuerecordhissByUserName(string input_UserName);
        public abstract int DeletequeuerecordhissByTypeID(string input_TypeID);
        public abstract int DeletequeuerecordhissByTypeName(string input_TypeName);
        public abstract int DeletequeuerecordhissByCreateTime(DateTime input_CreateTime);
        public abstract int DeletequeuerecordhissByStartTime(DateTime input_StartTime);
        public abstract int DeletequeuerecordhissByEndTime(DateTime input_EndTime);
        public abstract int DeletequeuerecordhissByWaitTime(int input_WaitTime);
        public abstract int DeletequeuerecordhissByProcessTime(int input_ProcessTime);
        public abstract int DeletequeuerecordhissByCustomID(string input_CustomID);
        public abstract int DeletequeuerecordhissByCustomIDCard(string input_CustomIDCard);
        public abstract int DeletequeuerecordhissByCustomName(string input_CustomName);
        public abstract int DeletequeuerecordhissByCustomPhone(string input_CustomPhone);
        public abstract int DeletequeuerecordhissByIsProcessed(byte input_IsProcessed);
        public abstract int DeletequeuerecordhissByIsAdd(byte input_IsAdd);
        public abstract int DeletequeuerecordhissByIsCall(byte input_IsCall);
        public abstract int DeletequeuerecordhissByCallTime(DateTime input_CallTime);
        public abstract int DeletequeuerecordhissByIsYY(byte input_IsYY);
        public abstract int DeletequeuerecordhissByYYNumber(string input_YYNumber);
        public abstract int DeletequeuerecordhissByCheckTime(DateTime input_CheckTime);
        public abstract int DeletequeuerecordhissByIsFinish(byte input_IsFinish);
        public abstract int DeletequeuerecordhissByFinishTime(DateTime input_FinishTime);
        public abstract int DeletequeuerecordhissByEvaluation(string input_Evaluation);
        public abstract int DeletequeuerecordhissByEvaluationTime(DateTime input_EvaluationTime);
        public abstract int DeletequeuerecordhissBySorce(int input_Sorce);
        public abstract int DeletequeuerecordhissByQueueLevel(int input_QueueLevel);
        public abstract int DeletequeuerecordhissByRemark(string input_Remark);
        public abstract int DeletequeuerecordhissByC1(string input_C1);
        public abstract int DeletequeuerecordhissByC2(string input_C2);
        public abstract int DeletequeuerecordhissByC3(string input_C3);
        public abstract int DeletequeuerecordhissByN1(decimal input_N1);
        public abstract int DeletequeuerecordhissByN2(decimal input_N2);
        public abstract int DeletequeuerecordhissByN3(decimal input_N3);
        public abstract int DeletequeuerecordhissByT1(DateTime input_T1);
        public abstract int DeletequeuerecordhissByT2(DateTime input_T2);
        public abstract int DeletequeuerecordhissByT3(DateTime input_T3);
/// <summary>
/// Unfiltered and per-field history loads returning List&lt;queuerecordhis&gt;;
/// QueueRecordHisService_GetRecordHisByWinNumber is the service-layer load by window number, while
/// these offer WinID and WinName.
/// </summary>
public abstract List<Queue.Helper.queuerecordhis> Loadqueuerecordhiss ();
        public abstract List<Queue.Helper.queuerecordhis> LoadqueuerecordhissByQueue(string input_Queue);
        public abstract List<Queue.Helper.queuerecordhis> LoadqueuerecordhissByWinID(string input_WinID);
        public abstract List<Queue.Helper.queuerecordhis> LoadqueuerecordhissByWinName(string input_WinName);
        public abstract List<Queue.Helper.queuerecordhis> LoadqueuerecordhissByUserID(string input_UserID);
        public abstract List<Queue.Helper.queuerecordhis> LoadqueuerecordhissByUserName(string input_UserName);
        public abstract List<Queue.Helper.queuerecordhis> LoadqueuerecordhissByTypeID(string input_TypeID);
        public abstract List<Queue.Helper.queuerecordhis> LoadqueuerecordhissByTypeName(string input_TypeName);
        public abstract List<Queue.Helper.queuerecordhis> LoadqueuerecordhissByCreateTime(DateTime input_CreateTime);
        public abstract List<Queue.Helper.queuerecordhis> LoadqueuerecordhissByStartTime(DateTime input_StartTime);
        public abstract List<Queue.Helper.queuerecordhis> LoadqueuerecordhissByEndTime(DateTime input_EndTime);
        public abstract List<Queue.Helper.queuerecordhis> LoadqueuerecordhissByWaitTime(int input_WaitTime);
        public abstract List<Queue.Helper.queuerecordhis> LoadqueuerecordhissByProcessTime(int input_ProcessTime);
        public abstract List<Queue.Helper.queuerecordhis> LoadqueuerecordhissByCustomID(string input_CustomID);
        public abstract List<Queue.Helper.queuerecordhis> LoadqueuerecordhissByCustomIDCard(string input_CustomIDCard);
        public abstract List<Queue.Helper.queuerecordhis> LoadqueuerecordhissByCustomName(string input_CustomName);
        public abstract List<Queue.Helper.queuerecordhis> LoadqueuerecordhissByCustomPhone(string input_CustomPhone);
        public abstract List<Queue.Helper.queuerecordhis> LoadqueuerecordhissByIsProcessed(byte input_IsProcessed);
        public abstract List<Queue.Helper.queuerecordhis> LoadqueuerecordhissByIsAdd(byte input_IsAdd);
        public abstract List<Queue.Helper.queuerecordhis> LoadqueuerecordhissByIsCall(byte input_IsCall);
        public abstract List<Queue.Helper.queuerecordhis> LoadqueuerecordhissByCallTime(DateTime input_CallTime);
        public abstract List<Queue.Helper.queuerecordhis> LoadqueuerecordhissByIsYY(byte input_IsYY);
        public abstract List<Queue.Helper.queuerecordhis> LoadqueuerecordhissByYYNumber(string input_YYNumber);
        public abstract List<Queue.Helper.queuerecordhis> LoadqueuerecordhissByCheckTime(DateTime input_CheckTime);
        public abstract List<Queue.Helper.queuerecordhis> LoadqueuerecordhissByIsFinish(byte input_IsFinish);
        public abstract List<Queue.Helper.queuerecordhis> LoadqueuerecordhissByFinishTime(DateTime input_FinishTime);
        public abstract List<Queue.Helper.queuerecordhis> LoadqueuerecordhissByEvaluation(string input_Evaluation);
        public abstract List<Queue.Helper.queuerecordhis> LoadqueuerecordhissByEvaluationTime(DateTime input_EvaluationTime);
        public abstract List<Queue.Helper.queuerecordhis> LoadqueuerecordhissBySorce(int input_Sorce);
        public abstract List<Queue.Helper.queuerecordhis> LoadqueuerecordhissByQueueLevel(int input_QueueLevel);
        public abstract List<Queue.Helper.queuerecordhis> LoadqueuerecordhissByRemark(string input_Remark);
        public abstract List<Queue.Helper.queuerecordhis> LoadqueuerecordhissByC1(string input_C1);
        public abstract List<Queue.Helper.queuerecordhis> LoadqueuerecordhissByC2(string input_C2);
        public abstract List<Queue.Helper.queuerecordhis> LoadqueuerecordhissByC3(string input_C3);
        public abstract List<Queue.Helper.queuerecordhis> LoadqueuerecordhissByN1(decimal input_N1);
        public abstract List<Queue.Helper.queuerecordhis> LoadqueuerecordhissByN2(decimal input_N2);
        public abstract List<Queue.Helper.queuerecordhis> LoadqueuerecordhissByN3(decimal input_N3);
        public abstract List<Queue.Helper.queuerecordhis> LoadqueuerecordhissByT1(DateTime input_T1);
        public abstract List<Queue.Helper.queuerecordhis> LoadqueuerecordhissByT2(DateTime input_T2);
        public abstract List<Queue.Helper.queuerecordhis> LoadqueuerecordhissByT3(DateTime input_T3);
/// <summary>
/// Search member closing the queuerecordhis block.
/// </summary>
public abstract SearchModel<Queue.Helper.queuerecordhis> Searchqueuerecordhis (Queue.Helper.Search_queuerecordhis args);
        /// <summary>
        /// queueservergroup has two key paths, ID and GroupName, and only four other fields,
        /// ParentID, Remark, ModifiedBy and ModifiedTime; GroupName has no Update_ member of its
        /// own.
        /// </summary>
        public abstract int Insertqueueservergroup (Queue.Helper.queueservergroup obj);
        public abstract int UpdatequeueservergroupByID (Queue.Helper.queueservergroup obj);
        /// <summary>
        /// Matches on the GroupName inside obj, the same whole-object pattern as the ByID update.
        /// </summary>
        public abstract int UpdatequeueservergroupByGroupName (Queue.Helper.queueservergroup obj);
 		public abstract int DeletequeueservergroupByID (string input_ID);
		/// <summary>
		/// Deleting by GroupName takes only the name string, so a caller holding a name can remove
		/// a group without loading it first.
		/// </summary>
		public abstract int DeletequeueservergroupByGroupName (string input_GroupName);
		public abstract Queue.Helper.queueservergroup TryLoadqueueservergroupByID (string input_ID);
		public abstract Queue.Helper.queueservergroup LoadqueueservergroupByID (string input_ID);
		/// <summary>
		/// TryLoad and Load by GroupName mirror the ByID pair with one string parameter.
		/// </summary>
		public abstract Queue.Helper.queueservergroup TryLoadqueueservergroupByGroupName (string input_GroupName);
		public abstract Queue.Helper.queueservergroup LoadqueueservergroupByGroupName (string input_GroupName);
/// <summary>
/// ParentID is a string, so group nesting here, as on queuecustomergroup, lives only in these
/// values.
/// </summary>
public abstract int Updatequeueservergroup_ParentID(string ooo_obj, string new_obj);
        public abstract int Updatequeueservergroup_Remark(string ooo_obj, string new_obj);
        public abstract int Updatequeueservergroup_ModifiedBy(string ooo_obj, string new_obj);
        /// <summary>
        /// ModifiedTime is the only DateTime field of queueservergroup.
        /// </summary>
        public abstract int Updatequeueservergroup_ModifiedTime(DateTime ooo_obj, DateTime new_obj);
        /// <summary>
        /// Counts for server groups, unfiltered or by one of the four non-key fields, each
        /// returning decimal.
        /// </summary>
        public abstract decimal Countqueueservergroups ();
        public abstract decimal CountqueueservergroupsByParentID(string input_ParentID);
        public abstract decimal CountqueueservergroupsByRemark(string input_Remark);
        public abstract decimal CountqueueservergroupsByModifiedBy(string input_ModifiedBy);
        public abstract decimal CountqueueservergroupsByModifiedTime(DateTime input_ModifiedTime);
/// <summary>
/// Takes no filter; the four per-field deletes narrow by one value each.
/// </summary>
public abstract int Deletequeueservergroups ();
        public abstract int DeletequeueservergroupsByParentID(string input_ParentID);
        public abstract int DeletequeueservergroupsByRemark(string input_Remark);
        public abstract int DeletequeueservergroupsByModifiedBy(string input_ModifiedBy);
        public abstract int DeletequeueservergroupsByModifiedTime(DateTime input_ModifiedTime);
/// <summary>
/// Loads for server groups returning Lists; LoadqueueservergroupsByParentID lists the groups
/// sharing one ParentID value.
/// </summary>
public abstract List<Queue.Helper.queueservergroup> Loadqueueservergroups ();
        public abstract List<Queue.Helper.queueservergroup> LoadqueueservergroupsByParentID(string input_ParentID);
        public abstract List<Queue.Helper.queueservergroup> LoadqueueservergroupsByRemark(string input_Remark);
        public abstract List<Queue.Helper.queueservergroup> LoadqueueservergroupsByModifiedBy(string input_ModifiedBy);
        public abstract List<Queue.Helper.queueservergroup> LoadqueueservergroupsByModifiedTime(DateTime input_ModifiedTime);
/// <summary>
/// Search member closing the queueservergroup block.
/// </summary>
public abstract SearchModel<Queue.Helper.queueservergroup> Searchqueueservergroup (Queue.Helper.Search_queueservergroup args);
        /// <summary>
        /// queueservertype has three key paths, TypeID, TypeCode and TypeName, each with an update,
        /// a delete and a TryLoad and Load pair; none of the three has an Update_ or per-field
        /// Count, Delete or Load member.
        /// </summary>
        public abstract int Insertqueueservertype (Queue.Helper.queueservertype obj);
        public abstract int UpdatequeueservertypeByTypeID (Queue.Helper.queueservertype obj);
        /// <summary>
        /// The ByTypeCode and ByTypeName updates take only obj, like the ByTypeID update, so the
        /// key they match on has to be set on the object.
        /// </summary>
        public abstract int UpdatequeueservertypeByTypeCode (Queue.Helper.queueservertype obj);
        public abstract int UpdatequeueservertypeByTypeName (Queue.Helper.queueservertype obj);
 		public abstract int DeletequeueservertypeByTypeID (string input_TypeID);
		/// <summary>
		/// Three delete paths, one per key, each taking a single string.
		/// </summary>
		public abstract int DeletequeueservertypeByTypeCode (string input_TypeCode);
		public abstract int DeletequeueservertypeByTypeName (string input_TypeName);
		/// <summary>
		/// Six load members, a TryLoad and Load pair per key, all with one string parameter.
		/// </summary>
		public abstract Queue.Helper.queueservertype TryLoadqueueservertypeByTypeID (string input_TypeID);
		public abstract Queue.Helper.queueservertype LoadqueueservertypeByTypeID (string input_TypeID);
		public abstract Queue.Helper.queueservertype TryLoadqueueservertypeByTypeCode (string input_TypeCode);
		public abstract Queue.Helper.queueservertype LoadqueueservertypeByTypeCode (string input_TypeCode);
		public abstract Queue.Helper.queueservertype TryLoadqueueservertypeByTypeName (string input_TypeName);
		public abstract Queue.Helper.queueservertype LoadqueueservertypeByTypeName (string input_TypeName);
/// <summary>
/// GroupID and GroupName are both held on the type as strings with separate Update_ members;
/// QueueServerTypeService_SearchByGroupIDs also takes group ids as strings.
/// </summary>
public abstract int Updatequeueservertype_GroupID(string ooo_obj, string new_obj);
        public abstract int Updatequeueservertype_GroupName(string ooo_obj, string new_obj);
        public abstract int Updatequeueservertype_CallPrev(string ooo_obj, string new_obj);
        /// <summary>
        /// CallPrev, CallNumS and CallNumE, like YYType, YYPrev, YYNumS and YYNumE below, are
        /// strings, so their Update_, Count, Delete and Load members all take string values.
        /// </summary>
        public abstract int Updatequeueservertype_CallNumS(string ooo_obj, string new_obj);
        public abstract int Updatequeueservertype_CallNumE(string ooo_obj, string new_obj);
        public abstract int Updatequeueservertype_YYType(string ooo_obj, string new_obj);
        public abstract int Updatequeueservertype_YYPrev(string ooo_obj, string new_obj);
        public abstract int Updatequeueservertype_YYNumS(string ooo_obj, string new_obj);
        public abstract int Updatequeueservertype_YYNumE(string ooo_obj, string new_obj);
        /// <summary>
        /// PlayerID shares its name with the argument of QueueServerTypeService_GetByPlayerID and
        /// is a string like it.
        /// </summary>
        public abstract int Updatequeueservertype_PlayerID(string ooo_obj, string new_obj);
        /// <summary>
        /// ProcessTimeout is an int with no unit given in the contract.
        /// </summary>
        public abstract int Updatequeueservertype_ProcessTimeout(int ooo_obj, int new_obj);
        /// <summary>
        /// NextTypeID is a string, the same type as the TypeID key, and nothing in these signatures
        /// ties its value to an existing server type.
        /// </summary>
        public abstract int Updatequeueservertype_NextTypeID(string ooo_obj, string new_obj);
        /// <summary>
        /// TypeLevel is int, as is QueueLevel on queuerecord.
        /// </summary>
        public abstract int Updatequeueservertype_TypeLevel(int ooo_obj, int new_obj);
        /// <summary>
        /// TakeTicketTime is a string rather than a DateTime, so its members take text values.
        /// </summary>
        public abstract int Updatequeueservertype_TakeTicketTime(string ooo_obj, string new_obj);
        /// <summary>
        /// Fourteen int fields follow, a Morning and an Afternoon count for each day from Mon to
        /// Sun, each with its own Update_, Count, Delete and Load member. Choosing the field for a
        /// given moment means mapping the weekday and the half of the day to one name, for example
        /// a Wednesday afternoon to WedAfternoonCount.
        /// </summary>
        public abstract int Updatequeueservertype_MonMorningCount(int ooo_obj, int new_obj);
        public abstract int Updatequeueservertype_MonAfternoonCount(int ooo_obj, int new_obj);
        public abstract int Updatequeueservertype_TueMorningCount(int ooo_obj, int new_obj);
        public abstract int Updatequeueservertype_TueAfternoonCount(int ooo_obj, int new_obj);
        public abstract int Updatequeueservertype_WedMorningCount(int ooo_obj, int new_obj);
        public abstract int Updatequeueservertype_WedAfternoonCount(int ooo_obj, int new_obj);
        public abstract int Updatequeueservertype_ThuMorningCount(int ooo_obj, int new_obj);
        public abstract int Updatequeueservertype_ThuAfternoonCount(int ooo_obj, int new_obj);
        public abstract int Updatequeueservertype_FriMorningCount(int ooo_obj, int new_obj);
        public abstract int Updatequeueservertype_FriAfternoonCount(int ooo_obj, int new_obj);
        public abstract int Updatequeueservertype_SatMorningCount(int ooo_obj, int new_obj);
        public abstract int Updatequeueservertype_SatAfternoonCount(int ooo_obj, int new_obj);
        public abstract int Updatequeueservertype_SunMorningCount(int ooo_obj, int new_obj);
        public abstract int Updatequeueservertype_SunAfternoonCount(int ooo_obj, int new_obj);
        /// <summary>
        /// IsPassword, IsID, IsIC, IsCard and IsTerminated are bytes, so their members take byte
        /// flag values.
        /// </summary>
        public abstract int Updatequeueservertype_IsPassword(byte ooo_obj, byte new_obj);
        public abstract int Updatequeueservertype_IsID(byte ooo_obj, byte new_obj);
        public abstract int Updatequeueservertype_IsIC(byte ooo_obj, byte new_obj);
        public abstract int Updatequeueservertype_IsCard(byte ooo_obj, byte new_obj);
        public abstract int Updatequeueservertype_IsTerminated(byte ooo_obj, byte new_obj);
        /// <summary>
        /// AllowCallCount and RecallCount are int fields with separate Update_ members.
        /// </summary>
        public abstract int Updatequeueservertype_AllowCallCount(int ooo_obj, int new_obj);
        public abstract int Updatequeueservertype_RecallCount(int ooo_obj, int new_obj);
        public abstract int Updatequeueservertype_Remark(string ooo_obj, string new_obj);
        /// <summary>
        /// PrintConfigId is a string, the same type as the ID key of queueprintconfig.
        /// </summary>
        public abstract int Updatequeueservertype_PrintConfigId(string ooo_obj, string new_obj);
        public abstract int Updatequeueservertype_C1(string ooo_obj, string new_obj);
        public abstract int Updatequeueservertype_C2(string ooo_obj, string new_obj);
        public abstract int Updatequeueservertype_C3(string ooo_obj, string new_obj);
        public abstract int Updatequeueservertype_N1(decimal ooo_obj, decimal new_obj);
        public abstract int Updatequeueservertype_N2(decimal ooo_obj, decimal new_obj);
        public abstract int Updatequeueservertype_N3(decimal ooo_obj, decimal new_obj);
        public abstract int Updatequeueservertype_T1(DateTime ooo_obj, DateTime new_obj);
        public abstract int Updatequeueservertype_T2(DateTime ooo_obj, DateTime new_obj);
        public abstract int Updatequeueservertype_T3(DateTime ooo_obj, DateTime new_obj);
        /// <summary>
        /// Counts for server types, unfiltered or by any one non-key field, each returning decimal.
        /// </summary>
        public abstract decimal Countqueueservertypes ();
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
        /// The fourteen weekday counters get their own count overloads, each taking one int.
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
        public abstract decimal CountqueueservertypesByC1(string input_C1);
        public abstract decimal CountqueueservertypesByC2(string input_C2);
        public abstract decimal CountqueueservertypesByC3(string input_C3);
        public abstract decimal CountqueueservertypesByN1(decimal input_N1);
        public abstract decimal CountqueueservertypesByN2(decimal input_N2);
        public abstract decimal CountqueueservertypesByN3(decimal input_N3);
        public abstract decimal CountqueueservertypesByT1(DateTime input_T1);
        public abstract decimal CountqueueservertypesByT2(DateTime input_T2);
        public abstract decimal CountqueueservertypesByT3(DateTime input_T3);
/// <summary>
/// Takes no filter; each per-field delete after it takes one value.
/// </summary>
public abstract int Deletequeueservertypes ();
        public abstract int DeletequeueservertypesByGroupID(string input_GroupID);
        public abstract int DeletequeueservertypesByGroupName(string input_GroupName);
        public abstract int DeletequeueservertypesByCallPrev(string input_CallPrev);
        public abstract int DeletequeueservertypesByCallNumS(string input_CallNumS);
        public abstract int DeletequeueservertypesByCallNumE(string input_CallNumE);
        public abstract int DeletequeueservertypesByYYType(string input_YYType);
        public abstract int DeletequeueservertypesByYYPrev(string input_YYPrev);
        public abstract int DeletequeueservertypesByYYNumS(string input_YYNumS);
        public abstract int DeletequeueservertypesByYYNumE(string input_YYNumE);
        public abstract int DeletequeueservertypesByPlayerID(string input_PlayerID);
        public abstract int DeletequeueservertypesByProcessTimeout(int input_ProcessTimeout);
        public abstract int DeletequeueservertypesByNextTypeID(string input_NextTypeID);
        public abstract int DeletequeueservertypesByTypeLevel(int input_TypeLevel);
        public abstract int DeletequeueservertypesByTakeTicketTime(string input_TakeTicketTime);
        public abstract int DeletequeueservertypesByMonMorningCount(int input_MonMorningCount);
        public abstract int DeletequeueservertypesByMonAfternoonCount(int input_MonAfternoonCount);
        public abstract int DeletequeueservertypesByTueMorningCount(int input_TueMorningCount);
        public abstract int DeletequeueservertypesByTueAfternoonCount(int input_TueAfternoonCount);
        public abstract int DeletequeueservertypesByWedMorningCount(int input_WedMorningCount);
        public abstract int DeletequeueservertypesByWedAfternoonCount(int input_WedAfternoonCount);
        public abstract int DeletequeueservertypesByThuMorningCount(int input_ThuMorningCount);
        public abstract int DeletequeueservertypesByThuAfternoonCount(int input_ThuAfternoonCount);
        public abstract int DeletequeueservertypesByFriMorningCount(int input_FriMorningCount);
        public abstract int DeletequeueservertypesByFriAfternoonCount(int input_FriAfternoonCount);
        public abstract int DeletequeueservertypesBySatMorningCount(int input_SatMorningCount);
        public abstract int DeletequeueservertypesBySatAfternoonCount(int input_SatAfternoonCount);
        public abstract int DeletequeueservertypesBySunMorningCount(int input_SunMorningCount);
        public abstract int DeletequeueservertypesBySunAfternoonCount(int input_SunAfternoonCount);
        public abstract int DeletequeueservertypesByIsPassword(byte input_IsPassword);
        public abstract int DeletequeueservertypesByIsID(byte input_IsID);
        public abstract int DeletequeueservertypesByIsIC(byte input_IsIC);
        public abstract int DeletequeueservertypesByIsCard(byte input_IsCard);
        public abstract int DeletequeueservertypesByIsTerminated(byte input_IsTerminated);
        public abstract int DeletequeueservertypesByAllowCallCount(int input_AllowCallCount);
        public abstract int DeletequeueservertypesByRecallCount(int input_RecallCount);
        public abstract int DeletequeueservertypesByRemark(string input_Remark);
        public abstract int DeletequeueservertypesByPrintConfigId(string input_PrintConfigId);
        public abstract int DeletequeueservertypesByC1(string input_C1);
        public abstract int DeletequeueservertypesByC2(string input_C2);
        public abstract int DeletequeueservertypesByC3(string input_C3);
        public abstract int DeletequeueservertypesByN1(decimal input_N1);
        public abstract int DeletequeueservertypesByN2(decimal input_N2);
        public abstract int DeletequeueservertypesByN3(decimal input_N3);
        public abstract int DeletequeueservertypesByT1(DateTime input_T1);
        public abstract int DeletequeueservertypesByT2(DateTime input_T2);
        public abstract int DeletequeueservertypesByT3(DateTime input_T3);
/// <summary>
/// Loads for server types return Lists; the service members at the top load by window id and by
/// player id instead of by these fields.
/// </summary>
public abstract List<Queue.Helper.queueservertype> Loadqueueservertypes ();
        public abstract List<Queue.Helper.queueservertype> LoadqueueservertypesByGroupID(string input_GroupID);
        public abstract List<Queue.Helper.queueservertype> LoadqueueservertypesByGroupName(string input_GroupName);
        public abstract List<Queue.Helper.queueservertype> LoadqueueservertypesByCallPrev(string input_CallPrev);
        public abstract List<Queue.Helper.queueservertype> LoadqueueservertypesByCallNumS(string input_CallNumS);
        public abstract List<Queue.Helper.queueservertype> LoadqueueservertypesByCallNumE(string input_CallNumE);
        public abstract List<Queue.Helper.queueservertype> LoadqueueservertypesByYYType(string input_YYType);
        public abstract List<Queue.Helper.queueservertype> LoadqueueservertypesByYYPrev(string input_YYPrev);
        public abstract List<Queue.Helper.queueservertype> LoadqueueservertypesByYYNumS(string input_YYNumS);
        public abstract List<Queue.Helper.queueservertype> LoadqueueservertypesByYYNumE(string input_YYNumE);
        public abstract List<Queue.Helper.queueservertype> LoadqueueservertypesByPlayerID(string input_PlayerID);
        public abstract List<Queue.Helper.queueservertype> LoadqueueservertypesByProcessTimeout(int input_ProcessTimeout);
        public abstract List<Queue.Helper.queueservertype> LoadqueueservertypesByNextTypeID(string input_NextTypeID);
        public abstract List<Queue.Helper.queueservertype> LoadqueueservertypesByTypeLevel(int input_TypeLevel);
        public abstract List<Queue.Helper.queueservertype> LoadqueueservertypesByTakeTicketTime(string input_TakeTicketTime);
        public abstract List<Queue.Helper.queueservertype> LoadqueueservertypesByMonMorningCount(int input_MonMorningCount);
        public abstract List<Queue.Helper.queueservertype> LoadqueueservertypesByMonAfternoonCount(int input_MonAfternoonCount);
        public abstract List<Queue.Helper.queueservertype> LoadqueueservertypesByTueMorningCount(int input_TueMorningCount);
        public abstract List<Queue.Helper.queueservertype> LoadqueueservertypesByTueAfternoonCount(int input_TueAfternoonCount);
        public abstract List<Queue.Helper.queueservertype> LoadqueueservertypesByWedMorningCount(int input_WedMorningCount);
        public abstract List<Queue.Helper.queueservertype> LoadqueueservertypesByWedAfternoonCount(int input_WedAfternoonCount);
        public abstract List<Queue.Helper.queueservertype> LoadqueueservertypesByThuMorningCount(int input_ThuMorningCount);
        public abstract List<Queue.Helper.queueservertype> LoadqueueservertypesByThuAfternoonCount(int input_ThuAfternoonCount);
        public abstract List<Queue.Helper.queueservertype> LoadqueueservertypesByFriMorningCount(int input_FriMorningCount);
        public abstract List<Queue.Helper.queueservertype> LoadqueueservertypesByFriAfternoonCount(int input_FriAfternoonCount);
        public abstract List<Queue.Helper.queueservertype> LoadqueueservertypesBySatMorningCount(int input_SatMorningCount);
        public abstract List<Queue.Helper.queueservertype> LoadqueueservertypesBySatAfternoonCount(int input_SatAfternoonCount);
        public abstract List<Queue.Helper.queueservertype> LoadqueueservertypesBySunMorningCount(int input_SunMorningCount);
        public abstract List<Queue.Helper.queueservertype> LoadqueueservertypesBySunAfternoonCount(int input_SunAfternoonCount);
        public abstract List<Queue.Helper.queueservertype> LoadqueueservertypesByIsPassword(byte input_IsPassword);
        public abstract List<Queue.Helper.queueservertype> LoadqueueservertypesByIsID(byte input_IsID);
        public abstract List<Queue.Helper.queueservertype> LoadqueueservertypesByIsIC(byte input_IsIC);
        public abstract List<Queue.Helper.queueservertype> LoadqueueservertypesByIsCard(byte input_IsCard);
        public abstract List<Queue.Helper.queueservertype> LoadqueueservertypesByIsTerminated(byte input_IsTerminated);
        public abstract List<Queue.Helper.queueservertype> LoadqueueservertypesByAllowCallCount(int input_AllowCallCount);
        public abstract List<Queue.Helper.queueservertype> LoadqueueservertypesByRecallCount(int input_RecallCount);
        public abstract List<Queue.Helper.queueservertype> LoadqueueservertypesByRemark(string input_Remark);
        public abstract List<Queue.Helper.queueservertype> LoadqueueservertypesByPrintConfigId(string input_PrintConfigId);
        public abstract List<Queue.Helper.queueservertype> LoadqueueservertypesByC1(string input_C1);
        public abstract List<Queue.Helper.queueservertype> LoadqueueservertypesByC2(string input_C2);
        public abstract List<Queue.Helper.queueservertype> LoadqueueservertypesByC3(string input_C3);
        public abstract List<Queue.Helper.queueservertype> LoadqueueservertypesByN1(decimal input_N1);
        public abstract List<Queue.Helper.queueservertype> LoadqueueservertypesByN2(decimal input_N2);
        public abstract List<Queue.Helper.queueservertype> LoadqueueservertypesByN3(decimal input_N3);
        public abstract List<Queue.Helper.queueservertype> LoadqueueservertypesByT1(DateTime input_T1);
        public abstract List<Queue.Helper.queueservertype> LoadqueueservertypesByT2(DateTime input_T2);
        public abstract List<Queue.Helper.queueservertype> LoadqueueservertypesByT3(DateTime input_T3);
/// <summary>
/// Search member closing the queueservertype block; QueueServerTypeService_SearchCombo and
/// SearchByGroupIDs accept the same Search_queueservertype argument.
/// </summary>
public abstract SearchModel<Queue.Helper.queueservertype> Searchqueueservertype (Queue.Helper.Search_queueservertype args);
        /// <summary>
        /// queuetimesplit has ID as its only key path and just two fields, StartTime and EndTime,
        /// both DateTime.
        /// </summary>
        public abstract int Insertqueuetimesplit (Queue.Helper.queuetimesplit obj);
        public abstract int UpdatequeuetimesplitByID (Queue.Helper.queuetimesplit obj);
 		public abstract int DeletequeuetimesplitByID (string input_ID);
		public abstract Queue.Helper.queuetimesplit TryLoadqueuetimesplitByID (string input_ID);
		public abstract Queue.Helper.queuetimesplit LoadqueuetimesplitByID (string input_ID);
/// <summary>
/// StartTime and EndTime are updated separately, so changing both ends of a split takes two Update_
/// calls or one UpdatequeuetimesplitByID with a whole object.
/// </summary>
public abstract int Updatequeuetimesplit_StartTime(DateTime ooo_obj, DateTime new_obj);
        public abstract int Updatequeuetimesplit_EndTime(DateTime ooo_obj, DateTime new_obj);
        /// <summary>
        /// Counts for time splits, unfiltered or by one exact StartTime or EndTime value, returning
        /// decimal.
        /// </summary>
        public abstract decimal Countqueuetimesplits ();
        public abstract decimal CountqueuetimesplitsByStartTime(DateTime input_StartTime);
        public abstract decimal CountqueuetimesplitsByEndTime(DateTime input_EndTime);
/// <summary>
/// Takes no filter; the two per-field deletes each take one DateTime.
/// </summary>
public abstract int Deletequeuetimesplits ();
        public abstract int DeletequeuetimesplitsByStartTime(DateTime input_StartTime);
        public abstract int DeletequeuetimesplitsByEndTime(DateTime input_EndTime);
/// <summary>
/// Unfiltered and per-field loads for time splits, each returning a List.
/// </summary>
public abstract List<Queue.Helper.queuetimesplit> Loadqueuetimesplits ();
        public abstract List<Queue.Helper.queuetimesplit> LoadqueuetimesplitsByStartTime(DateTime input_StartTime);
        public abstract List<Queue.Helper.queuetimesplit> LoadqueuetimesplitsByEndTime(DateTime input_EndTime);
/// <summary>
/// Search member closing the queuetimesplit block.
/// </summary>
public abstract SearchModel<Queue.Helper.queuetimesplit> Searchqueuetimesplit (Queue.Helper.Search_queuetimesplit args);
        /// <summary>
        /// queuetransferrecord has ID as its only key path, an int RecordType, a DateTime
        /// CreatedTime and a string QueueID, plus the C, N and T trio.
        /// </summary>
        public abstract int Insertqueuetransferrecord (Queue.Helper.queuetransferrecord obj);
        public abstract int UpdatequeuetransferrecordByID (Queue.Helper.queuetransferrecord obj);
 		public abstract int DeletequeuetransferrecordByID (string input_ID);
		public abstract Queue.Helper.queuetransferrecord TryLoadqueuetransferrecordByID (string input_ID);
		public abstract Queue.Helper.queuetransferrecord LoadqueuetransferrecordByID (string input_ID);
/// <summary>
/// RecordType is int, the same type as the toType argument of QueueRecordService_Transfer.
/// </summary>
public abstract int Updatequeuetransferrecord_RecordType(int ooo_obj, int new_obj);
        public abstract int Updatequeuetransferrecord_CreatedTime(DateTime ooo_obj, DateTime new_obj);
        /// <summary>
        /// QueueID is a string field with its own Update_, Count, Delete and Load members.
        /// </summary>
        public abstract int Updatequeuetransferrecord_QueueID(string ooo_obj, string new_obj);
        public abstract int Updatequeuetransferrecord_C1(string ooo_obj, string new_obj);
        public abstract int Updatequeuetransferrecord_C2(string ooo_obj, string new_obj);
        public abstract int Updatequeuetransferrecord_C3(string ooo_obj, string new_obj);
        public abstract int Updatequeuetransferrecord_N1(decimal ooo_obj, decimal new_obj);
        public abstract int Updatequeuetransferrecord_N2(decimal ooo_obj, decimal new_obj);
        public abstract int Updatequeuetransferrecord_N3(decimal ooo_obj, decimal new_obj);
        public abstract int Updatequeuetransferrecord_T1(DateTime ooo_obj, DateTime new_obj);
        public abstract int Updatequeuetransferrecord_T2(DateTime ooo_obj, DateTime new_obj);
        public abstract int Updatequeuetransferrecord_T3(DateTime ooo_obj, DateTime new_obj);
        /// <summary>
        /// Counts for transfer records, unfiltered or per field, returning decimal.
        /// </summary>
        public abstract decimal Countqueuetransferrecords ();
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
/// Takes no filter; the per-field deletes narrow by one value each.
/// </summary>
public abstract int Deletequeuetransferrecords ();
        public abstract int DeletequeuetransferrecordsByRecordType(int input_RecordType);
        public abstract int DeletequeuetransferrecordsByCreatedTime(DateTime input_CreatedTime);
        public abstract int DeletequeuetransferrecordsByQueueID(string input_QueueID);
        public abstract int DeletequeuetransferrecordsByC1(string input_C1);
        public abstract int DeletequeuetransferrecordsByC2(string input_C2);
        public abstract int DeletequeuetransferrecordsByC3(string input_C3);
        public abstract int DeletequeuetransferrecordsByN1(decimal input_N1);
        public abstract int DeletequeuetransferrecordsByN2(decimal input_N2);
        public abstract int DeletequeuetransferrecordsByN3(decimal input_N3);
        public abstract int DeletequeuetransferrecordsByT1(DateTime input_T1);
        public abstract int DeletequeuetransferrecordsByT2(DateTime input_T2);
        public abstract int DeletequeuetransferrecordsByT3(DateTime input_T3);
/// <summary>
/// Loads for transfer records; LoadqueuetransferrecordsByQueueID returns the records sharing one
/// QueueID value.
/// </summary>
public abstract List<Queue.Helper.queuetransferrecord> Loadqueuetransferrecords ();
        public abstract List<Queue.Helper.queuetransferrecord> LoadqueuetransferrecordsByRecordType(int input_RecordType);
        public abstract List<Queue.Helper.queuetransferrecord> LoadqueuetransferrecordsByCreatedTime(DateTime input_CreatedTime);
        public abstract List<Queue.Helper.queuetransferrecord> LoadqueuetransferrecordsByQueueID(string input_QueueID);
        public abstract List<Queue.Helper.queuetransferrecord> LoadqueuetransferrecordsByC1(string input_C1);
        public abstract List<Queue.Helper.queuetransferrecord> LoadqueuetransferrecordsByC2(string input_C2);
        public abstract List<Queue.Helper.queuetransferrecord> LoadqueuetransferrecordsByC3(string input_C3);
        public abstract List<Queue.Helper.queuetransferrecord> LoadqueuetransferrecordsByN1(decimal input_N1);
        public abstract List<Queue.Helper.queuetransferrecord> LoadqueuetransferrecordsByN2(decimal input_N2);
        public abstract List<Queue.Helper.queuetransferrecord> LoadqueuetransferrecordsByN3(decimal input_N3);
        public abstract List<Queue.Helper.queuetransferrecord> LoadqueuetransferrecordsByT1(DateTime input_T1);
        public abstract List<Queue.Helper.queuetransferrecord> LoadqueuetransferrecordsByT2(DateTime input_T2);
        public abstract List<Queue.Helper.queuetransferrecord> LoadqueuetransferrecordsByT3(DateTime input_T3);
/// <summary>
/// Search member closing the queuetransferrecord block.
/// </summary>
public abstract SearchModel<Queue.Helper.queuetransferrecord> Searchqueuetransferrecord (Queue.Helper.Search_queuetransferrecord args);
        /// <summary>
        /// queueuser has two key paths, UserID and Account; Account has no Update_ or per-field
        /// member, so it is reached only through the ByAccount members.
        /// </summary>
        public abstract int Insertqueueuser (Queue.Helper.queueuser obj);
        public abstract int UpdatequeueuserByUserID (Queue.Helper.queueuser obj);
        /// <summary>
        /// Matches on the Account inside obj, as the ByUserID update matches on UserID.
        /// </summary>
        public abstract int UpdatequeueuserByAccount (Queue.Helper.queueuser obj);
 		public abstract int DeletequeueuserByUserID (string input_UserID);
		/// <summary>
		/// Deletes by UserID or by Account, each taking one string.
		/// </summary>
		public abstract int DeletequeueuserByAccount (string input_Account);
		public abstract Queue.Helper.queueuser TryLoadqueueuserByUserID (string input_UserID);
		public abstract Queue.Helper.queueuser LoadqueueuserByUserID (string input_UserID);
		/// <summary>
		/// TryLoad and Load by Account mirror the ByUserID pair; QueueUserService_CheckUserLogin
		/// also takes an account string.
		/// </summary>
		public abstract Queue.Helper.queueuser TryLoadqueueuserByAccount (string input_Account);
		public abstract Queue.Helper.queueuser LoadqueueuserByAccount (string input_Account);
/// <summary>
/// Password is an ordinary string field with the same Update_, Count, Delete and Load members as
/// the others, so these members take it in the same plain string form.
/// </summary>
public abstract int Updatequeueuser_Password(string ooo_obj, string new_obj);
        public abstract int Updatequeueuser_UserName(string ooo_obj, string new_obj);
        public abstract int Updatequeueuser_Sex(string ooo_obj, string new_obj);
        public abstract int Updatequeueuser_Job(string ooo_obj, string new_obj);
        /// <summary>
        /// PowerID is a string and Level an int.
        /// </summary>
        public abstract int Updatequeueuser_PowerID(string ooo_obj, string new_obj);
        public abstract int Updatequeueuser_Level(int ooo_obj, int new_obj);
        /// <summary>
        /// PhotoHash is a string kept beside the byte[] Photo, and each is written through its own
        /// Update_ call.
        /// </summary>
        public abstract int Updatequeueuser_PhotoHash(string ooo_obj, string new_obj);
        /// <summary>
        /// Photo is the only byte[] field in the contract; its Update_, Count, Delete and Load
        /// members take whole arrays, and since a C# array has no value equality of its own, how
        /// two arrays are compared is up to the implementation.
        /// </summary>
        public abstract int Updatequeueuser_Photo(byte[] ooo_obj, byte[] new_obj);
        public abstract int Updatequeueuser_Remark(string ooo_obj, string new_obj);
        public abstract int Updatequeueuser_C1(string ooo_obj, string new_obj);
        public abstract int Updatequeueuser_C2(string ooo_obj, string new_obj);
        public abstract int Updatequeueuser_C3(string ooo_obj, string new_obj);
        public abstract int Updatequeueuser_N1(decimal ooo_obj, decimal new_obj);
        public abstract int Updatequeueuser_N2(decimal ooo_obj, decimal new_obj);
        public abstract int Updatequeueuser_N3(decimal ooo_obj, decimal new_obj);
        public abstract int Updatequeueuser_T1(DateTime ooo_obj, DateTime new_obj);
        public abstract int Updatequeueuser_T2(DateTime ooo_obj, DateTime new_obj);
        public abstract int Updatequeueuser_T3(DateTime ooo_obj, DateTime new_obj);
        /// <summary>
        /// Counts for users, unfiltered or per field, returning decimal.
        /// </summary>
        public abstract decimal Countqueueusers ();
        /// <summary>
        /// CountqueueusersByPassword takes the password string like any other field value.
        /// </summary>
        public abstract decimal CountqueueusersByPassword(string input_Password);
        public abstract decimal CountqueueusersByUserName(string input_UserName);
        public abstract decimal CountqueueusersBySex(string input_Sex);
        public abstract decimal CountqueueusersByJob(string input_Job);
        public abstract decimal CountqueueusersByPowerID(string input_PowerID);
        public abstract decimal CountqueueusersByLevel(int input_Level);
        public abstract decimal CountqueueusersByPhotoHash(string input_PhotoHash);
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
/// Takes no filter; the per-field deletes include one by Photo that takes a byte[].
/// </summary>
public abstract int Deletequeueusers ();
        public abstract int DeletequeueusersByPassword(string input_Password);
        public abstract int DeletequeueusersByUserName(string input_UserName);
        public abstract int DeletequeueusersBySex(string input_Sex);
        public abstract int DeletequeueusersByJob(string input_Job);
        public abstract int DeletequeueusersByPowerID(string input_PowerID);
        public abstract int DeletequeueusersByLevel(int input_Level);
        public abstract int DeletequeueusersByPhotoHash(string input_PhotoHash);
        public abstract int DeletequeueusersByPhoto(byte[] input_Photo);
        public abstract int DeletequeueusersByRemark(string input_Remark);
        public abstract int DeletequeueusersByC1(string input_C1);
        public abstract int DeletequeueusersByC2(string input_C2);
        public abstract int DeletequeueusersByC3(string input_C3);
        public abstract int DeletequeueusersByN1(decimal input_N1);
        public abstract int DeletequeueusersByN2(decimal input_N2);
        public abstract int DeletequeueusersByN3(decimal input_N3);
        public abstract int DeletequeueusersByT1(DateTime input_T1);
        public abstract int DeletequeueusersByT2(DateTime input_T2);
        public abstract int DeletequeueusersByT3(DateTime input_T3);
/// <summary>
/// Loads for users returning Lists; QueueUserService_GetByWinID returns the same
/// List&lt;queueuser&gt; type for a window id.
/// </summary>
public abstract List<Queue.Helper.queueuser> Loadqueueusers ();
        public abstract List<Queue.Helper.queueuser> LoadqueueusersByPassword(string input_Password);
        public abstract List<Queue.Helper.queueuser> LoadqueueusersByUserName(string input_UserName);
        public abstract List<Queue.Helper.queueuser> LoadqueueusersBySex(string input_Sex);
        public abstract List<Queue.Helper.queueuser> LoadqueueusersByJob(string input_Job);
        public abstract List<Queue.Helper.queueuser> LoadqueueusersByPowerID(string input_PowerID);
        public abstract List<Queue.Helper.queueuser> LoadqueueusersByLevel(int input_Level);
        public abstract List<Queue.Helper.queueuser> LoadqueueusersByPhotoHash(string input_PhotoHash);
        public abstract List<Queue.Helper.queueuser> LoadqueueusersByPhoto(byte[] input_Photo);
        public abstract List<Queue.Helper.queueuser> LoadqueueusersByRemark(string input_Remark);
        public abstract List<Queue.Helper.queueuser> LoadqueueusersByC1(string input_C1);
        public abstract List<Queue.Helper.queueuser> LoadqueueusersByC2(string input_C2);
        public abstract List<Queue.Helper.queueuser> LoadqueueusersByC3(string input_C3);
        public abstract List<Queue.Helper.queueuser> LoadqueueusersByN1(decimal input_N1);
        public abstract List<Queue.Helper.queueuser> LoadqueueusersByN2(decimal input_N2);
        public abstract List<Queue.Helper.queueuser> LoadqueueusersByN3(decimal input_N3);
        public abstract List<Queue.Helper.queueuser> LoadqueueusersByT1(DateTime input_T1);
        public abstract List<Queue.Helper.queueuser> LoadqueueusersByT2(DateTime input_T2);
        public abstract List<Queue.Helper.queueuser> LoadqueueusersByT3(DateTime input_T3);
/// <summary>
/// Search member closing the queueuser block; QueueUserService_SearchSimple and SearchCombo take
/// the same Search_queueuser argument.
/// </summary>
public abstract SearchModel<Queue.Helper.queueuser> Searchqueueuser (Queue.Helper.Search_queueuser args);
        /// <summary>
        /// queuewin has two key paths, WinID and WinNumber, and neither has an Update_ or per-field
        /// member.
        /// </summary>
        public abstract int Insertqueuewin (Queue.Helper.queuewin obj);
        public abstract int UpdatequeuewinByWinID (Queue.Helper.queuewin obj);
        /// <summary>
        /// Matches on the WinNumber inside obj, as the ByWinID update matches on WinID.
        /// </summary>
        public abstract int UpdatequeuewinByWinNumber (Queue.Helper.queuewin obj);
 		public abstract int DeletequeuewinByWinID (string input_WinID);
		/// <summary>
		/// Deletes by WinID or WinNumber, each taking one string.
		/// </summary>
		public abstract int DeletequeuewinByWinNumber (string input_WinNumber);
		public abstract Queue.Helper.queuewin TryLoadqueuewinByWinID (string input_WinID);
		public abstract Queue.Helper.queuewin LoadqueuewinByWinID (string input_WinID);
		/// <summary>
		/// TryLoad and Load by WinNumber take the same string form that
		/// QueueWinService_GetWaitWinNumberByTypeID returns, so its results can be loaded one at a
		/// time here.
		/// </summary>
		public abstract Queue.Helper.queuewin TryLoadqueuewinByWinNumber (string input_WinNumber);
		public abstract Queue.Helper.queuewin LoadqueuewinByWinNumber (string input_WinNumber);
/// <summary>
/// WinName opens the per-field updates for queuewin.
/// </summary>
public abstract int Updatequeuewin_WinName(string ooo_obj, string new_obj);
        /// <summary>
        /// CallID, LEDID, ShowNumID and EvaluatingID are strings, each with its own Update_ member.
        /// </summary>
        public abstract int Updatequeuewin_CallID(string ooo_obj, string new_obj);
        public abstract int Updatequeuewin_LEDID(string ooo_obj, string new_obj);
        public abstract int Updatequeuewin_ShowNumID(string ooo_obj, string new_obj);
        public abstract int Updatequeuewin_EvaluatingID(string ooo_obj, string new_obj);
        /// <summary>
        /// GroupID is an int on queuewin, whereas queueservertype and queuecustomer hold their
        /// group ids as strings, so values cannot pass between these members without conversion.
        /// </summary>
        public abstract int Updatequeuewin_GroupID(int ooo_obj, int new_obj);
        /// <summary>
        /// Voice and Welcome are strings with their own Update_ members.
        /// </summary>
        public abstract int Updatequeuewin_Voice(string ooo_obj, string new_obj);
        public abstract int Updatequeuewin_Welcome(string ooo_obj, string new_obj);
        public abstract int Updatequeuewin_C1(string ooo_obj, string new_obj);
        public abstract int Updatequeuewin_C2(string ooo_obj, string new_obj);
        public abstract int Updatequeuewin_C3(string ooo_obj, string new_obj);
        public abstract int Updatequeuewin_N1(decimal ooo_obj, decimal new_obj);
        public abstract int Updatequeuewin_N2(decimal ooo_obj, decimal new_obj);
        public abstract int Updatequeuewin_N3(decimal ooo_obj, decimal new_obj);
        public abstract int Updatequeuewin_T1(DateTime ooo_obj, DateTime new_obj);
        public abstract int Updatequeuewin_T2(DateTime ooo_obj, DateTime new_obj);
        public abstract int Updatequeuewin_T3(DateTime ooo_obj, DateTime new_obj);
        /// <summary>
        /// Counts for windows, unfiltered or per field, returning decimal; CountqueuewinsByGroupID
        /// takes an int.
        /// </summary>
        public abstract decimal Countqueuewins ();
        public abstract decimal CountqueuewinsByWinName(string input_WinName);
        public abstract decimal CountqueuewinsByCallID(string input_CallID);
        public abstract decimal CountqueuewinsByLEDID(string input_LEDID);
        public abstract decimal CountqueuewinsByShowNumID(string input_ShowNumID);
        public abstract decimal CountqueuewinsByEvaluatingID(string input_EvaluatingID);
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
/// Takes no filter; the per-field deletes narrow by one value each.
/// </summary>
public abstract int Deletequeuewins ();
        public abstract int DeletequeuewinsByWinName(string input_WinName);
        public abstract int DeletequeuewinsByCallID(string input_CallID);
        public abstract int DeletequeuewinsByLEDID(string input_LEDID);
        public abstract int DeletequeuewinsByShowNumID(string input_ShowNumID);
        public abstract int DeletequeuewinsByEvaluatingID(string input_EvaluatingID);
        public abstract int DeletequeuewinsByGroupID(int input_GroupID);
        public abstract int DeletequeuewinsByVoice(string input_Voice);
        public abstract int DeletequeuewinsByWelcome(string input_Welcome);
        public abstract int DeletequeuewinsByC1(string input_C1);
        public abstract int DeletequeuewinsByC2(string input_C2);
        public abstract int DeletequeuewinsByC3(string input_C3);
        public abstract int DeletequeuewinsByN1(decimal input_N1);
        public abstract int DeletequeuewinsByN2(decimal input_N2);
        public abstract int DeletequeuewinsByN3(decimal input_N3);
        public abstract int DeletequeuewinsByT1(DateTime input_T1);
        public abstract int DeletequeuewinsByT2(DateTime input_T2);
        public abstract int DeletequeuewinsByT3(DateTime input_T3);
/// <summary>
/// Loads for windows returning Lists; LoadqueuewinsByGroupID takes an int group id.
/// </summary>
public abstract List<Queue.Helper.queuewin> Loadqueuewins ();
        public abstract List<Queue.Helper.queuewin> LoadqueuewinsByWinName(string input_WinName);
        public abstract List<Queue.Helper.queuewin> LoadqueuewinsByCallID(string input_CallID);
        public abstract List<Queue.Helper.queuewin> LoadqueuewinsByLEDID(string input_LEDID);
        public abstract List<Queue.Helper.queuewin> LoadqueuewinsByShowNumID(string input_ShowNumID);
        public abstract List<Queue.Helper.queuewin> LoadqueuewinsByEvaluatingID(string input_EvaluatingID);
        public abstract List<Queue.Helper.queuewin> LoadqueuewinsByGroupID(int input_GroupID);
        public abstract List<Queue.Helper.queuewin> LoadqueuewinsByVoice(string input_Voice);
        public abstract List<Queue.Helper.queuewin> LoadqueuewinsByWelcome(string input_Welcome);
        public abstract List<Queue.Helper.queuewin> LoadqueuewinsByC1(string input_C1);
        public abstract List<Queue.Helper.queuewin> LoadqueuewinsByC2(string input_C2);
        public abstract List<Queue.Helper.queuewin> LoadqueuewinsByC3(string input_C3);
        public abstract List<Queue.Helper.queuewin> LoadqueuewinsByN1(decimal input_N1);
        public abstract List<Queue.Helper.queuewin> LoadqueuewinsByN2(decimal input_N2);
        public abstract List<Queue.Helper.queuewin> LoadqueuewinsByN3(decimal input_N3);
        public abstract List<Queue.Helper.queuewin> LoadqueuewinsByT1(DateTime input_T1);
        public abstract List<Queue.Helper.queuewin> LoadqueuewinsByT2(DateTime input_T2);
        public abstract List<Queue.Helper.queuewin> LoadqueuewinsByT3(DateTime input_T3);
/// <summary>
/// Search member closing the queuewin block.
/// </summary>
public abstract SearchModel<Queue.Helper.queuewin> Searchqueuewin (Queue.Helper.Search_queuewin args);
        /// <summary>
        /// queuewin2servertype is keyed by the pair WinID and TypeID, so its key members take both
        /// strings together, and the pair rather than either id alone selects the single object
        /// returned by TryLoad and Load.
        /// </summary>
        public abstract int Insertqueuewin2servertype (Queue.Helper.queuewin2servertype obj);
        /// <summary>
        /// Takes only obj, so both WinID and TypeID used for matching come from the object.
        /// </summary>
        public abstract int Updatequeuewin2servertypeByWinID_TypeID (Queue.Helper.queuewin2servertype obj);
 		/// <summary>
 		/// Deleting one link needs both ids; Deletequeuewin2servertypesByWinID and ByTypeID remove
 		/// by one id alone.
 		/// </summary>
 		public abstract int Deletequeuewin2servertypeByWinID_TypeID (string input_WinID, string input_TypeID);
		/// <summary>
		/// TryLoad and Load take the two ids in the order WinID, TypeID; swapped arguments still
		/// compile because both are strings, so argument order has to be checked by eye.
		/// </summary>
		public abstract Queue.Helper.queuewin2servertype TryLoadqueuewin2servertypeByWinID_TypeID (string input_WinID, string input_TypeID);
		public abstract Queue.Helper.queuewin2servertype Loadqueuewin2servertypeByWinID_TypeID (string input_WinID, string input_TypeID);
/// <summary>
/// Unlike the single-key blocks, the key fields WinID and TypeID here have Update_ members of their
/// own, each taking string ooo_obj and new_obj.
/// </summary>
public abstract int Updatequeuewin2servertype_WinID(string ooo_obj, string new_obj);
        public abstract int Updatequeuewin2servertype_TypeID(string ooo_obj, string new_obj);
        /// <summary>
        /// Counts of window and server type links, unfiltered or by one id, returning decimal.
        /// </summary>
        public abstract decimal Countqueuewin2servertypes ();
        public abstract decimal Countqueuewin2servertypesByWinID(string input_WinID);
        public abstract decimal Countqueuewin2servertypesByTypeID(string input_TypeID);
/// <summary>
/// Takes no filter; the ByWinID and ByTypeID overloads remove by one side of the pair.
/// </summary>
public abstract int Deletequeuewin2servertypes ();
        public abstract int Deletequeuewin2servertypesByWinID(string input_WinID);
        public abstract int Deletequeuewin2servertypesByTypeID(string input_TypeID);
/// <summary>
/// Loads return Lists; the ByWinID overload returns the records sharing one WinID, the ByTypeID
/// overload those sharing one TypeID.
/// </summary>
public abstract List<Queue.Helper.queuewin2servertype> Loadqueuewin2servertypes ();
        public abstract List<Queue.Helper.queuewin2servertype> Loadqueuewin2servertypesByWinID(string input_WinID);
        public abstract List<Queue.Helper.queuewin2servertype> Loadqueuewin2servertypesByTypeID(string input_TypeID);
/// <summary>
/// Search member closing the queuewin2servertype block.
/// </summary>
public abstract SearchModel<Queue.Helper.queuewin2servertype> Searchqueuewin2servertype (Queue.Helper.Search_queuewin2servertype args);
        /// <summary>
        /// queuewin2user repeats the composite-key shape of queuewin2servertype with the pair WinID
        /// and UserID.
        /// </summary>
        public abstract int Insertqueuewin2user (Queue.Helper.queuewin2user obj);
        public abstract int Updatequeuewin2userByWinID_UserID (Queue.Helper.queuewin2user obj);
 		/// <summary>
 		/// Both ids are strings in the order WinID, UserID, so swapped arguments still compile and
 		/// must be checked by eye.
 		/// </summary>
 		public abstract int Deletequeuewin2userByWinID_UserID (string input_WinID, string input_UserID);
		public abstract Queue.Helper.queuewin2user TryLoadqueuewin2userByWinID_UserID (string input_WinID, string input_UserID);
		public abstract Queue.Helper.queuewin2user Loadqueuewin2userByWinID_UserID (string input_WinID, string input_UserID);
/// <summary>
/// WinID and UserID both have Update_ members, as in the window and server type block.
/// </summary>
public abstract int Updatequeuewin2user_WinID(string ooo_obj, string new_obj);
        public abstract int Updatequeuewin2user_UserID(string ooo_obj, string new_obj);
        /// <summary>
        /// Counts of window and user links, unfiltered or by one id, returning decimal.
        /// </summary>
        public abstract decimal Countqueuewin2users ();
        public abstract decimal Countqueuewin2usersByWinID(string input_WinID);
        public abstract decimal Countqueuewin2usersByUserID(string input_UserID);
/// <summary>
/// Takes no filter; ByWinID and ByUserID remove by one side of the pair.
/// </summary>
public abstract int Deletequeuewin2users ();
        public abstract int Deletequeuewin2usersByWinID(string input_WinID);
        public abstract int Deletequeuewin2usersByUserID(string input_UserID);
/// <summary>
/// Loads return Lists of links sharing one WinID or one UserID.
/// </summary>
public abstract List<Queue.Helper.queuewin2user> Loadqueuewin2users ();
        public abstract List<Queue.Helper.queuewin2user> Loadqueuewin2usersByWinID(string input_WinID);
        public abstract List<Queue.Helper.queuewin2user> Loadqueuewin2usersByUserID(string input_UserID);
/// <summary>
/// Search member closing the queuewin2user block.
/// </summary>
public abstract SearchModel<Queue.Helper.queuewin2user> Searchqueuewin2user (Queue.Helper.Search_queuewin2user args);
        /// <summary>
        /// queueyy has YYID as its only key path, with CreateTime, TypeID, TimeID, AllMax, HasCount
        /// and YYTimeout plus the C, N and T trio.
        /// </summary>
        public abstract int Insertqueueyy (Queue.Helper.queueyy obj);
        public abstract int UpdatequeueyyByYYID (Queue.Helper.queueyy obj);
 		public abstract int DeletequeueyyByYYID (string input_YYID);
		public abstract Queue.Helper.queueyy TryLoadqueueyyByYYID (string input_YYID);
		public abstract Queue.Helper.queueyy LoadqueueyyByYYID (string input_YYID);
public abstract int Updatequeueyy_CreateTime(DateTime ooo_obj, DateTime new_obj);
        /// <summary>
        /// TypeID and TimeID are strings; TypeID has the same type as the TypeID key of
        /// queueservertype.
        /// </summary>
        public abstract int Updatequeueyy_TypeID(string ooo_obj, string new_obj);
        public abstract int Updatequeueyy_TimeID(string ooo_obj, string new_obj);
        /// <summary>
        /// AllMax, HasCount and YYTimeout are int, each with its own Update_ member, so code
        /// changing both AllMax and HasCount issues two Update_ calls or one UpdatequeueyyByYYID
        /// with a whole object.
        /// </summary>
        public abstract int Updatequeueyy_AllMax(int ooo_obj, int new_obj);
        public abstract int Updatequeueyy_HasCount(int ooo_obj, int new_obj);
        public abstract int Updatequeueyy_YYTimeout(int ooo_obj, int new_obj);
        public abstract int Updatequeueyy_C1(string ooo_obj, string new_obj);
        public abstract int Updatequeueyy_C2(string ooo_obj, string new_obj);
        public abstract int Updatequeueyy_C3(string ooo_obj, string new_obj);
        public abstract int Updatequeueyy_N1(decimal ooo_obj, decimal new_obj);
        public abstract int Updatequeueyy_N2(decimal ooo_obj, decimal new_obj);
        public abstract int Updatequeueyy_N3(decimal ooo_obj, decimal new_obj);
        public abstract int Updatequeueyy_T1(DateTime ooo_obj, DateTime new_obj);
        public abstract int Updatequeueyy_T2(DateTime ooo_obj, DateTime new_obj);
        public abstract int Updatequeueyy_T3(DateTime ooo_obj, DateTime new_obj);
        /// <summary>
        /// Counts for queueyy records, unfiltered or per field, returning decimal.
        /// </summary>
        public abstract decimal Countqueueyys ();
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
/// Takes no filter; the per-field deletes narrow by one value each.
/// </summary>
public abstract int Deletequeueyys ();
        public abstract int DeletequeueyysByCreateTime(DateTime input_CreateTime);
        public abstract int DeletequeueyysByTypeID(string input_TypeID);
        public abstract int DeletequeueyysByTimeID(string input_TimeID);
        public abstract int DeletequeueyysByAllMax(int input_AllMax);
        public abstract int DeletequeueyysByHasCount(int input_HasCount);
        public abstract int DeletequeueyysByYYTimeout(int input_YYTimeout);
        public abstract int DeletequeueyysByC1(string input_C1);
        public abstract int DeletequeueyysByC2(string input_C2);
        public abstract int DeletequeueyysByC3(string input_C3);
        public abstract int DeletequeueyysByN1(decimal input_N1);
        public abstract int DeletequeueyysByN2(decimal input_N2);
        public abstract int DeletequeueyysByN3(decimal input_N3);
        public abstract int DeletequeueyysByT1(DateTime input_T1);
        public abstract int DeletequeueyysByT2(DateTime input_T2);
        public abstract int DeletequeueyysByT3(DateTime input_T3);
/// <summary>
/// Unfiltered and per-field loads for queueyy, each returning a List.
/// </summary>
public abstract List<Queue.Helper.queueyy> Loadqueueyys ();
        public abstract List<Queue.Helper.queueyy> LoadqueueyysByCreateTime(DateTime input_CreateTime);
        public abstract List<Queue.Helper.queueyy> LoadqueueyysByTypeID(string input_TypeID);
        public abstract List<Queue.Helper.queueyy> LoadqueueyysByTimeID(string input_TimeID);
        public abstract List<Queue.Helper.queueyy> LoadqueueyysByAllMax(int input_AllMax);
        public abstract List<Queue.Helper.queueyy> LoadqueueyysByHasCount(int input_HasCount);
        public abstract List<Queue.Helper.queueyy> LoadqueueyysByYYTimeout(int input_YYTimeout);
        public abstract List<Queue.Helper.queueyy> LoadqueueyysByC1(string input_C1);
        public abstract List<Queue.Helper.queueyy> LoadqueueyysByC2(string input_C2);
        public abstract List<Queue.Helper.queueyy> LoadqueueyysByC3(string input_C3);
        public abstract List<Queue.Helper.queueyy> LoadqueueyysByN1(decimal input_N1);
        public abstract List<Queue.Helper.queueyy> LoadqueueyysByN2(decimal input_N2);
        public abstract List<Queue.Helper.queueyy> LoadqueueyysByN3(decimal input_N3);
        public abstract List<Queue.Helper.queueyy> LoadqueueyysByT1(DateTime input_T1);
        public abstract List<Queue.Helper.queueyy> LoadqueueyysByT2(DateTime input_T2);
        public abstract List<Queue.Helper.queueyy> LoadqueueyysByT3(DateTime input_T3);
/// <summary>
/// Search member closing the queueyy block and the last abstract member before the factories.
/// </summary>
public abstract SearchModel<Queue.Helper.queueyy> Searchqueueyy (Queue.Helper.Search_queueyy args);

        /// <summary>
        /// Keeps the caller's provider choice but fixes beginTransaction to false by delegating to
        /// the three-argument New.
        /// </summary>
        public static ObjectProxy New(string dbProvider, string dbConnStr)
        {
            return New(dbProvider, dbConnStr, false);
        }
        
        /// <summary>
        /// Shortest overload; it supplies "mysql" as the provider and false for beginTransaction,
        /// so New(connStr) and New("mysql", connStr) reach the same three-argument call.
        /// </summary>
        public static ObjectProxy New(string dbConnStr)
        {
            return New("mysql", dbConnStr, false);
        }

        /// <summary>
        /// All New overloads end here. dbProvider is compared after ToLower, so "MySQL" or "MYSQL"
        /// also select MySqlObjectProxy, while a null dbProvider throws NullReferenceException from
        /// ToLower before any comparison. dbConnStr and beginTransaction are passed on unchanged.
        /// </summary>
        public static ObjectProxy New(string dbProvider, string dbConnStr, bool beginTransaction)
        {
            // Example: New("MySql", s, true) lowers "MySql" to "mysql", takes this branch and
            // returns new MySqlObjectProxy(s, true); New("pg", s) does not match and reaches the
            // else branch.
            if (dbProvider.ToLower() == "mysql")
            {
                // The concrete object is returned typed as ObjectProxy, so callers see only the
                // abstract members declared in this class.
                return new MySqlObjectProxy(dbConnStr, beginTransaction);
            }
            else
            {
                // Any other provider ends in an ExSys carrying a {0} placeholder and the rejected
                // provider value as separate arguments; no proxy is created, so the caller has
                // nothing to dispose.
                throw new ExSys("Invalid dbProvider \"{0}\"!", dbProvider);
            }
        }
    }
                                                                                                                                        
} // Queue.Helper
