/*
 * Describes one update task by Mac, PlayerName and PackageName, with an int State that reads 0
 * unless set, and three spare Bak strings. FinishTime is non-nullable, so a task that has no
 * finish time assigned reads DateTime.MinValue.
 */
using System;
using System.Collections.Generic;

namespace RendaDex.Media.Model.DB
{
    public class PlayerUpdateTaskModel
    {
        public string Id { get; set; }
        public string Mac { get; set; }
        public string PlayerName { get; set; }
        public string PackageName { get; set; }
        public DateTime CreateTime { get; set; }
        public DateTime FinishTime { get; set; }
        public int State { get; set; }
        public string Remark { get; set; }
        public string Bak0 { get; set; }
        public string Bak1 { get; set; }
        public string Bak2 { get; set; }
    }
}
