/*
 * Declares the data access for CacheServerModel records, which have long ids. It offers a fetch by
 * id, an insert and an update that each return an int, a bulk delete by id list, and a search on
 * ip, port and name strings.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using RendaDex.Media.Model.DB;
using RendaDex.Media.Constant;

namespace RendaDex.Media.IDAO
{
    /// <summary>The methods of CacheServerDAO.</summary>
    public interface ICacheServerDAO
    {
        CacheServerModel TryGetByID(long id, DbConnection connection);
        int Update(CacheServerModel model, DbConnection connection);
        int Insert(CacheServerModel model, DbConnection connection);
        bool DeleteByIDs(List<long> ids, DbConnection connection);
        List<CacheServerModel> FindAll(string ip, string port, string name, DbConnection connection);
    }
}
