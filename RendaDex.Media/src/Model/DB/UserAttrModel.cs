/*
 * Holds one attribute of the user named by UserId as a Name and Value pair, with NameDesc and
 * ValueDesc text beside them.
 */
using System;
using System.Collections.Generic;

namespace RendaDex.Media.Model.DB
{
    public class UserAttrModel
    {
        public string Id { get; set; }
        public string UserId { get; set; }
        public string Name { get; set; }
        public string Value { get; set; }
        public string NameDesc { get; set; }
        public string ValueDesc { get; set; }
    }
}
