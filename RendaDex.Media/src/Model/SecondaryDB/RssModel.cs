/*
 * A name and value pair with an integer RssID and the time it was last updated; it has no logic.
 */
using System;
using System.Collections.Generic;

namespace RendaDex.Media.Model.SecondaryDB
{
    public class RssModel
    {
        public string RssName { get; set; }
        public string RssValue { get; set; }
        public DateTime UpdateTime { get; set; }
        public int RssID { get; set; }
    }
}
