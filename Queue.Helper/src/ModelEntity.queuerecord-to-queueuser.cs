/*
 * Plain data holders for a ticket-queue system: waiting records, finished-history records, window
 * groups, window types, time slots, transfer records and staff users. Each class's constructor
 * gives nearly every property a neutral value (an empty string, zero, DateTime.MinValue or an
 * empty byte array), so GetDescription can call ToString on each one without first checking for
 * null. GetDescription is the only behaviour. It appends one "[Name]value" line per listed
 * property in a fixed order, between a "[Begin][class]" line and an "[End][class]" line, and every
 * line ends in CRLF. The classes hold no references to each other and share no state. Names such
 * as TypeID, GroupID and WinID recur across them as plain strings, and nothing in this code checks
 * that those values match between objects.
 */
using System;

using System.Collections.Generic;
using System.Text;
using MySql.Data.MySqlClient;


using NLog;

using System.Net.Sockets;

namespace Queue.Helper
{
    /// <summary>
    /// 人员登记
    /// </summary>
    public class queuerecord
    {
        /// <summary>
        /// The constructor does not set OpenId, so it stays null until a caller assigns it.
        /// GetDescription never prints it, so a null OpenId cannot make the description throw. Any
        /// other code that reads it must allow for null.
        /// </summary>
        public string OpenId { get; set; }
        /// <summary>
        /// 构造函数
        /// </summary>
        public queuerecord()
        {
            // Every property that GetDescription lists is given a non-null starting value here.
            // GetDescription calls ToString on each string, so if one of them is later set to
            // null, the description throws NullReferenceException. A new string property therefore
            // has to be initialised here as well as being added to the description.
            ID = "";
            this.Queue = "";
            WinNumber = "";
            TypeID = "";
            TypeName = "";
            // No real date is known at construction, so every time field starts at
            // DateTime.MinValue (1 January of year 1). Any comparison against such a field treats
            // every real timestamp as later, so code that reads these fields must treat MinValue
            // as "not set" itself.
            CreateTime = DateTime.MinValue;
            CustomID = "";
            CustomIDCard = "";
            CustomName = "";
            CustomPhone = "";
            // The flag properties are bytes, documented as 0 for no and 1 for yes. Nothing in this
            // class rejects other byte values such as 2, so a reader that tests only for 1 will
            // treat any other value as no.
            IsYY = (byte)0;
            YYNumber = "";
            Check = (byte)0;
            CheckTime = DateTime.MinValue;
            // QueueLevel starts at 0. It is an unbounded int, so negative or very large priorities
            // are accepted unchanged.
            QueueLevel = 0;
            IsAdd = (byte)0;
            // In this class IsCall is an int holding a call count, so the byte 0 simply widens to
            // int. In queuerecordhis the same name is a byte flag. Copying from this record to
            // that one needs an explicit cast, and a count above 255 would not fit in a byte.
            IsCall = (byte)0;
            Remark = "";
            // The spare fields come in three kinds: C1 to C3 for text, N1 to N3 for decimals and
            // T1 to T3 for dates. Each starts empty, zero or MinValue, following the same pattern
            // as the named properties.
            C1 = "";
            C2 = "";
            C3 = "";
            // (decimal)0.0 converts a double constant to decimal zero at compile time, so N1 to N3
            // hold exact decimal values rather than binary floating-point ones.
            N1 = (decimal)0.0;
            N2 = (decimal)0.0;
            N3 = (decimal)0.0;
            T1 = DateTime.MinValue;
            T2 = DateTime.MinValue;
            T3 = DateTime.MinValue;
        }

        /// <summary>
        /// 序号
        /// </summary>
        public string ID { get; set; }

        /// <summary>
        /// 排队号 
        /// </summary>
        public string Queue { get; set; }

        /// <summary>
        /// 号码所在窗口 
        /// </summary>
        public string WinNumber { get; set; }

        /// <summary>
        /// 类型ID 
        /// </summary>
        public string TypeID { get; set; }

        /// <summary>
        /// 类型名称
        /// </summary>
        public string TypeName { get; set; }

        /// <summary>
        /// 创建时间 
        /// </summary>
        public DateTime CreateTime { get; set; }

        /// <summary>
        /// 客户标识 关联平台系统客户标识
        /// </summary>
        public string CustomID { get; set; }

        /// <summary>
        /// 客户身份证 
        /// </summary>
        public string CustomIDCard { get; set; }

        /// <summary>
        /// 客户名称
        /// </summary>
        public string CustomName { get; set; }

        /// <summary>
        /// 客户电话
        /// </summary>
        public string CustomPhone { get; set; }

        /// <summary>
        /// 是否预约 0否，1是
        /// </summary>
        public byte IsYY { get; set; }

        /// <summary>
        /// 预约号
        /// </summary>
        public string YYNumber { get; set; }

        /// <summary>
        /// 是否签到 0否，1是
        /// </summary>
        public byte Check { get; set; }

        /// <summary>
        /// 签到时间
        /// </summary>
        public DateTime CheckTime { get; set; }

        /// <summary>
        /// 优先级 
        /// </summary>
        public int QueueLevel { get; set; }

        /// <summary>
        /// 是否可加时 0否，1是
        /// </summary>
        public byte IsAdd { get; set; }

        /// <summary>
        /// 呼叫次数
        /// </summary>
        public int IsCall { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }

        /// <summary>
        /// 暂存字段1
        /// </summary>
        public string C1 { get; set; }

        /// <summary>
        /// 暂存字段2
        /// </summary>
        public string C2 { get; set; }

        /// <summary>
        /// 暂存字段3
        /// </summary>
        public string C3 { get; set; }

        /// <summary>
        /// 暂存字段4
        /// </summary>
        public decimal N1 { get; set; }

        /// <summary>
        /// 暂存字段5
        /// </summary>
        public decimal N2 { get; set; }

        /// <summary>
        /// 暂存字段6
        /// </summary>
        public decimal N3 { get; set; }

