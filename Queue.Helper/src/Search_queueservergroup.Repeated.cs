/*
 * Holds search criteria: five single strings, one DateTime? From/To pair for ModifiedTime, and an
 * Info object. Every criterion starts null, and the constructor builds Info as a new
 * SearchPageInfo from 1 and 20.
 */
using System;
using NLog;

namespace Queue.Helper
{
    public class Search_queueservergroup
    {
        public Search_queueservergroup()
        {
            ID = null;
            ParentID = null;
            GroupName = null;
            Remark = null;
            ModifiedBy = null;
            ModifiedTimeFrom = null;
            ModifiedTimeTo = null;
            Info = new SearchPageInfo(1, 20);

        }

        public string ID { get; set; }
        public string ParentID { get; set; }
        public string GroupName { get; set; }
        public string Remark { get; set; }
        public string ModifiedBy { get; set; }
        public DateTime? ModifiedTimeFrom { get; set; }
        public DateTime? ModifiedTimeTo { get; set; }
        public SearchPageInfo Info { get; set; }
    }
}
