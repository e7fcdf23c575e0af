/*
 * Declares the data access for TV modules and module groups. Groups link to modules through a
 * relation with its own add and delete methods. They link to televisions through a second
 * relation, which can be deleted by group id, by television ids or by data ids. Paged reads return
 * the total through an out count, and writes take a userId.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data;
using RendaDex.Media.Model.DB;
using RendaDex.Media.Model.DB.WM;

namespace RendaDex.Media.IDAO
{
    /// <summary>The methods of ModuleServiceDAO.</summary>
    public interface IModuleServiceDAO
    {
        List<WmTvModuleModel> GetAllModuleInfo(int start, int limit, out int count, string ModuleName, DbConnection connection);
        bool ModifyModuleInfo(WmTvModuleModel model, string userId, DbConnection connection);
        List<WmTvModuleGroupModel> GetAllModuleGroup(int start, int limit, out int count, string groupName, DbConnection connection, UserModel user);
        bool SelectModuleGroupByIsDefault(List<string> televisionIds, DbConnection connection);
        bool DeleteGroupModuleRel(List<string> groupIds, DbConnection connection);
        List<ModuleInfoModel> GetModuleCanSelectedChannel(string groupId, DbConnection conneciton);
        List<ModuleInfoModel> GetModuleAlreadySelectedChannel(string groupId, DbConnection conneciton);
        /// <summary>
        /// The leading int i is passed per call, and each call takes one ModeleId and one group id.
        /// </summary>
        bool AddGroupModuleRel(int i, string ModeleId, string groupId, string userId, DbConnection connection);
        /// <summary>
        /// SetModuleDefaultGroup takes one id, while SetModuleAllGroupNotDefault takes none.
        /// </summary>
        bool SetModuleDefaultGroup(string id, DbConnection conn);
        bool SetModuleAllGroupNotDefault(DbConnection conn);
        bool AddModuleGroup(WmTvModuleGroupModel model, string userId, DbConnection connection);
        bool ModifyModuleGroup(WmTvModuleGroupModel model, string userId, DbConnection connection);
        bool DeleteModuleGroupTelevisionRel(string groupId, DbConnection connection);
        bool DeleteModuleGroupTelevisionRelByTelevisionId(List<string> televisionIds, DbConnection connection);
        bool DeleteModuleGroup(List<string> groupIds, DbConnection connection);
        bool AddModuleGroupTelevisionRel(string televisionId, string groupId, string userId, DbConnection connection);
        bool DeleteTelevisionModuleGroupRel(List<string> dataIds, DbConnection connection);
        /// <summary>
        /// GetModuleCanSelectedTelevision takes no group id, unlike
        /// GetModuleAlreadySelectedTelevision below.
        /// </summary>
        List<PlayerModel> GetModuleCanSelectedTelevision(DbConnection conneciton);
        List<PlayerModel> GetModuleAlreadySelectedTelevision(string groupId, DbConnection conneciton);
        List<WmWardModel> SelectWardByModule(DbConnection connection, UserModel user);
    }
}
