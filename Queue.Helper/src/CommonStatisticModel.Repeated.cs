using System;
using System.Collections.Generic;

namespace Queue.Helper
{
    /// <summary>
    /// 针对具体网点利用情况统计项的结果
    /// </summary>
    public class CommonStatisticModel
    {
        /// <summary>
        /// 索引
        /// </summary>
        public String Name
        {
            // UserStatisticModel derives from this class, so renaming these members changes its
            // shape too.
            get;
            set;
        }

        /// <summary>
        /// 标题
        /// </summary>
        public String Title
        {
            get;
            set;
        }

        /// <summary>
        /// 值
        /// </summary>
        public int Count
        {
            get;
            set;
        }
    }
}
