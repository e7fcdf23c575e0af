/*
 * Declares one lookup that returns the WmServerModel for a given Type string, using the caller's
 * connection.
 */
using System;
using System.Data.Common;
using System.Data;
using RendaDex.Media.Model.DB.WM;
using RendaDex.Media.Constant;

namespace RendaDex.Media.IDAO
{
    /// <summary>The methods of WmServerDAO.</summary>
    public interface IWmServerDAO
    {
        WmServerModel GetWmServerInfo(string Type, DbConnection connection);
    }
}
