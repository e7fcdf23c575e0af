/*
 * Holds search criteria for records: an ID and a QueueID as single strings, an int? RecordType
 * pair, a DateTime? CreatedTime pair, and the C, N and T fields, plus Info. Every criterion starts
 * null.
 */
using System;
using NLog;

namespace Queue.Helper
{
    public class Search_queuetransferrecord
    {
        public Search_queuetransferrecord()
        {
            ID = null;
            RecordTypeFrom = null;
            RecordTypeTo = null;
            CreatedTimeFrom = null;
            CreatedTimeTo = null;
            QueueID = null;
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
            // Each instance gets its own new SearchPageInfo built from 1 and 20, while everything
            // above is left at null.
            Info = new SearchPageInfo(1, 20);

        }

        public string ID { get; set; }
        /// <summary>
        /// RecordType is an int? pair, so either bound can be null. A From of 2 with a To of 2 is a
        /// legal pair with equal halves.
        /// </summary>
        public int? RecordTypeFrom { get; set; }
        public int? RecordTypeTo { get; set; }
        public DateTime? CreatedTimeFrom { get; set; }
        public DateTime? CreatedTimeTo { get; set; }
        public string QueueID { get; set; }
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
