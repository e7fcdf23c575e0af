/*
 * Holds one part under a LineId with a name, an IsTiming value, an int Length, a Mode and a
 * Remark. Begintime is a string, so it must be parsed before any time arithmetic.
 */
using System;
using System.Collections.Generic;

namespace RendaDex.Media.Model.DB
{
    public class TimePartModel
    {
        public string ID { get; set; }
        public string LineId { get; set; }
        public string Name { get; set; }
        public string IsTiming { get; set; }
        public string Begintime { get; set; }
        public int Length { get; set; }
        public string Mode { get; set; }
        public string Remark { get; set; }
    }
}