        /// <summary>
        /// 暂存字段7
        /// </summary>
        public DateTime T1 { get; set; }

        /// <summary>
        /// 暂存字段8
        /// </summary>
        public DateTime T2 { get; set; }

        /// <summary>
        /// 暂存字段9
        /// </summary>
        public DateTime T3 { get; set; }

        /// <summary>
        /// 获取对象描述
        /// </summary>
        /// <returns></returns>
        public string GetDescription()
        {
            // The text is built with one AppendFormat call per property. The opening and closing
            // marker lines contain no placeholder, so AppendFormat copies them unchanged. Each
            // value line puts the value straight after the bracketed name with no separator: an ID
            // of "17" produces "[ID]17" followed by CRLF. The CRLF is written literally, so the
            // output is the same on every platform.
            StringBuilder SB = new StringBuilder();
            SB.AppendFormat("[Begin][queuerecord]\r\n");
            // Calling ToString on a string adds nothing to the output text. However, if the
            // property is null, the call throws NullReferenceException, so the whole description
            // fails rather than printing a blank value.
            SB.AppendFormat("[ID]{0}\r\n", ID.ToString());
            SB.AppendFormat("[Queue]{0}\r\n", this.Queue.ToString());
            SB.AppendFormat("[WinNumber]{0}\r\n", WinNumber.ToString());
            SB.AppendFormat("[TypeID]{0}\r\n", TypeID.ToString());
            SB.AppendFormat("[TypeName]{0}\r\n", TypeName.ToString());
            // DateTime.ToString with no format argument uses the current culture, so the same
            // record can print differently on machines with different regional settings. An unset
            // time prints as DateTime.MinValue; under en-US, for example, that is "1/1/0001
            // 12:00:00 AM".
            SB.AppendFormat("[CreateTime]{0}\r\n", CreateTime.ToString());
            SB.AppendFormat("[CustomID]{0}\r\n", CustomID.ToString());
            SB.AppendFormat("[CustomIDCard]{0}\r\n", CustomIDCard.ToString());
            SB.AppendFormat("[CustomName]{0}\r\n", CustomName.ToString());
            SB.AppendFormat("[CustomPhone]{0}\r\n", CustomPhone.ToString());
            // Byte and int values print as plain digits, so a flag appears as "[IsYY]0" or
            // "[IsYY]1".
            SB.AppendFormat("[IsYY]{0}\r\n", IsYY.ToString());
            SB.AppendFormat("[YYNumber]{0}\r\n", YYNumber.ToString());
            SB.AppendFormat("[Check]{0}\r\n", Check.ToString());
            SB.AppendFormat("[CheckTime]{0}\r\n", CheckTime.ToString());
            SB.AppendFormat("[QueueLevel]{0}\r\n", QueueLevel.ToString());
            SB.AppendFormat("[IsAdd]{0}\r\n", IsAdd.ToString());
            // Because IsCall is an int here, a record that has been called three times prints
            // "[IsCall]3". The history record's byte version of IsCall prints a 0 or 1 flag
            // instead.
            SB.AppendFormat("[IsCall]{0}\r\n", IsCall.ToString());
            SB.AppendFormat("[Remark]{0}\r\n", Remark.ToString());
            SB.AppendFormat("[C1]{0}\r\n", C1.ToString());
            SB.AppendFormat("[C2]{0}\r\n", C2.ToString());
            SB.AppendFormat("[C3]{0}\r\n", C3.ToString());
            // Decimal.ToString also follows the current culture, so the decimal separator in N1 to
            // N3 may be a point or a comma depending on the machine.
            SB.AppendFormat("[N1]{0}\r\n", N1.ToString());
            SB.AppendFormat("[N2]{0}\r\n", N2.ToString());
            SB.AppendFormat("[N3]{0}\r\n", N3.ToString());
            SB.AppendFormat("[T1]{0}\r\n", T1.ToString());
            SB.AppendFormat("[T2]{0}\r\n", T2.ToString());
            SB.AppendFormat("[T3]{0}\r\n", T3.ToString());
            SB.AppendFormat("[End][queuerecord]\r\n");
            return SB.ToString();
        }
    }

    /// <summary>
    /// 历史记录
    /// </summary>
    public class queuerecordhis
    {
        /// <summary>
        /// Unlike queuerecord, the history record carries window, staff, start and end times, wait
        /// and processing durations, finish and evaluation fields, and it has no Check flag, only
        /// CheckTime. As in queuerecord, the constructor leaves OpenId null and GetDescription does
        /// not print it.
        /// </summary>
        public string OpenId { get; set; }
        /// <summary>
        /// 构造函数
        /// </summary>
        public queuerecordhis()
        {
            // The same rule applies as in queuerecord: each string that the description lists
            // starts as an empty string, so the ToString calls in GetDescription succeed on a
            // freshly built object.
            ID = "";
            this.Queue = "";
            WinID = "";
            WinName = "";
            UserID = "";
            UserName = "";
            TypeID = "";
            TypeName = "";
            // CreateTime, StartTime, EndTime, CallTime, CheckTime, FinishTime and EvaluationTime
            // all start at DateTime.MinValue. Any difference worked out between two of them before
            // both are set would span thousands of years.
            CreateTime = DateTime.MinValue;
            StartTime = DateTime.MinValue;
            EndTime = DateTime.MinValue;
            // WaitTime and ProcessTime are stored ints, separate from the timestamps. Nothing in
            // this class derives them from StartTime, EndTime or CreateTime, so whoever sets the
            // times must also set these values to keep them consistent.
            WaitTime = 0;
            ProcessTime = 0;
            CustomID = "";
            CustomIDCard = "";
            CustomName = "";
            CustomPhone = "";
            // IsProcessed and IsFinish are two independent flags. Nothing here forces IsFinish to
            // 1 when FinishTime is set, or forbids IsFinish being 1 while IsProcessed is 0.
            IsProcessed = (byte)0;
            IsAdd = (byte)0;
            // Here IsCall is a byte flag, whereas in queuerecord it is an int count. The same
            // property name therefore carries a different type and range in the two classes.
            IsCall = (byte)0;
            CallTime = DateTime.MinValue;
            IsYY = (byte)0;
            YYNumber = "";
            CheckTime = DateTime.MinValue;
            IsFinish = (byte)0;
            FinishTime = DateTime.MinValue;
            Evaluation = "";
            EvaluationTime = DateTime.MinValue;
            // Sorce is an int that starts at 0. The description prints it under that same
            // spelling, "[Sorce]", so any text parsed back from the description must use that key.
            Sorce = 0;
            QueueLevel = 0;
            Remark = "";
            C1 = "";
            C2 = "";
            C3 = "";
            N1 = (decimal)0.0;
            N2 = (decimal)0.0;
            N3 = (decimal)0.0;
            T1 = DateTime.MinValue;
            T2 = DateTime.MinValue;
            T3 = DateTime.MinValue;
        }

