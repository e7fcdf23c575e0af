/*
 * Holds one row of business statistics for a named id: seven int counters E_1 to E_7, an E_all
 * counter, and wait and handle times kept as strings.
 */
using System;
using System.Collections.Generic;

namespace RendaDex.Media.Model.DB
{
    public class BusinessStatisticModel
    {
        public string Name { get; set; }
        public string Id { get; set; }
        public int E_1 { get; set; }
        public int E_2 { get; set; }
        public int E_3 { get; set; }
        public int E_4 { get; set; }
        public int E_5 { get; set; }
        public int E_6 { get; set; }
        public int E_7 { get; set; }
        public int E_all { get; set; }
        public string WaitTime { get; set; }
        public string HandleTime { get; set; }
    }
}
