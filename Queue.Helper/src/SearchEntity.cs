/*
 * Holds search criteria for clients, configuration entries, customers, customer groups,
 * satisfaction items, print formats and queue records. Each class pairs single string criteria
 * with From/To bounds on nullable numeric, flag and date fields, plus an Info property. Each
 * constructor leaves every criterion null and creates a fresh SearchPageInfo with the arguments 1
 * and 20, so Info is the only non-null value on a new object. Nothing here reads the criteria or
 * checks that a From bound lies below its To bound.
 */
using System;
using System.Collections.Generic;

namespace Queue.Helper
{
	/// <summary>
	/// 客户
	/// </summary>
	public class Search_queueclient
	{
		/// <summary>
		/// Every string and nullable bound starts null. For decimal? and DateTime?, null stays
		/// distinct from 0 or DateTime.MinValue, so an unset bound cannot be confused with a zero
		/// one.
		/// </summary>
		public Search_queueclient()
		{
            ClientID = null;
            Customer = null;
            IC = null;
            ID = null;
            CardInfo = null;
            Phone = null;
            IsBackFrom=null;
            IsBackTo=null;
            WXID = null;
            C1 = null;
            C2 = null;
            C3 = null;
            N1From=null;
            N1To = null;
            N2From = null;
            N2To = null;
            N3From = null;
            N3To = null;
            T1From=null;
            T1To=null;
            T2From=null;
            T2To=null;
            T3From=null;
            T3To=null;
            // Each criteria object gets its own SearchPageInfo instance, so changing one search's
            // Info does not affect another search.
            Info = new SearchPageInfo(1, 20);
		}
        #region Model
        /// <summary>
        /// These are plain string criteria whose default is null. An empty string is a separate
        /// value, and this class does not turn it into null.
        /// </summary>
        public string ClientID { get; set; }
        public string Customer { get; set; }
        public string IC { get; set; }
        public string ID { get; set; }
        public string CardInfo { get; set; }
        public string Phone { get; set; }
        /// <summary>
        /// 是否回访（extc未用）？
        /// </summary>
        public byte? IsBackFrom { get; set; }
        /// <summary>
        /// 是否回访（extc未用）？
        /// </summary>
        public byte? IsBackTo { get; set; }
        /// <summary>
        /// WXID is a single string value, not a range; it starts null like the other strings.
        /// </summary>
        public string WXID { get; set; }
        #region 扩展开始
        /// <summary>
        /// C1 to C3 take one string each, while N1 to N3 and T1 to T3 come as From/To pairs. Either
        /// bound of a pair can be set alone, for example T1From set with T1To null, and nothing
        /// enforces From ≤ To.
        /// </summary>
        public string C1 { get; set; }
        public string C2 { get; set; }
        public string C3 { get; set; }
        public decimal? N1From { get; set; }
        public decimal? N1To { get; set; }
        public decimal? N2From { get; set; }
        public decimal? N2To { get; set; }
        public decimal? N3From { get; set; }
        public decimal? N3To { get; set; }
        public DateTime? T1From { get; set; }
        public DateTime? T1To { get; set; }
        public DateTime? T2From { get; set; }
        public DateTime? T2To { get; set; }
        public DateTime? T3From { get; set; }
        public DateTime? T3To { get; set; }
        #endregion 扩展结束
        /// <summary>
        /// 条件检索类
        /// </summary>
        public SearchPageInfo Info { get; set; }
        #endregion Model
	}

    /// <summary>
    /// 调用配置（类型、窗口）
    /// </summary>
    public class Search_queueconfig
    {
        /// <summary>
        /// Uses the same defaults as the client criteria: every criterion null and a new
        /// SearchPageInfo(1, 20) for each object.
        /// </summary>
        public Search_queueconfig()
        {
            ID = null;
            Flag = null;
            SysName = null;
            Remarks = null;
            IsDisabledFrom=null;
            IsDisabledTo=null;
            MoreInfo = null;
            C1 = null;
            C2 = null;
            C3 = null;
            N1From=null;
            N1To = null;
            N2From = null;
            N2To = null;
            N3From = null;
            N3To = null;
            T1From=null;
            T1To=null;
            T2From=null;
            T2To=null;
            T3From=null;
            T3To=null;
            Info = new SearchPageInfo(1, 20);
        }
        #region Model
        public string ID { get; set; }
        public string Flag { get; set; }
        public string SysName { get; set; }
        public string Remarks { get; set; }
        /// <summary>
        /// IsDisabledFrom and IsDisabledTo are byte?, so each bound is either null or a value from
        /// 0 to 255; a negative bound cannot be stored.
        /// </summary>
        public byte? IsDisabledFrom { get; set; }
        public byte? IsDisabledTo { get; set; }
        public string MoreInfo { get; set; }
        #region 扩展开始
        /// <summary>
        /// These are the same fifteen spare criteria as in the client class: three strings plus six
        /// decimal and six date bounds.
        /// </summary>
        public string C1 { get; set; }
        public string C2 { get; set; }
        public string C3 { get; set; }
        public decimal? N1From { get; set; }
        public decimal? N1To { get; set; }
        public decimal? N2From { get; set; }
        public decimal? N2To { get; set; }
        public decimal? N3From { get; set; }
        public decimal? N3To { get; set; }
        public DateTime? T1From { get; set; }
        public DateTime? T1To { get; set; }
        public DateTime? T2From { get; set; }
        public DateTime? T2To { get; set; }
        public DateTime? T3From { get; set; }
        public DateTime? T3To { get; set; }
        #endregion 扩展结束
        /// <summary>
        /// 条件检索类
        /// </summary>
        public SearchPageInfo Info { get; set; }
        #endregion Model

	}

