/*
 * Holds optional search criteria: a numeric id range, identity, phone and location strings, a
 * creation-time range, three further strings and paging in Info. The constructor sets every
 * criterion to null and attaches a new SearchPageInfo built from 1 and 20, so a fresh instance
 * carries paging and no filter.
 */
using System;
using System.Collections.Generic;

namespace Queue.Helper
{
    /// <summary>
    /// 查询用模型-特殊客户统计信息表
    /// </summary>
    public class Search_queuecustomstatistics
    {
        public Search_queuecustomstatistics()
        {
            // idFrom and idTo are nullable ints, unlike the single string ID in the other search
            // models here. The id filter in this model is therefore a numeric range and not one
            // text value.
            this.idFrom = null;
            this.idTo = null;
            this.IDCard = null;
            this.Name = null;
            // CreateTimeFrom and CreateTimeTo are independent nullable DateTimes, so either bound
            // can be given alone.
            this.CreateTimeFrom = null;
            this.CreateTimeTo = null;
            this.PhoneNumber = null;
            this.Location = null;
            this.T1 = null;
            this.T2 = null;
            this.T3 = null;
            this.Info = new SearchPageInfo(1,20);

        }
        public int? idFrom
        {
            get;
            set;
        }
        public int? idTo
        {
            get;
            set;
        }
        public string IDCard
        {
            get;
            set;
        }
        public string Name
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
        public string PhoneNumber
        {
            get;
            set;
        }
        public string Location
        {
            get;
            set;
        }
        public string T1
        {
            get;
            set;
        }
        public string T2
        {
            get;
            set;
        }
        public string T3
        {
            get;
            set;
        }
        public SearchPageInfo Info { get; set; }
    }
}
