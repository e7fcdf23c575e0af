/*
 * Wraps a list of Dept objects in DeptList, which is null until assigned.
 */
using System;
using System.Collections.Generic;

namespace RendaDex.Media.Model.DB.WM.Player
{
    public class InterfaceDepts
    {
        public List<Dept> DeptList { get; set; }
    }
}
