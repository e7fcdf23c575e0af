/*
 * Declares storage for device runtime records. It covers adding one or many records, setting a
 * runtime for a device and date, counting, listing over a date range, and building statistics
 * across devices, all on a caller-supplied DbConnection.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data;
using RendaDex.Media.Model.DB;

namespace RendaDex.Media.IDAO
{
    /// <summary>The methods of PlayerRuntimeDAO.</summary>
    public interface IPlayerRuntimeDAO
    {
        void Add(PlayerRuntimeModel model, DbConnection connection);
        void SetRuntime(string deviceId, DateTime ldate, long runtime, DbConnection connection);
        /// <summary>
        /// List overload of Add. Neither Add overload returns a value.
        /// </summary>
        void Add(List<PlayerRuntimeModel> models, DbConnection connection);
        /// <summary>
        /// Returns a long, unlike the int counts used throughout the other contracts.
        /// </summary>
        long Count(string deviceId, DateTime logdate, DbConnection connection);
        List<PlayerRuntimeModel> Find(string deviceId,DateTime start,DateTime end, DbConnection connection);
        List<PlayerRuntimeResultModel> Statistics(List<string> deviceIds, DateTime start, DateTime end, DbConnection connection);
    }
}