    /// <summary>
    /// 客户关系表
    /// </summary>
    public class Search_queuecustomer
    {
        /// <summary>
        /// Leaves every criterion null, including GroupId and both Grade bounds, and builds its own
        /// SearchPageInfo(1, 20).
        /// </summary>
        public Search_queuecustomer()
        {
            ID = null;
            Name = null;
            CardId = null;
            CardInfo = null;
            Phone = null;
            IsBlackFrom=null;
            IsBlackTo=null;
            WXID = null;
            GroupId = null;
            GradeFrom=null;
            GradeTo=null;
            C1 = null;
            C2 = null;
            C3 = null;
            N1From=null;
            N1To = null;
            N2From = null;
            N2To = null;
            N3From = null;
            N3To = null;
            T1From=null;
            T1To=null;
            T2From=null;
            T2To=null;
            T3From=null;
            T3To=null;
            Info = new SearchPageInfo(1, 20);
        }
        #region Model
        public string ID { get; set; }
        public string Name { get; set; }
        public string CardId { get; set; }
        public string CardInfo { get; set; }
        public string Phone { get; set; }
        /// <summary>
        /// 是否黑客户（优先级）？
        /// </summary>
        public byte? IsBlackFrom { get; set; }
        /// <summary>
        /// 是否黑客户（优先级）？
        /// </summary>
        public byte? IsBlackTo { get; set; }
        public string WXID { get; set; }
        /// <summary>
        /// GroupId is a single string. The grade bounds after it are int?, unlike the byte? flag
        /// pairs, so a grade bound can be negative or above 255.
        /// </summary>
        public string GroupId { get; set; }
        /// <summary>
        /// 客户级别
        /// </summary>
        public int? GradeFrom { get; set; }
        /// <summary>
        /// 客户级别
        /// </summary>
        public int? GradeTo { get; set; }

        #region 扩展开始
        /// <summary>
        /// This is the same set of fifteen spare criteria as in the client and config classes, all
        /// null by default.
        /// </summary>
        public string C1 { get; set; }
        public string C2 { get; set; }
        public string C3 { get; set; }
        public decimal? N1From { get; set; }
        public decimal? N1To { get; set; }
        public decimal? N2From { get; set; }
        public decimal? N2To { get; set; }
        public decimal? N3From { get; set; }
        public decimal? N3To { get; set; }
        public DateTime? T1From { get; set; }
        public DateTime? T1To { get; set; }
        public DateTime? T2From { get; set; }
        public DateTime? T2To { get; set; }
        public DateTime? T3From { get; set; }
        public DateTime? T3To { get; set; }
        #endregion 扩展结束
        /// <summary>
        /// 条件检索类
        /// </summary>
        public SearchPageInfo Info { get; set; }
        #endregion Model

	}

    /// <summary>
    /// 客户分组
    /// </summary>
    public class Search_queuecustomergroup
    {
        /// <summary>
        /// Unlike the other criteria classes, this one has no spare C, N or T slots. Apart from its
        /// strings, it carries two date ranges, one for creation and one for modification, and
        /// every bound is null until set.
        /// </summary>
        public Search_queuecustomergroup()
        {
            ID = null;
            Name = null;
            ParentId = null;
            Remark = null;
            CreateTimeFrom=null;
            CreateTimeTo=null;
            CreateUserId = null;
            ModifyTimeFrom=null;
            ModifyTimeTo=null;
            ModifyUserId = null;
            Info = new SearchPageInfo(1, 20);
        }
        #region Model
        public string ID { get; set; }
        public string Name { get; set; }
        public string ParentId { get; set; }
        public string Remark { get; set; }
        /// <summary>
        /// The two creation-time bounds are independent; setting only CreateTimeFrom leaves
        /// CreateTimeTo null.
        /// </summary>
        public DateTime? CreateTimeFrom { get; set; }
        public DateTime? CreateTimeTo { get; set; }
        public string CreateUserId { get; set; }
        public DateTime? ModifyTimeFrom { get; set; }
        public DateTime? ModifyTimeTo { get; set; }
        public string ModifyUserId { get; set; }
        /// <summary>
        /// 条件检索类
        /// </summary>
        public SearchPageInfo Info { get; set; }
        #endregion Model

	}