        /// <summary>
        /// 序号
        /// </summary>
        public string ID { get; set; }

        /// <summary>
        /// 排队号 
        /// </summary>
        public string Queue { get; set; }

        /// <summary>
        /// 办理窗口ID
        /// </summary>
        public string WinID { get; set; }

        /// <summary>
        /// 办理窗口名称
        /// </summary>
        public string WinName { get; set; }

        /// <summary>
        /// 用户ID 
        /// </summary>
        public string UserID { get; set; }

        /// <summary>
        /// 用户名称
        /// </summary>
        public string UserName { get; set; }

        /// <summary>
        /// 类型ID 
        /// </summary>
        public string TypeID { get; set; }

        /// <summary>
        /// 类型名称
        /// </summary>
        public string TypeName { get; set; }

        /// <summary>
        /// 创建时间 
        /// </summary>
        public DateTime CreateTime { get; set; }

        /// <summary>
        /// 开始办理时间 
        /// </summary>
        public DateTime StartTime { get; set; }

        /// <summary>
        /// 结束办理时间 
        /// </summary>
        public DateTime EndTime { get; set; }

        /// <summary>
        /// 等待时间 
        /// </summary>
        public int WaitTime { get; set; }

        /// <summary>
        /// 办理时长 
        /// </summary>
        public int ProcessTime { get; set; }

        /// <summary>
        /// 客户标识 关联平台系统客户标识
        /// </summary>
        public string CustomID { get; set; }

        /// <summary>
        /// 客户身份证 
        /// </summary>
        public string CustomIDCard { get; set; }

        /// <summary>
        /// 客户名称
        /// </summary>
        public string CustomName { get; set; }

        /// <summary>
        /// 客户电话
        /// </summary>
        public string CustomPhone { get; set; }

        /// <summary>
        /// 是否处理 0否,1是
        /// </summary>
        public byte IsProcessed { get; set; }

        /// <summary>
        /// 是否可加时 0否，1是
        /// </summary>
        public byte IsAdd { get; set; }

        /// <summary>
        /// 是否已呼叫 0否，1是
        /// </summary>
        public byte IsCall { get; set; }

        /// <summary>
        /// 呼叫时间
        /// </summary>
        public DateTime CallTime { get; set; }

        /// <summary>
        /// 是否预约 0否，1是
        /// </summary>
        public byte IsYY { get; set; }

        /// <summary>
        /// 预约号
        /// </summary>
        public string YYNumber { get; set; }

        /// <summary>
        /// 签到时间 
        /// </summary>
        public DateTime CheckTime { get; set; }

        /// <summary>
        /// 是否办理完成 0否，1是
        /// </summary>
        public byte IsFinish { get; set; }

        /// <summary>
        /// 完成时间 
        /// </summary>
        public DateTime FinishTime { get; set; }

        /// <summary>
        /// 评价
        /// </summary>
        public string Evaluation { get; set; }

        /// <summary>
        /// 评价时间
        /// </summary>
        public DateTime EvaluationTime { get; set; }

        /// <summary>
        /// 评价Sorce
        /// </summary>
        public int Sorce { get; set; }

        /// <summary>
        /// 优先级 
        /// </summary>
        public int QueueLevel { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }

        /// <summary>
        /// 暂存字段1
        /// </summary>
        public string C1 { get; set; }

        /// <summary>
        /// 暂存字段2
        /// </summary>
        public string C2 { get; set; }

        /// <summary>
        /// 暂存字段3
        /// </summary>
        public string C3 { get; set; }

        /// <summary>
        /// 暂存字段4
        /// </summary>
        public decimal N1 { get; set; }

        /// <summary>
        /// 暂存字段5
        /// </summary>
        public decimal N2 { get; set; }

        /// <summary>
        /// 暂存字段6
        /// </summary>
        public decimal N3 { get; set; }

        /// <summary>
        /// 暂存字段7
        /// </summary>
        public DateTime T1 { get; set; }

        /// <summary>
        /// 暂存字段8
        /// </summary>
        public DateTime T2 { get; set; }

        /// <summary>
        /// 暂存字段9
        /// </summary>
        public DateTime T3 { get; set; }

