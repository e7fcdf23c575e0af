using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Collections;
using MySql.Data.MySqlClient;
using MySql.Data.MySqlClient.Authentication;

namespace Queue.Helper
{
    /// <summary>
    /// 队列服务器组
    /// </summary>
    public class Search_queueservergroup
    {
        public Search_queueservergroup()
        {
            // Every criterion starts null, so the only value a new filter carries is its paging
            // settings.
            ID = null;
            ParentID = null;
            GroupName = null;
            Remark = null;
            ModifiedBy = null;
            ModifiedTimeFrom = null;
            ModifiedTimeTo = null;
            // Info is built fresh in each constructor, so filters never share one paging object.
            // Moving one filter to another page leaves the paging of every other filter as it was.
            // A new filter asks for page 1 with 20 rows.
            Info = new SearchPageInfo(1, 20);
        }
        /// <summary>
        /// 组标识，UUID，系统全局唯一
        /// </summary>
        public string ID { get; set; }
        /// <summary>
        /// 父组标识
        /// </summary>
        public string ParentID { get; set; }
        /// <summary>
        /// 组名
        /// </summary>
        public string GroupName { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }
        /// <summary>
        /// 在线修改者付ID
        /// </summary>
        public string ModifiedBy { get; set; }
        /// <summary>
        /// 在线修改时间戳
        /// </summary>
        public DateTime? ModifiedTimeFrom { get; set; }
        /// <summary>
        /// 在线修改时间戳
        /// </summary>
        public DateTime? ModifiedTimeTo { get; set; }
        /// <summary>
        /// 检索页面构造对象 分页检索起始页码、页面尺寸
        /// </summary>
        public SearchPageInfo Info { get; set; }
    }
    /// <summary>
    /// 队列服务类型
    /// </summary>
    public class Search_queueservertype
    {
        public Search_queueservertype()
        {
            // Each criterion starts null, and only Info gets a value when the filter is built.
            TypeID = null;
            GroupID = null;
            GroupName = null;
            TypeCode = null;
            TypeName = null;
            CallPrev = null;
            // CallNumS and CallNumE are two separate string criteria, not a From/To pair, even
            // though they name a start and an end number.
            CallNumS = null;
            CallNumE = null;
            YYType = null;
            YYPrev = null;
            // YYNumS and YYNumE follow the same pattern as the call numbers: two single string
            // values rather than a range pair.
            YYNumS = null;
            YYNumE = null;
            PlayerID = null;
            ProcessTimeoutFrom = null;
            ProcessTimeoutTo = null;
            NextTypeID = null;
            TypeLevelFrom = null;
            TypeLevelTo = null;
            // TakeTicketTime is one string value, not a DateTime range like T1 to T3 further down.
            TakeTicketTime = null;
            // Fourteen From/To pairs start here: a morning and an afternoon pair for each weekday,
            // Monday through Sunday. Each end of each pair is independent of all the others.
            MonMorningCountFrom = null;
            MonMorningCountTo = null;
            MonAfternoonCountFrom = null;
            MonAfternoonCountTo = null;
            TueMorningCountFrom = null;
            TueMorningCountTo = null;
            TueAfternoonCountFrom = null;
            TueAfternoonCountTo = null;
            WedMorningCountFrom = null;
            WedMorningCountTo = null;
            WedAfternoonCountFrom = null;
            WedAfternoonCountTo = null;
            ThuMorningCountFrom = null;
            ThuMorningCountTo = null;
            ThuAfternoonCountFrom = null;
            ThuAfternoonCountTo = null;
            FriMorningCountFrom = null;
            FriMorningCountTo = null;
            FriAfternoonCountFrom = null;
            FriAfternoonCountTo = null;
            SatMorningCountFrom = null;
            SatMorningCountTo = null;
            SatAfternoonCountFrom = null;
            SatAfternoonCountTo = null;
            SunMorningCountFrom = null;
            SunMorningCountTo = null;
            SunAfternoonCountFrom = null;
            SunAfternoonCountTo = null;
            // The Is... flags are byte ranges, not booleans. Each end can hold 0 through 255 and
            // can be set or left null on its own.
            IsPasswordFrom = null;
            IsPasswordTo = null;
            IsIDFrom = null;
            IsIDTo = null;
            IsICFrom = null;
            IsICTo = null;
            IsCardFrom = null;
            IsCardTo = null;
            IsTerminatedFrom = null;
            IsTerminatedTo = null;
            // AllowCallCount and RecallCount are two separate range pairs, even though their
            // descriptions read the same.
            AllowCallCountFrom = null;
            AllowCallCountTo = null;
            RecallCountFrom = null;
            RecallCountTo = null;
            Remark = null;
            PrintConfigId = null;
            VoiceConfiguration = null;
            // C1 to C3 take single text values. N1 to N3 take decimal ranges, and T1 to T3 take
            // DateTime ranges.
            C1 = null;
            C2 = null;
            C3 = null;
            N1From = null;
            N1To = null;
            N2From = null;
            N2To = null;
            N3From = null;
            N3To = null;
            T1From = null;
            T1To = null;
            T2From = null;
            T2To = null;
            T3From = null;
            T3To = null;
            IsAutoYYFrom = null;
            IsAutoYYTo = null;
            YYDayFrom = null;
            YYDayTo = null;
            IsbwUserFrom = null;
            IsbwUserTo = null;
            AutoYYCountFrom = null;
            AutoYYCountTo = null;
            // This class also gets its own SearchPageInfo, starting at page 1 with 20 rows, the
            // same as the other filters.
            Info = new SearchPageInfo(1, 20);
        }
        /// <summary>
        /// 类型标识
        /// </summary>
        public string TypeID { get; set; }
        /// <summary>
        /// 分组标识
        /// </summary>
        public string GroupID { get; set; }
        /// <summary>
        /// 分组名称
        /// </summary>
        public string GroupName { get; set; }
        /// <summary>
        /// 类型编码
        /// </summary>
        public string TypeCode { get; set; }
        /// <summary>
        /// 业务类型名称
        /// </summary>
        public string TypeName { get; set; }
        /// <summary>
        /// 顾客叫号前缀
        /// </summary>
        public string CallPrev { get; set; }
        /// <summary>
        /// 顾客叫号开始号码
        /// </summary>
        public string CallNumS { get; set; }
        /// <summary>
        /// 顾客叫号结束号码
        /// </summary>
        public string CallNumE { get; set; }
        /// <summary>
        /// 预约号码类型
        /// </summary>
        public string YYType { get; set; }
        /// <summary>
        /// 预约号码前缀
        /// </summary>
        public string YYPrev { get; set; }
        /// <summary>
        /// 预约号码起始
        /// </summary>
        public string YYNumS { get; set; }
        /// <summary>
        /// 预约号码结束
        /// </summary>
        public string YYNumE { get; set; }
        /// <summary>
        /// 播报分组ID
        /// </summary>
        public string PlayerID { get; set; }
        /// <summary>
        /// 处理超时
        /// </summary>
        public int? ProcessTimeoutFrom { get; set; }
        /// <summary>
        /// 处理超时
        /// </summary>
        public int? ProcessTimeoutTo { get; set; }
        /// <summary>
        /// NextTypeID
        /// </summary>
        public string NextTypeID { get; set; }
        /// <summary>
        /// TypeLevel
        /// </summary>
        public int? TypeLevelFrom { get; set; }
        /// <summary>
        /// TypeLevel
        /// </summary>
        public int? TypeLevelTo { get; set; }
        /// <summary>
        /// 发号时间
        /// </summary>
        public string TakeTicketTime { get; set; }
        /// <summary>
        /// 周一上午可预约
        /// </summary>
        public int? MonMorningCountFrom { get; set; }
        /// <summary>
        /// 周一上午可预约
        /// </summary>
        public int? MonMorningCountTo { get; set; }
        /// <summary>
        /// 周一下午可预约
        /// </summary>
        public int? MonAfternoonCountFrom { get; set; }
        /// <summary>
        /// 周一下午可预约
        /// </summary>
        public int? MonAfternoonCountTo { get; set; }
        /// <summary>
        /// 周二上午可预约
        /// </summary>
        public int? TueMorningCountFrom { get; set; }
        /// <summary>
        /// 周二上午可预约
        /// </summary>
        public int? TueMorningCountTo { get; set; }
        /// <summary>
        /// 周二下午可预约
        /// </summary>
        public int? TueAfternoonCountFrom { get; set; }
        /// <summary>
        /// 周二下午可预约
        /// </summary>
        public int? TueAfternoonCountTo { get; set; }
        /// <summary>
        /// 周三上午可预约
        /// </summary>
        public int? WedMorningCountFrom { get; set; }
        /// <summary>
        /// 周三上午可预约
        /// </summary>
        public int? WedMorningCountTo { get; set; }
        /// <summary>
        /// 周三下午可预约
        /// </summary>
        public int? WedAfternoonCountFrom { get; set; }
        /// <summary>
        /// 周三下午可预约
        /// </summary>
        public int? WedAfternoonCountTo { get; set; }
        /// <summary>
        /// 周四上午可预约
        /// </summary>
        public int? ThuMorningCountFrom { get; set; }
        /// <summary>
        /// 周四上午可预约
        /// </summary>
        public int? ThuMorningCountTo { get; set; }
        /// <summary>
        /// 周四下午可预约
        /// </summary>
        public int? ThuAfternoonCountFrom { get; set; }
        /// <summary>
        /// 周四下午可预约
        /// </summary>
        public int? ThuAfternoonCountTo { get; set; }
        /// <summary>
        /// 周五上午可预约
        /// </summary>
        public int? FriMorningCountFrom { get; set; }
        /// <summary>
        /// 周五上午可预约
        /// </summary>
        public int? FriMorningCountTo { get; set; }
        /// <summary>
        /// 周五下午可预约
        /// </summary>
        public int? FriAfternoonCountFrom { get; set; }
        /// <summary>
        /// 周五下午可预约
        /// </summary>
        public int? FriAfternoonCountTo { get; set; }
        /// <summary>
        /// 周六上午可预约
        /// </summary>
        public int? SatMorningCountFrom { get; set; }
        /// <summary>
        /// 周六上午可预约
        /// </summary>
        public int? SatMorningCountTo { get; set; }
        /// <summary>
        /// 周六下午可预约
        /// </summary>
        public int? SatAfternoonCountFrom { get; set; }
        /// <summary>
        /// 周六下午可预约
        /// </summary>
        public int? SatAfternoonCountTo { get; set; }
        /// <summary>
        /// 周日上午可预约
        /// </summary>
        public int? SunMorningCountFrom { get; set; }
        /// <summary>
        /// 周日上午可预约
        /// </summary>
        public int? SunMorningCountTo { get; set; }
        /// <summary>
        /// 周日下午可预约
        /// </summary>
        public int? SunAfternoonCountFrom { get; set; }
        /// <summary>
        /// 周日下午可预约
        /// </summary>
        public int? SunAfternoonCountTo { get; set; }
        /// <summary>
        /// 是否需要密码
        /// </summary>
        public byte? IsPasswordFrom { get; set; }
        /// <summary>
        /// 是否需要密码
        /// </summary>
        public byte? IsPasswordTo { get; set; }
        /// <summary>
        /// 是否绑定身份编码
        /// </summary>
        public byte? IsIDFrom { get; set; }
        /// <summary>
        /// 是否绑定身份编码
        /// </summary>
        public byte? IsIDTo { get; set; }
        /// <summary>
        /// 是否绑定身份证
        /// </summary>
        public byte? IsICFrom { get; set; }
        /// <summary>
        /// 是否绑定身份证
        /// </summary>
        public byte? IsICTo { get; set; }
        /// <summary>
        /// 是否绑定卡编号
        /// </summary>
        public byte? IsCardFrom { get; set; }
        /// <summary>
        /// 是否绑定卡编号
        /// </summary>
        public byte? IsCardTo { get; set; }
        /// <summary>
        /// 中止
        /// </summary>
        public byte? IsTerminatedFrom { get; set; }
        /// <summary>
        /// 中止
        /// </summary>
        public byte? IsTerminatedTo { get; set; }
        /// <summary>
        /// 允许呼叫次数
        /// </summary>
        public int? AllowCallCountFrom { get; set; }
        /// <summary>
        /// 允许呼叫次数
        /// </summary>
        public int? AllowCallCountTo { get; set; }
        /// <summary>
        /// 允许呼叫次数
        /// </summary>
        public int? RecallCountFrom { get; set; }
        /// <summary>
        /// 允许呼叫次数
        /// </summary>
        public int? RecallCountTo { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }
        /// <summary>
        /// 打印配置文件Id
        /// </summary>
        public string PrintConfigId { get; set; }
        /// <summary>
        /// 发号语音配置
        /// </summary>
        public string VoiceConfiguration { get; set; }
        /// <summary>
        /// C1
        /// </summary>
        public string C1 { get; set; }
        /// <summary>
        /// C2
        /// </summary>
        public string C2 { get; set; }
        /// <summary>
        /// C3
        /// </summary>
        public string C3 { get; set; }
        /// <summary>
        /// N1
        /// </summary>
        public decimal? N1From { get; set; }
        /// <summary>
        /// N1
        /// </summary>
        public decimal? N1To { get; set; }
        /// <summary>
        /// N2
        /// </summary>
        public decimal? N2From { get; set; }
        /// <summary>
        /// N2
        /// </summary>
        public decimal? N2To { get; set; }
        /// <summary>
        /// N3
        /// </summary>
        public decimal? N3From { get; set; }
        /// <summary>
        /// N3
        /// </summary>
        public decimal? N3To { get; set; }
        /// <summary>
        /// T1
        /// </summary>
        public DateTime? T1From { get; set; }
        /// <summary>
        /// T1
        /// </summary>
        public DateTime? T1To { get; set; }
        /// <summary>
        /// T2
        /// </summary>
        public DateTime? T2From { get; set; }
        /// <summary>
        /// T2
        /// </summary>
        public DateTime? T2To { get; set; }
        /// <summary>
        /// T3
        /// </summary>
        public DateTime? T3From { get; set; }
        /// <summary>
        /// T3
        /// </summary>
        public DateTime? T3To { get; set; }
        /// <summary>
        /// 是否自动预约
        /// </summary>
        public byte? IsAutoYYFrom { get; set; }
        /// <summary>
        /// 是否自动预约
        /// </summary>
        public byte? IsAutoYYTo { get; set; }
        /// <summary>
        /// 自动预约天数
        /// </summary>
        public int? YYDayFrom { get; set; }
        /// <summary>
        /// 自动预约天数
        /// </summary>
        public int? YYDayTo { get; set; }
        /// <summary>
        /// 是否绑定用户
        /// </summary>
        public byte? IsbwUserFrom { get; set; }
        /// <summary>
        /// 是否绑定用户
        /// </summary>
        public byte? IsbwUserTo { get; set; }
        /// <summary>
        /// 自动预约总次数
        /// </summary>
        public int? AutoYYCountFrom { get; set; }
        /// <summary>
        /// 自动预约总次数
        /// </summary>
        public int? AutoYYCountTo { get; set; }
        /// <summary>
        /// 检索页面构造对象 分页检索起始页码、页面尺寸
        /// </summary>
        public SearchPageInfo Info { get; set; }
    }
    /// <summary>
    /// 队列时段区分
    /// </summary>
    public class Search_queuetimesplit
    {
        public Search_queuetimesplit()
        {
            ID = null;
            // StartTime and EndTime are separate ranges. One bounds when a slot starts and the
            // other bounds when it ends, and each can be set without the other.
            StartTimeFrom = null;
            StartTimeTo = null;
            EndTimeFrom = null;
            EndTimeTo = null;
            Info = new SearchPageInfo(1, 20);
        }
        /// <summary>
        /// ID
        /// </summary>
        public string ID { get; set; }
        /// <summary>
        /// 开始时间
        /// </summary>
        public DateTime? StartTimeFrom { get; set; }
        /// <summary>
        /// 开始时间
        /// </summary>
        public DateTime? StartTimeTo { get; set; }
        /// <summary>
        /// 结束时间
        /// </summary>
        public DateTime? EndTimeFrom { get; set; }
        /// <summary>
        /// 结束时间
        /// </summary>
        public DateTime? EndTimeTo { get; set; }
        /// <summary>
        /// 检索页面构造对象 分页检索起始页码、页面尺寸
        /// </summary>
        public SearchPageInfo Info { get; set; }
    }
    /// <summary>
    /// 队列业务发送记录
    /// </summary>
    public class Search_queuetransferrecord
    {
        public Search_queuetransferrecord()
        {
            ID = null;
            // RecordType is an int range, while QueueID is a single string value.
            RecordTypeFrom = null;
            RecordTypeTo = null;
            CreatedTimeFrom = null;
            CreatedTimeTo = null;
            QueueID = null;
            C1 = null;
            C2 = null;
            C3 = null;
            N1From = null;
            N1To = null;
            N2From = null;
            N2To = null;
            N3From = null;
            N3To = null;
            T1From = null;
            T1To = null;
            T2From = null;
            T2To = null;
            T3From = null;
            T3To = null;
            Info = new SearchPageInfo(1, 20);
        }
        /// <summary>
        /// ID
        /// </summary>
        public string ID { get; set; }
        /// <summary>
        /// 记录类型
        /// </summary>
        public int? RecordTypeFrom { get; set; }
        /// <summary>
        /// 记录类型
        /// </summary>
        public int? RecordTypeTo { get; set; }
        /// <summary>
        /// 队列记录创建时间
        /// </summary>
        public DateTime? CreatedTimeFrom { get; set; }
        /// <summary>
        /// 队列记录创建时间
        /// </summary>
        public DateTime? CreatedTimeTo { get; set; }
        /// <summary>
        /// 队列记录ID
        /// </summary>
        public string QueueID { get; set; }
        /// <summary>
        /// 备用1
        /// </summary>
        public string C1 { get; set; }
        /// <summary>
        /// 备用2
        /// </summary>
        public string C2 { get; set; }
        /// <summary>
        /// 备用3
        /// </summary>
        public string C3 { get; set; }
        /// <summary>
        /// 备用1
        /// </summary>
        public decimal? N1From { get; set; }
        /// <summary>
        /// 备用1
        /// </summary>
        public decimal? N1To { get; set; }
        /// <summary>
        /// 备用2
        /// </summary>
        public decimal? N2From { get; set; }
        /// <summary>
        /// 备用2
        /// </summary>
        public decimal? N2To { get; set; }
        /// <summary>
        /// 备用3
        /// </summary>
        public decimal? N3From { get; set; }
        /// <summary>
        /// 备用3
        /// </summary>
        public decimal? N3To { get; set; }
        /// <summary>
        /// 备用4
        /// </summary>
        public DateTime? T1From { get; set; }
        /// <summary>
        /// 备用4
        /// </summary>
        public DateTime? T1To { get; set; }
        /// <summary>
        /// 备用5
        /// </summary>
        public DateTime? T2From { get; set; }
        /// <summary>
        /// 备用5
        /// </summary>
        public DateTime? T2To { get; set; }
        /// <summary>
        /// 备用6
        /// </summary>
        public DateTime? T3From { get; set; }
        /// <summary>
        /// 备用6
        /// </summary>
        public DateTime? T3To { get; set; }
        /// <summary>
        /// 检索页面构造对象 分页检索起始页码、页面尺寸
        /// </summary>
        public SearchPageInfo Info { get; set; }
    }
    /// <summary>
    /// 队列业务发送记录
    /// </summary>
    public class Search_queuetransferrecord_bak
    {
        public Search_queuetransferrecord_bak()
        {
            // This filter has the same fields and the same starting values as
            // Search_queuetransferrecord, field for field. A field added to only one of them makes
            // the two filters differ.
            ID = null;
            RecordTypeFrom = null;
            RecordTypeTo = null;
            CreatedTimeFrom = null;
            CreatedTimeTo = null;
            QueueID = null;
            C1 = null;
            C2 = null;
            C3 = null;
            N1From = null;
            N1To = null;
            N2From = null;
            N2To = null;
            N3From = null;
            N3To = null;
            T1From = null;
            T1To = null;
            T2From = null;
            T2To = null;
            T3From = null;
            T3To = null;
            Info = new SearchPageInfo(1, 20);
        }
        /// <summary>
        /// ID
        /// </summary>
        public string ID { get; set; }
        /// <summary>
        /// 记录类型
        /// </summary>
        public int? RecordTypeFrom { get; set; }
        /// <summary>
        /// 记录类型
        /// </summary>
        public int? RecordTypeTo { get; set; }
        /// <summary>
        /// 队列记录创建时间
        /// </summary>
        public DateTime? CreatedTimeFrom { get; set; }
        /// <summary>
        /// 队列记录创建时间
        /// </summary>
        public DateTime? CreatedTimeTo { get; set; }
        /// <summary>
        /// 队列记录ID
        /// </summary>
        public string QueueID { get; set; }
        /// <summary>
        /// 备用1
        /// </summary>
        public string C1 { get; set; }
        /// <summary>
        /// 备用2
        /// </summary>
        public string C2 { get; set; }
        /// <summary>
        /// 备用3
        /// </summary>
        public string C3 { get; set; }
        /// <summary>
        /// 备用1
        /// </summary>
        public decimal? N1From { get; set; }
        /// <summary>
        /// 备用1
        /// </summary>
        public decimal? N1To { get; set; }
        /// <summary>
        /// 备用2
        /// </summary>
        public decimal? N2From { get; set; }
        /// <summary>
        /// 备用2
        /// </summary>
        public decimal? N2To { get; set; }
        /// <summary>
        /// 备用3
        /// </summary>
        public decimal? N3From { get; set; }
        /// <summary>
        /// 备用3
        /// </summary>
        public decimal? N3To { get; set; }
        /// <summary>
        /// 备用4
        /// </summary>
        public DateTime? T1From { get; set; }
        /// <summary>
        /// 备用4
        /// </summary>
        public DateTime? T1To { get; set; }
        /// <summary>
        /// 备用5
        /// </summary>
        public DateTime? T2From { get; set; }
        /// <summary>
        /// 备用5
        /// </summary>
        public DateTime? T2To { get; set; }
        /// <summary>
        /// 备用6
        /// </summary>
        public DateTime? T3From { get; set; }
        /// <summary>
        /// 备用6
        /// </summary>
        public DateTime? T3To { get; set; }
        /// <summary>
        /// 检索页面构造对象 分页检索起始页码、页面尺寸
        /// </summary>
        public SearchPageInfo Info { get; set; }
    }
    /// <summary>
    /// 队列操作员
    /// </summary>
    public class Search_queueuser
    {
        public Search_queueuser()
        {
            // All criteria start null, so a new filter names no account, user or group.
            UserID = null;
            Account = null;
            Password = null;
            UserName = null;
            // Sex is held as a string, even though its description lists numeric codes.
            Sex = null;
            GroupID = null;
            Job = null;
            PowerID = null;
            // Level is the only ranged user attribute apart from the spare N and T fields.
            LevelFrom = null;
            LevelTo = null;
            PhotoHash = null;
            Remark = null;
            C1 = null;
            C2 = null;
            C3 = null;
            N1From = null;
            N1To = null;
            N2From = null;
            N2To = null;
            N3From = null;
            N3To = null;
            T1From = null;
            T1To = null;
            T2From = null;
            T2To = null;
            T3From = null;
            T3To = null;
            Info = new SearchPageInfo(1, 20);
        }
        /// <summary>
        /// 用户ID
        /// </summary>
        public string UserID { get; set; }
        /// <summary>
        /// 登录账户
        /// </summary>
        public string Account { get; set; }
        /// <summary>
        /// 登录密码
        /// </summary>
        public string Password { get; set; }
        /// <summary>
        /// 用户姓名
        /// </summary>
        public string UserName { get; set; }
        /// <summary>
        /// 性别  0-未选取   1-男
        /// </summary>
        public string Sex { get; set; }
        /// <summary>
        /// 分组ID
        /// </summary>
        public string GroupID { get; set; }
        /// <summary>
        /// 职位
        /// </summary>
        public string Job { get; set; }
        /// <summary>
        /// 权限ID
        /// </summary>
        public string PowerID { get; set; }
        /// <summary>
        /// 用户级别
        /// </summary>
        public int? LevelFrom { get; set; }
        /// <summary>
        /// 用户级别
        /// </summary>
        public int? LevelTo { get; set; }
        /// <summary>
        /// 头像Hash
        /// </summary>
        public string PhotoHash { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }
        /// <summary>
        /// 备用字段（字符串）
        /// </summary>
        public string C1 { get; set; }
        /// <summary>
        /// 备用字段（字符串）
        /// </summary>
        public string C2 { get; set; }
        /// <summary>
        /// 备用字段（字符串）
        /// </summary>
        public string C3 { get; set; }
        /// <summary>
        /// 备用字段（数值）
        /// </summary>
        public decimal? N1From { get; set; }
        /// <summary>
        /// 备用字段（数值）
        /// </summary>
        public decimal? N1To { get; set; }
        /// <summary>
        /// 备用字段（数值）
        /// </summary>
        public decimal? N2From { get; set; }
        /// <summary>
        /// 备用字段（数值）
        /// </summary>
        public decimal? N2To { get; set; }
        /// <summary>
        /// 备用字段（数值）
        /// </summary>
        public decimal? N3From { get; set; }
        /// <summary>
        /// 备用字段（数值）
        /// </summary>
        public decimal? N3To { get; set; }
        /// <summary>
        /// 备用字段（时间）
        /// </summary>
        public DateTime? T1From { get; set; }
        /// <summary>
        /// 备用字段（时间）
        /// </summary>
        public DateTime? T1To { get; set; }
        /// <summary>
        /// 备用字段（时间）
        /// </summary>
        public DateTime? T2From { get; set; }
        /// <summary>
        /// 备用字段（时间）
        /// </summary>
        public DateTime? T2To { get; set; }
        /// <summary>
        /// 备用字段（时间）
        /// </summary>
        public DateTime? T3From { get; set; }
        /// <summary>
        /// 备用字段（时间）
        /// </summary>
        public DateTime? T3To { get; set; }
        /// <summary>
        /// 检索页面构造对象 分页检索起始页码、页面尺寸
        /// </summary>
        public SearchPageInfo Info { get; set; }
    }
    /// <summary>
    /// 队列窗口
    /// </summary>
    public class Search_queuewin
    {
        public Search_queuewin()
        {
            // All criteria start null, including both ends of the GroupID range.
            WinID = null;
            WinNumber = null;
            WinName = null;
            CallID = null;
            LEDID = null;
            ShowNumID = null;
            EvaluatingID = null;
            TackTicketID = null;
            // GroupIDFrom and GroupIDTo are an int range. The group identifiers in the other
            // filters here are single string values.
            GroupIDFrom = null;
            GroupIDTo = null;
            Voice = null;
            Welcome = null;
            C1 = null;
            C2 = null;
            C3 = null;
            N1From = null;
            N1To = null;
            N2From = null;
            N2To = null;
            N3From = null;
            N3To = null;
            T1From = null;
            T1To = null;
            T2From = null;
            T2To = null;
            T3From = null;
            T3To = null;
            Info = new SearchPageInfo(1, 20);
        }
        /// <summary>
        /// 窗口标识
        /// </summary>
        public string WinID { get; set; }
        /// <summary>
        /// 窗口号码
        /// </summary>
        public string WinNumber { get; set; }
        /// <summary>
        /// 窗口名称
        /// </summary>
        public string WinName { get; set; }
        /// <summary>
        /// CallID
        /// </summary>
        public string CallID { get; set; }
        /// <summary>
        /// LEDID
        /// </summary>
        public string LEDID { get; set; }
        /// <summary>
        /// ShowNumID
        /// </summary>
        public string ShowNumID { get; set; }
        /// <summary>
        /// EvaluatingID
        /// </summary>
        public string EvaluatingID { get; set; }
        /// <summary>
        /// 取票机标识
        /// </summary>
        public string TackTicketID { get; set; }
        /// <summary>
        /// 默认分组
        /// </summary>
        public int? GroupIDFrom { get; set; }
        /// <summary>
        /// 默认分组
        /// </summary>
        public int? GroupIDTo { get; set; }
        /// <summary>
        /// 语音组合
        /// </summary>
        public string Voice { get; set; }
        /// <summary>
        /// 欢迎
        /// </summary>
        public string Welcome { get; set; }
        /// <summary>
        /// 备用1
        /// </summary>
        public string C1 { get; set; }
        /// <summary>
        /// 备用2
        /// </summary>
        public string C2 { get; set; }
        /// <summary>
        /// 备用3
        /// </summary>
        public string C3 { get; set; }
        /// <summary>
        /// 备用1
        /// </summary>
        public decimal? N1From { get; set; }
        /// <summary>
        /// 备用1
        /// </summary>
        public decimal? N1To { get; set; }
        /// <summary>
        /// 备用2
        /// </summary>
        public decimal? N2From { get; set; }
        /// <summary>
        /// 备用2
        /// </summary>
        public decimal? N2To { get; set; }
        /// <summary>
        /// 备用3
        /// </summary>
        public decimal? N3From { get; set; }
        /// <summary>
        /// 备用3
        /// </summary>
        public decimal? N3To { get; set; }
        /// <summary>
        /// 备用4
        /// </summary>
        public DateTime? T1From { get; set; }
        /// <summary>
        /// 备用4
        /// </summary>
        public DateTime? T1To { get; set; }
        /// <summary>
        /// 备用5
        /// </summary>
        public DateTime? T2From { get; set; }
        /// <summary>
        /// 备用5
        /// </summary>
        public DateTime? T2To { get; set; }
        /// <summary>
        /// 备用6
        /// </summary>
        public DateTime? T3From { get; set; }
        /// <summary>
        /// 备用6
        /// </summary>
        public DateTime? T3To { get; set; }
        /// <summary>
        /// 检索页面构造对象 分页检索起始页码、页面尺寸
        /// </summary>
        public SearchPageInfo Info { get; set; }
    }
    /// <summary>
    /// 队列窗口绑定业务
    /// </summary>
    public class Search_queuewin2servertype
    {
        public Search_queuewin2servertype()
        {
            WinID = null;
            TypeID = null;
            // Priority is the only range in this filter. WinID and TypeID are single string
            // values.
            PriorityFrom = null;
            PriorityTo = null;
            Info = new SearchPageInfo(1, 20);
        }
        /// <summary>
        /// 窗口标识
        /// </summary>
        public string WinID { get; set; }
        /// <summary>
        /// 服务类型标识
        /// </summary>
        public string TypeID { get; set; }
        /// <summary>
        /// 优先级，值越小优先级越高，最小为1
        /// </summary>
        public int? PriorityFrom { get; set; }
        /// <summary>
        /// 优先级，值越小优先级越高，最小为1
        /// </summary>
        public int? PriorityTo { get; set; }
        /// <summary>
        /// 检索页面构造对象 分页检索起始页码、页面尺寸
        /// </summary>
        public SearchPageInfo Info { get; set; }
    }
    /// <summary>
    /// 队列窗口绑定（默认用户）
    /// </summary>
    public class Search_queuewin2user
    {
        public Search_queuewin2user()
        {
            // Apart from paging, this filter holds just two single-value keys, and both start
            // null.
            WinID = null;
            UserID = null;
            Info = new SearchPageInfo(1, 20);
        }
        /// <summary>
        /// PID
        /// </summary>
        public string WinID { get; set; }
        /// <summary>
        /// 员工标识
        /// </summary>
        public string UserID { get; set; }
        /// <summary>
        /// 检索页面构造对象 分页检索起始页码、页面尺寸
        /// </summary>
        public SearchPageInfo Info { get; set; }
    }
    /// <summary>
    /// 微信广告
    /// </summary>
    public class Search_queuewxmanager
    {
        public Search_queuewxmanager()
        {
            // All criteria start null, including both ends of the Record range.
            Id = null;
            Name = null;
            Icon = null;
            Url = null;
            // Record is a byte? range, so each end of the sort-order bounds can only hold 0
            // through 255.
            RecordFrom = null;
            RecordTo = null;
            Info = new SearchPageInfo(1, 20);
        }
        /// <summary>
        /// Id is a single-value criterion, and Record is the only range in this filter.
        /// </summary>
        public string Id { get; set; }
        /// <summary>
        /// 广告名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 广告图片
        /// </summary>
        public string Icon { get; set; }
        /// <summary>
        /// 广告地址
        /// </summary>
        public string Url { get; set; }
        /// <summary>
        /// 广告排序
        /// </summary>
        public byte? RecordFrom { get; set; }
        /// <summary>
        /// 广告排序
        /// </summary>
        public byte? RecordTo { get; set; }
        /// <summary>
        /// 检索页面构造对象 分页检索起始页码、页面尺寸
        /// </summary>
        public SearchPageInfo Info { get; set; }
    }
    /// <summary>
    /// 队列预约
    /// </summary>
    public class Search_queueyy
    {
        public Search_queueyy()
        {
            // All criteria start null, and only Info is given a value when the filter is built.
            YYID = null;
            // CreateTime is the only DateTime range here besides the spare T1 to T3 fields.
            CreateTimeFrom = null;
            CreateTimeTo = null;
            TypeID = null;
            TimeID = null;
            // AllMax and HasCount are separate ranges, so the total and the used count can be
            // bounded independently.
            AllMaxFrom = null;
            AllMaxTo = null;
            HasCountFrom = null;
            HasCountTo = null;
            YYTimeoutFrom = null;
            YYTimeoutTo = null;
            C1 = null;
            C2 = null;
            C3 = null;
            N1From = null;
            N1To = null;
            N2From = null;
            N2To = null;
            N3From = null;
            N3To = null;
            T1From = null;
            T1To = null;
            T2From = null;
            T2To = null;
            T3From = null;
            T3To = null;
            Info = new SearchPageInfo(1, 20);
        }
        /// <summary>
        /// 预约标识
        /// </summary>
        public string YYID { get; set; }
        /// <summary>
        /// 预约延月
        /// </summary>
        public DateTime? CreateTimeFrom { get; set; }
        /// <summary>
        /// 预约延月
        /// </summary>
        public DateTime? CreateTimeTo { get; set; }
        /// <summary>
        /// 业务分类标识
        /// </summary>
        public string TypeID { get; set; }
        /// <summary>
        /// 预约的业务发生时间段
        /// </summary>
        public string TimeID { get; set; }
        /// <summary>
        /// 预约总访问数
        /// </summary>
        public int? AllMaxFrom { get; set; }
        /// <summary>
        /// 预约总访问数
        /// </summary>
        public int? AllMaxTo { get; set; }
        /// <summary>
        /// 预约已使用数
        /// </summary>
        public int? HasCountFrom { get; set; }
        /// <summary>
        /// 预约已使用数
        /// </summary>
        public int? HasCountTo { get; set; }
        /// <summary>
        /// 分钟超时
        /// </summary>
        public int? YYTimeoutFrom { get; set; }
        /// <summary>
        /// 分钟超时
        /// </summary>
        public int? YYTimeoutTo { get; set; }
        /// <summary>
        /// 备用1
        /// </summary>
        public string C1 { get; set; }
        /// <summary>
        /// 备用2
        /// </summary>
        public string C2 { get; set; }
        /// <summary>
        /// 备用3
        /// </summary>
        public string C3 { get; set; }
        /// <summary>
        /// 备用1
        /// </summary>
        public decimal? N1From { get; set; }
        /// <summary>
        /// 备用1
        /// </summary>
        public decimal? N1To { get; set; }
        /// <summary>
        /// 备用2
        /// </summary>
        public decimal? N2From { get; set; }
        /// <summary>
        /// 备用2
        /// </summary>
        public decimal? N2To { get; set; }
        /// <summary>
        /// 备用3
        /// </summary>
        public decimal? N3From { get; set; }
        /// <summary>
        /// 备用3
        /// </summary>
        public decimal? N3To { get; set; }
        /// <summary>
        /// 备用4
        /// </summary>
        public DateTime? T1From { get; set; }
        /// <summary>
        /// 备用4
        /// </summary>
        public DateTime? T1To { get; set; }
        /// <summary>
        /// 备用5
        /// </summary>
        public DateTime? T2From { get; set; }
        /// <summary>
        /// 备用5
        /// </summary>
        public DateTime? T2To { get; set; }
        /// <summary>
        /// 备用6
        /// </summary>
        public DateTime? T3From { get; set; }
        /// <summary>
        /// 备用6
        /// </summary>
        public DateTime? T3To { get; set; }
        /// <summary>
        /// 检索页面构造对象 分页检索起始页码、页面尺寸
        /// </summary>
        public SearchPageInfo Info { get; set; }
    }
}
