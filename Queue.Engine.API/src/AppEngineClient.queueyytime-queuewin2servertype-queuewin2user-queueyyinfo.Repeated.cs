using System;
using System.Collections.Generic;

namespace Queue.Engine.API
{
	using Queue.Helper;

	/// <summary>
	/// 对象操作的Master
	/// </summary>
	public abstract partial class AppEngineClient : IDisposable
	{
		/// <summary>
		/// 释放资源。
		/// </summary>
		public abstract void Dispose();

		/// <summary>
		/// 执行指定名称的服务。
		/// </summary>
		/// <param name="svcName">服务名称</param>
		/// <param name="svcArgs">服务参数</param>
		/// <returns>服务返回的XML文本</returns>
		public abstract string Exec(string svcName, string[] svcArgs);

		#region 自动生成的方法列表
		/// <summary>
		/// 分页查询：对 et_queueyyinfo 进行列表分页查询。
		/// </summary>
		/// <param name="args">分页查询参数 Search_et_queueyyinfo</param>
		/// <returns>分页查询结果 SearchModel<et_queueyyinfo>(args)</returns>
		public Queue.Helper.SearchModel<Queue.Helper.queueyyinfo>
		Searchqueueyyinfo(Queue.Helper.Search_queueyyinfo args)
		{
			// The command string, not the method name, selects the engine service. It must match
			// the engine's name exactly, including case. Renaming the method leaves the call
			// unchanged, but editing this string changes which service runs.
			String cmdText = "Searchqueueyyinfo";
			// The local is named Args because the parameter already takes the name args. C# is
			// case-sensitive, so lowercasing this local would clash with the parameter and fail to
			// compile.
			String[] Args = new String[] { 
				XmlHelper.GetOuterXml(args)
			};
			// Exec is abstract, so the concrete subclass decides how the call travels. Nothing is
			// caught here: a failure from Exec or from reading the reply reaches the caller
			// unchanged.
			string txt = Exec(cmdText, Args);

			// The type requested here must match what the engine serialized for this command.
			// Asking for a SearchModel of a different entity type will not read the reply
			// correctly.
			return XmlHelper.FromOuterXml<Queue.Helper.SearchModel<Queue.Helper.queueyyinfo>>(txt);
		}
		/// <summary>
		/// 按照ID获取 et_queueyytime 的单个对象，如果没有则返回null。
		/// </summary>
		/// <param name="input_Id">关键字：Id。</param>
		/// <returns>返回默认的 et_queueyytime 对象。</returns>
		public Queue.Helper.queueyytime TryGetqueueyytimeById(System.String input_Id)
		{
			String cmdText = "TryGetqueueyytimeById";
			// A null Id is serialized and sent like any other value. There is no guard before
			// Exec.
			String[] Args = new String[] { 
				XmlHelper.GetOuterXml(input_Id)
			};
			string txt = Exec(cmdText, Args);

			return XmlHelper.FromOuterXml<Queue.Helper.queueyytime>(txt);
		}

		/// <summary>
		/// 按照ID获取 et_queueyytime 的单个对象，如果没有则报错。
		/// </summary>
		/// <param name="input_Id">关键字：Id。</param>
		/// <returns>返回默认的 et_queueyytime 对象。如果没有返回报错。</returns>
		public Queue.Helper.queueyytime GetqueueyytimeById(System.String input_Id)
		{
			// This sends the same argument and deserializes the same way as TryGetqueueyytimeById.
			// On this side only the command name differs, so whether a missing Id yields null or
			// an error is decided entirely by the engine.
			String cmdText = "GetqueueyytimeById";
			String[] Args = new String[] { 
				XmlHelper.GetOuterXml(input_Id)
			};
			string txt = Exec(cmdText, Args);

			return XmlHelper.FromOuterXml<Queue.Helper.queueyytime>(txt);
		}

		/// <summary>
		/// 添加 et_queueyytime 对象。
		/// </summary>
		/// <param name="obj">待添加的 et_queueyytime 对象。</param>
		/// <returns>成功返回受影响的行数，不成功返回小于等于0，参数为空返回-2147483648。</returns>
		public System.Int32 Insertqueueyytime(Queue.Helper.queueyytime obj)
		{
			// The whole object is serialized into one argument. A null obj is not rejected here
			// and goes to the engine as whatever GetOuterXml produces for null.
			String cmdText = "Insertqueueyytime";
			String[] Args = new String[] { 
				XmlHelper.GetOuterXml(obj)
			};
			string txt = Exec(cmdText, Args);

			// Int32.MinValue (-2147483648) is itself less than or equal to 0. A caller that only
			// tests for a value greater than 0 will treat a null argument as an ordinary failure.
			// Compare with Int32.MinValue first to tell the two apart.
			return XmlHelper.FromOuterXml<Int32>(txt);
		}

		/// <summary>
		/// 存储 et_queueyytime 对象。
		/// </summary>
		/// <param name="obj">待存储的 et_queueyytime 对象。</param>
		/// <returns>成功返回受影响的行数，不成功返回小于等于0，参数为空返回-2147483648。</returns>
		public System.Int32 SavequeueyytimeById(Queue.Helper.queueyytime obj)
		{
			// Save and Insert send the same single serialized object. Only the command name
			// decides which behaviour the engine applies.
			String cmdText = "SavequeueyytimeById";
			String[] Args = new String[] { 
				XmlHelper.GetOuterXml(obj)
			};
			string txt = Exec(cmdText, Args);

			return XmlHelper.FromOuterXml<Int32>(txt);
		}

		/// <summary>
		/// 修改 et_queueyytime 对象。
		/// </summary>
		/// <param name="obj">待修改的 et_queueyytime 对象。</param>
		/// <returns>成功返回受影响的行数，不成功返回小于等于0，参数为空返回-2147483648。</returns>
		public System.Int32 UpdatequeueyytimeById(Queue.Helper.queueyytime obj)
		{
			// The object travels whole, so every field in it reaches the engine, not only the ones
			// meant to change.
			String cmdText = "UpdatequeueyytimeById";
			String[] Args = new String[] { 
				XmlHelper.GetOuterXml(obj)
			};
			string txt = Exec(cmdText, Args);

			return XmlHelper.FromOuterXml<Int32>(txt);
		}

		/// <summary>
		/// 删除 et_queueyytime 对象操作。
		/// </summary>
		/// <param name="input_Id">关键字：Id。</param>
		/// <returns>成功返回受影响的行数，不成功返回小于等于0，参数为空返回-2147483648。</returns>
		public System.Int32 DeletequeueyytimeById(System.String input_Id)
		{
			String cmdText = "DeletequeueyytimeById";
			// input_Id is not checked here. A null or empty Id is still serialized and sent, and
			// the engine's reply decides the result.
			String[] Args = new String[] { 
				XmlHelper.GetOuterXml(input_Id)
			};
			string txt = Exec(cmdText, Args);

			return XmlHelper.FromOuterXml<Int32>(txt);
		}

