/*
 * Holds one module's code, name, value and icon strings, with Enable and OrderNo as ints that read
 * 0 until set. Because OrderNo is an int here, it sorts numerically, unlike the string OrderNo on
 * most records in this namespace.
 */
using System;
using System.Collections.Generic;

namespace RendaDex.Media.Model.DB.WM
{
    public class WmTvModuleModel
    {
        public string Id { get; set; }
        public string ModuleCode { get; set; }
        public string ModuleName { get; set; }
        public string ModuleValue { get; set; }
        public string ModuleIcon { get; set; }
        public int Enable { get; set; }
        public int OrderNo { get; set; }
        public string CreateId { get; set; }
        public DateTime CreateTime { get; set; }
        public string ModifyId { get; set; }
        public DateTime ModifyTime { get; set; }
    }
}
