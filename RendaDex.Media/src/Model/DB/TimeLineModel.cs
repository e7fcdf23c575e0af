/*
 * Holds one timeline entry with its own ID, a PlineId, and EleId and EleName strings.
 */
using System;
using System.Collections.Generic;

namespace RendaDex.Media.Model.DB
{
    public class TimeLineModel
    {
        public string ID { get; set; }
        public string PlineId { get; set; }
        public string EleId { get; set; }
        public string EleName { get; set; }
    }
}