		/// <summary>
		/// 按多个字段组合查询 et_queueyytime 列表的服务，返回 et_queueyytime 的对象的计数。
		/// </summary>
		/// <returns>返回LC集合信息 Countqueueyytimes</returns>
		public decimal Countqueueyytimes()
		{
			string cmdText = "Countqueueyytimes";
			// Commands with no parameters send an empty array rather than null, so Exec always
			// gets an array, even one of length zero.
			string[] args = new string[] { };
			string xml = Exec(cmdText, args);
			// Counts come back as decimal. An explicit conversion to int throws OverflowException
			// above Int32.MaxValue (2147483647), so check the range before narrowing.
			return XmlHelper.FromOuterXml<decimal>(xml);
		}
		/// <summary>
		/// 按多个字段组合查询 et_queueyytime 列表的服务，返回 et_queueyytime 的对象的计数。
		/// </summary>
		/// <param name="input_Date"></param>
		/// <returns>返回LC集合信息 CountqueueyytimesByDate</returns>
		public decimal CountqueueyytimesByDate(System.DateTime input_Date)
		{
			// The DateTime is serialized as it stands. Any change of time zone, or cutting it to a
			// date only, must be done by the caller, because this method does neither.
			string cmdText = "CountqueueyytimesByDate";
			string[] args = new string[] {
				XmlHelper.GetOuterXml(input_Date)
			};
			string xml = Exec(cmdText, args);
			return XmlHelper.FromOuterXml<decimal>(xml);
		}
		/// <summary>
		/// 按多个字段组合查询 et_queueyytime 列表的服务，返回 et_queueyytime 的对象的计数。
		/// </summary>
		/// <param name="input_StartTime"></param>
		/// <returns>返回LC集合信息 CountqueueyytimesByStartTime</returns>
		public decimal CountqueueyytimesByStartTime(System.DateTime input_StartTime)
		{
			// The start time reaches the engine exactly as passed. No rounding or time zone change
			// happens here.
			string cmdText = "CountqueueyytimesByStartTime";
			string[] args = new string[] {
				XmlHelper.GetOuterXml(input_StartTime)
			};
			string xml = Exec(cmdText, args);
			return XmlHelper.FromOuterXml<decimal>(xml);
		}
		/// <summary>
		/// 按多个字段组合查询 et_queueyytime 列表的服务，返回 et_queueyytime 的对象的计数。
		/// </summary>
		/// <param name="input_EndTime"></param>
		/// <returns>返回LC集合信息 CountqueueyytimesByEndTime</returns>
		public decimal CountqueueyytimesByEndTime(System.DateTime input_EndTime)
		{
			string cmdText = "CountqueueyytimesByEndTime";
			string[] args = new string[] {
				XmlHelper.GetOuterXml(input_EndTime)
			};
			string xml = Exec(cmdText, args);
			return XmlHelper.FromOuterXml<decimal>(xml);
		}
		/// <summary>
		/// 按多个字段组合查询 et_queueyytime 列表的服务，返回 et_queueyytime 的对象的计数。
		/// </summary>
		/// <param name="input_TypeId"></param>
		/// <returns>返回LC集合信息 CountqueueyytimesByTypeId</returns>
		public decimal CountqueueyytimesByTypeId(string input_TypeId)
		{
			string cmdText = "CountqueueyytimesByTypeId";
			string[] args = new string[] {
				XmlHelper.GetOuterXml(input_TypeId)
			};
			string xml = Exec(cmdText, args);
			return XmlHelper.FromOuterXml<decimal>(xml);
		}
		/// <summary>
		/// 按多个字段组合查询 et_queueyytime 列表的服务，返回 et_queueyytime 的对象的计数。
		/// </summary>
		/// <param name="input_MaxCount"></param>
		/// <returns>返回LC集合信息 CountqueueyytimesByMaxCount</returns>
		public decimal CountqueueyytimesByMaxCount(int input_MaxCount)
		{
			// Value-type arguments are sent without a range check. A count of 0 or a negative
			// count reaches the engine unchanged.
			string cmdText = "CountqueueyytimesByMaxCount";
			string[] args = new string[] {
				XmlHelper.GetOuterXml(input_MaxCount)
			};
			string xml = Exec(cmdText, args);
			return XmlHelper.FromOuterXml<decimal>(xml);
		}
		/// <summary>
		/// 按多个字段组合查询 et_queueyytime 列表的服务，返回 et_queueyytime 的对象的计数。
		/// </summary>
		/// <param name="input_HasCount"></param>
		/// <returns>返回LC集合信息 CountqueueyytimesByHasCount</returns>
		public decimal CountqueueyytimesByHasCount(int input_HasCount)
		{
			string cmdText = "CountqueueyytimesByHasCount";
			string[] args = new string[] {
				XmlHelper.GetOuterXml(input_HasCount)
			};
			string xml = Exec(cmdText, args);
			return XmlHelper.FromOuterXml<decimal>(xml);
		}
		/// <summary>
		/// 按多个字段组合查询 et_queueyytime 列表的服务，返回 et_queueyytime 的对象的计数。
		/// </summary>
		/// <param name="input_Record"></param>
		/// <returns>返回LC集合信息 CountqueueyytimesByRecord</returns>
		public decimal CountqueueyytimesByRecord(byte input_Record)
		{
			string cmdText = "CountqueueyytimesByRecord";
			string[] args = new string[] {
				XmlHelper.GetOuterXml(input_Record)
			};
			string xml = Exec(cmdText, args);
			return XmlHelper.FromOuterXml<decimal>(xml);
		}
		/// <summary>
		/// 按多个字段组合查询 et_queueyytime 列表的服务，返回 et_queueyytime 的对象列表。
		/// </summary>
		/// <returns>返回LC集合信息 Getqueueyytimes</returns>
		public List<Queue.Helper.queueyytime> Getqueueyytimes()
		{
			string cmdText = "Getqueueyytimes";
			// No filter argument goes with this command. Searchqueueyytime is the paged
			// alternative when one reply would be too large.
			string[] args = new string[] { };
			string xml = Exec(cmdText, args);
			// The list is returned as deserialized, with no null check, so callers should allow
			// for null as well as an empty list.
			return XmlHelper.FromOuterXml<List<Queue.Helper.queueyytime>>(xml);
		}
		/// <summary>
		/// 按多个字段组合查询 et_queueyytime 列表的服务，返回 et_queueyytime 的对象列表。
		/// </summary>
		/// <param name="input_Date"></param>
		/// <returns>返回LC集合信息 GetqueueyytimesByDate</returns>
		public List<Queue.Helper.queueyytime> GetqueueyytimesByDate(System.DateTime input_Date)
		{
			string cmdText = "GetqueueyytimesByDate";
			string[] args = new string[] {
				XmlHelper.GetOuterXml(input_Date)
			};
			string xml = Exec(cmdText, args);
			return XmlHelper.FromOuterXml<List<Queue.Helper.queueyytime>>(xml);
		}
		/// <summary>
		/// 按多个字段组合查询 et_queueyytime 列表的服务，返回 et_queueyytime 的对象列表。
		/// </summary>
		/// <param name="input_StartTime"></param>
		/// <returns>返回LC集合信息 GetqueueyytimesByStartTime</returns>
		public List<Queue.Helper.queueyytime> GetqueueyytimesByStartTime(System.DateTime input_StartTime)
		{
			string cmdText = "GetqueueyytimesByStartTime";
			string[] args = new string[] {
				XmlHelper.GetOuterXml(input_StartTime)
			};
			string xml = Exec(cmdText, args);
			return XmlHelper.FromOuterXml<List<Queue.Helper.queueyytime>>(xml);
		}
		/// <summary>
		/// 按多个字段组合查询 et_queueyytime 列表的服务，返回 et_queueyytime 的对象列表。
		/// </summary>
		/// <param name="input_EndTime"></param>
		/// <returns>返回LC集合信息 GetqueueyytimesByEndTime</returns>
		public List<Queue.Helper.queueyytime> GetqueueyytimesByEndTime(System.DateTime input_EndTime)
		{
			string cmdText = "GetqueueyytimesByEndTime";
			string[] args = new string[] {
				XmlHelper.GetOuterXml(input_EndTime)
			};
			string xml = Exec(cmdText, args);
			return XmlHelper.FromOuterXml<List<Queue.Helper.queueyytime>>(xml);
		}
		/// <summary>
		/// 按多个字段组合查询 et_queueyytime 列表的服务，返回 et_queueyytime 的对象列表。
		/// </summary>
		/// <param name="input_TypeId"></param>
		/// <returns>返回LC集合信息 GetqueueyytimesByTypeId</returns>
		public List<Queue.Helper.queueyytime> GetqueueyytimesByTypeId(string input_TypeId)
		{
			string cmdText = "GetqueueyytimesByTypeId";
			string[] args = new string[] {
				XmlHelper.GetOuterXml(input_TypeId)
			};
			string xml = Exec(cmdText, args);
			return XmlHelper.FromOuterXml<List<Queue.Helper.queueyytime>>(xml);
		}
		/// <summary>
		/// 按多个字段组合查询 et_queueyytime 列表的服务，返回 et_queueyytime 的对象列表。
		/// </summary>
		/// <param name="input_MaxCount"></param>
		/// <returns>返回LC集合信息 GetqueueyytimesByMaxCount</returns>
		public List<Queue.Helper.queueyytime> GetqueueyytimesByMaxCount(int input_MaxCount)
		{
			string cmdText = "GetqueueyytimesByMaxCount";
			string[] args = new string[] {
				XmlHelper.GetOuterXml(input_MaxCount)
			};
			string xml = Exec(cmdText, args);
			return XmlHelper.FromOuterXml<List<Queue.Helper.queueyytime>>(xml);
		}
		/// <summary>
		/// 按多个字段组合查询 et_queueyytime 列表的服务，返回 et_queueyytime 的对象列表。
		/// </summary>
		/// <param name="input_HasCount"></param>
		/// <returns>返回LC集合信息 GetqueueyytimesByHasCount</returns>
		public List<Queue.Helper.queueyytime> GetqueueyytimesByHasCount(int input_HasCount)
		{
			string cmdText = "GetqueueyytimesByHasCount";
			string[] args = new string[] {
				XmlHelper.GetOuterXml(input_HasCount)
			};
			string xml = Exec(cmdText, args);
			return XmlHelper.FromOuterXml<List<Queue.Helper.queueyytime>>(xml);
		}
		/// <summary>
		/// 按多个字段组合查询 et_queueyytime 列表的服务，返回 et_queueyytime 的对象列表。
		/// </summary>
		/// <param name="input_Record"></param>
		/// <returns>返回LC集合信息 GetqueueyytimesByRecord</returns>
		public List<Queue.Helper.queueyytime> GetqueueyytimesByRecord(byte input_Record)
		{
			string cmdText = "GetqueueyytimesByRecord";
			string[] args = new string[] {
				XmlHelper.GetOuterXml(input_Record)
			};
			string xml = Exec(cmdText, args);
			return XmlHelper.FromOuterXml<List<Queue.Helper.queueyytime>>(xml);
		}
		/// <summary>
		/// 分页查询：对 et_queueyytime 进行列表分页查询。
		/// </summary>
		/// <param name="args">分页查询参数 Search_et_queueyytime</param>
		/// <returns>分页查询结果 SearchModel<et_queueyytime>(args)</returns>
		public Queue.Helper.SearchModel<Queue.Helper.queueyytime>
		Searchqueueyytime(Queue.Helper.Search_queueyytime args)
		{
			// The search object, including its paging fields, is sent as a single argument. A null
			// args is not rejected before Exec.
			String cmdText = "Searchqueueyytime";
			// Args is capitalised to stay distinct from the args parameter. Renaming it to args
			// would not compile.
			String[] Args = new String[] { 
				XmlHelper.GetOuterXml(args)
			};
			string txt = Exec(cmdText, Args);

			// The reply must deserialize as a SearchModel of queueyytime. The generic argument has
			// to follow the entity this command serves.
			return XmlHelper.FromOuterXml<Queue.Helper.SearchModel<Queue.Helper.queueyytime>>(txt);
		}


