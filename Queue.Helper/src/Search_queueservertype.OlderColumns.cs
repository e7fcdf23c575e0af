/*
 * Holds the criteria for one search over many fields, plus an Info object built in the
 * constructor. All string fields are single values, not pairs, including CallNumS, CallNumE,
 * YYNumS, YYNumE and TakeTicketTime. Timeouts, levels, counts and call limits are int? From/To
 * pairs, the Is... fields are byte? pairs, and the N and T fields are decimal? and DateTime?
 * pairs. Every criterion starts null, so a fresh instance carries only Info until a caller fills
 * in the fields it wants.
 */
using System;
using NLog;

namespace Queue.Helper
{
    public class Search_queueservertype
    {
        /// <summary>
        /// Every assignment before the last restates the null default of an auto-property. Each one
        /// sets a different property and none reads another, so reordering or removing them leaves
        /// a new instance unchanged.
        /// </summary>
        public Search_queueservertype()
        {
            TypeID = null;
            GroupID = null;
            GroupName = null;
            TypeCode = null;
            TypeName = null;
            CallPrev = null;
            CallNumS = null;
            CallNumE = null;
            YYType = null;
            YYPrev = null;
            YYNumS = null;
            YYNumE = null;
            PlayerID = null;
            ProcessTimeoutFrom = null;
            ProcessTimeoutTo = null;
            NextTypeID = null;
            TypeLevelFrom = null;
            TypeLevelTo = null;
            TakeTicketTime = null;
            MonMorningCountFrom = null;
            MonMorningCountTo = null;
            MonAfternoonCountFrom = null;
            MonAfternoonCountTo = null;
            TueMorningCountFrom = null;
            TueMorningCountTo = null;
            TueAfternoonCountFrom = null;
            TueAfternoonCountTo = null;
            WedMorningCountFrom = null;
            WedMorningCountTo = null;
            WedAfternoonCountFrom = null;
            WedAfternoonCountTo = null;
            ThuMorningCountFrom = null;
            ThuMorningCountTo = null;
            ThuAfternoonCountFrom = null;
            ThuAfternoonCountTo = null;
            FriMorningCountFrom = null;
            FriMorningCountTo = null;
            FriAfternoonCountFrom = null;
            FriAfternoonCountTo = null;
            SatMorningCountFrom = null;
            SatMorningCountTo = null;
            SatAfternoonCountFrom = null;
            SatAfternoonCountTo = null;
            SunMorningCountFrom = null;
            SunMorningCountTo = null;
            SunAfternoonCountFrom = null;
            SunAfternoonCountTo = null;
            IsPasswordFrom = null;
            IsPasswordTo = null;
            IsIDFrom = null;
            IsIDTo = null;
            IsICFrom = null;
            IsICTo = null;
            IsCardFrom = null;
            IsCardTo = null;
            IsTerminatedFrom = null;
            IsTerminatedTo = null;
            AllowCallCountFrom = null;
            AllowCallCountTo = null;
            RecallCountFrom = null;
            RecallCountTo = null;
            Remark = null;
            PrintConfigId = null;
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
            // A new SearchPageInfo from the arguments 1 and 20 is made per instance, so two
            // searches never share one Info object.
            Info = new SearchPageInfo(1, 20);

        }

        public string TypeID { get; set; }
        public string GroupID { get; set; }
        public string GroupName { get; set; }
        public string TypeCode { get; set; }
        public string TypeName { get; set; }
        public string CallPrev { get; set; }
        /// <summary>
        /// CallNumS and CallNumE are strings rather than numbers. A value such as "007" keeps its
        /// leading zeros, and nothing here checks that the text is numeric.
        /// </summary>
        public string CallNumS { get; set; }
        public string CallNumE { get; set; }
        public string YYType { get; set; }
        public string YYPrev { get; set; }
        public string YYNumS { get; set; }
        public string YYNumE { get; set; }
        public string PlayerID { get; set; }
        /// <summary>
        /// ProcessTimeout and TypeLevel are int? pairs, each half nullable on its own.
        /// </summary>
        public int? ProcessTimeoutFrom { get; set; }
        public int? ProcessTimeoutTo { get; set; }
        public string NextTypeID { get; set; }
        public int? TypeLevelFrom { get; set; }
        public int? TypeLevelTo { get; set; }
        /// <summary>
        /// TakeTicketTime is a single string, not a DateTime? pair. It has no From/To split and no
        /// date type to parse into.
        /// </summary>
        public string TakeTicketTime { get; set; }
        /// <summary>
        /// Fourteen int? pairs follow, a morning pair and an afternoon pair for each day from Mon
        /// to Sun, which makes 28 properties. Each is independent, so setting MonMorningCountFrom
        /// to 10 leaves every other count field null.
        /// </summary>
        public int? MonMorningCountFrom { get; set; }
        public int? MonMorningCountTo { get; set; }
        public int? MonAfternoonCountFrom { get; set; }
        public int? MonAfternoonCountTo { get; set; }
        public int? TueMorningCountFrom { get; set; }
        public int? TueMorningCountTo { get; set; }
        public int? TueAfternoonCountFrom { get; set; }
        public int? TueAfternoonCountTo { get; set; }
        public int? WedMorningCountFrom { get; set; }
        public int? WedMorningCountTo { get; set; }
        public int? WedAfternoonCountFrom { get; set; }
        public int? WedAfternoonCountTo { get; set; }
        public int? ThuMorningCountFrom { get; set; }
        public int? ThuMorningCountTo { get; set; }
        public int? ThuAfternoonCountFrom { get; set; }
        public int? ThuAfternoonCountTo { get; set; }
        public int? FriMorningCountFrom { get; set; }
        public int? FriMorningCountTo { get; set; }
        public int? FriAfternoonCountFrom { get; set; }
        public int? FriAfternoonCountTo { get; set; }
        public int? SatMorningCountFrom { get; set; }
        public int? SatMorningCountTo { get; set; }
        public int? SatAfternoonCountFrom { get; set; }
        public int? SatAfternoonCountTo { get; set; }
        public int? SunMorningCountFrom { get; set; }
        public int? SunMorningCountTo { get; set; }
        public int? SunAfternoonCountFrom { get; set; }
        public int? SunAfternoonCountTo { get; set; }
        /// <summary>
        /// The five Is... pairs (Password, ID, IC, Card, Terminated) are byte?, so each half
        /// accepts null or any value from 0 to 255.
        /// </summary>
        public byte? IsPasswordFrom { get; set; }
        public byte? IsPasswordTo { get; set; }
        public byte? IsIDFrom { get; set; }
        public byte? IsIDTo { get; set; }
        public byte? IsICFrom { get; set; }
        public byte? IsICTo { get; set; }
        public byte? IsCardFrom { get; set; }
        public byte? IsCardTo { get; set; }
        public byte? IsTerminatedFrom { get; set; }
        public byte? IsTerminatedTo { get; set; }
        /// <summary>
        /// AllowCallCount and RecallCount are int? pairs. A From above its To is stored as given.
        /// </summary>
        public int? AllowCallCountFrom { get; set; }
        public int? AllowCallCountTo { get; set; }
        public int? RecallCountFrom { get; set; }
        public int? RecallCountTo { get; set; }
        public string Remark { get; set; }
        /// <summary>
        /// PrintConfigId is a single string, like the other identifiers here.
        /// </summary>
        public string PrintConfigId { get; set; }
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
