/*
 * Declares storage for player update tasks. It covers finding an unfinished task by mac and moving
 * a task to unknown, finished or error. It also covers lookups by id or package name, paging, and
 * batch update or delete, all on a caller-supplied DbConnection.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data;
using RendaDex.Media.Model.DB;
using RendaDex.Media.Model;

namespace RendaDex.Media.IDAO
{
    /// <summary>The methods of PlayerUpdateTaskDAO.</summary>
    public interface IPlayerUpdateTaskDAO
    {
        PlayerUpdateTaskModel GetUnfinishedTaskByMac(string mac, DbConnection connection);
        /// <summary>
        /// The three state setters each take only a task id and return an int rather than a bool.
        /// </summary>
        int SetTaskUnkown(string taskID, DbConnection connection);
        int SetTaskFinished(string taskID, DbConnection connection);
        int SetTaskError(string taskID, DbConnection connection);
        PlayerUpdateTaskModel FindByID(string id, DbConnection connection);
        PlayerUpdateTaskModel FindByPackageName(string packageName, DbConnection connection);
        string Add(PlayerUpdateTaskModel model, DbConnection connection);
        int Count(DbConnection connection);
        /// <summary>
        /// start and limit page the rows, while sort and direction are passed through as strings.
        /// </summary>
        IList<PlayerUpdateTaskModel> PageFind(int start, int limit, string sort, string direction, DbConnection connection);
        /// <summary>
        /// Returns a single int for the whole id set, as Update does for its list of models.
        /// </summary>
        int DeleteByIDSet(List<string> idSet, DbConnection connection);
        IList<PlayerUpdateTaskModel> GetUpdatePackList(DbConnection connection);
        /// <summary>
        /// GetByPackPathCount and FindPageByPackPath share packPath and filterString, and the page
        /// method adds start and limit.
        /// </summary>
        int GetByPackPathCount(string packPath, string filterString, DbConnection connection);
        List<PlayerUpdateTaskModel> FindPageByPackPath(string packPath, string filterString, int start, int limit, DbConnection connection);
        List<PlayerUpdateTaskModel> FindAllByPackageName(string packageName, DbConnection connection);
        int Update(List<PlayerUpdateTaskModel> modes, DbConnection connection);
        /// <summary>
        /// Returns a single model for a device id, where the other single lookups here go by mac,
        /// id or package name.
        /// </summary>
        PlayerUpdateTaskModel FindLastUpdateTaskByDeviceId(string deviceId, DbConnection connection);
    }
}
