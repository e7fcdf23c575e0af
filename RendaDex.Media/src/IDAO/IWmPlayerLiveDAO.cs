/*
 * Declares two lookups for a device id: the list of Channel objects, and one Channel chosen by
 * ChannelId. Here the connection is the first parameter.
 */
using System;
using System.Collections.Generic;
using RendaDex.Media.Model.DB.WM.Player;
using System.Data;
using System.Data.Common;

namespace RendaDex.Media.IDAO
{
    /// <summary>The methods of WmPlayerLiveDAO.</summary>
    public interface IWmPlayerLiveDAO
    {
        List<RendaDex.Media.Model.DB.WM.Player.Channel> GetChannelList(DbConnection connection,string deviceId);
        Channel GetChannelUrl(DbConnection connection, string ChannelId, string deviceId);
    }
}
