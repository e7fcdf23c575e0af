/*
 * Holds one program record: a name, a text State, a category id and name, the creating and
 * modifying user ids with their times, a Remark, and ten spare string columns. Both DateTime
 * fields read DateTime.MinValue until set.
 */
using System;
using System.Collections.Generic;

namespace RendaDex.Media.Model.DB
{
    public class ProgramModel
    {
        public string Name { get; set; }
        public string State { get; set; }
        /// <summary>
        /// Bak0 to Bak9 are untyped spare text columns, and nothing in this class gives them a
        /// meaning.
        /// </summary>
        public string Bak0 { get; set; }
        public string Bak1 { get; set; }
        public string Bak2 { get; set; }
        public string Bak3 { get; set; }
        public string Bak4 { get; set; }
        public string Bak5 { get; set; }
        public string Bak6 { get; set; }
        public string Bak7 { get; set; }
        public string Bak8 { get; set; }
        public string Bak9 { get; set; }
        public string Remark { get; set; }
        public DateTime CreateTime { get; set; }
        public DateTime ModifyTime { get; set; }
        public string CreateUserId { get; set; }
        public string ModifyUserId { get; set; }
        public string CategoryId { get; set; }
        public string CategoryName { get; set; }
        public string Id { get; set; }
    }
}
