using System;
using System.Collections.Generic;

namespace Queue.Helper
{
    /// <summary>
    /// 针对具体网点利用情况统计项的结果
    /// </summary>
    public class ServerStatisticModel
    {
        /// <summary>
        /// 里程碑标题。例如：今日服务人数、业务类型数量
        /// </summary>
        public String Title
        {
            // Unlike MonitorStatisticModel there is no Value field, so results are whole counts
            // tied to one business type by TypeID.
            get; 
            set;
        }

        /// <summary>
        /// 业务类型 ID
        /// </summary>
        public String TypeID
        {
            get; 
            set;
        }

        /// <summary>
        /// 业务类型 名称
        /// </summary>
        public String TypeName
        {
            get;
            set;
        }

        /// <summary>
        /// 里程碑统计值
        /// </summary>
        public int Count
        {
            get; 
            set;
        }
    }
}
