/*
 * Holds one video record. Every field is text except the two DateTime stamps, so callers must
 * parse Year, Duration, PlayCount and OrderNo before doing arithmetic or numeric ordering on them.
 * Compared as strings, "10" sorts before "9". IconResourceId and FilmResourceId keep their
 * resource identifiers as strings.
 */
using System;
using System.Collections.Generic;

namespace RendaDex.Media.Model.DB
{
    public class OnDemandVideoModel
    {
        public string Id { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// Wardcode has a lower-case c, unlike WardCode on the category and group records, so code
        /// that refers to it by name must use this exact spelling.
        /// </summary>
        public string Wardcode { get; set; }
        public string CategoryName { get; set; }
        public string CategoryId { get; set; }
        public string OrderNo { get; set; }
        public string IconResourceId { get; set; }
        public string FilmResourceId { get; set; }
        public string Year { get; set; }
        public string Star { get; set; }
        public string Director { get; set; }
        public string Duration { get; set; }
        public string PlayCount { get; set; }
        public string CheckState { get; set; }
        public DateTime ModifyTime { get; set; }
        public DateTime CreateTime { get; set; }
        public string State { get; set; }
        public string StateDesc { get; set; }
        public string Enable { get; set; }
        public string Path { get; set; }
        public string Introduction { get; set; }
        public string location { get; set; }
        public string CreateId { get; set; }
        public string ModifyId { get; set; }
    }
}
