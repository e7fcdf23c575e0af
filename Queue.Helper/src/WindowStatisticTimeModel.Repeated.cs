/*
 * Carries one window's number, ID and name, its users joined into a single string, and the summed
 * processing and waiting times as integers with their averages as doubles. Nothing here computes
 * the averages, so whoever fills the model keeps them in step with the totals.
 */
using System.Collections.Generic;
namespace Queue.Helper
{
    public class WindowStatisticTimeModel
    {
        /// <summary>
        /// 窗口编号
        /// </summary>
        public string WinNumber { get; set; }
        /// <summary>
        /// 窗口ID
        /// </summary>
        public string WinID { get; set; }
        /// <summary>
        /// 窗口名称
        /// </summary>
        public string WinName { get; set; }
        /// <summary>
        /// 用户列表
        /// </summary>
        public string Users { get; set; }
        /// <summary>
        /// 办理时长
        /// </summary>
        public int TotalProcessTime { get; set; }
        /// <summary>
        /// 总等待时长
        /// </summary>
        public int TotalWaitTime { get; set; }
        /// <summary>
        /// 平均办理时长
        /// </summary>
        public double AvgProcessTime { get; set; }
        /// <summary>
        /// 平均等待时长
        /// </summary>
        public double AvgWaitTime { get; set; }
    }
}
