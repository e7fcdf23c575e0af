/*
 * Carries search criteria for queueyytime records: Id and TypeId as single strings, and From/To
 * pairs for Date, StartTime, EndTime, MaxCount, HasCount and Record. All criteria start null, and
 * Info starts as a SearchPageInfo constructed with 1 and 20.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Newtonsoft.Json;
namespace Queue.Helper
{
	/// <summary>
	/// 模型类：Search_queueyytime
	/// </summary>
    public class Search_queueyytime
    {
        public Search_queueyytime()
        {
            Id = null;
            DateFrom = null;
            DateTo = null;
            StartTimeFrom = null;
            StartTimeTo = null;
            EndTimeFrom = null;
            EndTimeTo = null;
            TypeId = null;
            MaxCountFrom = null;
            MaxCountTo = null;
            HasCountFrom = null;
            HasCountTo = null;
            RecordFrom = null;
            RecordTo = null;
            Info = new SearchPageInfo(1, 20);
        }
        public string Id { get; set; }
        public DateTime? DateFrom { get; set; }
        public DateTime? DateTo { get; set; }
        public DateTime? StartTimeFrom { get; set; }
        public DateTime? StartTimeTo { get; set; }
        public DateTime? EndTimeFrom { get; set; }
        public DateTime? EndTimeTo { get; set; }
        public string TypeId { get; set; }
        /// <summary>
        /// MaxCount and HasCount bounds are int?, while Record bounds are byte? and so limited to 0
        /// through 255; a null end leaves that side of the range unset.
        /// </summary>
        public int? MaxCountFrom { get; set; }
        public int? MaxCountTo { get; set; }
        public int? HasCountFrom { get; set; }
        public int? HasCountTo { get; set; }
        public byte? RecordFrom { get; set; }
        public byte? RecordTo { get; set; }
        public SearchPageInfo Info { get; set; }
    }
}
