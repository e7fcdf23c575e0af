/*
 * Exposes the queue engine's remote operations as typed C# methods on AppEngineClient. They cover
 * ID-card user lookups, client record lookups, counts and writes, statistics, monitoring and
 * appointment paging. Each method here follows one pattern: it names the operation with a string
 * equal to its own method name, turns each parameter into XML with XmlHelper.GetOuterXml in
 * parameter order, hands the name and the argument array to Exec, and converts what Exec gives
 * back into the declared return type with XmlHelper.FromOuterXml. None of these methods keeps
 * state of its own, so they may be called in any order.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Queue.Helper;



namespace Queue.Engine.API
{
    public abstract partial class AppEngineClient:IDisposable
    {

        #region -----QueueBWUser 排队系统ID卡---------
        /// <summary>
        /// Looks up ID-card user records by phone; the result type is a list rather than a single
        /// record, so the caller handles zero or several matches.
        /// </summary>
        public List<queuebwuser> GetqueuebwusersByPhone(string input_Phone)
        {
            // The operation name is a plain string and is not passed through XmlHelper. Renaming
            // the C# method leaves this string unchanged; the string, not the method name, selects
            // the operation given to Exec.
            string svcName = "GetqueuebwusersByPhone";
            // Even a single argument goes into an array; for input_Phone "123" the array has
            // exactly one element, the XML form of that string produced by GetOuterXml.
            string[] svcArgs = { XmlHelper.GetOuterXml(input_Phone) };
            // FromOuterXml is given List<queuebwuser> as its target type, so the reply has to be
            // XML that deserializes into that list; the same reply read with another type argument
            // would be interpreted differently.
            return XmlHelper.FromOuterXml<List<queuebwuser>>(Exec(svcName, svcArgs));
        }
        /// <summary>
        /// Same pattern as the phone lookup, keyed on the ID card number string instead.
        /// </summary>
        public List<queuebwuser> GetqueuebwusersByIdCardNo(string input_IdCardNo)
        {
            string svcName = "GetqueuebwusersByIdCardNo";
            string[] svcArgs = { XmlHelper.GetOuterXml(input_IdCardNo) };
            return XmlHelper.FromOuterXml<List<queuebwuser>>(Exec(svcName, svcArgs));
        }
        public List<queuebwuser> GetqueuebwusersByName(string input_Name)
        {
            string svcName = "GetqueuebwusersByName";
            string[] svcArgs = { XmlHelper.GetOuterXml(input_Name) };
            return XmlHelper.FromOuterXml<List<queuebwuser>>(Exec(svcName, svcArgs));
        }



        /// <summary>
        /// The byte parameter goes through the same GetOuterXml helper as the strings, so a Type of
        /// 2 is sent as the XML form of a byte, not as text the caller formats.
        /// </summary>
        public List<queuebwuser> GetqueuebwusersByType(byte input_Type)
        {
            string svcName = "GetqueuebwusersByType";
            string[] svcArgs = { XmlHelper.GetOuterXml(input_Type) };
            return XmlHelper.FromOuterXml<List<queuebwuser>>(Exec(svcName, svcArgs));
        }

        /// <summary>
        /// The DateTime is passed whole to GetOuterXml; this method does not trim it to a date, so
        /// the caller controls precision only through the value passed.
        /// </summary>
        public List<queuebwuser> GetqueuebwusersByCreateTime(DateTime input_CreateTime)
        {
            string svcName = "GetqueuebwusersByCreateTime";
            string[] svcArgs = { XmlHelper.GetOuterXml(input_CreateTime) };
            return XmlHelper.FromOuterXml<List<queuebwuser>>(Exec(svcName, svcArgs));
        }

        /// <summary>
        /// Record is a byte filter like Type; the two methods differ only in the operation name
        /// string.
        /// </summary>
        public List<queuebwuser> GetqueuebwusersByRecord(byte input_Record)
        {
            string svcName = "GetqueuebwusersByRecord";
            string[] svcArgs = { XmlHelper.GetOuterXml(input_Record) };
            return XmlHelper.FromOuterXml<List<queuebwuser>>(Exec(svcName, svcArgs));
        }

        /// <summary>
        /// Unlike the By* lookups, the whole Search_queuebwuser object becomes one XML argument,
        /// and the reply is read as SearchModel&lt;queuebwuser&gt; rather than a bare list.
        /// </summary>
        public SearchModel<queuebwuser> Searchqueuebwuser(Search_queuebwuser args)
        {
            string svcName = "Searchqueuebwuser";
            // The criteria object is serialized as a single element, so adding fields to
            // Search_queuebwuser changes this argument's XML without changing the array length.
            string[] svcArgs = { XmlHelper.GetOuterXml(args) };
            return XmlHelper.FromOuterXml<SearchModel<queuebwuser>>(Exec(svcName, svcArgs));
        }
        #endregion
        #region -----queueClient 排队系统-个人信息表-存储不同类型身份证相关信息---------

        /// <summary>
        /// On the client side TryGet and Get below are identical except for the operation name
        /// string; any difference in how an unknown ClientID is handled comes from what Exec
        /// returns, not from code here.
        /// </summary>
        public   queueclient TryGetqueueclientByClientID(string input_ClientID)
        {
            string svcName = "TryGetqueueclientByClientID";
            string[] svcArgs = { XmlHelper.GetOuterXml(input_ClientID) };
            return XmlHelper.FromOuterXml<queueclient>(Exec(svcName, svcArgs));
        }
  
        /// <summary>
        /// Reads one queueclient rather than a list, so the reply has to deserialize into a single
        /// object.
        /// </summary>
        public   queueclient GetqueueclientByClientID(string input_ClientID)
        {
            string svcName = "GetqueueclientByClientID";
            string[] svcArgs = { XmlHelper.GetOuterXml(input_ClientID) };
            return XmlHelper.FromOuterXml<queueclient>(Exec(svcName, svcArgs));
        }

        /// <summary>
        /// The int result is whatever integer the reply deserializes to; this method does not check
        /// it, so callers decide what a zero or negative value means.
        /// </summary>
        public   int Insertqueueclient(queueclient obj)
        {
            string svcName = "Insertqueueclient";
            string[] svcArgs = { XmlHelper.GetOuterXml(obj) };
            return XmlHelper.FromOuterXml<int>(Exec(svcName, svcArgs));
        }
        /// <summary>
        /// Sends the whole queueclient object; the ClientID that picks the record travels inside
        /// that object's XML rather than as a separate argument.
        /// </summary>
        public   int SavequeueclientByClientID(queueclient obj)
        {
            string svcName = "SavequeueclientByClientID";
            string[] svcArgs = { XmlHelper.GetOuterXml(obj) };
            return XmlHelper.FromOuterXml<int>(Exec(svcName, svcArgs));

        }
        /// <summary>
        /// Takes the same one-object argument as Save; only the operation name differs, so the
        /// choice between Save and Update is made solely by which string reaches Exec.
        /// </summary>
        public   int UpdatequeueclientByClientID(queueclient obj)
        {
            string svcName = "UpdatequeueclientByClientID";
            string[] svcArgs = { XmlHelper.GetOuterXml(obj) };
            return XmlHelper.FromOuterXml<int>(Exec(svcName, svcArgs));
        }
        /// <summary>
        /// Unlike the insert, save and update calls, delete sends only the key string, not a full
        /// object.
        /// </summary>
        public   int DeletequeueclientByClientID(string input_ClientID)
        {
            string svcName = "DeletequeueclientByClientID";
            string[] svcArgs = { XmlHelper.GetOuterXml(input_ClientID) };
            return XmlHelper.FromOuterXml<int>(Exec(svcName, svcArgs));
        }
  
        /// <summary>
        /// Counts in this group come back as decimal, not int, because each reply is read with
        /// FromOuterXml&lt;decimal&gt;; callers needing an int must convert.
        /// </summary>
        public decimal Countqueueclients()
        {
            string svcName = "Countqueueclients";
            // An empty array, not null, is passed when there are no arguments, so Exec receives an
            // array of length zero here.
            string[] svcArgs = { };
            return XmlHelper.FromOuterXml<decimal>(Exec(svcName, svcArgs));
        }
        /// <summary>
        /// Each CountqueueclientsBy* method sends one XML-serialized filter value and returns a
        /// decimal count; they differ only in operation name and parameter type.
        /// </summary>
        public decimal CountqueueclientsByCustomer(string input_Customer)
        {
            string svcName = "CountqueueclientsByCustomer";
            string[] svcArgs = { XmlHelper.GetOuterXml(input_Customer) };
            return XmlHelper.FromOuterXml<decimal>(Exec(svcName, svcArgs));
        }
        public decimal CountqueueclientsByIC(string input_IC)
        {
            string svcName = "CountqueueclientsByIC";
            string[] svcArgs = { XmlHelper.GetOuterXml(input_IC) };
            return XmlHelper.FromOuterXml<decimal>(Exec(svcName, svcArgs));
        }
        public decimal CountqueueclientsByID(string input_ID)
        {
            string svcName = "CountqueueclientsByID";
            string[] svcArgs = { XmlHelper.GetOuterXml(input_ID) };
            return XmlHelper.FromOuterXml<decimal>(Exec(svcName, svcArgs));
        }
        public decimal CountqueueclientsByCardInfo(string input_CardInfo)
        {
            string svcName = "CountqueueclientsByCardInfo";
            string[] svcArgs = { XmlHelper.GetOuterXml(input_CardInfo) };
            return XmlHelper.FromOuterXml<decimal>(Exec(svcName, svcArgs));
        }
        public decimal CountqueueclientsByPhone(string input_Phone)
        {
            string svcName = "CountqueueclientsByPhone";
            string[] svcArgs = { XmlHelper.GetOuterXml(input_Phone) };
            return XmlHelper.FromOuterXml<decimal>(Exec(svcName, svcArgs));
        }
        /// <summary>
        /// IsBack is a byte, so a value such as 1 is serialized the same way Type and Record are
        /// above.
        /// </summary>
        public decimal CountqueueclientsByIsBack(byte input_IsBack)
        {
            string svcName = "CountqueueclientsByIsBack";
            string[] svcArgs = { XmlHelper.GetOuterXml(input_IsBack) };
            return XmlHelper.FromOuterXml<decimal>(Exec(svcName, svcArgs));
        }
        public decimal CountqueueclientsByWXID(string input_WXID)
        {
            string svcName = "CountqueueclientsByWXID";
            string[] svcArgs = { XmlHelper.GetOuterXml(input_WXID) };
            return XmlHelper.FromOuterXml<decimal>(Exec(svcName, svcArgs));
        }
        /// <summary>
        /// C1 to C3 are string filters, N1 to N3 decimal filters and T1 to T3 DateTime filters;
        /// within each triple only the name string changes.
        /// </summary>
        public decimal CountqueueclientsByC1(string input_C1)
        {
            string svcName = "CountqueueclientsByC1";
            string[] svcArgs = { XmlHelper.GetOuterXml(input_C1) };
            return XmlHelper.FromOuterXml<decimal>(Exec(svcName, svcArgs));
        }
        public decimal CountqueueclientsByC2(string input_C2)
        {
            string svcName = "CountqueueclientsByC2";
            string[] svcArgs = { XmlHelper.GetOuterXml(input_C2) };
            return XmlHelper.FromOuterXml<decimal>(Exec(svcName, svcArgs));
        }
        public decimal CountqueueclientsByC3(string input_C3)
        {
            string svcName = "CountqueueclientsByC3";
            string[] svcArgs = { XmlHelper.GetOuterXml(input_C3) };
            return XmlHelper.FromOuterXml<decimal>(Exec(svcName, svcArgs));
        }
        /// <summary>
        /// The decimal filter goes through GetOuterXml like the strings; no formatting is applied
        /// in this method, so a value such as 1.50 is handed over as the decimal itself.
        /// </summary>
        public decimal CountqueueclientsByN1(decimal input_N1)
        {
            string svcName = "CountqueueclientsByN1";
            string[] svcArgs = { XmlHelper.GetOuterXml(input_N1) };
            return XmlHelper.FromOuterXml<decimal>(Exec(svcName, svcArgs));
        }
        public decimal CountqueueclientsByN2(decimal input_N2)
        {
            string svcName = "CountqueueclientsByN2";
            string[] svcArgs = { XmlHelper.GetOuterXml(input_N2) };
            return XmlHelper.FromOuterXml<decimal>(Exec(svcName, svcArgs));
        }
        public decimal CountqueueclientsByN3(decimal input_N3)
        {
            string svcName = "CountqueueclientsByN3";
            string[] svcArgs = { XmlHelper.GetOuterXml(input_N3) };
            return XmlHelper.FromOuterXml<decimal>(Exec(svcName, svcArgs));
        }
        /// <summary>
        /// The T filters pass the full DateTime value; nothing here reduces it to a date or adjusts
        /// its kind.
        /// </summary>
        public decimal CountqueueclientsByT1(DateTime input_T1)
        {
            string svcName = "CountqueueclientsByT1";
            string[] svcArgs = { XmlHelper.GetOuterXml(input_T1) };
            return XmlHelper.FromOuterXml<decimal>(Exec(svcName, svcArgs));
        }
        public decimal CountqueueclientsByT2(DateTime input_T2)
        {
            string svcName = "CountqueueclientsByT2";
            string[] svcArgs = { XmlHelper.GetOuterXml(input_T2) };
            return XmlHelper.FromOuterXml<decimal>(Exec(svcName, svcArgs));
        }
        public decimal CountqueueclientsByT3(DateTime input_T3)
        {
            string svcName = "CountqueueclientsByT3";
            string[] svcArgs = { XmlHelper.GetOuterXml(input_T3) };
            return XmlHelper.FromOuterXml<decimal>(Exec(svcName, svcArgs));
        }




        /// <summary>
        /// No filter or paging argument is sent, so the size of the returned list is set entirely
        /// by the reply.
        /// </summary>
        public List<queueclient> Getqueueclients()
        {
            string svcName = "Getqueueclients";
            // Empty argument array, as in Countqueueclients.
            string[] svcArgs = { };
            return XmlHelper.FromOuterXml<List<queueclient>>(Exec(svcName, svcArgs));
        }
        public List<queueclient> GetqueueclientsByCustomer(string input_Customer)
        {
            string svcName = "GetqueueclientsByCustomer";
            string[] svcArgs = { XmlHelper.GetOuterXml(input_Customer) };
            return XmlHelper.FromOuterXml<List<queueclient>>(Exec(svcName, svcArgs));
        }
        public List<queueclient> GetqueueclientsByIC(string input_IC)
        {
            string svcName = "GetqueueclientsByIC";
            string[] svcArgs = { XmlHelper.GetOuterXml(input_IC) };
            return XmlHelper.FromOuterXml<List<queueclient>>(Exec(svcName, svcArgs));
        }
        public List<queueclient> GetqueueclientsByID(string input_ID)
        {
            string svcName = "GetqueueclientsByID";
            string[] svcArgs = { XmlHelper.GetOuterXml(input_ID) };
            return XmlHelper.FromOuterXml<List<queueclient>>(Exec(svcName, svcArgs));
        }
        public List<queueclient> GetqueueclientsByCardInfo(string input_CardInfo)
        {
            string svcName = "GetqueueclientsByCardInfo";
            string[] svcArgs = { XmlHelper.GetOuterXml(input_CardInfo) };
            return XmlHelper.FromOuterXml<List<queueclient>>(Exec(svcName, svcArgs));
        }
        public List<queueclient> GetqueueclientsByPhone(string input_Phone)
        {
            string svcName = "GetqueueclientsByPhone";
            string[] svcArgs = { XmlHelper.GetOuterXml(input_Phone) };
            return XmlHelper.FromOuterXml<List<queueclient>>(Exec(svcName, svcArgs));
        }
        /// <summary>
        /// This is the list counterpart of CountqueueclientsByIsBack: it sends the same argument,
        /// but the reply is read as List&lt;queueclient&gt; instead of decimal.
        /// </summary>
        public List<queueclient> GetqueueclientsByIsBack(byte input_IsBack)
        {
            string svcName = "GetqueueclientsByIsBack";
            string[] svcArgs = { XmlHelper.GetOuterXml(input_IsBack) };
            return XmlHelper.FromOuterXml<List<queueclient>>(Exec(svcName, svcArgs));
        }
        public List<queueclient> GetqueueclientsByWXID(string input_WXID)
        {
            string svcName = "GetqueueclientsByWXID";
            string[] svcArgs = { XmlHelper.GetOuterXml(input_WXID) };
            return XmlHelper.FromOuterXml<List<queueclient>>(Exec(svcName, svcArgs));
        }
        public List<queueclient> GetqueueclientsByC1(string input_C1)
        {
            string svcName = "GetqueueclientsByC1";
            string[] svcArgs = { XmlHelper.GetOuterXml(input_C1) };
            return XmlHelper.FromOuterXml<List<queueclient>>(Exec(svcName, svcArgs));
        }
        public List<queueclient> GetqueueclientsByC2(string input_C2)
        {
            string svcName = "GetqueueclientsByC2";
            string[] svcArgs = { XmlHelper.GetOuterXml(input_C2) };
            return XmlHelper.FromOuterXml<List<queueclient>>(Exec(svcName, svcArgs));
        }
        public List<queueclient> GetqueueclientsByC3(string input_C3)
        {
            string svcName = "GetqueueclientsByC3";
            string[] svcArgs = { XmlHelper.GetOuterXml(input_C3) };
            return XmlHelper.FromOuterXml<List<queueclient>>(Exec(svcName, svcArgs));
        }
        /// <summary>
        /// The list lookups mirror the count lookups one for one, swapping only the Count prefix
        /// for Get and the result type.
        /// </summary>
        public List<queueclient> GetqueueclientsByN1(decimal input_N1)
        {
            string svcName = "GetqueueclientsByN1";
            string[] svcArgs = { XmlHelper.GetOuterXml(input_N1) };
            return XmlHelper.FromOuterXml<List<queueclient>>(Exec(svcName, svcArgs));
        }
        public List<queueclient> GetqueueclientsByN2(decimal input_N2)
        {
            string svcName = "GetqueueclientsByN2";
            string[] svcArgs = { XmlHelper.GetOuterXml(input_N2) };
            return XmlHelper.FromOuterXml<List<queueclient>>(Exec(svcName, svcArgs));
        }
        public List<queueclient> GetqueueclientsByN3(decimal input_N3)
        {
            string svcName = "GetqueueclientsByN3";
            string[] svcArgs = { XmlHelper.GetOuterXml(input_N3) };
            return XmlHelper.FromOuterXml<List<queueclient>>(Exec(svcName, svcArgs));
        }
        /// <summary>
        /// DateTime filter; the T-filter note on the counts above applies here too.
        /// </summary>
        public List<queueclient> GetqueueclientsByT1(DateTime input_T1)
        {
            string svcName = "GetqueueclientsByT1";
            string[] svcArgs = { XmlHelper.GetOuterXml(input_T1) };
            return XmlHelper.FromOuterXml<List<queueclient>>(Exec(svcName, svcArgs));
        }
        public List<queueclient> GetqueueclientsByT2(DateTime input_T2)
        {
            string svcName = "GetqueueclientsByT2";
            string[] svcArgs = { XmlHelper.GetOuterXml(input_T2) };
            return XmlHelper.FromOuterXml<List<queueclient>>(Exec(svcName, svcArgs));
        }
        public List<queueclient> GetqueueclientsByT3(DateTime input_T3)
        {
            string svcName = "GetqueueclientsByT3";
            string[] svcArgs = { XmlHelper.GetOuterXml(input_T3) };
            return XmlHelper.FromOuterXml<List<queueclient>>(Exec(svcName, svcArgs));
        }

        #endregion

        #region StatisticsService

        /// <summary>
        /// 统计执行情况
        /// </summary>
        public int StatisticsService_GetQueueRecordHisCount(string filter)
        {
            // The filter is a single string serialized as one argument; this method neither parses
            // nor validates it, and the reply is read as an int.
            string svcName = "StatisticsService_GetQueueRecordHisCount";
            string[] svcArgs = { XmlHelper.GetOuterXml(filter) };
            return XmlHelper.FromOuterXml<int>(Exec(svcName, svcArgs));
        }
        /// <summary>
        /// The Year, Month, Day, Weekday and Time variants take the same two DateTime bounds in the
        /// same order and differ only in the operation name. The array order of startTime then
        /// endTime has to be kept, because swapping the two entries sends the bounds reversed.
        /// </summary>
        public List<CommonStatisticModel> StatisticsService_CustomerYear(DateTime startTime, DateTime endTime)
        {
            string svcName = "StatisticsService_CustomerYear";
            // Two arguments produce a two-element array; with a start on one day and an end on the
            // next, element 0 holds the start's XML and element 1 the end's.
            string[] svcArgs = { XmlHelper.GetOuterXml(startTime), XmlHelper.GetOuterXml(endTime) };
            return XmlHelper.FromOuterXml<List<CommonStatisticModel>>(Exec(svcName, svcArgs));
        }
        public List<CommonStatisticModel> StatisticsService_CustomerMonth(DateTime startTime, DateTime endTime)
        {
            string svcName = "StatisticsService_CustomerMonth";
            string[] svcArgs = { XmlHelper.GetOuterXml(startTime), XmlHelper.GetOuterXml(endTime) };
            return XmlHelper.FromOuterXml<List<CommonStatisticModel>>(Exec(svcName, svcArgs));
        }
        public List<CommonStatisticModel> StatisticsService_CustomerDay(DateTime startTime, DateTime endTime)
        {
            string svcName = "StatisticsService_CustomerDay";
            string[] svcArgs = { XmlHelper.GetOuterXml(startTime), XmlHelper.GetOuterXml(endTime) };
            return XmlHelper.FromOuterXml<List<CommonStatisticModel>>(Exec(svcName, svcArgs));
        }
        public List<CommonStatisticModel> StatisticsService_CustomerWeekday(DateTime startTime, DateTime endTime)
        {
            string svcName = "StatisticsService_CustomerWeekday";
            string[] svcArgs = { XmlHelper.GetOuterXml(startTime), XmlHelper.GetOuterXml(endTime) };
            return XmlHelper.FromOuterXml<List<CommonStatisticModel>>(Exec(svcName, svcArgs));
        }
        public List<CommonStatisticModel> StatisticsService_CustomerTime(DateTime startTime, DateTime endTime)
        {
            string svcName = "StatisticsService_CustomerTime";
            string[] svcArgs = { XmlHelper.GetOuterXml(startTime), XmlHelper.GetOuterXml(endTime) };
            return XmlHelper.FromOuterXml<List<CommonStatisticModel>>(Exec(svcName, svcArgs));
        }

        /// <summary>
        /// Server statistics add a third argument. The whole servers list becomes one XML element,
        /// so even three servers still give a three-element array of start, end and list.
        /// </summary>
        public List<ServerStatisticModel> StatisticsService_ServerYear(DateTime startTime, DateTime endTime, List<string> servers)
        {
            string svcName = "StatisticsService_ServerYear";
            // An empty servers list is still serialized and sent as the third element; this method
            // attaches no meaning to an empty or null list.
            string[] svcArgs = { XmlHelper.GetOuterXml(startTime), XmlHelper.GetOuterXml(endTime), XmlHelper.GetOuterXml(servers) };
            return XmlHelper.FromOuterXml<List<ServerStatisticModel>>(Exec(svcName, svcArgs));
        }
        public List<ServerStatisticModel> StatisticsService_ServerMonth(DateTime startTime, DateTime endTime, List<string> servers)
        {
            string svcName = "StatisticsService_ServerMonth";
            string[] svcArgs = { XmlHelper.GetOuterXml(startTime), XmlHelper.GetOuterXml(endTime), XmlHelper.GetOuterXml(servers) };
            return XmlHelper.FromOuterXml<List<ServerStatisticModel>>(Exec(svcName, svcArgs));
        }
        public List<ServerStatisticModel> StatisticsService_ServerDay(DateTime startTime, DateTime endTime, List<string> servers)
        {
            string svcName = "StatisticsService_ServerDay";
            string[] svcArgs = { XmlHelper.GetOuterXml(startTime), XmlHelper.GetOuterXml(endTime), XmlHelper.GetOuterXml(servers) };
            return XmlHelper.FromOuterXml<List<ServerStatisticModel>>(Exec(svcName, svcArgs));
        }
        public List<ServerStatisticModel> StatisticsService_ServerWeekday(DateTime startTime, DateTime endTime, List<string> servers)
        {
            string svcName = "StatisticsService_ServerWeekday";
            string[] svcArgs = { XmlHelper.GetOuterXml(startTime), XmlHelper.GetOuterXml(endTime), XmlHelper.GetOuterXml(servers) };
            return XmlHelper.FromOuterXml<List<ServerStatisticModel>>(Exec(svcName, svcArgs));
        }
        public List<ServerStatisticModel> StatisticsService_ServerTime(DateTime startTime, DateTime endTime, List<string> servers)
        {
            string svcName = "StatisticsService_ServerTime";
            string[] svcArgs = { XmlHelper.GetOuterXml(startTime), XmlHelper.GetOuterXml(endTime), XmlHelper.GetOuterXml(servers) };
            return XmlHelper.FromOuterXml<List<ServerStatisticModel>>(Exec(svcName, svcArgs));
        }
        /// <summary>
        /// Window counts follow the server pattern, with the list of window identifiers as the
        /// third element.
        /// </summary>
        public List<WindowStatisticModel> StatisticsService_WindowCount(DateTime startTime, DateTime endTime, List<string> windows)
        {
            string svcName = "StatisticsService_WindowCount";
            string[] svcArgs = { XmlHelper.GetOuterXml(startTime), XmlHelper.GetOuterXml(endTime), XmlHelper.GetOuterXml(windows) };
            return XmlHelper.FromOuterXml<List<WindowStatisticModel>>(Exec(svcName, svcArgs));
        }
        /// <summary>
        /// Takes the same arguments as WindowCount, but the reply is read as
        /// WindowStatisticTimeModel, so the two methods have different return types.
        /// </summary>
        public List<WindowStatisticTimeModel> StatisticsService_WindowTime(DateTime startTime, DateTime endTime, List<string> windows)
        {
            string svcName = "StatisticsService_WindowTime";
            string[] svcArgs = { XmlHelper.GetOuterXml(startTime), XmlHelper.GetOuterXml(endTime), XmlHelper.GetOuterXml(windows) };
            return XmlHelper.FromOuterXml<List<WindowStatisticTimeModel>>(Exec(svcName, svcArgs));
        }


        #endregion

        #region MonitorService
        /// <summary>
        /// 业务办理人次
        /// </summary>
        public List<MonitorStatisticModel> MonitorService_Customer_Handle(DateTime startTime, DateTime endTime)
        {
            // Every MonitorService method takes the same start and end pair and reads the reply as
            // List<MonitorStatisticModel>; only the operation name string selects which figure
            // comes back.
            string svcName = "MonitorService_Customer_Handle";
            string[] svcArgs = { XmlHelper.GetOuterXml(startTime), XmlHelper.GetOuterXml(endTime) };
            return XmlHelper.FromOuterXml<List<MonitorStatisticModel>>(Exec(svcName, svcArgs));
        }
        /// <summary>
        /// Same arguments and result type as Customer_Handle; only the name string differs.
        /// </summary>
        public List<MonitorStatisticModel> MonitorService_Customer_Ticket(DateTime startTime, DateTime endTime)
        {
            string svcName = "MonitorService_Customer_Ticket";
            string[] svcArgs = { XmlHelper.GetOuterXml(startTime), XmlHelper.GetOuterXml(endTime) };
            return XmlHelper.FromOuterXml<List<MonitorStatisticModel>>(Exec(svcName, svcArgs));
        }
        public List<MonitorStatisticModel> MonitorService_Type_ProcessCount(DateTime startTime, DateTime endTime)
        {
            string svcName = "MonitorService_Type_ProcessCount";
            string[] svcArgs = { XmlHelper.GetOuterXml(startTime), XmlHelper.GetOuterXml(endTime) };
            return XmlHelper.FromOuterXml<List<MonitorStatisticModel>>(Exec(svcName, svcArgs));
        }
        /// <summary>
        /// Sends the same arguments as ProcessCount and reads the same result model type; the
        /// operation name is the only distinction.
        /// </summary>
        public List<MonitorStatisticModel> MonitorService_Type_ProcessTime(DateTime startTime, DateTime endTime)
        {
            string svcName = "MonitorService_Type_ProcessTime";
            string[] svcArgs = { XmlHelper.GetOuterXml(startTime), XmlHelper.GetOuterXml(endTime) };
            return XmlHelper.FromOuterXml<List<MonitorStatisticModel>>(Exec(svcName, svcArgs));
        }
        public List<MonitorStatisticModel> MonitorService_Type_WaitCount(DateTime startTime, DateTime endTime)
        {
            string svcName = "MonitorService_Type_WaitCount";
            string[] svcArgs = { XmlHelper.GetOuterXml(startTime), XmlHelper.GetOuterXml(endTime) };
            return XmlHelper.FromOuterXml<List<MonitorStatisticModel>>(Exec(svcName, svcArgs));
        }
        public List<MonitorStatisticModel> MonitorService_Type_WaitTime(DateTime startTime, DateTime endTime)
        {
            string svcName = "MonitorService_Type_WaitTime";
            string[] svcArgs = { XmlHelper.GetOuterXml(startTime), XmlHelper.GetOuterXml(endTime) };
            return XmlHelper.FromOuterXml<List<MonitorStatisticModel>>(Exec(svcName, svcArgs));
        }
        /// <summary>
        /// Same pattern; the user grouping is chosen by the operation name alone.
        /// </summary>
        public List<MonitorStatisticModel> MonitorService_User_Process(DateTime startTime, DateTime endTime)
        {
            string svcName = "MonitorService_User_Process";
            string[] svcArgs = { XmlHelper.GetOuterXml(startTime), XmlHelper.GetOuterXml(endTime) };
            return XmlHelper.FromOuterXml<List<MonitorStatisticModel>>(Exec(svcName, svcArgs));
        }
        /// <summary>
        /// Same start and end pair and same result model as the rest of the monitor group.
        /// </summary>
        public List<MonitorStatisticModel> MonitorService_Evaluation(DateTime startTime, DateTime endTime)
        {
            string svcName = "MonitorService_Evaluation";
            string[] svcArgs = { XmlHelper.GetOuterXml(startTime), XmlHelper.GetOuterXml(endTime) };
            return XmlHelper.FromOuterXml<List<MonitorStatisticModel>>(Exec(svcName, svcArgs));
        }

        #endregion

        #region 预约模块
        /// <summary>
        /// Sends start and limit as ints and sort and filter as strings, in this fixed order; for
        /// start 20 and limit 10 the array holds 20, 10, then sort, then filter.
        /// </summary>
        public List<queueyyinfo> QueueYYInfoService_GetPage(int start, int limit, string sort, string filter)
        {
            string svcName = "QueueYYInfoService_GetPage";
            // Array position is the only thing tying each value to its role, so reordering these
            // entries changes which value Exec receives as start or limit.
            string[] svcArgs = { XmlHelper.GetOuterXml(start), XmlHelper.GetOuterXml(limit),XmlHelper.GetOuterXml(sort),XmlHelper.GetOuterXml(filter) };
            // The reply is read as a plain list of queueyyinfo with no total count, unlike
            // Searchqueuebwuser, which returns a SearchModel.
            return XmlHelper.FromOuterXml<List<queueyyinfo>>(Exec(svcName, svcArgs));
        }
        #endregion



    }
}
