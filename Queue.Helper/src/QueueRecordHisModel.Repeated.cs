using System;
using System.Collections.Generic;

namespace Queue.Helper
{
    /// <summary>
    /// 交易记录历史
    /// </summary>
    public class QueueRecordHisModel
    {
        /// <summary>
        /// 记录状态 放弃
        /// </summary>
        public const string STATE_ABANDON = "abandon";

        /// <summary>
        /// 记录状态 正在被呼叫
        /// </summary>
        public const string STATE_CALLING = "calling";

        /// <summary>
        /// 记录状态 正在服务
        /// </summary>
        public const string STATE_PROCESSING = "processing";

        /// <summary>
        /// 记录状态 已完成
        /// </summary>
        public const string STATE_FINISHED = "finished";

        /// <summary>
        /// 记录状态 过号
        /// </summary>
        public const string STATE_TIMEOUT = "timeout";

        /// <summary>
        /// 记录状态 未知
        /// </summary>
        public const string STATE_NONE = "none";

        /// <summary>
        /// 记录ID
        /// </summary>
        public String ID
        {
            get;
            set;
        }

        /// <summary>
        /// 所属队列的ID
        /// </summary>
        public String Queue
        {
            get;
            set;
        }

        /// <summary>
        /// 业务类型ID
        /// </summary>
        public String TypeID
        {
            // TypeID and TypeName are stored side by side, and nothing here keeps the two
            // consistent.
            get;
            set;
        }

        /// <summary>
        /// 记录所属业务类型名称
        /// </summary>
        public String TypeName
        {
            get;
            set;
        }

        /// <summary>
        /// 顾客取号时间
        /// </summary>
        public DateTime CreateTime
        {
            get;
            set;
        }

        /// <summary>
        /// 记录状态
        /// </summary>
        /// 取值范围[abandon calling processing finished timeout none]
        public String State
        {
            // History defines no STATE_WAITING constant. The other STATE_ strings have the same
            // text as in QueueMonitoringModel, so a state string compares equal across both
            // classes. Any string can still be assigned.
            get;
            set;
        }

        /// <summary>
        /// 呼叫时间
        /// </summary>
        public DateTime CallTime
        {
            // An unset DateTime reads as DateTime.MinValue, so a record that was never called has
            // MinValue here unless it is set.
            get;
            set;
        }

        /// <summary>
        /// 处理窗口号
        /// </summary>
        public String ProcessWindowNumber
        {
            get;
            set;
        }

        /// <summary>
        /// 处理窗口用户ID
        /// </summary>
        public String UserID
        {
            get;
            set;
        }

        /// <summary>
        /// 处理窗口用户名称
        /// </summary>
        public String UserName
        {
            get;
            set;
        }

        /// <summary>
        /// 开始办理业务的开始时间
        /// </summary>
        public DateTime StartTime
        {
            get;
            set;
        }

        /// <summary>
        /// 办理时长
        /// </summary>
        public int ProcessTime
        {
            // The field with the same name in QueueMonitoringModel is documented as waiting time,
            // so the two fields are not interchangeable.
            get;
            set;
        }

        /// <summary>
        /// 办理完成或取消时的时间
        /// </summary>
        public DateTime FinishTime
        {
            get;
            set;
        }
    }
}
