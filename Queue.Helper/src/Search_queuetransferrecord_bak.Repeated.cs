/*
 * Holds optional search criteria for archived transfer records. Record type, record time and the N
 * and T extension values are From/To bounds, while ID, QueueID and C1 to C3 are single strings.
 * The constructor clears every criterion to null and attaches a new SearchPageInfo built from 1
 * and 20. No member checks that a From is not greater than its To.
 */
using System;
namespace Queue.Helper
{
    /// <summary>
    /// 数据检索表
    /// </summary>		
    public class Search_queuetransferrecord_bak
    {
        public Search_queuetransferrecord_bak()
        {
            // Each range is cleared as a pair, both ends null, so a new instance expresses no
            // bound on either side.
            this.ID = null;
            this.RecordTypeFrom = null;
            this.RecordTypeTo = null;
            this.CreatedTimeFrom = null;
            this.CreatedTimeTo = null;
            this.QueueID = null;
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
            
            // Info is the only non-null value set here, and each instance gets its own object.
            Info = new SearchPageInfo(1, 20);
        }

        /// <summary>
        /// ID
        /// </summary>		
        public string ID { get; set; }

        /// <summary>
        /// 记录类型:1队列分配记录,2窗口分配记录
        /// </summary>		
        public int? RecordTypeFrom { get; set; }
        /// <summary>
        /// The summary names types 1 and 2, but int? bounds accept any integer or null.
        /// </summary>
        public int? RecordTypeTo { get; set; }

        /// <summary>
        /// 记录时间
        /// </summary>		
        public DateTime? CreatedTimeFrom { get; set; }
        /// <summary>
        /// This is the upper partner of CreatedTimeFrom. Both are DateTime?.
        /// </summary>
        public DateTime? CreatedTimeTo { get; set; }

        /// <summary>
        /// 关联队列记录ID
        /// </summary>		
        public string QueueID { get; set; }

        /// <summary>
        /// 扩展字段
        /// </summary>		
        public string C1 { get; set; }

        /// <summary>
        /// 扩展字段
        /// </summary>		
        public string C2 { get; set; }

        /// <summary>
        /// 扩展字段
        /// </summary>		
        public string C3 { get; set; }

        /// <summary>
        /// 扩展字段
        /// </summary>		
        public decimal? N1From { get; set; }
        /// <summary>
        /// decimal? bounds keep exact decimal values. Each N pair is independent of the others.
        /// </summary>
        public decimal? N1To { get; set; }

        /// <summary>
        /// 扩展字段
        /// </summary>		
        public decimal? N2From { get; set; }
        public decimal? N2To { get; set; }

        /// <summary>
        /// 扩展字段
        /// </summary>		
        public decimal? N3From { get; set; }
        public decimal? N3To { get; set; }

        /// <summary>
        /// 扩展字段
        /// </summary>		
        public DateTime? T1From { get; set; }
        /// <summary>
        /// This is a DateTime? bound with the same pattern as the other T pairs.
        /// </summary>
        public DateTime? T1To { get; set; }

        /// <summary>
        /// 扩展字段
        /// </summary>		
        public DateTime? T2From { get; set; }
        public DateTime? T2To { get; set; }

        /// <summary>
        /// 扩展字段
        /// </summary>		
        public DateTime? T3From { get; set; }
        /// <summary>
        /// This is the last extension bound, and the constructor clears it just before creating
        /// Info.
        /// </summary>
        public DateTime? T3To { get; set; }
        /// <summary>
        /// Each constructed instance has a SearchPageInfo of its own here.
        /// </summary>
        public SearchPageInfo Info { get; set; }
    }
}
