/*
 * Holds a category's name, type, id and remark, all as strings.
 */
using System;
using System.Collections.Generic;

namespace RendaDex.Media.Model.DB
{
    public class CategoryModel
    {
        public string Name { get; set; }
        public string Type { get; set; }
        public string Id { get; set; }
        public string Remark { get; set; }
    }
}
