using System.Collections.Generic;

namespace Queue.Helper.Source.Models
{
    /// <summary>
    /// 操作员工时统计
    /// </summary>
   public class UserAttendanceModel
    {
        /// <summary>
        /// 上班组别
        /// </summary>
        public string Group
        {
            // This is a report row with no constructor, so numeric fields start at 0 and text
            // fields start null until they are filled.
            get;
            set;
        }
        /// <summary>
        /// 操作员名字
        /// </summary>
        public string UserName
        {
            get;
            set;
        }
        /// <summary>
        /// 出勤天数
        /// </summary>
        public int AttendanceDays
        {
            get;
            set;
        }
        /// <summary>
        ///  办理总量
        /// </summary>

        public int HandleCount
        {
            get;
            set;
        }
        /// <summary>
        /// 平均等待时长
        /// </summary>
        public decimal AvgWaitingTime
        {
            // The averages are decimals with no unit shown here, so they carry whatever unit the
            // source durations use.
            get;
            set;
        }
        /// <summary>
        /// 平均办结时长
        /// </summary>
        public decimal AvgProcessingTime
        {
            get;
            set;
        }
        /// <summary>
        /// 好评率
        /// </summary>
        public decimal SatisfactionRate
        {
            // No scale is fixed by this class, so whether the rate is a fraction or a percentage
            // depends on the code that fills it.
            get;
            set;
        }
    }
}
