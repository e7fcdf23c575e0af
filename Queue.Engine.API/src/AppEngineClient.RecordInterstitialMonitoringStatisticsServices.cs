/*
 * Exposes the queue server's operations (ticket taking, calling, transfers, display lists,
 * statistics, interstitial ads, transfer records, printer settings and monitoring) as typed client
 * methods. Every method follows one fixed pattern: it sets an operation name identical to its own
 * method name, serializes each argument with XmlHelper.GetOuterXml into a string array in
 * parameter order, passes the name and array to Exec, and turns the returned string into the
 * declared return type with XmlHelper.FromOuterXml. The methods here read and write no fields and
 * do not call one another, so they can be called in any order; Exec and the two XmlHelper methods
 * are the only path they share.
 */
using System;
using System.Collections.Generic;
using Queue.Helper;

namespace Queue.Engine.API
{
    /// <summary>
    /// Api客户端基类，子类必须实现Exec方法
    /// </summary>
    public abstract partial class AppEngineClient : IDisposable
    {
        /// <summary>
        /// 队列控制器用于BLL层
        /// </summary>
        #region 

        /// <summary>
        /// 获取叫号器的数量
        /// </summary>
        /// <returns></returns>
        public int QueueRecordService_GetServerCount(int type)
        {
            // The operation name is passed to Exec as a literal string, so it alone selects the
            // remote operation; renaming the C# method leaves the call unchanged, while editing
            // this string changes the target.
            string svcName = "QueueRecordService_GetServerCount";
            // The array length must equal the number of values the operation takes; here the
            // single slot carries the int type.
            string[] svcArgs = new string[1];
            // The int is serialized with its own type, so the slot holds the XML form of a number
            // rather than plain text.
            svcArgs[0] = XmlHelper.GetOuterXml(type);
            string result = Exec(svcName, svcArgs);
            // The reply is read back as an int; if the remote side answered with another type,
            // this conversion is where the mismatch would show.
            return XmlHelper.FromOuterXml<int>(result);
        }

        /// <summary>
        /// /// 按队列查询排队记录
        /// </summary>
        /// <returns></returns>
        public queuerecordhis GetQueueRecordHisByQueue(string queue)
        {
            // Same shape as QueueRecordHisService_TryGetQueueRecordHisByQueue further down: one
            // queue string in, one queuerecordhis out, but the two send different operation names.
            string svcName = "GetQueueRecordHisByQueue";
            string[] svcArgs = new string[1];
            svcArgs[0] = XmlHelper.GetOuterXml(queue);
            string result = Exec(svcName, svcArgs);
            // A single queuerecordhis object is expected, not a list; the reply's serialized form
            // has to match that type.
            return XmlHelper.FromOuterXml<queuerecordhis>(result);
        }
        #endregion

        /// <summary>
        /// /// 获取某个业务现存排队数
        /// </summary>
        /// <returns></returns>
        public int QueueRecordService_GetWaitPersionByQueue(string typeID, string queue)
        {
            // Two-argument call; the receiver gets only the array, so slot position is the only
            // thing tying each value to typeID or queue.
            string svcName = "QueueRecordService_GetWaitPersionByQueue";
            string[] svcArgs = new string[2];
            // Slot 0 must stay typeID and slot 1 queue; swapping these two lines would send each
            // value into the other's position.
            svcArgs[0] = XmlHelper.GetOuterXml(typeID);
            svcArgs[1] = XmlHelper.GetOuterXml(queue);
            string result = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<int>(result);
        }

        /// <summary>
        /// 清空队列状态
        /// </summary>
        /// <returns></returns>
        public int QueueRecordService_ClearQueueRecord()
        {
            // Takes no arguments, yet still sends an array.
            string svcName = "QueueRecordService_ClearQueueRecord";
            // An empty array rather than null is handed to Exec, the same as every other
            // parameterless method in this file.
            string[] svcArgs = new string[0];
            string result = Exec(svcName, svcArgs);
            // The int reply is passed straight back to the caller without any check here.
            return XmlHelper.FromOuterXml<int>(result);
        }

        /// <summary>
        /// 叫号器
        /// 根据类型ID查询现存排队数
        /// </summary>
        /// <param name="typeID"></param>
        /// <returns></returns>
        public int QueueRecordService_GetWaitPersionByTypeID(string typeID)
        {
            // Differs from QueueRecordService_GetWaitPersionByQueue only in sending typeID alone,
            // with no queue value.
            string svcName = "QueueRecordService_GetWaitPersionByTypeID";
            string[] svcArgs = new string[1];
            svcArgs[0] = XmlHelper.GetOuterXml(typeID);
            string result = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<int>(result);
        }
        /// <summary>
        /// 叫号器使用 
        /// 获取某个窗口的下面的候选的排队记录
        /// </summary>
        /// <returns></returns>
        public int QueueRecordService_GetWaitPersionByWinNumber(string winNumber)
        {
            // The window number goes over as a string, so values such as "05" and "5" are
            // serialized as different text.
            string svcName = "QueueRecordService_GetWaitPersionByWinNumber";
            string[] svcArgs = new string[1];
            svcArgs[0] = XmlHelper.GetOuterXml(winNumber);
            string result = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<int>(result);
        }
        /// <summary>
        /// //再制票后的取叫号记录
        /// </summary>
        /// <param name="winNumber"></param>
        /// <param name="count"></param>
        /// <returns></returns>
        public List<queuerecord> QueueRecordService_GetTop(string winNumber, int count)
        {
            // The int count is serialized with its own type in slot 1, while winNumber in slot 0
            // stays a string.
            string svcName = "QueueRecordService_GetTop";
            string[] svcArgs = new string[2];
            svcArgs[0] = XmlHelper.GetOuterXml(winNumber);
            svcArgs[1] = XmlHelper.GetOuterXml(count);
            string result = Exec(svcName, svcArgs);
            // The reply is read as a List<queuerecord>, so the count argument sets no length on
            // the caller's side; the list holds whatever the reply contains.
            return XmlHelper.FromOuterXml<List<queuerecord>>(result);
        }

