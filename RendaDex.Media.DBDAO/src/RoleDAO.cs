/*
 * Reads and writes role rows and their links to permissions, users and groups through DbHelper.
 * Each method runs one SQL statement on the DbConnection the caller passes in, with the text first
 * routed through PrepareSql from BaseDAO. Inserts assign a fresh key from NewID before writing.
 * Single-row writes succeed only when exactly one row changes, while deletes succeed when any row
 * is removed. Row readers copy the id, name and state columns into RoleModel with ToString.
 * GetPage combines an optional filter with a sort column and direction matched against fixed
 * lists, and the GetCount overloads give the matching totals.
 */
using System;
using System.Collections.Generic;
using System.Text;
using RendaDex.Media.Model.DB;
using RendaDex.Media.IDAO;
using RendaDex.DBUtility;
using System.Data;
using System.Data.Common;
using NLog;
using RendaDex.Media.Model;

namespace RendaDex.Media.DBDAO
{
    /// <summary>
    /// Declares no fields, so the same instance can be used with any connection; every call depends
    /// only on its arguments and the database.
    /// </summary>
    public class RoleDAO : BaseDAO, IRoleDAO
    {
        #region [+Add]
        /// <summary>
        /// [+Add]
        /// </summary>
        public string Add(RoleModel roleModel, DbConnection connection)
        {
            // The null check comes before NewID so that a missing model throws before any key is
            // made or any SQL runs.
            if (roleModel == null) { throw new ArgumentNullException("roleModel"); }

            //产生随机Id
            roleModel.Id = NewID();
            // The Id is written into the caller's model before the insert, so the model keeps the
            // new key even when the insert fails and an empty string is returned.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into role ");
            strSql.Append(" (id,name,state)");
            strSql.Append("values (@id,@name,@state )");

            DbParameter[] parameters = { 
					DbHelper.MakeInParameter("@id", DbType.String,64,roleModel.Id),
					DbHelper.MakeInParameter("@name", DbType.String,128,roleModel.Name),
					DbHelper.MakeInParameter("@state", DbType.String,1,roleModel.State)	};

            // Succeeds only when exactly one row is affected; any other count returns string.Empty
            // instead of the Id.
            return (1 == DbHelper.ExecuteNonQuery(connection, CommandType.Text, PrepareSql(strSql), parameters)) ? roleModel.Id : string.Empty;
        }
        #endregion

        #region [+Delete]
        /// <summary>
        /// [+Delete]
        /// </summary>
        public bool Delete(string id, DbConnection connection)
        {
            string strSql = "delete from role where id=@id";

            DbParameter[] parameters = { DbHelper.MakeInParameter("@id", DbType.String, 64, id) };

            // True when one or more rows matched the id; an unknown id affects zero rows and gives
            // false rather than an error.
            return 0 < DbHelper.ExecuteNonQuery(connection, CommandType.Text, PrepareSql(strSql), parameters);
        }
        #endregion

        #region [+GetAll]
        public List<RoleModel> GetAllRoleModel(DbConnection connection)
        {
            List<RoleModel> roleList = new List<RoleModel>();
            string strSql = "select id,name,state from role";
            // With no parameters the whole table is read, and an empty table gives an empty list,
            // never null.
            using (DbDataReader reader = DbHelper.ExecuteReader(connection, CommandType.Text, PrepareSql(strSql)))
            {
                while (reader.Read())
                {
                    RoleModel roleModel = new RoleModel();
                    roleModel.Id = reader["id"].ToString();
                    roleModel.Name = reader["name"].ToString();
                    roleModel.State = reader["state"].ToString();
                    roleList.Add(roleModel);
                }
            }
            return roleList;
        }
        #endregion

        #region [+GetById]
        public RoleModel GetRoleById(string id, DbConnection connection)
        {
            StringBuilder strSql = new StringBuilder();
            // Stays null unless a row is read, so callers get null for an unknown id.
            RoleModel roleModel = null;
            strSql.Append("select id,name, state from role");
            strSql.Append(" where id=@id");
            DbParameter[] parameters = { DbHelper.MakeInParameter("@id", DbType.String, 64, id) };
            using (DbDataReader reader =
                DbHelper.ExecuteReader(connection, CommandType.Text, PrepareSql(strSql), parameters))
            {
                // Only the first row is mapped; if several rows share the id, the rest are
                // ignored.
                if (reader.Read())
                {
                    roleModel = new RoleModel();
                    roleModel.Id = reader["id"].ToString();
                    roleModel.Name = reader["name"].ToString();
                    roleModel.State = reader["state"].ToString();
                }
            }
            return roleModel;
        }
        #endregion

