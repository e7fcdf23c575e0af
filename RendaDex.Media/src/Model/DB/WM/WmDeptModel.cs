/*
 * Holds one department row with a code, a name, a Type and a text OrderNo. It also holds creation
 * and modification times and a WardName.
 */
using System;
using System.Collections.Generic;

namespace RendaDex.Media.Model.DB.WM
{
    public class WmDeptModel
    {
        public string Id { get; set; }
        public string DeptCode { get; set; }
        public string DeptName { get; set; }
        public string OrderNo { get; set; }
        public string Type { get; set; }
        public DateTime CreateTime { get; set; }
        public DateTime ModifyTime { get; set; }
        public string WardName { get; set; }
    }
}
