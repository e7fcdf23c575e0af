/*
 * A plain record of one queue event for DeivceId: total and per-business counts, the business,
 * number and window, a player name, creation time and an IsSend flag.
 */
using System;
using System.Collections.Generic;

namespace RendaDex.Media.Model.SecondaryDB
{
    public class QueueModel
    {
        public string Id { get; set; }
        public string DeivceId { get; set; }
        public int AllCount { get; set; }
        public string Business { get; set; }
        public int BusinessCount { get; set; }
        public DateTime CreateTime { get; set; }
        public bool IsSend { get; set; }
        public string Number { get; set; }
        public string Window { get; set; }
        public string PlayerName { get; set; }
    }
}
