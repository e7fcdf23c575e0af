/*
 * Holds one bed entry with a Bed label, a text OrderNo, the ward code and name, a RoomName, and
 * creation and modification times.
 */
using System;
using System.Collections.Generic;

namespace RendaDex.Media.Model.DB.WM
{
    public class WmWardBedModel
    {
        public string Id { get; set; }
        public string Bed { get; set; }
        public string OrderNo { get; set; }
        public DateTime CreateTime { get; set; }
        public DateTime ModifyTime { get; set; }
        public string WardName { get; set; }
        public string WardCode { get; set; }
        public string RoomName { get; set; }
    }
}
