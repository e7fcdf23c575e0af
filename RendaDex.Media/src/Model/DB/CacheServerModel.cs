/*
 * Describes one cache server: its id, ip and int port, name, remark, and who last modified it and
 * when, plus a long dbID beside the string Id.
 */
using System;
using System.Collections.Generic;

namespace RendaDex.Media.Model.DB
{
    public class CacheServerModel
    {
        public string Id { get; set; }
        public string Ip { get; set; }
        public int Port { get; set; }
        public string Name { get; set; }
        public string Remark { get; set; }
        public string LastModifiedUser { get; set; }
        public DateTime LastModifiedTime { get; set; }
        public long dbID { get; set; }
    }
}
