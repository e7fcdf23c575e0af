/*
 * Declares storage for roles on a caller-supplied DbConnection. It covers add, delete and modify,
 * lookups by id or name, filtered paging and counts, permission links, and user links.
 */
using System;
using System.Collections.Generic;
using RendaDex.Media.Model.DB;
using System.Data;
using System.Data.Common;
using RendaDex.Media.Model;

namespace RendaDex.Media.IDAO
{
    /// <summary>The methods of RoleDAO.</summary>
    public interface IRoleDAO
    {
        string Add(RoleModel roleModel, DbConnection connection);
        bool Delete(string id, DbConnection connection);
        List<RoleModel> GetAllRoleModel(DbConnection connection);
        RoleModel GetRoleById(string id, DbConnection connection);
        /// <summary>
        /// A name lookup returns a list, while GetRoleById returns one model.
        /// </summary>
        List<RoleModel> GetRoleByName(string name, DbConnection connection);
        bool Modify(RoleModel roleModel, DbConnection connection);
        /// <summary>
        /// start and limit page the rows, and sort, direction and filter are passed as strings.
        /// </summary>
        IList<RoleModel> GetPage(int start, int limit, string sort, string direction, string filter, DbConnection connection);
        int GetCount(DbConnection connection);
        /// <summary>
        /// This GetCount overload adds a condition string, placed after the connection.
        /// </summary>
        int GetCount(DbConnection connection, string condition);
        List<string> FindPermissionsByRoleId(string roleId, DbConnection connection);
        /// <summary>
        /// Assigns a single permission id per call.
        /// </summary>
        bool AssignPermissions(string roleId, string permissionId, DbConnection connection);
        bool DeletePermissionsByRoleId(string roleId, DbConnection connection);
        /// <summary>
        /// Removes user links for a role, while DeletePermissionsByRoleId removes its permission
        /// links.
        /// </summary>
        bool DeleteUserRefByRoleId(string roleId, DbConnection connection);
        List<string> FindUserIdsByGroupIds(List<string> groupIds, DbConnection connection);
    }
}
