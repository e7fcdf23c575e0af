/*
 * Wraps a list of InfoCate objects, and each one may hold its own InfoCateList.
 */
using System;
using System.Collections.Generic;

namespace RendaDex.Media.Model.DB.WM.Player
{
    public class InterfaceInfoCates
    {
        public List<InfoCate> InfoCateList { get; set; }
    }
}
