/*
 * Holds optional search criteria for reservation periods. The reservation and creation dates use
 * DateTime? bounds, the maximum count and status use int? bounds, and the id, type, name and four
 * clock times are single strings. The constructor nulls every criterion and creates a new
 * SearchPageInfo from 1 and 20 for Info.
 */
using System;

namespace Queue.Helper
{
    /// <summary>
    /// 数据检索表
    /// </summary>		
    public class Search_queuereserve
    {
        public Search_queuereserve()
        {
            this.id = null;
            this.ReserveDateFrom = null;
            this.ReserveDateTo = null;
            this.TypeId = null;
            this.Name = null;
            // StartTime through TicketEndTime are plain strings, not From/To pairs. Each carries
            // one value, in whatever format the caller supplies.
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

            // This gives each instance its own SearchPageInfo. It is the only assignment here that
            // is not null.
            Info = new SearchPageInfo(1, 20);
        }

        /// <summary>
        /// 编号
        /// </summary>		
        public string id { get; set; }

        /// <summary>
        /// 预约日期
        /// </summary>		
        public DateTime? ReserveDateFrom { get; set; }

         /// <summary>
         /// This is the upper partner of ReserveDateFrom. Either bound may stay null.
         /// </summary>
         public DateTime? ReserveDateTo { get; set; }

        /// <summary>
        /// 取号类型
        /// </summary>		
        public string TypeId { get; set; }

        /// <summary>
        /// 时段名称
        /// </summary>		
        public string Name { get; set; }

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
        /// Like MaxCountFrom, this is int?, so a bound of 0 is distinct from an unset bound.
        /// </summary>
        public int? MaxCountTo { get; set; }

        /// <summary>
        /// 状态 0 未开启 1预约中 2 已结束
        /// </summary>		
        public int? StatusFrom { get; set; }
        /// <summary>
        /// The status bounds are int?, and nothing here limits them to the three codes listed in
        /// the summary.
        /// </summary>
        public int? StatusTo { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>		
        public DateTime? CreateTimeFrom { get; set; }
        public DateTime? CreateTimeTo { get; set; }

        /// <summary>
        /// The constructor sets this to a fresh SearchPageInfo. It stays that way unless a caller
        /// assigns something else.
        /// </summary>
        public SearchPageInfo Info { get; set; }
    }
}