        /// <summary>
        /// 获取对象描述
        /// </summary>
        /// <returns></returns>
        public string GetDescription()
        {
            // This description has the same layout as the one in queuerecord, but its marker lines
            // name queuerecordhis, so the two kinds of record can be told apart in the combined
            // text.
            StringBuilder SB = new StringBuilder();
            SB.AppendFormat("[Begin][queuerecordhis]\r\n");
            SB.AppendFormat("[ID]{0}\r\n", ID.ToString());
            SB.AppendFormat("[Queue]{0}\r\n", this.Queue.ToString());
            SB.AppendFormat("[WinID]{0}\r\n", WinID.ToString());
            SB.AppendFormat("[WinName]{0}\r\n", WinName.ToString());
            SB.AppendFormat("[UserID]{0}\r\n", UserID.ToString());
            SB.AppendFormat("[UserName]{0}\r\n", UserName.ToString());
            SB.AppendFormat("[TypeID]{0}\r\n", TypeID.ToString());
            SB.AppendFormat("[TypeName]{0}\r\n", TypeName.ToString());
            SB.AppendFormat("[CreateTime]{0}\r\n", CreateTime.ToString());
            SB.AppendFormat("[StartTime]{0}\r\n", StartTime.ToString());
            SB.AppendFormat("[EndTime]{0}\r\n", EndTime.ToString());
            SB.AppendFormat("[WaitTime]{0}\r\n", WaitTime.ToString());
            SB.AppendFormat("[ProcessTime]{0}\r\n", ProcessTime.ToString());
            SB.AppendFormat("[CustomID]{0}\r\n", CustomID.ToString());
            SB.AppendFormat("[CustomIDCard]{0}\r\n", CustomIDCard.ToString());
            SB.AppendFormat("[CustomName]{0}\r\n", CustomName.ToString());
            SB.AppendFormat("[CustomPhone]{0}\r\n", CustomPhone.ToString());
            SB.AppendFormat("[IsProcessed]{0}\r\n", IsProcessed.ToString());
            SB.AppendFormat("[IsAdd]{0}\r\n", IsAdd.ToString());
            // IsCall is a byte here, so this line prints only 0 or 1 for a history record.
            SB.AppendFormat("[IsCall]{0}\r\n", IsCall.ToString());
            SB.AppendFormat("[CallTime]{0}\r\n", CallTime.ToString());
            SB.AppendFormat("[IsYY]{0}\r\n", IsYY.ToString());
            SB.AppendFormat("[YYNumber]{0}\r\n", YYNumber.ToString());
            SB.AppendFormat("[CheckTime]{0}\r\n", CheckTime.ToString());
            SB.AppendFormat("[IsFinish]{0}\r\n", IsFinish.ToString());
            SB.AppendFormat("[FinishTime]{0}\r\n", FinishTime.ToString());
            SB.AppendFormat("[Evaluation]{0}\r\n", Evaluation.ToString());
            SB.AppendFormat("[EvaluationTime]{0}\r\n", EvaluationTime.ToString());
            SB.AppendFormat("[Sorce]{0}\r\n", Sorce.ToString());
            SB.AppendFormat("[QueueLevel]{0}\r\n", QueueLevel.ToString());
            SB.AppendFormat("[Remark]{0}\r\n", Remark.ToString());
            SB.AppendFormat("[C1]{0}\r\n", C1.ToString());
            SB.AppendFormat("[C2]{0}\r\n", C2.ToString());
            SB.AppendFormat("[C3]{0}\r\n", C3.ToString());
            SB.AppendFormat("[N1]{0}\r\n", N1.ToString());
            SB.AppendFormat("[N2]{0}\r\n", N2.ToString());
            SB.AppendFormat("[N3]{0}\r\n", N3.ToString());
            SB.AppendFormat("[T1]{0}\r\n", T1.ToString());
            SB.AppendFormat("[T2]{0}\r\n", T2.ToString());
            SB.AppendFormat("[T3]{0}\r\n", T3.ToString());
            SB.AppendFormat("[End][queuerecordhis]\r\n");
            return SB.ToString();
        }
    }

    /// <summary>
    /// 窗口所属组
    /// </summary>
    public class queueservergroup
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public queueservergroup()
        {
            // A group refers to another group only through its ParentID string. Nothing here stops
            // ParentID from naming the group's own ID or a group that does not exist. It starts
            // empty, like ID.
            ID = "";
            ParentID = "";
            GroupName = "";
            Remark = "";
            ModifiedBy = "";
            ModifiedTime = DateTime.MinValue;
        }

        /// <summary>
        /// 标识
        /// </summary>
        public string ID { get; set; }

        /// <summary>
        /// 父标识
        /// </summary>
        public string ParentID { get; set; }

        /// <summary>
        /// 名称
        /// </summary>
        public string GroupName { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }

        /// <summary>
        /// 修改人
        /// </summary>
        public string ModifiedBy { get; set; }

        /// <summary>
        /// 修改时间
        /// </summary>
        public DateTime ModifiedTime { get; set; }


