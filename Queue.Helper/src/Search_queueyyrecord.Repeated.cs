/*
 * Holds search criteria for queue yy records: identifiers and text fields as strings, and ranges
 * as nullable From/To pairs for the yy date, HasGetTicket, status and creation time, with paging
 * in Info.
 */
using System;
using System.Collections.Generic;

namespace Queue.Helper
{
    public class Search_queueyyrecord
    {
        public Search_queueyyrecord()
        {
            YYRecordId = null;
            YYCode = null;
            TypeId = null;
            YYDateFrom = null;
            YYDateTo = null;
            TimeId = null;
            CardType = null;
            CardId = null;
            CustomerName = null;
            CustomerPhone = null;
            HasGetTicketFrom = null;
            HasGetTicketTo = null;
            StatusFrom = null;
            StatusTo = null;
            CreateTimeFrom = null;
            CreateTimeTo = null;

            // The nulls above only repeat the defaults. The one real setup is Info, which starts
            // as SearchPageInfo(1, 20), so a new instance never has a null Info.
            Info = new SearchPageInfo(1, 20);
        }

        public string YYRecordId { get; set; }

        public string YYCode { get; set; }

        public string TypeId { get; set; }

        public DateTime? YYDateFrom { get; set; }

        public DateTime? YYDateTo { get; set; }

        public string TimeId { get; set; }

        public string CardType { get; set; }

        public string CardId { get; set; }

        public string CustomerName { get; set; }

        public string CustomerPhone { get; set; }

        public int? HasGetTicketFrom { get; set; }

        public int? HasGetTicketTo { get; set; }

        public int? StatusFrom { get; set; }

        public int? StatusTo { get; set; }

        public DateTime? CreateTimeFrom { get; set; }

        public DateTime? CreateTimeTo { get; set; }

        public SearchPageInfo Info { get; set; }
    }
}