		/// <summary>
		/// 按多个字段组合查询 et_queuewin2servertype 列表的服务，返回 et_queuewin2servertype 的对象列表。
		/// </summary>
		/// <param name="input_TypeID">业务类型</param>
		/// <returns>返回LC集合信息 Getqueuewin2servertypesByTypeID</returns>
		public List<Queue.Helper.queuewin2servertype> Getqueuewin2servertypesByTypeID(String input_TypeID)
		{
			// TypeID is sent as given. Any trimming or case handling is up to the caller or the
			// engine, since none happens here.
			string cmdText = "Getqueuewin2servertypesByTypeID";
			string[] args = new string[] {
				XmlHelper.GetOuterXml(input_TypeID)
			};
			string xml = Exec(cmdText, args);
			return XmlHelper.FromOuterXml<List<Queue.Helper.queuewin2servertype>>(xml);
		}

		/// <summary>
		/// 按多个字段组合查询 et_queuewin2servertype 列表的服务，返回 et_queuewin2servertype 的对象列表。
		/// </summary>
		/// <param name="input_Priority">优先级</param>
		/// <returns>返回LC集合信息 Getqueuewin2servertypesByPriority</returns>
		public List<Queue.Helper.queuewin2servertype> Getqueuewin2servertypesByPriority(Int32 input_Priority)
		{
			// Priority is sent as given. No range is enforced on this side.
			string cmdText = "Getqueuewin2servertypesByPriority";
			string[] args = new string[] {
				XmlHelper.GetOuterXml(input_Priority)
			};
			string xml = Exec(cmdText, args);
			return XmlHelper.FromOuterXml<List<Queue.Helper.queuewin2servertype>>(xml);
		}