        #region [+GetByName]
        public List<RoleModel> GetRoleByName(string name, DbConnection connection)
        {
            List<RoleModel> roleList = new List<RoleModel>();
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select id,name,state from role");
            strSql.Append(" where name=@name");
            // Names are compared by equality, so several roles with the same name all come back,
            // and no match gives an empty list.
            DbParameter[] parameters = { DbHelper.MakeInParameter("@name", DbType.String, 64, name) };
            using (DbDataReader reader = DbHelper.ExecuteReader(connection, CommandType.Text, PrepareSql(strSql), parameters))
            {
                while (reader.Read())
                {
                    RoleModel roleModel = new RoleModel();
                    roleModel.Id = reader["id"].ToString();
                    roleModel.Name = reader["name"].ToString();
                    roleModel.State = reader["state"].ToString();
                    roleList.Add(roleModel);
                }
            }
            return roleList;
        }
        #endregion

        #region [+Modify]
        /// <summary>
        /// [+Modify]
        /// </summary>
        public bool Modify(RoleModel roleModel, DbConnection connection)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update role set ");
            strSql.Append("name=@name,state=@state where id=@id");
            DbParameter[] parameters = { 
					DbHelper.MakeInParameter("@name", DbType.String,128,roleModel.Name),
					DbHelper.MakeInParameter("@state", DbType.String,1,roleModel.State),
					DbHelper.MakeInParameter("@id", DbType.String,64,roleModel.Id)	};

            // Updates name and state by id and reports success only for exactly one changed row,
            // so an unknown id returns false.
            return 1 == DbHelper.ExecuteNonQuery(connection, CommandType.Text, PrepareSql(strSql), parameters);
        }
        #endregion


        #region 得到序列通过序列页码
        /// <summary>
        /// [+GetPage 通过sort获得page]
        /// </summary>
        public IList<RoleModel> GetPage(int start, int limit, string sort, string direction, string filter, DbConnection connection)
        {
            List<RoleModel> AssociatedList = new List<RoleModel>();
            StringBuilder strSql = new StringBuilder();

            strSql.Append("select id,name,state from role ");
            // The filter is SQL text appended after where exactly as given; null or empty leaves
            // the query unfiltered.
            if (!string.IsNullOrEmpty(filter))
                strSql.Append("where " + filter + " ");

            // Sorting is added only when the sort name matches a known column; otherwise no order
            // by clause is written.
            string sortColumn = GetSortColumn(sort);
            if (!string.IsNullOrEmpty(sortColumn))
                strSql.Append(string.Format("order by {0} {1} ", sortColumn, GetSortDirection(direction)));

            // Uses the offset,count form: start 20 with limit 10 skips 20 rows and returns at most
            // the next 10.
            strSql.Append(string.Format("limit {0},{1}", start,limit));

            using (DbDataReader reader = DbHelper.ExecuteReader(connection, CommandType.Text, PrepareSql(strSql)))
            {
                while (reader.Read())
                {
                    RoleModel roleModel = new RoleModel();
                    roleModel.Id = reader["id"].ToString();
                    roleModel.Name = reader["name"].ToString();
                    roleModel.State = reader["state"].ToString();
                    AssociatedList.Add(roleModel);
                }
            }
            return AssociatedList;
        }

        /// <summary>
        /// Matches the trimmed, case-insensitive sort name against id, name and state and returns
        /// the canonical lowercase spelling, so " Name " becomes "name". Null, empty or unknown
        /// names give null, and GetPage then leaves out the order by clause.
        /// </summary>
        private static string GetSortColumn(string sort)
        {
            if (string.IsNullOrEmpty(sort)) return null;
            string column = sort.Trim();
            foreach (string known in new string[] { "id", "name", "state" })
            {
                if (string.Equals(known, column, StringComparison.OrdinalIgnoreCase)) return known;
            }
            return null;
        }

        /// <summary>
        /// Maps direction to exactly "desc" or "asc", ignoring case and surrounding spaces.
        /// Anything else, including null, gives an empty string, so the database's default
        /// ascending order applies.
        /// </summary>
        private static string GetSortDirection(string direction)
        {
            if (string.IsNullOrEmpty(direction)) return string.Empty;
            string dir = direction.Trim();
            if (string.Equals(dir, "desc", StringComparison.OrdinalIgnoreCase)) return "desc";
            if (string.Equals(dir, "asc", StringComparison.OrdinalIgnoreCase)) return "asc";
            return string.Empty;
        }

        /// <summary>
        /// 获取总记录数
        /// </summary>
        public int GetCount(DbConnection connection)
        {
            string strSql = "select count(id) from role";
            // count(id) returns a single number, which Convert.ToInt32 turns into the total row
            // count.
            return Convert.ToInt32(DbHelper.ExecuteScalar(connection, CommandType.Text, PrepareSql(strSql)));
        }

