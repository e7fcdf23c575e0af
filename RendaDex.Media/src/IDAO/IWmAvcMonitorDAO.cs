/*
 * Declares data access for AVC monitor records: listing filtered by monitor name and ward code,
 * modifying, adding, and removing a list of ids, each on the caller's DbConnection, with writes
 * returning bool.
 */
using System;
using System.Data;
using RendaDex.Media.Model.DB.WM;
using RendaDex.Media.Model.DB;
using System.Data.Common;
using System.Collections.Generic;

namespace RendaDex.Media.IDAO
{
    /// <summary>The methods of WmAvcMonitorDAO.</summary>
    public interface IWmAvcMonitorDAO
    {
        List<WmAvcMonitorModel> GetAllWmAvcMonitorInfo(string MonitorName, string wardCode, DbConnection connection);
        bool ModifyWmAvcMonitor(WmAvcMonitorModel model, DbConnection connection);
        bool AddWmAvcMonitor(WmAvcMonitorModel model, DbConnection connection);
        bool RemoveWmAvcMonitor(List<string> Ids, DbConnection connection);
    }
}
