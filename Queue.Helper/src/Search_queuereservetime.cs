/*
 * Holds optional search criteria for reservation time slots. The id, type and four clock times are
 * single strings, and the maximum count, status and creation time are From/To bounds. The
 * constructor sets every criterion to null and creates a new SearchPageInfo from 1 and 20 for
 * Info.
 */
using System;
namespace Queue.Helper
{
    /// <summary>
    /// 数据检索表
    /// </summary>		
    public class Search_queuereservetime
    {
        public Search_queuereservetime()
        {
            this.id = null;
            this.TypeId = null;
            // The four clock-time criteria are strings, so no range pair or time parsing exists
            // for them here.
            this.StartTime = null;
            this.EndTime = null;
            this.TicketStartTime = null;
            this.TicketEndTime = null;
            this.MaxCountFrom = null;
            this.MaxCountTo = null;
            this.StatusFrom = null;
            this.StatusTo = null;
            this.CreateTimeFrom = null;
            this.CreateTimeTo = null;

            // This gives each instance its own SearchPageInfo. It is the only value the
            // constructor sets that is not null.
            Info = new SearchPageInfo(1, 20);
        }

        /// <summary>
        /// 编号
        /// </summary>		
        public string id { get; set; }

        /// <summary>
        /// 取号类型
        /// </summary>		
        public string TypeId { get; set; }

        /// <summary>
        /// 预约开始时间
        /// </summary>		
        public string StartTime { get; set; }

        /// <summary>
        /// 预约结束时间
        /// </summary>		
        public string EndTime { get; set; }

        /// <summary>
        /// 取票开始时间
        /// </summary>		
        public string TicketStartTime { get; set; }

        /// <summary>
        /// 取票结束时间
        /// </summary>		
        public string TicketEndTime { get; set; }

        /// <summary>
        /// 最大取号数量
        /// </summary>		
        public int? MaxCountFrom { get; set; }
        /// <summary>
        /// This pairs with MaxCountFrom. Both are int?, so 0 is a real bound, not an unset one.
        /// </summary>
        public int? MaxCountTo { get; set; }

        /// <summary>
        /// 状态 0未开启 1预约中 2已结束
        /// </summary>		
        public int? StatusFrom { get; set; }
        /// <summary>
        /// The summary lists codes 0 to 2, but int? accepts any integer or null.
        /// </summary>
        public int? StatusTo { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>		
        public DateTime? CreateTimeFrom { get; set; }
        public DateTime? CreateTimeTo { get; set; }

        /// <summary>
        /// Info is set by the constructor and is separate from the column criteria above.
        /// </summary>
        public SearchPageInfo Info { get; set; }
    }
}
