/*
 * Wraps remote operations on queueyyinfo, queueyytime, queuebwuser, queueholiday,
 * queue_wx_templatenewssend and attendance data as typed methods, and also returns a long ID and a
 * DateTime from the same channel. Every method follows the same three steps. It puts the operation
 * name in a string that matches the method's own name, turns each argument into XML text with
 * XmlHelper.GetOuterXml in parameter order, and passes both to Exec. XmlHelper.FromOuterXml then
 * turns the text Exec returns into the declared return type. No method keeps or reads state of its
 * own, and none catches anything, so failures in serializing, in Exec or in deserializing reach
 * the caller unchanged.
 */
namespace Queue.Engine.API
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using Queue.Helper;
	
	
    public abstract partial class AppEngineClient : IDisposable
    {
		#region queueyyinfo

        /// <summary>
        /// The whole idList goes out as one serialized argument, so the list becomes a single XML
        /// entry in the array rather than one entry per id. An empty list still yields a one-entry
        /// array.
        /// </summary>
        public List<Queue.Helper.queueyyinfo> QueueYYInfoService_FindYYApi(List<string> idList) 
		{
			// This string is all Exec receives to identify the operation, so it must stay in step
			// with whatever dispatches on it. Renaming the C# method leaves it untouched, and
			// editing it alone breaks the call.
			string __svcName = "QueueYYInfoService_FindYYApi";
			// Array position carries the meaning of each argument. Here there is a single element,
			// the serialized list.
			string[] __svcArgs = new string[]{XmlHelper.GetOuterXml(idList)};
			// The generic argument sets the type FromOuterXml builds from the reply, so it has to
			// agree with what this operation returns.
			return XmlHelper.FromOuterXml<List<Queue.Helper.queueyyinfo>>(Exec(__svcName,__svcArgs));
		}

        /// <summary>
        /// The filter text is serialized as given and read only by the remote operation. This count
        /// comes back as an int, unlike the decimal counts in the queue_wx_templatenewssend region.
        /// </summary>
        public int QueueYYInfoService_GetYYInfoCount(string filter) 
		{
			string __svcName = "QueueYYInfoService_GetYYInfoCount";
			string[] __svcArgs = new string[]{XmlHelper.GetOuterXml(filter)};
			// The reply text is read as a bare int, so the operation's reply has to be a single
			// number, not a record.
			return XmlHelper.FromOuterXml<int>(Exec(__svcName,__svcArgs));
		}

        /// <summary>
        /// For example, GetYYInfoByOpenId(openid, start, end, typeId) builds a four-entry array in
        /// exactly that order. Swapping startTime and endTime in the array would hand the remote
        /// side the range reversed, with no error raised here.
        /// </summary>
        public List<Queue.Helper.queueyyinfo> GetYYInfoByOpenId(string openid, DateTime startTime, DateTime endTime, string typeId) 
		{
			string __svcName = "GetYYInfoByOpenId";
			string[] __svcArgs = new string[]{XmlHelper.GetOuterXml(openid),XmlHelper.GetOuterXml(startTime),XmlHelper.GetOuterXml(endTime),XmlHelper.GetOuterXml(typeId)};
			return XmlHelper.FromOuterXml<List<Queue.Helper.queueyyinfo>>(Exec(__svcName,__svcArgs));
		}

        /// <summary>
        /// This has the same four-argument shape as GetYYInfoByOpenId, but the reply is read as a
        /// single queueyyinfo instead of a list.
        /// </summary>
        public Queue.Helper.queueyyinfo GetYYInfoByIdCardNo(string idcardNo, DateTime startTime, DateTime endTime, string typeId) 
		{
			string __svcName = "GetYYInfoByIdCardNo";
			string[] __svcArgs = new string[]{XmlHelper.GetOuterXml(idcardNo),XmlHelper.GetOuterXml(startTime),XmlHelper.GetOuterXml(endTime),XmlHelper.GetOuterXml(typeId)};
			// Because the target is a single object, a reply holding several records would not fit
			// this type.
			return XmlHelper.FromOuterXml<Queue.Helper.queueyyinfo>(Exec(__svcName,__svcArgs));
		}

        /// <summary>
        /// Only the openid is sent here, with no time window or typeId, unlike the two lookups
        /// above.
        /// </summary>
        public List<Queue.Helper.queueyyinfo> FindMyYY(string openid) 
		{
			string __svcName = "FindMyYY";
			string[] __svcArgs = new string[]{XmlHelper.GetOuterXml(openid)};
			return XmlHelper.FromOuterXml<List<Queue.Helper.queueyyinfo>>(Exec(__svcName,__svcArgs));
		}

        /// <summary>
        /// The whole yyinfo object goes out as one XML entry, and the result is deserialized from
        /// the reply into a separate instance. Callers should use the returned object and not
        /// expect the argument to reflect anything done remotely.
        /// </summary>
        public Queue.Helper.queueyyinfo SaveQueueYYInfo(Queue.Helper.queueyyinfo yyinfo) 
		{
			string __svcName = "SaveQueueYYInfo";
			// Every member that GetOuterXml writes for yyinfo travels. Fields left unset are sent
			// in whatever default form the serializer produces.
			string[] __svcArgs = new string[]{XmlHelper.GetOuterXml(yyinfo)};
			return XmlHelper.FromOuterXml<Queue.Helper.queueyyinfo>(Exec(__svcName,__svcArgs));
		}

		#endregion
				
		#region queueyytime

        /// <summary>
        /// CheckYYTime, GetYYTimeByRecord and GetYYTimeByDate send identical (typeId, startTime,
        /// endTime) arrays. Only the operation name string tells them apart.
        /// </summary>
        public List<Queue.Helper.queueyytime> CheckYYTime(string typeId, DateTime startTime, DateTime endTime) 
		{
			string __svcName = "CheckYYTime";
			string[] __svcArgs = new string[]{XmlHelper.GetOuterXml(typeId),XmlHelper.GetOuterXml(startTime),XmlHelper.GetOuterXml(endTime)};
			return XmlHelper.FromOuterXml<List<Queue.Helper.queueyytime>>(Exec(__svcName,__svcArgs));
		}

        /// <summary>
        /// This takes one DateTime instead of a range. The value is serialized with its full time
        /// of day, and nothing here truncates it to a date.
        /// </summary>
        public List<Queue.Helper.queueyytime> QueueYYTimeService_GetByDate(string typeId, DateTime time) 
		{
			string __svcName = "QueueYYTimeService_GetByDate";
			string[] __svcArgs = new string[]{XmlHelper.GetOuterXml(typeId),XmlHelper.GetOuterXml(time)};
			return XmlHelper.FromOuterXml<List<Queue.Helper.queueyytime>>(Exec(__svcName,__svcArgs));
		}

        /// <summary>
        /// The argument order here matches CheckYYTime, so a caller switching between the two needs
        /// no reordering.
        /// </summary>
        public List<Queue.Helper.queueyytime> GetYYTimeByRecord(string typeId, DateTime startTime, DateTime endTime) 
		{
			string __svcName = "GetYYTimeByRecord";
			string[] __svcArgs = new string[]{XmlHelper.GetOuterXml(typeId),XmlHelper.GetOuterXml(startTime),XmlHelper.GetOuterXml(endTime)};
			return XmlHelper.FromOuterXml<List<Queue.Helper.queueyytime>>(Exec(__svcName,__svcArgs));
		}

        /// <summary>
        /// This differs from GetYYTimeByRecord only in the name string on the next line, so the two
        /// can only behave differently on the remote side.
        /// </summary>
        public List<Queue.Helper.queueyytime> GetYYTimeByDate(string typeId, DateTime startTime, DateTime endTime) 
		{
			string __svcName = "GetYYTimeByDate";
			string[] __svcArgs = new string[]{XmlHelper.GetOuterXml(typeId),XmlHelper.GetOuterXml(startTime),XmlHelper.GetOuterXml(endTime)};
			return XmlHelper.FromOuterXml<List<Queue.Helper.queueyytime>>(Exec(__svcName,__svcArgs));
		}

		#endregion
				
		#region queuebwuser

        /// <summary>
        /// The search takes a Search_queuebwuser object and returns a SearchModel wrapper. Both are
        /// serialized and rebuilt whole, so every field set on args is sent, and no paging or
        /// filtering happens locally.
        /// </summary>
        public SearchModel<Queue.Helper.queuebwuser> QueuebwUserService_SearchSimple(Queue.Helper.Search_queuebwuser args) 
		{
			string __svcName = "QueuebwUserService_SearchSimple";
			string[] __svcArgs = new string[]{XmlHelper.GetOuterXml(args)};
			return XmlHelper.FromOuterXml<SearchModel<Queue.Helper.queuebwuser>>(Exec(__svcName,__svcArgs));
		}

		#endregion
				
		#region queueholiday

        /// <summary>
        /// This is the same pattern as QueuebwUserService_SearchSimple, with queueholiday types in
        /// both the argument and the reply.
        /// </summary>
        public SearchModel<Queue.Helper.queueholiday> QueueHolidayService_SearchSimple(Queue.Helper.Search_queueholiday args) 
		{
			string __svcName = "QueueHolidayService_SearchSimple";
			string[] __svcArgs = new string[]{XmlHelper.GetOuterXml(args)};
			return XmlHelper.FromOuterXml<SearchModel<Queue.Helper.queueholiday>>(Exec(__svcName,__svcArgs));
		}

		#endregion
				
		#region queue_wx_templatenewssend

        /// <summary>
        /// TryGet and Get send the same single id and read the same reply type. This method treats
        /// both identically, so any difference between them lies beyond it.
        /// </summary>
        public Queue.Helper.queue_wx_templatenewssend TryGetqueue_wx_templatenewssendByid(string input_id) 
		{
			string __svcName = "TryGetqueue_wx_templatenewssendByid";
			string[] __svcArgs = new string[]{XmlHelper.GetOuterXml(input_id)};
			return XmlHelper.FromOuterXml<Queue.Helper.queue_wx_templatenewssend>(Exec(__svcName,__svcArgs));
		}

        /// <summary>
        /// The id is a string, not a number, so callers holding a long from NewID must convert it
        /// before calling.
        /// </summary>
        public Queue.Helper.queue_wx_templatenewssend Getqueue_wx_templatenewssendByid(string input_id) 
		{
			string __svcName = "Getqueue_wx_templatenewssendByid";
			string[] __svcArgs = new string[]{XmlHelper.GetOuterXml(input_id)};
			return XmlHelper.FromOuterXml<Queue.Helper.queue_wx_templatenewssend>(Exec(__svcName,__svcArgs));
		}

        /// <summary>
        /// Insert, Save and Update each send the full object and read back an int. What that int
        /// means is set by the remote operation, so check its contract before branching on it.
        /// </summary>
        public int Insertqueue_wx_templatenewssend(Queue.Helper.queue_wx_templatenewssend obj) 
		{
			string __svcName = "Insertqueue_wx_templatenewssend";
			string[] __svcArgs = new string[]{XmlHelper.GetOuterXml(obj)};
			return XmlHelper.FromOuterXml<int>(Exec(__svcName,__svcArgs));
		}

        /// <summary>
        /// Save and Update carry the same argument shape as Insert. Choosing between the three is
        /// purely a choice of operation name.
        /// </summary>
        public int Savequeue_wx_templatenewssendByid(Queue.Helper.queue_wx_templatenewssend obj) 
		{
			string __svcName = "Savequeue_wx_templatenewssendByid";
			string[] __svcArgs = new string[]{XmlHelper.GetOuterXml(obj)};
			return XmlHelper.FromOuterXml<int>(Exec(__svcName,__svcArgs));
		}

        /// <summary>
        /// Nothing here checks that obj carries an id before it is sent.
        /// </summary>
        public int Updatequeue_wx_templatenewssendByid(Queue.Helper.queue_wx_templatenewssend obj) 
		{
			string __svcName = "Updatequeue_wx_templatenewssendByid";
			string[] __svcArgs = new string[]{XmlHelper.GetOuterXml(obj)};
			return XmlHelper.FromOuterXml<int>(Exec(__svcName,__svcArgs));
		}

        /// <summary>
        /// Delete sends only the id string, not the record, so the one-entry array holds just the
        /// serialized input_id.
        /// </summary>
        public int Deletequeue_wx_templatenewssendByid(string input_id) 
		{
			string __svcName = "Deletequeue_wx_templatenewssendByid";
			string[] __svcArgs = new string[]{XmlHelper.GetOuterXml(input_id)};
			return XmlHelper.FromOuterXml<int>(Exec(__svcName,__svcArgs));
		}

        /// <summary>
        /// Counts in this region come back as decimal rather than int, so comparing them with the
        /// int results above needs a conversion.
        /// </summary>
        public decimal Countqueue_wx_templatenewssends() 
		{
			string __svcName = "Countqueue_wx_templatenewssends";
			// Operations without arguments still get an array, just an empty one, so Exec is never
			// handed null from this class.
			string[] __svcArgs = new string[]{};
			return XmlHelper.FromOuterXml<decimal>(Exec(__svcName,__svcArgs));
		}

        /// <summary>
        /// Each CountBy method sends one serialized field value and reads back a decimal. For
        /// example, Countqueue_wx_templatenewssendsBymsgid("x") sends a one-entry array holding the
        /// serialized "x".
        /// </summary>
        public decimal Countqueue_wx_templatenewssendsBycreater_id(string input_creater_id) 
		{
			string __svcName = "Countqueue_wx_templatenewssendsBycreater_id";
			string[] __svcArgs = new string[]{XmlHelper.GetOuterXml(input_creater_id)};
			return XmlHelper.FromOuterXml<decimal>(Exec(__svcName,__svcArgs));
		}

        /// <summary>
        /// The whole DateTime, time of day included, is serialized, so two values on the same day
        /// but at different times are sent as different arguments.
        /// </summary>
        public decimal Countqueue_wx_templatenewssendsBycreate_time(DateTime input_create_time) 
		{
			string __svcName = "Countqueue_wx_templatenewssendsBycreate_time";
			string[] __svcArgs = new string[]{XmlHelper.GetOuterXml(input_create_time)};
			return XmlHelper.FromOuterXml<decimal>(Exec(__svcName,__svcArgs));
		}

        public decimal Countqueue_wx_templatenewssendsBysend_id(string input_send_id) 
		{
			string __svcName = "Countqueue_wx_templatenewssendsBysend_id";
			string[] __svcArgs = new string[]{XmlHelper.GetOuterXml(input_send_id)};
			return XmlHelper.FromOuterXml<decimal>(Exec(__svcName,__svcArgs));
		}

        /// <summary>
        /// As with create_time, send_time is passed unchanged, with no rounding.
        /// </summary>
        public decimal Countqueue_wx_templatenewssendsBysend_time(DateTime input_send_time) 
		{
			string __svcName = "Countqueue_wx_templatenewssendsBysend_time";
			string[] __svcArgs = new string[]{XmlHelper.GetOuterXml(input_send_time)};
			return XmlHelper.FromOuterXml<decimal>(Exec(__svcName,__svcArgs));
		}

        /// <summary>
        /// isSend is a string parameter, not a bool, so the caller must supply the exact text form
        /// the remote side stores.
        /// </summary>
        public decimal Countqueue_wx_templatenewssendsByisSend(string input_isSend) 
		{
			string __svcName = "Countqueue_wx_templatenewssendsByisSend";
			string[] __svcArgs = new string[]{XmlHelper.GetOuterXml(input_isSend)};
			return XmlHelper.FromOuterXml<decimal>(Exec(__svcName,__svcArgs));
		}

        public decimal Countqueue_wx_templatenewssendsBytemplateId(string input_templateId) 
		{
			string __svcName = "Countqueue_wx_templatenewssendsBytemplateId";
			string[] __svcArgs = new string[]{XmlHelper.GetOuterXml(input_templateId)};
			return XmlHelper.FromOuterXml<decimal>(Exec(__svcName,__svcArgs));
		}

        /// <summary>
        /// The openid is passed as a string without trimming or case changes, so its exact text is
        /// what gets matched remotely.
        /// </summary>
        public decimal Countqueue_wx_templatenewssendsBytouserOpenid(string input_touserOpenid) 
		{
			string __svcName = "Countqueue_wx_templatenewssendsBytouserOpenid";
			string[] __svcArgs = new string[]{XmlHelper.GetOuterXml(input_touserOpenid)};
			return XmlHelper.FromOuterXml<decimal>(Exec(__svcName,__svcArgs));
		}

        /// <summary>
        /// The url is serialized as plain text. No encoding or normalisation happens before it is
        /// sent.
        /// </summary>
        public decimal Countqueue_wx_templatenewssendsByurl(string input_url) 
		{
			string __svcName = "Countqueue_wx_templatenewssendsByurl";
			string[] __svcArgs = new string[]{XmlHelper.GetOuterXml(input_url)};
			return XmlHelper.FromOuterXml<decimal>(Exec(__svcName,__svcArgs));
		}

        public decimal Countqueue_wx_templatenewssendsByfirstValue(string input_firstValue) 
		{
			string __svcName = "Countqueue_wx_templatenewssendsByfirstValue";
			string[] __svcArgs = new string[]{XmlHelper.GetOuterXml(input_firstValue)};
			return XmlHelper.FromOuterXml<decimal>(Exec(__svcName,__svcArgs));
		}

        /// <summary>
        /// The Value and Color variants for first, keyword1 to keyword3 and remark all share this
        /// one-string shape and differ only by name.
        /// </summary>
        public decimal Countqueue_wx_templatenewssendsByfirstColor(string input_firstColor) 
		{
			string __svcName = "Countqueue_wx_templatenewssendsByfirstColor";
			string[] __svcArgs = new string[]{XmlHelper.GetOuterXml(input_firstColor)};
			return XmlHelper.FromOuterXml<decimal>(Exec(__svcName,__svcArgs));
		}

        public decimal Countqueue_wx_templatenewssendsBykeyword1Value(string input_keyword1Value) 
		{
			string __svcName = "Countqueue_wx_templatenewssendsBykeyword1Value";
			string[] __svcArgs = new string[]{XmlHelper.GetOuterXml(input_keyword1Value)};
			return XmlHelper.FromOuterXml<decimal>(Exec(__svcName,__svcArgs));
		}

        public decimal Countqueue_wx_templatenewssendsBykeyword1Color(string input_keyword1Color) 
		{
			string __svcName = "Countqueue_wx_templatenewssendsBykeyword1Color";
			string[] __svcArgs = new string[]{XmlHelper.GetOuterXml(input_keyword1Color)};
			return XmlHelper.FromOuterXml<decimal>(Exec(__svcName,__svcArgs));
		}

        public decimal Countqueue_wx_templatenewssendsBykeyword2Value(string input_keyword2Value) 
		{
			string __svcName = "Countqueue_wx_templatenewssendsBykeyword2Value";
			string[] __svcArgs = new string[]{XmlHelper.GetOuterXml(input_keyword2Value)};
			return XmlHelper.FromOuterXml<decimal>(Exec(__svcName,__svcArgs));
		}

        public decimal Countqueue_wx_templatenewssendsBykeyword2Color(string input_keyword2Color) 
		{
			string __svcName = "Countqueue_wx_templatenewssendsBykeyword2Color";
			string[] __svcArgs = new string[]{XmlHelper.GetOuterXml(input_keyword2Color)};
			return XmlHelper.FromOuterXml<decimal>(Exec(__svcName,__svcArgs));
		}

        public decimal Countqueue_wx_templatenewssendsBykeyword3Value(string input_keyword3Value) 
		{
			string __svcName = "Countqueue_wx_templatenewssendsBykeyword3Value";
			string[] __svcArgs = new string[]{XmlHelper.GetOuterXml(input_keyword3Value)};
			return XmlHelper.FromOuterXml<decimal>(Exec(__svcName,__svcArgs));
		}

        public decimal Countqueue_wx_templatenewssendsBykeyword3Color(string input_keyword3Color) 
		{
			string __svcName = "Countqueue_wx_templatenewssendsBykeyword3Color";
			string[] __svcArgs = new string[]{XmlHelper.GetOuterXml(input_keyword3Color)};
			return XmlHelper.FromOuterXml<decimal>(Exec(__svcName,__svcArgs));
		}

        public decimal Countqueue_wx_templatenewssendsByremarkValue(string input_remarkValue) 
		{
			string __svcName = "Countqueue_wx_templatenewssendsByremarkValue";
			string[] __svcArgs = new string[]{XmlHelper.GetOuterXml(input_remarkValue)};
			return XmlHelper.FromOuterXml<decimal>(Exec(__svcName,__svcArgs));
		}

        public decimal Countqueue_wx_templatenewssendsByremarkColor(string input_remarkColor) 
		{
			string __svcName = "Countqueue_wx_templatenewssendsByremarkColor";
			string[] __svcArgs = new string[]{XmlHelper.GetOuterXml(input_remarkColor)};
			return XmlHelper.FromOuterXml<decimal>(Exec(__svcName,__svcArgs));
		}

        /// <summary>
        /// errcode is taken as a string, so a numeric code has to be formatted by the caller before
        /// counting.
        /// </summary>
        public decimal Countqueue_wx_templatenewssendsByerrcode(string input_errcode) 
		{
			string __svcName = "Countqueue_wx_templatenewssendsByerrcode";
			string[] __svcArgs = new string[]{XmlHelper.GetOuterXml(input_errcode)};
			return XmlHelper.FromOuterXml<decimal>(Exec(__svcName,__svcArgs));
		}

        public decimal Countqueue_wx_templatenewssendsByerrmsg(string input_errmsg) 
		{
			string __svcName = "Countqueue_wx_templatenewssendsByerrmsg";
			string[] __svcArgs = new string[]{XmlHelper.GetOuterXml(input_errmsg)};
			return XmlHelper.FromOuterXml<decimal>(Exec(__svcName,__svcArgs));
		}

        /// <summary>
        /// This is the last CountBy method. Every one from here up sends exactly one argument.
        /// </summary>
        public decimal Countqueue_wx_templatenewssendsBymsgid(string input_msgid) 
		{
			string __svcName = "Countqueue_wx_templatenewssendsBymsgid";
			string[] __svcArgs = new string[]{XmlHelper.GetOuterXml(input_msgid)};
			return XmlHelper.FromOuterXml<decimal>(Exec(__svcName,__svcArgs));
		}

        /// <summary>
        /// This takes no arguments and deserializes the entire reply into one List, so its size
        /// depends only on what the operation returns.
        /// </summary>
        public List<Queue.Helper.queue_wx_templatenewssend> Getqueue_wx_templatenewssends() 
		{
			string __svcName = "Getqueue_wx_templatenewssends";
			string[] __svcArgs = new string[]{};
			return XmlHelper.FromOuterXml<List<Queue.Helper.queue_wx_templatenewssend>>(Exec(__svcName,__svcArgs));
		}

        /// <summary>
        /// The GetBy methods mirror the CountBy methods field for field, with the same argument
        /// shapes, but read a List instead of a decimal. A count and a list for the same value come
        /// from two separate Exec calls and are not tied together here.
        /// </summary>
        public List<Queue.Helper.queue_wx_templatenewssend> Getqueue_wx_templatenewssendsBycreater_id(string input_creater_id) 
		{
			string __svcName = "Getqueue_wx_templatenewssendsBycreater_id";
			string[] __svcArgs = new string[]{XmlHelper.GetOuterXml(input_creater_id)};
			return XmlHelper.FromOuterXml<List<Queue.Helper.queue_wx_templatenewssend>>(Exec(__svcName,__svcArgs));
		}

        /// <summary>
        /// The full create_time value is sent, as in the matching count method.
        /// </summary>
        public List<Queue.Helper.queue_wx_templatenewssend> Getqueue_wx_templatenewssendsBycreate_time(DateTime input_create_time) 
		{
			string __svcName = "Getqueue_wx_templatenewssendsBycreate_time";
			string[] __svcArgs = new string[]{XmlHelper.GetOuterXml(input_create_time)};
			return XmlHelper.FromOuterXml<List<Queue.Helper.queue_wx_templatenewssend>>(Exec(__svcName,__svcArgs));
		}

        public List<Queue.Helper.queue_wx_templatenewssend> Getqueue_wx_templatenewssendsBysend_id(string input_send_id) 
		{
			string __svcName = "Getqueue_wx_templatenewssendsBysend_id";
			string[] __svcArgs = new string[]{XmlHelper.GetOuterXml(input_send_id)};
			return XmlHelper.FromOuterXml<List<Queue.Helper.queue_wx_templatenewssend>>(Exec(__svcName,__svcArgs));
		}

        public List<Queue.Helper.queue_wx_templatenewssend> Getqueue_wx_templatenewssendsBysend_time(DateTime input_send_time) 
		{
			string __svcName = "Getqueue_wx_templatenewssendsBysend_time";
			string[] __svcArgs = new string[]{XmlHelper.GetOuterXml(input_send_time)};
			return XmlHelper.FromOuterXml<List<Queue.Helper.queue_wx_templatenewssend>>(Exec(__svcName,__svcArgs));
		}

        /// <summary>
        /// The same string form of isSend used for counting must be used here for results to line
        /// up.
        /// </summary>
        public List<Queue.Helper.queue_wx_templatenewssend> Getqueue_wx_templatenewssendsByisSend(string input_isSend) 
		{
			string __svcName = "Getqueue_wx_templatenewssendsByisSend";
			string[] __svcArgs = new string[]{XmlHelper.GetOuterXml(input_isSend)};
			return XmlHelper.FromOuterXml<List<Queue.Helper.queue_wx_templatenewssend>>(Exec(__svcName,__svcArgs));
		}

        public List<Queue.Helper.queue_wx_templatenewssend> Getqueue_wx_templatenewssendsBytemplateId(string input_templateId) 
		{
			string __svcName = "Getqueue_wx_templatenewssendsBytemplateId";
			string[] __svcArgs = new string[]{XmlHelper.GetOuterXml(input_templateId)};
			return XmlHelper.FromOuterXml<List<Queue.Helper.queue_wx_templatenewssend>>(Exec(__svcName,__svcArgs));
		}

        public List<Queue.Helper.queue_wx_templatenewssend> Getqueue_wx_templatenewssendsBytouserOpenid(string input_touserOpenid) 
		{
			string __svcName = "Getqueue_wx_templatenewssendsBytouserOpenid";
			string[] __svcArgs = new string[]{XmlHelper.GetOuterXml(input_touserOpenid)};
			return XmlHelper.FromOuterXml<List<Queue.Helper.queue_wx_templatenewssend>>(Exec(__svcName,__svcArgs));
		}

        /// <summary>
        /// input_url is sent unchanged, matching Countqueue_wx_templatenewssendsByurl.
        /// </summary>
        public List<Queue.Helper.queue_wx_templatenewssend> Getqueue_wx_templatenewssendsByurl(string input_url) 
		{
			string __svcName = "Getqueue_wx_templatenewssendsByurl";
			string[] __svcArgs = new string[]{XmlHelper.GetOuterXml(input_url)};
			return XmlHelper.FromOuterXml<List<Queue.Helper.queue_wx_templatenewssend>>(Exec(__svcName,__svcArgs));
		}

        public List<Queue.Helper.queue_wx_templatenewssend> Getqueue_wx_templatenewssendsByfirstValue(string input_firstValue) 
		{
			string __svcName = "Getqueue_wx_templatenewssendsByfirstValue";
			string[] __svcArgs = new string[]{XmlHelper.GetOuterXml(input_firstValue)};
			return XmlHelper.FromOuterXml<List<Queue.Helper.queue_wx_templatenewssend>>(Exec(__svcName,__svcArgs));
		}

        public List<Queue.Helper.queue_wx_templatenewssend> Getqueue_wx_templatenewssendsByfirstColor(string input_firstColor) 
		{
			string __svcName = "Getqueue_wx_templatenewssendsByfirstColor";
			string[] __svcArgs = new string[]{XmlHelper.GetOuterXml(input_firstColor)};
			return XmlHelper.FromOuterXml<List<Queue.Helper.queue_wx_templatenewssend>>(Exec(__svcName,__svcArgs));
		}

        public List<Queue.Helper.queue_wx_templatenewssend> Getqueue_wx_templatenewssendsBykeyword1Value(string input_keyword1Value) 
		{
			string __svcName = "Getqueue_wx_templatenewssendsBykeyword1Value";
			string[] __svcArgs = new string[]{XmlHelper.GetOuterXml(input_keyword1Value)};
			return XmlHelper.FromOuterXml<List<Queue.Helper.queue_wx_templatenewssend>>(Exec(__svcName,__svcArgs));
		}

        public List<Queue.Helper.queue_wx_templatenewssend> Getqueue_wx_templatenewssendsBykeyword1Color(string input_keyword1Color) 
		{
			string __svcName = "Getqueue_wx_templatenewssendsBykeyword1Color";
			string[] __svcArgs = new string[]{XmlHelper.GetOuterXml(input_keyword1Color)};
			return XmlHelper.FromOuterXml<List<Queue.Helper.queue_wx_templatenewssend>>(Exec(__svcName,__svcArgs));
		}

        public List<Queue.Helper.queue_wx_templatenewssend> Getqueue_wx_templatenewssendsBykeyword2Value(string input_keyword2Value) 
		{
			string __svcName = "Getqueue_wx_templatenewssendsBykeyword2Value";
			string[] __svcArgs = new string[]{XmlHelper.GetOuterXml(input_keyword2Value)};
			return XmlHelper.FromOuterXml<List<Queue.Helper.queue_wx_templatenewssend>>(Exec(__svcName,__svcArgs));
		}

        public List<Queue.Helper.queue_wx_templatenewssend> Getqueue_wx_templatenewssendsBykeyword2Color(string input_keyword2Color) 
		{
			string __svcName = "Getqueue_wx_templatenewssendsBykeyword2Color";
			string[] __svcArgs = new string[]{XmlHelper.GetOuterXml(input_keyword2Color)};
			return XmlHelper.FromOuterXml<List<Queue.Helper.queue_wx_templatenewssend>>(Exec(__svcName,__svcArgs));
		}

        public List<Queue.Helper.queue_wx_templatenewssend> Getqueue_wx_templatenewssendsBykeyword3Value(string input_keyword3Value) 
		{
			string __svcName = "Getqueue_wx_templatenewssendsBykeyword3Value";
			string[] __svcArgs = new string[]{XmlHelper.GetOuterXml(input_keyword3Value)};
			return XmlHelper.FromOuterXml<List<Queue.Helper.queue_wx_templatenewssend>>(Exec(__svcName,__svcArgs));
		}

        public List<Queue.Helper.queue_wx_templatenewssend> Getqueue_wx_templatenewssendsBykeyword3Color(string input_keyword3Color) 
		{
			string __svcName = "Getqueue_wx_templatenewssendsBykeyword3Color";
			string[] __svcArgs = new string[]{XmlHelper.GetOuterXml(input_keyword3Color)};
			return XmlHelper.FromOuterXml<List<Queue.Helper.queue_wx_templatenewssend>>(Exec(__svcName,__svcArgs));
		}

        public List<Queue.Helper.queue_wx_templatenewssend> Getqueue_wx_templatenewssendsByremarkValue(string input_remarkValue) 
		{
			string __svcName = "Getqueue_wx_templatenewssendsByremarkValue";
			string[] __svcArgs = new string[]{XmlHelper.GetOuterXml(input_remarkValue)};
			return XmlHelper.FromOuterXml<List<Queue.Helper.queue_wx_templatenewssend>>(Exec(__svcName,__svcArgs));
		}

        public List<Queue.Helper.queue_wx_templatenewssend> Getqueue_wx_templatenewssendsByremarkColor(string input_remarkColor) 
		{
			string __svcName = "Getqueue_wx_templatenewssendsByremarkColor";
			string[] __svcArgs = new string[]{XmlHelper.GetOuterXml(input_remarkColor)};
			return XmlHelper.FromOuterXml<List<Queue.Helper.queue_wx_templatenewssend>>(Exec(__svcName,__svcArgs));
		}

        /// <summary>
        /// errcode is again a string, as in Countqueue_wx_templatenewssendsByerrcode.
        /// </summary>
        public List<Queue.Helper.queue_wx_templatenewssend> Getqueue_wx_templatenewssendsByerrcode(string input_errcode) 
		{
			string __svcName = "Getqueue_wx_templatenewssendsByerrcode";
			string[] __svcArgs = new string[]{XmlHelper.GetOuterXml(input_errcode)};
			return XmlHelper.FromOuterXml<List<Queue.Helper.queue_wx_templatenewssend>>(Exec(__svcName,__svcArgs));
		}

        public List<Queue.Helper.queue_wx_templatenewssend> Getqueue_wx_templatenewssendsByerrmsg(string input_errmsg) 
		{
			string __svcName = "Getqueue_wx_templatenewssendsByerrmsg";
			string[] __svcArgs = new string[]{XmlHelper.GetOuterXml(input_errmsg)};
			return XmlHelper.FromOuterXml<List<Queue.Helper.queue_wx_templatenewssend>>(Exec(__svcName,__svcArgs));
		}

        /// <summary>
        /// The list comes back in whatever order the reply holds. This method does no sorting.
        /// </summary>
        public List<Queue.Helper.queue_wx_templatenewssend> Getqueue_wx_templatenewssendsBymsgid(string input_msgid) 
		{
			string __svcName = "Getqueue_wx_templatenewssendsBymsgid";
			string[] __svcArgs = new string[]{XmlHelper.GetOuterXml(input_msgid)};
			return XmlHelper.FromOuterXml<List<Queue.Helper.queue_wx_templatenewssend>>(Exec(__svcName,__svcArgs));
		}

		#endregion
				

        /// <summary>
        /// NewID reads its long from the reply instead of generating one locally, so every call
        /// costs one Exec round trip.
        /// </summary>
        public long NewID() 
		{
			string __svcName = "NewID";
			// The array is empty because the operation takes no input.
			string[] __svcArgs = new string[]{};
			return XmlHelper.FromOuterXml<long>(Exec(__svcName,__svcArgs));
		}

        /// <summary>
        /// Now reads its DateTime from the reply to Exec, not from DateTime.Now on this machine. It
        /// can therefore differ from the local clock, and each call is a full round trip.
        /// </summary>
        public System.DateTime Now() 
		{
			string __svcName = "Now";
			string[] __svcArgs = new string[]{};
			return XmlHelper.FromOuterXml<System.DateTime>(Exec(__svcName,__svcArgs));
		}
		
		#region QueueAttendance

        /// <summary>
        /// Three strings go out in the order account, name, winnumber. The int reply's meaning is
        /// set remotely.
        /// </summary>
        public int queueattendanceService_QueueKQInfo(string account, string name, string winnumber) 
		{
			string __svcName = "queueattendanceService_QueueKQInfo";
			string[] __svcArgs = new string[]{XmlHelper.GetOuterXml(account),XmlHelper.GetOuterXml(name),XmlHelper.GetOuterXml(winnumber)};
			return XmlHelper.FromOuterXml<int>(Exec(__svcName,__svcArgs));
		}

        /// <summary>
        /// This has the same argument shape as queueattendanceService_QueueKQInfo. Only the
        /// operation name differs, so mixing up the two calls produces no error here.
        /// </summary>
        public int queueattendanceService_QueueAfterWork(string account, string name, string winnumber) 
		{
			string __svcName = "queueattendanceService_QueueAfterWork";
			string[] __svcArgs = new string[]{XmlHelper.GetOuterXml(account),XmlHelper.GetOuterXml(name),XmlHelper.GetOuterXml(winnumber)};
			return XmlHelper.FromOuterXml<int>(Exec(__svcName,__svcArgs));
		}

        /// <summary>
        /// Two lists and four strings are serialized in parameter order into a six-entry array.
        /// starttime, endtime, origin and limit are plain strings, so no date or number format is
        /// checked before sending.
        /// </summary>
        public string QueueAttendanceService_GetQueueAttendancesRow(List<string> group, List<string> username, string starttime, string endtime, string origin, string limit) 
		{
			string __svcName = "QueueAttendanceService_GetQueueAttendancesRow";
			string[] __svcArgs = new string[]{XmlHelper.GetOuterXml(group),XmlHelper.GetOuterXml(username),XmlHelper.GetOuterXml(starttime),XmlHelper.GetOuterXml(endtime),XmlHelper.GetOuterXml(origin),XmlHelper.GetOuterXml(limit)};
			// The reply is read as a string rather than a typed object, so any structure inside it
			// is for the caller to parse.
			return XmlHelper.FromOuterXml<string>(Exec(__svcName,__svcArgs));
		}

        /// <summary>
        /// Two strings are sent in the order orign, then limit. Like the method above, it returns
        /// the raw reply string.
        /// </summary>
        public string QueueAttendanceService_GetQueueAttendances(string orign, string limit) 
		{
			string __svcName = "QueueAttendanceService_GetQueueAttendances";
			string[] __svcArgs = new string[]{XmlHelper.GetOuterXml(orign),XmlHelper.GetOuterXml(limit)};
			// The string target type means the reply is passed through without further checks on
			// its content.
			return XmlHelper.FromOuterXml<string>(Exec(__svcName,__svcArgs));
		}

		#endregion
    }
}
