/*
 * Wraps a list of InfoItem objects, which is null until assigned.
 */
using System;
using System.Collections.Generic;

namespace RendaDex.Media.Model.DB.WM.Player
{
    public class InterfaceInfoItems
    {
        public List<InfoItem> InfoItemList { get; set; }
    }
}
