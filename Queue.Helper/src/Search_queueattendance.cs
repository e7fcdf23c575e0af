/*
 * Holds optional filter values for a search: text fields, paired From/To bounds for state and for
 * the two work times, and a paging object in Info. The constructor leaves every filter null and
 * gives Info a new SearchPageInfo built from 1 and 20. A new instance therefore sets no filter but
 * always carries a paging object.
 */
using System;
using System.Collections.Generic;

namespace Queue.Helper
{
    /// <summary>
    /// 查询用模型-排队考勤表
    /// </summary>
    public class Search_queueattendance
    {
        /// <summary>
        /// Every filter is set to null explicitly. These are the C# defaults for strings and
        /// nullable types, so removing the assignments would not change a new instance's values.
        /// </summary>
        public Search_queueattendance()
        {
            this.KQID = null;
            this.Name = null;
            this.Code = null;
            this.WinNumber = null;
            this.Remark = null;
            this.StateFrom = null;
            this.StateTo = null;
            this.InWorkTimeFrom = null;
            this.InWorkTimeTo = null;
            this.AfterWorkTimeFrom = null;
            this.AfterWorkTimeTo = null;
            // Info is the only member given a non-null value, so callers can read it without a
            // null check unless they replace it.
            this.Info = new SearchPageInfo(1,20);

        }
        public string KQID
        {
            get;
            set;
        }
        public string Name
        {
            get;
            set;
        }
        public string Code
        {
            get;
            set;
        }
        public string WinNumber
        {
            get;
            set;
        }
        public string Remark
        {
            get;
            set;
        }
        /// <summary>
        /// StateFrom and StateTo are separate nullable bytes, so either end of the range may be set
        /// alone or left null; no check here relates one end to the other.
        /// </summary>
        public byte? StateFrom
        {
            get;
            set;
        }
        public byte? StateTo
        {
            get;
            set;
        }
        public DateTime? InWorkTimeFrom
        {
            get;
            set;
        }
        public DateTime? InWorkTimeTo
        {
            get;
            set;
        }
        public DateTime? AfterWorkTimeFrom
        {
            get;
            set;
        }
        public DateTime? AfterWorkTimeTo
        {
            get;
            set;
        }
        public SearchPageInfo Info { get; set; }
    }
}
