/*
 * Holds one ad list record: its id, name, type and remark, the creating user by id and by name,
 * and two timestamps.
 */
using System;
using System.Collections.Generic;

namespace RendaDex.Media.Model.DB
{
    public class AdListModel
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public string Type { get; set; }
        public string Remark { get; set; }
        public string CreateUserId { get; set; }
        public DateTime CreateTime { get; set; }
        public DateTime AdModifyTime { get; set; }
        public string CreateUserName { get; set; }
    }
}
