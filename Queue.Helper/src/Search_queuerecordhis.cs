/*
 * Holds the optional criteria for one search, plus an Info object that the constructor builds.
 * Most single values are strings. Every DateTime?, int?, byte? and decimal? field is one half of a
 * From/To pair of the same type, and either half can be set or left null on its own. Nothing here
 * checks the values, so a From later or larger than its To, or a pair with one half empty, is kept
 * exactly as given.
 */
using System;
using NLog;

namespace Queue.Helper
{
    public class Search_queuerecordhis
    {
        /// <summary>
        /// OpenId is declared apart from the other criteria and the constructor does not assign it.
        /// As an auto-property it still starts null like the rest.
        /// </summary>
        public string OpenId { get; set; }
        /// <summary>
        /// Each assignment except the last writes null, which auto-properties of reference and
        /// nullable types already hold. A new instance therefore differs from an all-default one
        /// only in Info. The assignments are independent and none reads another, so their order
        /// does not matter.
        /// </summary>
        public Search_queuerecordhis()
        {
            ID = null;
            Queue = null;
            WinID = null;
            WinName = null;
            UserID = null;
            UserName = null;
            TypeID = null;
            TypeName = null;
            CreateTimeFrom = null;
            CreateTimeTo = null;
            StartTimeFrom = null;
            StartTimeTo = null;
            EndTimeFrom = null;
            EndTimeTo = null;
            WaitTimeFrom = null;
            WaitTimeTo = null;
            ProcessTimeFrom = null;
            ProcessTimeTo = null;
            CustomID = null;
            CustomIDCard = null;
            CustomName = null;
            CustomPhone = null;
            IsProcessedFrom = null;
            IsProcessedTo = null;
            IsAddFrom = null;
            IsAddTo = null;
            IsCallFrom = null;
            IsCallTo = null;
            CallTimeFrom = null;
            CallTimeTo = null;
            IsYYFrom = null;
            IsYYTo = null;
            YYNumber = null;
            CheckTimeFrom = null;
            CheckTimeTo = null;
            IsFinishFrom = null;
            IsFinishTo = null;
            FinishTimeFrom = null;
            FinishTimeTo = null;
            Evaluation = null;
            EvaluationTimeFrom = null;
            EvaluationTimeTo = null;
            SorceFrom = null;
            SorceTo = null;
            QueueLevelFrom = null;
            QueueLevelTo = null;
            Remark = null;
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
            // Info is the only member given an object. The constructor builds a new SearchPageInfo
            // from the arguments 1 and 20 for each instance, so changing one search's Info never
            // touches another's. The public setter still lets a caller replace it later, including
            // with null.
            Info = new SearchPageInfo(1, 20);

        }

        public string ID { get; set; }
        public string Queue { get; set; }
        public string WinID { get; set; }
        public string WinName { get; set; }
        public string UserID { get; set; }
        public string UserName { get; set; }
        public string TypeID { get; set; }
        public string TypeName { get; set; }
        /// <summary>
        /// The time criteria are DateTime? pairs whose halves are separate properties. Setting only
        /// CreateTimeFrom leaves CreateTimeTo null.
        /// </summary>
        public DateTime? CreateTimeFrom { get; set; }
        public DateTime? CreateTimeTo { get; set; }
        public DateTime? StartTimeFrom { get; set; }
        public DateTime? StartTimeTo { get; set; }
        public DateTime? EndTimeFrom { get; set; }
        public DateTime? EndTimeTo { get; set; }
        /// <summary>
        /// WaitTime and ProcessTime are int? pairs, so they hold whole numbers rather than points
        /// in time.
        /// </summary>
        public int? WaitTimeFrom { get; set; }
        public int? WaitTimeTo { get; set; }
        public int? ProcessTimeFrom { get; set; }
        public int? ProcessTimeTo { get; set; }
        public string CustomID { get; set; }
        public string CustomIDCard { get; set; }
        public string CustomName { get; set; }
        public string CustomPhone { get; set; }
        /// <summary>
        /// The Is... pairs are byte? rather than bool?, so each half can hold null or any value
        /// from 0 to 255, not just two states.
        /// </summary>
        public byte? IsProcessedFrom { get; set; }
        public byte? IsProcessedTo { get; set; }
        public byte? IsAddFrom { get; set; }
        public byte? IsAddTo { get; set; }
        public byte? IsCallFrom { get; set; }
        public byte? IsCallTo { get; set; }
        public DateTime? CallTimeFrom { get; set; }
        public DateTime? CallTimeTo { get; set; }
        public byte? IsYYFrom { get; set; }
        public byte? IsYYTo { get; set; }
        /// <summary>
        /// YYNumber is a single string with no From/To split, unlike the IsYY byte? pair just above
        /// it.
        /// </summary>
        public string YYNumber { get; set; }
        public DateTime? CheckTimeFrom { get; set; }
        public DateTime? CheckTimeTo { get; set; }
        public byte? IsFinishFrom { get; set; }
        public byte? IsFinishTo { get; set; }
        public DateTime? FinishTimeFrom { get; set; }
        public DateTime? FinishTimeTo { get; set; }
        /// <summary>
        /// Evaluation is one string, while EvaluationTime below it is split into a From and a To.
        /// </summary>
        public string Evaluation { get; set; }
        public DateTime? EvaluationTimeFrom { get; set; }
        public DateTime? EvaluationTimeTo { get; set; }
        /// <summary>
        /// SorceFrom and SorceTo are int? and are stored as set. A From of 5 with a To of 3 is
        /// accepted without complaint.
        /// </summary>
        public int? SorceFrom { get; set; }
        public int? SorceTo { get; set; }
        public int? QueueLevelFrom { get; set; }
        public int? QueueLevelTo { get; set; }
        public string Remark { get; set; }
        /// <summary>
        /// C1 to C3 are single strings, and the N1 to N3 and T1 to T3 fields below are decimal? and
        /// DateTime? pairs. Several other criteria classes in this document repeat the same layout.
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
