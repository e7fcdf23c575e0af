/*
 * Holds a category node that can nest. ParentId is a string, and InfoCateList holds child InfoCate
 * objects, staying null until assigned, so a recursive walk must stop at a null list.
 */
using System;
using System.Collections.Generic;

namespace RendaDex.Media.Model.DB.WM.Player
{
    public class InfoCate
    {
        public string CateId { get; set; }
        public string Name { get; set; }
        public int Category { get; set; }
        public string ParentId { get; set; }
        public List<InfoCate> InfoCateList { get; set; }
    }
}
