/*
 * Declares storage for SycGroup records on a caller-supplied DbConnection. It covers the groups
 * themselves and the players inside each group, keyed by groupId and deviceId. It also covers
 * paging, group name checks and per-player state updates. Group rows and player rows both come
 * back as SycGroupModel.
 */
using System;
using System.Collections.Generic;
using RendaDex.Media.Model.DB;
using System.Data.Common;
using System.Data;
using RendaDex.Media.Constant;

namespace RendaDex.Media.IDAO
{
    /// <summary>The methods of SycGroupDAO.</summary>
    public interface ISycGroupDAO
    {
        List<SycGroupModel> FindAllSycGroup(DbConnection connection);
        SycGroupModel FindSycGroupByGroupId(string groupId, DbConnection connection);
        /// <summary>
        /// AddSycGroup and SaveSycGroup both take a full model and return a bool.
        /// </summary>
        bool AddSycGroup(SycGroupModel model, DbConnection connection);
        bool SaveSycGroup(SycGroupModel model, DbConnection connection);
        bool DeleteSycGroupByGroupId(string groupId, System.Data.Common.DbConnection connection);
        /// <summary>
        /// Removes only the listed device ids from a group, while DeletePlayerByGroupId works from
        /// the group id alone.
        /// </summary>
        bool DeletePlayerByDeviceIds(string groupId, List<string> deviceIdList, System.Data.Common.DbConnection connection);
        bool DeletePlayerByGroupId(string groupId, System.Data.Common.DbConnection connection);
        /// <summary>
        /// Count and page share groupId and filter, and FindPlayerPageByGroupId adds start, limit,
        /// sort and direction.
        /// </summary>
        int GetCountByGroupId(string groupId, string filter, DbConnection connection);
        List<SycGroupModel> FindPlayerPageByGroupId(string groupId, int start, int limit, string sort, string direction, string filter, DbConnection connection);
        SycGroupModel FindPlayerByDeviceId(string deviceId, DbConnection connection);
        List<SycGroupModel> FindPlayersByGroupId(string groupId, System.Data.Common.DbConnection connection);
        List<SycGroupModel> FindSyncMedicalPlayersByGroupId(string groupId, DbConnection connection);
        /// <summary>
        /// Takes only a group name, with no group id.
        /// </summary>
        bool IsExistGroupName(string groupName, DbConnection connection);
        /// <summary>
        /// Given a group id and device ids, returns SycGroupModel rows.
        /// </summary>
        List<SycGroupModel> FindExistPlayers(string groupId, List<string> deviceIds, DbConnection connection);
        /// <summary>
        /// state is a string, set for one group and device pair.
        /// </summary>
        bool UpdateSycGroupState(string groupId, string deviceId, string state, DbConnection connection);
    }
}