        /// <summary>
        /// 取号
        /// </summary>
        /// <returns></returns>
        public queuerecord QueueRecordService_TakeTicket(string typeID, string idCardNo, string cardName, string openId, string phone)
        {
            // Five arguments, all strings, are sent in the order typeID, idCardNo, cardName,
            // openId, phone; with identical types, a reordering compiles silently and only the
            // positions tell them apart.
            string svcName = "QueueRecordService_TakeTicket";
            // The length 5 has to match the five assignments below; adding an argument means
            // growing the array and adding a slot at the matching index.
            string[] svcArgs = new string[5];
            svcArgs[0] = XmlHelper.GetOuterXml(typeID);
            svcArgs[1] = XmlHelper.GetOuterXml(idCardNo);
            svcArgs[2] = XmlHelper.GetOuterXml(cardName);
            svcArgs[3] = XmlHelper.GetOuterXml(openId);
            svcArgs[4] = XmlHelper.GetOuterXml(phone);
            string result = Exec(svcName, svcArgs);
            // The reply is a single queuerecord, expected to describe the ticket the call
            // produced.
            return XmlHelper.FromOuterXml<queuerecord>(result);
        }
        /// <summary>
        /// 再制票
        /// </summary>
        /// <param name="typeID"></param>
        /// <param name="takeTime"></param>
        /// <returns></returns>
        public queuerecord QueueRecordService_TakeTicketTest(string typeID, DateTime takeTime)
        {
            // Sends a DateTime instead of the personal fields that QueueRecordService_TakeTicket
            // sends, and uses its own operation name.
            string svcName = "QueueRecordService_TakeTicketTest";
            string[] svcArgs = new string[2];
            svcArgs[0] = XmlHelper.GetOuterXml(typeID);
            // The DateTime is serialized with its own type, so the time reaches the remote side in
            // XML form rather than as a formatted string chosen by the caller.
            svcArgs[1] = XmlHelper.GetOuterXml(takeTime);
            string result = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<queuerecord>(result);
        }

        /// <summary>
        /// 叫号
        /// </summary>
        /// <param name="winID"></param>
        /// <param name="queueNo"></param>
        /// <returns></returns>
        public bool QueueRecordService_Call(string winID, string queueNo)
        {
            // Both the window and the queue number are sent as strings, window first.
            string svcName = "QueueRecordService_Call";
            string[] svcArgs = new string[2];
            svcArgs[0] = XmlHelper.GetOuterXml(winID);
            svcArgs[1] = XmlHelper.GetOuterXml(queueNo);
            string result = Exec(svcName, svcArgs);
            // The bool reply is deserialized as is; this method adds no check or retry of its own.
            return XmlHelper.FromOuterXml<bool>(result);
        }
        /// <summary>
        /// 获取某个窗口的叫号记录
        /// </summary>
        /// <param name="winNumber"></param>
        /// <returns></returns>
        public List<queuerecord> QueueRecordService_GetRecordByWinNumber(string winNumber)
        {
            // Reads the current records for one window; the history counterpart is
            // QueueRecordHisService_GetRecordHisByWinNumber, which returns queuerecordhis items
            // instead.
            string svcName = "QueueRecordService_GetRecordByWinNumber";
            string[] svcArgs = new string[1];
            svcArgs[0] = XmlHelper.GetOuterXml(winNumber);
            string result = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<List<queuerecord>>(result);
        }

        /// <summary>
        /// 叫号器其它类用统一改进
        /// </summary>
        #region 叫号器其它类用统一改进


        /// <summary>
        /// 转移
        /// </summary>
        /// <param name="originRecordId"></param>  原始ID
        /// <param name="toType"></param>        转移类型
        /// <param name="toValue"></param>        转移的类型值
        public string QueueRecordService_Transfer(string originRecordId, int toType, string toValue)
        {
            // Three slots with mixed types: for example Transfer("r1", 2, "w3") yields svcArgs of
            // length 3 holding the serialized "r1", the serialized int 2 and the serialized "w3",
            // in that order.
            string svcName = "QueueRecordService_Transfer";
            string[] svcArgs = new string[3];
            svcArgs[0] = XmlHelper.GetOuterXml(originRecordId);
            // toType travels as an int and toValue as a string; the pair only makes sense
            // together, so both must be set in the same call.
            svcArgs[1] = XmlHelper.GetOuterXml(toType);
            svcArgs[2] = XmlHelper.GetOuterXml(toValue);
            string result = Exec(svcName, svcArgs);
            // The reply is read as a string, so whatever the transfer returns reaches the caller
            // as text with no further parsing here.
            return XmlHelper.FromOuterXml<string>(result);

        }

        /// <summary>
        /// 根据屏幕ID获取这个屏幕所有的显示记录，剔除不可显示的，并且基于权限进行排除
        /// </summary>
        /// <returns></returns>
        public List<queuerecord> QueueRecordService_GetQueueRecordByShowNumID(string ShowNumID)
        {
            // Keyed by the ShowNumID string; its sibling QueueRecordService_GetQueueRecordByLEDID
            // has the same shape but a different operation name.
            string svcName = "QueueRecordService_GetQueueRecordByShowNumID";
            string[] svcArgs = new string[1];
            svcArgs[0] = XmlHelper.GetOuterXml(ShowNumID);
            string result = Exec(svcName, svcArgs);
            // The reply is read as a List<queuerecord>; any filtering of the records happens
            // before this point, not in this method.
            return XmlHelper.FromOuterXml<List<queuerecord>>(result);
        }
        /// <summary>
        /// 获取某个屏幕上要显示的排队记录
        /// </summary>
        /// <param name="led"></param>
        /// <returns></returns>
        public List<queuerecord> QueueRecordService_GetQueueRecordByLEDID(string led)
        {
            // Identical in structure to the ShowNumID lookup above; only the operation name
            // decides which device kind the string is matched against.
            string svcName = "QueueRecordService_GetQueueRecordByLEDID";
            string[] svcArgs = new string[1];
            svcArgs[0] = XmlHelper.GetOuterXml(led);
            string result = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<List<queuerecord>>(result);
        }


