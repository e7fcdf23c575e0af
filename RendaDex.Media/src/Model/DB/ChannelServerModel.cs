/*
 * Describes a channel server: ip, port, publish path, type and protocol, plus enable and order
 * fields kept as strings and timestamps. Port is a string here, while CacheServerModel uses an
 * int.
 */
using System;
using System.Collections.Generic;

namespace RendaDex.Media.Model.DB
{
    public class ChannelServerModel
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public DateTime CreateTime { get; set; }
        public DateTime ModifyTime { get; set; }
        public string Ip { get; set; }
        public string Port { get; set; }
        public string PublishPath { get; set; }
        public string Type { get; set; }
        public string Protocol { get; set; }
        public string Enable { get; set; }
        public string OrderNo { get; set; }
    }
}
