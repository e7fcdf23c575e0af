/*
 * Holds counts for one item and item type (total, ManCount and WomanCount) without any device or
 * program fields.
 */
using System;
using System.Collections.Generic;

namespace RendaDex.Media.Model.DB
{
    public class FaceLogStatisticModel
    {
        public string Item { get; set; }
        public string ItemType { get; set; }
        public int Total { get; set; }
        public int ManCount { get; set; }
        public int WomanCount { get; set; }
    }
}