        /// <summary>
        /// 取本序列业务的等待人数列表
        /// </summary>
        /// <returns></returns>
        public List<queuerecord> QueueRecordService_GetWaitPersion(string id, string typeid)
        {
            // Sends id then typeid as two string slots, so the order of these arguments matters as
            // much as their values.
            string svcName = "QueueRecordService_GetWaitPersion";
            string[] svcArgs = new string[2];
            svcArgs[0] = XmlHelper.GetOuterXml(id);
            svcArgs[1] = XmlHelper.GetOuterXml(typeid);
            string result = Exec(svcName, svcArgs);
            // Unlike the GetWaitPersion methods that return int counts, this one reads back the
            // full list of records.
            return XmlHelper.FromOuterXml<List<queuerecord>>(result);
        }

        /// <summary>
        /// //获取屏幕显示的过号名单
        /// </summary>
        /// <param name="showNumId"></param>
        /// <returns></returns>
        public List<queuerecordhis> GetGHByShowNumId(string showNumId)
        {
            // Returns history records (queuerecordhis) rather than current queuerecord items,
            // keyed by a show number id.
            string svcName = "GetGHByShowNumId";
            string[] svcArgs = new string[1];
            svcArgs[0] = XmlHelper.GetOuterXml(showNumId);
            string result = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<List<queuerecordhis>>(result);
        }

        /// <summary>
        /// //获取屏幕显示的过号名单
        /// </summary>
        /// <param name="showNumId"></param>
        /// <returns></returns>
        public List<queuerecordhis> GetGHByLEDId(string showNumId)
        {
            // The parameter is named showNumId, but its value is sent to the GetGHByLEDId
            // operation; only the operation name distinguishes this call from GetGHByShowNumId.
            string svcName = "GetGHByLEDId";
            string[] svcArgs = new string[1];
            // Whatever identifier the caller passes goes into slot 0 unchanged, serialized as a
            // string.
            svcArgs[0] = XmlHelper.GetOuterXml(showNumId);
            string result = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<List<queuerecordhis>>(result);
        }

        #endregion

        /// <summary>
        /// 统计分析模块相关接口
        /// </summary>
        #region 统计分析模块

        /// <summary>
        /// 获取历史记录根据排队号
        /// </summary>
        /// <param name="queue"></param>
        /// <returns></returns>
        public queuerecordhis QueueRecordHisService_TryGetQueueRecordHisByQueue(string queue)
        {
            // Sends the same single queue string as GetQueueRecordHisByQueue and expects the same
            // return type, but targets a different operation name.
            string svcName = "QueueRecordHisService_TryGetQueueRecordHisByQueue";
            string[] svcArgs = new string[1];
            svcArgs[0] = XmlHelper.GetOuterXml(queue);
            string result = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<queuerecordhis>(result);
        }

        /// <summary>
        /// 获取某个窗口的服务记录
        /// </summary>
        /// <param name="winNumber"></param>
        /// <returns></returns>
        public List<queuerecordhis> QueueRecordHisService_GetRecordHisByWinNumber(string winNumber)
        {
            // History counterpart of QueueRecordService_GetRecordByWinNumber: same single
            // winNumber argument, read back as a List<queuerecordhis>.
            string svcName = "QueueRecordHisService_GetRecordHisByWinNumber";
            string[] svcArgs = new string[1];
            svcArgs[0] = XmlHelper.GetOuterXml(winNumber);
            string result = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<List<queuerecordhis>>(result);
        }

        /// <summary>
        /// 获取员工服务量-</summary>
        /// <param name="origin">起始序号（0表示第一条数据）</param>
        /// <param name="limit">查询笔数</param>
        /// <returns>员工服务列表</returns>
        public string QueueRecordHisService_GetEnmployeesServiceCount(string origin, string limit, string[] userId, string StartTime, string EndTime)
        {
            // The paging values origin and limit are strings here, not ints, so they are
            // serialized as text rather than as numbers.
            string svcName = "QueueRecordHisService_GetEnmployeesServiceCount";
            string[] svcArgs = new string[5];
            svcArgs[0] = XmlHelper.GetOuterXml(origin);
            svcArgs[1] = XmlHelper.GetOuterXml(limit);
            // The whole userId array is serialized into the one slot, so every id travels inside
            // slot 2 instead of taking a slot each.
            svcArgs[2] = XmlHelper.GetOuterXml(userId);
            // StartTime and EndTime are strings, not DateTime; their format is whatever the caller
            // supplies, since no conversion happens here.
            svcArgs[3] = XmlHelper.GetOuterXml(StartTime);
            svcArgs[4] = XmlHelper.GetOuterXml(EndTime);
            string result = Exec(svcName, svcArgs);
            // The reply is read as a plain string, so the caller receives text rather than a typed
            // list and must interpret it itself.
            return XmlHelper.FromOuterXml<string>(result);
        }
        /// <summary>
        /// 获取业务过号列表</summary>
        /// <param name="shownumID"></param>
        /// <param name="ledid"></param>
        /// <returns></returns>
        public List<queuerecordhis> QueueRecordHisService_GetPassListByDeviceId(string shownumID, string ledid)
        {
            // Both device identifiers are sent in every call, show number id first and LED id
            // second, each as its own string slot.
            string svcName = "QueueRecordHisService_GetPassListByDeviceId";
            string[] svcArgs = new string[2];
            svcArgs[0] = XmlHelper.GetOuterXml(shownumID);
            svcArgs[1] = XmlHelper.GetOuterXml(ledid);
            string result = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<List<queuerecordhis>>(result);
        }