        /// <summary>
        /// 分页查询：对 vt_queuewin2servertype 进行列表分页查询。
        /// </summary>
        /// <param name="args">分页查询参数 Search_vt_queuewin2servertype</param>
        /// <returns>分页查询结果 SearchModel vt_queuewin2servertype(args)</returns>
        public Queue.Helper.SearchModel<Queue.Helper.queuewin2servertype>
        Searchqueuewin2servertype(Queue.Helper.Search_queuewin2servertype args)
        {
            String cmdText = "Searchqueuewin2servertype";
            // Args must keep its capital letter because the parameter is already called args.
            String[] Args = new String[] { 
				XmlHelper.GetOuterXml(args)
			};
            string txt = Exec(cmdText, Args);

            // The result type is tied to queuewin2servertype. Reusing this method shape for
            // another entity needs both the command string and this type changed together.
            return XmlHelper.FromOuterXml<Queue.Helper.SearchModel<Queue.Helper.queuewin2servertype>>(txt);
        }


		/// <summary>
		/// 按照WinID_UserID获取 et_queuewin2user 的单个对象，如果没有则返回null。
		/// </summary>
		/// <param name="input_WinID">关键字：WinID。</param>
		/// <param name="input_UserID">关键字：UserID。</param>
		/// <returns>返回默认的 et_queuewin2user 对象。</returns>
		public Queue.Helper.queuewin2user TryGetqueuewin2userByWinID_UserID(System.String input_WinID, System.String input_UserID)
		{
			// Only the command string separates this from Getqueuewin2userByWinID_UserID. The
			// null-versus-error behaviour is not enforced here.
			String cmdText = "TryGetqueuewin2userByWinID_UserID";
			// WinID goes first and UserID second. Both are strings, so the order is the only thing
			// that tells the engine which key is which.
			String[] Args = new String[] { 
				XmlHelper.GetOuterXml(input_WinID),
				XmlHelper.GetOuterXml(input_UserID)
			};
			string txt = Exec(cmdText, Args);

			return XmlHelper.FromOuterXml<Queue.Helper.queuewin2user>(txt);
		}

		/// <summary>
		/// 按照WinID_UserID获取 et_queuewin2user 的单个对象，如果没有则报错。
		/// </summary>
		/// <param name="input_WinID">关键字：WinID。</param>
		/// <param name="input_UserID">关键字：UserID。</param>
		/// <returns>返回默认的 et_queuewin2user 对象。如果没有返回报错。</returns>
		public Queue.Helper.queuewin2user Getqueuewin2userByWinID_UserID(System.String input_WinID, System.String input_UserID)
		{
			String cmdText = "Getqueuewin2userByWinID_UserID";
			// This uses the same argument order as the TryGet variant, WinID then UserID. Keep the
			// two methods in step if either changes.
			String[] Args = new String[] { 
				XmlHelper.GetOuterXml(input_WinID),
				XmlHelper.GetOuterXml(input_UserID)
			};
			string txt = Exec(cmdText, Args);

			return XmlHelper.FromOuterXml<Queue.Helper.queuewin2user>(txt);
		}

		/// <summary>
		/// 添加 et_queuewin2user 对象。
		/// </summary>
		/// <param name="obj">待添加的 et_queuewin2user 对象。</param>
		/// <returns>成功返回受影响的行数，不成功返回小于等于0，参数为空返回-2147483648。</returns>
		public System.Int32 Insertqueuewin2user(Queue.Helper.queuewin2user obj)
		{
			// The link object goes as one serialized argument, with no null check on this side.
			String cmdText = "Insertqueuewin2user";
			String[] Args = new String[] { 
				XmlHelper.GetOuterXml(obj)
			};
			string txt = Exec(cmdText, Args);

			return XmlHelper.FromOuterXml<Int32>(txt);
		}

		/// <summary>
		/// 存储 et_queuewin2user 对象。
		/// </summary>
		/// <param name="obj">待存储的 et_queuewin2user 对象。</param>
		/// <returns>成功返回受影响的行数，不成功返回小于等于0，参数为空返回-2147483648。</returns>
		public System.Int32 Savequeuewin2userByWinID_UserID(Queue.Helper.queuewin2user obj)
		{
			// This sends the same payload shape as Insertqueuewin2user. Only the command string
			// chooses save over insert.
			String cmdText = "Savequeuewin2userByWinID_UserID";
			String[] Args = new String[] { 
				XmlHelper.GetOuterXml(obj)
			};
			string txt = Exec(cmdText, Args);

			return XmlHelper.FromOuterXml<Int32>(txt);
		}

		/// <summary>
		/// 修改 et_queuewin2user_WinID对象，被修改的关键字：WinID 。
		/// </summary>
		/// <param name="ooo_input_WinID">关键字：WinID。</param>
		/// <param name="new_input_WinID">被修改的关键字：WinID。</param>
		/// <returns>成功返回受影响的行数，不成功返回小于等于0，参数为空返回-2147483648。</returns>
		public System.Int32 Updatequeuewin2user_WinID(string ooo_input_WinID, string new_input_WinID)
		{
			String cmdText = "Updatequeuewin2user_WinID";
			// Element 0 is the current WinID and element 1 is the replacement. Both are strings,
			// so the compiler will not catch a swap, and a swap renames in the opposite direction.
			String[] Args = new String[] { 
				XmlHelper.GetOuterXml(ooo_input_WinID), 
				XmlHelper.GetOuterXml(new_input_WinID)
			};
			string txt = Exec(cmdText, Args);

			return XmlHelper.FromOuterXml<Int32>(txt);
		}

		/// <summary>
		/// 修改 et_queuewin2user_UserID对象，被修改的关键字：UserID 。
		/// </summary>
		/// <param name="ooo_input_UserID">关键字：UserID。</param>
		/// <param name="new_input_UserID">被修改的关键字：UserID。</param>
		/// <returns>成功返回受影响的行数，不成功返回小于等于0，参数为空返回-2147483648。</returns>
		public System.Int32 Updatequeuewin2user_UserID(string ooo_input_UserID, string new_input_UserID)
		{
			String cmdText = "Updatequeuewin2user_UserID";
			// The old UserID goes first and the new one second. Swapping them still compiles but
			// turns the update around.
			String[] Args = new String[] { 
				XmlHelper.GetOuterXml(ooo_input_UserID), 
				XmlHelper.GetOuterXml(new_input_UserID)
			};
			string txt = Exec(cmdText, Args);

			return XmlHelper.FromOuterXml<Int32>(txt);
		}


		#endregion

