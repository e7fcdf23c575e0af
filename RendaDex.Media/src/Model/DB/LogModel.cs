/*
 * Holds one log entry: device and player, program id and name, category, type, url, an int length,
 * and the log date kept as a string.
 */
using System;
using System.Collections.Generic;

namespace RendaDex.Media.Model.DB
{
    public class LogModel
    {
        public string Category { get; set; }
        public string DeviceId { get; set; }
        public int Len { get; set; }
        public string LogDate { get; set; }
        public string PlayerName { get; set; }
        public string ProgramId { get; set; }
        public string ProgramName { get; set; }
        public string Type { get; set; }
        public string Url { get; set; }
    }
}