        /// <summary>
        /// 获取业务平均等待时间</summary>
        /// <param name="typeid"></param>
        /// <returns></returns>
        public string QueueRecordHisService_GetTypeAvgWaitTime(string typeid)
        {
            // A single typeid goes over; the average wait time comes back as a string rather than
            // a number.
            string svcName = "QueueRecordHisService_GetTypeAvgWaitTime";
            string[] svcArgs = new string[1];
            svcArgs[0] = XmlHelper.GetOuterXml(typeid);
            string result = Exec(svcName, svcArgs);
            // Because the return type is string, any numeric use of the result needs a parse on
            // the caller's side.
            return XmlHelper.FromOuterXml<string>(result);
        }

        #endregion

        /// <summary>
        /// 插屏广告
        /// </summary>
        #region 插屏广告


        /// <summary>
        /// 插入一条记录，返回记录id，失败返回-1
        /// </summary>
        public int QueueInterstitial_Insert(queueinterstitial row)
        {
            // The whole queueinterstitial row is serialized into one slot, so every field the
            // serializer writes travels together in that slot.
            string svcName = "QueueInterstitial_Insert";
            string[] svcArgs = new string[1];
            svcArgs[0] = XmlHelper.GetOuterXml(row);
            string result = Exec(svcName, svcArgs);
            // The int reply is returned unchanged; this method does not itself test it for any
            // error value.
            return XmlHelper.FromOuterXml<int>(result);
        }

        /// <summary>
        /// 批量插入
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        public int QueueInterstitial_BatchInsert(List<queueinterstitial> list)
        {
            // The entire list is serialized into a single slot, so a batch of any size still makes
            // one Exec call.
            string svcName = "QueueInterstitial_BatchInsert";
            string[] svcArgs = new string[1];
            svcArgs[0] = XmlHelper.GetOuterXml(list);
            string result = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<int>(result);
        }

        /// <summary>
        /// 根据Id删除记录
        /// </summary>
        public int QueueInterstitial_DeleteSingleWithID(string id)
        {
            // Deletes by one id string; the batch counterpart Queueinterstitial_DeleteRowsInArray
            // takes a List<string> instead.
            string svcName = "QueueInterstitial_DeleteSingleWithID";
            string[] svcArgs = new string[1];
            svcArgs[0] = XmlHelper.GetOuterXml(id);
            string result = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<int>(result);
        }

        /// <summary>
        /// 根据deviceID删除匹配的记录
        /// </summary>
        public int QueueInterstitial_DeleteColumnsWithDeviceID(string device)
        {
            // One device string goes in slot 0; the returned int is passed through as the
            // operation's result.
            string svcName = "QueueInterstitial_DeleteColumnsWithDeviceID";
            string[] svcArgs = new string[1];
            svcArgs[0] = XmlHelper.GetOuterXml(device);
            string result = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<int>(result);
        }

        /// <summary>
        /// 根据单个deviceID删除多条记录
        /// </summary>
        ///<param name="deviceID"></param>
        /// <returns></returns>
        public int Queueinterstitial_DeleteInterstitialWithDeviceID(List<string> deviceID)
        {
            // The operation name starts with "Queueinterstitial" in this casing; it is sent
            // verbatim, so the exact letters must stay as they are.
            string svcName = "Queueinterstitial_DeleteInterstitialWithDeviceID";
            string[] svcArgs = new string[1];
            // The whole list of device ids is serialized into slot 0, so the remote side receives
            // all of them from this one call.
            svcArgs[0] = XmlHelper.GetOuterXml(deviceID);
            string result = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<int>(result);
        }

        /// <summary>
        /// 根据多单个ID删除多条记录
        /// </summary>
        public int Queueinterstitial_DeleteRowsInArray(List<string> array)
        {
            // Same single-slot list shape as the device-id delete above, but sent under a
            // different operation name.
            string svcName = "Queueinterstitial_DeleteRowsInArray";
            string[] svcArgs = new string[1];
            svcArgs[0] = XmlHelper.GetOuterXml(array);
            string result = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<int>(result);
        }

        /// <summary>
        /// 
        ///根据用户传入的参数判断这个id是否在表里面有数据
        /// </summary>
        /// <param name="deviceID"></param>
        /// <returns></returns>
        public int QueueIntersititial_CancelWithID(List<string> deviceID)
        {
            // The name is spelled "QueueIntersititial" and is sent exactly so; changing its
            // letters would point the call at a different operation name.
            string svcName = "QueueIntersititial_CancelWithID";
            string[] svcArgs = new string[1];
            // Takes a list of ids despite the singular name "WithID"; the whole list goes into
            // slot 0.
            svcArgs[0] = XmlHelper.GetOuterXml(deviceID);
            string result = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<int>(result);
        }

        /// <summary>
        /// 查询没有显示日期的插屏广告(年月日等于0001-01-01 00：00：00.)
        /// </summary>
        /// <param name="origin">起始序号（0表示第一条数据）</param>
        /// <param name="limit">查询笔数</param>
        /// <returns></returns>
        public string Queueinterstitial_GetAllRecords(Int32 origin, Int32 limit)
        {
            // Here origin and limit are Int32 and are serialized as numbers, unlike the string
            // paging arguments of the interstitial queries below.
            string svcName = "Queueinterstitial_GetAllRecords";
            string[] svcArgs = new string[2];
            svcArgs[0] = XmlHelper.GetOuterXml(origin);
            svcArgs[1] = XmlHelper.GetOuterXml(limit);
            string result = Exec(svcName, svcArgs);
            // The page comes back as a string, not as a list of queueinterstitial, so the caller
            // deals with the raw text.
            return XmlHelper.FromOuterXml<string>(result);
        }

        /// <summary>
        /// 双击记录获取已添加的插屏广告（根据传入的deviceID且年月日不等于0001-01-01 00：00：00.）
        /// </summary>
        /// <param name="deviceID">设备id</param>
        /// <param name="date">插屏日期</param>
        public List<queueinterstitial> Queueinterstitial_GetAllRecordsWithList(List<string> deviceID, string date, string origin, string limit)
        {
            // Four slots in the order deviceID list, date, origin, limit; origin and limit are
            // strings here, so paging values are sent as text.
            string svcName = "Queueinterstitial_GetAllRecordsWithList";
            string[] svcArgs = new string[4];
            svcArgs[0] = XmlHelper.GetOuterXml(deviceID);
            svcArgs[1] = XmlHelper.GetOuterXml(date);
            svcArgs[2] = XmlHelper.GetOuterXml(origin);
            svcArgs[3] = XmlHelper.GetOuterXml(limit);
            string result = Exec(svcName, svcArgs);
            // Unlike Queueinterstitial_GetAllRecords, this reads the reply as a typed
            // List<queueinterstitial>.
            return XmlHelper.FromOuterXml<List<queueinterstitial>>(result);
        }

