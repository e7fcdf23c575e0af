/*
 * Ties a UserId and a ManagerUserId to a TimeSlotId with an int Order that reads 0 unless set,
 * plus creation and modification times.
 */
using System;
using System.Collections.Generic;

namespace RendaDex.Media.Model.DB
{
    public class TimeSlotUserModel
    {
        public string Id { get; set; }
        public string UserId { get; set; }
        public string ManagerUserId { get; set; }
        public string TimeSlotId { get; set; }
        public int Order { get; set; }
        public DateTime CreateTime { get; set; }
        public DateTime ModifyTime { get; set; }
    }
}
