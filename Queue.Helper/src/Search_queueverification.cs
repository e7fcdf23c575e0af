/*
 * Holds optional search criteria for verification-code records. The id, code and phone number are
 * single strings, and the receive, creation and modify times and the record state are From/To
 * bounds. The constructor nulls every criterion and sets Info to a new SearchPageInfo from 1 and
 * 20.
 */
using System;

namespace Queue.Helper
{
    /// <summary>
    /// 数据检索表
    /// </summary>		
    public class Search_queueverification
    {
        public Search_queueverification()
        {
            this.Id = null;
            this.Code = null;
            this.PhoneNumber = null;
            this.ReceiveTimeFrom = null;
            // Each time range is cleared as a pair, so both ends start without a value.
            this.ReceiveTimeTo = null; 
            this.CreationTimeFrom = null;
            this.CreationTimeTo = null;
            this.ModifyTimeFrom = null;
            this.ModifyTimeTo = null;
            this.RecordFrom = null;
            this.RecordTo = null;

            // This is the only assignment that is not null, and it gives each instance its own
            // SearchPageInfo.
            Info = new SearchPageInfo(1, 20);
        }

        /// <summary>
        /// 记录标识
        /// </summary>		
        public string Id { get; set; }

        /// <summary>
        /// 验证码
        /// </summary>		
        public string Code { get; set; }

        /// <summary>
        /// 手机号码
        /// </summary>		
        public string PhoneNumber { get; set; }

        /// <summary>
        /// 接收时间
        /// </summary>		
        public DateTime? ReceiveTimeFrom { get; set; }

        /// <summary>
        /// This is the upper partner of ReceiveTimeFrom and is nullable like it.
        /// </summary>
        public DateTime? ReceiveTimeTo { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>		
        public DateTime? CreationTimeFrom { get; set; }
        public DateTime? CreationTimeTo { get; set; }

        /// <summary>
        /// 修改时间
        /// </summary>		
        public DateTime? ModifyTimeFrom { get; set; }
        public DateTime? ModifyTimeTo { get; set; }

        /// <summary>
        /// 记录状态 0正常 1删除
        /// </summary>		
        public byte? RecordFrom { get; set; }
        /// <summary>
        /// The record-state bounds are byte?, so the 0 in the summary is a real value distinct from
        /// null. Nothing limits them to 0 and 1.
        /// </summary>
        public byte? RecordTo { get; set; }

        /// <summary>
        /// Info is filled by the constructor and is kept apart from the record criteria.
        /// </summary>
        public SearchPageInfo Info { get; set; }
    }
}
