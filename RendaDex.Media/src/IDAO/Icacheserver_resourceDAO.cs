/*
 * Declares data access for cacheserver_resource rows keyed by two long ids, rsID and csID. Insert,
 * Update and both deletes return an int, and each find returns a list for one id.
 * TryGetBycsID_rsID takes rsid before csid, the reverse of the order in its name.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using RendaDex.Media.Model.DB;
using System.Data;

namespace RendaDex.Media.IDAO
{
    /// <summary>The methods of cacheserver_resourceDAO.</summary>
    public interface Icacheserver_resourceDAO
    {
        int Insert(cacheserver_resource model, DbConnection connection);
        int Update(cacheserver_resource model, DbConnection connection);
        int Delete_rsID(long rsID, DbConnection connection);
        int Delete_csID(long csID, DbConnection connection);
        List<cacheserver_resource> Find_rsID(long rsID, DbConnection connection);
        List<cacheserver_resource> Find_csID(long csID, DbConnection connection);
        cacheserver_resource TryGetBycsID_rsID(long rsid, long csid, DbConnection connection);
    }
}
