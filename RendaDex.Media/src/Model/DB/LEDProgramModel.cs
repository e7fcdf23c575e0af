/*
 * Beside the name, type and Xml, carries the creating and modifying user ids with their times and
 * a category id.
 */
using System;

namespace RendaDex.Media.Model.DB
{
    /// <summary>An LED program (table led_program); Xml is the program's content.</summary>
    public class LEDProgramModel
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public string Type { get; set; }
        public DateTime CreateTime { get; set; }
        public DateTime ModifyTime { get; set; }
        public string CreateUserId { get; set; }
        public string ModifyUserId { get; set; }
        public string CategoryId { get; set; }
        public string Xml { get; set; }
    }
}
