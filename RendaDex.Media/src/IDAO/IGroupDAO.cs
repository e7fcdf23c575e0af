/*
 * Declares the data access for GroupModel records arranged by parent id. It covers add, modify and
 * delete, lookups by id, name, code, user, device and parent, child counts and a full list.
 * Lookups return List in some methods and IList in others.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using RendaDex.Media.Model.DB;

namespace RendaDex.Media.IDAO
{
    /// <summary>The methods of GroupDAO.</summary>
    public interface IGroupDAO
    {
        List<GroupModel> GetChildrenByParentId(string parentId, DbConnection conn);
        string Add(GroupModel groupModel, DbConnection connection);
        GroupModel FindByID(string id, DbConnection connection);
        bool Delete(string id, DbConnection connection);
        bool Modify(GroupModel groupModel, DbConnection connection);
        int GetChildrenCount(string parentId, DbConnection connection);
        IList<GroupModel> FindByName(string name, DbConnection connection);
        IList<GroupModel> FindByCode(string code, DbConnection connection);
        IList<GroupModel> FindGroupByUserId(string userId, DbConnection conn);
        IList<GroupModel> FindGroupByParentId(string parentId, DbConnection conn);
        /// <summary>
        /// Both by-user-ids methods take a group list from the caller alongside the user ids, so
        /// groups already fetched, for example through FindAll, can be passed in.
        /// </summary>
        IList<GroupModel> FindAllGroupByUserIds(IList<GroupModel> groups, List<string> userIds, DbConnection conn);
        IList<GroupModel> FindChildrenGroupByUserIds(IList<GroupModel> groups, List<string> userIds, DbConnection conn);
        List<GroupModel> FindAll(DbConnection conn);
        int GetCount(DbConnection connection);
        GroupModel FindGroupByDeviceId(string deviceId, DbConnection connection);
    }
}
