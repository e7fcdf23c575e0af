/*
 * Holds counts for one item on a device and program, with the player and program names: a total
 * plus separate ManCount and WomanCount.
 */
using System;
using System.Collections.Generic;

namespace RendaDex.Media.Model.DB
{
    public class FaceLogStatModel
    {
        public string DeviceId { get; set; }
        public string PlayerName { get; set; }
        public string ProgramId { get; set; }
        public string ProgramName { get; set; }
        public string Item { get; set; }
        public int Total { get; set; }
        public int ManCount { get; set; }
        public int WomanCount { get; set; }
    }
}
