/*
 * Declares storage for resources, reached either by a long id or by a string path. It covers
 * insert, update, state changes, delete, lookups and counts, on a caller-supplied DbConnection.
 * Every write returns an int.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using RendaDex.Media.Model.DB;

namespace RendaDex.Media.IDAO
{
    /// <summary>The methods of ResourceDAO.</summary>
    public interface IResourceDAO
    {
        int Insert(ResourceModel model, DbConnection connection);
        int Update(ResourceModel model, DbConnection connection);
        int Update(List<ResourceModel> modes, DbConnection connection);
        /// <summary>
        /// UpdateState, Delete and Find each come in id and path overloads, so the call is chosen
        /// by whether a long or a string is passed.
        /// </summary>
        int UpdateState(long id,int state, DbConnection connection);
        int UpdateState(string path, int state, DbConnection connection);
        int Delete(long id, DbConnection connection);
        /// <summary>
        /// Batch delete takes a list of long ids, and there is no list form for paths.
        /// </summary>
        int Delete(List<long> ids, DbConnection connection);
        int Delete(string path, DbConnection connection);
        List<ResourceModel> FindAll(DbConnection connection);
        ResourceModel Find(long id, DbConnection connection);
        ResourceModel Find(string path, DbConnection connection);
        List<ResourceModel> FindAllByfolderPath(string folderPath, DbConnection connection);
        /// <summary>
        /// Counts by likePath, while FindAllByfolderPath lists by folderPath.
        /// </summary>
        int GetCount(string likePath, DbConnection connection);
    }
}
