/*
 * Declares reads of player variation records on a caller-supplied DbConnection. One method returns
 * a device's records over a date range. The other returns warning rows built from a minute count,
 * a count and a date.
 */
using RendaDex.Media.Model.DB;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;

namespace RendaDex.Media.IDAO
{
    /// <summary>The methods of PlayerVariationDAO.</summary>
    public interface IPlayerVariationDAO
    {
        List<PlayerVariationModel> Find(string deviceId, DateTime start, DateTime end, DbConnection connection);
        /// <summary>
        /// Each warning row comes back as a tuple of two strings and an int.
        /// </summary>
        List<Tuple<string, string, int>> FindWarn(int minutes, int count,DateTime date, DbConnection connection);
    }
}
