/*
 * Holds one monitor entry with its ward code and name, a MonitorName, an Address string and a text
 * OrderNo.
 */
using System;
using System.Collections.Generic;

namespace RendaDex.Media.Model.DB.WM
{
    public class WmAvcMonitorModel
    {
        public string Id { get; set; }
        public string WardCode { get; set; }
        public string WardName { get; set; }
        public string MonitorName { get; set; }
        public string Address { get; set; }
        public string OrderNo { get; set; }
    }
}
