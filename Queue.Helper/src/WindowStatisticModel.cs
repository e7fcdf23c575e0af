using System;
using System.Collections.Generic;

namespace Queue.Helper
{
    /// <summary>
    /// 针对具体窗口利用情况统计项的结果
    /// </summary>
    public partial class WindowStatisticModel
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
        /// 窗口名称
        /// </summary>
        public String WinName
        {
            get;
            set;
        }

        /// <summary>
        /// 当前窗口用户名称
        /// </summary>
        public String Users
        {
            // Users is one string, so if it lists several names, the separator is set by whoever
            // fills it.
            get;
            set;
        }

        /// <summary>
        /// 叫号数量
        /// </summary>
        public int Total
        {
            // Total, Processed and Abandoned are filled separately, and nothing here makes
            // Processed plus Abandoned equal Total.
            get;
            set;
        }

        /// <summary>
        /// 叫号完成数量
        /// </summary>
        public int Processed
        {
            get;
            set;
        }

        /// <summary>
        /// 叫号过号数量
        /// </summary>
        public int Abandoned
        {
            get;
            set;
        }
    }
}
