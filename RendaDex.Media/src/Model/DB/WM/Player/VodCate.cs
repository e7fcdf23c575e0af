/*
 * Pairs a category id with its name, both strings.
 */
using System;
using System.Collections.Generic;

namespace RendaDex.Media.Model.DB.WM.Player
{
    public class VodCate
    {
        public string VodCateId { get; set; }
        public string VodCateName { get; set; }
    }
}
