/*
 * Keeps one password record per device in player_password: the current password, the previous one,
 * their times and an enable flag. CreatePassword drives a cycle. A new record starts with enable
 * 0, EnablePassword sets it to 1 once the password is used, and only then may CreatePassword
 * replace it, moving the old password and its time into the last* columns. Find, Find4Player and
 * the paging pair read records; the latter three join player to add its name, and the paging pair
 * also filter by group. All SQL runs through DbHelper and the inherited PrepareSql on a
 * caller-supplied connection.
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
    public class PlayerPasswordDAO : BaseDAO, IPlayerPasswordDAO
    {
        /// <summary>
        /// Formatted into every statement in this class.
        /// </summary>
        private const string TABLE_NAME = "player_password";

        /// <summary>
        /// 生成新密码
        /// </summary>
        public string CreatePassword(string deviceId, string password, DbConnection connection)
        {
            StringBuilder sb = new StringBuilder();
            DbParameter[] parameters = null;

            PlayerPasswordModel model = FindByDeviceID(deviceId, connection);
            if (model == null)//记录不存在
            {
                model = new PlayerPasswordModel();
                model.DeviceID = deviceId;
                model.LastPassword = "";
                model.Password = password;
                model.CreateTime = DateTime.Now;
                model.Enable = 0;
                // DateTime.MinValue marks that there is no earlier password. The new record starts
                // disabled, so it cannot be rotated until EnablePassword runs.
                model.LastTime = DateTime.MinValue;

                sb.AppendFormat("Insert Into {0}(deviceId,lastPassword,lastTime,password,createTime,enable)", TABLE_NAME);
                sb.Append("Values (@did,@lpwd,@ltime,@pwd,@ctime,@en)");
                parameters = new DbParameter[] { 
                    DbHelper.MakeInParameter("@did",DbType.String,64, model.DeviceID),
                    DbHelper.MakeInParameter("@lpwd",DbType.String,30,model.LastPassword),
                    DbHelper.MakeInParameter("@ltime",DbType.DateTime,0,model.LastTime), 
                    DbHelper.MakeInParameter("@pwd",DbType.String,30,model.Password),
                    DbHelper.MakeInParameter("@ctime",DbType.DateTime,0,model.CreateTime),
                    DbHelper.MakeInParameter("@en",DbType.Int32,4,model.Enable) };

            }
            else
            {
                // Rotation example: with password A stored, created at T1 and enable 1, a call
                // with B writes lastPassword A, lastTime T1, password B, createTime now and enable
                // 0. B must then be enabled before the next rotation can happen.
                if (model.Enable == 1)//可以进行更新
                {
                    sb.AppendFormat("update {0}", TABLE_NAME);
                    sb.Append(" set lastPassword=@lpwd,lastTime=@ltime,password=@pwd,createTime=@ctime,enable=@en");
                    sb.Append(" where deviceId=@did");
                    parameters = new DbParameter[] { 
                        DbHelper.MakeInParameter("@lpwd",DbType.String,30,model.Password),
                        DbHelper.MakeInParameter("@ltime",DbType.DateTime,0,model.CreateTime),
                        DbHelper.MakeInParameter("@pwd",DbType.String,30,password),
                        DbHelper.MakeInParameter("@ctime",DbType.DateTime,0,DateTime.Now),
                        DbHelper.MakeInParameter("@en",DbType.Int32,4,0),
                        DbHelper.MakeInParameter("@did",DbType.String,64,deviceId)   
                    };
                }
                else//正在使用中
                {
                    // Any enable value other than 1 leaves the record untouched and ignores the
                    // password argument.
                    return model.Password;
                }
            }

            // The affected row count is not checked; the requested password is returned either
            // way.
            DbHelper.ExecuteNonQuery(connection, CommandType.Text, PrepareSql(sb), parameters);
            return password;
        }




        /// <summary>
        /// Returns null when no row exists. DeviceID is copied from the argument, not read from the
        /// row. Dates and the flag are parsed from their text form with DateTime.Parse and
        /// int.Parse, so a null column gives an empty string and the parse throws.
        /// </summary>
        public PlayerPasswordModel FindByDeviceID(string deviceId, DbConnection connection)
        {
            PlayerPasswordModel m = null;
            string sql = string.Format("select * from {0} where deviceId=@did", TABLE_NAME);
            DbParameter[] parameters = {
					DbHelper.MakeInParameter("@did", DbType.String,64,deviceId)
				};

            using (DbDataReader reader = DbHelper.ExecuteReader(connection, CommandType.Text,
                PrepareSql(sql), parameters))
            {
                if (reader.Read())
                {
                    m = new PlayerPasswordModel();
                    m.DeviceID = deviceId;
                    m.LastPassword = reader["lastPassword"].ToString();
                    m.LastTime = DateTime.Parse(reader["lasttime"].ToString());
                    m.Password = reader["password"].ToString();
                    m.CreateTime = DateTime.Parse(reader["createtime"].ToString());
                    m.Enable = int.Parse(reader["enable"].ToString());
                }
            }
            return m;
        }
        public List<PlayerPasswordModel> Find(List<string> deviceIdSet, DbConnection connection)
        {
            List<PlayerPasswordModel> models = new List<PlayerPasswordModel>();
            PlayerPasswordModel m = null;
            List<DbParameter> parameterList = new List<DbParameter>();

            string sql = string.Empty;
            if (deviceIdSet != null)
            {
                if (deviceIdSet.Count == 0)
                {
                    throw new InvalidOperationException("未指定任何终端！");
                }
                string[] names = new string[deviceIdSet.Count];
                for (int i = 0; i < deviceIdSet.Count; i++)
                {
                    names[i] = "@did" + i;
                    parameterList.Add(DbHelper.MakeInParameter(names[i], DbType.String, 64, deviceIdSet[i]));
                }
                sql = string.Format("select * from {0} where deviceId in ({1})", TABLE_NAME, string.Join(",", names));
            }
            else
            {
                sql = string.Format("select * from {0}", TABLE_NAME);
            }
            using (DbDataReader reader = DbHelper.ExecuteReader(connection, CommandType.Text,
                PrepareSql(sql), parameterList.ToArray()))
            {
                while (reader.Read())
                {
                    m = new PlayerPasswordModel();
                    m.DeviceID = reader["deviceId"].ToString();
                    m.LastPassword = reader["lastPassword"].ToString();
                    m.LastTime = DateTime.Parse(reader["lasttime"].ToString());
                    m.Password = reader["password"].ToString();
                    m.CreateTime = DateTime.Parse(reader["createtime"].ToString());
                    m.Enable = int.Parse(reader["enable"].ToString());
                    models.Add(m);
                }
            }
            return models;
        }

        /// <summary>
        /// Like Find, but joined with player to add PlayerName. With ids given, the filter on
        /// a.deviceId drops players that have no password row. The unfiltered branch uses an inner
        /// join, which has the same effect.
        /// </summary>
        public List<PlayerPasswordResult> Find4Player(List<string> deviceIdSet, DbConnection connection)
        {
            List<PlayerPasswordResult> models = new List<PlayerPasswordResult>();
            PlayerPasswordResult m = null;
            List<DbParameter> parameterList = new List<DbParameter>();

            string sql = string.Empty;

            if (deviceIdSet != null)
            {
                if (deviceIdSet.Count == 0)
                {
                    throw new InvalidOperationException("未指定任何终端！");
                }
                string[] names = new string[deviceIdSet.Count];
                for (int i = 0; i < deviceIdSet.Count; i++)
                {
                    names[i] = "@did" + i;
                    parameterList.Add(DbHelper.MakeInParameter(names[i], DbType.String, 64, deviceIdSet[i]));
                }
                sql = string.Format("select a.deviceid as deviceid ,a.lastPassword,a.lasttime,a.password,a.createtime,a.enable,b.name as pname from player as b left join {0} as a  on a.deviceid=b.deviceid where a.deviceId in ({1})",
                    TABLE_NAME, string.Join(",", names));
            }
            else
            {
                sql = string.Format("select a.deviceid as deviceid ,a.lastPassword,a.lasttime,a.password,a.createtime,a.enable,b.name as pname  from player as b join {0} as a  on a.deviceid=b.deviceid", TABLE_NAME);
            }
            using (DbDataReader reader = DbHelper.ExecuteReader(connection, CommandType.Text,
                PrepareSql(sql), parameterList.ToArray()))
            {
                while (reader.Read())
                {
                    m = new PlayerPasswordResult();
                    m.DeviceID = reader["deviceId"].ToString();
                    m.LastPassword = reader["lastPassword"].ToString();
                    m.LastTime = DateTime.Parse(reader["lasttime"].ToString());
                    m.Password = reader["password"].ToString();
                    m.CreateTime = DateTime.Parse(reader["createtime"].ToString());
                    m.Enable = int.Parse(reader["enable"].ToString());
                    m.PlayerName = reader["pname"].ToString();
                    models.Add(m);
                }
            }
            return models;
        }


        /// <summary>
        /// 使用密码时，仅对使用后的密码进行记录
        /// </summary>
        public void EnablePassword(string deviceId, DbConnection connection)
        {
            string sql = string.Format("update {0} set enable=@en where deviceId=@did", TABLE_NAME);
            DbParameter[] parameters ={
                DbHelper.MakeInParameter("@en",DbType.Int32,4,1),
                DbHelper.MakeInParameter("@did",DbType.String,64,deviceId)
            };
            DbHelper.ExecuteNonQuery(connection, CommandType.Text, PrepareSql(sql), parameters);
        }

        private bool ExistRecord(string deviceId, DbConnection connection)
        {

            string sql = string.Format("select count(*) from {0} where deviceId=@did", TABLE_NAME);
            DbParameter[] parameters ={
                DbHelper.MakeInParameter("@did",DbType.String,64,deviceId)
            };
            return DbHelper.ExecuteScalar(connection, CommandType.Text, PrepareSql(sql), parameters) == null;
        }

        /// <summary>
        /// Counts password records whose player matches both the optional filter and the group.
        /// filterString is raw SQL placed after where, with one leading and removed so it can
        /// follow directly. groupId defaultGroup selects players in no existing group; any other
        /// value selects the members of that group through group_player_ref.
        /// </summary>
        public int GetPasswordCount(string groupId, string filterString, DbConnection connection)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("select count(*) from {0}", TABLE_NAME);
            sb.AppendFormat(" join player as p on {0}.deviceId=p.deviceId ", TABLE_NAME);
            sb.Append(" where ");

            if (!string.IsNullOrEmpty(filterString))
            {
                if (filterString.TrimStart().StartsWith("and"))
                {
                    // IndexOf runs on the untrimmed string, so any spaces before the and stay in
                    // place and only the three letters are cut.
                    int ind = filterString.IndexOf("and");
                    filterString = filterString.Substring(ind + 3);
                }
                sb.Append(filterString);
                sb.Append(" and ");
            }
            sb.AppendFormat(" {0}.deviceId in (", TABLE_NAME);
            sb.Append("select deviceid from player ");
            if (groupId != "defaultGroup")
            {
                sb.Append("where id in (select playerId from group_player_ref where groupId=@groupId) ");
            }
            else
            {
                sb.Append("where id not in (select playerId from `group_player_ref` ");
                sb.Append("where groupId in (select id from `group`)) ");
            }
            sb.Append(")");

            // @groupId is bound in both branches, although only the non-default branch refers to
            // it.
            DbParameter[] parameters ={
                DbHelper.MakeInParameter("@groupId",DbType.String,64,groupId)
            };
            // count(*) comes back as a scalar, and Convert.ToInt32 turns it into the page total.
            return Convert.ToInt32(DbHelper.ExecuteScalar(connection, CommandType.Text, PrepareSql(sb), parameters));
        }
        /// <summary>
        /// Returns one page of the same set that GetPasswordCount counts, ordered by name, using
        /// the limit offset,count form. For example, start 20 and limit 10 returns the 21st to 30th
        /// rows.
        /// </summary>
        public List<PlayerPasswordResult> FindPasswordPage(string groupId, string filterString, int start, int limit, DbConnection connection)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("select a.deviceid as deviceid ,a.lastPassword,a.lasttime,a.password,a.createtime,a.enable,b.name as pname from player as b ");
            sb.AppendFormat("  left join {0} as a  on a.deviceid=b.deviceid where a.deviceId in (", TABLE_NAME);
            sb.Append("select deviceid from player ");
            sb.Append(" where ");

            if (!string.IsNullOrEmpty(filterString))
            {
                if (filterString.TrimStart().StartsWith("and"))
                {
                    int ind = filterString.IndexOf("and");
                    filterString = filterString.Substring(ind + 3);
                }
                // The filter runs inside a subquery on player, where player_password is not in
                // scope, so that prefix is removed from column references.
                sb.Append(filterString.Replace("player_password.", ""));
                sb.Append(" and ");
            }
            sb.Append(" deviceId in (");
            sb.Append("select deviceid from player ");

            if (groupId != "defaultGroup")
            {
                sb.Append("where id in (select playerId from group_player_ref where groupId=@groupId) ");
            }
            else
            {
                sb.Append("where id not in (select playerId from `group_player_ref` ");
                sb.Append("where groupId in (select id from `group`)) ");
            }
            // Closes both nested subqueries.
            sb.Append("))");
            // start and limit are formatted into the text as integers rather than bound.
            sb.Append(string.Format(" order by name limit {0},{1}", start, limit));
            DbParameter[] parameters ={
                DbHelper.MakeInParameter("@groupId",DbType.String,64,groupId)
            };
            List<PlayerPasswordResult> models = new List<PlayerPasswordResult>();
            PlayerPasswordResult model = null;
            using (DbDataReader reader = DbHelper.ExecuteReader(connection, CommandType.Text, PrepareSql(sb), parameters))
            {
                while (reader.Read())
                {
                    model = new PlayerPasswordResult();
                    model.DeviceID = reader["deviceId"].ToString();
                    model.LastPassword = reader["lastPassword"].ToString();
                    model.LastTime = DateTime.Parse(reader["lasttime"].ToString());
                    model.Password = reader["password"].ToString();
                    model.CreateTime = DateTime.Parse(reader["createtime"].ToString());
                    model.Enable = int.Parse(reader["enable"].ToString());
                    model.PlayerName = reader["pname"].ToString();
                    models.Add(model);
                }
            }
            return models;
        }
    }
}
