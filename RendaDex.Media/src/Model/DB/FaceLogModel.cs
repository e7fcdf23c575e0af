/*
 * Holds one face log entry: the device and player, the program id and name, the log date, an item
 * and its type, an int gender, an age kept as a string, a batch number and three Bk fields.
 */
using System;
using System.Collections.Generic;

namespace RendaDex.Media.Model.DB
{
    public class FaceLogModel
    {
        public string Id { get; set; }
        public string DeviceId { get; set; }
        public string ProgramId { get; set; }
        public string Category { get; set; }
        public string PlayerName { get; set; }
        public string ProgramName { get; set; }
        public DateTime LogDate { get; set; }
        public string ItemType { get; set; }
        public string Item { get; set; }
        public int Gender { get; set; }
        public string AgeString { get; set; }
        public string BatchNo { get; set; }
        public string Bk { get; set; }
        public string Bk1 { get; set; }
        public string Bk2 { get; set; }
    }
}