        /// <summary>
        /// 获取对象描述
        /// </summary>
        /// <returns></returns>
        public string GetDescription()
        {
            // The group description is the shortest in this code: it has six value lines and, like
            // the others, opens and closes with marker lines that carry the class name.
            StringBuilder SB = new StringBuilder();
            SB.AppendFormat("[Begin][queueservergroup]\r\n");
            SB.AppendFormat("[ID]{0}\r\n", ID.ToString());
            SB.AppendFormat("[ParentID]{0}\r\n", ParentID.ToString());
            SB.AppendFormat("[GroupName]{0}\r\n", GroupName.ToString());
            SB.AppendFormat("[Remark]{0}\r\n", Remark.ToString());
            SB.AppendFormat("[ModifiedBy]{0}\r\n", ModifiedBy.ToString());
            SB.AppendFormat("[ModifiedTime]{0}\r\n", ModifiedTime.ToString());
            SB.AppendFormat("[End][queueservergroup]\r\n");
            return SB.ToString();
        }
    }

    /// <summary>
    /// 窗口类型
    /// </summary>
    public class queueservertype
    {
        /// <summary>
        /// VoiceConfiguration, IsAutoYY, YYDay, IsbwUser and AutoYYCount are set neither in the
        /// constructor nor in GetDescription. VoiceConfiguration stays null and the numeric ones
        /// start at 0. None of the five appears in the description text.
        /// </summary>
        public string VoiceConfiguration { get; set; }
        public byte IsAutoYY { get; set; }
        public int YYDay { get; set; }
        public byte IsbwUser { get; set; }
        public int AutoYYCount { get; set; }
        /// <summary>
        /// 构造函数
        /// </summary>
        public queueservertype()
        {
            // Every property that the description lists starts non-null, including all fourteen
            // weekly caps and the five requirement flags. This keeps the description's ToString
            // calls working on a freshly built type.
            TypeID = "";
            GroupID = "";
            GroupName = "";
            TypeCode = "";
            TypeName = "";
            // The prefix and the start and end of the number range are stored as strings, not
            // ints. Any arithmetic on them needs parsing first. Compared as strings, they order
            // "10" before "9".
            CallPrev = "";
            CallNumS = "";
            CallNumE = "";
            YYType = "";
            // The appointment prefix and range are stored as strings in the same way as the
            // call-number range, with the same parsing and ordering concerns. All of them start
            // empty.
            YYPrev = "";
            YYNumS = "";
            YYNumE = "";
            PlayerID = "";
            // The summary gives ProcessTimeout in seconds. It starts at 0, and the meaning of a
            // zero timeout is left to the code that reads it.
            ProcessTimeout = 0;
            // The summary says an empty NextTypeID marks completion. Because it starts empty, a
            // freshly built type counts as a final step with no following type until NextTypeID is
            // set.
            NextTypeID = "";
            TypeLevel = 0;
            // TakeTicketTime is free text. Nothing here parses or checks its format, so any time
            // rules it holds are interpreted entirely by its readers.
            TakeTicketTime = "";
            // There are fourteen caps, a morning and an afternoon count for each day from Monday
            // to Sunday, and all start at 0. Whether 0 means "closed" or "no limit" is not decided
            // in this class.
            MonMorningCount = 0;
            MonAfternoonCount = 0;
            TueMorningCount = 0;
            TueAfternoonCount = 0;
            WedMorningCount = 0;
            WedAfternoonCount = 0;
            ThuMorningCount = 0;
            ThuAfternoonCount = 0;
            FriMorningCount = 0;
            FriAfternoonCount = 0;
            SatMorningCount = 0;
            SatAfternoonCount = 0;
            SunMorningCount = 0;
            SunAfternoonCount = 0;
            // IsPassword, IsID, IsIC and IsCard are separate byte flags. A type can require any
            // combination of them, and all start at 0, meaning not required according to their
            // summaries.
            IsPassword = (byte)0;
            IsID = (byte)0;
            IsIC = (byte)0;
            IsCard = (byte)0;
            // IsTerminated starts at 0, which its summary defines as ticket issuing not stopped,
            // so a new type is open by default.
            IsTerminated = (byte)0;
            // AllowCallCount and RecallCount are plain ints that start at 0. Nothing here relates
            // one to the other or keeps either of them non-negative.
            AllowCallCount = 0;
            RecallCount = 0;
            Remark = "";
            PrintConfigId = "";
            C1 = "";
            C2 = "";
            C3 = "";
            N1 = (decimal)0.0;
            N2 = (decimal)0.0;
            N3 = (decimal)0.0;
            T1 = DateTime.MinValue;
            T2 = DateTime.MinValue;
            T3 = DateTime.MinValue;
        }

        /// <summary>
        /// 类型标识
        /// </summary>
        public string TypeID { get; set; }

        /// <summary>
        /// 工作组标识
        /// </summary>
        public string GroupID { get; set; }

        /// <summary>
        /// 工作组名称
        /// </summary>
        public string GroupName { get; set; }

        /// <summary>
        /// 类型编码
        /// </summary>
        public string TypeCode { get; set; }

        /// <summary>
        /// 类型名称
        /// </summary>
        public string TypeName { get; set; }

        /// <summary>
        /// 排队号前缀 
        /// </summary>
        public string CallPrev { get; set; }

        /// <summary>
        /// 排队号码起始号 
        /// </summary>
        public string CallNumS { get; set; }

        /// <summary>
        /// 排队号码结束号 
        /// </summary>
        public string CallNumE { get; set; }

        /// <summary>
        /// 预约类型
        /// </summary>
        public string YYType { get; set; }

        /// <summary>
        /// 预约号段前缀
        /// </summary>
        public string YYPrev { get; set; }

        /// <summary>
        /// 预约段起始号
        /// </summary>
        public string YYNumS { get; set; }

        /// <summary>
        /// 预约段终止号
        /// </summary>
        public string YYNumE { get; set; }

        /// <summary>
        /// 服务器端播放器标识
        /// </summary>
        public string PlayerID { get; set; }

        /// <summary>
        /// 超时时间 单位秒
        /// </summary>
        public int ProcessTimeout { get; set; }

        /// <summary>
        /// 下一个办理类型 为空时为办理完成
        /// </summary>
        public string NextTypeID { get; set; }

        /// <summary>
        /// 类型优先级 
        /// </summary>
        public int TypeLevel { get; set; }

        /// <summary>
        /// 取号时间控制
        /// </summary>
        public string TakeTicketTime { get; set; }

        /// <summary>
        /// 周一上午控制人数
        /// </summary>
        public int MonMorningCount { get; set; }

        /// <summary>
        /// 周一下午控制人数
        /// </summary>
        public int MonAfternoonCount { get; set; }

        /// <summary>
        /// 周二上午控制人数
        /// </summary>
        public int TueMorningCount { get; set; }

        /// <summary>
        /// 周二下午控制人数
        /// </summary>
        public int TueAfternoonCount { get; set; }

        /// <summary>
        /// 周三上午控制人数
        /// </summary>
        public int WedMorningCount { get; set; }

        /// <summary>
        /// 周三下午控制人数
        /// </summary>
        public int WedAfternoonCount { get; set; }

        /// <summary>
        /// 周四上午控制人数
        /// </summary>
        public int ThuMorningCount { get; set; }

        /// <summary>
        /// 周四下午控制人数
        /// </summary>
        public int ThuAfternoonCount { get; set; }

        /// <summary>
        /// 周五上午控制人数
        /// </summary>
        public int FriMorningCount { get; set; }

        /// <summary>
        /// 周五下午控制人数
        /// </summary>
        public int FriAfternoonCount { get; set; }

        /// <summary>
        /// 周六上午控制人数
        /// </summary>
        public int SatMorningCount { get; set; }

        /// <summary>
        /// 周六下午控制人数
        /// </summary>
        public int SatAfternoonCount { get; set; }

        /// <summary>
        /// 周日上午控制人数
        /// </summary>
        public int SunMorningCount { get; set; }

        /// <summary>
        /// 周日下午控制人数
        /// </summary>
        public int SunAfternoonCount { get; set; }

        /// <summary>
        /// 是否需要密码 0不需要，1需要
        /// </summary>
        public byte IsPassword { get; set; }

        /// <summary>
        /// 是否需要身份证 0不需要，1需要
        /// </summary>
        public byte IsID { get; set; }

        /// <summary>
        /// 是否需要IC卡 0不需要，1需要
        /// </summary>
        public byte IsIC { get; set; }

        /// <summary>
        /// 是否需要会员卡 0不需要，1需要
        /// </summary>
        public byte IsCard { get; set; }

        /// <summary>
        /// 是否停止取号 0否，1是
        /// </summary>
        public byte IsTerminated { get; set; }

        /// <summary>
        /// 允许呼叫次数
        /// </summary>
        public int AllowCallCount { get; set; }

        /// <summary>
        /// 重呼叫次数
        /// </summary>
        public int RecallCount { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }

        /// <summary>
        /// 打印参数配置标识
        /// </summary>
        public string PrintConfigId { get; set; }

        /// <summary>
        /// 暂存字段
        /// </summary>
        public string C1 { get; set; }

        /// <summary>
        /// 暂存字段
        /// </summary>
        public string C2 { get; set; }

        /// <summary>
        /// 暂存字段
        /// </summary>
        public string C3 { get; set; }

        /// <summary>
        /// 暂存字段
        /// </summary>
        public decimal N1 { get; set; }

        /// <summary>
        /// 暂存字段
        /// </summary>
        public decimal N2 { get; set; }

        /// <summary>
        /// 暂存字段
        /// </summary>
        public decimal N3 { get; set; }

        /// <summary>
        /// 暂存字段
        /// </summary>
        public DateTime T1 { get; set; }

        /// <summary>
        /// 暂存字段
        /// </summary>
        public DateTime T2 { get; set; }

        /// <summary>
        /// 暂存字段
        /// </summary>
        public DateTime T3 { get; set; }

        /// <summary>
        /// 获取对象描述
        /// </summary>
        /// <returns></returns>
        public string GetDescription()
        {
            // The caps are listed from Monday to Sunday, with morning before afternoon for each
            // day. The five properties declared above the constructor are not part of the listing.
            StringBuilder SB = new StringBuilder();
            SB.AppendFormat("[Begin][queueservertype]\r\n");
            SB.AppendFormat("[TypeID]{0}\r\n", TypeID.ToString());
            SB.AppendFormat("[GroupID]{0}\r\n", GroupID.ToString());
            SB.AppendFormat("[GroupName]{0}\r\n", GroupName.ToString());
            SB.AppendFormat("[TypeCode]{0}\r\n", TypeCode.ToString());
            SB.AppendFormat("[TypeName]{0}\r\n", TypeName.ToString());
            SB.AppendFormat("[CallPrev]{0}\r\n", CallPrev.ToString());
            SB.AppendFormat("[CallNumS]{0}\r\n", CallNumS.ToString());
            SB.AppendFormat("[CallNumE]{0}\r\n", CallNumE.ToString());
            SB.AppendFormat("[YYType]{0}\r\n", YYType.ToString());
            SB.AppendFormat("[YYPrev]{0}\r\n", YYPrev.ToString());
            SB.AppendFormat("[YYNumS]{0}\r\n", YYNumS.ToString());
            SB.AppendFormat("[YYNumE]{0}\r\n", YYNumE.ToString());
            SB.AppendFormat("[PlayerID]{0}\r\n", PlayerID.ToString());
            SB.AppendFormat("[ProcessTimeout]{0}\r\n", ProcessTimeout.ToString());
            SB.AppendFormat("[NextTypeID]{0}\r\n", NextTypeID.ToString());
            SB.AppendFormat("[TypeLevel]{0}\r\n", TypeLevel.ToString());
            SB.AppendFormat("[TakeTicketTime]{0}\r\n", TakeTicketTime.ToString());
            SB.AppendFormat("[MonMorningCount]{0}\r\n", MonMorningCount.ToString());
            SB.AppendFormat("[MonAfternoonCount]{0}\r\n", MonAfternoonCount.ToString());
            SB.AppendFormat("[TueMorningCount]{0}\r\n", TueMorningCount.ToString());
            SB.AppendFormat("[TueAfternoonCount]{0}\r\n", TueAfternoonCount.ToString());
            SB.AppendFormat("[WedMorningCount]{0}\r\n", WedMorningCount.ToString());
            SB.AppendFormat("[WedAfternoonCount]{0}\r\n", WedAfternoonCount.ToString());
            SB.AppendFormat("[ThuMorningCount]{0}\r\n", ThuMorningCount.ToString());
            SB.AppendFormat("[ThuAfternoonCount]{0}\r\n", ThuAfternoonCount.ToString());
            SB.AppendFormat("[FriMorningCount]{0}\r\n", FriMorningCount.ToString());
            SB.AppendFormat("[FriAfternoonCount]{0}\r\n", FriAfternoonCount.ToString());
            SB.AppendFormat("[SatMorningCount]{0}\r\n", SatMorningCount.ToString());
            SB.AppendFormat("[SatAfternoonCount]{0}\r\n", SatAfternoonCount.ToString());
            SB.AppendFormat("[SunMorningCount]{0}\r\n", SunMorningCount.ToString());
            SB.AppendFormat("[SunAfternoonCount]{0}\r\n", SunAfternoonCount.ToString());
            SB.AppendFormat("[IsPassword]{0}\r\n", IsPassword.ToString());
            SB.AppendFormat("[IsID]{0}\r\n", IsID.ToString());
            SB.AppendFormat("[IsIC]{0}\r\n", IsIC.ToString());
            SB.AppendFormat("[IsCard]{0}\r\n", IsCard.ToString());
            SB.AppendFormat("[IsTerminated]{0}\r\n", IsTerminated.ToString());
            SB.AppendFormat("[AllowCallCount]{0}\r\n", AllowCallCount.ToString());
            SB.AppendFormat("[RecallCount]{0}\r\n", RecallCount.ToString());
            SB.AppendFormat("[Remark]{0}\r\n", Remark.ToString());
            SB.AppendFormat("[PrintConfigId]{0}\r\n", PrintConfigId.ToString());
            SB.AppendFormat("[C1]{0}\r\n", C1.ToString());
            SB.AppendFormat("[C2]{0}\r\n", C2.ToString());
            SB.AppendFormat("[C3]{0}\r\n", C3.ToString());
            SB.AppendFormat("[N1]{0}\r\n", N1.ToString());
            SB.AppendFormat("[N2]{0}\r\n", N2.ToString());
            SB.AppendFormat("[N3]{0}\r\n", N3.ToString());
            SB.AppendFormat("[T1]{0}\r\n", T1.ToString());
            SB.AppendFormat("[T2]{0}\r\n", T2.ToString());
            SB.AppendFormat("[T3]{0}\r\n", T3.ToString());
            SB.AppendFormat("[End][queueservertype]\r\n");
            return SB.ToString();
        }
    }

    /// <summary>
    /// 时间段信息
    /// </summary>
    public class queuetimesplit
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public queuetimesplit()
        {
            // StartTime and EndTime hold full date and time values. Both start at MinValue, so an
            // unset slot has zero length. Nothing here ensures that EndTime falls after StartTime.
            ID = "";
            StartTime = DateTime.MinValue;
            EndTime = DateTime.MinValue;
        }

        /// <summary>
        /// 标识
        /// </summary>
        public string ID { get; set; }

        /// <summary>
        /// 开始时间
        /// </summary>
        public DateTime StartTime { get; set; }

        /// <summary>
        /// 结束时间
        /// </summary>
        public DateTime EndTime { get; set; }


        /// <summary>
        /// 获取对象描述
        /// </summary>
        /// <returns></returns>
        public string GetDescription()
        {
            // The output is three value lines between markers that name queuetimesplit. The start
            // and end times print in the current culture's format.
            StringBuilder SB = new StringBuilder();
            SB.AppendFormat("[Begin][queuetimesplit]\r\n");
            SB.AppendFormat("[ID]{0}\r\n", ID.ToString());
            SB.AppendFormat("[StartTime]{0}\r\n", StartTime.ToString());
            SB.AppendFormat("[EndTime]{0}\r\n", EndTime.ToString());
            SB.AppendFormat("[End][queuetimesplit]\r\n");
            return SB.ToString();
        }
    }

    /// <summary>
    /// 呼叫异常时转入记录信息
    /// </summary>
    public class queuetransferrecord
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public queuetransferrecord()
        {
            // RecordType is a plain int whose values are not listed in this class, so its meanings
            // depend on the code that writes it. The creation time here is spelled CreatedTime,
            // while the queue records use CreateTime.
            ID = "";
            RecordType = 0;
            CreatedTime = DateTime.MinValue;
            // QueueID holds a queue record's identifier as a string. Nothing here ties it to an
            // existing queuerecord or queuerecordhis.
            QueueID = "";
            C1 = "";
            C2 = "";
            C3 = "";
            N1 = (decimal)0.0;
            N2 = (decimal)0.0;
            N3 = (decimal)0.0;
            T1 = DateTime.MinValue;
            T2 = DateTime.MinValue;
            T3 = DateTime.MinValue;
        }

        /// <summary>
        /// 序号
        /// </summary>
        public string ID { get; set; }

        /// <summary>
        /// 类型
        /// </summary>
        public int RecordType { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreatedTime { get; set; }

        /// <summary>
        /// 记录标识
        /// </summary>
        public string QueueID { get; set; }

        /// <summary>
        /// 暂存字段1
        /// </summary>
        public string C1 { get; set; }

        /// <summary>
        /// 暂存字段2
        /// </summary>
        public string C2 { get; set; }

        /// <summary>
        /// 暂存字段3
        /// </summary>
        public string C3 { get; set; }

        /// <summary>
        /// 暂存字段4
        /// </summary>
        public decimal N1 { get; set; }

        /// <summary>
        /// 暂存字段5
        /// </summary>
        public decimal N2 { get; set; }

        /// <summary>
        /// 暂存字段6
        /// </summary>
        public decimal N3 { get; set; }

        /// <summary>
        /// 暂存字段7
        /// </summary>
        public DateTime T1 { get; set; }

        /// <summary>
        /// 暂存字段8
        /// </summary>
        public DateTime T2 { get; set; }

        /// <summary>
        /// 暂存字段9
        /// </summary>
        public DateTime T3 { get; set; }

        /// <summary>
        /// 获取对象描述
        /// </summary>
        /// <returns></returns>
        public string GetDescription()
        {
            // The description follows the same layout as the others, framed by queuetransferrecord
            // markers. RecordType prints as its raw integer.
            StringBuilder SB = new StringBuilder();
            SB.AppendFormat("[Begin][queuetransferrecord]\r\n");
            SB.AppendFormat("[ID]{0}\r\n", ID.ToString());
            SB.AppendFormat("[RecordType]{0}\r\n", RecordType.ToString());
            SB.AppendFormat("[CreatedTime]{0}\r\n", CreatedTime.ToString());
            SB.AppendFormat("[QueueID]{0}\r\n", QueueID.ToString());
            SB.AppendFormat("[C1]{0}\r\n", C1.ToString());
            SB.AppendFormat("[C2]{0}\r\n", C2.ToString());
            SB.AppendFormat("[C3]{0}\r\n", C3.ToString());
            SB.AppendFormat("[N1]{0}\r\n", N1.ToString());
            SB.AppendFormat("[N2]{0}\r\n", N2.ToString());
            SB.AppendFormat("[N3]{0}\r\n", N3.ToString());
            SB.AppendFormat("[T1]{0}\r\n", T1.ToString());
            SB.AppendFormat("[T2]{0}\r\n", T2.ToString());
            SB.AppendFormat("[T3]{0}\r\n", T3.ToString());
            SB.AppendFormat("[End][queuetransferrecord]\r\n");
            return SB.ToString();
        }
    }

    /// <summary>
    /// 办理人员
    /// </summary>
    public class queueuser
    {
        /// <summary>
        /// The constructor does not set GroupID, so it stays null, and GetDescription does not list
        /// it. Code that reads GroupID must allow for null.
        /// </summary>
        public string GroupID { get; set; }
        /// <summary>
        /// 构造函数
        /// </summary>
        public queueuser()
        {
            UserID = "";
            Account = "";
            // Password must start as an empty string rather than null, because GetDescription
            // reads Password.Length, which throws NullReferenceException on null.
            Password = "";
            UserName = "";
            Sex = "";
            Job = "";
            PowerID = "";
            // Level is an unbounded int that starts at 0. Nothing here limits its range.
            Level = 0;
            PhotoHash = "";
            // Photo starts as a zero-length array instead of null. Nothing in this class keeps
            // PhotoHash in step with the bytes in Photo, so updating one of them does not update
            // the other.
            Photo = new byte[0];
            Remark = "";
            C1 = "";
            C2 = "";
            C3 = "";
            N1 = (decimal)0.0;
            N2 = (decimal)0.0;
            N3 = (decimal)0.0;
            T1 = DateTime.MinValue;
            T2 = DateTime.MinValue;
            T3 = DateTime.MinValue;
        }

        /// <summary>
        /// 标识
        /// </summary>
        public string UserID { get; set; }

        /// <summary>
        /// 账户
        /// </summary>
        public string Account { get; set; }

        /// <summary>
        /// 登陆密码
        /// </summary>
        public string Password { get; set; }

        /// <summary>
        /// 用户名称
        /// </summary>
        public string UserName { get; set; }

        /// <summary>
        /// 用户性别
        /// </summary>
        public string Sex { get; set; }

        /// <summary>
        /// 用户职称
        /// </summary>
        public string Job { get; set; }

        /// <summary>
        /// 权限标识
        /// </summary>
        public string PowerID { get; set; }

        /// <summary>
        /// 办理优先级
        /// </summary>
        public int Level { get; set; }

        /// <summary>
        /// 用户头像HASH
        /// </summary>
        public string PhotoHash { get; set; }

        /// <summary>
        /// 用户头像
        /// </summary>
        public byte[] Photo { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }

        /// <summary>
        /// 暂存字段
        /// </summary>
        public string C1 { get; set; }

        /// <summary>
        /// 暂存字段
        /// </summary>
        public string C2 { get; set; }

        /// <summary>
        /// 暂存字段
        /// </summary>
        public string C3 { get; set; }

        /// <summary>
        /// 暂存字段
        /// </summary>
        public decimal N1 { get; set; }

        /// <summary>
        /// 暂存字段
        /// </summary>
        public decimal N2 { get; set; }

        /// <summary>
        /// 暂存字段
        /// </summary>
        public decimal N3 { get; set; }

        /// <summary>
        /// 暂存字段
        /// </summary>
        public DateTime T1 { get; set; }

        /// <summary>
        /// 暂存字段
        /// </summary>
        public DateTime T2 { get; set; }

        /// <summary>
        /// 暂存字段
        /// </summary>
        public DateTime T3 { get; set; }

        /// <summary>
        /// 获取对象描述
        /// </summary>
        /// <returns></returns>
        public string GetDescription()
        {
            // The user listing has the same layout as the other descriptions, framed by queueuser
            // markers. The lines for Password and Photo are special cases that do not print the
            // stored values.
            StringBuilder SB = new StringBuilder();
            SB.AppendFormat("[Begin][queueuser]\r\n");
            SB.AppendFormat("[UserID]{0}\r\n", UserID.ToString());
            SB.AppendFormat("[Account]{0}\r\n", Account.ToString());
            // The listing masks the login password, showing only whether one is set, so text
            // built here never carries the stored value.
            SB.AppendFormat("[Password]{0}\r\n", Password.Length > 0 ? "******" : "");
            SB.AppendFormat("[UserName]{0}\r\n", UserName.ToString());
            SB.AppendFormat("[Sex]{0}\r\n", Sex.ToString());
            SB.AppendFormat("[Job]{0}\r\n", Job.ToString());
            SB.AppendFormat("[PowerID]{0}\r\n", PowerID.ToString());
            SB.AppendFormat("[Level]{0}\r\n", Level.ToString());
            SB.AppendFormat("[PhotoHash]{0}\r\n", PhotoHash.ToString());
            // Calling ToString on a byte array returns its type name, "System.Byte[]", not the
            // image bytes or their length. Every user therefore prints the same Photo line
            // whatever photo is stored.
            SB.AppendFormat("[Photo]{0}\r\n", Photo.ToString());
            SB.AppendFormat("[Remark]{0}\r\n", Remark.ToString());
            SB.AppendFormat("[C1]{0}\r\n", C1.ToString());
            SB.AppendFormat("[C2]{0}\r\n", C2.ToString());
            SB.AppendFormat("[C3]{0}\r\n", C3.ToString());
            // As in the other classes, the N values print using the current culture's decimal
            // separator, and unset T values print as DateTime.MinValue.
            SB.AppendFormat("[N1]{0}\r\n", N1.ToString());
            SB.AppendFormat("[N2]{0}\r\n", N2.ToString());
            SB.AppendFormat("[N3]{0}\r\n", N3.ToString());
            SB.AppendFormat("[T1]{0}\r\n", T1.ToString());
            SB.AppendFormat("[T2]{0}\r\n", T2.ToString());
            SB.AppendFormat("[T3]{0}\r\n", T3.ToString());
            SB.AppendFormat("[End][queueuser]\r\n");
            return SB.ToString();
        }
    }
}
