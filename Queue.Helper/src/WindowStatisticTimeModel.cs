using System;
using System.Collections.Generic;

namespace Queue.Helper
{
    /// <summary>
    /// 针对具体窗口利用情况统计项的结果
    /// </summary>
    public class WindowStatisticTimeModel
    {
        /// <summary>
        /// 窗口标签
        /// </summary>
        public String WinNumber
        {
            get;
            set;
        }

        /// <summary>
        /// 窗口编号
        /// </summary>
        public String WinID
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
        /// 当前窗口用户名字
        /// </summary>
        public String Users
        {
            get;
            set;
        }

        /// <summary>
        /// 总办理时长
        /// </summary>
        public int TotalProcessTime
        {
            // Totals are int, so summing many durations into one can overflow past int.MaxValue.
            get;
            set;
        }

        /// <summary>
        /// 总等候时长
        /// </summary>
        public int TotalWaitTime
        {
            get;
            set;
        }

        /// <summary>
        /// 平均办理时长
        /// </summary>
        public double AvgProcessTime
        {
            // The averages are stored, not computed from the totals, so a caller dividing
            // TotalProcessTime by a ticket count must guard against a zero count. For example, 900
            // over 4 gives 225.0.
            get;
            set;
        }

        /// <summary>
        /// 平均等候时长
        /// </summary>
        public double AvgWaitTime
        {
            get;
            set;
        }
    }
}
