/*
 * Holds search criteria: YYID, TypeID and TimeID as single strings, a DateTime? CreateTime pair,
 * int? pairs for AllMax, HasCount and YYTimeout, and the C, N and T fields, plus Info. Every
 * criterion starts null, and only Info is given an object.
 */
using System;
using NLog;

namespace Queue.Helper
{
    public class Search_queueyy
    {
        public Search_queueyy()
        {
            YYID = null;
            CreateTimeFrom = null;
            CreateTimeTo = null;
            TypeID = null;
            TimeID = null;
            AllMaxFrom = null;
            AllMaxTo = null;
            HasCountFrom = null;
            HasCountTo = null;
            YYTimeoutFrom = null;
            YYTimeoutTo = null;
            C1 = null;
            C2 = null;
            C3 = null;
            N1From = null;
            N1To = null;
            N2From = null;
            N2To = null;
            N3From = null;
            N3To = null;
            T1From = null;
            T1To = null;
            T2From = null;
            T2To = null;
            T3From = null;
            T3To = null;
            // Each instance gets its own new SearchPageInfo from 1 and 20, so changing it on one
            // search does not affect another.
            Info = new SearchPageInfo(1, 20);

        }

        public string YYID { get; set; }
        public DateTime? CreateTimeFrom { get; set; }
        public DateTime? CreateTimeTo { get; set; }
        public string TypeID { get; set; }
        public string TimeID { get; set; }
        /// <summary>
        /// AllMax, HasCount and YYTimeout are int? pairs. Each half is independent and may stay
        /// null, and a From of 8 with a To of 4 is stored without any check.
        /// </summary>
        public int? AllMaxFrom { get; set; }
        public int? AllMaxTo { get; set; }
        public int? HasCountFrom { get; set; }
        public int? HasCountTo { get; set; }
        public int? YYTimeoutFrom { get; set; }
        public int? YYTimeoutTo { get; set; }
        /// <summary>
        /// C1 to C3 are single strings, followed by decimal? pairs N1 to N3 and DateTime? pairs T1
        /// to T3.
        /// </summary>
        public string C1 { get; set; }
        public string C2 { get; set; }
        public string C3 { get; set; }
        public decimal? N1From { get; set; }
        public decimal? N1To { get; set; }
        public decimal? N2From { get; set; }
        public decimal? N2To { get; set; }
        public decimal? N3From { get; set; }
        public decimal? N3To { get; set; }
        public DateTime? T1From { get; set; }
        public DateTime? T1To { get; set; }
        public DateTime? T2From { get; set; }
        public DateTime? T2To { get; set; }
        public DateTime? T3From { get; set; }
        public DateTime? T3To { get; set; }
        public SearchPageInfo Info { get; set; }
    }
}