        /// <summary>
        /// 双击记录获取已添加的插屏广告（根据传入的deviceID且年月日不等于0001-01-01 00：00：00.）
        /// </summary>
        /// <param name="deviceID">设备id</param>
        public List<queueinterstitial> QueueIntersititial_GetRecords(string deviceID, string date, string origin, string limit)
        {
            // "QueueIntersititial_GetRecords" and "QueueInterstitial_GetRecords" below are two
            // different operation names; this one takes a single deviceID string and a single
            // date.
            string svcName = "QueueIntersititial_GetRecords";
            string[] svcArgs = new string[4];
            svcArgs[0] = XmlHelper.GetOuterXml(deviceID);
            svcArgs[1] = XmlHelper.GetOuterXml(date);
            svcArgs[2] = XmlHelper.GetOuterXml(origin);
            svcArgs[3] = XmlHelper.GetOuterXml(limit);
            string result = Exec(svcName, svcArgs);
            // Returns the typed list, the same element type the other interstitial queries use.
            return XmlHelper.FromOuterXml<List<queueinterstitial>>(result);
        }

        /// <summary>
        /// 双击记录获取已添加的插屏广告（根据传入的deviceID且年月日不等于0001-01-01 00：00：00.）
        /// </summary>
        /// <param name="deviceID">设备id</param>
        /// <param name="startDate">开始日期</param>
        /// <param name="endDate">结束日期</param>
        public List<queueinterstitial> QueueInterstitial_GetRecords(string deviceID, string startDate, string endDate, string origin, string limit)
        {
            // Five slots: deviceID, startDate, endDate, origin, limit; all are strings, so a
            // swapped start and end date would still compile.
            string svcName = "QueueInterstitial_GetRecords";
            string[] svcArgs = new string[5];
            svcArgs[0] = XmlHelper.GetOuterXml(deviceID);
            svcArgs[1] = XmlHelper.GetOuterXml(startDate);
            svcArgs[2] = XmlHelper.GetOuterXml(endDate);
            svcArgs[3] = XmlHelper.GetOuterXml(origin);
            svcArgs[4] = XmlHelper.GetOuterXml(limit);
            string result = Exec(svcName, svcArgs);
            // The typed list is returned as received; this method does no paging of its own, it
            // only forwards origin and limit.
            return XmlHelper.FromOuterXml<List<queueinterstitial>>(result);
        }

        /// <summary>
        /// 双击记录获取已添加的插屏广告（根据传入的deviceID且年月日不等于0001-01-01 00：00：00.）
        /// </summary>
        /// <param name="deviceID">设备id</param>
        /// <param name="start">开始日期</param>
        /// <param name="end">结束日期</param>
        public string QueueInterstitial_GetRecordsWithList(List<string> deviceID, string start, string end, string origin, string limit)
        {
            // List-based twin of QueueInterstitial_GetRecords: the same five-slot order, but slot
            // 0 carries a serialized list of device ids.
            string svcName = "QueueInterstitial_GetRecordsWithList";
            string[] svcArgs = new string[5];
            svcArgs[0] = XmlHelper.GetOuterXml(deviceID);
            svcArgs[1] = XmlHelper.GetOuterXml(start);
            svcArgs[2] = XmlHelper.GetOuterXml(end);
            svcArgs[3] = XmlHelper.GetOuterXml(origin);
            svcArgs[4] = XmlHelper.GetOuterXml(limit);
            string result = Exec(svcName, svcArgs);
            // This variant reads the reply as a string rather than a list, so callers get text
            // back even though the arguments mirror the typed query.
            return XmlHelper.FromOuterXml<string>(result);
        }


        #endregion

        #region 服务端队列变更记录重要展示数据制票后变更,呼号器变更
        /// <summary>
        /// 转移变更记录
        /// </summary>
        /// <returns></returns>
        public int QueueTransferRecordService_BackTransferRecord()
        {
            // Parameterless call that sends an empty array and reads back an int.
            string svcName = "QueueTransferRecordService_BackTransferRecord";
            string[] svcArgs = new string[0];
            string result = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<int>(result);
        }

        /// <summary>
        ///  记录重要变更
        /// </summary>
        /// <param name="recordtype"></param>
        /// <param name="winnumber"></param>
        /// <returns></returns>
        public queuetransferrecord GetTransferRecord(int recordtype, string winnumber)
        {
            // recordtype is sent as an int in slot 0 and winnumber as a string in slot 1; the
            // reply is one queuetransferrecord.
            string svcName = "GetTransferRecord";
            string[] svcArgs = new string[2];
            svcArgs[0] = XmlHelper.GetOuterXml(recordtype);
            svcArgs[1] = XmlHelper.GetOuterXml(winnumber);
            string result = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<queuetransferrecord>(result);
        }

        /// <summary>
        /// 获取变更列表
        /// </summary>
        /// <param name="recordtype"></param>
        /// <param name="winnumber"></param>
        /// <returns></returns>
        public List<queuetransferrecord> GetTransferRecordList(int recordtype, string winnumber)
        {
            // Same two arguments as GetTransferRecord, but read back as a list; the two methods
            // differ in operation name and return type only.
            string svcName = "GetTransferRecordList";
            string[] svcArgs = new string[2];
            svcArgs[0] = XmlHelper.GetOuterXml(recordtype);
            svcArgs[1] = XmlHelper.GetOuterXml(winnumber);
            string result = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<List<queuetransferrecord>>(result);
        }
        #endregion

