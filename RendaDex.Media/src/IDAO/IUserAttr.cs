/*
 * Declares data access for user attribute records keyed by user id and name: finding, deleting and
 * adding records, and counting matches that also fix a value, returned as a long.
 */
using RendaDex.Media.Model.DB;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;

namespace RendaDex.Media.IDAO
{
    /// <summary>The methods of UserAttrDAO.</summary>
    public interface IUserAttr
    {
        List<UserAttrModel> Find(string userId, string name, DbConnection conn);
        bool Delete(string userId, string name, DbConnection conn);
        bool Add(UserAttrModel model, DbConnection conn);
        long Count(string userId, string name,string value, DbConnection conn);
    }
}
