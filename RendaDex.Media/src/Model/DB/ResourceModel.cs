/*
 * Describes one stored resource with a 64-bit Id and Size, a Hash string, an int State and a
 * decimal Duration. Decimal keeps fractional durations exact, so 12.5 stays 12.5 rather than
 * becoming a binary approximation.
 */
using System;
using System.Collections.Generic;

namespace RendaDex.Media.Model.DB
{
    public class ResourceModel
    {
        public long Id { get; set; }
        public string Name { get; set; }
        public string Path { get; set; }
        public long Size { get; set; }
        public string Extension { get; set; }
        public string Category { get; set; }
        public string Hash { get; set; }
        public DateTime ModifyTime { get; set; }
        public string ModifyUser { get; set; }
        public decimal Duration { get; set; }
        public int State { get; set; }
    }
}
