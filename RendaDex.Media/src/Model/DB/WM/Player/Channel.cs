/*
 * Holds one channel's id, name and URL with an int ChannelOrder, plus the name and int order of
 * its category. A list of channels can therefore be sorted numerically by CateOrder and then by
 * ChannelOrder.
 */
using System;
using System.Collections.Generic;

namespace RendaDex.Media.Model.DB.WM.Player
{
    public class Channel
    {
        public string ChannelId { get; set; }
        public string ChannelName { get; set; }
        public int ChannelOrder { get; set; }
        public string CateName { get; set; }
        public int CateOrder { get; set; }
        public string ChannelUrl { get; set; }
    }
}
