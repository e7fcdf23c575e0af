/*
 * Holds one scheduling record with a name, a remark, a category id and name, and the creating and
 * modifying user ids with their times. Both DateTime fields read DateTime.MinValue until set.
 */
using System;
using System.Collections.Generic;

namespace RendaDex.Media.Model.DB
{
    public class SchedulingModel
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public string CreateUserId { get; set; }
        public DateTime CreateTime { get; set; }
        public string ModifyUserId { get; set; }
        public DateTime ModifyTime { get; set; }
        public string Remark { get; set; }
        public string CategoryId { get; set; }
        public string CategoryName { get; set; }
    }
}
