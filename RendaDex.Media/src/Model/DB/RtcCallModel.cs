/*
 * Records one call by SerialNo with FromDevice and ToDevice strings, a call type, a call name and
 * a service type. CallTime reads DateTime.MinValue unless set.
 */
using System;
using System.Collections.Generic;

namespace RendaDex.Media.Model.DB
{
    public class RtcCallModel
    {
        public string SerialNo { get; set; }
        public string FromDevice { get; set; }
        public string CallType { get; set; }
        public string CallName { get; set; }
        public DateTime CallTime { get; set; }
        public string ToDevice { get; set; }
        public string ServiceType { get; set; }
    }
}
