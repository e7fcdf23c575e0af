/*
 * Holds one statistics row with a LogDate string, a Type and a Url, plus 64-bit Len and Times
 * totals.
 */
using System;
using System.Collections.Generic;

namespace RendaDex.Media.Model.DB
{
    public class StatisticsModel
    {
        public string LogDate { get; set; }
        public string Type { get; set; }
        public long Len { get; set; }
        public long Times { get; set; }
        public string Url { get; set; }
    }
}
