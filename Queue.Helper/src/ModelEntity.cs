/*
 * Holds plain data records for service windows, window-to-service-type and window-to-user pairs,
 * booking quotas and booking records. Each constructor gives its fields defaults: empty strings,
 * zero numbers and DateTime.MinValue. Each GetDescription writes a tagged text dump with one line
 * per field between [Begin][class] and [End][class] markers, and every line ends in CRLF. The dump
 * calls ToString on every field it writes, so the constructor's empty-string defaults are what let
 * a fresh object be dumped. Several classes share property names such as WinID, but no class
 * refers to another.
 */
using System;
using System.Text;

namespace Queue.Helper
{
	/// <summary>
	/// 队列_窗口
	/// </summary>
	public class queuewin
	{
		/// <summary>
		/// The constructor does not assign this, so it starts null. GetDescription does not write
		/// it; calling ToString on it while it is null would throw NullReferenceException.
		/// </summary>
		public string TackTicketID { get; set; }
		/// <summary>
		/// Sets every string property except TackTicketID to an empty string, GroupID and N1 to N3
		/// to zero, and T1 to T3 to DateTime.MinValue. This lets GetDescription call ToString on
		/// each written field with no null check.
		/// </summary>
		public queuewin()
		{
            WinID = "";
            WinNumber = "";
            WinName = "";
            CallID = "";
            LEDID = "";
            ShowNumID = "";
            EvaluatingID = "";
            GroupID = 0;
            Voice = "";
            Welcome = "";
            C1 = "";
            C2 = "";
            C3 = "";
            N1 = 0.0M;
            N2 = 0.0M;
            N3 = 0.0M;
            T1 = DateTime.MinValue;
            T2 = DateTime.MinValue;
            T3 = DateTime.MinValue;
		}
        #region Method
        /// <summary>
        /// Builds the dump in a StringBuilder, with one AppendFormat per field in the order the
        /// fields are declared. On a fresh object, [WinID] has nothing after the tag, GroupID
        /// prints 0, N1 prints 0.0 and T1 prints DateTime.MinValue.
        /// </summary>
        public string GetDescription()
        {
            StringBuilder sb = new StringBuilder();
            // This literal has no format items, so AppendFormat copies it unchanged. A literal
            // brace added to any of these format strings would have to be doubled, or AppendFormat
            // throws FormatException.
            sb.AppendFormat("[Begin][queuewin]\r\n");
            sb.AppendFormat("[WinID]{0}\r\n", WinID.ToString());
            sb.AppendFormat("[WinNumber]{0}\r\n", WinNumber.ToString());
            sb.AppendFormat("[WinName]{0}\r\n", WinName.ToString());
            sb.AppendFormat("[CallID]{0}\r\n", CallID.ToString());
            sb.AppendFormat("[LEDID]{0}\r\n", LEDID.ToString());
            sb.AppendFormat("[ShowNumID]{0}\r\n", ShowNumID.ToString());
            sb.AppendFormat("[EvaluatingID]{0}\r\n", EvaluatingID.ToString());
            sb.AppendFormat("[GroupID]{0}\r\n", GroupID.ToString());
            sb.AppendFormat("[Voice]{0}\r\n", Voice.ToString());
            sb.AppendFormat("[Welcome]{0}\r\n", Welcome.ToString());
            sb.AppendFormat("[C1]{0}\r\n", C1.ToString());
            sb.AppendFormat("[C2]{0}\r\n", C2.ToString());
            sb.AppendFormat("[C3]{0}\r\n", C3.ToString());
            // A decimal keeps the scale of its literal, so the 0.0M default prints as 0.0, using
            // the current culture's decimal separator. The int, decimal and DateTime values in
            // this dump all format with the thread's current culture.
            sb.AppendFormat("[N1]{0}\r\n", N1.ToString());
            sb.AppendFormat("[N2]{0}\r\n", N2.ToString());
            sb.AppendFormat("[N3]{0}\r\n", N3.ToString());
            // Under the invariant culture, the DateTime.MinValue default prints as 01/01/0001
            // 00:00:00; other cultures change the order and separators.
            sb.AppendFormat("[T1]{0}\r\n", T1.ToString());
            sb.AppendFormat("[T2]{0}\r\n", T2.ToString());
            sb.AppendFormat("[T3]{0}\r\n", T3.ToString());
            sb.AppendFormat("[End][queuewin]\r\n");
            return sb.ToString();
        }
        #endregion Method
        #region Model
        /// <summary>
        /// 窗口编号
        /// </summary>
        public string WinID { get; set; }
        /// <summary>
        /// 窗口号（显示的）
        /// </summary>
        public string WinNumber { get; set; }
        /// <summary>
        /// 窗口名称
        /// </summary>
        public string WinName { get; set; }
        /// <summary>
        /// 呼叫设备
        /// </summary>
        public string CallID { get; set; }
        public string LEDID { get; set; }
        /// <summary>
        /// 叫号屏
        /// </summary>
        public string ShowNumID { get; set; }
        /// <summary>
        /// 评价器
        /// </summary>
        public string EvaluatingID { get; set; }
        /// <summary>
        /// 组编号
        /// </summary>
        public int GroupID { get; set; }
        /// <summary>
        /// 语音
        /// </summary>
        public string Voice { get; set; }
        /// <summary>
        /// 窗口欢迎词
        /// </summary>
        public string Welcome { get; set; }
        #region 扩展字段
        /// <summary>
        /// These are spare slots: three strings, three decimals and three dates, named by kind and
        /// index. Here they are only defaulted and written by GetDescription.
        /// </summary>
        public string C1 { get; set; }
        public string C2 { get; set; }
        public string C3 { get; set; }
        public decimal N1 { get; set; }
        public decimal N2 { get; set; }
        public decimal N3 { get; set; }
        public DateTime T1 { get; set; }
        public DateTime T2 { get; set; }
        public DateTime T3 { get; set; }
        #endregion
        #endregion Model
	}

