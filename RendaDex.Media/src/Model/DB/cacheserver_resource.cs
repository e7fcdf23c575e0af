/*
 * Holds two long identifiers, rsID and csID, plus an integer Status, with no logic.
 */
using System;
using System.Collections.Generic;

namespace RendaDex.Media.Model.DB
{
    public class cacheserver_resource
    {
        public long rsID { get; set; }
        public long csID { get; set; }
        public int Status { get; set; }
    }
}
