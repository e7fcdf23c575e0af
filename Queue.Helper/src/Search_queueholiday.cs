/*
 * Holds optional search criteria: a string ID, a date range, a record range and a creation-time
 * range, plus paging in Info. The constructor nulls each criterion and gives Info a new
 * SearchPageInfo built from 1 and 20.
 */
using System;
using System.Collections.Generic;

namespace Queue.Helper
{
    /// <summary>
    /// 查询用模型-长假日期表
    /// </summary>
    public class Search_queueholiday
    {
        public Search_queueholiday()
        {
            this.ID = null;
            // DateFrom/DateTo and CreateTimeFrom/CreateTimeTo are two separate ranges, so setting
            // one pair leaves the other null.
            this.DateFrom = null;
            this.DateTo = null;
            // RecordFrom and RecordTo are nullable bytes, limited to 0 to 255 when set.
            this.RecordFrom = null;
            this.RecordTo = null;
            this.CreateTimeFrom = null;
            this.CreateTimeTo = null;
            this.Info = new SearchPageInfo(1,20);

        }
        public string ID
        {
            get;
            set;
        }
        public DateTime? DateFrom
        {
            get;
            set;
        }
        public DateTime? DateTo
        {
            get;
            set;
        }
        public byte? RecordFrom
        {
            get;
            set;
        }
        public byte? RecordTo
        {
            get;
            set;
        }
        public DateTime? CreateTimeFrom
        {
            get;
            set;
        }
        public DateTime? CreateTimeTo
        {
            get;
            set;
        }
        public SearchPageInfo Info { get; set; }
    }
}
