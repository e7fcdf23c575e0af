/*
 * Holds search criteria: UserID, Account, Password, UserName, Sex, Job, PowerID, PhotoHash and
 * Remark as single strings, an int? Level pair, and the C, N and T fields, plus Info. All criteria
 * start null.
 */
using System;
using NLog;

namespace Queue.Helper
{
    public class Search_queueuser
    {
        public Search_queueuser()
        {
            UserID = null;
            Account = null;
            Password = null;
            UserName = null;
            Sex = null;
            Job = null;
            PowerID = null;
            LevelFrom = null;
            LevelTo = null;
            PhotoHash = null;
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
            // The only object the constructor creates is a new SearchPageInfo from 1 and 20, one
            // per instance.
            Info = new SearchPageInfo(1, 20);

        }

        public string UserID { get; set; }
        public string Account { get; set; }
        /// <summary>
        /// Password is a plain string like the other single criteria, and nothing in this class
        /// changes what is stored.
        /// </summary>
        public string Password { get; set; }
        public string UserName { get; set; }
        public string Sex { get; set; }
        public string Job { get; set; }
        public string PowerID { get; set; }
        /// <summary>
        /// Level is the only From/To pair outside the N and T fields. Both halves are int? and are
        /// not checked against each other.
        /// </summary>
        public int? LevelFrom { get; set; }
        public int? LevelTo { get; set; }
        public string PhotoHash { get; set; }
        public string Remark { get; set; }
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
