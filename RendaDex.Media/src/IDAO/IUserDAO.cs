/*
 * Declares data access for user accounts and what they link to: roles, groups, wards and
 * permission ids. It offers lookups by id, login id, name, account or a list of ids, paged and
 * counted listing, and adds, edits and deletes. Every method takes a DbConnection from the caller,
 * so a sequence such as deleting a user's roles and then allocating new ones can run on one
 * connection.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using RendaDex.Media.Model.DB;
using RendaDex.Media.Model.DB.WM;

namespace RendaDex.Media.IDAO
{
    /// <summary>The methods of UserDAO.</summary>
    public interface IUserDAO
    {
        /// <summary>
        /// The two overloads allocate either a list of role ids or a single role id to one user.
        /// </summary>
        bool AllocateRoleToUser(string userId, IList<String> roleIdList, DbConnection conn);
        bool AllocateRoleToUser(string userId, string roleId, DbConnection conn);
        List<RoleModel> FindRole(string userId, bool enable, DbConnection conn);
        bool DeleteRoleFromUser(string userId, DbConnection conn);
        bool DeleteWardFromUser(string userId, DbConnection conn);
        bool AllocateWardToUser(string userId, IList<String> wardCodeList, DbConnection conn);
        bool AllocateGroupToUser(string userId, IList<string> groupIdList, DbConnection conn);
        bool AllocateGroupToUser(string userId, string groupId, DbConnection conn);
        List<GroupModel> FindGroup(string userId, DbConnection conn);
        List<WmWardModel> FindWard(string userId, DbConnection conn);
        List<WmWardModel> FindAllWard(DbConnection conn);
        List<GroupModel> FindAllGroup(DbConnection conn);
        bool DeleteGroupFromUser(string userId, DbConnection conn);
        List<string> FindPermissionId(string userId, DbConnection conn);
        UserModel FindByLoginId(string loginId, DbConnection conn);
        UserModel FindByName(string name, DbConnection conn);
        /// <summary>
        /// start and limit select the page, sort and direction set the order, and filter is passed
        /// in as one string.
        /// </summary>
        IList<UserModel> GetPage(int start, int limit, string sort, string direction, string filter, DbConnection connection);
        UserModel FindById(string userId, DbConnection conn);
        bool ExistAccount(string account, DbConnection conn);
        List<UserModel> FindByIds(List<string> userIds, DbConnection conn);
        IList<UserModel> FindAll(DbConnection conn);
        bool DeleteByLoginId(string loginId, DbConnection conn);
        bool DeleteById(string id, DbConnection conn);
        bool DeleteById(IList<string> idList, DbConnection conn);
        bool DeleteWeChatById(IList<string> idList, DbConnection conn);
        /// <summary>
        /// Add returns a string, while Modify returns a bool.
        /// </summary>
        string Add(UserModel sysUserModel, DbConnection conn);
        bool Modify(UserModel sysUserModel, DbConnection conn);
        bool ModifyPassword(string account, string password, DbConnection conn);
        IList<UserModel> FindByGroups(IList<GroupModel> groups, DbConnection conn);
        IList<UserModel> FindByRoles(IList<RoleModel> roles, DbConnection conn);
        int GetCount(DbConnection connection);
        /// <summary>
        /// This overload counts the rows that match a condition string; the other overload takes no
        /// filter.
        /// </summary>
        int GetCount(DbConnection connection, string condition);
        List<string> FindAllUserIds(DbConnection connection);
    }
}
