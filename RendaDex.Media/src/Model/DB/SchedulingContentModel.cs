/*
 * Holds one scheduling entry with SchedulingId and ProgramId strings, a name, and a BeginTime to
 * EndTime window.
 */
using System;
using System.Collections.Generic;

namespace RendaDex.Media.Model.DB
{
    public class SchedulingContentModel
    {
        public string Id { get; set; }
        public string SchedulingId { get; set; }
        public string ProgramId { get; set; }
        public string Name { get; set; }
        public DateTime BeginTime { get; set; }
        public DateTime EndTime { get; set; }
    }
}
