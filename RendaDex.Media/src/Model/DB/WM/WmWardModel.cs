/*
 * A plain settable record for a ward row: code, name, Id, type, ordering text, creation and
 * modification stamps with a modifier Id, and a department name; it has no logic.
 */
using System;
using System.Collections.Generic;

namespace RendaDex.Media.Model.DB.WM
{
    public class WmWardModel
    {
        public string WardCode { get; set; }
        public string Name { get; set; }
        public string Id { get; set; }
        public string Type { get; set; }
        public string OrderNo { get; set; }
        public DateTime CreateTime { get; set; }
        public string ModifyId { get; set; }
        public DateTime ModifyTime { get; set; }
        public string DeptName { get; set; }
    }
}
