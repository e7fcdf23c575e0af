/*
 * Holds a Type and a Name with three int counters, Count1 to Count3, each 0 until assigned.
 */
using System;
using System.Collections.Generic;

namespace RendaDex.Media.Model.DB
{
    public class StatModel
    {
        public string Type { get; set; }
        public int Count1 { get; set; }
        public int Count2 { get; set; }
        public int Count3 { get; set; }
        public string Name { get; set; }
    }
}
