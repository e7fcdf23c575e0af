/*
 * Holds optional search criteria for reservation records. Ids, card number, mobile and queue
 * fields are single strings, while reservation, queue and creation times and status come as
 * From/To bounds. The constructor nulls every criterion and attaches a new SearchPageInfo built
 * from 1 and 20.
 */
using System;
namespace Queue.Helper
{
    /// <summary>
    /// 数据检索表
    /// </summary>		
    public class Search_queuereserverecord
    {
        public Search_queuereserverecord()
        {
            this.id = null;
            // ReserveId bounds are cleared along with the other pairs, so each pair starts with
            // both ends null.
            this.ReserveIdFrom = null;
            this.ReserveIdTo = null;
            this.AppId = null;
            this.UserId = null;
            this.CardNo = null;
            this.Mobile = null;
            this.QueueId = null;
            this.QueueTimeFrom = null;
            this.QueueTimeTo = null;
            // QueuetNo is a single string and holds one value with no range pair.
            this.QueuetNo = null;
            this.StatusFrom = null;
            this.StatusTo = null;
            this.CreateTimeFrom = null;
            this.CreateTimeTo = null;
            // Info is the last assignment and the only one that is not null.
            Info = new SearchPageInfo(1, 20);
        }

        /// <summary>
        /// 编号
        /// </summary>		
        public string id { get; set; }

        /// <summary>
        /// 预约时间ID
        /// </summary>		
        public DateTime? ReserveIdFrom { get; set; }

        /// <summary>
        /// This is the partner of ReserveIdFrom. Like it, it is typed DateTime? despite the Id in
        /// its name, so it takes a date and time rather than an id string.
        /// </summary>
        public DateTime? ReserveIdTo { get; set; }

        /// <summary>
        /// 应用ID
        /// </summary>		
        public string AppId { get; set; }

        /// <summary>
        /// 用户ID
        /// </summary>		
        public string UserId { get; set; }

        /// <summary>
        /// 身份证号
        /// </summary>		
        public string CardNo { get; set; }

        /// <summary>
        /// 手机号
        /// </summary>		
        public string Mobile { get; set; }

        /// <summary>
        /// 对外排队位读取名称
        /// </summary>		
        public string QueueId { get; set; }

        /// <summary>
        /// 排队时间
        /// </summary>		
        public DateTime? QueueTimeFrom { get; set; }
        /// <summary>
        /// This is the upper partner of QueueTimeFrom. Both are nullable DateTime.
        /// </summary>
        public DateTime? QueueTimeTo { get; set; }

        /// <summary>
        /// 取号单号
        /// </summary>		
        public string QueuetNo { get; set; }

        /// <summary>
        /// 状态 0未使用 1 已使用
        /// </summary>		
        public int? StatusFrom { get; set; }
        /// <summary>
        /// The status bounds are int?, while the summary lists only 0 and 1. Nothing here restricts
        /// other values.
        /// </summary>
        public int? StatusTo { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>		
        public DateTime? CreateTimeFrom { get; set; }
        /// <summary>
        /// This is the second bound for CreateTimeFrom and has the same DateTime? type.
        /// </summary>
        public DateTime? CreateTimeTo { get; set; }
        /// <summary>
        /// Each instance receives its own SearchPageInfo from the constructor.
        /// </summary>
        public SearchPageInfo Info { get; set; }
    }
}
