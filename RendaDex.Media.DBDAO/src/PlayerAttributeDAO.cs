/*
 * Reads and writes name/value attribute rows in the player_attribute table, each tied to a player
 * by playerId. Every method builds SQL text with DbHelper parameters, passes it through the
 * inherited PrepareSql and runs it on the DbConnection the caller supplies. Readers map the id,
 * playerId, name, value and remark columns of each row to a PlayerAttributeModel. Methods keyed by
 * deviceId reach player rows in one of two ways: a join or subquery on the player table, or, in
 * UpdateAttributes, a separate lookup whose player id is then handed to the private batch upsert.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Text;
using RendaDex.DBUtility;
using RendaDex.Media.Model.DB;
using RendaDex.Media.IDAO;

namespace RendaDex.Media.DBDAO
{
    /// <summary>
    /// Gets PrepareSql and NewID from BaseDAO and implements IPlayerAttributeDAO.
    /// </summary>
    public class PlayerAttributeDAO : BaseDAO, IPlayerAttributeDAO
    {
        #region DBConnection

        /// <summary>
        /// Has two modes, chosen by whether player is null. With a null player, each row becomes a
        /// PlayerAttributeModel in the returned list. With a player, the rows are folded into that
        /// player's fields and the returned list stays empty.
        /// </summary>
        public List<PlayerAttributeModel> FindListByPlayerId(string playerId, DbConnection connection, PlayerModel player = null)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * from player_attribute where");
            strSql.Append(" playerId=@playerId");

            DbParameter[] parameters = {
					DbHelper.MakeInParameter("@playerId", DbType.String,50,playerId)			};

            List<PlayerAttributeModel> set = new List<PlayerAttributeModel>();
            using (DbDataReader reader = DbHelper.ExecuteReader(connection, CommandType.Text, PrepareSql(strSql), parameters))
            {
                if (player == null)
                {
                    while (reader.Read())
                    {
                        PlayerAttributeModel m = new PlayerAttributeModel();
                        m.Id = reader["id"].ToString();
                        m.PlayerId = reader["playerId"].ToString();
                        m.Name = reader["name"].ToString();
                        m.Value = reader["value"].ToString();
                        m.Remark = reader["remark"].ToString();
                        set.Add(m);
                    }
                }
                else
                {
                    // These accumulators live across rows, so several rows of the same name build
                    // one string. For example, uptime values 08:00 and 20:00 give "08:00 20:00 ",
                    // with a trailing space. playerIp holds the last accepted address between
                    // rows.
                    string upTime = "";
                    string switchs = "";
                    string playerIp = "";
                    while (reader.Read())
                    {
                        // Names are lower-cased before matching, so a row named Version still
                        // fills player.version. Names with no case here are skipped without error.
                        string key = reader["name"].ToString().ToLower();
                        switch (key)
                        {
                            case "uptime":
                                upTime += reader["value"].ToString() + " ";
                                player.uptime = upTime;
                                break;
                            case "switch":
                                switchs += reader["value"].ToString() + " ";
                                player.@switch = switchs;
                                break;
                            case "player_network_ip":
                                // A value of 30 characters or more is not taken, so
                                // player_network_ip keeps the last shorter value seen, or the
                                // empty string if there was none.
                                if (reader["value"].ToString().Length < 30)//过滤过长的ip
                                {
                                    playerIp = reader["value"].ToString();
                                }
                                player.player_network_ip = playerIp;
                                break;
                            case "platform":
                                player.platform = reader["value"].ToString();
                                break;
                            case "password":
                                player.password = reader["value"].ToString();
                                break;
                            case "code":
                                player.code = reader["value"].ToString();
                                break;
                            case "playerprograminfo":
                                player.playerprograminfo = reader["value"].ToString();
                                break;
                            case "playerdownloadinfo":
                                player.playerdownloadinfo = reader["value"].ToString();
                                break;
                            case "playerscreeninfo":
                                player.playerscreeninfo = reader["value"].ToString();
                                break;
                            case "version":
                                player.version = reader["value"].ToString();
                                break;
                            case "receiver_version":
                                player.receiver_version = reader["value"].ToString();
                                break;
                            case "lastonlinetime":
                                player.lastonlinetime = reader["value"].ToString();
                                break;
                            case "mac":
                                player.mac = reader["value"].ToString();
                                break;
                            case "player_local_ip":
                                player.player_local_ip = reader["value"].ToString();
                                break;
                            case "server_ip":
                                player.server_ip = reader["value"].ToString();
                                break;
                            case "playersystemruntime":
                                player.playersystemruntime = reader["value"].ToString();
                                break;
                            case "network_statu":
                                player.network_statu = reader["value"].ToString();
                                break;
                            case "downloadthreshold":
                                player.downloadthreshold = reader["value"].ToString();
                                break;
                            case "downloadtime":
                                player.downloadtime = reader["value"].ToString();
                                break;
                            case "registered":
                                player.registered = reader["value"].ToString();
                                break;
                            case "remark":
                                player.remark = reader["value"].ToString();
                                break;
                        }
                    }

                }
            }
            // Always empty when a player was passed in, because that branch never adds to set.
            return set;
        }


        /// <summary>
        /// Uses the same row mapping as the null-player overload. When needRemark is false, the
        /// query also leaves out the row whose name is remark. That literal is formatted into the
        /// SQL text rather than bound as a parameter.
        /// </summary>
        public List<PlayerAttributeModel> FindListByPlayerId(string playerId, bool needRemark, DbConnection connection)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * from player_attribute where");
            strSql.Append(" playerId=@playerId");
            if (!needRemark)
            {
                strSql.AppendFormat(" and name <> '{0}'", "remark");
            }

            DbParameter[] parameters = {
					DbHelper.MakeInParameter("@playerId", DbType.String,50,playerId)
			};

            List<PlayerAttributeModel> set = new List<PlayerAttributeModel>();
            using (DbDataReader reader = DbHelper.ExecuteReader(connection, CommandType.Text, PrepareSql(strSql), parameters))
            {
                while (reader.Read())
                {
                    PlayerAttributeModel m = new PlayerAttributeModel();
                    m.Id = reader["id"].ToString();
                    m.PlayerId = reader["playerId"].ToString();
                    m.Name = reader["name"].ToString();
                    m.Value = reader["value"].ToString();
                    m.Remark = reader["remark"].ToString();
                    set.Add(m);
                }
            }
            return set;
        }


        /// <summary>
        /// Overwrites every column of the row matched by model.Id, including playerId. Returns true
        /// only if the database reports at least one row changed. Every text parameter is sized 50.
        /// </summary>
        public bool Modify(PlayerAttributeModel model, DbConnection connection)
        {
            StringBuilder strSql = new StringBuilder(100);
            strSql.Append("UPDATE player_attribute SET ");
            strSql.Append(" playerId=@playerId,name=@name,value=@value,remark=@remark");
            strSql.Append(" WHERE");
            strSql.Append(" id=@id");

            DbParameter[] parameters = {
                    DbHelper.MakeInParameter("@id", DbType.String,50,model.Id),
					DbHelper.MakeInParameter("@name", DbType.String,50,model.Name),
					DbHelper.MakeInParameter("@value", DbType.String,50,model.Value),
					DbHelper.MakeInParameter("@remark", DbType.String,50,model.Remark),
					DbHelper.MakeInParameter("@playerId", DbType.String,50,model.PlayerId)			};

            return DbHelper.ExecuteNonQuery(connection, CommandType.Text, PrepareSql(strSql), parameters) > 0;
        }

        /// <summary>
        /// Sets model.Id to a fresh NewID before the insert runs, so the caller's model carries the
        /// new id even when no row is written. Returns that id on success and an empty string when
        /// the insert reports no rows.
        /// </summary>
        public string Add(PlayerAttributeModel model, DbConnection connection)
        {
            model.Id = NewID();
            StringBuilder strSql = new StringBuilder(100);
            strSql.Append("insert into player_attribute ");
            strSql.Append("(id,playerId,name,value,remark) ");
            strSql.Append("VALUES ");
            strSql.Append("(@id,@playerId,@name,@value,@remark)");

            #region 数据库实参定义
            DbParameter[] parameters = {
					DbHelper.MakeInParameter("@id", DbType.String,50,model.Id),
					DbHelper.MakeInParameter("@name", DbType.String,50,model.Name),
					DbHelper.MakeInParameter("@value", DbType.String,50,model.Value),
					DbHelper.MakeInParameter("@remark", DbType.String,50,model.Remark),
					DbHelper.MakeInParameter("@playerId", DbType.String,50,model.PlayerId)			};
            #endregion
            if (DbHelper.ExecuteNonQuery(connection, CommandType.Text, PrepareSql(strSql), parameters) > 0)
                return model.Id;
            return string.Empty;
        }

        #region 删除
        //删除与一个播放器有关的所有属性
        public bool DeleteByPlayerId(string playerId, DbConnection connection)
        {
            string sql = "delete from player_attribute where playerId=@playerId";
            DbParameter[] parameters = {
					DbHelper.MakeInParameter("@playerId", DbType.String,64,playerId)};
            // The >= 0 test means a player with no attributes still gives true. DeleteById below,
            // by contrast, needs a row to be removed.
            return DbHelper.ExecuteNonQuery(connection, CommandType.Text, PrepareSql(sql), parameters) >= 0;
        }

        /// <summary>
        /// 通过Id删除属性信息
        /// </summary>
        /// <param name="id">属性信息Id</param>
        /// <param name="connection">SQL数据库连接</param>
        public bool DeleteById(string id, DbConnection connection)
        {
            string sql = "delete from player_attribute where id=@id";
            DbParameter[] parameters = {
					DbHelper.MakeInParameter("@id", DbType.String,64,id)};
            return DbHelper.ExecuteNonQuery(connection, CommandType.Text, PrepareSql(sql), parameters) > 0;
        }

        #endregion


        /// <summary>
        /// The join to player lets the caller look up by deviceId instead of player id. Returns
        /// null when nothing matches.
        /// </summary>
        public PlayerAttributeModel FindByDeviceIdAndName(string deviceId, string name, DbConnection connection)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select pa.* from player_attribute as pa ");
            strSql.Append("INNER JOIN player as p ");
            strSql.Append("on pa.playerId=p.id ");
            strSql.Append("where pa.name=@name and p.deviceId=@deviceId");



            DbParameter[] parameters = {
					DbHelper.MakeInParameter("@deviceId", DbType.String,64,deviceId),
                    DbHelper.MakeInParameter("@name",DbType.String,100,name)};
            PlayerAttributeModel m = null;
            using (DbDataReader reader = DbHelper.ExecuteReader(connection, CommandType.Text,
                PrepareSql(strSql), parameters))
            {
                // Only the first row is read, so if several players share the deviceId, or a name
                // repeats, the row returned is whichever the database yields first.
                if (reader.Read())
                {
                    m = new PlayerAttributeModel();
                    m.Id = reader["id"].ToString();
                    m.PlayerId = reader["playerId"].ToString();
                    m.Name = reader["name"].ToString();
                    m.Value = reader["value"].ToString();
                    m.Remark = reader["remark"].ToString();
                }
            }
            return m;
        }


        /// <summary>
        /// Same lookup and mapping as FindByDeviceIdAndName, but keyed directly by playerId.
        /// Returns null when no row matches.
        /// </summary>
        public PlayerAttributeModel FindByPlayerIdAndName(string playerId, string name, DbConnection connection)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * from player_attribute where playerId=@playerId and name=@name");



            DbParameter[] parameters = {
					DbHelper.MakeInParameter("@playerId", DbType.String,64,playerId),
                    DbHelper.MakeInParameter("@name",DbType.String,100,name)};
            PlayerAttributeModel m = null;
            using (DbDataReader reader = DbHelper.ExecuteReader(connection, CommandType.Text,
                PrepareSql(strSql), parameters))
            {
                if (reader.Read())
                {
                    m = new PlayerAttributeModel();
                    m.Id = reader["id"].ToString();
                    m.PlayerId = reader["playerId"].ToString();
                    m.Name = reader["name"].ToString();
                    m.Value = reader["value"].ToString();
                    m.Remark = reader["remark"].ToString();
                }
            }
            return m;
        }


        /// <summary>
        /// Removes the named attribute for every player whose deviceId matches, through a subquery
        /// on player. Returns true only if at least one row was deleted.
        /// </summary>
        public bool DeleteByDeviceIdAndName(string deviceId, string name, DbConnection connection)
        {
            StringBuilder strSql = new StringBuilder(100);
            strSql.Append("delete from player_attribute ");
            strSql.Append("where name=@name and playerId in ");
            strSql.Append("(select id from player where deviceId=@deviceId)");


            DbParameter[] parameters = {
					DbHelper.MakeInParameter("@name", DbType.String,64,name),
                    DbHelper.MakeInParameter("@deviceId",DbType.String,64,deviceId)};

            return DbHelper.ExecuteNonQuery(connection, CommandType.Text, PrepareSql(strSql), parameters) > 0;
        }


        /// <summary>
        /// Returns true only if the database reports at least one row removed.
        /// </summary>
        public bool DeleteByPlayerIdAndName(string playerId, string name, DbConnection connection)
        {
            StringBuilder strSql = new StringBuilder(100);
            strSql.Append("delete from player_attribute ");
            strSql.Append("where name=@name and playerId=@playerId");


            DbParameter[] parameters = {
					DbHelper.MakeInParameter("@name", DbType.String,64,name),
                    DbHelper.MakeInParameter("@playerId",DbType.String,64,playerId)};

            return DbHelper.ExecuteNonQuery(connection, CommandType.Text, PrepareSql(strSql), parameters) > 0;
        }
        /// <summary>
        /// Inserts or updates each key/value pair for one player, then runs all the statements
        /// together through ExecuteNoneQueryBat. Keys and values are paired by index. A null or
        /// empty playerId, arrays of different length, or no keys returns false before any query
        /// runs.
        /// </summary>
        private bool UpdateAttributesByPid(string playerId, string[] keys, string[] values, DbConnection connection)
        {

            if (string.IsNullOrEmpty(playerId) || keys.Length != values.Length || keys.Length == 0)
                return false;

            #region 更新终端属性 SQL+参数
            string sqlUpdate = "UPDATE player_attribute SET value=@value where playerId=@pid and name=@name";
            string sqlSelect = "select id from player_attribute where playerId=@pid and name=@name";
            // The id is formatted into the insert text rather than bound. This lets each insert
            // carry its own literal id while sharing the @pid, @name and @value parameter names
            // with the update.
            string sqlInsert = @"insert into player_attribute(id,playerId,name,value) values('{0}',@pid,@name,@value)";

            List<DbParameter[]> batParams = new List<DbParameter[]>();
            List<string> batSQLs = new List<string>();

            string sql = null;
            DbParameter[] parameters = null;

            // Each pair gets its own parameter array because the batch runs each SQL string with
            // the array at the same index in batParams.
            for (int i = 0; i < keys.Length; i++)
            {
                parameters = new DbParameter[]{

					DbHelper.MakeInParameter("@value", DbType.String,50,values[i]),
					DbHelper.MakeInParameter("@pid", DbType.String,50,playerId),
					DbHelper.MakeInParameter("@name", DbType.String,50,keys[i])};

                // The existence check runs for each key before the batch executes. For example,
                // with keys version and mac where only version exists, the batch becomes an update
                // followed by an insert with a new lowercase Guid. Two equal keys in one call both
                // see the state from before the batch.
                if (DbHelper.ExecuteScalar(CommandType.Text, sqlSelect, parameters) != null)
                {
                    sql = sqlUpdate;
                }
                else
                {
                    sql = string.Format(sqlInsert, Guid.NewGuid().ToString().ToLower());
                }

                batSQLs.Add(sql);
                batParams.Add(parameters);
            }

            #endregion

            // Returns the result of the batch as it is.
            return DbHelper.ExecuteNoneQueryBat(connection, batSQLs, batParams);


        }

        /// <summary>
        /// Resolves deviceId to the id of the first matching player row, then hands it to
        /// UpdateAttributesByPid. Returns false when no player has that deviceId.
        /// </summary>
        public bool UpdateAttributes(string deviceId, string[] keys, string[] values, DbConnection connection)
        {
            string sql = "select * from player where deviceId=@did";
            DbParameter[] parameters ={
                DbHelper.MakeInParameter("@did", DbType.String, 50, deviceId)
            };
            string id = null;
            // The reader is closed at the end of this using block, before the batch upsert runs on
            // the same connection.
            using (DbDataReader reader = DbHelper.ExecuteReader(connection, CommandType.Text, PrepareSql(sql), parameters))
            {
                if (reader.Read())
                {
                    id = reader["id"].ToString();
                }
            }
            if (id != null)
                return UpdateAttributesByPid(id, keys, values, connection);
            return false;
        }


        /// <summary>
        /// Returns the raw value of every attribute named switch for players with this deviceId,
        /// one string per row. FindListByPlayerId, by contrast, joins such values into one string.
        /// Because the where clause tests player.deviceid, rows without a matching player are
        /// dropped, so the left join acts as an inner join.
        /// </summary>
        public List<string> FindSwitchTimes(string deviceid, DbConnection connection)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * from player_attribute left join player on player_attribute.playerid=player.id where");
            strSql.Append(" player.deviceid=@deviceid and player_attribute.name='switch'");

            DbParameter[] parameters = {
					DbHelper.MakeInParameter("@deviceid", DbType.String,50,deviceid)			};

            List<string> set = new List<string>();
            using (DbDataReader reader = DbHelper.ExecuteReader(connection, CommandType.Text, PrepareSql(strSql), parameters))
            {
                while (reader.Read())
                {
                    set.Add(reader["value"].ToString());
                }
            }
            return set;
        }

        #endregion

    }
}
