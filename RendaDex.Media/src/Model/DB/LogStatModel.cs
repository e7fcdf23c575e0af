/*
 * Holds a statistic row for a device, program and item, with int Len and Times and the player and
 * program names.
 */
using System;
using System.Collections.Generic;

namespace RendaDex.Media.Model.DB
{
    public class LogStatModel
    {
        public string DeviceId { get; set; }
        public string ProgramId { get; set; }
        public string Item { get; set; }
        public int Len { get; set; }
        public int Times { get; set; }
        public string PlayerName { get; set; }
        public string ProgramName { get; set; }
    }
}