        #region  打印机配置
        /// <summary>
        /// 获取所有的打印机配置列表
        /// </summary>
        /// <returns></returns>
        public List<queueprintconfig> QueuePrintConfigService_FindAllSimple()
        {
            // Sends no arguments and reads back the whole list of printer configurations in one
            // reply.
            string svcName = "QueuePrintConfigService_FindAllSimple";
            string[] svcArgs = new string[0];
            string result = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<List<queueprintconfig>>(result);
        }
        /// <summary>
        /// 取消打印机的默认配置
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public bool QueuePrintConfigService_Enable(string id)
        {
            // The operation name says Enable while the doc comment describes cancelling a default;
            // only this string decides which remote operation runs.
            string svcName = "QueuePrintConfigService_Enable";
            string[] svcArgs = new string[1];
            svcArgs[0] = XmlHelper.GetOuterXml(id);
            string result = Exec(svcName, svcArgs);
            // The bool reply is returned as received, with no local interpretation.
            return XmlHelper.FromOuterXml<bool>(result);
        }
        #endregion

        #region  本方块与服务端QueueConfigService一致
        /// <summary>
        /// 删除数据，只保留一个
        /// </summary>
        /// <returns></returns>
        public int QueueConfigService_DeleteGlobal()
        {
            // Parameterless; the int reply is passed straight through as the result.
            string svcName = "QueueConfigService_DeleteGlobal";
            string[] svcArgs = new string[0];
            string result = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<int>(result);
        }
        #endregion

        #region  顾客等待调用预约看这个方法也发生相应的变更

        /// <summary>
        /// 获取队列状态一览表(呼叫)</summary>
        /// <param name="start"></param>
        /// <param name="limit"></param>
        /// <param name="sort"></param>
        /// <param name="direction"></param>
        /// <param name="filter"></param>
        /// <returns></returns>
        public List<QueueMonitoringModel> MonitoringService_GetQueueMonitoring(Int32 start, Int32 limit, string sort, string direction, string filter)
        {
            // Paged query with five slots: start and limit as Int32 numbers, then sort, direction
            // and filter as strings, in that fixed order.
            string svcName = "MonitoringService_GetQueueMonitoring";
            string[] svcArgs = new string[5];
            svcArgs[0] = XmlHelper.GetOuterXml(start);
            svcArgs[1] = XmlHelper.GetOuterXml(limit);
            svcArgs[2] = XmlHelper.GetOuterXml(sort);
            svcArgs[3] = XmlHelper.GetOuterXml(direction);
            svcArgs[4] = XmlHelper.GetOuterXml(filter);
            string result = Exec(svcName, svcArgs);
            // Returns one page as List<QueueMonitoringModel>; the matching total comes from
            // MonitoringService_GetQueueMonitoringCount, which takes only the filter.
            return XmlHelper.FromOuterXml<List<QueueMonitoringModel>>(result);
        }

        /// <summary>
        /// 获取队列状态一览表(总数)</summary>
        /// <param name="filter"></param>
        /// <returns></returns>
        public Int32 MonitoringService_GetQueueMonitoringCount(string filter)
        {
            // Sends just the filter, so passing the same filter string as the paged call lets the
            // total describe the same set of rows.
            string svcName = "MonitoringService_GetQueueMonitoringCount";
            string[] svcArgs = new string[1];
            svcArgs[0] = XmlHelper.GetOuterXml(filter);
            string result = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<Int32>(result);
        }

        /// <summary>
        /// 取得等待中顾客列表(呼叫)</summary>
        /// <param name="start"></param>
        /// <param name="limit"></param>
        /// <param name="sort"></param>
        /// <param name="direction"></param>
        /// <param name="filter"></param>
        /// <returns></returns>
        public List<WindowMonitoringModel> MonitoringService_GetWindowMonitoring(Int32 start, Int32 limit, string sort, string direction, string filter)
        {
            // Same five-slot paging layout as the queue monitoring call above, sent under a
            // different operation name and read back as WindowMonitoringModel items.
            string svcName = "MonitoringService_GetWindowMonitoring";
            string[] svcArgs = new string[5];
            svcArgs[0] = XmlHelper.GetOuterXml(start);
            svcArgs[1] = XmlHelper.GetOuterXml(limit);
            svcArgs[2] = XmlHelper.GetOuterXml(sort);
            svcArgs[3] = XmlHelper.GetOuterXml(direction);
            svcArgs[4] = XmlHelper.GetOuterXml(filter);
            string result = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<List<WindowMonitoringModel>>(result);
        }

        /// <summary>
        /// 取得等待中顾客列表(总数)</summary>
        /// <param name="filter"></param>
        /// <returns></returns>
        public Int32 MonitoringService_GetWindowMonitoringCount(string filter)
        {
            // Count companion of MonitoringService_GetWindowMonitoring; like the queue count, it
            // takes only the filter.
            string svcName = "MonitoringService_GetWindowMonitoringCount";
            string[] svcArgs = new string[1];
            svcArgs[0] = XmlHelper.GetOuterXml(filter);
            string result = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<Int32>(result);
        }

        /// <summary>
        /// 叫号器-取得排队记录总数</summary>
        /// <returns></returns>
        public Int32 MonitoringService_GetTotalCount()
        {
            // No arguments; one of a group of parameterless counters that each send an empty array
            // and read back an Int32.
            string svcName = "MonitoringService_GetTotalCount";
            string[] svcArgs = new string[0];
            string result = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<Int32>(result);
        }

        /// <summary>
        /// 叫号器-取得等待中记录总数</summary>
        /// <returns></returns>
        public Int32 MonitoringService_GetWaitingCount()
        {
            // Same parameterless shape as the total counter; only the operation name selects which
            // count comes back.
            string svcName = "MonitoringService_GetWaitingCount";
            string[] svcArgs = new string[0];
            string result = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<Int32>(result);
        }

        /// <summary>
        /// 叫号器-取得呼叫中记录总数</summary>
        /// <returns></returns>
        public Int32 MonitoringService_GetCallingCount()
        {
            // Each counter is a separate Exec call, so reading several of them in a row fetches
            // them one at a time rather than as one snapshot.
            string svcName = "MonitoringService_GetCallingCount";
            string[] svcArgs = new string[0];
            string result = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<Int32>(result);
        }

