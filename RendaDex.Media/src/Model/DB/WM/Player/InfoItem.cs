/*
 * Holds one item under an InfoCateId with a name, a ResourcePath, a remark and an int Category
 * that reads 0 unless set.
 */
using System;
using System.Collections.Generic;

namespace RendaDex.Media.Model.DB.WM.Player
{
    public class InfoItem
    {
        public string InfoItemId { get; set; }
        public string InfoCateId { get; set; }
        public string ResourcePath { get; set; }
        public string Remark { get; set; }
        public string InfoName { get; set; }
        public int Category { get; set; }
    }
}
