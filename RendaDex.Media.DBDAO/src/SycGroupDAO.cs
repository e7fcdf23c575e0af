/*
 * Stores sync groups and the players assigned to them as rows of the shared sysconfig key/value
 * table, telling the two kinds apart only by the prefix of the tagkey column. A group row has
 * tagkey "SycGroup-" plus a new ID, and its name column holds the group's display name. A member
 * row has tagkey "SycGroupPlayer-" plus an ID, its name column holds the owning group's id and its
 * value column holds a device id. The device id is what the page and IP queries join to
 * player.deviceId. Each method runs one statement on the connection it is given, mostly passing
 * the SQL through PrepareSql and DbHelper, and maps result rows into SycGroupModel.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RendaDex.Media.IDAO;
using RendaDex.Media.Model.DB;
using System.Data.Common;
using RendaDex.DBUtility;
using System.Data;
using System.Text;
using System.Text.RegularExpressions;
using RendaDex.Media.Constant;

namespace RendaDex.Media.DBDAO
{
    /// <summary>
    /// Data-access object for sync groups and their member players; all state lives in the
    /// database, and the class itself holds only the two tagkey prefixes.
    /// </summary>
    public class SycGroupDAO : BaseDAO, ISycGroupDAO
    {
        #region 组定义
        /// <summary>
        /// Prefix that marks a sysconfig row as a group; the LIKE 'SycGroup-%' queries rely on it
        /// being distinct from the member prefix, which begins "SycGroupP" and so does not match.
        /// </summary>
        private const string _SYCGROUPPREFIX = "SycGroup-";
        /// <summary>
        /// 查询所有同播组
        /// </summary>
        /// <param name="connection"></param>
        /// <returns></returns>
        public List<SycGroupModel> FindAllSycGroup(DbConnection connection)
        {
            // The prefix is a constant, so formatting it into the LIKE pattern adds no caller
            // input to the SQL text.
            StringBuilder sbSql = new StringBuilder();
            sbSql.Append(string.Format("SELECT * FROM sysconfig WHERE `tagkey` like '{0}%'", _SYCGROUPPREFIX));
            List<SycGroupModel> list = new List<SycGroupModel>();
            using (DbDataReader reader = DbHelper.ExecuteReader(
                                           connection,
                                           CommandType.Text,
                                           PrepareSql(sbSql)
                                           ))
            {
                while (reader.Read())
                {
                    SycGroupModel model = new SycGroupModel();
                    model.TagKey = reader["tagkey"].ToString();
                    model.Value = reader["value"].ToString();
                    model.Name = reader["name"].ToString();
                    model.State = reader["state"].ToString();
                    model.Remark = reader["remark"].ToString();
                    // Ordinal 7 must be the position of createTime in the SELECT * column order,
                    // and ordinal 8 that of modifyTime; a NULL or empty value becomes
                    // DateTime.MinValue, and any other value is parsed as a string by
                    // Convert.ToDateTime.
                    model.CreateTime = (!reader.IsDBNull(7) && !string.IsNullOrEmpty(reader["createTime"].ToString())) ? Convert.ToDateTime(reader["createTime"].ToString()) : DateTime.MinValue;
                    model.ModifyTime = (!reader.IsDBNull(8) && !string.IsNullOrEmpty(reader["modifyTime"].ToString())) ? Convert.ToDateTime(reader["modifyTime"].ToString()) : DateTime.MinValue;
                    model.CreateUserId = reader["createUserId"].ToString();
                    model.ModifyUserId = reader["modifyUserId"].ToString();
                    list.Add(model);
                }
            }
            return list;
        }
        /// <summary>
        /// 根据GroupId查询同播组   GroupId组织方式：_SYCGROUPPREFIX+ID 如：SycGroup-xasfda31fdas3
        /// </summary>
        /// <param name="groupId"></param>
        /// <param name="connection"></param>
        /// <returns></returns>
        public SycGroupModel FindSycGroupByGroupId(string groupId, DbConnection connection)
        {
            // The groupId must be the full tagkey, prefix included, because the match is exact and
            // no prefix is added here.
            StringBuilder sbSql = new StringBuilder();
            sbSql.AppendFormat("select * from sysconfig  where `tagkey` =@tagkey",
                _SYCGROUPPREFIX);
            DbParameter[] parameters = new DbParameter[]{
                     DbHelper.MakeInParameter("@tagkey",DbType.String,200,groupId)
            };
            SycGroupModel model = new SycGroupModel();
            using (DbDataReader reader = DbHelper.ExecuteReader(
                                           connection,
                                           CommandType.Text,
                                           PrepareSql(sbSql),
                                           parameters
                                           ))
            {
                // With no match the caller gets a new, empty model rather than null; if several
                // rows matched, the fields of the last row read win.
                while (reader.Read())
                {
                    model.TagKey = reader["tagkey"].ToString();
                    model.Value = reader["value"].ToString();
                    model.Name = reader["name"].ToString();
                    model.State = reader["state"].ToString();
                    model.Remark = reader["remark"].ToString();
                    model.CreateTime = (!reader.IsDBNull(7) && !string.IsNullOrEmpty(reader["createTime"].ToString())) ? Convert.ToDateTime(reader["createTime"].ToString()) : DateTime.MinValue;
                    model.ModifyTime = (!reader.IsDBNull(8) && !string.IsNullOrEmpty(reader["modifyTime"].ToString())) ? Convert.ToDateTime(reader["modifyTime"].ToString()) : DateTime.MinValue;
                    model.CreateUserId = reader["createUserId"].ToString();
                    model.ModifyUserId = reader["modifyUserId"].ToString();
                }
            }
            return model;
        }
        /// <summary>
        /// 添加同播组
        /// </summary>
        /// <param name="model"></param>
        /// <param name="connection"></param>
        /// <returns></returns>
        public bool AddSycGroup(SycGroupModel model, DbConnection connection)
        {
            // Any TagKey the caller set is replaced, and because the passed model itself is
            // changed, the caller can read the generated key after the call returns.
            model.TagKey = _SYCGROUPPREFIX + IDHelper.NewID().ToString();
            StringBuilder sb = new StringBuilder();
            sb.Append("INSERT into sysconfig (`tagkey`,`value`,`name`,`state`,`remark`,`createTime`,`modifyTime`,`createUserId`,`modifyUserId`) ");
            sb.Append(" VALUES (@tagkey,@value,@name,@state,@remark,@createTime,@modifyTime,@createUserId,@modifyUserId)");

            DbParameter[] parameters ={
                                        DbHelper.MakeInParameter("@tagkey",DbType.String,50, model.TagKey),
                                        DbHelper.MakeInParameter("@value",DbType.String,200, model.Value ),
                                        DbHelper.MakeInParameter("@name",DbType.String, 200,model.Name),
                                        DbHelper.MakeInParameter("@state",DbType.String, 2,model.State),
                                        DbHelper.MakeInParameter("@remark",DbType.String, 4000,model.Remark),
                                        DbHelper.MakeInParameter("@createTime",DbType.DateTime, 64,model.CreateTime),
                                        DbHelper.MakeInParameter("@modifyTime",DbType.DateTime, 64,model.ModifyTime),
                                        DbHelper.MakeInParameter("@createUserId",DbType.String, 64,model.CreateUserId),
                                        DbHelper.MakeInParameter("@modifyUserId",DbType.String, 64,model.ModifyUserId)
                                      };

            // Returns true when the insert reports at least one affected row.
            return DbHelper.ExecuteNonQuery(connection, CommandType.Text, PrepareSql(sb), parameters) > 0;
        }
        public bool SaveSycGroup(SycGroupModel model, DbConnection connection)
        {
            // Only an empty TagKey gets a generated key, and that key uses the member prefix. A
            // row keyed this way is then found by the member queries below and not by
            // FindAllSycGroup. A TagKey that is already set is inserted unchanged.
            if (string.IsNullOrEmpty(model.TagKey))
            {
                model.TagKey = _SYCGROUPPLAYERPREFIX + IDHelper.NewID().ToString();
            }
            StringBuilder sb = new StringBuilder();
            sb.Append("INSERT into sysconfig (`tagkey`,`value`,`name`,`state`,`remark`,`createTime`,`modifyTime`,`createUserId`,`modifyUserId`) ");
            sb.Append(" VALUES (@tagkey,@value,@name,@state,@remark,@createTime,@modifyTime,@createUserId,@modifyUserId)");

            DbParameter[] parameters ={
                                        DbHelper.MakeInParameter("@tagkey",DbType.String,50, model.TagKey),
                                        DbHelper.MakeInParameter("@value",DbType.String,200, model.Value ),
                                        DbHelper.MakeInParameter("@name",DbType.String, 200,model.Name),
                                        DbHelper.MakeInParameter("@state",DbType.String, 2,model.State),
                                        DbHelper.MakeInParameter("@remark",DbType.String, 4000,model.Remark),
                                        DbHelper.MakeInParameter("@createTime",DbType.DateTime, 64,model.CreateTime),
                                        DbHelper.MakeInParameter("@modifyTime",DbType.DateTime, 64,model.ModifyTime),
                                        DbHelper.MakeInParameter("@createUserId",DbType.String, 64,model.CreateUserId),
                                        DbHelper.MakeInParameter("@modifyUserId",DbType.String, 64,model.ModifyUserId)
                                      };

            return DbHelper.ExecuteNonQuery(connection, CommandType.Text, PrepareSql(sb), parameters) > 0;
        }
        public bool DeleteSycGroupByGroupId(string groupId, System.Data.Common.DbConnection connection)
        {
            StringBuilder sbSql = new StringBuilder();
            // Exact match on the full tagkey, so a single group row or member row is removed;
            // member rows that point at the group through their name column are left in place.
            sbSql.Append("delete from sysconfig where `tagkey`=@tagkey");
            DbParameter[] parameters = new DbParameter[]{
                     DbHelper.MakeInParameter("@tagkey",DbType.String,50,groupId)
                 };
            return DbHelper.ExecuteNonQuery(connection, CommandType.Text, PrepareSql(sbSql), parameters) > 0;
        }
        #endregion

        #region 组下播放器
        /// <summary>
        /// Prefix that marks a sysconfig row as a group member; for these rows name carries the
        /// group id and value carries the device id.
        /// </summary>
        private const string _SYCGROUPPLAYERPREFIX = "SycGroupPlayer-";

        public bool DeletePlayerByDeviceIds(string groupId, List<string> deviceIdList, System.Data.Common.DbConnection connection)
        {
            StringBuilder sbSql = new StringBuilder();
            // The group-id condition is bound as @name, and the device list is added below as an
            // IN clause.
            sbSql.Append(string.Format("delete from sysconfig where `tagkey` like '{0}%' and name=@name", _SYCGROUPPLAYERPREFIX));

            List<DbParameter> parameters = new List<DbParameter>();
            parameters.Add(DbHelper.MakeInParameter("@name", DbType.String, 200, groupId));

            // Each device id gets its own numbered parameter so that no value is spliced into the
            // SQL; for three ids the clause becomes "(@deviceId0,@deviceId1,@deviceId2)" once the
            // trailing comma is removed.
            StringBuilder ids = new StringBuilder("(");
            int index = 0;
            foreach (var item in deviceIdList)
            {
                string paramName = "@deviceId" + index++;
                ids.AppendFormat("{0},", paramName);
                parameters.Add(DbHelper.MakeInParameter(paramName, DbType.String, 200, item));
            }
            ids.Remove(ids.Length - 1, 1);
            ids.Append(")");
            sbSql.AppendFormat(" and value in {0}", ids.ToString());

            // Returns true if at least one member row of that group with one of the listed device
            // ids was deleted.
            return DbHelper.ExecuteNonQuery(connection, CommandType.Text, PrepareSql(sbSql), parameters.ToArray()) > 0;
        }
        public bool DeletePlayerByGroupId(string groupId, System.Data.Common.DbConnection connection)
        {
            StringBuilder sbSql = new StringBuilder();
            // Removes every member row of the group at once; the group row itself, keyed with the
            // other prefix, is untouched.
            sbSql.Append(string.Format("delete from sysconfig where `tagkey` like '{0}%' and name=@name", _SYCGROUPPLAYERPREFIX));
            DbParameter[] parameters = new DbParameter[]{
                 DbHelper.MakeInParameter("@name",DbType.String,200,groupId)
             };

            return DbHelper.ExecuteNonQuery(connection, CommandType.Text, PrepareSql(sbSql), parameters) > 0;
        }
        public int GetCountByGroupId(string groupId, string filter, DbConnection connection)
        {
            string sql = string.Format("select count(*) from sysconfig where `tagkey` like '{0}%' and name=@name ", _SYCGROUPPLAYERPREFIX);
            if (!string.IsNullOrEmpty(filter))
            {
                // The filter is appended verbatim after the name condition, so it has to be a
                // complete SQL fragment that starts with a connector such as "and".
                sql = sql + " " + filter;
            }
            DbParameter[] parameters = new DbParameter[]{
                     DbHelper.MakeInParameter("@name",DbType.String,200,groupId)
             };
            // COUNT(*) comes back as a scalar of provider type; Convert.ToInt32 turns it into an
            // int, giving 0 when the group has no members.
            return Convert.ToInt32(DbHelper.ExecuteScalar(connection, CommandType.Text, sql, parameters));
        }
        public List<SycGroupModel> FindPlayerPageByGroupId(string groupId, int start, int limit, string sort, string direction, string filter, DbConnection connection)
        {
            StringBuilder sbSql = new StringBuilder();
            // The left join keeps member rows whose device id has no player row; for those,
            // playerId and playerName are NULL and are read back as empty strings.
            sbSql.Append(string.Format("select p.id as `playerId`,p.name as `playerName`, s.* from sysconfig as s left join player as p on s.`value`=p.`deviceId` where `tagkey` like '{0}%'", _SYCGROUPPLAYERPREFIX));
            sbSql.Append(" and s.name=@name ");
            if (!string.IsNullOrEmpty(filter)) sbSql.Append(" " + filter);
            // A sort column is used only if it passes IsSortColumn, and the direction is reduced
            // to ASC, DESC or nothing, because both are placed directly into the ORDER BY text.
            if (!string.IsNullOrEmpty(sort) && IsSortColumn(sort)) sbSql.Append(string.Format(" order by {0} {1} ", sort, SortDirection(direction)));
            // MySQL "limit offset,count" syntax: start 20 with limit 10 returns the 21st to 30th
            // matching rows.
            sbSql.Append(string.Format(" limit {0},{1}", start, limit));

            DbParameter[] parameters = new DbParameter[]{
                     DbHelper.MakeInParameter("@name",DbType.String,200,groupId)
            };

            List<SycGroupModel> list = new List<SycGroupModel>();
            using (DbDataReader reader = DbHelper.ExecuteReader(
                                           connection,
                                           CommandType.Text,
                                           PrepareSql(sbSql),
                                           parameters
                                           ))
            {
                while (reader.Read())
                {
                    SycGroupModel model = new SycGroupModel();
                    model.PlayerId = reader["playerId"].ToString();
                    model.PlayerName = reader["playerName"].ToString();
                    model.TagKey = reader["tagkey"].ToString();
                    model.Value = reader["value"].ToString();
                    model.Name = reader["name"].ToString();
                    model.State = reader["state"].ToString();
                    model.Remark = reader["remark"].ToString();
                    // The two aliased columns playerId and playerName come before s.*, shifting
                    // the sysconfig ordinals by two: createTime moves from 7 to 9 and modifyTime
                    // from 8 to 10.
                    model.CreateTime = (!reader.IsDBNull(9) && !string.IsNullOrEmpty(reader["createTime"].ToString())) ? Convert.ToDateTime(reader["createTime"].ToString()) : DateTime.MinValue;
                    model.ModifyTime = (!reader.IsDBNull(10) && !string.IsNullOrEmpty(reader["modifyTime"].ToString())) ? Convert.ToDateTime(reader["modifyTime"].ToString()) : DateTime.MinValue;
                    model.CreateUserId = reader["createUserId"].ToString();
                    model.ModifyUserId = reader["modifyUserId"].ToString();
                    list.Add(model);
                }
            }
            return list;
        }
        /// <summary>
        /// Accepts a bare or backtick-quoted identifier, optionally qualified by one alias, such as
        /// "name", "`createTime`" or "s.`state`". A value such as "name desc" or "1" fails because
        /// spaces and a leading digit are not allowed.
        /// </summary>
        private static bool IsSortColumn(string sort)
        {
            return Regex.IsMatch(sort, @"^`?[A-Za-z_][A-Za-z0-9_]*`?(\.`?[A-Za-z_][A-Za-z0-9_]*`?)?$");
        }
        private static string SortDirection(string direction)
        {
            // Matching ignores case and surrounding spaces, so " desc " gives "DESC". Null, empty
            // or any other word gives an empty string, which leaves the database's default
            // ascending order.
            string value = direction == null ? string.Empty : direction.Trim();
            if (string.Equals(value, "ASC", StringComparison.OrdinalIgnoreCase)) return "ASC";
            if (string.Equals(value, "DESC", StringComparison.OrdinalIgnoreCase)) return "DESC";
            return string.Empty;
        }
        public SycGroupModel FindPlayerByDeviceId(string deviceId, DbConnection connection)
        {
            StringBuilder sbSql = new StringBuilder();
            // Looks a device up across all groups, not within one; the group it belongs to can be
            // read from the returned Name.
            sbSql.Append(string.Format("select * from sysconfig  where `tagkey` like '{0}%' and value=@value", _SYCGROUPPLAYERPREFIX));
            DbParameter[] parameters = new DbParameter[]{
                     DbHelper.MakeInParameter("@value",DbType.String,200,deviceId)
             };
            SycGroupModel model = new SycGroupModel();
            using (DbDataReader reader = DbHelper.ExecuteReader(
                                           connection,
                                           CommandType.Text,
                                           PrepareSql(sbSql),
                                           parameters
                                           ))
            {
                // An empty model means the device is in no group; if the device appears in several
                // groups, the fields of the last row read are kept.
                while (reader.Read())
                {
                    model.TagKey = reader["tagkey"].ToString();
                    model.Value = reader["value"].ToString();
                    model.Name = reader["name"].ToString();
                    model.State = reader["state"].ToString();
                    model.Remark = reader["remark"].ToString();
                    model.CreateTime = (!reader.IsDBNull(7) && !string.IsNullOrEmpty(reader["createTime"].ToString())) ? Convert.ToDateTime(reader["createTime"].ToString()) : DateTime.MinValue;
                    model.ModifyTime = (!reader.IsDBNull(8) && !string.IsNullOrEmpty(reader["modifyTime"].ToString())) ? Convert.ToDateTime(reader["modifyTime"].ToString()) : DateTime.MinValue;
                    model.CreateUserId = reader["createUserId"].ToString();
                    model.ModifyUserId = reader["modifyUserId"].ToString();
                }
            }
            return model;
        }
        public List<SycGroupModel> FindPlayersByGroupId(string groupId, System.Data.Common.DbConnection connection)
        {
            StringBuilder sbSql = new StringBuilder();
            // state is compared as text in descending order, so rows are grouped by their state
            // string with the highest value first.
            sbSql.Append(string.Format("select * from sysconfig  where `tagkey` like '{0}%' and name=@name order by state desc", _SYCGROUPPLAYERPREFIX));
            DbParameter[] parameters = new DbParameter[]{
                     DbHelper.MakeInParameter("@name",DbType.String,200,groupId)
             };
            List<SycGroupModel> list = new List<SycGroupModel>();
            using (DbDataReader reader = DbHelper.ExecuteReader(
                                           connection,
                                           CommandType.Text,
                                           PrepareSql(sbSql),
                                           parameters
                                           ))
            {
                while (reader.Read())
                {
                    SycGroupModel model = new SycGroupModel();
                    model.TagKey = reader["tagkey"].ToString();
                    model.Value = reader["value"].ToString();
                    model.Name = reader["name"].ToString();
                    model.State = reader["state"].ToString();
                    model.Remark = reader["remark"].ToString();
                    model.CreateTime = (!reader.IsDBNull(7) && !string.IsNullOrEmpty(reader["createTime"].ToString())) ? Convert.ToDateTime(reader["createTime"].ToString()) : DateTime.MinValue;
                    model.ModifyTime = (!reader.IsDBNull(8) && !string.IsNullOrEmpty(reader["modifyTime"].ToString())) ? Convert.ToDateTime(reader["modifyTime"].ToString()) : DateTime.MinValue;
                    model.CreateUserId = reader["createUserId"].ToString();
                    model.ModifyUserId = reader["modifyUserId"].ToString();
                    list.Add(model);
                }
            }
            return list;
        }
        public List<SycGroupModel> FindSyncMedicalPlayersByGroupId(string groupId, DbConnection connection)
        {
            StringBuilder sbSql = new StringBuilder();
            // For each member, the correlated subquery looks up the joined player's attributes
            // named player_local_ip and ip and keeps one value from their UNION. player_IP is
            // NULL, read back as an empty string, when neither attribute exists or when no player
            // row matches the device.
            sbSql.Append(string.Format("select s.*,((select `value` from player_attribute where playerId=p.id and name='{0}' limit 1) union (select `value` from player_attribute where playerId=p.id and name='{1}' limit 1) limit 1) as player_IP from sysconfig as s left join player as p on s.value=p.deviceId where `tagkey` like '{2}%' and s.`name`=@name",
                "player_local_ip", "ip", _SYCGROUPPLAYERPREFIX));
            DbParameter[] parameters = new DbParameter[]{
                     DbHelper.MakeInParameter("@name",DbType.String,200,groupId)
             };
            List<SycGroupModel> list = new List<SycGroupModel>();
            using (DbDataReader reader = DbHelper.ExecuteReader(
                                           connection,
                                           CommandType.Text,
                                           PrepareSql(sbSql),
                                           parameters
                                           ))
            {
                while (reader.Read())
                {
                    SycGroupModel model = new SycGroupModel();
                    model.TagKey = reader["tagkey"].ToString();
                    model.Value = reader["value"].ToString();
                    model.Name = reader["name"].ToString();
                    model.State = reader["state"].ToString();
                    model.Remark = reader["remark"].ToString();
                    model.CreateTime = (!reader.IsDBNull(7) && !string.IsNullOrEmpty(reader["createTime"].ToString())) ? Convert.ToDateTime(reader["createTime"].ToString()) : DateTime.MinValue;
                    model.ModifyTime = (!reader.IsDBNull(8) && !string.IsNullOrEmpty(reader["modifyTime"].ToString())) ? Convert.ToDateTime(reader["modifyTime"].ToString()) : DateTime.MinValue;
                    model.CreateUserId = reader["createUserId"].ToString();
                    model.ModifyUserId = reader["modifyUserId"].ToString();
                    // player_IP is the only extra column this query reads; the other fields map
                    // the same way as the plain member queries.
                    model.PlayerIP = reader["player_IP"].ToString();
                    list.Add(model);
                }
            }
            return list;
        }
        public bool IsExistGroupName(string groupName, DbConnection connection)
        {
            StringBuilder sbSql = new StringBuilder();
            // Looks only at group rows, where name is the display name, so this checks whether a
            // group title is already taken. Member rows, whose name holds a group id, are not
            // counted.
            sbSql.Append(string.Format("select count(*) from sysconfig where `tagkey` like '{0}%' and name=@name", _SYCGROUPPREFIX));
            DbParameter[] parameters = new DbParameter[]{
                     DbHelper.MakeInParameter("@name",DbType.String,200,groupName)
             };

            return Convert.ToInt32(DbHelper.ExecuteScalar(connection, CommandType.Text, PrepareSql(sbSql), parameters)) > 0;
        }

        public List<SycGroupModel> FindExistPlayers(string groupId, List<string> deviceIds, DbConnection connection)
        {
            StringBuilder sbSql = new StringBuilder();
            // Returns the member rows of the given group whose device id is among deviceIds; a
            // device listed more than once still yields at most its stored rows.
            sbSql.Append(string.Format("select * from sysconfig where `tagkey` like '{0}%' and name=@name ", _SYCGROUPPLAYERPREFIX));
            List<DbParameter> parameters = new List<DbParameter>();
            parameters.Add(DbHelper.MakeInParameter("@name", DbType.String, 200, groupId));
            StringBuilder devices = new StringBuilder("(");
            int index = 0;
            foreach (var item in deviceIds)
            {
                // Same numbered-parameter IN clause as in DeletePlayerByDeviceIds; for two ids it
                // yields "(@deviceId0,@deviceId1)".
                string paramName = "@deviceId" + index++;
                devices.AppendFormat("{0},", paramName);
                parameters.Add(DbHelper.MakeInParameter(paramName, DbType.String, 200, item));
            }
            devices.Remove(devices.Length - 1, 1);
            devices.Append(")");
            sbSql.AppendFormat(" and value in {0}", devices.ToString());
            List<SycGroupModel> list = new List<SycGroupModel>();
            using (DbDataReader reader = DbHelper.ExecuteReader(
                                           connection,
                                           CommandType.Text,
                                           PrepareSql(sbSql),
                                           parameters.ToArray()
                                           ))
            {
                while (reader.Read())
                {
                    SycGroupModel model = new SycGroupModel();
                    model.TagKey = reader["tagkey"].ToString();
                    model.Value = reader["value"].ToString();
                    model.Name = reader["name"].ToString();
                    model.State = reader["state"].ToString();
                    model.Remark = reader["remark"].ToString();
                    model.CreateTime = (!reader.IsDBNull(7) && !string.IsNullOrEmpty(reader["createTime"].ToString())) ? Convert.ToDateTime(reader["createTime"].ToString()) : DateTime.MinValue;
                    model.ModifyTime = (!reader.IsDBNull(8) && !string.IsNullOrEmpty(reader["modifyTime"].ToString())) ? Convert.ToDateTime(reader["modifyTime"].ToString()) : DateTime.MinValue;
                    model.CreateUserId = reader["createUserId"].ToString();
                    model.ModifyUserId = reader["modifyUserId"].ToString();
                    list.Add(model);
                }
            }
            return list;
        }

        public bool UpdateSycGroupState(string groupId, string deviceId, string state, DbConnection connection)
        {
            StringBuilder sbSql = new StringBuilder();
            // Sets the state of group members only; group rows are excluded by the prefix.
            sbSql.Append(string.Format("update sysconfig set state=@state where `tagkey` like '{0}%' and name=@name", _SYCGROUPPLAYERPREFIX));
            // With an empty or null deviceId the value condition is left out, so every member of
            // the group gets the new state. With a deviceId, only that device's row in the group
            // is changed.
            if (!string.IsNullOrEmpty(deviceId))
            {
                sbSql.Append(" and value=@value ");
            }
            DbParameter[] parameters = new DbParameter[]{
                     DbHelper.MakeInParameter("@name",DbType.String,200,groupId),
                     DbHelper.MakeInParameter("@value",DbType.String,200,deviceId),
                     DbHelper.MakeInParameter("@state",DbType.String,2,state)
                 };

            // Returns true if at least one row was updated; a row that already had that state may
            // still count, depending on how the provider reports affected rows.
            return DbHelper.ExecuteNonQuery(connection, CommandType.Text, PrepareSql(sbSql), parameters) > 0;
        }
        #endregion
    }
}
