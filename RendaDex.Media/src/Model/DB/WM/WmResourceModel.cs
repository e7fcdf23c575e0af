/*
 * Describes one resource with Size and Duration as strings and an int State, plus separate
 * StateCode and StateDesc text. It also holds a LocalPath beside Path and an AccessTime string.
 */
using System;
using System.Collections.Generic;

namespace RendaDex.Media.Model.DB.WM
{
    public class WmResourceModel
    {
        public string Name { get; set; }
        /// <summary>
        /// The id property is spelled RescourceId, so code must refer to it with exactly that
        /// spelling.
        /// </summary>
        public string RescourceId { get; set; }
        public string Path { get; set; }
        public string Extension { get; set; }
        public string Size { get; set; }
        public string Category { get; set; }
        public string Duration { get; set; }
        public int State { get; set; }
        public string LocalPath { get; set; }
        public string StateCode { get; set; }
        public string StateDesc { get; set; }
        public string AccessTime { get; set; }
    }
}
