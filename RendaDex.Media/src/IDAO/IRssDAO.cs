/*
 * Declares storage for RSS entries identified by RssName and held in SecondaryDB models, on a
 * caller-supplied DbConnection. It covers add, delete, an existence check, loading all entries,
 * value updates and lookup.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using RendaDex.Media.Model.SecondaryDB;

namespace RendaDex.Media.IDAO
{
    /// <summary>The methods of RssDAO.</summary>
    public interface IRssDAO
    {
        bool Add(RssModel model, DbConnection connection);
        bool Delete(string RssName, DbConnection connection);
        /// <summary>
        /// Returns a bool for a name, while FindByName returns a string for the same argument.
        /// </summary>
        bool selectByRssName(string RssName, DbConnection connection);
        List<RssModel> LoadAll(DbConnection connection);
        bool UpdateRssValue(RssModel model, DbConnection connection);
        string FindByName(string RssName, DbConnection connection);
    }
}