    /// <summary>
    /// 满意度项目
    /// </summary>
    public class Search_queueevaluation
    {
        /// <summary>
        /// Every criterion starts null, including both int? score bounds, and Info gets a fresh
        /// SearchPageInfo(1, 20).
        /// </summary>
        public Search_queueevaluation()
        {
            ID = null;
            Description = null;
            ScoreFrom=null;
            ScoreTo=null;
            C1 = null;
            C2 = null;
            C3 = null;
            N1From=null;
            N1To = null;
            N2From = null;
            N2To = null;
            N3From = null;
            N3To = null;
            T1From=null;
            T1To=null;
            T2From=null;
            T2To=null;
            T3From=null;
            T3To=null;
            Info = new SearchPageInfo(1, 20);
        }
        #region Model
        public string ID { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// ScoreFrom and ScoreTo are int?, so a score bound may be negative; nothing checks it
        /// against ScoreTo.
        /// </summary>
        public int? ScoreFrom { get; set; }
        public int? ScoreTo { get; set; }
        #region 扩展开始
        public string C1 { get; set; }
        public string C2 { get; set; }
        public string C3 { get; set; }
        public decimal? N1From { get; set; }
        public decimal? N1To { get; set; }
        public decimal? N2From { get; set; }
        public decimal? N2To { get; set; }
        public decimal? N3From { get; set; }
        public decimal? N3To { get; set; }
        public DateTime? T1From { get; set; }
        public DateTime? T1To { get; set; }
        public DateTime? T2From { get; set; }
        public DateTime? T2To { get; set; }
        public DateTime? T3From { get; set; }
        public DateTime? T3To { get; set; }
        #endregion 扩展结束
        /// <summary>
        /// 条件检索类
        /// </summary>
        public SearchPageInfo Info { get; set; }
        #endregion Model

	}

    /// <summary>
    /// 票打印格式
    /// </summary>
    public class Search_queueprintconfig
    {
        /// <summary>
        /// This class has only ID and Content plus the spare criteria. The constructor sets all of
        /// them to null and gives Info its own SearchPageInfo(1, 20).
        /// </summary>
        public Search_queueprintconfig()
        {
            ID = null;
            Content = null;
            C1 = null;
            C2 = null;
            C3 = null;
            N1From=null;
            N1To = null;
            N2From = null;
            N2To = null;
            N3From = null;
            N3To = null;
            T1From=null;
            T1To=null;
            T2From=null;
            T2To=null;
            T3From=null;
            T3To=null;
            Info = new SearchPageInfo(1, 20);
        }
        #region Model
        /// <summary>
        /// 类型编号
        /// </summary>
        public string ID { get; set; }
        /// <summary>
        /// 打印样式
        /// </summary>
        public string Content { get; set; }
        #region 扩展开始
        /// <summary>
        /// These are the same spare criteria as in the other classes: strings as single values, and
        /// decimals and dates as From/To pairs.
        /// </summary>
        public string C1 { get; set; }
        public string C2 { get; set; }
        public string C3 { get; set; }
        public decimal? N1From { get; set; }
        public decimal? N1To { get; set; }
        public decimal? N2From { get; set; }
        public decimal? N2To { get; set; }
        public decimal? N3From { get; set; }
        public decimal? N3To { get; set; }
        public DateTime? T1From { get; set; }
        public DateTime? T1To { get; set; }
        public DateTime? T2From { get; set; }
        public DateTime? T2To { get; set; }
        public DateTime? T3From { get; set; }
        public DateTime? T3To { get; set; }
        #endregion 扩展结束
        /// <summary>
        /// 条件检索类
        /// </summary>
        public SearchPageInfo Info { get; set; }
        #endregion Model

	}

