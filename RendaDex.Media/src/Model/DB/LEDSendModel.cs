/*
 * Holds one send of a program to a device: the program id, name and LED name, the data sent and
 * its length, begin and end times, and priority, order and batch. Send and check states are
 * strings. Send, check and uncheck each have their own user id and time.
 */
using System;
using System.Collections.Generic;

namespace RendaDex.Media.Model.DB
{
    public class LEDSendModel
    {
        public string Id { get; set; }
        public string ProgramId { get; set; }
        public string Name { get; set; }
        public string DeviceId { get; set; }
        public string Type { get; set; }
        public string SendState { get; set; }
        public string CheckState { get; set; }
        public int Len { get; set; }
        public DateTime BeginTime { get; set; }
        public DateTime EndTime { get; set; }
        public string SendUserId { get; set; }
        public string CheckUserId { get; set; }
        public string UncheckUserId { get; set; }
        public DateTime SendTime { get; set; }
        public DateTime CheckTime { get; set; }
        public DateTime UncheckTime { get; set; }
        public string Data { get; set; }
        public int Priority { get; set; }
        public int Order { get; set; }
        public string Batch { get; set; }
        public string LedName { get; set; }
    }
}
