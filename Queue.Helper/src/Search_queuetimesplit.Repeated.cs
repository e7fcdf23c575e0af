/*
 * Holds search criteria: an ID string and two DateTime? From/To pairs for StartTime and EndTime,
 * all starting null, plus an Info object built from 1 and 20.
 */
using System;
using NLog;

namespace Queue.Helper
{
    public class Search_queuetimesplit
    {
        public Search_queuetimesplit()
        {
            ID = null;
            StartTimeFrom = null;
            StartTimeTo = null;
            EndTimeFrom = null;
            EndTimeTo = null;
            Info = new SearchPageInfo(1, 20);

        }

        public string ID { get; set; }
        public DateTime? StartTimeFrom { get; set; }
        public DateTime? StartTimeTo { get; set; }
        public DateTime? EndTimeFrom { get; set; }
        public DateTime? EndTimeTo { get; set; }
        public SearchPageInfo Info { get; set; }
    }
}
