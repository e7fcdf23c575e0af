/*
 * Reads and writes rows of a group table that forms a tree through each row's parentId, and maps
 * each row to a GroupModel. Each method builds its SQL text and creates parameters through
 * DbHelper.MakeInParameter. It then passes the text through PrepareSql and runs it on the
 * DbConnection the caller hands in, so no connection or transaction is opened here. A null or
 * empty parentId marks a top-level group in the child queries. Delete clears the group_player_ref
 * and group_user_ref link rows before the group row, and FindAllGroupByUserIds with
 * FindChildrenGroupByUserIds walks down the tree from a user's groups.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Text;
using RendaDex.DBUtility;
using RendaDex.Media.IDAO;
using RendaDex.Media.Model.DB;

namespace RendaDex.Media.DBDAO
{
    public class GroupDAO : BaseDAO, IGroupDAO
    {
        /// <summary>
        /// Returns the direct children of parentId, sorted by code and then name. A null or empty
        /// parentId selects the top-level groups instead.
        /// </summary>
        public List<GroupModel> GetChildrenByParentId(string parentId, DbConnection conn)
        {
            StringBuilder sbSQL = new StringBuilder();
            sbSQL.Append("select *");
            sbSQL.Append(" from {group} ");
            if (string.IsNullOrEmpty(parentId))
            {
                // Top-level groups may store either NULL or '' in parentId, so both are matched.
                // Plain equality would miss NULL, because a comparison with NULL is never true in
                // SQL.
                sbSQL.Append(" where parentId is null or parentId=''");
            }
            else
                sbSQL.Append(" where parentId = @parentId");
            sbSQL.Append(" order by code, name asc");

            // The parameter is built even in the top-level case, where the text has no @parentId
            // placeholder.
            DbParameter[] paramObjects = {
                                             DbHelper.MakeInParameter("@parentId",DbType.String,64,parentId)
                                         };

            List<GroupModel> groups = new List<GroupModel>();
            using (var reader = DbHelper.ExecuteReader(conn, CommandType.Text, PrepareSql(sbSQL), paramObjects))
            {
                while (reader.Read())
                {
                    GroupModel group = new GroupModel();
                    // A NULL column reads as DBNull, whose ToString gives the empty string, so a
                    // top-level group comes back with ParentId "" rather than null.
                    group.Id = reader["id"].ToString();
                    group.ParentId = reader["parentId"].ToString();
                    group.Code = reader["code"].ToString();
                    group.Name = reader["name"].ToString();
                    group.Desc = reader["desc"].ToString();
                    group.Remark = reader["remark"].ToString();
                    groups.Add(group);
                }
            }
            return groups;
        }

        /// <summary>
        /// 新增部门类型
        /// </summary>
        /// <param name="groupModel"></param>
        /// <param name="connection"></param>
        /// <returns>返回新增部门类型的id值</returns>
        public string Add(GroupModel groupModel, DbConnection connection)
        {
            // A null model gets the same empty-string result as a failed insert.
            if (groupModel == null)
                return string.Empty;
            // The new id is written into the caller's model before the insert, so the model
            // carries it even when the insert fails and "" is returned.
            groupModel.Id = NewID();
            StringBuilder sbSQL = new StringBuilder();
            // desc is bracketed because DESC is an SQL keyword.
            sbSQL.Append("Insert Into {group} (id,parentId,code,name,[desc],remark)");
            sbSQL.Append("Values (@id,@parentId,@code,@name,@desc,@remark)");

            DbParameter[] paramObjects = {
                                             DbHelper.MakeInParameter("@id",DbType.String,64,groupModel.Id),
                                             DbHelper.MakeInParameter("@parentId",DbType.String,64,groupModel.ParentId),
                                             DbHelper.MakeInParameter("@code",DbType.String,64,groupModel.Code),
                                             DbHelper.MakeInParameter("@name",DbType.String,128,groupModel.Name),
                                             DbHelper.MakeInParameter("@desc",DbType.String,256,groupModel.Desc),
                                             DbHelper.MakeInParameter("@remark",DbType.String,64,groupModel.Remark)
                                         };
            // Only exactly one affected row counts as success.
            if (DbHelper.ExecuteNonQuery(connection, CommandType.Text, PrepareSql(sbSQL), paramObjects) == 1)
                return groupModel.Id;
            else
                return string.Empty;
        }

        /// <summary>
        /// 根据部门类型id获取部门类型对象，此对象属性值基本完整
        /// </summary>
        /// <param name="id">部门类型id值</param>
        /// <param name="connection"></param>
        /// <returns>一个部门模型对象</returns>
        public GroupModel FindByID(string id, DbConnection connection)
        {
            // Stays null when no row has this id.
            GroupModel groupModel = null;

            StringBuilder sbSQL = new StringBuilder();
            sbSQL.Append("select id,parentId,code,name,[desc],remark ");
            sbSQL.Append("from {group} ");
            sbSQL.Append("where id=@id");

            DbParameter[] paramObjects = {
                                             DbHelper.MakeInParameter("@id",DbType.String,64,id)
                                         };

            using (var reader = DbHelper.ExecuteReader(connection, CommandType.Text, PrepareSql(sbSQL), paramObjects))
            {
                // Only the first row is read, since id is expected to match at most one row.
                if (reader.Read())
                {
                    groupModel = new GroupModel();
                    groupModel.Id = reader["id"].ToString();
                    groupModel.ParentId = reader["parentId"].ToString();
                    groupModel.Code = reader["code"].ToString();
                    groupModel.Name = reader["name"].ToString();
                    groupModel.Desc = reader["desc"].ToString();
                    groupModel.Remark = reader["remark"].ToString();
                }
            }
            return groupModel;
        }

        /// <summary>
        /// 根据部门类型的id值删除一个部门类型，并删除其分组设备及分组用户关联数据
        /// </summary>
        /// <param name="id"></param>
        /// <param name="connection"></param>
        /// <returns></returns>
        public bool Delete(string id, DbConnection connection)
        {
            StringBuilder sbSQL = new StringBuilder();
            sbSQL.Append("delete from {group} ");
            sbSQL.Append("where id=@id");

            DbParameter[] paramObjects = {
                                            DbHelper.MakeInParameter("@id",DbType.String,64,id)
                                         };
            // The link rows in group_player_ref and group_user_ref are removed first, whether or
            // not the group row exists, and their results are not checked. Rows whose parentId
            // points at this group are not touched here.
            DeleteGroupPlayerRef(id, connection);
            DeleteGroupUserRef(id, connection);
            // True only when exactly one group row was deleted. An unknown id gives false after
            // the link deletes have already run.
            return (DbHelper.ExecuteNonQuery(connection, CommandType.Text, PrepareSql(sbSQL), paramObjects) == 1);
        }

        /// <summary>
        /// 修改已存在的部门类型
        /// </summary>
        /// <param name="groupModel"></param>
        /// <param name="connection"></param>
        /// <returns></returns>
        public bool Modify(GroupModel groupModel, DbConnection connection)
        {
            // Every column except id is overwritten from the model, so fields the caller left
            // unset are written as well.
            StringBuilder sbSQL = new StringBuilder();
            sbSQL.Append("update  {group}  set ");
            sbSQL.Append("parentId=@parentId ,code=@code,name=@name,[desc]=@desc,remark=@remark  ");
            sbSQL.Append(" where id=@id");

            // The parameters follow the order of the placeholders in the text, with @id last to
            // match the where clause.
            DbParameter[] paramObjects = {
                                             DbHelper.MakeInParameter("@parentId",DbType.String,64,groupModel.ParentId),
                                             DbHelper.MakeInParameter("@code",DbType.String,64,groupModel.Code),
                                             DbHelper.MakeInParameter("@name",DbType.String,128,groupModel.Name),
                                             DbHelper.MakeInParameter("@desc",DbType.String,256,groupModel.Desc),
                                             DbHelper.MakeInParameter("@remark",DbType.String,64,groupModel.Remark),
                                             DbHelper.MakeInParameter("@id",DbType.String,64,groupModel.Id)
                                         };
            // False when no row has groupModel.Id, and also when more than one row matched.
            return (DbHelper.ExecuteNonQuery(connection, CommandType.Text, PrepareSql(sbSQL), paramObjects) == 1);
        }

        /// <summary>
        /// 根据父结点id查找子结点个数
        /// </summary>
        /// <param name="parentId">父结点id</param>
        /// <param name="connection"></param>
        /// <returns>总数</returns>
        public int GetChildrenCount(string parentId, DbConnection connection)
        {
            StringBuilder sbSQL = new StringBuilder();
            sbSQL.Append("select count(*)  from {group} ");
            // Uses the same top-level rule as GetChildrenByParentId, so for the same parentId the
            // count equals the length of the list that method returns.
            if (string.IsNullOrEmpty(parentId))
            {
                sbSQL.Append("where parentId is null or parentId=''");
            }
            else
                sbSQL.Append(" where parentId = @parentId");
            DbParameter[] paramObjects = {
                                             DbHelper.MakeInParameter("@parentId",DbType.String,64,parentId)
                                         };

            // count(*) always yields one value, which is converted to int here.
            return Convert.ToInt32(DbHelper.ExecuteScalar(connection, CommandType.Text, PrepareSql(sbSQL), paramObjects));
        }

        /// <summary>
        /// 根据名称查询部门对象
        /// </summary>
        /// <param name="name"></param>
        /// <param name="connection"></param>
        /// <returns></returns>
        public IList<GroupModel> FindByName(string name, DbConnection connection)
        {
            StringBuilder sbSQL = new StringBuilder();
            sbSQL.Append("select id,parentId,code,name,[desc],remark ");
            sbSQL.Append("from {group} ");
            // Exact match on name. Several groups may share a name, so all matches are returned,
            // and the list is empty when there are none.
            sbSQL.Append("where name=@name");

            DbParameter[] paramObjects = {
                                             DbHelper.MakeInParameter("@name",DbType.String,64,name)
                                         };

            List<GroupModel> ds = new List<GroupModel>();
            using (var reader = DbHelper.ExecuteReader(connection, CommandType.Text, PrepareSql(sbSQL), paramObjects))
            {
                while (reader.Read())
                {
                    GroupModel group = new GroupModel();
                    group.Id = reader["id"].ToString();
                    group.ParentId = reader["parentId"].ToString();
                    group.Code = reader["code"].ToString();
                    group.Name = reader["name"].ToString();
                    group.Desc = reader["desc"].ToString();
                    group.Remark = reader["remark"].ToString();
                    ds.Add(group);
                }
            }
            return ds;
        }
        /// <summary>
        /// 删除group_player_ref分组设备关联表中的相应数据
        /// </summary>
        /// <param name="groupId">部门id</param>
        /// <param name="connection"></param>
        private void DeleteGroupPlayerRef(string groupId, DbConnection connection)
        {
            StringBuilder sbSQL = new StringBuilder();
            sbSQL.Append("delete from group_player_ref ");
            sbSQL.Append("where groupId=@groupId");

            DbParameter[] paramObjects = {
                                            DbHelper.MakeInParameter("@groupId",DbType.String,64,groupId)
                                         };
            DbHelper.ExecuteNonQuery(connection, CommandType.Text, PrepareSql(sbSQL), paramObjects);
        }

        /// <summary>
        /// 删除group_user_ref分组用户关联表中的相应数据
        /// </summary>
        /// <param name="groupId">部门id</param>
        /// <param name="connection"></param>
        private void DeleteGroupUserRef(string groupId, DbConnection connection)
        {
            StringBuilder sbSQL = new StringBuilder();
            sbSQL.Append("delete from group_user_ref ");
            sbSQL.Append("where groupId=@groupId");

            DbParameter[] paramObjects = {
                                            DbHelper.MakeInParameter("@groupId",DbType.String,64,groupId)
                                         };
            DbHelper.ExecuteNonQuery(connection, CommandType.Text, PrepareSql(sbSQL), paramObjects);
        }

        public IList<GroupModel> FindByCode(string code, DbConnection connection)
        {
            StringBuilder sbSQL = new StringBuilder();
            sbSQL.Append("select id,parentId,code,name,[desc],remark ");
            sbSQL.Append("from {group} ");
            // Exact match on code. All matching rows are returned in the order the database gives
            // them.
            sbSQL.Append("where code=@code");

            DbParameter[] paramObjects = {
                                             DbHelper.MakeInParameter("@code",DbType.String,64,code)
                                         };

            List<GroupModel> ds = new List<GroupModel>();
            using (var reader = DbHelper.ExecuteReader(connection, CommandType.Text, PrepareSql(sbSQL), paramObjects))
            {
                while (reader.Read())
                {
                    GroupModel group = new GroupModel();
                    group.Id = reader["id"].ToString();
                    group.ParentId = reader["parentId"].ToString();
                    group.Code = reader["code"].ToString();
                    group.Name = reader["name"].ToString();
                    group.Desc = reader["desc"].ToString();
                    group.Remark = reader["remark"].ToString();
                    ds.Add(group);
                }
            }
            return ds;
        }
        /// <summary>
        /// 获取用户所属分组
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="conn"></param>
        /// <returns></returns>
        public IList<GroupModel> FindGroupByUserId(string userId, DbConnection conn)
        {
            // Returns only the groups linked directly to the user through group_user_ref; their
            // descendants are not included.
            string sql = "select g.id,g.parentId,g.code,g.name,g.[desc],g.remark  from {group} as g inner join group_user_ref as ref on g.id=ref.groupId where ref.userId=@userId";
            sql = PrepareSql(sql);

            DbParameter[] paramObjects = {
                                             DbHelper.MakeInParameter("@userId",DbType.String,64,userId)
                                         };
            IList<GroupModel> ds = new List<GroupModel>();
            using (var reader = DbHelper.ExecuteReader(conn, CommandType.Text, PrepareSql(sql), paramObjects))
            {
                while (reader.Read())
                {
                    GroupModel group = new GroupModel();
                    group.Id = reader["id"].ToString();
                    group.ParentId = reader["parentId"].ToString();
                    group.Code = reader["code"].ToString();
                    group.Name = reader["name"].ToString();
                    group.Desc = reader["desc"].ToString();
                    group.Remark = reader["remark"].ToString();
                    ds.Add(group);
                }
            }
            return ds;
        }

        public IList<GroupModel> FindGroupByParentId(string parentId, DbConnection conn)
        {
            // Plain equality with no top-level case, so a NULL parentId is never matched. Unlike
            // GetChildrenByParentId, no ordering is applied.
            string sql = "select g.id,g.parentId,g.code,g.name,g.[desc],g.remark  from {group} as g where g.parentId=@parentId";
            sql = PrepareSql(sql);

            DbParameter[] paramObjects = {
                                             DbHelper.MakeInParameter("@parentId",DbType.String,64,parentId)
                                         };
            IList<GroupModel> ds = new List<GroupModel>();
            using (var reader = DbHelper.ExecuteReader(conn, CommandType.Text, PrepareSql(sql), paramObjects))
            {
                while (reader.Read())
                {
                    GroupModel group = new GroupModel();
                    group.Id = reader["id"].ToString();
                    group.ParentId = reader["parentId"].ToString();
                    group.Code = reader["code"].ToString();
                    group.Name = reader["name"].ToString();
                    group.Desc = reader["desc"].ToString();
                    group.Remark = reader["remark"].ToString();
                    ds.Add(group);
                }
            }
            return ds;
        }

        /// <summary>
        /// Appends to groups (a new list when null) each group linked to each id in userIds,
        /// followed by that group's descendants, and returns the same list. userIds must not be
        /// null. Example: user u is in groups A and B, A has child A1, and A1 has child A2. The
        /// list grows as A, B, A1, A2, then B's children.
        /// </summary>
        public IList<GroupModel> FindAllGroupByUserIds(IList<GroupModel> groups, List<string> userIds, DbConnection conn)
        {
            if (groups == null)
                groups = new List<GroupModel>();
            // Runs one query per user id, so a group linked to several users is appended once per
            // user.
            foreach (string id in userIds)
            {
                StringBuilder sql = new StringBuilder();
                sql.Append("select g.id,g.parentId,g.code,g.name,g.[desc],g.remark  ");
                sql.Append("from {group} as g ");
                sql.Append("inner join group_user_ref as ref on g.id=ref.groupId ");
                sql.Append("where ref.userId=@userId");
                DbParameter[] paramObjects = {
                                                 DbHelper.MakeInParameter("@userId",DbType.String,64,id)
                                             };
                // Collects this user's group ids so their subtrees can be fetched after all of the
                // user's direct groups have been added.
                List<string> nextGroupIds = new List<string>();

                var ds = DbHelper.ExecuteDataset(conn, CommandType.Text, PrepareSql(sql), paramObjects);
                // Skips a user when the dataset holds no result table.
                if (ds.Tables.Count == 0)
                {
                    continue;
                }
                var dt = ds.Tables[0];
                foreach (DataRow row in dt.Rows)
                {
                    GroupModel group = new GroupModel();
                    string groupId = row["id"].ToString();
                    group.Id = groupId;
                    nextGroupIds.Add(groupId);
                    group.ParentId = row["parentId"].ToString();
                    group.Code = row["code"].ToString();
                    group.Name = row["name"].ToString();
                    group.Desc = row["desc"].ToString();
                    group.Remark = row["remark"].ToString();
                    groups.Add(group);
                }
                if (nextGroupIds.Count > 0)
                {
                    // Descends into the subtrees of this user's groups, appending each descendant
                    // to the shared groups list.
                    FindChildrenGroupByUserIds(groups, nextGroupIds, conn);
                }
            }
            return groups;
        }


        /// <summary>
        /// Each id in userIds is used as a parentId. For each given group, the method appends its
        /// children to groups, then recurses into those children depth first, and returns the same
        /// list. groups must not be null here.
        /// </summary>
        public IList<GroupModel> FindChildrenGroupByUserIds(IList<GroupModel> groups, List<string> userIds, DbConnection conn)
        {
            foreach (string id in userIds)
            {
                StringBuilder sql = new StringBuilder();
                sql.Append("select g.id,g.parentId,g.code,g.name,g.[desc],g.remark  ");
                sql.Append("from {group} as g ");
                sql.Append("where g.parentId=@parentId");
                DbParameter[] paramObjects = {
                                                 DbHelper.MakeInParameter("@parentId",DbType.String,64,id)
                                             };
                // Gathers the ids of the children found at this level so the next level can be
                // queried for each of them.
                List<string> nextGroupIds = new List<string>();
                var ds = DbHelper.ExecuteDataset(conn, CommandType.Text, PrepareSql(sql), paramObjects);
                if (ds.Tables.Count == 0)
                {
                    continue;
                }
                var dt = ds.Tables[0];
                foreach (DataRow row in dt.Rows)
                {
                    GroupModel group = new GroupModel();
                    string groupId = row["id"].ToString();
                    group.Id = groupId;
                    nextGroupIds.Add(groupId);
                    group.ParentId = row["parentId"].ToString();
                    group.Code = row["code"].ToString();
                    group.Name = row["name"].ToString();
                    group.Desc = row["desc"].ToString();
                    group.Remark = row["remark"].ToString();
                    groups.Add(group);
                }
                // Recurses only when this parent had children.
                if (nextGroupIds.Count > 0)
                {
                    FindChildrenGroupByUserIds(groups, nextGroupIds, conn);
                }
            }
            return groups;
        }


        /// <summary>
        /// Returns every group row, unsorted, mapped field by field.
        /// </summary>
        public List<GroupModel> FindAll(DbConnection conn)
        {
            string sql = "select * from {group}";
            List<GroupModel> groups = new List<GroupModel>();
            using (var reader = DbHelper.ExecuteReader(conn, CommandType.Text, PrepareSql(sql)))
            {
                while (reader.Read())
                {
                    GroupModel group = new GroupModel();
                    group.Id = reader["id"].ToString();
                    group.ParentId = reader["parentId"].ToString();
                    group.Code = reader["code"].ToString();
                    group.Name = reader["name"].ToString();
                    group.Desc = reader["desc"].ToString();
                    group.Remark = reader["remark"].ToString();
                    groups.Add(group);
                }
            }
            return groups;
        }



        /// <summary>
        /// Returns the total number of group rows.
        /// </summary>
        public int GetCount(DbConnection connection)
        {
            StringBuilder sbSQL = new StringBuilder();
            sbSQL.Append("select count(*)  from {group} ");

            return Convert.ToInt32(DbHelper.ExecuteScalar(connection, CommandType.Text, PrepareSql(sbSQL)));
        }


        /// <summary>
        /// Finds a device's group by joining group to player through group_player_ref on the
        /// player's deviceId, and returns null when nothing matches. The table names are written
        /// directly in backtick quoting rather than through the {group} token.
        /// </summary>
        public GroupModel FindGroupByDeviceId(string deviceId, DbConnection connection)
        {
            GroupModel group = null;
            StringBuilder sbSQL = new StringBuilder();
            sbSQL.Append("select g.* from `group` as g join `group_player_ref` as gp on g.id=gp.groupId JOIN `player` as p ON p.id =gp.playerId where p.deviceId=@deviceId");

            DbParameter[] paramObjects = {
                                             DbHelper.MakeInParameter("@deviceId",DbType.String,64,deviceId)
                                         };

            using (var reader = DbHelper.ExecuteReader(connection, CommandType.Text, PrepareSql(sbSQL), paramObjects))
            {
                // If the player is linked to several groups, only the first row returned is used.
                if (reader.Read())
                {
                    group = new GroupModel();
                    group.Id = reader["id"].ToString();
                    group.ParentId = reader["parentId"].ToString();
                    group.Code = reader["code"].ToString();
                    group.Name = reader["name"].ToString();
                    group.Desc = reader["desc"].ToString();
                    group.Remark = reader["remark"].ToString();
                }
            }
            return group;
        }
    }
}