        /// <summary>
        /// 叫号器-取得受理中记录总数</summary>
        /// <returns></returns>
        public Int32 MonitoringService_GetProcessingCount()
        {
            // Parameterless counter; the Int32 reply is returned unchanged.
            string svcName = "MonitoringService_GetProcessingCount";
            string[] svcArgs = new string[0];
            string result = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<Int32>(result);
        }

        /// <summary>
        /// 叫号器-取得完了记录总数</summary>
        /// <returns></returns>
        public Int32 MonitoringService_GetFinishedCount()
        {
            // Parameterless counter in the same group; only the operation name differs.
            string svcName = "MonitoringService_GetFinishedCount";
            string[] svcArgs = new string[0];
            string result = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<Int32>(result);
        }

        /// <summary>
        /// 叫号器-取得未来预约总数</summary>
        /// <returns></returns>
        public Int32 MonitoringService_GetTimeoutCount()
        {
            // The operation name says Timeout while the doc comment describes future appointments;
            // the string sent here is what decides the remote operation.
            string svcName = "MonitoringService_GetTimeoutCount";
            string[] svcArgs = new string[0];
            string result = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<Int32>(result);
        }

        /// <summary>
        /// 首页-取得平均等待时间</summary>
        /// <returns></returns>
        public Int32 MonitoringService_AvgWaitTime()
        {
            // Parameterless; the result is read as an Int32, so any fractional part has to be
            // dropped before it reaches this client.
            string svcName = "MonitoringService_AvgWaitTime";
            string[] svcArgs = new string[0];
            string result = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<Int32>(result);
        }

        /// <summary>
        /// 首页-取得最长等待时间</summary>
        /// <returns></returns>
        public Int32 MonitoringService_MaxWaitTime()
        {
            // Same shape as the average wait call; only the operation name differs.
            string svcName = "MonitoringService_MaxWaitTime";
            string[] svcArgs = new string[0];
            string result = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<Int32>(result);
        }

        /// <summary>
        /// 首页-取得平均执行时间</summary>
        /// <returns></returns>
        public Int32 MonitoringService_AvgProcessTime()
        {
            // Parameterless Int32 reading, as for the wait-time figures above.
            string svcName = "MonitoringService_AvgProcessTime";
            string[] svcArgs = new string[0];
            string result = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<Int32>(result);
        }

        /// <summary>
        /// 首页-取得最长执行时间</summary>
        /// <returns></returns>
        public Int32 MonitoringService_MaxProcessTime()
        {
            // Last of the parameterless time figures; the reply is deserialized as an Int32.
            string svcName = "MonitoringService_MaxProcessTime";
            string[] svcArgs = new string[0];
            string result = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<Int32>(result);
        }


        #endregion

        #region 顾客历史查询 该方法的WebMethod也发生相应的变更

        /// <summary>
        /// 取得排队记录历史(排队历史界面)
        /// </summary>
        /// <param name="start"></param>
        /// <param name="limit"></param>
        /// <param name="sort"></param>
        /// <param name="direction"></param>
        /// <param name="filter"></param>
        /// <returns></returns>
        public List<QueueRecordHisModel> StatisticsService_QueueRecordHis(Int32 start, Int32 limit, string sort, string direction, string filter)
        {
            // Paged history query with the same slot order as the monitoring lists: start, limit,
            // sort, direction, filter.
            string svcName = "StatisticsService_QueueRecordHis";
            string[] svcArgs = new string[5];
            svcArgs[0] = XmlHelper.GetOuterXml(start);
            svcArgs[1] = XmlHelper.GetOuterXml(limit);
            svcArgs[2] = XmlHelper.GetOuterXml(sort);
            svcArgs[3] = XmlHelper.GetOuterXml(direction);
            svcArgs[4] = XmlHelper.GetOuterXml(filter);
            string result = Exec(svcName, svcArgs);
            // Reads the page as List<QueueRecordHisModel>; the total for the same filter comes
            // from StatisticsService_GetQueueRecordHisCount.
            return XmlHelper.FromOuterXml<List<QueueRecordHisModel>>(result);
        }

        /// <summary>
        /// 取得统计信息(排队历史界面)</summary>
        /// <param name="filter"></param>
        /// <returns></returns>
        public Int32 StatisticsService_GetQueueRecordHisCount(string filter)
        {
            // Sends only the filter string and returns one Int32.
            string svcName = "StatisticsService_GetQueueRecordHisCount";
            string[] svcArgs = new string[1];
            svcArgs[0] = XmlHelper.GetOuterXml(filter);
            string result = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<Int32>(result);
        }

        /// <summary>
        /// 统计分析-顾客年统计
        /// </summary>
        /// <param name="startTime"></param>
        /// <param name="endTime"></param>
        /// <returns></returns>
        public List<CommonStatisticModel> StatisticsService_CustomerYear(DateTime startTime, DateTime endTime)
        {
            // startTime and endTime are DateTime values serialized in slots 0 and 1; the yearly,
            // monthly, daily, weekday and time-slot customer statistics all use this same two-slot
            // shape.
            string svcName = "StatisticsService_CustomerYear";
            string[] svcArgs = new string[2];
            svcArgs[0] = XmlHelper.GetOuterXml(startTime);
            svcArgs[1] = XmlHelper.GetOuterXml(endTime);
            string result = Exec(svcName, svcArgs);
            // The reply is a List<CommonStatisticModel>; the group of customer statistics differ
            // from one another only by operation name.
            return XmlHelper.FromOuterXml<List<CommonStatisticModel>>(result);
        }

