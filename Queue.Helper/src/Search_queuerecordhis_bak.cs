/*
 * Collects optional search criteria for archived queue records. Identifiers, names, customer
 * details, codes and the C extension values are single strings. Times, durations, flags, scores,
 * levels and the N and T extension values come as From/To pairs that keep their column's type:
 * DateTime? for times, int? for durations, scores and levels, byte? for flags, and Decimal? for N.
 * The constructor sets every criterion to null, then gives Info a new SearchPageInfo built from 1
 * and 20. No member validates input or compares a From with its To.
 */
using System;

namespace Queue.Helper
{
    /// <summary>
    /// 数据检索表
    /// </summary>		
    public class Search_queuerecordhis_bak
    {
        /// <summary>
        /// Nothing in this constructor reads one property while setting another, so the order of
        /// the null assignments has no effect. The only visible outcome is that every criterion
        /// starts without a value and Info starts with a fresh object.
        /// </summary>
        public Search_queuerecordhis_bak()
        {
            this.ID = null;
            this.Queue = null;
            this.WinID = null;
            this.WinName = null;
            this.UserID = null;
            this.UserName = null;
            this.TypeID = null;
            this.TypeName = null;
            this.CreateTimeFrom = null;
            this.CreateTimeTo = null;
            this.StartTimeFrom = null;
            this.StartTimeTo = null;
            this.EndTimeFrom = null;
            this.EndTimeTo = null;
            this.WaitTimeFrom = null;
            this.WaitTimeTo = null;
            this.ProcessTimeFrom = null;
            this.ProcessTimeTo = null;
            this.CustomID = null;
            this.CustomIDCard = null;
            this.CustomName = null;
            this.CustomPhone = null;
            this.IsProcessedFrom = null;
            this.IsProcessedTo = null;
            this.IsAddFrom = null;
            this.IsAddTo = null;
            this.IsCallFrom = null;
            this.IsCallTo = null;
            this.CallTimeFrom = null;
            this.CallTimeTo = null;
            this.IsYYFrom = null;
            this.IsYYTo = null;
            this.YYNumber = null;
            this.CheckTimeFrom = null;
            this.CheckTimeTo = null;
            this.IsFinishFrom = null;
            this.IsFinishTo = null;
            this.FinishTimeFrom = null;
            this.FinishTimeTo = null;
            this.Evaluation = null;
            this.EvaluationTimeFrom = null;
            this.EvaluationTimeTo = null;
            this.SorceFrom = null;
            this.SorceTo = null;
            this.QueueLevelFrom = null;
            this.QueueLevelTo = null;
            this.Remark = null;
            this.C1 = null;
            this.C2 = null;
            this.C3 = null;
            this.N1From = null;
            this.N1To = null;
            this.N2From = null;
            this.N2To = null;
            this.N3From = null;
            this.N3To = null;
            this.T1From = null;
            this.T1To = null;
            this.T2From = null;
            this.T2To = null;
            this.T3From = null;
            this.T3To = null;
            this.OpenId = null;
            this.PhotoHash = null;
            this.VideoPath = null;
            this.IsPendingFrom = null;
            this.IsPendingTo = null;
            // Each instance gets its own SearchPageInfo, built from the arguments 1 and 20.
            // Changing Info on one search object therefore does not reach another object created
            // this way.
            Info = new SearchPageInfo(1, 20);
        }

        /// <summary>
        /// ID
        /// </summary>
        public string ID { get; set; }

        /// <summary>
        /// 队列标识
        /// </summary>
        public string Queue { get; set; }

        /// <summary>
        /// 窗口ID
        /// </summary>
        public string WinID { get; set; }

        /// <summary>
        /// 窗口名称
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
        /// 取号时间
        /// </summary>
        public DateTime? CreateTimeFrom { get; set; }
        /// <summary>
        /// This is the upper partner of CreateTimeFrom. Because both are DateTime?, a search can
        /// set one bound, both, or neither.
        /// </summary>
        public DateTime? CreateTimeTo { get; set; }

        /// <summary>
        /// 开始时间
        /// </summary>
        public DateTime? StartTimeFrom { get; set; }
        /// <summary>
        /// This pairs with StartTimeFrom and uses the same nullable DateTime pattern as the
        /// take-number time bounds above.
        /// </summary>
        public DateTime? StartTimeTo { get; set; }

        /// <summary>
        /// 结束时间
        /// </summary>
        public DateTime? EndTimeFrom { get; set; }
        /// <summary>
        /// This is the second bound for EndTimeFrom. No check ties it to the start-time bounds.
        /// </summary>
        public DateTime? EndTimeTo { get; set; }

        /// <summary>
        /// 等待时长
        /// </summary>
        public int? WaitTimeFrom { get; set; }
        /// <summary>
        /// Like WaitTimeFrom, this is int?. The class fixes no unit for the duration, so values
        /// must follow whatever the stored column uses.
        /// </summary>
        public int? WaitTimeTo { get; set; }

        /// <summary>
        /// 处理时长
        /// </summary>
        public int? ProcessTimeFrom { get; set; }
        /// <summary>
        /// This uses the same int? pairing as the wait-time bounds, here for processing duration.
        /// </summary>
        public int? ProcessTimeTo { get; set; }

        /// <summary>
        /// 客户ID
        /// </summary>
        public string CustomID { get; set; }

        /// <summary>
        /// 证件号码
        /// </summary>
        public string CustomIDCard { get; set; }

