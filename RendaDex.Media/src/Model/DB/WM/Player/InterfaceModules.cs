/*
 * Wraps a list of this namespace's Module objects, which is null until assigned.
 */
using System;
using System.Collections.Generic;

namespace RendaDex.Media.Model.DB.WM.Player
{
    public class InterfaceModules
    {
        public List<Module> ModuleList { get; set; }
    }
}
