/*
 * Holds search criteria: WinID, WinNumber, WinName, CallID, LEDID, ShowNumID, EvaluatingID, Voice
 * and Welcome as single strings, an int? GroupID pair, and the C, N and T fields, plus Info. All
 * criteria start null.
 */
using System;
using NLog;

namespace Queue.Helper
{
    public class Search_queuewin
    {
        public Search_queuewin()
        {
            WinID = null;
            WinNumber = null;
            WinName = null;
            CallID = null;
            LEDID = null;
            ShowNumID = null;
            EvaluatingID = null;
            GroupIDFrom = null;
            GroupIDTo = null;
            Voice = null;
            Welcome = null;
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
            // Info gets a fresh SearchPageInfo from 1 and 20, while every other member stays null.
            Info = new SearchPageInfo(1, 20);

        }

        public string WinID { get; set; }
        /// <summary>
        /// WinNumber is a string, not a number, so text such as "01" is kept as written.
        /// </summary>
        public string WinNumber { get; set; }
        public string WinName { get; set; }
        public string CallID { get; set; }
        public string LEDID { get; set; }
        public string ShowNumID { get; set; }
        public string EvaluatingID { get; set; }
        /// <summary>
        /// GroupID is an int? From/To pair, unlike the string IDs above it. Setting GroupIDFrom
        /// alone leaves GroupIDTo null.
        /// </summary>
        public int? GroupIDFrom { get; set; }
        public int? GroupIDTo { get; set; }
        public string Voice { get; set; }
        public string Welcome { get; set; }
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
