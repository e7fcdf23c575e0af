/*
 * A plain settable record tying a room to a ward by WardCode and WardName, with call number, bed
 * name, ordering text, timestamps and an Enable flag held as a string.
 */
using System;
using System.Collections.Generic;

namespace RendaDex.Media.Model.DB.WM
{
    public class WmWardRoomModel
    {
        public string Id { get; set; }
        public string RoomId { get; set; }
        public string Room { get; set; }
        public string OrderNo { get; set; }
        public DateTime CreateTime { get; set; }
        public DateTime ModifyTime { get; set; }
        public string WardName { get; set; }
        public string WardCode { get; set; }
        public string CallNumber { get; set; }
        public string BedName { get; set; }
        public string Enable { get; set; }
    }
}
