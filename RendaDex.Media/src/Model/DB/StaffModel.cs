/*
 * Pairs a Code with a Name, both strings.
 */
using System;
using System.Collections.Generic;

namespace RendaDex.Media.Model.DB
{
    public class StaffModel
    {
        public string Code { get; set; }
        public string Name { get; set; }
    }
}
