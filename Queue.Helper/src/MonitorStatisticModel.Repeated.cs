using System;
using System.Collections.Generic;

namespace Queue.Helper
{
    /// <summary>
    /// 针对具体网点利用情况统计项的结果
    /// </summary>
    public class MonitorStatisticModel
    {
        /// <summary>
        /// 统计项标题。例如：今日服务人数、业务类型数量
        /// </summary>
        public String Title
        {
            // Count and Value are separate fields. An unset one reads as zero, so a zero alone
            // does not show whether the item was filled.
            get; 
            set;
        }

        /// <summary>
        /// 数值型统计值
        /// </summary>
        public int Count
        {
            get; 
            set;
        }

        /// <summary>
        /// 小数型统计值
        /// </summary>
        public double Value
        {
            get; 
            set;
        }
    }
}
