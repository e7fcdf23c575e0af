/*
 * Pairs a department name with its code, both strings.
 */
using System;
using System.Collections.Generic;

namespace RendaDex.Media.Model.DB.WM.Player
{
    public class Dept
    {
        public string DeptName { get; set; }
        public string DeptCode { get; set; }
    }
}
