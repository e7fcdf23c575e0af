/*
 * Holds one message from a source id to a target id, with int category, type, priority and state,
 * create and expiry times, and a byte array payload with its own DataLength field.
 */
using System;
using System.Collections.Generic;

namespace RendaDex.Media.Model.DB
{
    public class MessageModel
    {
        public string MessageId { get; set; }
        public string SourceId { get; set; }
        public string TargetId { get; set; }
        public int Category { get; set; }
        public int Type { get; set; }
        public byte[] Data { get; set; }
        public int DataLength { get; set; }
        public DateTime CreateTime { get; set; }
        public DateTime ExpiredTime { get; set; }
        public int Priority { get; set; }
        public int State { get; set; }
    }
}
