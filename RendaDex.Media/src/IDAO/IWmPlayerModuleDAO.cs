/*
 * Declares one lookup that returns the InterfaceModules for a device id, taking an address and a
 * web port besides the caller's DbConnection.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data;
using RendaDex.Media.Model.DB;
using RendaDex.Media.Model.DB.WM.Player;
using RendaDex.Media.Model.DB.WM;

namespace RendaDex.Media.IDAO
{
    /// <summary>The methods of WmPlayerModuleDAO.</summary>
    public interface IWmPlayerModuleDAO
    {
        InterfaceModules GetModuleList(string DeviceId, string Adress, int WebPort, DbConnection connection);
    }
}
