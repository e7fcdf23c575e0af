/*
 * Gives typed calls for four kinds of record: queue performance statistics, print configurations,
 * customer groups and satisfaction evaluations. Every method follows one path: its parameters go
 * through Queue.Helper.XmlHelper.GetOuterXml into a string array, that array and an operation name
 * go to Exec, and Exec's result goes through XmlHelper.FromOuterXml<T> into the declared return
 * type. The methods declare no fields and share no state of their own, so no call depends on
 * another having run first. Counts come back as decimal; inserts, saves, updates and deletes come
 * back as int; lookups return a single object, a List or a SearchModel.
 */
namespace Queue.Engine.API
{
    /// <summary>
    /// Queue.Engine.API 的引擎客户端基类
    /// 继承自 IDisposable 使对象支持资源自动释放
    /// </summary>
    public abstract partial class AppEngineClient : System.IDisposable
    {
		/// <summary>
        /// Countqueueperformances 统计或计数（queueperformance 队列窗口统计）[queueperformance]
        /// </summary>
        /// <param name="input_BusinessScore">BusinessScore[decimal(18,0)] 业务评分统计</param>
        /// <returns>decimal</returns>
        public decimal CountqueueperformancesByBusinessScore(decimal input_BusinessScore)
        {
            // Exec receives this string literal, not the C# method name, as the operation to run.
            // Renaming the method leaves the literal as it was. Editing the literal changes which
            // operation is requested while the signature stays the same. Every method in this
            // class copies its own name into this literal, so a search for either text finds the
            // other.
            string svcName = "CountqueueperformancesByBusinessScore";
            // Arguments travel as an array of serialized strings, one element per parameter and in
            // parameter order. Here there is a single element. A decimal is a value type, so the
            // argument can never be null at this point, unlike the string parameters further down.
            string[] svcArgs = new string[]{
				Queue.Helper.XmlHelper.GetOuterXml(input_BusinessScore)
            };
            // Exec's result is parsed straight into a decimal with nothing in between. Any
            // exception raised by Exec or by FromOuterXml reaches the caller unchanged, because
            // nothing here catches or retries. Trace: CountqueueperformancesByBusinessScore(85)
            // sends this literal plus one element built from 85, then returns whatever decimal the
            // result parses to.
            return Queue.Helper.XmlHelper.FromOuterXml<decimal>(Exec(svcName, svcArgs));
        }
		/// <summary>
        /// Countqueueperformances 统计或计数（queueperformance 队列窗口统计）[queueperformance]
        /// </summary>
        /// <param name="input_GSBusinessVolume">GSBusinessVolume[int(10,0)] 重叠业务量统计</param>
        /// <returns>decimal</returns>
        public decimal CountqueueperformancesByGSBusinessVolume(int input_GSBusinessVolume)
        {
            // The body matches the business-score count. At run time, only this literal and the
            // type of the one argument tell these sibling count methods apart.
            string svcName = "CountqueueperformancesByGSBusinessVolume";
            // An int goes through the same GetOuterXml helper as decimals and strings. The array's
            // element type is string, so Exec receives text, not a typed int.
            string[] svcArgs = new string[]{
				Queue.Helper.XmlHelper.GetOuterXml(input_GSBusinessVolume)
            };
            // The filter is an int, but the count still comes back as decimal, like every Count
            // method in this class. A caller that needs an int must convert it and decide what to
            // do with a value outside int's range.
            return Queue.Helper.XmlHelper.FromOuterXml<decimal>(Exec(svcName, svcArgs));
        }
		/// <summary>
        /// Countqueueperformances 统计或计数（queueperformance 队列窗口统计）[queueperformance]
        /// </summary>
        /// <param name="input_GSBusinessScore">GSBusinessScore[decimal(18,0)] 重叠业务评分统计</param>
        /// <returns>decimal</returns>
        public decimal CountqueueperformancesByGSBusinessScore(decimal input_GSBusinessScore)
        {
            string svcName = "CountqueueperformancesByGSBusinessScore";
            string[] svcArgs = new string[]{
				Queue.Helper.XmlHelper.GetOuterXml(input_GSBusinessScore)
            };
            // The generic argument to FromOuterXml decides how the result is parsed, not the
            // method's declared return type. Here both are decimal, so the parsed value is
            // returned with no conversion.
            return Queue.Helper.XmlHelper.FromOuterXml<decimal>(Exec(svcName, svcArgs));
        }
		/// <summary>
        /// Countqueueperformances 统计或计数（queueperformance 队列窗口统计）[queueperformance]
        /// </summary>
        /// <param name="input_SumScore">SumScore[decimal(18,0)] 总分统计</param>
        /// <returns>decimal</returns>
        public decimal CountqueueperformancesBySumScore(decimal input_SumScore)
        {
            // SumScore and the TotalScore method further down are separate operations with
            // separate literals, though both filter by one decimal. Calling one in place of the
            // other sends a different name to Exec, and the compiler cannot catch the swap because
            // the signatures match.
            string svcName = "CountqueueperformancesBySumScore";
            string[] svcArgs = new string[]{
				Queue.Helper.XmlHelper.GetOuterXml(input_SumScore)
            };
            return Queue.Helper.XmlHelper.FromOuterXml<decimal>(Exec(svcName, svcArgs));
        }
		/// <summary>
        /// Countqueueperformances 统计或计数（queueperformance 队列窗口统计）[queueperformance]
        /// </summary>
        /// <param name="input_CalculatedScore">CalculatedScore[decimal(18,0)] 计算后分数统计</param>
        /// <returns>decimal</returns>
        public decimal CountqueueperformancesByCalculatedScore(decimal input_CalculatedScore)
        {
            string svcName = "CountqueueperformancesByCalculatedScore";
            string[] svcArgs = new string[]{
				Queue.Helper.XmlHelper.GetOuterXml(input_CalculatedScore)
            };
            // From the caller's side each call is synchronous. The method returns only after Exec
            // has produced its result and FromOuterXml has parsed it, so a caller on a UI thread
            // waits for both steps.
            return Queue.Helper.XmlHelper.FromOuterXml<decimal>(Exec(svcName, svcArgs));
        }
		/// <summary>
        /// Countqueueperformances 统计或计数（queueperformance 队列窗口统计）[queueperformance]
        /// </summary>
        /// <param name="input_ReceiveScore">ReceiveScore[decimal(18,0)] 受理分数统计</param>
        /// <returns>decimal</returns>
        public decimal CountqueueperformancesByReceiveScore(decimal input_ReceiveScore)
        {
            string svcName = "CountqueueperformancesByReceiveScore";
            // No range check is made on this side. A negative, zero or fractional score is
            // serialized and sent exactly as given.
            string[] svcArgs = new string[]{
				Queue.Helper.XmlHelper.GetOuterXml(input_ReceiveScore)
            };
            return Queue.Helper.XmlHelper.FromOuterXml<decimal>(Exec(svcName, svcArgs));
        }
		/// <summary>
        /// Countqueueperformances 统计或计数（queueperformance 队列窗口统计）[queueperformance]
        /// </summary>
        /// <param name="input_ServiceScore">ServiceScore[decimal(18,0)] 服务分数统计</param>
        /// <returns>decimal</returns>
        public decimal CountqueueperformancesByServiceScore(decimal input_ServiceScore)
        {
            string svcName = "CountqueueperformancesByServiceScore";
            string[] svcArgs = new string[]{
				Queue.Helper.XmlHelper.GetOuterXml(input_ServiceScore)
            };
            // Only the literal on the first line of this body ties the method to its operation;
            // this return step is the same in every decimal count. A new count method needs a new
            // literal as well as a new name.
            return Queue.Helper.XmlHelper.FromOuterXml<decimal>(Exec(svcName, svcArgs));
        }
		/// <summary>
        /// Countqueueperformances 统计或计数（queueperformance 队列窗口统计）[queueperformance]
        /// </summary>
        /// <param name="input_AttendanceScore">AttendanceScore[decimal(18,0)] 出勤分数统计</param>
        /// <returns>decimal</returns>
        public decimal CountqueueperformancesByAttendanceScore(decimal input_AttendanceScore)
        {
            string svcName = "CountqueueperformancesByAttendanceScore";
            string[] svcArgs = new string[]{
				Queue.Helper.XmlHelper.GetOuterXml(input_AttendanceScore)
            };
            // This method has no local state and no fields to read or write, so it can run again
            // at once or from several threads without touching anything shared inside this class.
            return Queue.Helper.XmlHelper.FromOuterXml<decimal>(Exec(svcName, svcArgs));
        }
		/// <summary>
        /// Countqueueperformances 统计或计数（queueperformance 队列窗口统计）[queueperformance]
        /// </summary>
        /// <param name="input_OtherScore">OtherScore[decimal(18,0)] 其他加分统计</param>
        /// <returns>decimal</returns>
        public decimal CountqueueperformancesByOtherScore(decimal input_OtherScore)
        {
            string svcName = "CountqueueperformancesByOtherScore";
            string[] svcArgs = new string[]{
				Queue.Helper.XmlHelper.GetOuterXml(input_OtherScore)
            };
            // OtherScore is a decimal filter like the other score counts. The steps in this body
            // match theirs one for one, so a change to how scores are sent has to be repeated in
            // each of them.
            return Queue.Helper.XmlHelper.FromOuterXml<decimal>(Exec(svcName, svcArgs));
        }
		/// <summary>
        /// Countqueueperformances 统计或计数（queueperformance 队列窗口统计）[queueperformance]
        /// </summary>
        /// <param name="input_TotalScore">TotalScore[decimal(18,0)] 总分统计</param>
        /// <returns>decimal</returns>
        public decimal CountqueueperformancesByTotalScore(decimal input_TotalScore)
        {
            string svcName = "CountqueueperformancesByTotalScore";
            string[] svcArgs = new string[]{
				Queue.Helper.XmlHelper.GetOuterXml(input_TotalScore)
            };
            // TotalScore is a separate operation from SumScore above. The two return values come
            // from different literals and need not agree.
            return Queue.Helper.XmlHelper.FromOuterXml<decimal>(Exec(svcName, svcArgs));
        }
		/// <summary>
        /// Countqueueperformances 统计或计数（queueperformance 队列窗口统计）[queueperformance]
        /// </summary>
        /// <param name="input_GroupId">GroupId[nvarchar(50)] 客户组统计</param>
        /// <returns>decimal</returns>
        public decimal CountqueueperformancesByGroupId(string input_GroupId)
        {
            string svcName = "CountqueueperformancesByGroupId";
            // GroupId is the only string filter among the queue performance counts. A null or
            // empty string goes to GetOuterXml with no check, so how such input is serialized
            // depends on that helper, not on this method.
            string[] svcArgs = new string[]{
				Queue.Helper.XmlHelper.GetOuterXml(input_GroupId)
            };
            // The int and string variants all end with this same decimal parse. A count of
            // performance rows for one group arrives in the same form as a count by score.
            return Queue.Helper.XmlHelper.FromOuterXml<decimal>(Exec(svcName, svcArgs));
        }
		/// <summary>
        /// Getqueueperformances 队列窗口统计（queueperformance 队列窗口统计）[queueperformance]
        /// </summary>
        /// <returns>System.Collections.Generic.List`1[Queue.Helper.queueperformance]</returns>
        public System.Collections.Generic.List<Queue.Helper.queueperformance> Getqueueperformances()
        {
            string svcName = "Getqueueperformances";
            // With no filter, the array is created empty rather than null, so Exec always gets a
            // real array, here of length zero.
            string[] svcArgs = new string[]{
            };
            // The result is parsed as a List of queueperformance. This method takes no paging
            // parameters, unlike Searchqueueperformance further down, which returns a SearchModel.
            // A caller that needs only part of the rows must filter after the call returns.
            return Queue.Helper.XmlHelper.FromOuterXml<System.Collections.Generic.List<Queue.Helper.queueperformance>>(Exec(svcName, svcArgs));
        }
		/// <summary>
        /// Getqueueperformances 队列窗口统计（queueperformance 队列窗口统计）[queueperformance]
        /// </summary>
        /// <param name="input_Month">Month[nvarchar(20)] 月统计</param>
        /// <returns>System.Collections.Generic.List`1[Queue.Helper.queueperformance]</returns>
        public System.Collections.Generic.List<Queue.Helper.queueperformance> GetqueueperformancesByMonth(string input_Month)
        {
            // Month is a string, not a DateTime. Nothing here parses, trims or normalizes it, so
            // two spellings of the same month are sent as two different values.
            string svcName = "GetqueueperformancesByMonth";
            string[] svcArgs = new string[]{
				Queue.Helper.XmlHelper.GetOuterXml(input_Month)
            };
            // List-returning lookups differ from the count methods only in the type argument given
            // to FromOuterXml. The same literal pattern with a Count prefix would ask for a
            // decimal instead.
            return Queue.Helper.XmlHelper.FromOuterXml<System.Collections.Generic.List<Queue.Helper.queueperformance>>(Exec(svcName, svcArgs));
        }
		/// <summary>
        /// Getqueueperformances 队列窗口统计（queueperformance 队列窗口统计）[queueperformance]
        /// </summary>
        /// <param name="input_Account">Account[nvarchar(50)] </param>
        /// <returns>System.Collections.Generic.List`1[Queue.Helper.queueperformance]</returns>
        public System.Collections.Generic.List<Queue.Helper.queueperformance> GetqueueperformancesByAccount(string input_Account)
        {
            string svcName = "GetqueueperformancesByAccount";
            // Account is forwarded as given. This method neither checks case nor trims surrounding
            // spaces.
            string[] svcArgs = new string[]{
				Queue.Helper.XmlHelper.GetOuterXml(input_Account)
            };
            return Queue.Helper.XmlHelper.FromOuterXml<System.Collections.Generic.List<Queue.Helper.queueperformance>>(Exec(svcName, svcArgs));
        }
		/// <summary>
        /// Getqueueperformances 队列窗口统计（queueperformance 队列窗口统计）[queueperformance]
        /// </summary>
        /// <param name="input_Name">Name[nvarchar(50)] </param>
        /// <returns>System.Collections.Generic.List`1[Queue.Helper.queueperformance]</returns>
        public System.Collections.Generic.List<Queue.Helper.queueperformance> GetqueueperformancesByName(string input_Name)
        {
            string svcName = "GetqueueperformancesByName";
            // Name is forwarded as given, like Account above. Which rows it matches depends only
            // on the operation this literal names.
            string[] svcArgs = new string[]{
				Queue.Helper.XmlHelper.GetOuterXml(input_Name)
            };
            return Queue.Helper.XmlHelper.FromOuterXml<System.Collections.Generic.List<Queue.Helper.queueperformance>>(Exec(svcName, svcArgs));
        }
		/// <summary>
        /// Getqueueperformances 队列窗口统计（queueperformance 队列窗口统计）[queueperformance]
        /// </summary>
        /// <param name="input_CallCount">CallCount[int(10,0)] 呼叫量</param>
        /// <returns>System.Collections.Generic.List`1[Queue.Helper.queueperformance]</returns>
        public System.Collections.Generic.List<Queue.Helper.queueperformance> GetqueueperformancesByCallCount(int input_CallCount)
        {
            string svcName = "GetqueueperformancesByCallCount";
            // CallCount is an int. Filtering by a call count of 0 sends a real 0 and is a valid
            // call, since an int cannot be null.
            string[] svcArgs = new string[]{
				Queue.Helper.XmlHelper.GetOuterXml(input_CallCount)
            };
            // The result is a List, so the caller receives whatever collection FromOuterXml
            // builds. This method does not check for null or empty before returning it.
            return Queue.Helper.XmlHelper.FromOuterXml<System.Collections.Generic.List<Queue.Helper.queueperformance>>(Exec(svcName, svcArgs));
        }
		/// <summary>
        /// Getqueueperformances 队列窗口统计（queueperformance 队列窗口统计）[queueperformance]
        /// </summary>
        /// <param name="input_NoBusinessVolume">NoBusinessVolume[int(10,0)] 无业务量</param>
        /// <returns>System.Collections.Generic.List`1[Queue.Helper.queueperformance]</returns>
        public System.Collections.Generic.List<Queue.Helper.queueperformance> GetqueueperformancesByNoBusinessVolume(int input_NoBusinessVolume)
        {
            string svcName = "GetqueueperformancesByNoBusinessVolume";
            // NoBusinessVolume and BusinessVolume further down are distinct operations with
            // distinct literals. Both take one int, so passing a volume to the wrong method still
            // compiles.
            string[] svcArgs = new string[]{
				Queue.Helper.XmlHelper.GetOuterXml(input_NoBusinessVolume)
            };
            return Queue.Helper.XmlHelper.FromOuterXml<System.Collections.Generic.List<Queue.Helper.queueperformance>>(Exec(svcName, svcArgs));
        }
		/// <summary>
        /// Getqueueperformances 队列窗口统计（queueperformance 队列窗口统计）[queueperformance]
        /// </summary>
        /// <param name="input_NoBusinessScore">NoBusinessScore[decimal(18,0)] 无业务评分统计</param>
        /// <returns>System.Collections.Generic.List`1[Queue.Helper.queueperformance]</returns>
        public System.Collections.Generic.List<Queue.Helper.queueperformance> GetqueueperformancesByNoBusinessScore(decimal input_NoBusinessScore)
        {
            string svcName = "GetqueueperformancesByNoBusinessScore";
            // NoBusinessScore is a decimal. Like the other score filters it gets no range or
            // precision check before it is serialized.
            string[] svcArgs = new string[]{
				Queue.Helper.XmlHelper.GetOuterXml(input_NoBusinessScore)
            };
            return Queue.Helper.XmlHelper.FromOuterXml<System.Collections.Generic.List<Queue.Helper.queueperformance>>(Exec(svcName, svcArgs));
        }
		/// <summary>
        /// Getqueueperformances 队列窗口统计（queueperformance 队列窗口统计）[queueperformance]
        /// </summary>
        /// <param name="input_BusinessVolume">BusinessVolume[int(10,0)] 业务量统计</param>
        /// <returns>System.Collections.Generic.List`1[Queue.Helper.queueperformance]</returns>
        public System.Collections.Generic.List<Queue.Helper.queueperformance> GetqueueperformancesByBusinessVolume(int input_BusinessVolume)
        {
            string svcName = "GetqueueperformancesByBusinessVolume";
            // This is the list counterpart of a volume filter. Where a matching Count method
            // exists, the argument array is the same and only the Get or Count prefix in the
            // literal differs.
            string[] svcArgs = new string[]{
				Queue.Helper.XmlHelper.GetOuterXml(input_BusinessVolume)
            };
            return Queue.Helper.XmlHelper.FromOuterXml<System.Collections.Generic.List<Queue.Helper.queueperformance>>(Exec(svcName, svcArgs));
        }
		/// <summary>
        /// Getqueueperformances 队列窗口统计（queueperformance 队列窗口统计）[queueperformance]
        /// </summary>
        /// <param name="input_BusinessScore">BusinessScore[decimal(18,0)] 业务评分统计</param>
        /// <returns>System.Collections.Generic.List`1[Queue.Helper.queueperformance]</returns>
        public System.Collections.Generic.List<Queue.Helper.queueperformance> GetqueueperformancesByBusinessScore(decimal input_BusinessScore)
        {
            string svcName = "GetqueueperformancesByBusinessScore";
            // The literal names the business-score list, the sibling of
            // CountqueueperformancesByBusinessScore at the top. Both build an identical
            // one-element array from the decimal.
            string[] svcArgs = new string[]{
				Queue.Helper.XmlHelper.GetOuterXml(input_BusinessScore)
            };
            return Queue.Helper.XmlHelper.FromOuterXml<System.Collections.Generic.List<Queue.Helper.queueperformance>>(Exec(svcName, svcArgs));
        }
		/// <summary>
        /// Getqueueperformances 队列窗口统计（queueperformance 队列窗口统计）[queueperformance]
        /// </summary>
        /// <param name="input_GSBusinessVolume">GSBusinessVolume[int(10,0)] 重叠业务量统计</param>
        /// <returns>System.Collections.Generic.List`1[Queue.Helper.queueperformance]</returns>
        public System.Collections.Generic.List<Queue.Helper.queueperformance> GetqueueperformancesByGSBusinessVolume(int input_GSBusinessVolume)
        {
            string svcName = "GetqueueperformancesByGSBusinessVolume";
            // The GS volume filter is an int like BusinessVolume. Only the literal separates the
            // two.
            string[] svcArgs = new string[]{
				Queue.Helper.XmlHelper.GetOuterXml(input_GSBusinessVolume)
            };
            return Queue.Helper.XmlHelper.FromOuterXml<System.Collections.Generic.List<Queue.Helper.queueperformance>>(Exec(svcName, svcArgs));
        }
		/// <summary>
        /// Getqueueperformances 队列窗口统计（queueperformance 队列窗口统计）[queueperformance]
        /// </summary>
        /// <param name="input_GSBusinessScore">GSBusinessScore[decimal(18,0)] 重叠业务评分统计</param>
        /// <returns>System.Collections.Generic.List`1[Queue.Helper.queueperformance]</returns>
        public System.Collections.Generic.List<Queue.Helper.queueperformance> GetqueueperformancesByGSBusinessScore(decimal input_GSBusinessScore)
        {
            string svcName = "GetqueueperformancesByGSBusinessScore";
            // The GS score is a decimal filter. The reply type is the same queueperformance list
            // as in every Get variant in this group.
            string[] svcArgs = new string[]{
				Queue.Helper.XmlHelper.GetOuterXml(input_GSBusinessScore)
            };
            return Queue.Helper.XmlHelper.FromOuterXml<System.Collections.Generic.List<Queue.Helper.queueperformance>>(Exec(svcName, svcArgs));
        }
		/// <summary>
        /// Getqueueperformances 队列窗口统计（queueperformance 队列窗口统计）[queueperformance]
        /// </summary>
        /// <param name="input_SumScore">SumScore[decimal(18,0)] 总分统计</param>
        /// <returns>System.Collections.Generic.List`1[Queue.Helper.queueperformance]</returns>
        public System.Collections.Generic.List<Queue.Helper.queueperformance> GetqueueperformancesBySumScore(decimal input_SumScore)
        {
            string svcName = "GetqueueperformancesBySumScore";
            // Sum score filter. The argument is serialized once and not reused, so nothing from an
            // earlier call can leak into this array.
            string[] svcArgs = new string[]{
				Queue.Helper.XmlHelper.GetOuterXml(input_SumScore)
            };
            return Queue.Helper.XmlHelper.FromOuterXml<System.Collections.Generic.List<Queue.Helper.queueperformance>>(Exec(svcName, svcArgs));
        }
		/// <summary>
        /// Getqueueperformances 队列窗口统计（queueperformance 队列窗口统计）[queueperformance]
        /// </summary>
        /// <param name="input_CalculatedScore">CalculatedScore[decimal(18,0)] 计算后分数统计</param>
        /// <returns>System.Collections.Generic.List`1[Queue.Helper.queueperformance]</returns>
        public System.Collections.Generic.List<Queue.Helper.queueperformance> GetqueueperformancesByCalculatedScore(decimal input_CalculatedScore)
        {
            string svcName = "GetqueueperformancesByCalculatedScore";
            // Calculated score filter. As elsewhere, the decimal is sent unrounded.
            string[] svcArgs = new string[]{
				Queue.Helper.XmlHelper.GetOuterXml(input_CalculatedScore)
            };
            return Queue.Helper.XmlHelper.FromOuterXml<System.Collections.Generic.List<Queue.Helper.queueperformance>>(Exec(svcName, svcArgs));
        }
		/// <summary>
        /// Getqueueperformances 队列窗口统计（queueperformance 队列窗口统计）[queueperformance]
        /// </summary>
        /// <param name="input_ReceiveScore">ReceiveScore[decimal(18,0)] 受理分数统计</param>
        /// <returns>System.Collections.Generic.List`1[Queue.Helper.queueperformance]</returns>
        public System.Collections.Generic.List<Queue.Helper.queueperformance> GetqueueperformancesByReceiveScore(decimal input_ReceiveScore)
        {
            string svcName = "GetqueueperformancesByReceiveScore";
            // Receive score filter. A new array is allocated on every call, so changes to one
            // call's arguments cannot affect another call.
            string[] svcArgs = new string[]{
				Queue.Helper.XmlHelper.GetOuterXml(input_ReceiveScore)
            };
            return Queue.Helper.XmlHelper.FromOuterXml<System.Collections.Generic.List<Queue.Helper.queueperformance>>(Exec(svcName, svcArgs));
        }
		/// <summary>
        /// Getqueueperformances 队列窗口统计（queueperformance 队列窗口统计）[queueperformance]
        /// </summary>
        /// <param name="input_ServiceScore">ServiceScore[decimal(18,0)] 服务分数统计</param>
        /// <returns>System.Collections.Generic.List`1[Queue.Helper.queueperformance]</returns>
        public System.Collections.Generic.List<Queue.Helper.queueperformance> GetqueueperformancesByServiceScore(decimal input_ServiceScore)
        {
            string svcName = "GetqueueperformancesByServiceScore";
            // Service score filter, sent in the same single-element form as the other scores.
            string[] svcArgs = new string[]{
				Queue.Helper.XmlHelper.GetOuterXml(input_ServiceScore)
            };
            return Queue.Helper.XmlHelper.FromOuterXml<System.Collections.Generic.List<Queue.Helper.queueperformance>>(Exec(svcName, svcArgs));
        }
		/// <summary>
        /// Getqueueperformances 队列窗口统计（queueperformance 队列窗口统计）[queueperformance]
        /// </summary>
        /// <param name="input_AttendanceScore">AttendanceScore[decimal(18,0)] 出勤分数统计</param>
        /// <returns>System.Collections.Generic.List`1[Queue.Helper.queueperformance]</returns>
        public System.Collections.Generic.List<Queue.Helper.queueperformance> GetqueueperformancesByAttendanceScore(decimal input_AttendanceScore)
        {
            string svcName = "GetqueueperformancesByAttendanceScore";
            // Attendance score filter. The body has the same three steps as the neighbouring score
            // methods, with no branch.
            string[] svcArgs = new string[]{
				Queue.Helper.XmlHelper.GetOuterXml(input_AttendanceScore)
            };
            return Queue.Helper.XmlHelper.FromOuterXml<System.Collections.Generic.List<Queue.Helper.queueperformance>>(Exec(svcName, svcArgs));
        }
		/// <summary>
        /// Getqueueperformances 队列窗口统计（queueperformance 队列窗口统计）[queueperformance]
        /// </summary>
        /// <param name="input_OtherScore">OtherScore[decimal(18,0)] 其他加分统计</param>
        /// <returns>System.Collections.Generic.List`1[Queue.Helper.queueperformance]</returns>
        public System.Collections.Generic.List<Queue.Helper.queueperformance> GetqueueperformancesByOtherScore(decimal input_OtherScore)
        {
            string svcName = "GetqueueperformancesByOtherScore";
            // Other score filter, handled like the rest: one decimal, one element.
            string[] svcArgs = new string[]{
				Queue.Helper.XmlHelper.GetOuterXml(input_OtherScore)
            };
            return Queue.Helper.XmlHelper.FromOuterXml<System.Collections.Generic.List<Queue.Helper.queueperformance>>(Exec(svcName, svcArgs));
        }
		/// <summary>
        /// Getqueueperformances 队列窗口统计（queueperformance 队列窗口统计）[queueperformance]
        /// </summary>
        /// <param name="input_TotalScore">TotalScore[decimal(18,0)] 总分统计</param>
        /// <returns>System.Collections.Generic.List`1[Queue.Helper.queueperformance]</returns>
        public System.Collections.Generic.List<Queue.Helper.queueperformance> GetqueueperformancesByTotalScore(decimal input_TotalScore)
        {
            string svcName = "GetqueueperformancesByTotalScore";
            // Total score filter. This list can be checked against
            // CountqueueperformancesByTotalScore only if both calls see the same data. The two
            // methods make independent calls with no transaction between them.
            string[] svcArgs = new string[]{
				Queue.Helper.XmlHelper.GetOuterXml(input_TotalScore)
            };
            return Queue.Helper.XmlHelper.FromOuterXml<System.Collections.Generic.List<Queue.Helper.queueperformance>>(Exec(svcName, svcArgs));
        }
		/// <summary>
        /// Getqueueperformances 队列窗口统计（queueperformance 队列窗口统计）[queueperformance]
        /// </summary>
        /// <param name="input_GroupId">GroupId[nvarchar(50)] 客户组统计</param>
        /// <returns>System.Collections.Generic.List`1[Queue.Helper.queueperformance]</returns>
        public System.Collections.Generic.List<Queue.Helper.queueperformance> GetqueueperformancesByGroupId(string input_GroupId)
        {
            string svcName = "GetqueueperformancesByGroupId";
            // Group filter for the list. As with the matching count, a null GroupId is passed on
            // without a check.
            string[] svcArgs = new string[]{
				Queue.Helper.XmlHelper.GetOuterXml(input_GroupId)
            };
            // This is the last By-field performance lookup, and it ends with the same list parse
            // as the others.
            return Queue.Helper.XmlHelper.FromOuterXml<System.Collections.Generic.List<Queue.Helper.queueperformance>>(Exec(svcName, svcArgs));
        }
		/// <summary>
        /// Searchqueueperformance 自定义搜索（queueperformance 队列窗口统计）[queueperformance]
        /// </summary>
        /// <param name="args">Search_queueperformance 自定义搜索</param>
        /// <returns>Queue.Helper.SearchModel`1[Queue.Helper.queueperformance]</returns>
        public Queue.Helper.SearchModel<Queue.Helper.queueperformance> Searchqueueperformance(Queue.Helper.Search_queueperformance args)
        {
            string svcName = "Searchqueueperformance";
            // The whole Search_queueperformance object is serialized as one argument. The trailing
            // comma after the single initializer is legal C# and does not add an empty element, so
            // the array still has length one.
            string[] svcArgs = new string[]{
				Queue.Helper.XmlHelper.GetOuterXml(args),
            };
            // The result is parsed as a SearchModel of queueperformance rather than a bare List.
            // Callers read the rows from that wrapper, and this method does not unpack it.
            return Queue.Helper.XmlHelper.FromOuterXml<Queue.Helper.SearchModel<Queue.Helper.queueperformance>>(Exec(svcName, svcArgs));
        }
		/// <summary>
        /// TryGetqueueprintconfigByID 尝试获取打印配置表的第一个对象，当该页数据为空时返回一个新对象（queueprintconfig 打印配置表）[queueprintconfig]
        /// </summary>
        /// <param name="input_ID">ID</param>
        /// <returns>Queue.Helper.queueprintconfig</returns>
        public Queue.Helper.queueprintconfig TryGetqueueprintconfigByID(string input_ID)
        {
            string svcName = "TryGetqueueprintconfigByID";
            // TryGet and Get below send exactly the same one-element array and differ only in this
            // literal. Any difference in what comes back arises from the operation Exec runs, not
            // from code in this method.
            string[] svcArgs = new string[]{
				Queue.Helper.XmlHelper.GetOuterXml(input_ID)
            };
            // The result is parsed straight into a queueprintconfig. This method adds no null
            // check, so the caller should check the returned value before using it.
            return Queue.Helper.XmlHelper.FromOuterXml<Queue.Helper.queueprintconfig>(Exec(svcName, svcArgs));
        }
		/// <summary>
        /// GetqueueprintconfigByID 获取打印配置表的第一个对象（queueprintconfig 打印配置表）[queueprintconfig]
        /// </summary>
        /// <param name="input_ID">ID</param>
        /// <returns>Queue.Helper.queueprintconfig</returns>
        public Queue.Helper.queueprintconfig GetqueueprintconfigByID(string input_ID)
        {
            string svcName = "GetqueueprintconfigByID";
            string[] svcArgs = new string[]{
				Queue.Helper.XmlHelper.GetOuterXml(input_ID)
            };
            // The parse is identical to TryGet's, so from this side the two methods' results look
            // the same. Which one to call depends on the behaviour of the operation each literal
            // names.
            return Queue.Helper.XmlHelper.FromOuterXml<Queue.Helper.queueprintconfig>(Exec(svcName, svcArgs));
        }
		/// <summary>
        /// Insertqueueprintconfig 插入一个新的打印配置表对象（queueprintconfig 打印配置表）[queueprintconfig]
        /// </summary>
        /// <param name="obj">new queueprintconfig() {}</param>
        /// <returns>int</returns>
        public int Insertqueueprintconfig(Queue.Helper.queueprintconfig obj)
        {
            string svcName = "Insertqueueprintconfig";
            // Insert sends the entire obj as one serialized element. No single field is pulled out
            // or checked here, so an object without an ID is sent as it is.
            string[] svcArgs = new string[]{
				Queue.Helper.XmlHelper.GetOuterXml(obj)
            };
            // The write returns an int, not a bool or the stored object. This method passes on
            // whatever number the result parses to and does not interpret it.
            return Queue.Helper.XmlHelper.FromOuterXml<int>(Exec(svcName, svcArgs));
        }
		/// <summary>
        /// SavequeueprintconfigByID 如果存在则更新，否则插入新对象（queueprintconfig 打印配置表）[queueprintconfig]
        /// </summary>
        /// <param name="obj">new queueprintconfig() {}</param>
        /// <returns>int</returns>
        public int SavequeueprintconfigByID(Queue.Helper.queueprintconfig obj)
        {
            string svcName = "SavequeueprintconfigByID";
            // Insert, Save and Update all send a single serialized queueprintconfig. Only the
            // operation name in this literal selects which of the three happens.
            string[] svcArgs = new string[]{
				Queue.Helper.XmlHelper.GetOuterXml(obj)
            };
            return Queue.Helper.XmlHelper.FromOuterXml<int>(Exec(svcName, svcArgs));
        }
		/// <summary>
        /// UpdatequeueprintconfigByID 根据对象中的主键更新所有对应的无空值属性（queueprintconfig 打印配置表）[queueprintconfig]
        /// </summary>
        /// <param name="obj">new queueprintconfig() {}</param>
        /// <returns>int</returns>
        public int UpdatequeueprintconfigByID(Queue.Helper.queueprintconfig obj)
        {
            string svcName = "UpdatequeueprintconfigByID";
            // No separate ID argument is sent, so whatever identifies the record can only come
            // from inside the serialized obj. The ByID suffix exists only in this literal.
            string[] svcArgs = new string[]{
				Queue.Helper.XmlHelper.GetOuterXml(obj)
            };
            return Queue.Helper.XmlHelper.FromOuterXml<int>(Exec(svcName, svcArgs));
        }
		/// <summary>
        /// DeletequeueprintconfigByID 通过主键验证删除打印配置表中的对象（queueprintconfig 打印配置表）[queueprintconfig]
        /// </summary>
        /// <param name="input_ID">ID</param>
        /// <returns>int</returns>
        public int DeletequeueprintconfigByID(string input_ID)
        {
            string svcName = "DeletequeueprintconfigByID";
            // Delete takes just the ID string, unlike Save and Update, which take a whole object.
            // This method makes no check of its own for an ID that matches nothing; the int it
            // returns is the parsed result.
            string[] svcArgs = new string[]{
				Queue.Helper.XmlHelper.GetOuterXml(input_ID)
            };
            return Queue.Helper.XmlHelper.FromOuterXml<int>(Exec(svcName, svcArgs));
        }
		/// <summary>
        /// Countqueueprintconfigs 统计或计数（queueprintconfig 打印配置表）[queueprintconfig]
        /// </summary>
        /// <returns>decimal</returns>
        public decimal Countqueueprintconfigs()
        {
            string svcName = "Countqueueprintconfigs";
            // Counting every print configuration needs no filter, so the array is empty rather
            // than null.
            string[] svcArgs = new string[]{
            };
            return Queue.Helper.XmlHelper.FromOuterXml<decimal>(Exec(svcName, svcArgs));
        }
		/// <summary>
        /// Countqueueprintconfigs 统计或计数（queueprintconfig 打印配置表）[queueprintconfig]
        /// </summary>
        /// <param name="input_Content">Content[nvarchar(max)] 打印内容</param>
        /// <returns>decimal</returns>
        public decimal CountqueueprintconfigsByContent(string input_Content)
        {
            string svcName = "CountqueueprintconfigsByContent";
            // Content may be very long. It is serialized whole into one array element, so a large
            // string produces an equally large argument for Exec.
            string[] svcArgs = new string[]{
				Queue.Helper.XmlHelper.GetOuterXml(input_Content)
            };
            return Queue.Helper.XmlHelper.FromOuterXml<decimal>(Exec(svcName, svcArgs));
        }
		/// <summary>
        /// Countqueueprintconfigs 统计或计数（queueprintconfig 打印配置表）[queueprintconfig]
        /// </summary>
        /// <param name="input_C1">C1[varchar(32)] 预留字段1</param>
        /// <returns>decimal</returns>
        public decimal CountqueueprintconfigsByC1(string input_C1)
        {
            string svcName = "CountqueueprintconfigsByC1";
            // C1 is forwarded as an opaque string. This method gives it no meaning.
            string[] svcArgs = new string[]{
				Queue.Helper.XmlHelper.GetOuterXml(input_C1)
            };
            return Queue.Helper.XmlHelper.FromOuterXml<decimal>(Exec(svcName, svcArgs));
        }
		/// <summary>
        /// GetqueuecustomergroupByID 获取客户组管理表的第一个对象（queuecustomergroup 客户组管理表）[queuecustomergroup]
        /// </summary>
        /// <param name="input_ID">ID</param>
        /// <returns>Queue.Helper.queuecustomergroup</returns>
        public Queue.Helper.queuecustomergroup GetqueuecustomergroupByID(string input_ID)
        {
            string svcName = "GetqueuecustomergroupByID";
            // Customer groups have Get by ID but no TryGet method in this class. A caller that
            // wants a fallback object when nothing comes back must build one itself.
            string[] svcArgs = new string[]{
				Queue.Helper.XmlHelper.GetOuterXml(input_ID)
            };
            return Queue.Helper.XmlHelper.FromOuterXml<Queue.Helper.queuecustomergroup>(Exec(svcName, svcArgs));
        }
		/// <summary>
        /// Insertqueuecustomergroup 插入一个新的客户组管理表对象（queuecustomergroup 客户组管理表）[queuecustomergroup]
        /// </summary>
        /// <param name="obj">new queuecustomergroup() {}</param>
        /// <returns>int</returns>
        public int Insertqueuecustomergroup(Queue.Helper.queuecustomergroup obj)
        {
            string svcName = "Insertqueuecustomergroup";
            // This is the same insert pattern as print configurations but with a
            // queuecustomergroup payload. The type given to GetOuterXml changes, and the call
            // shape does not.
            string[] svcArgs = new string[]{
				Queue.Helper.XmlHelper.GetOuterXml(obj)
            };
            return Queue.Helper.XmlHelper.FromOuterXml<int>(Exec(svcName, svcArgs));
        }
		/// <summary>
        /// SavequeuecustomergroupByID 如果存在则更新，否则插入新对象（queuecustomergroup 客户组管理表）[queuecustomergroup]
        /// </summary>
        /// <param name="obj">new queuecustomergroup() {}</param>
        /// <returns>int</returns>
        public int SavequeuecustomergroupByID(Queue.Helper.queuecustomergroup obj)
        {
            string svcName = "SavequeuecustomergroupByID";
            // Save for customer groups carries only the object. As with print configurations, the
            // ByID suffix lives only in the literal.
            string[] svcArgs = new string[]{
				Queue.Helper.XmlHelper.GetOuterXml(obj)
            };
            return Queue.Helper.XmlHelper.FromOuterXml<int>(Exec(svcName, svcArgs));
        }
		/// <summary>
        /// UpdatequeuecustomergroupByID 根据对象中的主键更新所有对应的无空值属性（queuecustomergroup 客户组管理表）[queuecustomergroup]
        /// </summary>
        /// <param name="obj">new queuecustomergroup() {}</param>
        /// <returns>int</returns>
        public int UpdatequeuecustomergroupByID(Queue.Helper.queuecustomergroup obj)
        {
            string svcName = "UpdatequeuecustomergroupByID";
            // Update sends the whole customer group object. Any key the operation uses has to be
            // read from that serialized object.
            string[] svcArgs = new string[]{
				Queue.Helper.XmlHelper.GetOuterXml(obj)
            };
            return Queue.Helper.XmlHelper.FromOuterXml<int>(Exec(svcName, svcArgs));
        }
		/// <summary>
        /// DeletequeuecustomergroupByID 通过主键验证删除客户组管理表中的对象（queuecustomergroup 客户组管理表）[queuecustomergroup]
        /// </summary>
        /// <param name="input_ID">ID</param>
        /// <returns>int</returns>
        public int DeletequeuecustomergroupByID(string input_ID)
        {
            string svcName = "DeletequeuecustomergroupByID";
            // Delete for customer groups sends the bare ID string, one element, with no check for
            // null or empty.
            string[] svcArgs = new string[]{
				Queue.Helper.XmlHelper.GetOuterXml(input_ID)
            };
            return Queue.Helper.XmlHelper.FromOuterXml<int>(Exec(svcName, svcArgs));
        }
		/// <summary>
        /// Countqueuecustomergroups 统计或计数（queuecustomergroup 客户组管理表）[queuecustomergroup]
        /// </summary>
        /// <returns>decimal</returns>
        public decimal Countqueuecustomergroups()
        {
            string svcName = "Countqueuecustomergroups";
            // Unfiltered count of customer groups. The empty array is still a real array, so Exec
            // never receives null here.
            string[] svcArgs = new string[]{
            };
            return Queue.Helper.XmlHelper.FromOuterXml<decimal>(Exec(svcName, svcArgs));
        }
		/// <summary>
        /// Countqueuecustomergroups 统计或计数（queuecustomergroup 客户组管理表）[queuecustomergroup]
        /// </summary>
        /// <param name="input_Name">Name[nvarchar(50)] 名称</param>
        /// <returns>decimal</returns>
        public decimal CountqueuecustomergroupsByName(string input_Name)
        {
            string svcName = "CountqueuecustomergroupsByName";
            // The Name filter is forwarded unchanged. Whether matching is exact or partial is not
            // decided in this method.
            string[] svcArgs = new string[]{
				Queue.Helper.XmlHelper.GetOuterXml(input_Name)
            };
            return Queue.Helper.XmlHelper.FromOuterXml<decimal>(Exec(svcName, svcArgs));
        }
		/// <summary>
        /// Countqueuecustomergroups 统计或计数（queuecustomergroup 客户组管理表）[queuecustomergroup]
        /// </summary>
        /// <param name="input_ParentId">ParentId[nvarchar(50)] 父节点</param>
        /// <returns>decimal</returns>
        public decimal CountqueuecustomergroupsByParentId(string input_ParentId)
        {
            string svcName = "CountqueuecustomergroupsByParentId";
            // ParentId is a plain string filter. A null or empty ParentId is sent like any other
            // value and gets no special case here.
            string[] svcArgs = new string[]{
				Queue.Helper.XmlHelper.GetOuterXml(input_ParentId)
            };
            return Queue.Helper.XmlHelper.FromOuterXml<decimal>(Exec(svcName, svcArgs));
        }
		/// <summary>
        /// Countqueuecustomergroups 统计或计数（queuecustomergroup 客户组管理表）[queuecustomergroup]
        /// </summary>
        /// <param name="input_Remark">Remark[nvarchar(255)] 备注</param>
        /// <returns>decimal</returns>
        public decimal CountqueuecustomergroupsByRemark(string input_Remark)
        {
            string svcName = "CountqueuecustomergroupsByRemark";
            // Remark can hold up to the column's declared length. This method does not truncate
            // it, so longer input is sent in full.
            string[] svcArgs = new string[]{
				Queue.Helper.XmlHelper.GetOuterXml(input_Remark)
            };
            return Queue.Helper.XmlHelper.FromOuterXml<decimal>(Exec(svcName, svcArgs));
        }
		/// <summary>
        /// Countqueuecustomergroups 统计或计数（queuecustomergroup 客户组管理表）[queuecustomergroup]
        /// </summary>
        /// <param name="input_CreateTime">CreateTime[datetime(23,3)] </param>
        /// <returns>decimal</returns>
        public decimal CountqueuecustomergroupsByCreateTime(System.DateTime input_CreateTime)
        {
            string svcName = "CountqueuecustomergroupsByCreateTime";
            // A DateTime goes through GetOuterXml as the caller built it. This method neither
            // truncates it to the column's millisecond scale nor converts time zones, and
            // default(DateTime) is a legal value that is sent like any other.
            string[] svcArgs = new string[]{
				Queue.Helper.XmlHelper.GetOuterXml(input_CreateTime)
            };
            return Queue.Helper.XmlHelper.FromOuterXml<decimal>(Exec(svcName, svcArgs));
        }
		/// <summary>
        /// Countqueuecustomergroups 统计或计数（queuecustomergroup 客户组管理表）[queuecustomergroup]
        /// </summary>
        /// <param name="input_CreateUserId">CreateUserId[nvarchar(50)] </param>
        /// <returns>decimal</returns>
        public decimal CountqueuecustomergroupsByCreateUserId(string input_CreateUserId)
        {
            string svcName = "CountqueuecustomergroupsByCreateUserId";
            // CreateUserId is forwarded as given. It is a string, so null is possible and gets no
            // check.
            string[] svcArgs = new string[]{
				Queue.Helper.XmlHelper.GetOuterXml(input_CreateUserId)
            };
            return Queue.Helper.XmlHelper.FromOuterXml<decimal>(Exec(svcName, svcArgs));
        }
		/// <summary>
        /// Countqueuecustomergroups 统计或计数（queuecustomergroup 客户组管理表）[queuecustomergroup]
        /// </summary>
        /// <param name="input_ModifyTime">ModifyTime[datetime(23,3)] </param>
        /// <returns>decimal</returns>
        public decimal CountqueuecustomergroupsByModifyTime(System.DateTime input_ModifyTime)
        {
            string svcName = "CountqueuecustomergroupsByModifyTime";
            // ModifyTime is handled like CreateTime: a value type that is never null, serialized
            // without any rounding step here.
            string[] svcArgs = new string[]{
				Queue.Helper.XmlHelper.GetOuterXml(input_ModifyTime)
            };
            return Queue.Helper.XmlHelper.FromOuterXml<decimal>(Exec(svcName, svcArgs));
        }
		/// <summary>
        /// Countqueuecustomergroups 统计或计数（queuecustomergroup 客户组管理表）[queuecustomergroup]
        /// </summary>
        /// <param name="input_ModifyUserId">ModifyUserId[nvarchar(50)] </param>
        /// <returns>decimal</returns>
        public decimal CountqueuecustomergroupsByModifyUserId(string input_ModifyUserId)
        {
            string svcName = "CountqueuecustomergroupsByModifyUserId";
            // ModifyUserId is forwarded unchanged. This is the last customer group count and ends
            // with the same decimal parse as the rest.
            string[] svcArgs = new string[]{
				Queue.Helper.XmlHelper.GetOuterXml(input_ModifyUserId)
            };
            return Queue.Helper.XmlHelper.FromOuterXml<decimal>(Exec(svcName, svcArgs));
        }
		/// <summary>
        /// Getqueuecustomergroups 客户组管理（queuecustomergroup 客户组管理表）[queuecustomergroup]
        /// </summary>
        /// <returns>System.Collections.Generic.List`1[Queue.Helper.queuecustomergroup]</returns>
        public System.Collections.Generic.List<Queue.Helper.queuecustomergroup> Getqueuecustomergroups()
        {
            string svcName = "Getqueuecustomergroups";
            // Unfiltered customer group list. The empty array keeps the call shape the same as in
            // the filtered variants.
            string[] svcArgs = new string[]{
            };
            // The whole result arrives as one List. Nothing here pages it or limits its size, so
            // Searchqueuecustomergroup further down is the paged alternative.
            return Queue.Helper.XmlHelper.FromOuterXml<System.Collections.Generic.List<Queue.Helper.queuecustomergroup>>(Exec(svcName, svcArgs));
        }
		/// <summary>
        /// Getqueuecustomergroups 客户组管理（queuecustomergroup 客户组管理表）[queuecustomergroup]
        /// </summary>
        /// <param name="input_Name">Name[nvarchar(50)] 名称</param>
        /// <returns>System.Collections.Generic.List`1[Queue.Helper.queuecustomergroup]</returns>
        public System.Collections.Generic.List<Queue.Helper.queuecustomergroup> GetqueuecustomergroupsByName(string input_Name)
        {
            string svcName = "GetqueuecustomergroupsByName";
            // Name lookup for customer groups returns a list, not a single object, because more
            // than one group can come back for the same name.
            string[] svcArgs = new string[]{
				Queue.Helper.XmlHelper.GetOuterXml(input_Name)
            };
            return Queue.Helper.XmlHelper.FromOuterXml<System.Collections.Generic.List<Queue.Helper.queuecustomergroup>>(Exec(svcName, svcArgs));
        }
		/// <summary>
        /// Getqueuecustomergroups 客户组管理（queuecustomergroup 客户组管理表）[queuecustomergroup]
        /// </summary>
        /// <param name="input_ParentId">ParentId[nvarchar(50)] 父节点</param>
        /// <returns>System.Collections.Generic.List`1[Queue.Helper.queuecustomergroup]</returns>
        public System.Collections.Generic.List<Queue.Helper.queuecustomergroup> GetqueuecustomergroupsByParentId(string input_ParentId)
        {
            string svcName = "GetqueuecustomergroupsByParentId";
            // The ParentId list is the list counterpart of CountqueuecustomergroupsByParentId and
            // builds an identical one-element array.
            string[] svcArgs = new string[]{
				Queue.Helper.XmlHelper.GetOuterXml(input_ParentId)
            };
            return Queue.Helper.XmlHelper.FromOuterXml<System.Collections.Generic.List<Queue.Helper.queuecustomergroup>>(Exec(svcName, svcArgs));
        }
		/// <summary>
        /// Getqueuecustomergroups 客户组管理（queuecustomergroup 客户组管理表）[queuecustomergroup]
        /// </summary>
        /// <param name="input_Remark">Remark[nvarchar(255)] 备注</param>
        /// <returns>System.Collections.Generic.List`1[Queue.Helper.queuecustomergroup]</returns>
        public System.Collections.Generic.List<Queue.Helper.queuecustomergroup> GetqueuecustomergroupsByRemark(string input_Remark)
        {
            string svcName = "GetqueuecustomergroupsByRemark";
            string[] svcArgs = new string[]{
				Queue.Helper.XmlHelper.GetOuterXml(input_Remark)
            };
            return Queue.Helper.XmlHelper.FromOuterXml<System.Collections.Generic.List<Queue.Helper.queuecustomergroup>>(Exec(svcName, svcArgs));
        }
		/// <summary>
        /// Getqueuecustomergroups 客户组管理（queuecustomergroup 客户组管理表）[queuecustomergroup]
        /// </summary>
        /// <param name="input_CreateTime">CreateTime[datetime(23,3)] </param>
        /// <returns>System.Collections.Generic.List`1[Queue.Helper.queuecustomergroup]</returns>
        public System.Collections.Generic.List<Queue.Helper.queuecustomergroup> GetqueuecustomergroupsByCreateTime(System.DateTime input_CreateTime)
        {
            string svcName = "GetqueuecustomergroupsByCreateTime";
            string[] svcArgs = new string[]{
				Queue.Helper.XmlHelper.GetOuterXml(input_CreateTime)
            };
            // The DateTime list lookup sends the same serialized time as the matching count. Both
            // calls need the same DateTime value if their results are to agree.
            return Queue.Helper.XmlHelper.FromOuterXml<System.Collections.Generic.List<Queue.Helper.queuecustomergroup>>(Exec(svcName, svcArgs));
        }
		/// <summary>
        /// Getqueuecustomergroups 客户组管理（queuecustomergroup 客户组管理表）[queuecustomergroup]
        /// </summary>
        /// <param name="input_CreateUserId">CreateUserId[nvarchar(50)] </param>
        /// <returns>System.Collections.Generic.List`1[Queue.Helper.queuecustomergroup]</returns>
        public System.Collections.Generic.List<Queue.Helper.queuecustomergroup> GetqueuecustomergroupsByCreateUserId(string input_CreateUserId)
        {
            string svcName = "GetqueuecustomergroupsByCreateUserId";
            string[] svcArgs = new string[]{
				Queue.Helper.XmlHelper.GetOuterXml(input_CreateUserId)
            };
            return Queue.Helper.XmlHelper.FromOuterXml<System.Collections.Generic.List<Queue.Helper.queuecustomergroup>>(Exec(svcName, svcArgs));
        }
		/// <summary>
        /// Getqueuecustomergroups 客户组管理（queuecustomergroup 客户组管理表）[queuecustomergroup]
        /// </summary>
        /// <param name="input_ModifyTime">ModifyTime[datetime(23,3)] </param>
        /// <returns>System.Collections.Generic.List`1[Queue.Helper.queuecustomergroup]</returns>
        public System.Collections.Generic.List<Queue.Helper.queuecustomergroup> GetqueuecustomergroupsByModifyTime(System.DateTime input_ModifyTime)
        {
            string svcName = "GetqueuecustomergroupsByModifyTime";
            string[] svcArgs = new string[]{
				Queue.Helper.XmlHelper.GetOuterXml(input_ModifyTime)
            };
            return Queue.Helper.XmlHelper.FromOuterXml<System.Collections.Generic.List<Queue.Helper.queuecustomergroup>>(Exec(svcName, svcArgs));
        }
		/// <summary>
        /// Getqueuecustomergroups 客户组管理（queuecustomergroup 客户组管理表）[queuecustomergroup]
        /// </summary>
        /// <param name="input_ModifyUserId">ModifyUserId[nvarchar(50)] </param>
        /// <returns>System.Collections.Generic.List`1[Queue.Helper.queuecustomergroup]</returns>
        public System.Collections.Generic.List<Queue.Helper.queuecustomergroup> GetqueuecustomergroupsByModifyUserId(string input_ModifyUserId)
        {
            string svcName = "GetqueuecustomergroupsByModifyUserId";
            string[] svcArgs = new string[]{
				Queue.Helper.XmlHelper.GetOuterXml(input_ModifyUserId)
            };
            // This is the final By-field customer group lookup, with the same list parse as its
            // siblings and no post-processing.
            return Queue.Helper.XmlHelper.FromOuterXml<System.Collections.Generic.List<Queue.Helper.queuecustomergroup>>(Exec(svcName, svcArgs));
        }
		/// <summary>
        /// Searchqueuecustomergroup 自定义搜索（queuecustomergroup 客户组管理表）[queuecustomergroup]
        /// </summary>
        /// <param name="args">Search_queuecustomergroup 自定义搜索</param>
        /// <returns>Queue.Helper.SearchModel`1[Queue.Helper.queuecustomergroup]</returns>
        public Queue.Helper.SearchModel<Queue.Helper.queuecustomergroup> Searchqueuecustomergroup(Queue.Helper.Search_queuecustomergroup args)
        {
            string svcName = "Searchqueuecustomergroup";
            // The search object is serialized as a single element. The trailing comma again adds
            // no element.
            string[] svcArgs = new string[]{
				Queue.Helper.XmlHelper.GetOuterXml(args),
            };
            // The result is parsed as a SearchModel of queuecustomergroup, the same wrapper shape
            // that Searchqueueperformance returns.
            return Queue.Helper.XmlHelper.FromOuterXml<Queue.Helper.SearchModel<Queue.Helper.queuecustomergroup>>(Exec(svcName, svcArgs));
        }
		/// <summary>
        /// TryGetqueueevaluationByID 尝试获取满意度评价表的第一个对象，当该页数据为空时返回一个新对象（queueevaluation 满意度评价表）[queueevaluation]
        /// </summary>
        /// <param name="input_ID">ID</param>
        /// <returns>Queue.Helper.queueevaluation</returns>
        public Queue.Helper.queueevaluation TryGetqueueevaluationByID(string input_ID)
        {
            string svcName = "TryGetqueueevaluationByID";
            // Evaluations have a TryGet/Get pair by ID and a second pair by Description. Each pair
            // sends the same single string and differs only in the literal.
            string[] svcArgs = new string[]{
				Queue.Helper.XmlHelper.GetOuterXml(input_ID)
            };
            return Queue.Helper.XmlHelper.FromOuterXml<Queue.Helper.queueevaluation>(Exec(svcName, svcArgs));
        }
		/// <summary>
        /// GetqueueevaluationByID 获取满意度评价表的第一个对象（queueevaluation 满意度评价表）[queueevaluation]
        /// </summary>
        /// <param name="input_ID">ID</param>
        /// <returns>Queue.Helper.queueevaluation</returns>
        public Queue.Helper.queueevaluation GetqueueevaluationByID(string input_ID)
        {
            string svcName = "GetqueueevaluationByID";
            string[] svcArgs = new string[]{
				Queue.Helper.XmlHelper.GetOuterXml(input_ID)
            };
            // The parse is the same as TryGet by ID. This method returns the parsed
            // queueevaluation as it is, with no null check.
            return Queue.Helper.XmlHelper.FromOuterXml<Queue.Helper.queueevaluation>(Exec(svcName, svcArgs));
        }
		/// <summary>
        /// TryGetqueueevaluationByDescription 尝试获取满意度评价表的第一个对象，当该页数据为空时返回一个新对象（queueevaluation 满意度评价表）[queueevaluation]
        /// </summary>
        /// <param name="input_Description">Description</param>
        /// <returns>Queue.Helper.queueevaluation</returns>
        public Queue.Helper.queueevaluation TryGetqueueevaluationByDescription(string input_Description)
        {
            string svcName = "TryGetqueueevaluationByDescription";
            // The Description lookup sends free text as the one argument. Nothing here trims it or
            // checks it for empty.
            string[] svcArgs = new string[]{
				Queue.Helper.XmlHelper.GetOuterXml(input_Description)
            };
            return Queue.Helper.XmlHelper.FromOuterXml<Queue.Helper.queueevaluation>(Exec(svcName, svcArgs));
        }
		/// <summary>
        /// GetqueueevaluationByDescription 获取满意度评价表的第一个对象（queueevaluation 满意度评价表）[queueevaluation]
        /// </summary>
        /// <param name="input_Description">Description</param>
        /// <returns>Queue.Helper.queueevaluation</returns>
        public Queue.Helper.queueevaluation GetqueueevaluationByDescription(string input_Description)
        {
            string svcName = "GetqueueevaluationByDescription";
            string[] svcArgs = new string[]{
				Queue.Helper.XmlHelper.GetOuterXml(input_Description)
            };
            // The Description result is parsed into one queueevaluation, so if several rows share
            // a description, this call can return at most one object.
            return Queue.Helper.XmlHelper.FromOuterXml<Queue.Helper.queueevaluation>(Exec(svcName, svcArgs));
        }
		/// <summary>
        /// Insertqueueevaluation 插入一个新的满意度评价表对象（queueevaluation 满意度评价表）[queueevaluation]
        /// </summary>
        /// <param name="obj">new queueevaluation() {}</param>
        /// <returns>int</returns>
        public int Insertqueueevaluation(Queue.Helper.queueevaluation obj)
        {
            string svcName = "Insertqueueevaluation";
            string[] svcArgs = new string[]{
				Queue.Helper.XmlHelper.GetOuterXml(obj)
            };
            return Queue.Helper.XmlHelper.FromOuterXml<int>(Exec(svcName, svcArgs));
        }
		/// <summary>
        /// SavequeueevaluationByID 如果存在则更新，否则插入新对象（queueevaluation 满意度评价表）[queueevaluation]
        /// </summary>
        /// <param name="obj">new queueevaluation() {}</param>
        /// <returns>int</returns>
        public int SavequeueevaluationByID(Queue.Helper.queueevaluation obj)
        {
            string svcName = "SavequeueevaluationByID";
            // Save by ID sends the whole evaluation. Any identifying value has to come from inside
            // obj, because no other argument is passed.
            string[] svcArgs = new string[]{
				Queue.Helper.XmlHelper.GetOuterXml(obj)
            };
            return Queue.Helper.XmlHelper.FromOuterXml<int>(Exec(svcName, svcArgs));
        }
		/// <summary>
        /// SavequeueevaluationByDescription 如果存在则更新，否则插入新对象（queueevaluation 满意度评价表）[queueevaluation]
        /// </summary>
        /// <param name="obj">new queueevaluation() {}</param>
        /// <returns>int</returns>
        public int SavequeueevaluationByDescription(Queue.Helper.queueevaluation obj)
        {
            string svcName = "SavequeueevaluationByDescription";
            // SavequeueevaluationByID and SavequeueevaluationByDescription send the same
            // serialized obj. Only this literal tells them apart, so calling the wrong one changes
            // which record is matched with no compile-time sign.
            string[] svcArgs = new string[]{
				Queue.Helper.XmlHelper.GetOuterXml(obj)
            };
            return Queue.Helper.XmlHelper.FromOuterXml<int>(Exec(svcName, svcArgs));
        }
		/// <summary>
        /// UpdatequeueevaluationByID 根据对象中的主键更新所有对应的无空值属性（queueevaluation 满意度评价表）[queueevaluation]
        /// </summary>
        /// <param name="obj">new queueevaluation() {}</param>
        /// <returns>int</returns>
        public int UpdatequeueevaluationByID(Queue.Helper.queueevaluation obj)
        {
            string svcName = "UpdatequeueevaluationByID";
            // Update by ID sends the whole evaluation object. The int result is returned without
            // being checked.
            string[] svcArgs = new string[]{
				Queue.Helper.XmlHelper.GetOuterXml(obj)
            };
            return Queue.Helper.XmlHelper.FromOuterXml<int>(Exec(svcName, svcArgs));
        }
		/// <summary>
        /// UpdatequeueevaluationByDescription 根据对象中的主键更新所有对应的无空值属性（queueevaluation 满意度评价表）[queueevaluation]
        /// </summary>
        /// <param name="obj">new queueevaluation() {}</param>
        /// <returns>int</returns>
        public int UpdatequeueevaluationByDescription(Queue.Helper.queueevaluation obj)
        {
            string svcName = "UpdatequeueevaluationByDescription";
            // Update by Description has the same payload as Update by ID. The literal alone
            // decides which value in obj is used to find the record.
            string[] svcArgs = new string[]{
				Queue.Helper.XmlHelper.GetOuterXml(obj)
            };
            return Queue.Helper.XmlHelper.FromOuterXml<int>(Exec(svcName, svcArgs));
        }
		/// <summary>
        /// DeletequeueevaluationByID 通过主键验证删除满意度评价表中的对象（queueevaluation 满意度评价表）[queueevaluation]
        /// </summary>
        /// <param name="input_ID">ID</param>
        /// <returns>int</returns>
        public int DeletequeueevaluationByID(string input_ID)
        {
            string svcName = "DeletequeueevaluationByID";
            // Delete by ID sends only the ID string. No part of the record is loaded first.
            string[] svcArgs = new string[]{
				Queue.Helper.XmlHelper.GetOuterXml(input_ID)
            };
            return Queue.Helper.XmlHelper.FromOuterXml<int>(Exec(svcName, svcArgs));
        }
		/// <summary>
        /// DeletequeueevaluationByDescription 通过主键验证删除满意度评价表中的对象（queueevaluation 满意度评价表）[queueevaluation]
        /// </summary>
        /// <param name="input_Description">Description</param>
        /// <returns>int</returns>
        public int DeletequeueevaluationByDescription(string input_Description)
        {
            string svcName = "DeletequeueevaluationByDescription";
            // Delete by Description takes free text. Nothing here checks that it is non-empty, so
            // the caller must guard against an accidental empty value.
            string[] svcArgs = new string[]{
				Queue.Helper.XmlHelper.GetOuterXml(input_Description)
            };
            // The returned int is the parsed result with no further meaning applied here. Callers
            // that need to know how many records went should check what the operation returns.
            return Queue.Helper.XmlHelper.FromOuterXml<int>(Exec(svcName, svcArgs));
        }
		/// <summary>
        /// Countqueueevaluations 统计或计数（queueevaluation 满意度评价表）[queueevaluation]
        /// </summary>
        /// <returns>decimal</returns>
        public decimal Countqueueevaluations()
        {
            string svcName = "Countqueueevaluations";
            // Unfiltered evaluation count, sent with an empty, non-null argument array.
            string[] svcArgs = new string[]{
            };
            return Queue.Helper.XmlHelper.FromOuterXml<decimal>(Exec(svcName, svcArgs));
        }
		/// <summary>
        /// Countqueueevaluations 统计或计数（queueevaluation 满意度评价表）[queueevaluation]
        /// </summary>
        /// <param name="input_Score">Score[int(10,0)] 分数</param>
        /// <returns>decimal</returns>
        public decimal CountqueueevaluationsByScore(int input_Score)
        {
            string svcName = "CountqueueevaluationsByScore";
            // Score is an int and is sent with no range check. A score of 0 or a negative score is
            // forwarded as given.
            string[] svcArgs = new string[]{
				Queue.Helper.XmlHelper.GetOuterXml(input_Score)
            };
            return Queue.Helper.XmlHelper.FromOuterXml<decimal>(Exec(svcName, svcArgs));
        }
		/// <summary>
        /// Countqueueevaluations 统计或计数（queueevaluation 满意度评价表）[queueevaluation]
        /// </summary>
        /// <param name="input_C1">C1[nvarchar(50)] 预留1</param>
        /// <returns>decimal</returns>
        public decimal CountqueueevaluationsByC1(string input_C1)
        {
            string svcName = "CountqueueevaluationsByC1";
            // C1 is forwarded as an opaque string, in the same single-element form as the other
            // string filters.
            string[] svcArgs = new string[]{
				Queue.Helper.XmlHelper.GetOuterXml(input_C1)
            };
            return Queue.Helper.XmlHelper.FromOuterXml<decimal>(Exec(svcName, svcArgs));
        }
		/// <summary>
        /// Countqueueevaluations 统计或计数（queueevaluation 满意度评价表）[queueevaluation]
        /// </summary>
        /// <param name="input_C2">C2[nvarchar(50)] 预留2</param>
        /// <returns>decimal</returns>
        public decimal CountqueueevaluationsByC2(string input_C2)
        {
            string svcName = "CountqueueevaluationsByC2";
            // C2 is handled exactly like C1, and only the literal differs.
            string[] svcArgs = new string[]{
				Queue.Helper.XmlHelper.GetOuterXml(input_C2)
            };
            return Queue.Helper.XmlHelper.FromOuterXml<decimal>(Exec(svcName, svcArgs));
        }
		/// <summary>
        /// Countqueueevaluations 统计或计数（queueevaluation 满意度评价表）[queueevaluation]
        /// </summary>
        /// <param name="input_C3">C3[datetime(23,3)] 预留3</param>
        /// <returns>decimal</returns>
        public decimal CountqueueevaluationsByC3(string input_C3)
        {
            string svcName = "CountqueueevaluationsByC3";
            string[] svcArgs = new string[]{
				Queue.Helper.XmlHelper.GetOuterXml(input_C3)
            };
            return Queue.Helper.XmlHelper.FromOuterXml<decimal>(Exec(svcName, svcArgs));
        }
		/// <summary>
        /// Countqueueevaluations 统计或计数（queueevaluation 满意度评价表）[queueevaluation]
        /// </summary>
        /// <param name="input_N1">N1[decimal(18,0)] 预留1</param>
        /// <returns>decimal</returns>
        public decimal CountqueueevaluationsByN1(decimal input_N1)
        {
            string svcName = "CountqueueevaluationsByN1";
            // N1 is a decimal filter. It cannot be null and is sent unrounded.
            string[] svcArgs = new string[]{
				Queue.Helper.XmlHelper.GetOuterXml(input_N1)
            };
            return Queue.Helper.XmlHelper.FromOuterXml<decimal>(Exec(svcName, svcArgs));
        }
		/// <summary>
        /// Countqueueevaluations 统计或计数（queueevaluation 满意度评价表）[queueevaluation]
        /// </summary>
        /// <param name="input_N2">N2[decimal(18,0)] 预留2</param>
        /// <returns>decimal</returns>
        public decimal CountqueueevaluationsByN2(decimal input_N2)
        {
            string svcName = "CountqueueevaluationsByN2";
            // N2 follows the same decimal pattern as N1.
            string[] svcArgs = new string[]{
				Queue.Helper.XmlHelper.GetOuterXml(input_N2)
            };
            return Queue.Helper.XmlHelper.FromOuterXml<decimal>(Exec(svcName, svcArgs));
        }
		/// <summary>
        /// Countqueueevaluations 统计或计数（queueevaluation 满意度评价表）[queueevaluation]
        /// </summary>
        /// <param name="input_N3">N3[decimal(18,0)] 预留3</param>
        /// <returns>decimal</returns>
        public decimal CountqueueevaluationsByN3(decimal input_N3)
        {
            string svcName = "CountqueueevaluationsByN3";
            // N3 is the last decimal filter and is forwarded as given.
            string[] svcArgs = new string[]{
				Queue.Helper.XmlHelper.GetOuterXml(input_N3)
            };
            // This ends the class with the same decimal parse used by every count. Any exception
            // from Exec or FromOuterXml reaches the caller, as in every method above.
            return Queue.Helper.XmlHelper.FromOuterXml<decimal>(Exec(svcName, svcArgs));
        }
    }
}
