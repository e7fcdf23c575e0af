/*
 * Reads and writes user accounts and their links to roles, work groups and wards, always on a
 * DbConnection the caller passes in. Every method builds SQL text, wraps the values as DbHelper
 * parameters, passes the text through PrepareSql and runs it with DbHelper. Reader rows are then
 * copied field by field into UserModel, RoleModel, GroupModel or WmWardModel objects. The link
 * tables role_user_ref, group_user_ref and wm_ward_user_ref get one new row per Allocate call and
 * are cleared per user by the matching Delete...FromUser method, so replacing a user's links means
 * deleting first and allocating after. FindByGroups and FindByRoles run two queries in turn, user
 * ids from a link table and then the user rows. No state is kept between calls; the connection is
 * the only thing shared.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Text;
using RendaDex.DBUtility;

using RendaDex.Media.IDAO;
using RendaDex.Media.Model.DB;
using RendaDex.Media.Model.DB.WM;

namespace RendaDex.Media.DBDAO
{
    /// <summary>
    /// Data access for users and their role, group and ward links. PrepareSql and NewID come from
    /// BaseDAO and are used by every statement here. The class holds no fields, and no method here
    /// opens or closes the connection; that stays with the caller.
    /// </summary>
    public class UserDAO:BaseDAO, IUserDAO
    {
        #region    IUserDAO 成员
        //分配角色
        public bool AllocateRoleToUser(string userId, IList<String> roleIdList, DbConnection conn)
        {
            // f starts true, so an empty roleIdList returns true without touching the database.
            bool f = true;
            foreach (var roleId in roleIdList)
            {
                // The && short-circuits: once f is false the single-role overload is not called
                // again, and the break then leaves the loop. Example: for roles [r1, r2, r3] where
                // r2's insert affects no row, r1 is inserted, r2 is tried, r3 is never sent, and
                // the result is false. The r1 row is not removed here.
                f=f && this.AllocateRoleToUser(userId, roleId, conn);
                if (!f) break;
            }
            return f;
        }
        /// <summary>
        /// 分配用户到角色
        /// </summary>
        public bool AllocateRoleToUser(string userId, string roleId, DbConnection conn)
        {
            // Each link row gets a fresh key from NewID. Calling this twice for the same user and
            // role therefore sends a second insert; it does not update the first row.
            StringBuilder sbSql = new StringBuilder();
            sbSql.Append("insert into role_user_ref(id,userId, roleId )");
            sbSql.Append(" values(@id,@userId,@roleId )");
            DbParameter[] parameters ={
                                   DbHelper.MakeInParameter("@id", DbType.String, 64, NewID()),
                                   DbHelper.MakeInParameter("@userId", DbType.String, 64, userId),
                                   DbHelper.MakeInParameter("@roleId", DbType.String, 64, roleId)
		                      };

            // True only when exactly one row was inserted.
            return 1 == DbHelper.ExecuteNonQuery(conn, CommandType.Text, PrepareSql(sbSql), parameters);
        }

        /// <summary>
        /// 查找角色正常的
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="conn"></param>
        /// <returns></returns>
        public List<RoleModel> FindRole(string userId, bool enable, DbConnection conn)
        {
            // The join through role_user_ref limits the roles to this user, and the state filter
            // keeps only those whose flag matches enable.
            string sql = @"select role.id , role.name,role.state from role inner join role_user_ref on role.id=role_user_ref.roleId where role_user_ref.userId=@userId and role.state=@state ";
            
            DbParameter[] paras = { 
                             DbHelper.MakeInParameter("@userId",DbType.String,64,userId), 
                             DbHelper.MakeInParameter("@state",DbType.String,1, enable?'1':'0')
                         };

            List<RoleModel> list = new List<RoleModel>();
            // The using block disposes the reader before the list is returned, which leaves the
            // connection free for the caller's next command.
            using (DbDataReader read = DbHelper.ExecuteReader(conn, CommandType.Text, PrepareSql(sql), paras))
            {
                while (read.Read())
                {
                    RoleModel role = new RoleModel();
                    // Each column goes through ToString, so a database NULL becomes an empty
                    // string, not null. The same holds for every mapped column in this class.
                    role.Id = read["id"].ToString();
                    role.Name = read["name"].ToString();
                    role.State = read["state"].ToString();
                    list.Add(role);
                }
            }
            return list;
        }

        /// <summary>根据用户Id删除授获分配的角色</summary>
        /// <param name="userId">用户Id</param>
        /// <returns>成功返回True,否则为False</returns>
        public bool DeleteRoleFromUser(string userId, DbConnection conn)
        {
            string strSql = "delete from role_user_ref where userId=@userId";
            DbParameter[] Params = { 
                    DbHelper.MakeInParameter("@userId", DbType.String, 64, userId)
                };

            // True when at least one link row was removed. A user who had no roles yields false
            // even though the statement ran without error.
            return DbHelper.ExecuteNonQuery(conn, CommandType.Text, PrepareSql(strSql), Params) > 0;
        }

        /// <summary>根据用户Id删除授获分配的病区</summary>
        /// <param name="userId">用户Id</param>
        /// <returns>成功返回True,否则为False</returns>
        public bool DeleteWardFromUser(string userId, DbConnection conn)
        {
            string strSql = "delete from wm_ward_user_ref where userId=@userId";
            DbParameter[] Params = { 
                    DbHelper.MakeInParameter("@userId", DbType.String, 64, userId)
                };

            // Same rule as DeleteRoleFromUser: false also means there was nothing to delete.
            return DbHelper.ExecuteNonQuery(conn, CommandType.Text, PrepareSql(strSql), Params) > 0;
        }


        //分配病区
        public bool AllocateWardToUser(string userId, IList<String> wardCodeList, DbConnection conn)
        {
            // Starts true, so an empty wardCodeList returns true and runs no insert.
            bool f = true;
            foreach (var wardCode in wardCodeList)
            {
                // Stops at the first failed insert, as in the role version. Wards linked earlier
                // in the loop stay linked.
                f = f && this.AllocateWardToUser(userId, wardCode, conn);
                if (!f) break;
            }
            return f;
        }
        /// <summary>
        /// 分配用户到病区
        /// </summary>
        private bool AllocateWardToUser(string userId, string wardCode, DbConnection conn)
        {
            // Unlike the role and group versions, this single-row overload is private, so outside
            // callers always go through the list form. The ward is linked by its code, not by a
            // ward id.
            StringBuilder sbSql = new StringBuilder();
            sbSql.Append("insert into wm_ward_user_ref(id,userId, ward_code )");
            sbSql.Append(" values(@id,@userId,@wardCode )");
            DbParameter[] parameters ={
                                   DbHelper.MakeInParameter("@id", DbType.String, 64, NewID()),
                                   DbHelper.MakeInParameter("@userId", DbType.String, 64, userId),
                                   DbHelper.MakeInParameter("@wardCode", DbType.String, 64, wardCode)
		                      };

            // True only when one row was written.
            return 1 == DbHelper.ExecuteNonQuery(conn, CommandType.Text, PrepareSql(sbSql), parameters);
        }

        //分配工作组
        public bool AllocateGroupToUser(string userId, IList<string> groupIdList, DbConnection conn)
        {
            // Empty groupIdList returns true with no statement sent.
            bool f = true;
            foreach (var groupId in groupIdList)
            {
                // Short-circuit plus break: no further group is tried after the first insert that
                // does not affect exactly one row.
                f=f && this.AllocateGroupToUser(userId, groupId, conn);
                if (!f) break;
            }
            return f;
        }

        /// <summary>
        /// 分配用户到工作组
        /// </summary>
        public bool AllocateGroupToUser(string userId, string groupId, DbConnection conn)
        {
            // Same shape as the role link insert: a new NewID key per call, and no check for an
            // existing user and group pair.
            StringBuilder sbSql = new StringBuilder();
            sbSql.Append("insert into group_user_ref(id,userId, groupId )");
            sbSql.Append(" values(@id,@userId,@groupId )");
            DbParameter[] parameters ={
                                   DbHelper.MakeInParameter("@id", DbType.String, 64, NewID()),
                                   DbHelper.MakeInParameter("@userId", DbType.String, 64, userId),
                                   DbHelper.MakeInParameter("@groupId", DbType.String, 64, groupId)
		                      };

            return 1 == DbHelper.ExecuteNonQuery(conn, CommandType.Text, PrepareSql(sbSql), parameters);
        }

        /// <summary>
        /// 根据用户Id找工组
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="conn"></param>
        /// <returns></returns>
        public List<GroupModel> FindGroup(string userId, DbConnection conn)
        {
            StringBuilder stringBuilder = new StringBuilder();
            // desc is bracketed because it is a SQL keyword; the reader below still looks the
            // column up by its plain name "desc".
            stringBuilder.Append("select g.id,g.parentId,g.code,g.name,g.[desc],g.remark  ");
            // The {group} token stays in the text given to PrepareSql, like {user} in the user
            // queries.
            stringBuilder.Append("from {group} as g ");
            stringBuilder.Append("inner join group_user_ref as ref on g.id=ref.groupId ");
            // Ordered by group name ascending, so callers get a stable display order.
            stringBuilder.Append("where ref.userId=@userId order by g.name asc");

            DbParameter[] parameters = {              
                    DbHelper.MakeInParameter("@userId", DbType.String, 64, userId)
                };

            List<GroupModel> list = new List<GroupModel>();

            using (DbDataReader reader = DbHelper.ExecuteReader(conn, CommandType.Text, PrepareSql(stringBuilder), parameters))
            {
                while (reader.Read())
                {
                    // The variable is named role but holds a GroupModel; all six selected columns
                    // are copied.
                    GroupModel role = new GroupModel();
                    role.Id = reader["id"].ToString();
                    role.ParentId = reader["parentId"].ToString();
                    role.Code = reader["code"].ToString();
                    role.Name = reader["name"].ToString();
                    role.Desc = reader["desc"].ToString();
                    role.Remark = reader["remark"].ToString();
                    list.Add(role);
                }
            }
            return list;
        }

        /// <summary>
        /// 根据用户Id找病区
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="conn"></param>
        /// <returns></returns>
        public List<WmWardModel> FindWard(string userId, DbConnection conn)
        {
            // Reads only the link table, so each WmWardModel carries just WardCode and its other
            // properties keep their defaults. A code linked twice to the same user appears twice.
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.Append("select ref.ward_code  ");
            stringBuilder.Append("from wm_ward_user_ref as ref ");
            stringBuilder.Append("where ref.userId=@userId ");

            DbParameter[] parameters = {              
                    DbHelper.MakeInParameter("@userId", DbType.String, 64, userId)
                };

            List<WmWardModel> list = new List<WmWardModel>();

            using (DbDataReader reader = DbHelper.ExecuteReader(conn, CommandType.Text, PrepareSql(stringBuilder), parameters))
            {
                while (reader.Read())
                {
                    WmWardModel role = new WmWardModel();
                    role.WardCode  = reader["ward_code"].ToString();
                    list.Add(role);
                }
            }
            return list;
        }

        /// <summary>
        /// Lists every ward code in wm_ward, with no link to any user.
        /// </summary>
        public List<WmWardModel> FindAllWard(DbConnection conn)
        {
            StringBuilder stringBuilder = new StringBuilder();
            // distinct collapses wards that share a code into one entry. The parameter array stays
            // empty because the query has no placeholders.
            stringBuilder.Append("select distinct ward_code  ");
            stringBuilder.Append("from wm_ward  ");
            
            DbParameter[] parameters = { };

            List<WmWardModel> list = new List<WmWardModel>();

            using (DbDataReader reader = DbHelper.ExecuteReader(conn, CommandType.Text, PrepareSql(stringBuilder), parameters))
            {
                while (reader.Read())
                {
                    WmWardModel role = new WmWardModel();
                    role.WardCode  = reader["ward_code"].ToString();
                    list.Add(role);
                }
            }
            return list;
        }

        /// <summary>
        /// All groups, ordered by name, with the same column mapping as FindGroup.
        /// </summary>
        public List<GroupModel> FindAllGroup(DbConnection conn)
        {
            string sql = "select id,parentId,code,name,[desc],remark from {group} order by name asc";

            List<GroupModel> list = new List<GroupModel>();

            // Uses the DbHelper overload without parameters, since the SQL has no placeholders.
            using (DbDataReader reader = DbHelper.ExecuteReader(conn, CommandType.Text, PrepareSql(sql)))
            {
                while (reader.Read())
                {
                    GroupModel model = new GroupModel();
                    model.Id = reader["id"].ToString();
                    model.ParentId = reader["parentId"].ToString();
                    model.Code = reader["code"].ToString();
                    model.Name = reader["name"].ToString();
                    model.Desc = reader["desc"].ToString();
                    model.Remark = reader["remark"].ToString();
                    list.Add(model);
                }
            }
            return list;
        }

        //删除用户和工作组的关系
        public bool DeleteGroupFromUser(string userId, DbConnection conn)
        {
            string strSql = " delete from group_user_ref where " +
                             " userId=@userId";
            DbParameter[] Params ={
                  DbHelper.MakeInParameter("@userId", DbType.String, 64, userId)
                };

            // True when at least one group link was removed; false also for a user with no groups.
            return DbHelper.ExecuteNonQuery(conn, CommandType.Text, PrepareSql(strSql), Params) > 0;
        }

        /// <summary>
        /// 根据用户Id查找角色权限
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="conn"></param>
        /// <returns></returns>
        public List<string> FindPermissionId(string userId, DbConnection conn)
        {
            //+<link>关联用户表可以过滤冻结角色
            string strSql = @"select distinct rp.permissionId as permissionId
                        from role_permission rp
                        left join role r on r.id=rp.roleId
                        left join role_user_ref ru on r.id=ru.roleId
                        where  r.state='1' and ru.userId=@userId";
            // The only input is the user id; the enabled-role flag is written into the SQL as the
            // literal '1'.
            DbParameter[] Params ={ 
                        DbHelper.MakeInParameter("@userId", DbType.String, 64, userId)
                };

            List<string> list = new List<string>();

            // The where clause tests columns from both left-joined tables, so only permissions of
            // enabled roles actually linked to the user survive. distinct keeps each permission id
            // once when several roles grant it. Example: roles A and B both grant p1 and A also
            // grants p2, so the result is p1 and p2, each once.
            using (DbDataReader reader = DbHelper.ExecuteReader(conn, CommandType.Text, PrepareSql(strSql), Params))
            {
                while (reader.Read())
                {
                    list.Add(reader["permissionId"].ToString());
                }
            }
            return list;
        }

        /// <summary>
        /// 登录ID查找
        /// </summary>
        /// <param name="loginId">登录ID</param>
        /// <returns>用户类</returns>
        public UserModel FindByLoginId(string loginId, DbConnection conn)
        {
            // Only null returns early; an empty loginId still runs the query and normally finds
            // nothing.
            if (loginId == null)
            {
                return null;
            }
            StringBuilder stringBuilder = new StringBuilder();
            // The columns are aliased (userId, userCode), so the mapping below must read those
            // aliases, not id and code. Changing an alias here means changing the matching reader
            // key.
            stringBuilder.Append("select user.id userId, user.account account, user.password password, user.code userCode, user.name name, user.state state, user.createTime createTime, user.modifyTime modifyTime, user.createUserId createUserId, user.modifyUserId modifyUserId, user.bak0, user.bak1,user.bak2,user.bak3,user.bak4,user.bak5,user.bak6,user.bak7,user.bak8,user.bak9,user.remark");
            stringBuilder.Append(" from user");
            stringBuilder.Append(" where account=@account");
            DbParameter[] parameters = {
                    DbHelper.MakeInParameter("@account", DbType.String, 64, loginId)
                };

            // Stays null when no row matches the account.
            UserModel user = null;

            using (DbDataReader reader = DbHelper.ExecuteReader(conn, CommandType.Text, PrepareSql(stringBuilder), parameters))
            {
                while (reader.Read())
                {
                    
                    user = new UserModel();
                    user.Id = reader["userId"].ToString();
                    user.Account = reader["account"].ToString();
                    user.Password = reader["password"].ToString();
                    user.Code = reader["userCode"].ToString();
                    user.Name = reader["name"].ToString();
                    user.State = reader["state"].ToString();
                    // An empty createTime, as from a NULL, is replaced by the current time instead
                    // of reaching Convert.ToDateTime. Any non-empty text must parse as a date, or
                    // Convert throws a FormatException.
                    user.CreateTime = string.Empty == reader["createTime"].ToString() ? DateTime.Now : Convert.ToDateTime(reader["createTime"].ToString());
                    user.ModifyTime = string.Empty == reader["modifyTime"].ToString() ? DateTime.Now : Convert.ToDateTime(reader["modifyTime"].ToString());
                    user.CreateUserId = reader["createUserId"].ToString();
                    user.ModifyUserId = reader["modifyUserId"].ToString();
                    user.Bak0 = reader["bak0"].ToString();
                    user.Bak1 = reader["bak1"].ToString();
                    user.Bak2 = reader["bak2"].ToString();
                    user.Bak3 = reader["bak3"].ToString();
                    user.Bak4 = reader["bak4"].ToString();
                    user.Bak5 = reader["bak5"].ToString();
                    user.Bak6 = reader["bak6"].ToString();
                    user.Bak7 = reader["bak7"].ToString();
                    user.Bak8 = reader["bak8"].ToString();
                    user.Bak9 = reader["bak9"].ToString();
                    user.Remark = reader["remark"].ToString();
                }

            }
            return user;
        }

        /// <summary>
        /// 名称查找
        /// </summary>
        /// <param name="name">名称</param>
        /// <returns>用户类</returns>
        public UserModel FindByName(string name, DbConnection conn)
        {
            // Both null and empty names return null without querying.
            if (string.IsNullOrEmpty(name))
            {
                return null;
            }
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.Append("select * ");
            stringBuilder.Append(" from user");
            // Matches the name exactly; the parameter carries the value, so no quoting is needed.
            stringBuilder.Append(" where name=@name");
            DbParameter[] parameters = {
                    DbHelper.MakeInParameter("@name", DbType.String, 64, name)
                };

            UserModel user = null;

            using (DbDataReader reader = DbHelper.ExecuteReader(conn, CommandType.Text, PrepareSql(stringBuilder), parameters))
            {
                // An if, not a while: when several users share a name, only the first row the
                // database returns is mapped.
                if (reader.Read())
                {
                    user = new UserModel();
                    // select * exposes the table's own column names, so this mapping reads id and
                    // code directly, unlike the aliased query in FindByLoginId.
                    user.Id = reader["id"].ToString();
                    user.Account = reader["account"].ToString();
                    user.Password = reader["password"].ToString();
                    user.Code = reader["code"].ToString();
                    user.Name = reader["name"].ToString();
                    user.State = reader["state"].ToString();
                    user.CreateTime = string.Empty == reader["createTime"].ToString() ? DateTime.Now : Convert.ToDateTime(reader["createTime"].ToString());
                    user.ModifyTime = string.Empty == reader["modifyTime"].ToString() ? DateTime.Now : Convert.ToDateTime(reader["modifyTime"].ToString());
                    user.CreateUserId = reader["createUserId"].ToString();
                    user.ModifyUserId = reader["modifyUserId"].ToString();
                    user.Bak0 = reader["bak0"].ToString();
                    user.Bak1 = reader["bak1"].ToString();
                    user.Bak2 = reader["bak2"].ToString();
                    user.Bak3 = reader["bak3"].ToString();
                    user.Bak4 = reader["bak4"].ToString();
                    user.Bak5 = reader["bak5"].ToString();
                    user.Bak6 = reader["bak6"].ToString();
                    user.Bak7 = reader["bak7"].ToString();
                    user.Bak8 = reader["bak8"].ToString();
                    user.Bak9 = reader["bak9"].ToString();
                    user.Remark = reader["remark"].ToString();
                }

            }
            return user;
        }

        /// <summary>
        /// Builds one paged, optionally filtered and sorted query over {user} and maps every
        /// returned row. Only the SQL text changes with the arguments; no parameters are sent.
        /// </summary>
        public IList<UserModel> GetPage(int start, int limit, string sort, string direction, string filter, DbConnection connection)
        {
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.Append("select id,account,[password],name,code,state,code,remark,createUserId,createTime,modifyUserId,modifyTime,");
            stringBuilder.Append(" bak0,bak1,bak2,bak3,bak4,bak5,bak6,bak7,bak8,bak9 ");
            stringBuilder.Append(" from {user} ");
            // filter goes in verbatim after where, so it must be a complete SQL condition. A null
            // or empty filter selects all users.
            if (!string.IsNullOrEmpty(filter))
                stringBuilder.Append("where " + filter + " ");
            // sort is used only if every character is a letter, digit, underscore or dot, e.g.
            // "name" or "u.createTime". Anything else, such as "name desc", drops the order by
            // clause entirely. direction matches "desc" ignoring case; any other value, null
            // included, gives asc.
            if (!string.IsNullOrEmpty(sort) && sort.All(ch => char.IsLetterOrDigit(ch) || ch == '_' || ch == '.'))
                stringBuilder.Append(string.Format("order by {0} {1} ", sort, "desc".Equals(direction, StringComparison.OrdinalIgnoreCase) ? "desc" : "asc"));
            // limit 0 turns paging off and returns every matching row. Otherwise start is the
            // offset and limit the count: start 20 and limit 10 produce "limit 20,10", rows 21 to
            // 30 of the ordered result.
            if (limit != 0)
            {
                stringBuilder.Append(string.Format("limit {0},{1}", start, limit));
            }
            IList<UserModel> users = new List<UserModel>();
            // No parameter array is passed, because every value was written into the SQL text
            // above.
            using (DbDataReader reader = DbHelper.ExecuteReader(connection, CommandType.Text, PrepareSql(stringBuilder)))
            {
                while (reader.Read())
                {
                    UserModel user = new UserModel();
                    user.Id = reader["id"].ToString();
                    user.Account = reader["account"].ToString();
                    user.Password = reader["password"].ToString();
                    user.Code = reader["code"].ToString();
                    user.Name = reader["name"].ToString();
                    user.State = reader["state"].ToString();
                    user.Remark = reader["remark"].ToString();
                    user.CreateUserId = reader["createUserId"].ToString();
                    // Same fallback as the single-user lookups: an empty time becomes
                    // DateTime.Now, and a non-empty one is parsed by Convert.ToDateTime.
                    user.CreateTime = string.IsNullOrEmpty(reader["createTime"].ToString()) ? DateTime.Now : Convert.ToDateTime(reader["createTime"].ToString());
                    user.ModifyUserId = reader["modifyUserId"].ToString();
                    user.ModifyTime = string.IsNullOrEmpty(reader["modifyTime"].ToString()) ? DateTime.Now : Convert.ToDateTime(reader["modifyTime"].ToString());
                    user.Bak0 = reader["bak0"].ToString();
                    user.Bak1 = reader["bak1"].ToString();
                    user.Bak2 = reader["bak2"].ToString();
                    user.Bak3 = reader["bak3"].ToString();
                    user.Bak4 = reader["bak4"].ToString();
                    user.Bak5 = reader["bak5"].ToString();
                    user.Bak6 = reader["bak6"].ToString();
                    user.Bak7 = reader["bak7"].ToString();
                    user.Bak8 = reader["bak8"].ToString();
                    user.Bak9 = reader["bak9"].ToString();
                    users.Add(user);
                }
            }
            return users;
        }

        /// <summary>根据Id查找实体类</summary>
        /// <param name="userId">Id</param>
        /// <returns>用户类</returns>
        public UserModel FindById(string userId, DbConnection conn)
        {
            // Looks the user up by primary key with select *, so the mapping below uses the
            // table's own column names.
            string strSql = "select *  from user where id=@id";
            DbParameter[] Params = {
                    DbHelper.MakeInParameter("@id", DbType.String, 64, userId)
                };

            UserModel user = null;

            using (DbDataReader reader = DbHelper.ExecuteReader(conn, CommandType.Text, PrepareSql(strSql), Params))
            {
                // Only the first row is read. The method returns null when no user has this id.
                if (reader.Read())
                {
                    user = new UserModel();
                    user.Id = reader["id"].ToString();
                    user.Account = reader["account"].ToString();
                    user.Password = reader["password"].ToString();
                    user.Code = reader["code"].ToString();
                    user.Name = reader["name"].ToString();
                    user.State = reader["state"].ToString();
                    // An empty time is replaced by DateTime.Now, so a user stored without times
                    // comes back stamped with the moment of reading.
                    user.CreateTime = string.Empty == reader["createTime"].ToString() ? DateTime.Now : Convert.ToDateTime(reader["createTime"].ToString());
                    user.ModifyTime = string.Empty == reader["modifyTime"].ToString() ? DateTime.Now : Convert.ToDateTime(reader["modifyTime"].ToString());
                    user.CreateUserId = reader["createUserId"].ToString();
                    user.ModifyUserId = reader["modifyUserId"].ToString();
                    user.Bak0 = reader["bak0"].ToString();
                    user.Bak1 = reader["bak1"].ToString();
                    user.Bak2 = reader["bak2"].ToString();
                    user.Bak3 = reader["bak3"].ToString();
                    user.Bak4 = reader["bak4"].ToString();
                    user.Bak5 = reader["bak5"].ToString();
                    user.Bak6 = reader["bak6"].ToString();
                    user.Bak7 = reader["bak7"].ToString();
                    user.Bak8 = reader["bak8"].ToString();
                    user.Bak9 = reader["bak9"].ToString();                    
                    user.Remark = reader["remark"].ToString();
                }

            }
            return user;
        }

        /// <summary>
        /// Tells whether any user already holds this account name.
        /// </summary>
        public bool ExistAccount(string account, DbConnection conn)
        {
            string strSql = "select count(id)  from user where account=@Account";
            DbParameter[] Params ={              
                    DbHelper.MakeInParameter("@account", DbType.String, 64, account)
                };

            // count(id) comes back as a provider-specific numeric object, which Convert.ToInt32
            // normalises. One or more matching rows give true.
            return Convert.ToInt32(DbHelper.ExecuteScalar(conn, CommandType.Text, PrepareSql(strSql), Params)) > 0;
        }

        /// <summary>
        /// 查找列表根据id
        /// </summary>
        /// <param name="userIds"></param>
        /// <param name="conn"></param>
        /// <returns></returns>
        public List<UserModel> FindByIds(List<string> userIds, DbConnection conn)
        {
            List<UserModel> list = new List<UserModel>();
            // Declared outside the loop but given a new UserModel for each found row, so the list
            // never holds the same instance twice.
            UserModel user = null;
            // One query per id, in input order. Ids with no user are skipped, so the result can be
            // shorter than userIds, and repeated ids give repeated entries. Example: for [a, x, a]
            // with no user x, two separate models for a are returned.
            foreach (string id in userIds)
            {
                StringBuilder stringBuilder = new StringBuilder();
                stringBuilder.Append("select * ");
                stringBuilder.Append(" from user");
                stringBuilder.Append(" where id=@id");
                DbParameter[] parameters = {
                        DbHelper.MakeInParameter("@id", DbType.String, 64, id)
                    };

                // Each reader is disposed before the next id's query starts, which keeps a single
                // open reader on the connection at a time.
                using (DbDataReader reader = DbHelper.ExecuteReader(conn, CommandType.Text, PrepareSql(stringBuilder), parameters))
                {
                    if (reader.Read())
                    {
                        user = new UserModel();
                        user.Id = reader["id"].ToString();
                        user.Account = reader["account"].ToString();
                        user.Password = reader["password"].ToString();
                        user.Code = reader["code"].ToString();
                        user.Name = reader["name"].ToString();
                        user.State = reader["state"].ToString();
                        user.CreateTime = string.Empty == reader["createTime"].ToString() ? DateTime.Now : Convert.ToDateTime(reader["createTime"].ToString());
                        user.ModifyTime = string.Empty == reader["modifyTime"].ToString() ? DateTime.Now : Convert.ToDateTime(reader["modifyTime"].ToString());
                        user.CreateUserId = reader["createUserId"].ToString();
                        user.ModifyUserId = reader["modifyUserId"].ToString();
                        user.Bak0 = reader["bak0"].ToString();
                        user.Bak1 = reader["bak1"].ToString();
                        user.Bak2 = reader["bak2"].ToString();
                        user.Bak3 = reader["bak3"].ToString();
                        user.Bak4 = reader["bak4"].ToString();
                        user.Bak5 = reader["bak5"].ToString();
                        user.Bak6 = reader["bak6"].ToString();
                        user.Bak7 = reader["bak7"].ToString();
                        user.Bak8 = reader["bak8"].ToString();
                        user.Bak9 = reader["bak9"].ToString();
                        user.Remark = reader["remark"].ToString();
                        list.Add(user);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Same column list and mapping as GetPage, with no filter, order or limit.
        /// </summary>
        public IList<UserModel> FindAll(DbConnection conn)
        {
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.Append("select id,account,[password],name,code,state,code,remark,createUserId,createTime,modifyUserId,modifyTime,");
            stringBuilder.Append(" bak0,bak1,bak2,bak3,bak4,bak5,bak6,bak7,bak8,bak9 ");
            stringBuilder.Append(" from {user} ");
            IList<UserModel> users = new List<UserModel>();
            using (DbDataReader reader = DbHelper.ExecuteReader(conn, CommandType.Text, PrepareSql(stringBuilder)))
            {
                while (reader.Read())
                {
                    UserModel user = new UserModel();
                    user.Id = reader["id"].ToString();
                    user.Account = reader["account"].ToString();
                    user.Password = reader["password"].ToString();
                    user.Code = reader["code"].ToString();
                    user.Name = reader["name"].ToString();
                    user.State = reader["state"].ToString();
                    user.Remark = reader["remark"].ToString();
                    user.CreateUserId = reader["createUserId"].ToString();
                    user.CreateTime = string.IsNullOrEmpty(reader["createTime"].ToString()) ? DateTime.Now : Convert.ToDateTime(reader["createTime"].ToString());
                    user.ModifyUserId = reader["modifyUserId"].ToString();
                    user.ModifyTime = string.IsNullOrEmpty(reader["modifyTime"].ToString()) ? DateTime.Now : Convert.ToDateTime(reader["modifyTime"].ToString());
                    user.Bak0 = reader["bak0"].ToString();
                    user.Bak1 = reader["bak1"].ToString();
                    user.Bak2 = reader["bak2"].ToString();
                    user.Bak3 = reader["bak3"].ToString();
                    user.Bak4 = reader["bak4"].ToString();
                    user.Bak5 = reader["bak5"].ToString();
                    user.Bak6 = reader["bak6"].ToString();
                    user.Bak7 = reader["bak7"].ToString();
                    user.Bak8 = reader["bak8"].ToString();
                    user.Bak9 = reader["bak9"].ToString();
                    users.Add(user);
                }
            }
            return users;
        }
        #region 删除用户
        /// <summary>登录Id删除用户</summary>
        /// <param name="loginId">登录Id</param>
        /// <returns>成功返回True,失败返回False</returns>
        public bool DeleteByLoginId(string loginId, DbConnection conn)
        {
            // Deletes by account name, not by primary key.
            string strSql = "delete from {user} where account=@account";

            DbParameter[] Params = { 
                    DbHelper.MakeInParameter("@account", DbType.String, 64, loginId)
                };

            // True only when exactly one row was deleted; no match returns false.
            return 1 == DbHelper.ExecuteNonQuery(conn, CommandType.Text, PrepareSql(strSql), Params);
        }

        /// <summary>根据Id删除用户</summary>
        /// <param name="id">查询主键ID</param>
        /// <returns>成功返回True,失败返回False</returns>
        public bool DeleteById(string id, DbConnection conn)
        {
            // Deletes by primary key; this parameter is declared with size 200, where the other id
            // parameters use 64.
            string strSql = "delete from {user} where id=@id";

            DbParameter[] Params = { 
                    DbHelper.MakeInParameter("@id", DbType.String, 200, id)
                };

            // True only for exactly one deleted row.
            return 1 == DbHelper.ExecuteNonQuery(conn, CommandType.Text, PrepareSql(strSql), Params);
        }

        /// <summary>批量删除用户</summary>
        /// <param name="idList">查询主键ID</param>
        /// <returns>成功返回True,失败返回False</returns>
        public bool DeleteById(IList<string> idList, DbConnection conn)
        {
            // Sends one delete per id, in list order, through the single-id overload.
            foreach (var id in idList) this.DeleteById(id, conn);
            return true;
        }


        #endregion //删除用户

        /// <summary>
        /// Removes rows from weixinuser whose userId is in idList, all in one statement with one
        /// parameter per id.
        /// </summary>
        public bool DeleteWeChatById(IList<string> idList, DbConnection conn)
        {
            StringBuilder stringBuilder = new StringBuilder();
            List<DbParameter> parameters = new List<DbParameter>();
            foreach (var id in idList)
            {
                // Parameter names come from the running count: the first id is @id0, the second
                // @id1, and so on. Each name is unique within the statement.
                string paramName = "@id" + parameters.Count;
                // Builds the placeholder list "@id0,@id1," with a trailing comma that is trimmed
                // below.
                stringBuilder.AppendFormat("{0},", paramName);
                parameters.Add(DbHelper.MakeInParameter(paramName, DbType.String, 64, id));
            }

            // An empty idList builds no placeholders, so the method returns false without sending
            // any SQL; "in ()" is never produced.
            if (stringBuilder.Length > 0)
            {
                // Drops the trailing comma, so "@id0,@id1," becomes "@id0,@id1".
                stringBuilder.Remove(stringBuilder.Length - 1, 1);
                string sql = string.Format("delete from weixinuser where userId in ({0})", stringBuilder.ToString());
                // True only when the affected row count equals the number of ids. Example: ids [a,
                // b], each with one row, give 2 == 2 and true; if b has no row, 1 != 2 gives
                // false, but a's row is still deleted.
                return DbHelper.ExecuteNonQuery(conn, CommandType.Text, PrepareSql(sql), parameters.ToArray()) == idList.Count;
            }
            return false;
        }
        /// <summary>
        /// Inserts one user row and returns its id, or an empty string when the insert does not
        /// affect exactly one row.
        /// </summary>
        public string Add(UserModel sysUserModel, DbConnection conn)
        {
            if (sysUserModel == null)
            {
                // A null model is rejected before any SQL is built.
                throw new ArgumentNullException("sysUserModel");
            }

            if (string.IsNullOrEmpty(sysUserModel.Id))
            {
                // A missing id is filled with a new GUID string. This writes to the caller's
                // model, so after the call sysUserModel.Id holds the key that was stored.
                sysUserModel.Id = Guid.NewGuid().ToString();
            }

            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.Append("insert into {user} ");
            // password is bracketed in the column list, as in the select statements; the column
            // order need not match the parameter order, because values bind by name.
            stringBuilder.Append("(id,account,[password],state,name,code,createUserId,createTime,modifyUserId,modifyTime,remark,");
            stringBuilder.Append("bak0,bak1,bak2,bak3,bak4,bak5,bak6,bak7,bak8,bak9 )");
            stringBuilder.Append("values(@id,@account,@password,@state,@name,@code,@createUserId,@createTime,@modifyUserId,@modifyTime,@remark,");
            stringBuilder.Append("@bak0,@bak1,@bak2,@bak3,@bak4,@bak5,@bak6,@bak7,@bak8,@bak9 )");

            // Declared sizes vary by column: 1 for state, 128 for password and name, 300 for each
            // bak field. CreateTime and ModifyTime are sent as DateTime values taken straight from
            // the model.
            DbParameter[] parameters ={
                                   DbHelper.MakeInParameter("@id", DbType.String, 64, sysUserModel.Id),
                                   DbHelper.MakeInParameter("@account", DbType.String, 64, sysUserModel.Account),
                                   DbHelper.MakeInParameter("@password", DbType.String, 128, sysUserModel.Password),
                                   DbHelper.MakeInParameter("@state", DbType.String, 1, sysUserModel.State),
                                   DbHelper.MakeInParameter("@name", DbType.String, 128, sysUserModel.Name),
                                   DbHelper.MakeInParameter("@code", DbType.String, 64, sysUserModel.Code),
                                   DbHelper.MakeInParameter("@createUserId", DbType.String, 40, sysUserModel.CreateUserId),
                                   DbHelper.MakeInParameter("@createTime", DbType.DateTime, 50, sysUserModel.CreateTime),
                                   DbHelper.MakeInParameter("@modifyUserId", DbType.String, 40, sysUserModel.ModifyUserId),
                                   DbHelper.MakeInParameter("@modifyTime", DbType.DateTime, 50, sysUserModel.ModifyTime),
                                   DbHelper.MakeInParameter("@remark", DbType.String, 50, sysUserModel.Remark),
                                   DbHelper.MakeInParameter("@bak0", DbType.String, 300, sysUserModel.Bak0),
                                   DbHelper.MakeInParameter("@bak1", DbType.String, 300, sysUserModel.Bak1),
                                   DbHelper.MakeInParameter("@bak2", DbType.String, 300, sysUserModel.Bak2),
                                   DbHelper.MakeInParameter("@bak3", DbType.String, 300, sysUserModel.Bak3),
                                   DbHelper.MakeInParameter("@bak4", DbType.String, 300, sysUserModel.Bak4),
                                   DbHelper.MakeInParameter("@bak5", DbType.String, 300, sysUserModel.Bak5),
                                   DbHelper.MakeInParameter("@bak6", DbType.String, 300, sysUserModel.Bak6),
                                   DbHelper.MakeInParameter("@bak7", DbType.String, 300, sysUserModel.Bak7),
                                   DbHelper.MakeInParameter("@bak8", DbType.String, 300, sysUserModel.Bak8),
                                   DbHelper.MakeInParameter("@bak9", DbType.String, 300, sysUserModel.Bak9)
		                      };
            // ret is the number of inserted rows reported by DbHelper.
            int ret = DbHelper.ExecuteNonQuery(conn, CommandType.Text, PrepareSql(stringBuilder), parameters);
            if (ret == 1)
                return sysUserModel.Id;
            else
                return string.Empty;
        }

        /// <summary>
        /// Overwrites every stored column of the user with the model's values, found by id.
        /// </summary>
        public bool Modify(UserModel sysUserModel, DbConnection conn)
        {
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.Append("update {user} set ");
            // createUserId and createTime are also overwritten, so the model must carry the
            // original creation data or it will be replaced with whatever the model holds.
            stringBuilder.Append("account=@account,[password]=@password,code=@code,remark=@remark,name=@name,state=@state,createUserId=@createUserId,createTime=@createTime,modifyUserId=@modifyUserId,modifyTime=@modifyTime,");
            stringBuilder.Append("bak0=@bak0,bak1=@bak1,bak2=@bak2,bak3=@bak3,bak4=@bak4,bak5=@bak5,bak6=@bak6,bak7=@bak7,bak8=@bak8,bak9=@bak9 where id=@id");

            DbParameter[] parameters ={
                                   DbHelper.MakeInParameter("@id", DbType.String, 64, sysUserModel.Id),
                                   DbHelper.MakeInParameter("@account", DbType.String, 64, sysUserModel.Account),
                                   DbHelper.MakeInParameter("@password", DbType.String, 128, sysUserModel.Password),
                                   DbHelper.MakeInParameter("@state", DbType.String, 1, sysUserModel.State),
                                   DbHelper.MakeInParameter("@name", DbType.String, 128, sysUserModel.Name),
                                   DbHelper.MakeInParameter("@code", DbType.String, 64, sysUserModel.Code),
                                   DbHelper.MakeInParameter("@createUserId", DbType.String, 40, sysUserModel.CreateUserId),
                                   DbHelper.MakeInParameter("@createTime", DbType.DateTime, 50, sysUserModel.CreateTime),
                                   DbHelper.MakeInParameter("@modifyUserId", DbType.String, 40, sysUserModel.ModifyUserId),
                                   DbHelper.MakeInParameter("@modifyTime", DbType.DateTime, 50, sysUserModel.ModifyTime),
                                   DbHelper.MakeInParameter("@remark", DbType.String, 50, sysUserModel.Remark),
                                   DbHelper.MakeInParameter("@bak0", DbType.String, 300, sysUserModel.Bak0),
                                   DbHelper.MakeInParameter("@bak1", DbType.String, 300, sysUserModel.Bak1),
                                   DbHelper.MakeInParameter("@bak2", DbType.String, 300, sysUserModel.Bak2),
                                   DbHelper.MakeInParameter("@bak3", DbType.String, 300, sysUserModel.Bak3),
                                   DbHelper.MakeInParameter("@bak4", DbType.String, 300, sysUserModel.Bak4),
                                   DbHelper.MakeInParameter("@bak5", DbType.String, 300, sysUserModel.Bak5),
                                   DbHelper.MakeInParameter("@bak6", DbType.String, 300, sysUserModel.Bak6),
                                   DbHelper.MakeInParameter("@bak7", DbType.String, 300, sysUserModel.Bak7),
                                   DbHelper.MakeInParameter("@bak8", DbType.String, 300, sysUserModel.Bak8),
                                   DbHelper.MakeInParameter("@bak9", DbType.String, 300, sysUserModel.Bak9)
		                      };
            // True only when exactly one row matched the id; an unknown id gives false.
            return 1 == DbHelper.ExecuteNonQuery(conn, CommandType.Text, PrepareSql(stringBuilder), parameters);
        }

        /// <summary>
        /// Changes only the password column for the given account name.
        /// </summary>
        public bool ModifyPassword(string account, string password, DbConnection conn)
        {
            // The password is stored as given; any hashing must happen before this call.
            string strSql = @"update user set password=@password where account=@account";

            DbParameter[] Params ={
                                     DbHelper.MakeInParameter("@account", DbType.String, 64, account),
                                     DbHelper.MakeInParameter("@password",DbType.String,128,password)
		                      };

            // True when exactly one account matched.
            return 1 == DbHelper.ExecuteNonQuery(conn, CommandType.Text, PrepareSql(strSql), Params);
        }


        /// <summary>
        /// Finds the users linked to any of the given groups: first their ids from group_user_ref,
        /// then the user rows in one IN query.
        /// </summary>
        public IList<UserModel> FindByGroups(IList<GroupModel> groups, DbConnection conn)
        {
            //由工作组查找userId
            List<string> userIds = FindIdByGroup(groups, conn);
            List<UserModel> users = new List<UserModel>();
            // No groups, or groups without members, return an empty list and skip the second
            // query.
            if (userIds.Count < 1)
                return users;

            List<DbParameter> parameters = new List<DbParameter>();
            // Builds "(@id0,@id1,...)" with one parameter per id, so id values never enter the SQL
            // text.
            StringBuilder strid = new StringBuilder("(");
            // A user in two of the groups appears twice in userIds. That only repeats a value in
            // the IN list, so the user row still comes back once. Example: user u in g1 and g2
            // gives @id0 = u and @id1 = u and a single row for u.
            foreach (var id in userIds)
            {
                string paramName = "@id" + parameters.Count;
                strid.AppendFormat("{0},", paramName);
                parameters.Add(DbHelper.MakeInParameter(paramName, DbType.String, 64, id));
            }
            // Removes the last comma before the closing parenthesis: "(@id0,@id1," becomes
            // "(@id0,@id1)".
            strid.Remove(strid.Length - 1, 1);
            strid.Append(")");

            //由userId查找User
            StringBuilder sb = new StringBuilder();
            sb.Append("select id,account,[password],name,state,code,remark,createUserId,createTime,modifyUserId,modifyTime,");
            sb.Append("bak0,bak1,bak2,bak3,bak4,bak5,bak6,bak7,bak8,bak9 ");
            sb.Append("from {user} ");
            sb.AppendFormat("where id in {0}", strid.ToString());

            // The reader from FindIdByGroup is already disposed at this point, so this second
            // query does not overlap it on the same connection.
            using (DbDataReader reader = DbHelper.ExecuteReader(conn, CommandType.Text, PrepareSql(sb), parameters.ToArray()))
            {
                while (reader.Read())
                {
                    UserModel user = new UserModel();
                    user.Id = reader["id"].ToString();
                    user.Account = reader["account"].ToString();
                    user.Password = reader["password"].ToString();
                    user.Code = reader["code"].ToString();
                    user.Name = reader["name"].ToString();
                    user.State = reader["state"].ToString();
                    user.Remark = reader["remark"].ToString();
                    user.CreateUserId = reader["createUserId"].ToString();
                    user.CreateTime = string.IsNullOrEmpty(reader["createTime"].ToString()) ? DateTime.Now : Convert.ToDateTime(reader["createTime"].ToString());
                    user.ModifyUserId = reader["modifyUserId"].ToString();
                    user.ModifyTime = string.IsNullOrEmpty(reader["modifyTime"].ToString()) ? DateTime.Now : Convert.ToDateTime(reader["modifyTime"].ToString());
                    user.Bak0 = reader["bak0"].ToString();
                    user.Bak1 = reader["bak1"].ToString();
                    user.Bak2 = reader["bak2"].ToString();
                    user.Bak3 = reader["bak3"].ToString();
                    user.Bak4 = reader["bak4"].ToString();
                    user.Bak5 = reader["bak5"].ToString();
                    user.Bak6 = reader["bak6"].ToString();
                    user.Bak7 = reader["bak7"].ToString();
                    user.Bak8 = reader["bak8"].ToString();
                    user.Bak9 = reader["bak9"].ToString();
                    users.Add(user);
                }
            }
            return users;
        }
        /// <summary>
        /// Returns the user ids linked to any of the groups, one entry per link row, so duplicates
        /// are possible.
        /// </summary>
        private List<string> FindIdByGroup(IList<GroupModel> groups, DbConnection con)
        {
            List<string> userIds = new List<string>();

            // An empty group list returns at once, which avoids sending an empty IN list.
            if (groups.Count < 1)
                return userIds;

            string sql = "select UserId from group_user_ref where groupId in";

            List<DbParameter> parameters = new List<DbParameter>();
            StringBuilder strids = new StringBuilder("(");
            foreach (GroupModel group in groups)
            {
                // Parameters are named @groupId0, @groupId1 and so on, one per group, in list
                // order.
                string paramName = "@groupId" + parameters.Count;
                strids.AppendFormat("{0},", paramName);
                parameters.Add(DbHelper.MakeInParameter(paramName, DbType.String, 64, group.Id));
            }
            // Trims the trailing comma; the list cannot be empty here because of the early return
            // above.
            strids.Remove(strids.Length - 1, 1);
            strids.Append(")");
            // The SQL text ends with "in", so the parenthesised list is appended directly, giving
            // "in(@groupId0,...)".
            sql += strids.ToString();

            using (DbDataReader reader = DbHelper.ExecuteReader(con, CommandType.Text, PrepareSql(sql), parameters.ToArray()))
            {
                while (reader.Read())
                {
                    // Reads UserId, the spelling used in the select list.
                    userIds.Add(reader["UserId"].ToString());
                }
            }

            return userIds;
        }


        /// <summary>
        /// Role counterpart of FindIdByGroup: one id per role_user_ref row whose roleId is in the
        /// list. The role's state is not checked.
        /// </summary>
        private List<string> FindIdByRole(IList<RoleModel> roles, DbConnection con)
        {
            List<string> userIds = new List<string>();

            // An empty role list returns an empty list without a query.
            if (roles.Count < 1)
                return userIds;

            string sql = "select UserId from role_user_ref where roleId in";

            List<DbParameter> parameters = new List<DbParameter>();
            StringBuilder strids = new StringBuilder("(");
            foreach (RoleModel role in roles)
            {
                // Placeholders are @roleId0, @roleId1 and so on, built the same way as in
                // FindIdByGroup.
                string paramName = "@roleId" + parameters.Count;
                strids.AppendFormat("{0},", paramName);
                parameters.Add(DbHelper.MakeInParameter(paramName, DbType.String, 64, role.Id));
            }
            strids.Remove(strids.Length - 1, 1);
            strids.Append(")");
            sql += strids.ToString();

            using (DbDataReader reader = DbHelper.ExecuteReader(con, CommandType.Text, PrepareSql(sql), parameters.ToArray()))
            {
                while (reader.Read())
                {
                    userIds.Add(reader["UserId"].ToString());
                }
            }

            return userIds;
        }

        /// <summary>
        /// Finds the users linked to any of the given roles: ids from role_user_ref first, then the
        /// user rows in one IN query.
        /// </summary>
        public IList<UserModel> FindByRoles(IList<RoleModel> roles, DbConnection conn)
        {
            //由角色查找userId
            List<string> userIds = FindIdByRole(roles, conn);
            List<UserModel> users = new List<UserModel>();
            // The users list is returned only for this empty case; rows from the query go into
            // userlist.
            if (userIds.Count < 1)
                return users;

            List<DbParameter> parameters = new List<DbParameter>();
            // Same placeholder build as FindByGroups: one @idN parameter per collected id, and
            // duplicate ids return one row each.
            StringBuilder strid = new StringBuilder("(");
            foreach (var id in userIds)
            {
                string paramName = "@id" + parameters.Count;
                strid.AppendFormat("{0},", paramName);
                parameters.Add(DbHelper.MakeInParameter(paramName, DbType.String, 64, id));
            }
            strid.Remove(strid.Length - 1, 1);
            strid.Append(")");

            //由userId查找User
            StringBuilder sb = new StringBuilder();
            sb.Append("select id,account,[password],name,state,code,remark,createUserId,createTime,modifyUserId,modifyTime,");
            sb.Append("bak0,bak1,bak2,bak3,bak4,bak5,bak6,bak7,bak8,bak9 ");
            sb.Append("from {user} ");
            sb.AppendFormat("where id in {0}", strid.ToString());
            List<UserModel> userlist = new List<UserModel>();
            // Runs after FindIdByRole has closed its reader, so only one reader is open on conn at
            // a time.
            using (DbDataReader reader = DbHelper.ExecuteReader(conn, CommandType.Text, PrepareSql(sb), parameters.ToArray()))
            {
                while (reader.Read())
                {
                    UserModel user = new UserModel();
                    user.Id = reader["id"].ToString();
                    user.Account = reader["account"].ToString();
                    user.Password = reader["password"].ToString();
                    user.Code = reader["code"].ToString();
                    user.Name = reader["name"].ToString();
                    user.State = reader["state"].ToString();
                    user.Remark = reader["remark"].ToString();
                    user.CreateUserId = reader["createUserId"].ToString();
                    user.CreateTime = string.IsNullOrEmpty(reader["createTime"].ToString()) ? DateTime.Now : Convert.ToDateTime(reader["createTime"].ToString());
                    user.ModifyUserId = reader["modifyUserId"].ToString();
                    user.ModifyTime = string.IsNullOrEmpty(reader["modifyTime"].ToString()) ? DateTime.Now : Convert.ToDateTime(reader["modifyTime"].ToString());
                    user.Bak0 = reader["bak0"].ToString();
                    user.Bak1 = reader["bak1"].ToString();
                    user.Bak2 = reader["bak2"].ToString();
                    user.Bak3 = reader["bak3"].ToString();
                    user.Bak4 = reader["bak4"].ToString();
                    user.Bak5 = reader["bak5"].ToString();
                    user.Bak6 = reader["bak6"].ToString();
                    user.Bak7 = reader["bak7"].ToString();
                    user.Bak8 = reader["bak8"].ToString();
                    user.Bak9 = reader["bak9"].ToString();
                    userlist.Add(user);
                }
            }
            return userlist;
        }
        /// <summary>
        /// 获取用户总数
        /// </summary>
        /// <returns></returns>
        public int GetCount(DbConnection connection)
        {
            // Counts all users with no condition.
            string strSql = "select count(id) from user";

            // The scalar is converted with Convert.ToInt32, whatever numeric type the provider
            // returns.
            return Convert.ToInt32(DbHelper.ExecuteScalar(connection, CommandType.Text, PrepareSql(strSql)));
        }

        /// <summary>
        /// Counts users matching a raw SQL condition.
        /// </summary>
        public int GetCount(DbConnection connection, string condition)
        {
            StringBuilder strSql = new StringBuilder("select count(id) from user  ");
            // condition goes in verbatim after where; null or empty counts every user, the same as
            // the overload without a condition.
            if (!string.IsNullOrEmpty(condition))
                strSql.Append("where " + condition);

            return Convert.ToInt32(DbHelper.ExecuteScalar(connection, CommandType.Text, PrepareSql(strSql)));
        }
        /// <summary>
        /// 获取数据库所有的用户Id
        /// </summary>
        /// <param name="connection"></param>
        /// <returns></returns>
        public List<string> FindAllUserIds(DbConnection connection)
        {
            // Returns every user id in database order, one entry per row.
            string strSql = "select id from user";

            List<string> list = new List<string>();
            using (DbDataReader reader = DbHelper.ExecuteReader(connection, CommandType.Text, PrepareSql(strSql)))
            {
                while (reader.Read())
                {
                    // Ids are read as strings through ToString, like the other id columns in this
                    // class.
                    list.Add(reader["id"].ToString());
                }
            }

            return list;
        }
        #endregion
    }
}
