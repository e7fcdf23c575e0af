/*
 * Holds one channel: its channel and service names, its category and server each given as both an
 * id and a name, an order number and enable flag kept as strings, timestamps, and a path.
 */
using System;
using System.Collections.Generic;

namespace RendaDex.Media.Model.DB
{
    public class ChannelInfoModel
    {
        public string Id { get; set; }
        public string ChannelName { get; set; }
        public string ServiceName { get; set; }
        public string ChannelCateId { get; set; }
        public string ChannelCateName { get; set; }
        public string ServerId { get; set; }
        public string ServerName { get; set; }
        public string OrderNo { get; set; }
        public string Enable { get; set; }
        public DateTime CreateTime { get; set; }
        public DateTime ModifyTime { get; set; }
        public string Path { get; set; }
    }
}
