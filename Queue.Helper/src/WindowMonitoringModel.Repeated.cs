/*
 * Holds one window's monitoring snapshot: its number, name, a State string and integer wait and
 * processing time figures; nothing here computes or checks them.
 */
using System;
using System.Collections.Generic;

namespace Queue.Helper
{
    /// <summary>
    /// 窗口监控
    /// </summary>
    public class WindowMonitoringModel
    {
        /// <summary>
        /// These four constants are the intended values for State, but State is an unchecked
        /// string, so comparisons must match these exact lowercase literals and any other text can
        /// still be stored.
        /// </summary>
        public const string STATE_FREE = "free";

        public const string STATE_PROCESSING = "processing";

        public const string STATE_CALLING = "calling";

        public const string STATE_NONE = "none";

        /// <summary>
        /// 窗口编号
        /// </summary>
        public String WinNumber
        {
            get;
            set;
        }

        /// <summary>
        /// 窗口名字
        /// </summary>
        public String WinName
        {
            get;
            set;
        }

        /// <summary>
        /// 状态
        /// </summary> 
        public String State
        {
            get;
            set;
        }

        /// <summary>
        /// 平均等待时间
        /// </summary>
        public int AvgWaitTime
        {
            // Times are whole ints with no unit stated here, so averages are truncated wherever
            // they are filled in.
            get;
            set;
        }

        /// <summary>
        /// 最大等待时间
        /// </summary>
        public int MaxWaitTime
        {
            get;
            set;
        }

        /// <summary>
        /// 平均办理时间
        /// </summary>
        public int AvgProcessTime
        {
            get;
            set;
        }

        /// <summary>
        /// 最大办理时间
        /// </summary>
        public int MaxProcessTime
        {
            get;
            set;
        }
    }
}
