/*
 * Carries search criteria for queueyyinfo records: string properties for single values, and
 * From/To pairs of nullable DateTime, byte and decimal properties for ranges. The constructor
 * leaves every criterion null and gives Info a SearchPageInfo constructed with 1 and 20, so a
 * freshly built instance sets no criteria but does carry paging values. Nothing in the class
 * checks that a From value is not greater than its To value.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Newtonsoft.Json;
namespace Queue.Helper
{
	/// <summary>
	/// 模型类：Search_queueyyinfo
	/// </summary>
    public class Search_queueyyinfo
    {
        public Search_queueyyinfo()
        {
            YYID = null;
            YYNumber = null;
            CreateTimeFrom = null;
            CreateTimeTo = null;
            TypeID = null;
            TimeID = null;
            YYStartTimeFrom = null;
            YYStartTimeTo = null;
            YYEndTimeFrom = null;
            YYEndTimeTo = null;
            IdCardNo = null;
            Phone = null;
            Name = null;
            OpenID = null;
            UserId = null;
            PushStateFrom = null;
            PushStateTo = null;
            RecordFrom = null;
            RecordTo = null;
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
            TypeName = null;
            // Info is the only member given a non-null value; setting it to null later removes the
            // paging object entirely.
            Info = new SearchPageInfo(1, 20);
        }
        public string YYID { get; set; }
        public string YYNumber { get; set; }
        public DateTime? CreateTimeFrom { get; set; }
        public DateTime? CreateTimeTo { get; set; }
        public string TypeID { get; set; }
        public string TimeID { get; set; }
        public DateTime? YYStartTimeFrom { get; set; }
        public DateTime? YYStartTimeTo { get; set; }
        public DateTime? YYEndTimeFrom { get; set; }
        public DateTime? YYEndTimeTo { get; set; }
        public string IdCardNo { get; set; }
        public string Phone { get; set; }
        public string Name { get; set; }
        public string OpenID { get; set; }
        public string UserId { get; set; }
        /// <summary>
        /// byte? limits the PushState and Record bounds to 0 through 255, or null for no bound on
        /// that side.
        /// </summary>
        public byte? PushStateFrom { get; set; }
        public byte? PushStateTo { get; set; }
        public byte? RecordFrom { get; set; }
        public byte? RecordTo { get; set; }
        /// <summary>
        /// C1, C2 and C3 are single string criteria with no From/To pair.
        /// </summary>
        public string C1 { get; set; }
        public string C2 { get; set; }
        public string C3 { get; set; }
        /// <summary>
        /// N1 to N3 use decimal? bounds and T1 to T3 use DateTime? bounds, each end independently
        /// nullable.
        /// </summary>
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
        public string TypeName { get; set; }
        public SearchPageInfo Info { get; set; }
    }
}
