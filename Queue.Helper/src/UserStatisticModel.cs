using System;
using System.Collections.Generic;

namespace Queue.Helper
{
    /// <summary>
    /// 针对具体网点利用情况统计项的结果
    /// </summary>
    public class UserStatisticModel : CommonStatisticModel
    {
    /// <summary>
    /// 平均等待时间
    /// </summary>
    public double AvgWaiting
    {
        // Name, Title and Count are inherited from CommonStatisticModel. The members below add
        // per-staff averages and rating counts.
        get;
        set;
    }

        /// <summary>
        /// 平均办理时间
        /// </summary>
        public double AvgProcessing
        {
            get;
            set;
        }

        /// <summary>
        /// 评价率
        /// </summary>
        public double SatisRate
        {
            // The seven *_Count ratings below are stored independently, and nothing here ties
            // SatisRate to them or to Count.
            get;
            set;
        }

        /// <summary>
        /// 人员评价 非常满意总数
        /// </summary>
        public int VerySatisfied_Count
        {
            get;
            set;
        }

        /// <summary>
        /// 人员评价 满意总数
        /// </summary>
        public int Satisfied_Count
        {
            get;
            set;
        }

        /// <summary>
        /// 人员评价 基本满意总数
        /// </summary>
        public int MostlySatisfied_Count
        {
            get;
            set;
        }

        /// <summary>
        /// 人员评价 服务态度不好总数
        /// </summary>
        public int BadAttitude_Count
        {
            get;
            set;
        }

        /// <summary>
        /// 人员评价 工作效率低下
        /// </summary>
        public int Inefficient_Count
        {
            get;
            set;
        }

        /// <summary>
        /// 人员评价 业务不熟悉
        /// </summary>
        public int BusinessUnfamiliar_Count
        {
            get;
            set;
        }

        /// <summary>
        /// 人员评价 有待提高
        /// </summary>
        public int TobeImproved_Count
        {
            get;
            set;
        }

        /// <summary>
        /// 查询开始时间
        /// </summary>
        public String StartTime
        {
            // StartTime and EndTime are strings, not DateTime, so no format or order between them
            // is checked here. The range is kept as given.
            get;
            set;
        }

        /// <summary>
        /// 查询结束时间
        /// </summary>
        public String EndTime
        {
            get;
            set;
        }
    }
}
