/*
 * Declares the data access for DatasourceModel records: add, modify, a full list, find by id, and
 * delete by one id or a list. For paging, GetCount takes a condition string and returns an int,
 * and GetPage takes start, limit, sort, direction and filter.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using RendaDex.Media.Model.DB;
using RendaDex.Media.Constant;

namespace RendaDex.Media.IDAO
{
    /// <summary>The methods of DatasourceDAO.</summary>
    public interface IDatasourceDAO
    {
        string Add(DatasourceModel model,DbConnection connection);
        bool Delete(string id, DbConnection connection);
        bool Delete(List<string> ids, DbConnection connection);
        List<DatasourceModel> List(DbConnection connection);
        bool Modify(DatasourceModel model, DbConnection connection);
        DatasourceModel FindById(string id, DbConnection connection);
        /// <summary>
        /// The connection comes first here, unlike in every other method of this contract.
        /// </summary>
        int GetCount(DbConnection connection, string condition);
        IList<DatasourceModel> GetPage(int start, int limit, string sort, string direction, string filter , DbConnection connection);
    }
}