    /// <summary>
	/// 窗口跟服务类型关系表
	/// </summary>
	public class queuewin2servertype
	{
		/// <summary>
		/// The constructor does not set Priority, so it starts at 0. GetDescription leaves it out,
		/// so the dump shows only WinID and TypeID.
		/// </summary>
		public int Priority { get; set; }
		/// <summary>
		/// Both IDs start empty so that the ToString calls in GetDescription succeed on a new
		/// instance.
		/// </summary>
		public queuewin2servertype()
		{
            WinID = "";
            TypeID = "";
		}
        #region Method
        /// <summary>
        /// Writes four CRLF-ended lines. For example, with WinID "A" and TypeID "B" the result is
        /// [Begin][queuewin2servertype], [WinID]A, [TypeID]B, [End][queuewin2servertype].
        /// </summary>
        public string GetDescription()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("[Begin][queuewin2servertype]\r\n");
            sb.AppendFormat("[WinID]{0}\r\n", WinID.ToString());
            sb.AppendFormat("[TypeID]{0}\r\n", TypeID.ToString());
            sb.AppendFormat("[End][queuewin2servertype]\r\n");
            return sb.ToString();
        }
        #endregion Method
        #region Model
        /// <summary>
        /// 窗口ID
        /// </summary>
        public string WinID { get; set; }
        /// <summary>
        /// 类型ID
        /// </summary>
        public string TypeID { get; set; }
        #endregion Model
	}

    /// <summary>
	/// 服务窗口跟用户关系表
	/// </summary>
	public class queuewin2user
	{
		/// <summary>
		/// Both IDs start as empty strings. If either is later set to null, its ToString call in
		/// GetDescription throws.
		/// </summary>
		public queuewin2user()
		{
            WinID = "";
            UserID = "";
		}
        #region Method
        /// <summary>
        /// Uses the same layout as the other dumps. A fresh instance gives four lines, and the
        /// [WinID] and [UserID] lines have nothing after the tag.
        /// </summary>
        public string GetDescription()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("[Begin][queuewin2user]\r\n");
            sb.AppendFormat("[WinID]{0}\r\n", WinID.ToString());
            sb.AppendFormat("[UserID]{0}\r\n", UserID.ToString());
            sb.AppendFormat("[End][queuewin2user]\r\n");
            return sb.ToString();
        }
        #endregion Method
        #region Model
        /// <summary>
        /// 窗口ID
        /// </summary>
        public string WinID { get; set; }
        /// <summary>
        /// 操作员ID
        /// </summary>
        public string UserID { get; set; }
        #endregion Model
	}

    /// <summary>
	/// 预约设置
	/// </summary>
	public class queueyy
	{
		/// <summary>
		/// Sets AllMax, HasCount and YYTimeout to 0, and sets CreateTime and T1 to T3 to
		/// DateTime.MinValue. A new object therefore carries no real creation time until a caller
		/// assigns one.
		/// </summary>
		public queueyy()
		{
            YYID = "";
            CreateTime = DateTime.MinValue;
            TypeID = "";
            TimeID = "";
            AllMax = 0;
            HasCount = 0;
            YYTimeout = 0;
            C1 = "";
            C2 = "";
            C3 = "";
            N1 = 0.0M;
            N2 = 0.0M;
            N3 = 0.0M;
            T1 = DateTime.MinValue;
            T2 = DateTime.MinValue;
            T3 = DateTime.MinValue;
		}
        #region Method
        /// <summary>
        /// Fields are written in declaration order; CreateTime and the numbers are formatted with
        /// the current culture, as in queuewin.
        /// </summary>
        public string GetDescription()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("[Begin][queueyy]\r\n");
            sb.AppendFormat("[YYID]{0}\r\n", YYID.ToString());
            sb.AppendFormat("[CreateTime]{0}\r\n", CreateTime.ToString());
            sb.AppendFormat("[TypeID]{0}\r\n", TypeID.ToString());
            sb.AppendFormat("[TimeID]{0}\r\n", TimeID.ToString());
            sb.AppendFormat("[AllMax]{0}\r\n", AllMax.ToString());
            sb.AppendFormat("[HasCount]{0}\r\n", HasCount.ToString());
            sb.AppendFormat("[YYTimeout]{0}\r\n", YYTimeout.ToString());
            sb.AppendFormat("[C1]{0}\r\n", C1.ToString());
            sb.AppendFormat("[C2]{0}\r\n", C2.ToString());
            sb.AppendFormat("[C3]{0}\r\n", C3.ToString());
            sb.AppendFormat("[N1]{0}\r\n", N1.ToString());
            sb.AppendFormat("[N2]{0}\r\n", N2.ToString());
            sb.AppendFormat("[N3]{0}\r\n", N3.ToString());
            sb.AppendFormat("[T1]{0}\r\n", T1.ToString());
            sb.AppendFormat("[T2]{0}\r\n", T2.ToString());
            sb.AppendFormat("[T3]{0}\r\n", T3.ToString());
            sb.AppendFormat("[End][queueyy]\r\n");
            return sb.ToString();
        }
        #endregion Method
        #region Model
        /// <summary>
        /// 预约编号
        /// </summary>
        public string YYID { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreateTime { get; set; }
        /// <summary>
        /// 类型编号
        /// </summary>
        public string TypeID { get; set; }
        /// <summary>
        /// 时间段编号
        /// </summary>
        public string TimeID { get; set; }
        /// <summary>
        /// 上限
        /// </summary>
        public int AllMax { get; set; }
        /// <summary>
        /// 已经预约
        /// </summary>
        public int HasCount { get; set; }
        /// <summary>
        /// 预约超时时间（小时）
        /// </summary>
        public int YYTimeout { get; set; }
        #region 扩展字段
        /// <summary>
        /// These are the same spare slots as in queuewin, with the same defaults and dump lines.
        /// </summary>
        public string C1 { get; set; }
        public string C2 { get; set; }
        public string C3 { get; set; }
        public decimal N1 { get; set; }
        public decimal N2 { get; set; }
        public decimal N3 { get; set; }
        public DateTime T1 { get; set; }
        public DateTime T2 { get; set; }
        public DateTime T3 { get; set; }
        #endregion
        #endregion Model
	}

    /// <summary>
	/// 预约记录
	/// </summary>
	public class queueyyrecord
	{
		/// <summary>
		/// Starts every string empty, HasGetTicket and Status at 0, and both dates at
		/// DateTime.MinValue. A new record is therefore in Status 0, the first state listed on
		/// Status.
		/// </summary>
		public queueyyrecord()
		{
            YYRecordId = "";
            YYCode = "";
            TypeId = "";
            YYDate = DateTime.MinValue;
            TimeId = "";
            CardType = "";
            CardId = "";
            CustomerName = "";
            CustomerPhone = "";
            HasGetTicket = 0;
            Status = 0;
            CreateTime = DateTime.MinValue;
		}
        #region Method
        /// <summary>
        /// Fields are written in declaration order; YYDate and CreateTime go through
        /// DateTime.ToString with the current culture.
        /// </summary>
        public string GetDescription()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("[Begin][queueyyrecord]\r\n");
            sb.AppendFormat("[YYRecordId]{0}\r\n", YYRecordId.ToString());
            sb.AppendFormat("[YYCode]{0}\r\n", YYCode.ToString());
            sb.AppendFormat("[TypeId]{0}\r\n", TypeId.ToString());
            sb.AppendFormat("[YYDate]{0}\r\n", YYDate.ToString());
            sb.AppendFormat("[TimeId]{0}\r\n", TimeId.ToString());
            sb.AppendFormat("[CardType]{0}\r\n", CardType.ToString());
            sb.AppendFormat("[CardId]{0}\r\n", CardId.ToString());
            sb.AppendFormat("[CustomerName]{0}\r\n", CustomerName.ToString());
            sb.AppendFormat("[CustomerPhone]{0}\r\n", CustomerPhone.ToString());
            sb.AppendFormat("[HasGetTicket]{0}\r\n", HasGetTicket.ToString());
            sb.AppendFormat("[Status]{0}\r\n", Status.ToString());
            sb.AppendFormat("[CreateTime]{0}\r\n", CreateTime.ToString());
            sb.AppendFormat("[End][queueyyrecord]\r\n");
            return sb.ToString();
        }
        #endregion Method
        #region Model
        /// <summary>
        /// 预约记录编码
        /// </summary>
        public string YYRecordId { get; set; }
        /// <summary>
        /// 自动序号
        /// </summary>
        public string YYCode { get; set; }
        /// <summary>
        /// 服务类型
        /// </summary>
        public string TypeId { get; set; }
        /// <summary>
        /// 预约日期
        /// </summary>
        public DateTime YYDate { get; set; }
        /// <summary>
        /// 预约时间
        /// </summary>
        public string TimeId { get; set; }
        /// <summary>
        /// 证件类型
        /// </summary>
        public string CardType { get; set; }
        /// <summary>
        /// 证件号码
        /// </summary>
        public string CardId { get; set; }
        /// <summary>
        /// 客户姓名
        /// </summary>
        public string CustomerName { get; set; }
        /// <summary>
        /// 客户电话
        /// </summary>
        public string CustomerPhone { get; set; }
        /// <summary>
        /// 已发取票密码
        /// </summary>
        public int HasGetTicket { get; set; }
        /// <summary>
        /// 0=已预约；1=施行中；2=完成；3=取消
        /// </summary>
        public int Status { get; set; }
        /// <summary>
        /// CreateTime has no summary of its own. The constructor sets it to DateTime.MinValue,
        /// which GetDescription prints as that date rather than as an empty value.
        /// </summary>
        public DateTime CreateTime { get; set; }
        #endregion Model
	}
}