		#region 自动生成的方法列表
		/// <summary>
		/// 按多个字段组合查询 queueyyinfo 列表的服务，返回 queueyyinfo 的对象的计数。
		/// </summary>
		/// <returns>返回LC集合信息 Countqueueyyinfos</returns>
		public decimal CountqueueyyinfosByTypeID(string input_TypeID)
		{
			// This region follows the same call shape as the one above: one command string,
			// serialized arguments in order, then a single deserialize.
			string cmdText = "CountqueueyyinfosByTypeID";
			string[] args = new string[] {
				XmlHelper.GetOuterXml(input_TypeID)
			};
			string xml = Exec(cmdText, args);
			// The reply is read as decimal, the same as the queueyytime counts. Changing the type
			// here without changing the engine's reply type breaks deserialization.
			return XmlHelper.FromOuterXml<decimal>(xml);
		}
		/// <summary>
		/// 按多个字段组合查询 queueyyinfo 列表的服务，返回 queueyyinfo 的对象的计数。
		/// </summary>
		/// <returns>返回LC集合信息 Countqueueyyinfos</returns>
		public decimal CountqueueyyinfosByTimeID(string input_TimeID)
		{
			string cmdText = "CountqueueyyinfosByTimeID";
			string[] args = new string[] {
				XmlHelper.GetOuterXml(input_TimeID)
			};
			string xml = Exec(cmdText, args);
			return XmlHelper.FromOuterXml<decimal>(xml);
		}
		/// <summary>
		/// 按多个字段组合查询 queueyyinfo 列表的服务，返回 queueyyinfo 的对象的计数。
		/// </summary>
		/// <returns>返回LC集合信息 Countqueueyyinfos</returns>
		public decimal CountqueueyyinfosByYYStartTime(DateTime input_YYStartTime)
		{
			string cmdText = "CountqueueyyinfosByYYStartTime";
			string[] args = new string[] {
				XmlHelper.GetOuterXml(input_YYStartTime)
			};
			string xml = Exec(cmdText, args);
			return XmlHelper.FromOuterXml<decimal>(xml);
		}
		/// <summary>
		/// 按多个字段组合查询 queueyyinfo 列表的服务，返回 queueyyinfo 的对象的计数。
		/// </summary>
		/// <returns>返回LC集合信息 Countqueueyyinfos</returns>
		public decimal CountqueueyyinfosByYYEndTime(DateTime input_YYEndTime)
		{
			string cmdText = "CountqueueyyinfosByYYEndTime";
			string[] args = new string[] {
				XmlHelper.GetOuterXml(input_YYEndTime)
			};
			string xml = Exec(cmdText, args);
			return XmlHelper.FromOuterXml<decimal>(xml);
		}
		/// <summary>
		/// 按多个字段组合查询 queueyyinfo 列表的服务，返回 queueyyinfo 的对象的计数。
		/// </summary>
		/// <returns>返回LC集合信息 Countqueueyyinfos</returns>
		public decimal CountqueueyyinfosByIdCardNo(string input_IdCardNo)
		{
			// The ID card number is passed as given. Any trimming or formatting must be done
			// before the call.
			string cmdText = "CountqueueyyinfosByIdCardNo";
			string[] args = new string[] {
				XmlHelper.GetOuterXml(input_IdCardNo)
			};
			string xml = Exec(cmdText, args);
			return XmlHelper.FromOuterXml<decimal>(xml);
		}
		/// <summary>
		/// 按多个字段组合查询 queueyyinfo 列表的服务，返回 queueyyinfo 的对象的计数。
		/// </summary>
		/// <returns>返回LC集合信息 Countqueueyyinfos</returns>
		public decimal CountqueueyyinfosByPhone(string input_Phone)
		{
			// The phone string is sent unchanged, so the same number written two ways is two
			// different arguments.
			string cmdText = "CountqueueyyinfosByPhone";
			string[] args = new string[] {
				XmlHelper.GetOuterXml(input_Phone)
			};
			string xml = Exec(cmdText, args);
			return XmlHelper.FromOuterXml<decimal>(xml);
		}
		/// <summary>
		/// 按多个字段组合查询 queueyyinfo 列表的服务，返回 queueyyinfo 的对象的计数。
		/// </summary>
		/// <returns>返回LC集合信息 Countqueueyyinfos</returns>
		public decimal CountqueueyyinfosByName(string input_Name)
		{
			string cmdText = "CountqueueyyinfosByName";
			string[] args = new string[] {
				XmlHelper.GetOuterXml(input_Name)
			};
			string xml = Exec(cmdText, args);
			return XmlHelper.FromOuterXml<decimal>(xml);
		}
		/// <summary>
		/// 按多个字段组合查询 queueyyinfo 列表的服务，返回 queueyyinfo 的对象的计数。
		/// </summary>
		/// <returns>返回LC集合信息 Countqueueyyinfos</returns>
		public decimal CountqueueyyinfosByOpenID(string input_OpenID)
		{
			// OpenID is sent as given, with no null or empty check.
			string cmdText = "CountqueueyyinfosByOpenID";
			string[] args = new string[] {
				XmlHelper.GetOuterXml(input_OpenID)
			};
			string xml = Exec(cmdText, args);
			return XmlHelper.FromOuterXml<decimal>(xml);
		}
		/// <summary>
		/// 按多个字段组合查询 queueyyinfo 列表的服务，返回 queueyyinfo 的对象的计数。
		/// </summary>
		/// <returns>返回LC集合信息 Countqueueyyinfos</returns>
		public decimal CountqueueyyinfosByUserId(string input_UserId)
		{
			string cmdText = "CountqueueyyinfosByUserId";
			string[] args = new string[] {
				XmlHelper.GetOuterXml(input_UserId)
			};
			string xml = Exec(cmdText, args);
			return XmlHelper.FromOuterXml<decimal>(xml);
		}
		/// <summary>
		/// 按多个字段组合查询 queueyyinfo 列表的服务，返回 queueyyinfo 的对象的计数。
		/// </summary>
		/// <returns>返回LC集合信息 Countqueueyyinfos</returns>
		public decimal CountqueueyyinfosByPushState(byte input_PushState)
		{
			// A byte argument is sent as given. 0 is a value like any other and is not treated as
			// "no filter".
			string cmdText = "CountqueueyyinfosByPushState";
			string[] args = new string[] {
				XmlHelper.GetOuterXml(input_PushState)
			};
			string xml = Exec(cmdText, args);
			return XmlHelper.FromOuterXml<decimal>(xml);
		}
		/// <summary>
		/// 按多个字段组合查询 queueyyinfo 列表的服务，返回 queueyyinfo 的对象的计数。
		/// </summary>
		/// <returns>返回LC集合信息 Countqueueyyinfos</returns>
		public decimal CountqueueyyinfosByRecord(byte input_Record)
		{
			string cmdText = "CountqueueyyinfosByRecord";
			string[] args = new string[] {
				XmlHelper.GetOuterXml(input_Record)
			};
			string xml = Exec(cmdText, args);
			return XmlHelper.FromOuterXml<decimal>(xml);
		}
		/// <summary>
		/// 按多个字段组合查询 queueyyinfo 列表的服务，返回 queueyyinfo 的对象的计数。
		/// </summary>
		/// <returns>返回LC集合信息 Countqueueyyinfos</returns>
		public decimal CountqueueyyinfosByC1(string input_C1)
		{
			string cmdText = "CountqueueyyinfosByC1";
			string[] args = new string[] {
				XmlHelper.GetOuterXml(input_C1)
			};
			string xml = Exec(cmdText, args);
			return XmlHelper.FromOuterXml<decimal>(xml);
		}
		/// <summary>
		/// 按多个字段组合查询 queueyyinfo 列表的服务，返回 queueyyinfo 的对象的计数。
		/// </summary>
		/// <returns>返回LC集合信息 Countqueueyyinfos</returns>
		public decimal CountqueueyyinfosByC2(string input_C2)
		{
			string cmdText = "CountqueueyyinfosByC2";
			string[] args = new string[] {
				XmlHelper.GetOuterXml(input_C2)
			};
			string xml = Exec(cmdText, args);
			return XmlHelper.FromOuterXml<decimal>(xml);
		}
		/// <summary>
		/// 按多个字段组合查询 queueyyinfo 列表的服务，返回 queueyyinfo 的对象的计数。
		/// </summary>
		/// <returns>返回LC集合信息 Countqueueyyinfos</returns>
		public decimal CountqueueyyinfosByC3(string input_C3)
		{
			string cmdText = "CountqueueyyinfosByC3";
			string[] args = new string[] {
				XmlHelper.GetOuterXml(input_C3)
			};
			string xml = Exec(cmdText, args);
			return XmlHelper.FromOuterXml<decimal>(xml);
		}
		/// <summary>
		/// 按多个字段组合查询 queueyyinfo 列表的服务，返回 queueyyinfo 的对象的计数。
		/// </summary>
		/// <returns>返回LC集合信息 Countqueueyyinfos</returns>
		public decimal CountqueueyyinfosByN1(decimal input_N1)
		{
			// The decimal goes through GetOuterXml unchanged. Any rounding must be done by the
			// caller.
			string cmdText = "CountqueueyyinfosByN1";
			string[] args = new string[] {
				XmlHelper.GetOuterXml(input_N1)
			};
			string xml = Exec(cmdText, args);
			return XmlHelper.FromOuterXml<decimal>(xml);
		}
		/// <summary>
		/// 按多个字段组合查询 queueyyinfo 列表的服务，返回 queueyyinfo 的对象的计数。
		/// </summary>
		/// <returns>返回LC集合信息 Countqueueyyinfos</returns>
		public decimal CountqueueyyinfosByN2(decimal input_N2)
		{
			string cmdText = "CountqueueyyinfosByN2";
			string[] args = new string[] {
				XmlHelper.GetOuterXml(input_N2)
			};
			string xml = Exec(cmdText, args);
			return XmlHelper.FromOuterXml<decimal>(xml);
		}
		/// <summary>
		/// 按多个字段组合查询 queueyyinfo 列表的服务，返回 queueyyinfo 的对象的计数。
		/// </summary>
		/// <returns>返回LC集合信息 Countqueueyyinfos</returns>
		public decimal CountqueueyyinfosByN3(decimal input_N3)
		{
			string cmdText = "CountqueueyyinfosByN3";
			string[] args = new string[] {
				XmlHelper.GetOuterXml(input_N3)
			};
			string xml = Exec(cmdText, args);
			return XmlHelper.FromOuterXml<decimal>(xml);
		}
		/// <summary>
		/// 按多个字段组合查询 queueyyinfo 列表的服务，返回 queueyyinfo 的对象的计数。
		/// </summary>
		/// <returns>返回LC集合信息 Countqueueyyinfos</returns>
		public decimal CountqueueyyinfosByT1(DateTime input_T1)
		{
			// DateTime arguments in this region are sent unchanged, the same as the queueyytime
			// date filters.
			string cmdText = "CountqueueyyinfosByT1";
			string[] args = new string[] {
				XmlHelper.GetOuterXml(input_T1)
			};
			string xml = Exec(cmdText, args);
			return XmlHelper.FromOuterXml<decimal>(xml);
		}
		/// <summary>
		/// 按多个字段组合查询 queueyyinfo 列表的服务，返回 queueyyinfo 的对象的计数。
		/// </summary>
		/// <returns>返回LC集合信息 Countqueueyyinfos</returns>
		public decimal CountqueueyyinfosByT2(DateTime input_T2)
		{
			string cmdText = "CountqueueyyinfosByT2";
			string[] args = new string[] {
				XmlHelper.GetOuterXml(input_T2)
			};
			string xml = Exec(cmdText, args);
			return XmlHelper.FromOuterXml<decimal>(xml);
		}
		/// <summary>
		/// 按多个字段组合查询 queueyyinfo 列表的服务，返回 queueyyinfo 的对象的计数。
		/// </summary>
		/// <returns>返回LC集合信息 Countqueueyyinfos</returns>
		public decimal CountqueueyyinfosByT3(DateTime input_T3)
		{
			string cmdText = "CountqueueyyinfosByT3";
			string[] args = new string[] {
				XmlHelper.GetOuterXml(input_T3)
			};
			string xml = Exec(cmdText, args);
			return XmlHelper.FromOuterXml<decimal>(xml);
		}
		/// <summary>
		/// 按多个字段组合查询 queueyyinfo 列表的服务，返回 queueyyinfo 的对象的计数。
		/// </summary>
		/// <returns>返回LC集合信息 Countqueueyyinfos</returns>
		public decimal CountqueueyyinfosByTypeName(string input_TypeName)
		{
			string cmdText = "CountqueueyyinfosByTypeName";
			string[] args = new string[] {
				XmlHelper.GetOuterXml(input_TypeName)
			};
			string xml = Exec(cmdText, args);
			return XmlHelper.FromOuterXml<decimal>(xml);
		}
		/// <summary>
		/// 按多个字段组合查询 queueyyinfo 列表的服务，返回 queueyyinfo 的对象列表。
		/// </summary>
		/// <returns>返回LC集合信息 Getqueueyyinfos</returns>
		public List<Queue.Helper.queueyyinfo> Getqueueyyinfos()
		{
			// No argument is sent. Searchqueueyyinfo is the paged way to read the same records.
			string cmdText = "Getqueueyyinfos";
			string[] args = new string[] { };
			string xml = Exec(cmdText, args);
			// The result is passed straight through with no null check, so callers should be ready
			// for null or an empty list.
			return XmlHelper.FromOuterXml<List<Queue.Helper.queueyyinfo>>(xml);
		}
		/// <summary>
		/// 按多个字段组合查询 queueyyinfo 列表的服务，返回 queueyyinfo 的对象列表。
		/// </summary>
		/// <returns>返回LC集合信息 GetqueueyyinfosByYYNumber</returns>
		public List<Queue.Helper.queueyyinfo> GetqueueyyinfosByYYNumber(string input_YYNumber)
		{
			// This is the only list query in the region keyed on YYNumber. It has no matching
			// count method here.
			string cmdText = "GetqueueyyinfosByYYNumber";
			string[] args = new string[] {
				XmlHelper.GetOuterXml(input_YYNumber)
			};
			string xml = Exec(cmdText, args);
			return XmlHelper.FromOuterXml<List<Queue.Helper.queueyyinfo>>(xml);
		}
		/// <summary>
		/// 按多个字段组合查询 queueyyinfo 列表的服务，返回 queueyyinfo 的对象列表。
		/// </summary>
		/// <returns>返回LC集合信息 Getqueueyyinfos</returns>
		public List<Queue.Helper.queueyyinfo> GetqueueyyinfosByCreateTime(DateTime input_CreateTime)
		{
			// CreateTime is passed unchanged. Whether matching is on the exact instant or the day
			// is decided by the engine, not here.
			string cmdText = "GetqueueyyinfosByCreateTime";
			string[] args = new string[] {
				XmlHelper.GetOuterXml(input_CreateTime)
			};
			string xml = Exec(cmdText, args);
			return XmlHelper.FromOuterXml<List<Queue.Helper.queueyyinfo>>(xml);
		}
		/// <summary>
		/// 按多个字段组合查询 queueyyinfo 列表的服务，返回 queueyyinfo 的对象列表。
		/// </summary>
		/// <returns>返回LC集合信息 Getqueueyyinfos</returns>
		public List<Queue.Helper.queueyyinfo> GetqueueyyinfosByTypeID(string input_TypeID)
		{
			string cmdText = "GetqueueyyinfosByTypeID";
			string[] args = new string[] {
				XmlHelper.GetOuterXml(input_TypeID)
			};
			string xml = Exec(cmdText, args);
			return XmlHelper.FromOuterXml<List<Queue.Helper.queueyyinfo>>(xml);
		}
		/// <summary>
		/// 按多个字段组合查询 queueyyinfo 列表的服务，返回 queueyyinfo 的对象列表。
		/// </summary>
		/// <returns>返回LC集合信息 Getqueueyyinfos</returns>
		public List<Queue.Helper.queueyyinfo> GetqueueyyinfosByTimeID(string input_TimeID)
		{
			string cmdText = "GetqueueyyinfosByTimeID";
			string[] args = new string[] {
				XmlHelper.GetOuterXml(input_TimeID)
			};
			string xml = Exec(cmdText, args);
			return XmlHelper.FromOuterXml<List<Queue.Helper.queueyyinfo>>(xml);
		}
		/// <summary>
		/// 按多个字段组合查询 queueyyinfo 列表的服务，返回 queueyyinfo 的对象列表。
		/// </summary>
		/// <returns>返回LC集合信息 Getqueueyyinfos</returns>
		public List<Queue.Helper.queueyyinfo> GetqueueyyinfosByYYStartTime(DateTime input_YYStartTime)
		{
			string cmdText = "GetqueueyyinfosByYYStartTime";
			string[] args = new string[] {
				XmlHelper.GetOuterXml(input_YYStartTime)
			};
			string xml = Exec(cmdText, args);
			return XmlHelper.FromOuterXml<List<Queue.Helper.queueyyinfo>>(xml);
		}
		/// <summary>
		/// 按多个字段组合查询 queueyyinfo 列表的服务，返回 queueyyinfo 的对象列表。
		/// </summary>
		/// <returns>返回LC集合信息 Getqueueyyinfos</returns>
		public List<Queue.Helper.queueyyinfo> GetqueueyyinfosByYYEndTime(DateTime input_YYEndTime)
		{
			string cmdText = "GetqueueyyinfosByYYEndTime";
			string[] args = new string[] {
				XmlHelper.GetOuterXml(input_YYEndTime)
			};
			string xml = Exec(cmdText, args);
			return XmlHelper.FromOuterXml<List<Queue.Helper.queueyyinfo>>(xml);
		}
		/// <summary>
		/// 按多个字段组合查询 queueyyinfo 列表的服务，返回 queueyyinfo 的对象列表。
		/// </summary>
		/// <returns>返回LC集合信息 Getqueueyyinfos</returns>
		public List<Queue.Helper.queueyyinfo> GetqueueyyinfosByIdCardNo(string input_IdCardNo)
		{
			string cmdText = "GetqueueyyinfosByIdCardNo";
			string[] args = new string[] {
				XmlHelper.GetOuterXml(input_IdCardNo)
			};
			string xml = Exec(cmdText, args);
			return XmlHelper.FromOuterXml<List<Queue.Helper.queueyyinfo>>(xml);
		}
		/// <summary>
		/// 按多个字段组合查询 queueyyinfo 列表的服务，返回 queueyyinfo 的对象列表。
		/// </summary>
		/// <returns>返回LC集合信息 Getqueueyyinfos</returns>
		public List<Queue.Helper.queueyyinfo> GetqueueyyinfosByPhone(string input_Phone)
		{
			string cmdText = "GetqueueyyinfosByPhone";
			string[] args = new string[] {
				XmlHelper.GetOuterXml(input_Phone)
			};
			string xml = Exec(cmdText, args);
			return XmlHelper.FromOuterXml<List<Queue.Helper.queueyyinfo>>(xml);
		}
		/// <summary>
		/// 按多个字段组合查询 queueyyinfo 列表的服务，返回 queueyyinfo 的对象列表。
		/// </summary>
		/// <returns>返回LC集合信息 Getqueueyyinfos</returns>
		public List<Queue.Helper.queueyyinfo> GetqueueyyinfosByName(string input_Name)
		{
			string cmdText = "GetqueueyyinfosByName";
			string[] args = new string[] {
				XmlHelper.GetOuterXml(input_Name)
			};
			string xml = Exec(cmdText, args);
			return XmlHelper.FromOuterXml<List<Queue.Helper.queueyyinfo>>(xml);
		}
		/// <summary>
		/// 按多个字段组合查询 queueyyinfo 列表的服务，返回 queueyyinfo 的对象列表。
		/// </summary>
		/// <returns>返回LC集合信息 Getqueueyyinfos</returns>
		public List<Queue.Helper.queueyyinfo> GetqueueyyinfosByOpenID(string input_OpenID)
		{
			string cmdText = "GetqueueyyinfosByOpenID";
			string[] args = new string[] {
				XmlHelper.GetOuterXml(input_OpenID)
			};
			string xml = Exec(cmdText, args);
			return XmlHelper.FromOuterXml<List<Queue.Helper.queueyyinfo>>(xml);
		}
		/// <summary>
		/// 按多个字段组合查询 queueyyinfo 列表的服务，返回 queueyyinfo 的对象列表。
		/// </summary>
		/// <returns>返回LC集合信息 Getqueueyyinfos</returns>
		public List<Queue.Helper.queueyyinfo> GetqueueyyinfosByUserId(string input_UserId)
		{
			string cmdText = "GetqueueyyinfosByUserId";
			string[] args = new string[] {
				XmlHelper.GetOuterXml(input_UserId)
			};
			string xml = Exec(cmdText, args);
			return XmlHelper.FromOuterXml<List<Queue.Helper.queueyyinfo>>(xml);
		}
		/// <summary>
		/// 按多个字段组合查询 queueyyinfo 列表的服务，返回 queueyyinfo 的对象列表。
		/// </summary>
		/// <returns>返回LC集合信息 Getqueueyyinfos</returns>
		public List<Queue.Helper.queueyyinfo> GetqueueyyinfosByPushState(byte input_PushState)
		{
			// PushState is sent as a raw byte. 0 is sent as 0, not dropped.
			string cmdText = "GetqueueyyinfosByPushState";
			string[] args = new string[] {
				XmlHelper.GetOuterXml(input_PushState)
			};
			string xml = Exec(cmdText, args);
			return XmlHelper.FromOuterXml<List<Queue.Helper.queueyyinfo>>(xml);
		}
		/// <summary>
		/// 按多个字段组合查询 queueyyinfo 列表的服务，返回 queueyyinfo 的对象列表。
		/// </summary>
		/// <returns>返回LC集合信息 Getqueueyyinfos</returns>
		public List<Queue.Helper.queueyyinfo> GetqueueyyinfosByRecord(byte input_Record)
		{
			// Record is a byte here, as in the count variant. Keep the two parameter types the
			// same so both commands receive the same kind of XML.
			string cmdText = "GetqueueyyinfosByRecord";
			string[] args = new string[] {
				XmlHelper.GetOuterXml(input_Record)
			};
			string xml = Exec(cmdText, args);
			return XmlHelper.FromOuterXml<List<Queue.Helper.queueyyinfo>>(xml);
		}
		/// <summary>
		/// 按多个字段组合查询 queueyyinfo 列表的服务，返回 queueyyinfo 的对象列表。
		/// </summary>
		/// <returns>返回LC集合信息 Getqueueyyinfos</returns>
		public List<Queue.Helper.queueyyinfo> GetqueueyyinfosByC1(string input_C1)
		{
			string cmdText = "GetqueueyyinfosByC1";
			string[] args = new string[] {
				XmlHelper.GetOuterXml(input_C1)
			};
			string xml = Exec(cmdText, args);
			return XmlHelper.FromOuterXml<List<Queue.Helper.queueyyinfo>>(xml);
		}
		/// <summary>
		/// 按多个字段组合查询 queueyyinfo 列表的服务，返回 queueyyinfo 的对象列表。
		/// </summary>
		/// <returns>返回LC集合信息 Getqueueyyinfos</returns>
		public List<Queue.Helper.queueyyinfo> GetqueueyyinfosByC2(string input_C2)
		{
			string cmdText = "GetqueueyyinfosByC2";
			string[] args = new string[] {
				XmlHelper.GetOuterXml(input_C2)
			};
			string xml = Exec(cmdText, args);
			return XmlHelper.FromOuterXml<List<Queue.Helper.queueyyinfo>>(xml);
		}
		/// <summary>
		/// 按多个字段组合查询 queueyyinfo 列表的服务，返回 queueyyinfo 的对象列表。
		/// </summary>
		/// <returns>返回LC集合信息 Getqueueyyinfos</returns>
		public List<Queue.Helper.queueyyinfo> GetqueueyyinfosByC3(string input_C3)
		{
			string cmdText = "GetqueueyyinfosByC3";
			string[] args = new string[] {
				XmlHelper.GetOuterXml(input_C3)
			};
			string xml = Exec(cmdText, args);
			return XmlHelper.FromOuterXml<List<Queue.Helper.queueyyinfo>>(xml);
		}
		/// <summary>
		/// 按多个字段组合查询 queueyyinfo 列表的服务，返回 queueyyinfo 的对象列表。
		/// </summary>
		/// <returns>返回LC集合信息 Getqueueyyinfos</returns>
		public List<Queue.Helper.queueyyinfo> GetqueueyyinfosByN1(decimal input_N1)
		{
			string cmdText = "GetqueueyyinfosByN1";
			string[] args = new string[] {
				XmlHelper.GetOuterXml(input_N1)
			};
			string xml = Exec(cmdText, args);
			return XmlHelper.FromOuterXml<List<Queue.Helper.queueyyinfo>>(xml);
		}
		/// <summary>
		/// 按多个字段组合查询 queueyyinfo 列表的服务，返回 queueyyinfo 的对象列表。
		/// </summary>
		/// <returns>返回LC集合信息 Getqueueyyinfos</returns>
		public List<Queue.Helper.queueyyinfo> GetqueueyyinfosByN2(decimal input_N2)
		{
			string cmdText = "GetqueueyyinfosByN2";
			string[] args = new string[] {
				XmlHelper.GetOuterXml(input_N2)
			};
			string xml = Exec(cmdText, args);
			return XmlHelper.FromOuterXml<List<Queue.Helper.queueyyinfo>>(xml);
		}
		/// <summary>
		/// 按多个字段组合查询 queueyyinfo 列表的服务，返回 queueyyinfo 的对象列表。
		/// </summary>
		/// <returns>返回LC集合信息 Getqueueyyinfos</returns>
		public List<Queue.Helper.queueyyinfo> GetqueueyyinfosByN3(decimal input_N3)
		{
			string cmdText = "GetqueueyyinfosByN3";
			string[] args = new string[] {
				XmlHelper.GetOuterXml(input_N3)
			};
			string xml = Exec(cmdText, args);
			return XmlHelper.FromOuterXml<List<Queue.Helper.queueyyinfo>>(xml);
		}
		/// <summary>
		/// 按多个字段组合查询 queueyyinfo 列表的服务，返回 queueyyinfo 的对象列表。
		/// </summary>
		/// <returns>返回LC集合信息 Getqueueyyinfos</returns>
		public List<Queue.Helper.queueyyinfo> GetqueueyyinfosByT1(DateTime input_T1)
		{
			// The DateTime is sent unchanged, with no conversion on this side.
			string cmdText = "GetqueueyyinfosByT1";
			string[] args = new string[] {
				XmlHelper.GetOuterXml(input_T1)
			};
			string xml = Exec(cmdText, args);
			return XmlHelper.FromOuterXml<List<Queue.Helper.queueyyinfo>>(xml);
		}
		/// <summary>
		/// 按多个字段组合查询 queueyyinfo 列表的服务，返回 queueyyinfo 的对象列表。
		/// </summary>
		/// <returns>返回LC集合信息 Getqueueyyinfos</returns>
		public List<Queue.Helper.queueyyinfo> GetqueueyyinfosByT2(DateTime input_T2)
		{
			string cmdText = "GetqueueyyinfosByT2";
			string[] args = new string[] {
				XmlHelper.GetOuterXml(input_T2)
			};
			string xml = Exec(cmdText, args);
			return XmlHelper.FromOuterXml<List<Queue.Helper.queueyyinfo>>(xml);
		}
		/// <summary>
		/// 按多个字段组合查询 queueyyinfo 列表的服务，返回 queueyyinfo 的对象列表。
		/// </summary>
		/// <returns>返回LC集合信息 Getqueueyyinfos</returns>
		public List<Queue.Helper.queueyyinfo> GetqueueyyinfosByT3(DateTime input_T3)
		{
			string cmdText = "GetqueueyyinfosByT3";
			string[] args = new string[] {
				XmlHelper.GetOuterXml(input_T3)
			};
			string xml = Exec(cmdText, args);
			return XmlHelper.FromOuterXml<List<Queue.Helper.queueyyinfo>>(xml);
		}
		/// <summary>
		/// 按多个字段组合查询 queueyyinfo 列表的服务，返回 queueyyinfo 的对象列表。
		/// </summary>
		/// <returns>返回LC集合信息 Getqueueyyinfos</returns>
		public List<Queue.Helper.queueyyinfo> GetqueueyyinfosByTypeName(string input_TypeName)
		{
			string cmdText = "GetqueueyyinfosByTypeName";
			string[] args = new string[] {
				XmlHelper.GetOuterXml(input_TypeName)
			};
			string xml = Exec(cmdText, args);
			return XmlHelper.FromOuterXml<List<Queue.Helper.queueyyinfo>>(xml);
		}
		#endregion
	}

}
