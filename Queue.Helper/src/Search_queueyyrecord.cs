/*
 * Carries search criteria for queueyyrecord records: single-value strings such as YYCode and
 * CardId, and From/To range pairs for YYDate, HasGetTicket, Status and CreateTime. The constructor
 * starts every criterion at null and Info at a SearchPageInfo constructed with 1 and 20.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Newtonsoft.Json;
namespace Queue.Helper
{
	/// <summary>
	/// 模型类：Search_queueyyrecord
	/// </summary>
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
        /// <summary>
        /// HasGetTicket and Status bounds are int? here, unlike the byte? bounds in
        /// Search_queueyyinfo, so any int value fits.
        /// </summary>
        public int? HasGetTicketFrom { get; set; }
        public int? HasGetTicketTo { get; set; }
        public int? StatusFrom { get; set; }
        public int? StatusTo { get; set; }
        public DateTime? CreateTimeFrom { get; set; }
        public DateTime? CreateTimeTo { get; set; }
        public SearchPageInfo Info { get; set; }
    }
}
