/*
 * Holds a server's Protocol, Ip and PublishPath strings with an int Port that reads 0 unless set.
 */
using System;
using System.Collections.Generic;

namespace RendaDex.Media.Model.DB.WM
{
    public class WmServerModel
    {
        public string Protocol { get; set; }
        public string Ip { get; set; }
        public int Port { get; set; }
        public string PublishPath { get; set; }
    }
}
