/*
 * Holds a group whose ParentId can point to another group, plus its code, name, Desc and remark.
 */
using System;
using System.Collections.Generic;

namespace RendaDex.Media.Model.DB
{
    public class GroupModel
    {
        public string Id { get; set; }
        public string ParentId { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public string Desc { get; set; }
        public string Remark { get; set; }
    }
}
