/*
 * Holds a role's Id, Name and State, all as strings.
 */
using System;
using System.Collections.Generic;

namespace RendaDex.Media.Model.DB
{
    public class RoleModel
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public string State { get; set; }
    }
}
