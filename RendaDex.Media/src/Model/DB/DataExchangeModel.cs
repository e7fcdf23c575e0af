/*
 * Holds one exchange record for a target id, with int category, type and state, in and out times,
 * and string content.
 */
using System;
using System.Collections.Generic;

namespace RendaDex.Media.Model.DB
{
    public class DataExchangeModel
    {
        public string Id { get; set; }
        public string TargetId { get; set; }
        public int Category { get; set; }
        public int Type { get; set; }
        public DateTime InTime { get; set; }
        public int State { get; set; }
        public DateTime OutTime { get; set; }
        public string Content { get; set; }
    }
}
