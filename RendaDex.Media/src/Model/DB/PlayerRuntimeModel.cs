/*
 * Pairs a DeviceId and a LogDate with a 64-bit Runtime value and a string Id.
 */
using System;
using System.Collections.Generic;

namespace RendaDex.Media.Model.DB
{
    public class PlayerRuntimeModel
    {
        public string DeviceId { get; set; }
        public DateTime LogDate { get; set; }
        public long Runtime { get; set; }
        public string Id { get; set; }
    }
}