        /// <summary>
        /// 获取当前条件下总记录数
        /// </summary>
        public int GetCount(DbConnection connection, string condition)
        {
            // The condition is the same kind of raw where text that GetPage takes, so passing the
            // same filter to both keeps page contents and totals consistent.
            StringBuilder strSql = new StringBuilder("select count(id) from role  ");
            if (!string.IsNullOrEmpty(condition))
                strSql.Append("where " + condition);
            return Convert.ToInt32(DbHelper.ExecuteScalar(connection, CommandType.Text, PrepareSql(strSql)));
        }
        #endregion

        #region 角色_权限管理
        public List<string> FindPermissionsByRoleId(string roleId, DbConnection connection)
        {
            List<string> permissionIds = new List<string>();
            // distinct collapses repeated links, because AssignPermissions inserts a new row on
            // every call even for a pair that is already stored.
            string strSql = "select distinct(permissionId) from role_permission where roleId =@roleId";
            DbParameter[] parameters = { DbHelper.MakeInParameter("@roleId", DbType.String, 64, roleId) };

            using (DbDataReader reader = DbHelper.ExecuteReader(connection, CommandType.Text, PrepareSql(strSql), parameters))
            {
                while (reader.Read())
                {
                    permissionIds.Add(reader["permissionId"].ToString());
                }
            }
            return permissionIds;
        }


        /// <summary>
        /// 分配权限
        /// </summary>
        public bool AssignPermissions(string roleId, string permissionId, DbConnection connection)
        {
            string strSql = "insert into role_permission (id,roleId,permissionId) values (@id,@roleId,@permissionId)";

            // Each link row gets its own NewID key, so assigning the same permission twice stores
            // two rows rather than failing.
            DbParameter[] parameters = { 
                                DbHelper.MakeInParameter("@id", DbType.String,64,NewID()),
					            DbHelper.MakeInParameter("@roleId", DbType.String,64,roleId),
					            DbHelper.MakeInParameter("@permissionId", DbType.String,64,permissionId)};

            return 1 == DbHelper.ExecuteNonQuery(connection, CommandType.Text, PrepareSql(strSql), parameters);
        }



        /// <summary>
        /// 删除权限
        /// </summary>
        public bool DeletePermissionsByRoleId(string roleId, DbConnection connection)
        {
            string strSql = "delete from role_permission where roleId=@roleId";
            DbParameter[] parameters = { DbHelper.MakeInParameter("@roleId", DbType.String, 64, roleId) };

            // Returns false when the role had no permission rows, so false does not by itself mean
            // the delete failed.
            return 0 < DbHelper.ExecuteNonQuery(connection, CommandType.Text, PrepareSql(strSql), parameters);
        }


        /// <summary>
        /// 删除角色与用户的关联
        /// </summary>
        public bool DeleteUserRefByRoleId(string roleId, DbConnection connection)
        {
            string strSql = "delete from role_user_ref where roleId=@roleId";
            DbParameter[] parameters = { DbHelper.MakeInParameter("@roleId", DbType.String, 64, roleId) };

            // As with permissions, a role with no user links returns false although nothing went
            // wrong.
            return 0 < DbHelper.ExecuteNonQuery(connection, CommandType.Text, PrepareSql(strSql), parameters);
        }




        /// <summary>
        /// 通过gid找出uid
        /// </summary>
        public List<string> FindUserIdsByGroupIds(List<string> groupIds, DbConnection connection)
        {
            List<string> userIds = new List<string>();
            // An empty list returns at once, since an empty in () clause would not be valid SQL.
            if (groupIds.Count == 0) return userIds;

            StringBuilder strSql = new StringBuilder();

            strSql.Append("select userId from group_user_ref ");

            StringBuilder strIds = new StringBuilder();
            List<DbParameter> parameters = new List<DbParameter>();
            // One named parameter per group id is built; for three ids the clause becomes where
            // groupId in (@groupId0,@groupId1,@groupId2) after the trailing comma is trimmed.
            for (int i = 0; i < groupIds.Count; i++)
            {
                string paramName = "@groupId" + i;
                strIds.AppendFormat("{0},", paramName);
                parameters.Add(DbHelper.MakeInParameter(paramName, DbType.String, 64, groupIds[i]));
            }
            strSql.AppendFormat("where groupId in ({0})", strIds.ToString().TrimEnd(new char[] { ',' }));


            using (DbDataReader reader = DbHelper.ExecuteReader(connection, CommandType.Text, PrepareSql(strSql), parameters.ToArray()))
            {
                while (reader.Read())
                {
                    // A user in several listed groups comes back once per group, so duplicates are
                    // dropped here, keeping the order in which each user was first read.
                    string userId = reader["userId"].ToString();
                    //防止重复uid的问题。。
                    if (!userIds.Contains(userId))
                        userIds.Add(userId);
                }
            }
            return userIds;
        }

        #endregion
    }
}
