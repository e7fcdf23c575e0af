/*
 * Holds one keyed value: a TagKey with its Value text, a Name, a State and a Remark, plus the
 * creating and modifying user ids with their DateTime stamps.
 */
using System;
using System.Collections.Generic;

namespace RendaDex.Media.Model.DB
{
    public class SysConfigModel
    {
        public string TagKey { get; set; }
        public string Value { get; set; }
        public string Name { get; set; }
        public string State { get; set; }
        public string Remark { get; set; }
        public DateTime CreateTime { get; set; }
        public DateTime ModifyTime { get; set; }
        public string CreateUserId { get; set; }
        public string ModifyUserId { get; set; }
    }
}
