/*
 * Holds optional criteria for searching score rows. These are identity strings (Id, Month,
 * Account, Name, GroupId), int From/To ranges for the call count and three volumes, decimal
 * From/To ranges for all ten score fields, and paging in Info. No DateTime appears, so the file
 * needs no System import. The constructor sets every criterion to null and gives Info a new
 * SearchPageInfo built from 1 and 20.
 */
using System.Collections.Generic;

namespace Queue.Helper
{
    /// <summary>
    /// 查询用模型-员工绩效表
    /// </summary>
    public class Search_queueperformance
    {
        public Search_queueperformance()
        {
            this.Id = null;
            // Month is a string and not a DateTime range, so a month is supplied as a single text
            // value.
            this.Month = null;
            this.Account = null;
            this.Name = null;
            // Counts and volumes are int? while the matching scores are decimal?, so score bounds
            // can carry fractions, e.g. 85.5, and volume bounds cannot.
            this.CallCountFrom = null;
            this.CallCountTo = null;
            this.NoBusinessVolumeFrom = null;
            this.NoBusinessVolumeTo = null;
            this.NoBusinessScoreFrom = null;
            this.NoBusinessScoreTo = null;
            this.BusinessVolumeFrom = null;
            this.BusinessVolumeTo = null;
            this.BusinessScoreFrom = null;
            this.BusinessScoreTo = null;
            this.GSBusinessVolumeFrom = null;
            this.GSBusinessVolumeTo = null;
            this.GSBusinessScoreFrom = null;
            this.GSBusinessScoreTo = null;
            // SumScore, CalculatedScore and TotalScore each have their own independent range. This
            // model derives none of them from another; it only carries whatever bounds the caller
            // sets.
            this.SumScoreFrom = null;
            this.SumScoreTo = null;
            this.CalculatedScoreFrom = null;
            this.CalculatedScoreTo = null;
            this.ReceiveScoreFrom = null;
            this.ReceiveScoreTo = null;
            this.ServiceScoreFrom = null;
            this.ServiceScoreTo = null;
            this.AttendanceScoreFrom = null;
            this.AttendanceScoreTo = null;
            this.OtherScoreFrom = null;
            this.OtherScoreTo = null;
            this.TotalScoreFrom = null;
            this.TotalScoreTo = null;
            // GroupId is a plain string with no range pair. Its null default means a new instance
            // sets no group value.
            this.GroupId = null;
            // Info is created last and is the only non-null member after construction.
            this.Info = new SearchPageInfo(1,20);

        }
        public string Id
        {
            get;
            set;
        }
        public string Month
        {
            get;
            set;
        }
        public string Account
        {
            get;
            set;
        }
        public string Name
        {
            get;
            set;
        }
        public int? CallCountFrom
        {
            get;
            set;
        }
        public int? CallCountTo
        {
            get;
            set;
        }
        public int? NoBusinessVolumeFrom
        {
            get;
            set;
        }
        public int? NoBusinessVolumeTo
        {
            get;
            set;
        }
        public decimal? NoBusinessScoreFrom
        {
            get;
            set;
        }
        public decimal? NoBusinessScoreTo
        {
            get;
            set;
        }
        public int? BusinessVolumeFrom
        {
            get;
            set;
        }
        public int? BusinessVolumeTo
        {
            get;
            set;
        }
        public decimal? BusinessScoreFrom
        {
            get;
            set;
        }
        public decimal? BusinessScoreTo
        {
            get;
            set;
        }
        public int? GSBusinessVolumeFrom
        {
            get;
            set;
        }
        public int? GSBusinessVolumeTo
        {
            get;
            set;
        }
        public decimal? GSBusinessScoreFrom
        {
            get;
            set;
        }
        public decimal? GSBusinessScoreTo
        {
            get;
            set;
        }
        public decimal? SumScoreFrom
        {
            get;
            set;
        }
        public decimal? SumScoreTo
        {
            get;
            set;
        }
        public decimal? CalculatedScoreFrom
        {
            get;
            set;
        }
        public decimal? CalculatedScoreTo
        {
            get;
            set;
        }
        public decimal? ReceiveScoreFrom
        {
            get;
            set;
        }
        public decimal? ReceiveScoreTo
        {
            get;
            set;
        }
        public decimal? ServiceScoreFrom
        {
            get;
            set;
        }
        public decimal? ServiceScoreTo
        {
            get;
            set;
        }
        public decimal? AttendanceScoreFrom
        {
            get;
            set;
        }
        public decimal? AttendanceScoreTo
        {
            get;
            set;
        }
        public decimal? OtherScoreFrom
        {
            get;
            set;
        }
        public decimal? OtherScoreTo
        {
            get;
            set;
        }
        public decimal? TotalScoreFrom
        {
            get;
            set;
        }
        public decimal? TotalScoreTo
        {
            get;
            set;
        }
        public string GroupId
        {
            get;
            set;
        }
        public SearchPageInfo Info { get; set; }
    }
}