        /// <summary>
        /// 统计分析-顾客月统计</summary>
        /// <param name="startTime"></param>
        /// <param name="endTime"></param>
        /// <returns></returns>
        public List<CommonStatisticModel> StatisticsService_CustomerMonth(DateTime startTime, DateTime endTime)
        {
            // Same two DateTime slots as the yearly call, sent under the monthly operation name.
            string svcName = "StatisticsService_CustomerMonth";
            string[] svcArgs = new string[2];
            svcArgs[0] = XmlHelper.GetOuterXml(startTime);
            svcArgs[1] = XmlHelper.GetOuterXml(endTime);
            string result = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<List<CommonStatisticModel>>(result);
        }

        /// <summary>
        /// 统计分析-顾客日统计</summary>
        /// <param name="startTime"></param>
        /// <param name="endTime"></param>
        /// <returns></returns>
        public List<CommonStatisticModel> StatisticsService_CustomerDay(DateTime startTime, DateTime endTime)
        {
            // Same two DateTime slots, sent under the daily operation name.
            string svcName = "StatisticsService_CustomerDay";
            string[] svcArgs = new string[2];
            svcArgs[0] = XmlHelper.GetOuterXml(startTime);
            svcArgs[1] = XmlHelper.GetOuterXml(endTime);
            string result = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<List<CommonStatisticModel>>(result);
        }

        /// <summary>
        /// 统计分析-顾客星期统计</summary>
        /// <param name="startTime"></param>
        /// <param name="endTime"></param>
        /// <returns></returns>
        public List<CommonStatisticModel> StatisticsService_CustomerWeekday(DateTime startTime, DateTime endTime)
        {
            // Same two DateTime slots, sent under the weekday operation name.
            string svcName = "StatisticsService_CustomerWeekday";
            string[] svcArgs = new string[2];
            svcArgs[0] = XmlHelper.GetOuterXml(startTime);
            svcArgs[1] = XmlHelper.GetOuterXml(endTime);
            string result = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<List<CommonStatisticModel>>(result);
        }

        /// <summary>
        /// 统计分析-顾客时段统计</summary>
        /// <param name="startTime"></param>
        /// <param name="endTime"></param>
        /// <returns></returns>
        public List<CommonStatisticModel> StatisticsService_CustomerTime(DateTime startTime, DateTime endTime)
        {
            // Same two DateTime slots, sent under the time-slot operation name; the reply type is
            // again List<CommonStatisticModel>.
            string svcName = "StatisticsService_CustomerTime";
            string[] svcArgs = new string[2];
            svcArgs[0] = XmlHelper.GetOuterXml(startTime);
            svcArgs[1] = XmlHelper.GetOuterXml(endTime);
            string result = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<List<CommonStatisticModel>>(result);
        }

        /// <summary>
        /// 统计分析-受理年统计</summary>
        /// <param name="startTime"></param>
        /// <param name="endTime"></param>
        /// <param name="servers"></param>
        /// <returns></returns>
        public List<ServerStatisticModel> StatisticsService_ServerYear(DateTime startTime, DateTime endTime, List<string> servers)
        {
            // Adds a third slot beyond the customer statistics: the servers list, serialized whole
            // into slot 2 after the two DateTime values.
            string svcName = "StatisticsService_ServerYear";
            string[] svcArgs = new string[3];
            svcArgs[0] = XmlHelper.GetOuterXml(startTime);
            svcArgs[1] = XmlHelper.GetOuterXml(endTime);
            svcArgs[2] = XmlHelper.GetOuterXml(servers);
            string result = Exec(svcName, svcArgs);
            // Reads back ServerStatisticModel items rather than CommonStatisticModel, the element
            // type all four server statistics share.
            return XmlHelper.FromOuterXml<List<ServerStatisticModel>>(result);
        }

        /// <summary>
        /// 统计分析-受理月统计</summary>
        /// <param name="startTime"></param>
        /// <param name="endTime"></param>
        /// <param name="servers"></param>
        /// <returns></returns>
        public List<ServerStatisticModel> StatisticsService_ServerMonth(DateTime startTime, DateTime endTime, List<string> servers)
        {
            // Same three-slot layout as the yearly server statistics; only the operation name
            // differs.
            string svcName = "StatisticsService_ServerMonth";
            string[] svcArgs = new string[3];
            svcArgs[0] = XmlHelper.GetOuterXml(startTime);
            svcArgs[1] = XmlHelper.GetOuterXml(endTime);
            svcArgs[2] = XmlHelper.GetOuterXml(servers);
            string result = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<List<ServerStatisticModel>>(result);
        }

        /// <summary>
        /// 统计分析-受理日统计</summary>
        /// <param name="startTime"></param>
        /// <param name="endTime"></param>
        /// <param name="servers"></param>
        /// <returns></returns>
        public List<ServerStatisticModel> StatisticsService_ServerDay(DateTime startTime, DateTime endTime, List<string> servers)
        {
            // Same three-slot layout, sent under the daily operation name.
            string svcName = "StatisticsService_ServerDay";
            string[] svcArgs = new string[3];
            svcArgs[0] = XmlHelper.GetOuterXml(startTime);
            svcArgs[1] = XmlHelper.GetOuterXml(endTime);
            svcArgs[2] = XmlHelper.GetOuterXml(servers);
            string result = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<List<ServerStatisticModel>>(result);
        }

        /// <summary>
        /// 统计分析-受理星期统计</summary>
        /// <param name="startTime"></param>
        /// <param name="endTime"></param>
        /// <param name="servers"></param>
        /// <returns></returns>
        public List<ServerStatisticModel> StatisticsService_ServerWeekday(DateTime startTime, DateTime endTime, List<string> servers)
        {
            // Same three-slot layout, sent under the weekday operation name; the reply is a
            // List<ServerStatisticModel>.
            string svcName = "StatisticsService_ServerWeekday";
            string[] svcArgs = new string[3];
            svcArgs[0] = XmlHelper.GetOuterXml(startTime);
            svcArgs[1] = XmlHelper.GetOuterXml(endTime);
            svcArgs[2] = XmlHelper.GetOuterXml(servers);
            string result = Exec(svcName, svcArgs);
            return XmlHelper.FromOuterXml<List<ServerStatisticModel>>(result);
        }

        #endregion
    }
}
