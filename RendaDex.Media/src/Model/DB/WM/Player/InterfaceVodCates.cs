/*
 * Wraps a list of VodCate objects, which is null until assigned.
 */
using System;
using System.Collections.Generic;

namespace RendaDex.Media.Model.DB.WM.Player
{
    public class InterfaceVodCates
    {
        public List<VodCate> VodCateList { get; set; }
    }
}
