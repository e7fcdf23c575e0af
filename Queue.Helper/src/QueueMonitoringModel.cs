using System;
using System.Collections.Generic;

namespace Queue.Helper
{
    /// <summary>
    /// 等候队列
    /// </summary>
    public class QueueMonitoringModel
    {
        /// <summary>
        /// 记录状态 放弃
        /// </summary>
        public const string STATE_ABANDON = "abandon";

        /// <summary>
        /// 记录状态 正在等候
        /// </summary>
        public const string STATE_WAITING = "waiting";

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
        /// 所属队列的ID
        /// </summary>
        public String Queue
        {
            get; 
            set;
        }

        /// <summary>
        /// 记录所属业务类型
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
        /// 取值范围[STATE_WAITING STATE_CALLING STATE_PROCESSING STATE_FINISHED STATE_ABANDON STATE_TIMEOUT STATE_NONE]
        public String State
        {
            // Any string can be assigned, and nothing here limits it to the STATE_ constants. A
            // null State matches none of them, including STATE_NONE.
            get; 
            set;
        }

        /// <summary>
        /// 顾客身份证号码，若不等于null则代表顾客已在取号时知晓身份证号码
        /// </summary>
        public String CustomIDCard
        {
            get; 
            set;
        }

        /// <summary>
        /// 顾客手机号码，若不等于null则代表顾客已在取号时知晓手机号码
        /// </summary>
        public String CustomPhone
        {
            get; 
            set;
        }

        /// <summary>
        /// 可办理业务的窗口号，由多个字母数组组成
        /// </summary>
        public String WaitWindowNumbers
        {
            // All such window numbers sit in a single string. No separator is defined here, so
            // splitting them depends on the code that fills it.
            get; 
            set;
        }

        /// <summary>
        /// 正在被办理业务的窗口号
        /// </summary>
        public String ProcessWindowNumber
        {
            get; 
            set;
        }

        /// <summary>
        /// 已等候的时间，单位：秒
        /// </summary>
        public int ProcessTime
        {
            get; 
            set;
        }

        /// <summary>
        /// 开始办理业务的开始时间
        /// </summary>
        public DateTime StartTime
        {
            // DateTime is a value type, so this reads DateTime.MinValue until it is set and is
            // never null.
            get; 
            set;
        }

        /// <summary>
        /// 办理完成或取消时的时间
        /// </summary>
        public DateTime FinishTime
        {
            // This also defaults to DateTime.MinValue when unset, so check for that before
            // computing a duration from StartTime or CreateTime.
            get; 
            set;
        }
    }
}
