/*
 * Holds optional search criteria for reservation time records. Only Id and TypeId are single
 * strings; the date, start and end times, maximum and existing counts and record state are From/To
 * bounds of nullable types. The constructor nulls every criterion and assigns a new SearchPageInfo
 * from 1 and 20 to Info.
 */
using System;
namespace Queue.Helper
{
    /// <summary>
    /// 数据检索表
    /// </summary>		
    public class Search_queueyytime
    {
        public Search_queueyytime()
        {
            this.Id = null;
            this.DateFrom = null;
            this.DateTo = null;
            this.StartTimeFrom = null;
            this.StartTimeTo = null;
            this.EndTimeFrom = null;
            this.EndTimeTo = null;
            this.TypeId = null;
            this.MaxCountFrom = null;
            this.MaxCountTo = null;
            this.HasCountFrom = null;
            this.HasCountTo = null;
            this.RecordFrom = null;
            this.RecordTo = null;
             
            // This is the only non-null assignment, and it gives each instance its own
            // SearchPageInfo.
            Info = new SearchPageInfo(1, 20);
        }
        #region Model
        /// <summary>
        /// 记录标识
        /// </summary>		
        public string Id { get; set; }

        /// <summary>
        /// 适用日期
        /// </summary>		
        public DateTime? DateFrom { get; set; }
        /// <summary>
        /// This is the upper partner of DateFrom. Both are DateTime?, so a date bound carries a
        /// time part as well.
        /// </summary>
        public DateTime? DateTo { get; set; }

        /// <summary>
        /// 开始时间
        /// </summary>		
        public DateTime? StartTimeFrom { get; set; }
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
        /// 预约类型
        /// </summary>		
        public string TypeId { get; set; }

        /// <summary>
        /// 最大并行数量
        /// </summary>		
        public int? MaxCountFrom { get; set; }
        /// <summary>
        /// This pairs with MaxCountFrom. Both are int?, so 0 is a real bound, not an unset one.
        /// </summary>
        public int? MaxCountTo { get; set; }

        /// <summary>
        /// 已有数量
        /// </summary>		
        public int? HasCountFrom { get; set; }
        /// <summary>
        /// The HasCount bounds are independent of the MaxCount bounds. Nothing compares an existing
        /// count with a maximum.
        /// </summary>
        public int? HasCountTo { get; set; }

        /// <summary>
        /// 记录状态  0 正常  1 删除
        /// </summary>		
        public byte? RecordFrom { get; set; }
        /// <summary>
        /// The record-state bounds are byte? and accept any value from 0 to 255, not just the 0 and
        /// 1 in the summary.
        /// </summary>
        public byte? RecordTo { get; set; }
        #endregion Model
        /// <summary>
        /// Info is set by the constructor and sits outside the Model region.
        /// </summary>
        public SearchPageInfo Info { get; set; }

    }
}
