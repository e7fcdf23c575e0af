/*
 * Ties a PlayerName to a ward code and name, a room and room id, a bed name and a CallNumber, with
 * an Enable value kept as text.
 */
using System;
using System.Collections.Generic;

namespace RendaDex.Media.Model.DB.WM
{
    public class WmTvWardRefModel
    {
        public string Id { get; set; }
        public string PlayerName { get; set; }
        public string WardName { get; set; }
        public string WardCode { get; set; }
        public string CallNumber { get; set; }
        public string Room { get; set; }
        public string RoomId { get; set; }
        public string Enable { get; set; }
        public string BedName { get; set; }
    }
}
