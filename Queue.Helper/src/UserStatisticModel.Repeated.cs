/*
 * Extends the shared statistic base with per-user average waiting and processing times, a
 * satisfaction rate, and one count for each evaluation grade and complaint kind. It also holds the
 * reporting range as start and end strings.
 */
using System.Collections.Generic;
namespace Queue.Helper
{
    public class UserStatisticModel : CommonStatisticModel
    {
        /// <summary>
        /// 用户平均等待时长
        /// </summary>
        public double AvgWaiting { get; set; }
        /// <summary>
        /// 用户平均办理时长
        /// </summary>
        public double AvgProcessing { get; set; }

        public double SatisRate{ get; set; }

        public int VerySatisfied_Count { get; set; }
        public int Satisfied_Count { get; set; }
        public int MostlySatisfied_Count { get; set; }
        public int BadAttitude_Count { get; set; }
        public int Inefficient_Count { get; set; }
        public int BusinessUnfamiliar_Count { get; set; }
        public int TobeImproved_Count { get; set; }
        /// <summary>
        /// The range bounds are plain strings, so whatever text the caller assigns is kept and
        /// nothing here parses or orders them.
        /// </summary>
        public string StartTime { get; set; }
        public string EndTime { get; set; }
    }
}
