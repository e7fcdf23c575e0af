/*
 * Holds a channel category with its id and name, an order number kept as a string, and create and
 * modify times.
 */
using System;
using System.Collections.Generic;

namespace RendaDex.Media.Model.DB
{
    public class ChannelCategoryModel
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public string OrderNo { get; set; }
        public DateTime CreateTime { get; set; }
        public DateTime ModifyTime { get; set; }
    }
}
