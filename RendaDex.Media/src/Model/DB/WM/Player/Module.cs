/*
 * Holds one module's code, name, icon and value as strings; WmTvModuleModel carries these same
 * four fields.
 */
using System;
using System.Collections.Generic;

namespace RendaDex.Media.Model.DB.WM.Player
{
    public class Module
    {
        public string ModuleCode { get; set; }
        public string ModuleName { get; set; }
        public string ModuleIcon { get; set; }
        public string ModuleValue { get; set; }
    }
}
