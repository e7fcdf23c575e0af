/*
 * Holds a ProgramId and ProgramName with a BeginTime to EndTime window. Weeks, DeviceIds and
 * PlayerIds are each a single string, so any list of days or devices must be encoded as text.
 */
using System;
using System.Collections.Generic;

namespace RendaDex.Media.Model.DB
{
    public class ProgramLineModel
    {
        public string ProgramId { get; set; }
        public string ProgramName { get; set; }
        public DateTime BeginTime { get; set; }
        public DateTime EndTime { get; set; }
        public string Weeks { get; set; }
        public string DeviceIds { get; set; }
        public string ID { get; set; }
        public string PlayerIds { get; set; }
    }
}