    /// <summary>
	/// 排号记录表
	/// </summary>
	public class Search_queuerecord
	{
		/// <summary>
		/// OpenId sits outside the Model region and the constructor never assigns it. As a string
		/// auto-property it still starts null, like the other criteria.
		/// </summary>
		public string OpenId { get; set; }
		/// <summary>
		/// Sets every criterion to null and creates Info. The IsYY, Check and IsAdd bounds are
		/// byte?, holding 0 to 255, while the QueueLevel and IsCall bounds are int?, so those two
		/// pairs accept larger and negative values.
		/// </summary>
		public Search_queuerecord()
		{
            ID = null;
            Queue = null;
            WinNumber = null;
            TypeID = null;
            TypeName = null;
            CreateTimeFrom=null;
            CreateTimeTo=null;
            CustomID = null;
            CustomIDCard = null;
            CustomName = null;
            CustomPhone = null;
            IsYYFrom=null;
            IsYYTo=null;
            YYNumber = null;
            CheckFrom=null;
            CheckTo=null;
            CheckTimeFrom=null;
            CheckTimeTo=null;
            QueueLevelFrom=null;
            QueueLevelTo = null;
            IsAddFrom = null;
            IsAddTo = null;
            IsCallFrom=null;
            IsCallTo = null;
            Remark = null;
            C1 = null;
            C2 = null;
            C3 = null;
            N1From=null;
            N1To = null;
            N2From = null;
            N2To = null;
            N3From = null;
            N3To = null;
            T1From=null;
            T1To=null;
            T2From=null;
            T2To=null;
            T3From=null;
            T3To=null;
            // As in the other classes, this gives each instance its own SearchPageInfo built with
            // 1 and 20.
            Info = new SearchPageInfo(1, 20);
		}
        #region Model
        /// <summary>
        /// ID and the other string criteria in this class are single values, and only the typed
        /// pairs below carry ranges.
        /// </summary>
        public string ID { get; set; }
        /// <summary>
        /// 队列号码
        /// </summary>
        public string Queue { get; set; }
        /// <summary>
        /// 窗口编号
        /// </summary>
        public string WinNumber { get; set; }
        /// <summary>
        /// 服务类型编号
        /// </summary>
        public string TypeID { get; set; }
        /// <summary>
        /// 服务类型名称
        /// </summary>
        public string TypeName { get; set; }
        /// <summary>
        /// 发号时间
        /// </summary>
        public DateTime? CreateTimeFrom { get; set; }
        /// <summary>
        /// 发号时间
        /// </summary>
        public DateTime? CreateTimeTo { get; set; }
        /// <summary>
        /// 客户编号
        /// </summary>
        public string CustomID { get; set; }
        /// <summary>
        /// 客户证件号码
        /// </summary>
        public string CustomIDCard { get; set; }
        /// <summary>
        /// 客户姓名
        /// </summary>
        public string CustomName { get; set; }
        /// <summary>
        /// 客户电话
        /// </summary>
        public string CustomPhone { get; set; }
        /// <summary>
        /// 是否已打印预约取票单
        /// </summary>
        public byte? IsYYFrom { get; set; }
        /// <summary>
        /// 是否已打印预约取票单
        /// </summary>
        public byte? IsYYTo { get; set; }
        /// <summary>
        /// 预约号
        /// </summary>
        public string YYNumber { get; set; }
        /// <summary>
        /// 0=未审核；1=已审核（审核后才能叫号）
        /// </summary>
        public byte? CheckFrom { get; set; }
        /// <summary>
        /// 0=未审核；1=已审核（审核后才能叫号）
        /// </summary>
        public byte? CheckTo { get; set; }
        /// <summary>
        /// 审核时间
        /// </summary>
        public DateTime? CheckTimeFrom { get; set; }
        /// <summary>
        /// 审核时间
        /// </summary>
        public DateTime? CheckTimeTo { get; set; }
        /// <summary>
        /// 等级
        /// </summary>
        public int? QueueLevelFrom { get; set; }
        /// <summary>
        /// 等级
        /// </summary>
        public int? QueueLevelTo { get; set; }
        /// <summary>
        /// 计数（当前队列号）
        /// </summary>
        public byte? IsAddFrom { get; set; }
        /// <summary>
        /// 计数（当前队列号）
        /// </summary>
        public byte? IsAddTo { get; set; }
        /// <summary>
        /// 叫号（数量）
        /// </summary>
        public int? IsCallFrom { get; set; }
        /// <summary>
        /// 叫号（数量）
        /// </summary>
        public int? IsCallTo { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }
        #region 扩展开始
        /// <summary>
        /// These are the same fifteen spare criteria as in the other classes. Each decimal and date
        /// pair can have one bound set and the other left null.
        /// </summary>
        public string C1 { get; set; }
        public string C2 { get; set; }
        public string C3 { get; set; }
        public decimal? N1From { get; set; }
        public decimal? N1To { get; set; }
        public decimal? N2From { get; set; }
        public decimal? N2To { get; set; }
        public decimal? N3From { get; set; }
        public decimal? N3To { get; set; }
        public DateTime? T1From { get; set; }
        public DateTime? T1To { get; set; }
        public DateTime? T2From { get; set; }
        public DateTime? T2To { get; set; }
        public DateTime? T3From { get; set; }
        public DateTime? T3To { get; set; }
        #endregion 扩展结束
        /// <summary>
        /// 条件检索类
        /// </summary>
        public SearchPageInfo Info { get; set; }
        #endregion Model

	}
}