        /// <summary>
        /// 客户名称
        /// </summary>
        public string CustomName { get; set; }

        /// <summary>
        /// 电话号码
        /// </summary>
        public string CustomPhone { get; set; }

        /// <summary>
        /// 是否分配
        /// </summary>
        public byte? IsProcessedFrom { get; set; }
        /// <summary>
        /// byte? holds 0 to 255 or null. A flag bound of 0 is therefore a real value, distinct from
        /// leaving the bound unset.
        /// </summary>
        public byte? IsProcessedTo { get; set; }

        /// <summary>
        /// 是否添加
        /// </summary>
        public byte? IsAddFrom { get; set; }
        /// <summary>
        /// This uses the same byte? flag pattern as IsProcessedTo.
        /// </summary>
        public byte? IsAddTo { get; set; }

        /// <summary>
        /// 是否叫号
        /// </summary>
        public byte? IsCallFrom { get; set; }
        /// <summary>
        /// This follows the same byte? pattern as the other flag pairs. IsCallFrom and IsCallTo are
        /// independent of the CallTime bounds that follow.
        /// </summary>
        public byte? IsCallTo { get; set; }

        /// <summary>
        /// 叫号时间
        /// </summary>
        public DateTime? CallTimeFrom { get; set; }
        /// <summary>
        /// This is the upper partner of CallTimeFrom, a DateTime? like every time bound in this
        /// class.
        /// </summary>
        public DateTime? CallTimeTo { get; set; }

        /// <summary>
        /// 是否预约
        /// </summary>
        public byte? IsYYFrom { get; set; }
        /// <summary>
        /// The IsYY bounds are byte? like the other flags. YYNumber below is a single string with
        /// no range.
        /// </summary>
        public byte? IsYYTo { get; set; }

        /// <summary>
        /// 预约码	
        /// </summary>
        public string YYNumber { get; set; }

        /// <summary>
        /// 验证时间
        /// </summary>
        public DateTime? CheckTimeFrom { get; set; }
        /// <summary>
        /// This is the second bound for CheckTimeFrom and is nullable, like its partner.
        /// </summary>
        public DateTime? CheckTimeTo { get; set; }

        /// <summary>
        /// 是否完成
        /// </summary>
        public byte? IsFinishFrom { get; set; }
        /// <summary>
        /// This uses the same byte? flag pairing as the other Is* bounds.
        /// </summary>
        public byte? IsFinishTo { get; set; }

        /// <summary>
        /// 完成时间
        /// </summary>
        public DateTime? FinishTimeFrom { get; set; }
        /// <summary>
        /// This pairs with FinishTimeFrom. Setting the IsFinish bounds does not set these.
        /// </summary>
        public DateTime? FinishTimeTo { get; set; }

        /// <summary>
        /// 评价类型
        /// </summary>
        public string Evaluation { get; set; }

        /// <summary>
        /// 评价时间
        /// </summary>
        public DateTime? EvaluationTimeFrom { get; set; }
        /// <summary>
        /// This is the upper partner of EvaluationTimeFrom. Evaluation itself is a single string,
        /// not a range.
        /// </summary>
        public DateTime? EvaluationTimeTo { get; set; }

        /// <summary>
        /// 排队分数
        /// </summary>
        public int? SorceFrom { get; set; }
        /// <summary>
        /// This is the upper partner of SorceFrom. Both are int?, so a score bound of 0 differs
        /// from null.
        /// </summary>
        public int? SorceTo { get; set; }

        /// <summary>
        /// 优先级
        /// </summary>
        public int? QueueLevelFrom { get; set; }
        /// <summary>
        /// This pairs with QueueLevelFrom and follows the same int? pattern.
        /// </summary>
        public int? QueueLevelTo { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }

        /// <summary>
        /// C1, C2 and C3 are single strings with no From/To pair, unlike the N and T properties
        /// below.
        /// </summary>
        public string C1 { get; set; }

        public string C2 { get; set; }

        public string C3 { get; set; }

        /// <summary>
        /// Decimal? bounds keep exact decimal values, so a bound such as 0.1 is stored without
        /// binary rounding.
        /// </summary>
        public Decimal? N1From { get; set; }
        public Decimal? N1To { get; set; }

        public Decimal? N2From { get; set; }
        public Decimal? N2To { get; set; }

        public Decimal? N3From { get; set; }
        public Decimal? N3To { get; set; }

        /// <summary>
        /// This is a DateTime? pair with the same range pattern as the named time criteria.
        /// </summary>
        public DateTime? T1From { get; set; }
        public DateTime? T1To { get; set; }

        public DateTime? T2From { get; set; }
        public DateTime? T2To { get; set; }

        public DateTime? T3From { get; set; }
        public DateTime? T3To { get; set; }

        /// <summary>
        /// OpenID
        /// </summary>
        public string OpenId { get; set; }

        /// <summary>
        /// 拍照哈希值
        /// </summary>
        public string PhotoHash { get; set; }

        /// <summary>
        /// 视频路径
        /// </summary>
        public string VideoPath { get; set; }

        /// <summary>
        /// 预处理
        /// </summary>
        public byte? IsPendingFrom { get; set; }
        /// <summary>
        /// This is the last flag pair, and the constructor clears it just before creating Info.
        /// </summary>
        public byte? IsPendingTo { get; set; }
        /// <summary>
        /// This is the only property the constructor sets to something other than null. It has no
        /// summary, unlike the column criteria.
        /// </summary>
        public SearchPageInfo Info { get; set; }
    }
}
