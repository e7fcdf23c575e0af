/*
 * Reads and writes player rows, plus the group_player_ref, player_attribute and player_variation
 * rows tied to them, through DbHelper on a DbConnection the caller passes in. The class keeps no
 * state of its own. Query methods build SQL text, bind values as DbParameter objects, and copy
 * each result row column by column into a PlayerModel, turning database NULLs into
 * DateTime.MinValue, -1 or empty strings. Lists of ids, device ids, groups or codes become IN
 * clauses through BuildInParameters, which creates one numbered parameter per value. Device
 * reports flow into player.state and variation, into player_variation trace rows and into a
 * LastOnlineTime attribute; the abnormal-player and not-logged-in counts later read that
 * attribute.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using RendaDex.Media.IDAO;
using RendaDex.Media.Model.DB;
using System.Data.Common;
using RendaDex.DBUtility;
using System.Data;

namespace RendaDex.Media.DBDAO
{
    /// <summary>
    /// Holds no fields, so every method depends only on its arguments and the rows it reads, and
    /// one instance can serve any connection. Two placeholder styles are in use. Statements written
    /// with ?-prefixed placeholders go to DbHelper as written. Statements written with @
    /// placeholders go through PrepareSql first. When changing a statement, keep its placeholders
    /// consistent with the parameter names built for it and with the path it takes.
    /// </summary>
    public class PlayerDAO : BaseDAO, IPlayerDAO
    {
        /// <summary>
        /// Returns the members of one group, sorted by name. With a null or empty groupId it
        /// returns instead the players that have no group_player_ref row at all, also sorted by
        /// name.
        /// </summary>
        public List<PlayerModel> GetPlayerListByGroupId(string groupId, DbConnection conn)
        {
            StringBuilder sb = new StringBuilder();
            // Starts as a zero-length array so the ungrouped query, which binds nothing, can pass
            // it unchanged; only the group branch replaces it with the @groupId binding.
            DbParameter[] parameters = new DbParameter[0];
            if (string.IsNullOrEmpty(groupId))
            {
                sb.Append("select player.* ");
                sb.Append(" from player ");
                // Any reference row excludes a player here, even one pointing at a group id that
                // no longer exists in the group table. The default-group counts and pages further
                // down differ: they only exclude references to groups that still exist.
                sb.Append(" where player.id  not in(select playerId from group_player_ref) order by player.name");
            }
            else
            {
                sb.Append("select player.* ");
                sb.Append(" from player,group_player_ref");
                // Comma join filtered on playerId: a player referenced twice from the same group
                // appears twice in the returned list.
                sb.Append(" where player.id = group_player_ref.playerId");
                sb.Append(" and group_player_ref.groupId = @groupId order by player.name");
                parameters = new DbParameter[] { DbHelper.MakeInParameter("@groupId", DbType.String, 64, groupId) };
            }
            List<PlayerModel> modeList = new List<PlayerModel>();
            // The using block disposes the reader whether the loop finishes or a parse inside it
            // throws, so a bad row never leaves the reader open on the caller's connection.
            using (DbDataReader reader = DbHelper.ExecuteReader(conn, CommandType.Text, sb.ToString(), parameters))
            {
                while (reader.Read())
                {
                    PlayerModel model = new PlayerModel();
                    model.Id = reader["id"].ToString();
                    model.Name = reader["name"].ToString();
                    model.DeviceId = reader["deviceId"].ToString();
                    model.CreateTime = reader["createTime"] == null ? DateTime.Now : Convert.ToDateTime(reader["createTime"].ToString());
                    model.State = reader["state"] == null ? 0 : uint.Parse(reader["state"].ToString());
                    // Requires variation to be non-NULL in every row. A DBNull turns into empty
                    // text through ToString, int.Parse throws on that, and the whole read ends.
                    model.Variation = int.Parse(reader["variation"].ToString());
                    // Nullable columns are tested with Convert.IsDBNull before parsing. NULL
                    // refreshTime, sdtime and screentime become DateTime.MinValue, and a NULL
                    // screenstate becomes -1. The NULL text columns below become string.Empty, so
                    // callers test these sentinels rather than null.
                    model.RefreshTime = Convert.IsDBNull(reader["refreshTime"]) ? DateTime.MinValue : DateTime.Parse(reader["refreshTime"].ToString());
                    model.SDInfo = Convert.IsDBNull(reader["sdinfo"]) ? string.Empty : reader["sdinfo"].ToString();
                    model.SDTime = Convert.IsDBNull(reader["sdtime"]) ? DateTime.MinValue : DateTime.Parse(reader["sdtime"].ToString());
                    // -1 is the "never reported" screen state; real values are parsed from the
                    // column text, e.g. a stored 1 gives 1.
                    model.ScreenState = Convert.IsDBNull(reader["screenstate"]) ? -1 : int.Parse(reader["screenstate"].ToString());
                    model.ScreenTime = Convert.IsDBNull(reader["screentime"]) ? DateTime.MinValue : DateTime.Parse(reader["screentime"].ToString());
                    model.SysDateTime = Convert.IsDBNull(reader["sysdatetime"]) ? string.Empty : reader["sysdatetime"].ToString();
                    model.SetScreenTime = Convert.IsDBNull(reader["setscreentime"]) ? string.Empty : reader["setscreentime"].ToString();
                    model.SetMachineTime = Convert.IsDBNull(reader["setmachinetime"]) ? string.Empty : reader["setmachinetime"].ToString();
                    model.ExeScreenTime = Convert.IsDBNull(reader["exescreentime"]) ? string.Empty : reader["exescreentime"].ToString();
                    model.ExeMachineTime = Convert.IsDBNull(reader["exemachinetime"]) ? string.Empty : reader["exemachinetime"].ToString();
                    model.SysMemory = Convert.IsDBNull(reader["sysmemory"]) ? string.Empty : reader["sysmemory"].ToString();
                    model.SysCPU = Convert.IsDBNull(reader["syscpu"]) ? string.Empty : reader["syscpu"].ToString();
                    model.SysSD = Convert.IsDBNull(reader["syssd"]) ? string.Empty : reader["syssd"].ToString();
                    // bk1 to bk3 are carried through as opaque text, with NULL mapped to an empty
                    // string like the other text columns.
                    model.bk1 = Convert.IsDBNull(reader["bk1"]) ? string.Empty : reader["bk1"].ToString();
                    model.bk2 = Convert.IsDBNull(reader["bk2"]) ? string.Empty : reader["bk2"].ToString();
                    model.bk3 = Convert.IsDBNull(reader["bk3"]) ? string.Empty : reader["bk3"].ToString();
                    modeList.Add(model);
                }
            }
            return modeList;
        }

        /// <summary>
        /// Loads every player with no ORDER BY, so row order is whatever the database returns. Only
        /// the core fields and the state fields up to ScreenTime are filled. SysDateTime, the
        /// set/exe time strings, the system metrics and bk1 to bk3 keep their PlayerModel defaults.
        /// </summary>
        public List<PlayerModel> GetAllPlayerList(DbConnection conn)
        {
            string sql = "select player.* from player";
            List<PlayerModel> modeList = new List<PlayerModel>();
            using (DbDataReader reader = DbHelper.ExecuteReader(conn, CommandType.Text, PrepareSql(sql)))
            {
                while (reader.Read())
                {
                    PlayerModel model = new PlayerModel();
                    model.Id = reader["id"].ToString();
                    model.Name = reader["name"].ToString();
                    model.DeviceId = reader["deviceId"].ToString();
                    // A NULL createTime yields empty text through ToString. That case falls back
                    // to the current time instead of reaching Convert.ToDateTime, which would
                    // throw on empty text.
                    model.CreateTime = "".Equals(reader["createTime"].ToString()) ? DateTime.Now : Convert.ToDateTime(reader["createTime"].ToString());
                    model.State = reader["state"] == null ? 0 : uint.Parse(reader["state"].ToString());
                    model.Variation = int.Parse(reader["variation"].ToString());
                    model.RefreshTime = Convert.IsDBNull(reader["refreshTime"]) ? DateTime.MinValue : DateTime.Parse(reader["refreshTime"].ToString());
                    model.SDInfo = Convert.IsDBNull(reader["sdinfo"]) ? string.Empty : reader["sdinfo"].ToString();
                    model.SDTime = Convert.IsDBNull(reader["sdtime"]) ? DateTime.MinValue : DateTime.Parse(reader["sdtime"].ToString());
                    model.ScreenState = Convert.IsDBNull(reader["screenstate"]) ? -1 : int.Parse(reader["screenstate"].ToString());
                    model.ScreenTime = Convert.IsDBNull(reader["screentime"]) ? DateTime.MinValue : DateTime.Parse(reader["screentime"].ToString());
                    modeList.Add(model);
                }
            }
            return modeList;
        }

        /// <summary>
        /// Updates only name and createTime, on every row whose deviceId equals the model's
        /// DeviceId; id, state and the screen columns stay untouched. Returns false without a
        /// database call when the model or its DeviceId is null or empty. Otherwise returns true
        /// when at least one row changed.
        /// </summary>
        public bool Modify(PlayerModel playerModel, DbConnection conn)
        {
            if (playerModel == null || string.IsNullOrEmpty(playerModel.DeviceId)) return false;

            StringBuilder sqlBuilder = new StringBuilder(100);
            sqlBuilder.Append("UPDATE PLAYER SET ");
            sqlBuilder.Append(" name=@name,createTime=@createTime");
            sqlBuilder.Append(" WHERE");
            sqlBuilder.Append(" deviceId = @deviceId");
            // createTime is taken from the model, so a caller holding an older model can move the
            // stored creation time with this call.
            DbParameter[] parameters = {
				DbHelper.MakeInParameter("@name",DbType.String,50,playerModel.Name),
				DbHelper.MakeInParameter("@deviceId",DbType.String,50,playerModel.DeviceId),
				DbHelper.MakeInParameter("@createTime",DbType.DateTime,50,playerModel.CreateTime)
		};
            // A deviceId with no row gives zero affected rows and therefore false, the same answer
            // as a rejected model.
            return DbHelper.ExecuteNonQuery(conn, CommandType.Text, PrepareSql(sqlBuilder), parameters) > 0;
        }

        /// <summary>
        /// Creates a player and then its initial lastonlinetime attribute. The caller's model is
        /// changed in place: CreateTime becomes now and Id becomes a fresh NewID value, and that id
        /// is returned. An empty string means the model was null, had no DeviceId, or the player
        /// insert affected no rows.
        /// </summary>
        public string Add(PlayerModel playerModel, DbConnection conn)
        {
            if (playerModel == null || string.IsNullOrEmpty(playerModel.DeviceId)) return string.Empty;

            // Assigned before the parameters are built, so the stored createTime and the model the
            // caller keeps hold the same value.
            playerModel.CreateTime = DateTime.Now;
            // The id is generated here rather than by the database, which lets the attribute
            // insert below reference it without reading anything back.
            playerModel.Id = NewID();
            StringBuilder sqlBuilder = new StringBuilder(100);
            // refreshTime is stamped by its own DateTime.Now call, so it can differ from
            // createTime by the ticks between the two calls. Variation is declared as a one-byte
            // signed parameter, so its intended range is -128 to 127.
            sqlBuilder.Append("Insert into player(id,name,deviceId,createTime,state,refreshTime,variation) ");
            sqlBuilder.Append("Values(@id,@name,@deviceId,@createTime,@state,@refreshTime,@v)");
            DbParameter[] parameters = {
				DbHelper.MakeInParameter("@id",DbType.String,50,playerModel.Id),
				DbHelper.MakeInParameter("@name",DbType.String,50,playerModel.Name),
				DbHelper.MakeInParameter("@deviceId",DbType.String,50,playerModel.DeviceId),
				DbHelper.MakeInParameter("@createTime",DbType.DateTime,50,playerModel.CreateTime),
				DbHelper.MakeInParameter("@state",DbType.UInt32,4,playerModel.State),
                DbHelper.MakeInParameter("@refreshTime",DbType.DateTime,50,DateTime.Now),
				DbHelper.MakeInParameter("@v",DbType.SByte,1,playerModel.Variation)
		    };
            // The attribute row is written only when the player insert reports at least one
            // affected row.
            int result = DbHelper.ExecuteNonQuery(conn, CommandType.Text, PrepareSql(sqlBuilder), parameters);
            if (result > 0)
            {
                // Seeds the lastonlinetime attribute. Its value is DateTime.Now.ToString(), so the
                // text format follows the current culture. GetPlayerNotLoginToday and
                // GetPlayerNotLoginManyDays later parse this text with str_to_date.
                string attributeId = NewID();
                StringBuilder addPlayerAttributeSql = new StringBuilder();
                addPlayerAttributeSql.Append("insert into player_attribute ");
                addPlayerAttributeSql.Append("(id,playerId,name,value,remark) ");
                addPlayerAttributeSql.Append("VALUES ");
                addPlayerAttributeSql.Append("(@id,@playerId,@name,@value,@remark)");
                DbParameter[] onlineParameters = {
                    DbHelper.MakeInParameter("@id",DbType.String,50,attributeId),
                    DbHelper.MakeInParameter("@name",DbType.String,50,"lastonlinetime"),
                    DbHelper.MakeInParameter("@value",DbType.String,50,DateTime.Now.ToString()),
                    DbHelper.MakeInParameter("@remark",DbType.String,50,""),
                    DbHelper.MakeInParameter("@playerId",DbType.String,50,playerModel.Id)
                    };
                // The affected-row count of this second insert is not checked; the new player id
                // is returned either way.
                DbHelper.ExecuteNonQuery(conn, CommandType.Text, PrepareSql(addPlayerAttributeSql), onlineParameters);
                return playerModel.Id;
            }
            return string.Empty;
        }

        #region IPlayerDAO 成员

        /// <summary>
        /// Matches deviceId case-insensitively by upper-casing both the column and the argument:
        /// "ab12" finds a row stored as "AB12". deviceId must not be null, because ToUpper is
        /// called on it before the query runs. Only the first row read is mapped, and null is
        /// returned when nothing matches.
        /// </summary>
        public PlayerModel FindByDeviceId(string deviceId, DbConnection connection)
        {
            StringBuilder sqlBuilder = new StringBuilder();
            sqlBuilder.Append("select * ");
            sqlBuilder.Append(" from player");
            sqlBuilder.Append(" where upper(deviceId)=@deviceId");
            DbParameter[] parameters = { 
                DbHelper.MakeInParameter("@deviceId",DbType.String,64,deviceId.ToUpper())
                                      };
            // Stays null unless the reader yields a row; that null is the not-found signal callers
            // receive.
            PlayerModel player = null;
            #region 查找玩家
            using (DbDataReader reader = DbHelper.ExecuteReader(connection, CommandType.Text, PrepareSql(sqlBuilder), parameters))
            {
                if (reader.Read())
                {
                    player = new PlayerModel();
                    player.Id = reader["id"].ToString();
                    player.Name = reader["name"].ToString();
                    player.DeviceId = reader["deviceId"].ToString();
                    // The same empty-text guard as in GetAllPlayerList: a NULL createTime becomes
                    // the current time rather than an exception.
                    player.CreateTime = "".Equals(reader["createTime"].ToString()) ? DateTime.Now : Convert.ToDateTime(reader["createTime"].ToString());
                    player.State = reader["state"] == null ? 0 : uint.Parse(reader["state"].ToString());
                    player.Variation = int.Parse(reader["variation"].ToString());
                    player.RefreshTime = Convert.IsDBNull(reader["refreshTime"]) ? DateTime.MinValue : DateTime.Parse(reader["refreshTime"].ToString());
                    player.SDInfo = Convert.IsDBNull(reader["sdinfo"]) ? string.Empty : reader["sdinfo"].ToString();
                    player.SDTime = Convert.IsDBNull(reader["sdtime"]) ? DateTime.MinValue : DateTime.Parse(reader["sdtime"].ToString());
                    player.ScreenState = Convert.IsDBNull(reader["screenstate"]) ? -1 : int.Parse(reader["screenstate"].ToString());
                    player.ScreenTime = Convert.IsDBNull(reader["screentime"]) ? DateTime.MinValue : DateTime.Parse(reader["screentime"].ToString());
                    player.SysDateTime = Convert.IsDBNull(reader["sysdatetime"]) ? string.Empty : reader["sysdatetime"].ToString();
                    player.SetScreenTime = Convert.IsDBNull(reader["setscreentime"]) ? string.Empty : reader["setscreentime"].ToString();
                    player.SetMachineTime = Convert.IsDBNull(reader["setmachinetime"]) ? string.Empty : reader["setmachinetime"].ToString();
                    player.ExeScreenTime = Convert.IsDBNull(reader["exescreentime"]) ? string.Empty : reader["exescreentime"].ToString();
                    player.ExeMachineTime = Convert.IsDBNull(reader["exemachinetime"]) ? string.Empty : reader["exemachinetime"].ToString();
                    player.SysMemory = Convert.IsDBNull(reader["sysmemory"]) ? string.Empty : reader["sysmemory"].ToString();
                    player.SysCPU = Convert.IsDBNull(reader["syscpu"]) ? string.Empty : reader["syscpu"].ToString();
                    player.SysSD = Convert.IsDBNull(reader["syssd"]) ? string.Empty : reader["syssd"].ToString();
                    player.bk1 = Convert.IsDBNull(reader["bk1"]) ? string.Empty : reader["bk1"].ToString();
                    player.bk2 = Convert.IsDBNull(reader["bk2"]) ? string.Empty : reader["bk2"].ToString();
                    player.bk3 = Convert.IsDBNull(reader["bk3"]) ? string.Empty : reader["bk3"].ToString();
                }
            }
            #endregion
            return player;
        }

        /// <summary>
        /// Counts rows with a non-null id. Convert.ToInt32 narrows whatever numeric type the scalar
        /// comes back as, so a count above int.MaxValue would not fit.
        /// </summary>
        public int Count(DbConnection connection)
        {
            string sql = "select count(id) from player ";
            return Convert.ToInt32(DbHelper.ExecuteScalar(connection, CommandType.Text, PrepareSql(sql)));
        }

        /// <summary>
        /// 分页查找
        /// </summary>
        /// <param name="start"></param>
        /// <param name="limit"></param>
        /// <param name="connection"></param>
        /// <returns></returns>
        public IList<PlayerModel> PageFind(int start, int limit, string sort, string direction, DbConnection connection)
        {
            // Builds "select * from player", an optional ORDER BY and a LIMIT. Example: sort
            // "name", direction "DESC", start 0, limit 20 gives "select * from player order by
            // name DESC limit 0,20". Without a sort the rows on a page follow no guaranteed order,
            // so consecutive pages can overlap or skip rows.
            StringBuilder sqlBuilder = new StringBuilder();
            sqlBuilder.Append("select * from player");
            // Only sort text made of letters, digits, underscores and dots is spliced in as a
            // column name. "p.name" passes. "name desc" fails because of the space, and the query
            // then runs with no ORDER BY at all.
            if (!string.IsNullOrEmpty(sort) && Regex.IsMatch(sort, @"^[A-Za-z0-9_.]+$"))
            {
                // Any direction other than asc or desc (case ignored) is replaced by an empty
                // string, so the ORDER BY falls back to the database's ascending default. "Desc"
                // is kept; "down" becomes empty.
                if (!"asc".Equals(direction, StringComparison.OrdinalIgnoreCase) && !"desc".Equals(direction, StringComparison.OrdinalIgnoreCase))
                    direction = string.Empty;
                sqlBuilder.Append(string.Format(" order by {0} {1}", sort, direction));
            }
            // MySQL-style "limit offset,count". start 40 and limit 20 produce " limit 40,20",
            // which returns rows 41 to 60 of the ordered result.
            sqlBuilder.Append(string.Format(" limit {0},{1}", start, limit));

            IList<PlayerModel> list = new List<PlayerModel>();
            using (DbDataReader reader = DbHelper.ExecuteReader(connection, CommandType.Text, PrepareSql(sqlBuilder)))
            {
                while (reader.Read())
                {
                    PlayerModel player = new PlayerModel();
                    player.Id = reader["id"].ToString();
                    player.Name = reader["name"].ToString();
                    player.DeviceId = reader["deviceId"].ToString();
                    player.CreateTime = "".Equals(reader["createTime"].ToString()) ? DateTime.Now : Convert.ToDateTime(reader["createTime"].ToString());
                    player.State = reader["state"] == null ? 0 : uint.Parse(reader["state"].ToString());
                    player.Variation = int.Parse(reader["variation"].ToString());
                    player.RefreshTime = Convert.IsDBNull(reader["refreshTime"]) ? DateTime.MinValue : DateTime.Parse(reader["refreshTime"].ToString());
                    player.SDInfo = Convert.IsDBNull(reader["sdinfo"]) ? string.Empty : reader["sdinfo"].ToString();
                    player.SDTime = Convert.IsDBNull(reader["sdtime"]) ? DateTime.MinValue : DateTime.Parse(reader["sdtime"].ToString());
                    player.ScreenState = Convert.IsDBNull(reader["screenstate"]) ? -1 : int.Parse(reader["screenstate"].ToString());
                    player.ScreenTime = Convert.IsDBNull(reader["screentime"]) ? DateTime.MinValue : DateTime.Parse(reader["screentime"].ToString());
                    player.SysDateTime = Convert.IsDBNull(reader["sysdatetime"]) ? string.Empty : reader["sysdatetime"].ToString();
                    player.SetScreenTime = Convert.IsDBNull(reader["setscreentime"]) ? string.Empty : reader["setscreentime"].ToString();
                    player.SetMachineTime = Convert.IsDBNull(reader["setmachinetime"]) ? string.Empty : reader["setmachinetime"].ToString();
                    player.ExeScreenTime = Convert.IsDBNull(reader["exescreentime"]) ? string.Empty : reader["exescreentime"].ToString();
                    player.ExeMachineTime = Convert.IsDBNull(reader["exemachinetime"]) ? string.Empty : reader["exemachinetime"].ToString();
                    player.SysMemory = Convert.IsDBNull(reader["sysmemory"]) ? string.Empty : reader["sysmemory"].ToString();
                    player.SysCPU = Convert.IsDBNull(reader["syscpu"]) ? string.Empty : reader["syscpu"].ToString();
                    player.SysSD = Convert.IsDBNull(reader["syssd"]) ? string.Empty : reader["syssd"].ToString();
                    player.bk1 = Convert.IsDBNull(reader["bk1"]) ? string.Empty : reader["bk1"].ToString();
                    player.bk2 = Convert.IsDBNull(reader["bk2"]) ? string.Empty : reader["bk2"].ToString();
                    player.bk3 = Convert.IsDBNull(reader["bk3"]) ? string.Empty : reader["bk3"].ToString();
                    list.Add(player);
                }
            }
            return list;
        }

        /// <summary>
        /// 分页查找玩家详情
        /// </summary>
        /// <param name="start"></param>
        /// <param name="limit"></param>
        /// <param name="connection"></param>
        /// <returns></returns>
        public IList<PlayerModel> PageFindDetalMsg(int start, int limit, List<string> playerIds, DbConnection connection)
        {
            // Loads full players, each with its attribute rows, for exactly the given ids and in
            // the order of playerIds; start and limit do not change what is returned. Each id
            // costs two round trips, one for the player row and one for its attributes, so n ids
            // mean 2n queries on the connection.
            IList<PlayerModel> list = new List<PlayerModel>();
            #region 查找玩家信息
            for (int index = 0; index < playerIds.Count; index++)
            {
                var playerId = playerIds[index];
                // One parameter array serves both queries of this iteration, since both filter on
                // the same @playerId value.
                DbParameter[] parameter = { DbHelper.MakeInParameter("@playerId", DbType.String, 50, playerId) };

                StringBuilder sqlPlayer = new StringBuilder();
                sqlPlayer.Append("select * from player");
                sqlPlayer.Append(" where id = @playerId");
                PlayerModel player = null;
                using (DbDataReader reader = DbHelper.ExecuteReader(connection, CommandType.Text, PrepareSql(sqlPlayer), parameter))
                {
                    if (reader.Read())
                    {
                        player = new PlayerModel();
                        player.Id = reader["id"].ToString();
                        player.Name = reader["name"].ToString();
                        player.DeviceId = reader["deviceId"].ToString();
                        player.CreateTime = "".Equals(reader["createTime"].ToString()) ? DateTime.Now : Convert.ToDateTime(reader["createTime"].ToString());
                        player.State = reader["state"] == null ? 0 : uint.Parse(reader["state"].ToString());
                        player.Variation = int.Parse(reader["variation"].ToString());
                        player.RefreshTime = Convert.IsDBNull(reader["refreshTime"]) ? DateTime.MinValue : DateTime.Parse(reader["refreshTime"].ToString());
                        player.SDInfo = Convert.IsDBNull(reader["sdinfo"]) ? string.Empty : reader["sdinfo"].ToString();
                        player.SDTime = Convert.IsDBNull(reader["sdtime"]) ? DateTime.MinValue : DateTime.Parse(reader["sdtime"].ToString());
                        player.ScreenState = Convert.IsDBNull(reader["screenstate"]) ? -1 : int.Parse(reader["screenstate"].ToString());
                        player.ScreenTime = Convert.IsDBNull(reader["screentime"]) ? DateTime.MinValue : DateTime.Parse(reader["screentime"].ToString());
                        player.SysDateTime = Convert.IsDBNull(reader["sysdatetime"]) ? string.Empty : reader["sysdatetime"].ToString();
                        player.SetScreenTime = Convert.IsDBNull(reader["setscreentime"]) ? string.Empty : reader["setscreentime"].ToString();
                        player.SetMachineTime = Convert.IsDBNull(reader["setmachinetime"]) ? string.Empty : reader["setmachinetime"].ToString();
                        player.ExeScreenTime = Convert.IsDBNull(reader["exescreentime"]) ? string.Empty : reader["exescreentime"].ToString();
                        player.ExeMachineTime = Convert.IsDBNull(reader["exemachinetime"]) ? string.Empty : reader["exemachinetime"].ToString();
                        player.SysMemory = Convert.IsDBNull(reader["sysmemory"]) ? string.Empty : reader["sysmemory"].ToString();
                        player.SysCPU = Convert.IsDBNull(reader["syscpu"]) ? string.Empty : reader["syscpu"].ToString();
                        player.SysSD = Convert.IsDBNull(reader["syssd"]) ? string.Empty : reader["syssd"].ToString();
                        player.bk1 = Convert.IsDBNull(reader["bk1"]) ? string.Empty : reader["bk1"].ToString();
                        player.bk2 = Convert.IsDBNull(reader["bk2"]) ? string.Empty : reader["bk2"].ToString();
                        player.bk3 = Convert.IsDBNull(reader["bk3"]) ? string.Empty : reader["bk3"].ToString();
                    }
                }
                // An id with no player row is skipped here, without reading attributes; the count
                // check after the loop then turns that skip into an exception.
                if (player == null)
                    continue;
                #endregion

                #region 查找玩家属性信息
                StringBuilder sqlAttribute = new StringBuilder();
                sqlAttribute.Append("select * from player_attribute");
                sqlAttribute.Append(" where playerId=@playerId");
                using (DbDataReader reader = DbHelper.ExecuteReader(connection, CommandType.Text, PrepareSql(sqlAttribute), parameter))
                {
                    // A new list is assigned even when the player has no attribute rows, so every
                    // returned player has a non-null, possibly empty Attributes list.
                    List<PlayerAttributeModel> attList = new List<PlayerAttributeModel>();
                    while (reader.Read())
                    {
                        PlayerAttributeModel attribute = new PlayerAttributeModel();
                        attribute.Id = reader["id"].ToString();
                        attribute.PlayerId = reader["playerId"].ToString();
                        attribute.Name = reader["name"].ToString();
                        attribute.Value = reader["value"].ToString();
                        attribute.Remark = reader["remark"].ToString();
                        attList.Add(attribute);
                    }
                    // Assigned inside the using block after the loop, once all attribute rows for
                    // this player have been read.
                    player.Attributes = attList;
                }
                list.Add(player);
                #endregion
            }
            // A missing id makes the call throw instead of returning a shorter list: ids [a, b, c]
            // with b absent collect two players, and 2 != 3 raises. A repeated id that exists is
            // loaded twice and still passes, because the counts match.
            if (list.Count != playerIds.Count)
            {
                throw new Exception("list.Count != playerIds.Count");
            }
            return list;
        }

        /// <summary>
        /// Returns players whose 'registered' attribute is NULL or anything other than the text
        /// 'true'. The inner join leaves out players that have no 'registered' attribute row at
        /// all. A player with two such rows appears twice. CreateTime is not read in this mapping
        /// and keeps its PlayerModel default.
        /// </summary>
        public List<PlayerModel> FindAllUnregistered(DbConnection connection)
        {
            StringBuilder sqlBuilder = new StringBuilder();
            sqlBuilder.Append("select p.* from player as p ");
            sqlBuilder.Append("inner join player_attribute pa ");
            sqlBuilder.Append("on p.id= pa.playerId ");
            // AppendFormat only splices in the constant attribute name; no caller value enters
            // this statement.
            sqlBuilder.AppendFormat("where pa.name='{0}'  and ( pa.value is null or pa.value <> 'true') ", "registered");
            List<PlayerModel> list = new List<PlayerModel>();
            using (DbDataReader reader = DbHelper.ExecuteReader(connection, CommandType.Text, PrepareSql(sqlBuilder)))
            {
                while (reader.Read())
                {
                    PlayerModel model = new PlayerModel();
                    model.Id = reader["id"].ToString();
                    model.Name = reader["name"].ToString();
                    model.DeviceId = reader["deviceId"].ToString();
                    model.State = reader["state"] == null ? 0 : uint.Parse(reader["state"].ToString());
                    model.Variation = int.Parse(reader["variation"].ToString());
                    model.RefreshTime = Convert.IsDBNull(reader["refreshTime"]) ? DateTime.MinValue : DateTime.Parse(reader["refreshTime"].ToString());
                    model.SDInfo = Convert.IsDBNull(reader["sdinfo"]) ? string.Empty : reader["sdinfo"].ToString();
                    model.SDTime = Convert.IsDBNull(reader["sdtime"]) ? DateTime.MinValue : DateTime.Parse(reader["sdtime"].ToString());
                    model.ScreenState = Convert.IsDBNull(reader["screenstate"]) ? -1 : int.Parse(reader["screenstate"].ToString());
                    model.ScreenTime = Convert.IsDBNull(reader["screentime"]) ? DateTime.MinValue : DateTime.Parse(reader["screentime"].ToString());
                    model.SysDateTime = Convert.IsDBNull(reader["sysdatetime"]) ? string.Empty : reader["sysdatetime"].ToString();
                    model.SetScreenTime = Convert.IsDBNull(reader["setscreentime"]) ? string.Empty : reader["setscreentime"].ToString();
                    model.SetMachineTime = Convert.IsDBNull(reader["setmachinetime"]) ? string.Empty : reader["setmachinetime"].ToString();
                    model.ExeScreenTime = Convert.IsDBNull(reader["exescreentime"]) ? string.Empty : reader["exescreentime"].ToString();
                    model.ExeMachineTime = Convert.IsDBNull(reader["exemachinetime"]) ? string.Empty : reader["exemachinetime"].ToString();
                    model.SysMemory = Convert.IsDBNull(reader["sysmemory"]) ? string.Empty : reader["sysmemory"].ToString();
                    model.SysCPU = Convert.IsDBNull(reader["syscpu"]) ? string.Empty : reader["syscpu"].ToString();
                    model.SysSD = Convert.IsDBNull(reader["syssd"]) ? string.Empty : reader["syssd"].ToString();
                    model.bk1 = Convert.IsDBNull(reader["bk1"]) ? string.Empty : reader["bk1"].ToString();
                    model.bk2 = Convert.IsDBNull(reader["bk2"]) ? string.Empty : reader["bk2"].ToString();
                    model.bk3 = Convert.IsDBNull(reader["bk3"]) ? string.Empty : reader["bk3"].ToString();
                    list.Add(model);
                }
            }
            return list;
        }

        /// <summary>
        /// Loads the players whose id is in idSet, in database order; ids with no row are simply
        /// absent from the result. A null or empty idSet becomes "in ('')", which matches only an
        /// id equal to the empty string, so normally an empty list comes back.
        /// </summary>
        public List<PlayerModel> FindByIDSet(List<string> idSet, DbConnection connection)
        {
            List<DbParameter> parameterList = new List<DbParameter>();
            StringBuilder sqlBuilder = new StringBuilder();
            sqlBuilder.Append("select * from player  where id in (");
            // BuildInParameters fills parameterList as a side effect. That list must reach
            // ExecuteReader for the @pid0, @pid1 placeholders in the text to bind.
            sqlBuilder.Append(BuildInParameters("pid", idSet, parameterList));
            sqlBuilder.Append(")");
            List<PlayerModel> list = new List<PlayerModel>();
            using (DbDataReader reader = DbHelper.ExecuteReader(connection, CommandType.Text, PrepareSql(sqlBuilder), parameterList.ToArray()))
            {
                while (reader.Read())
                {
                    PlayerModel model = new PlayerModel();
                    model.Id = reader["id"].ToString();
                    model.Name = reader["name"].ToString();
                    model.DeviceId = reader["deviceId"].ToString();
                    model.CreateTime = "".Equals(reader["createTime"].ToString()) ? DateTime.Now : Convert.ToDateTime(reader["createTime"].ToString());
                    model.State = reader["state"] == null ? 0 : uint.Parse(reader["state"].ToString());
                    model.Variation = int.Parse(reader["variation"].ToString());
                    model.RefreshTime = Convert.IsDBNull(reader["refreshTime"]) ? DateTime.MinValue : DateTime.Parse(reader["refreshTime"].ToString());
                    model.SDInfo = Convert.IsDBNull(reader["sdinfo"]) ? string.Empty : reader["sdinfo"].ToString();
                    model.SDTime = Convert.IsDBNull(reader["sdtime"]) ? DateTime.MinValue : DateTime.Parse(reader["sdtime"].ToString());
                    model.ScreenState = Convert.IsDBNull(reader["screenstate"]) ? -1 : int.Parse(reader["screenstate"].ToString());
                    model.ScreenTime = Convert.IsDBNull(reader["screentime"]) ? DateTime.MinValue : DateTime.Parse(reader["screentime"].ToString());
                    model.SysDateTime = Convert.IsDBNull(reader["sysdatetime"]) ? string.Empty : reader["sysdatetime"].ToString();
                    model.SetScreenTime = Convert.IsDBNull(reader["setscreentime"]) ? string.Empty : reader["setscreentime"].ToString();
                    model.SetMachineTime = Convert.IsDBNull(reader["setmachinetime"]) ? string.Empty : reader["setmachinetime"].ToString();
                    model.ExeScreenTime = Convert.IsDBNull(reader["exescreentime"]) ? string.Empty : reader["exescreentime"].ToString();
                    model.ExeMachineTime = Convert.IsDBNull(reader["exemachinetime"]) ? string.Empty : reader["exemachinetime"].ToString();
                    model.SysMemory = Convert.IsDBNull(reader["sysmemory"]) ? string.Empty : reader["sysmemory"].ToString();
                    model.SysCPU = Convert.IsDBNull(reader["syscpu"]) ? string.Empty : reader["syscpu"].ToString();
                    model.SysSD = Convert.IsDBNull(reader["syssd"]) ? string.Empty : reader["syssd"].ToString();
                    model.bk1 = Convert.IsDBNull(reader["bk1"]) ? string.Empty : reader["bk1"].ToString();
                    model.bk2 = Convert.IsDBNull(reader["bk2"]) ? string.Empty : reader["bk2"].ToString();
                    model.bk3 = Convert.IsDBNull(reader["bk3"]) ? string.Empty : reader["bk3"].ToString();
                    list.Add(model);
                }
            }
            return list;
        }

        /// <summary>
        /// Two steps: collect the ids of players whose 'code' attribute equals code, then load
        /// those players. If a player holds the same code in two attribute rows, its id is listed
        /// twice, but the IN query still returns the player once.
        /// </summary>
        public List<PlayerModel> FindByCode(string code, DbConnection connection)
        {
            return FindByIDSet(FindIDByCode(code, connection), connection);
        }

        /// <summary>
        /// Two steps: read the player ids referenced by any of groupIds, then load the players. A
        /// player in several of the listed groups is returned once, because duplicates collapse
        /// inside the IN clause.
        /// </summary>
        public List<PlayerModel> FindByGroup(List<string> groupIds, DbConnection connection)
        {
            return FindByIDSet(FindIDByGroup(groupIds, connection), connection);
        }


        /// <summary>
        /// Stores key as the registercode attribute of the player with this deviceId. If such an
        /// attribute already exists it is updated. Otherwise the player id is looked up and a new
        /// attribute row is inserted. Returns the number of rows the update or the insert affected.
        /// </summary>
        public int ActivateByDeviceId(string deviceId, string key, DbConnection connection)
        {
            StringBuilder sqlCountBuilder = new StringBuilder(100);
            sqlCountBuilder.Append("select count(*) from player_attribute ");
            sqlCountBuilder.AppendFormat(" where name='{0}' ", "registercode");
            // The attribute is reached through the player's deviceId. If several players share a
            // deviceId, all their registercode rows are counted and, in the update branch, all of
            // them are rewritten.
            sqlCountBuilder.Append(" and playerId in (select id from player where deviceId=@deviceId) ");

            StringBuilder sqlAddBuilder = new StringBuilder(100);
            sqlAddBuilder.Append("Insert into player_attribute(id,playerId,name,value,remark) ");
            sqlAddBuilder.Append("Values(@id,@playerId,@name,@value,@remark)");

            StringBuilder sqlModifyBuilder = new StringBuilder(100);
            sqlModifyBuilder.Append("update player_attribute set ");
            sqlModifyBuilder.Append(" value=@value ");
            sqlModifyBuilder.AppendFormat(" where name='{0}' ", "registercode");
            sqlModifyBuilder.Append(" and playerId in (select id from player where deviceId=@deviceId) ");

            // One array serves the count, the update and the player-id lookup. The count and the
            // lookup bind only @deviceId and simply do not reference @value.
            DbParameter[] parameters ={
					DbHelper.MakeInParameter("@deviceId",DbType.String,50,deviceId),
					DbHelper.MakeInParameter("@value",DbType.String,50,key)
			    };

            int resultCount = Convert.ToInt32(DbHelper.ExecuteScalar(connection, CommandType.Text, PrepareSql(sqlCountBuilder), parameters));

            int result = 0;
            // Any existing registercode row for the device switches to the update path; zero rows
            // switches to the insert path.
            if (resultCount > 0)
                result = DbHelper.ExecuteNonQuery(connection, CommandType.Text, PrepareSql(sqlModifyBuilder), parameters);
            else
            {
                string sqlPlayerId = "select id from player where deviceId=@deviceId";
                // ExecuteScalar yields the first column of the first row, so when a deviceId
                // matches several players, the attribute is attached to only one of them.
                string playerId = Convert.ToString(DbHelper.ExecuteScalar(connection, CommandType.Text, PrepareSql(sqlPlayerId), parameters));
                // The insert gets a fresh NewID value for the attribute row and an empty remark;
                // @value carries the same key as the update path would write.
                DbParameter[] paramIn ={
					DbHelper.MakeInParameter("@id",DbType.String,50,NewID()),
					DbHelper.MakeInParameter("@name",DbType.String,50,"registercode"),
					DbHelper.MakeInParameter("@value",DbType.String,50,key),
					DbHelper.MakeInParameter("@remark",DbType.String,50,""),
					DbHelper.MakeInParameter("@playerId",DbType.String,50,playerId)
                };
                result = DbHelper.ExecuteNonQuery(connection, CommandType.Text, PrepareSql(sqlAddBuilder), paramIn);
            }
            return result;
        }

        /// <summary>
        /// Deletes the player's group references, then the player row. Returns true only when
        /// exactly one player row was deleted, so an unknown id gives false. The player's attribute
        /// and variation rows are left as they are by this method.
        /// </summary>
        public bool DeleteByID(string id, DbConnection connection)
        {
            StringBuilder sqlDelPlayerBuilder = new StringBuilder();
            sqlDelPlayerBuilder.Append("delete from player where id=@id");

            DbParameter[] parameter = {
					DbHelper.MakeInParameter("@id",DbType.String,50,id)
			    };

            // Runs before the player delete, so once both statements have run, no group_player_ref
            // row names this id.
            DeletePlayerGroupByID(id, connection);

            return DbHelper.ExecuteNonQuery(connection, CommandType.Text, PrepareSql(sqlDelPlayerBuilder), parameter) == 1;
        }

        /// <summary>
        /// Returns players that have a non-null 'switch' or 'uptime' attribute. The outer "id in
        /// (...)" form returns each such player once, even when it has both attributes or several
        /// matching rows.
        /// </summary>
        public List<PlayerModel> FindAllOnEnabled(DbConnection connection)
        {
            StringBuilder sqlBuilder = new StringBuilder();
            sqlBuilder.Append(@"select * from player where id in (
                        select p.id from player p
                        inner join player_attribute pa on p.id = pa.playerId
                        where (pa.name='switch' or pa.name='uptime') and pa.value is not null
                    )");
            List<PlayerModel> list = new List<PlayerModel>();
            using (DbDataReader reader = DbHelper.ExecuteReader(connection, CommandType.Text, PrepareSql(sqlBuilder)))
            {
                while (reader.Read())
                {
                    PlayerModel model = new PlayerModel();
                    model.Id = reader["id"].ToString();
                    model.Name = reader["name"].ToString();
                    model.DeviceId = reader["deviceId"].ToString();
                    model.CreateTime = "".Equals(reader["createTime"].ToString()) ? DateTime.Now : Convert.ToDateTime(reader["createTime"].ToString());
                    model.State = reader["state"] == null ? 0 : uint.Parse(reader["state"].ToString());
                    model.Variation = int.Parse(reader["variation"].ToString());
                    model.RefreshTime = Convert.IsDBNull(reader["refreshTime"]) ? DateTime.MinValue : DateTime.Parse(reader["refreshTime"].ToString());
                    model.SDInfo = Convert.IsDBNull(reader["sdinfo"]) ? string.Empty : reader["sdinfo"].ToString();
                    model.SDTime = Convert.IsDBNull(reader["sdtime"]) ? DateTime.MinValue : DateTime.Parse(reader["sdtime"].ToString());
                    model.ScreenState = Convert.IsDBNull(reader["screenstate"]) ? -1 : int.Parse(reader["screenstate"].ToString());
                    model.ScreenTime = Convert.IsDBNull(reader["screentime"]) ? DateTime.MinValue : DateTime.Parse(reader["screentime"].ToString());
                    model.SysDateTime = Convert.IsDBNull(reader["sysdatetime"]) ? string.Empty : reader["sysdatetime"].ToString();
                    model.SetScreenTime = Convert.IsDBNull(reader["setscreentime"]) ? string.Empty : reader["setscreentime"].ToString();
                    model.SetMachineTime = Convert.IsDBNull(reader["setmachinetime"]) ? string.Empty : reader["setmachinetime"].ToString();
                    model.ExeScreenTime = Convert.IsDBNull(reader["exescreentime"]) ? string.Empty : reader["exescreentime"].ToString();
                    model.ExeMachineTime = Convert.IsDBNull(reader["exemachinetime"]) ? string.Empty : reader["exemachinetime"].ToString();
                    model.SysMemory = Convert.IsDBNull(reader["sysmemory"]) ? string.Empty : reader["sysmemory"].ToString();
                    model.SysCPU = Convert.IsDBNull(reader["syscpu"]) ? string.Empty : reader["syscpu"].ToString();
                    model.SysSD = Convert.IsDBNull(reader["syssd"]) ? string.Empty : reader["syssd"].ToString();
                    model.bk1 = Convert.IsDBNull(reader["bk1"]) ? string.Empty : reader["bk1"].ToString();
                    model.bk2 = Convert.IsDBNull(reader["bk2"]) ? string.Empty : reader["bk2"].ToString();
                    model.bk3 = Convert.IsDBNull(reader["bk3"]) ? string.Empty : reader["bk3"].ToString();
                    list.Add(model);
                }
            }
            return list;
        }

        /// <summary>
        /// Puts player childId into group parentId. If the player already has any group_player_ref
        /// row, that row is repointed. Otherwise a new reference row with a fresh id is inserted.
        /// Returns true only when exactly one row changed, so a player with two existing reference
        /// rows has both updated and the call reports false.
        /// </summary>
        public bool AllocationGroup(string childId, string parentId, DbConnection connection)
        {
            string sql;
            // The existence check and the write are two separate statements on the caller's
            // connection; the choice between update and insert is made from the count read first.
            if (IsAllocation(childId, connection))
                sql = "update group_player_ref set [groupId]=@groupId where playerId=@playerId";
            else
                sql = "insert into group_player_ref  ( id,groupId,playerId ) values(@id,@groupId,@playerId )";

            // All three parameters are always built; the update statement refers only to @groupId
            // and @playerId.
            DbParameter[] parameters = 
            { 
                DbHelper.MakeInParameter("@playerId",DbType.String,64,childId),
                DbHelper.MakeInParameter("@groupId",DbType.String,64,parentId),
                DbHelper.MakeInParameter("@id",DbType.String,64,NewID())
            };
            return 1 == DbHelper.ExecuteNonQuery(connection, CommandType.Text, PrepareSql(sql), parameters);
        }

        /// <summary>
        /// True when at least one group_player_ref row names the player, whatever group it points
        /// to.
        /// </summary>
        private bool IsAllocation(string playerId, DbConnection connection)
        {
            string sql = "select count(id) from group_player_ref where playerId=@playerId";
            DbParameter[] parameters = { DbHelper.MakeInParameter("@playerId", DbType.String, 64, playerId) };
            return Convert.ToInt32(DbHelper.ExecuteScalar(connection, CommandType.Text, PrepareSql(sql), parameters)) > 0;
        }

        /// <summary>
        /// Deletes every group reference of the player. Returns true only when exactly one row was
        /// removed, so a player with no references, or with several, both yield false.
        /// </summary>
        private bool DeletePlayerGroupByID(string playerId, DbConnection connection)
        {
            string sql = "delete from group_player_ref where playerId=@playerId";
            DbParameter[] parameters = {
                DbHelper.MakeInParameter("@playerId",DbType.String,64,playerId)
            };
            return 1 == DbHelper.ExecuteNonQuery(connection, CommandType.Text, PrepareSql(sql), parameters); ;
        }

        /// <summary>
        /// Returns the playerId of every attribute row named 'code' whose value equals code, one
        /// entry per row and in database order. The same player can therefore appear more than
        /// once.
        /// </summary>
        private List<String> FindIDByCode(string code, DbConnection connection)
        {
            string sql = "select playerId from player_attribute where name='code' and [value] =@code";
            DbParameter[] parameters = { DbHelper.MakeInParameter("@code", DbType.String, 64, code) };
            List<string> idSet = new List<string>();
            using (DbDataReader reader = DbHelper.ExecuteReader(connection, CommandType.Text, PrepareSql(sql), parameters))
            {
                while (reader.Read())
                {
                    idSet.Add(reader[0].ToString());
                }
            }
            return idSet;
        }

        /// <summary>
        /// Returns the player ids referenced from any of groupIds, one entry per reference row, so
        /// a player in two listed groups appears twice. A null or empty groupIds becomes "in ('')",
        /// which matches only a groupId equal to the empty string.
        /// </summary>
        private List<String> FindIDByGroup(List<string> groupIds, DbConnection connection)
        {
            List<DbParameter> parameterList = new List<DbParameter>();
            StringBuilder sqlBuilder = new StringBuilder("select playerId from group_player_ref where groupId in (");
            sqlBuilder.Append(BuildInParameters("gid", groupIds, parameterList));
            sqlBuilder.Append(")");
            List<string> idSet = new List<string>();
            using (DbDataReader reader = DbHelper.ExecuteReader(connection, CommandType.Text, PrepareSql(sqlBuilder), parameterList.ToArray()))
            {
                while (reader.Read())
                {
                    idSet.Add(reader[0].ToString());
                }
            }
            return idSet;
        }

        /// <summary>
        /// Kept for compatibility: returns every deviceId as plain text, in database order.
        /// FindAllDidNames returns the same device ids paired with their names.
        /// </summary>
        [Obsolete]
        public List<string> FindAllDeviceIds(DbConnection connection)
        {
            string sql = "select deviceId from player";
            List<string> ids = new List<string>();
            using (DbDataReader reader = DbHelper.ExecuteReader(connection, CommandType.Text, PrepareSql(sql)))
            {
                while (reader.Read())
                {
                    ids.Add(reader[0].ToString());
                }
            }
            return ids;
        }

        /// <summary>
        /// Returns one "deviceId$name" string per player, e.g. deviceId "D01" and name "Lobby" give
        /// "D01$Lobby". If a deviceId or name itself contains '$', splitting the result on '$'
        /// yields more than two parts.
        /// </summary>
        public List<string> FindAllDidNames(DbConnection connection)
        {
            string sql = "select deviceId,name from player";
            List<string> ids = new List<string>();
            using (DbDataReader reader = DbHelper.ExecuteReader(connection, CommandType.Text, PrepareSql(sql)))
            {
                while (reader.Read())
                {
                    string did = reader[0].ToString();
                    // 形式 : did$name
                    ids.Add(string.Format("{0}${1}", did, reader[1] == null ? did : reader[1].ToString()));
                }
            }
            return ids;
        }

        /// <summary>
        /// Looks up only deviceId and name for the given player ids, so each returned PlayerModel
        /// has just DeviceId and Name set and everything else at its defaults. Ids with no row are
        /// absent, and the order follows the database.
        /// </summary>
        public List<PlayerModel> FindAllDidNamesByIds(List<string> ids, DbConnection connection)
        {
            List<DbParameter> parameterList = new List<DbParameter>();
            string sql = string.Format("select deviceId,name from player where id  in ({0})", BuildInParameters("pid", ids, parameterList));
            List<PlayerModel> ret = new List<PlayerModel>();
            using (DbDataReader reader = DbHelper.ExecuteReader(connection, CommandType.Text, PrepareSql(sql), parameterList.ToArray()))
            {
                while (reader.Read())
                {
                    ret.Add(new PlayerModel() { DeviceId = reader["deviceId"].ToString(), Name = reader["name"].ToString() });
                }
            }
            return ret;
        }

        /// <summary>
        /// Writes state and stamps refreshTime with the current time for the player with this
        /// deviceId; variation is left unchanged. Returns true only when exactly one row changed.
        /// The ?-style statement goes to DbHelper without PrepareSql.
        /// </summary>
        public bool SetState(string deviceId, uint value, DbConnection connection)
        {
            string sql = "update player set state = ?state,refreshTime=?refreshTime where deviceId = ?did";
            DbParameter[] parameters={
				DbHelper.MakeInParameter("?did",DbType.String,50,deviceId),
				DbHelper.MakeInParameter("?state",DbType.UInt32,4,value),	
                DbHelper.MakeInParameter("?refreshTime",DbType.DateTime,0,DateTime.Now)
			};
            return 1 == DbHelper.ExecuteNonQuery(connection, CommandType.Text, sql, parameters);
        }
        /// <summary>
        /// 设置玩家状态
        /// </summary>
        /// <param name="values">设备ID$状态值$变化值</param>
        /// <param name="connection"></param>
        /// <returns></returns>
        public bool SetState(string values, DbConnection connection)
        {
            // Parses a report of the form deviceId$state$variation with an optional fourth part
            // holding the action time. The return value reflects only the player update: true when
            // it changed at least one row.
            bool ret = false;
            try
            {
                // "D7$1$0" splits into three parts and "D7$0$4$<time>" into four. Fewer than three
                // parts makes args[1] or args[2] throw IndexOutOfRangeException, which the catch
                // below absorbs.
                string[] args = values.Split('$');
                string deviceId = args[0];
                // State and variation must be integer text; "D7$on$0" makes Convert.ToInt32 throw
                // FormatException before any statement runs.
                int state = Convert.ToInt32(args[1]);
                int variation = Convert.ToInt32(args[2]);
                DateTime actionTime;
                // The action time is optional. A missing fourth part, or one DateTime.TryParse
                // rejects, falls back to DateTime.Now. It is used only when the screen branch
                // writes refreshTime.
                if (args.Length < 4 || !DateTime.TryParse(args[3], out actionTime))
                    actionTime = DateTime.Now;
                //主程序不允许修改屏状态
                string sqlHost = "update player set state = ?state,variation=?v where deviceId = ?did";
                // Only the non-zero-variation path writes refreshTime, and it writes the reported
                // action time rather than the moment of the update.
                string sqlScreen = "update player set state = ?state,variation=?v,refreshTime=?refreshTime where deviceId = ?did";
                // Uses the database clock now() rather than actionTime. The player is found by
                // deviceId through a scalar subquery, and that subquery must return at most one id
                // for the statement to run.
                string sqlNoticeOnline = "update player_attribute set value=now() where playerid=(select id from player where deviceId=?did) and name='LastOnlineTime' ";

                //根据动作跟踪状态
                string sqlTrace = "insert into player_variation(deviceId,logdate,variation) values(?did,?dt,?v)";

                // Reused for the online-time update further down, after the variation branch has
                // used it or left it null.
                DbParameter[] parametersHost = null;
                #region 设备方状态改变，需要解析 设备ID$设备状态$设备状态变化，主程序可以更新状态，变量状态
                // Variation 0 takes the host path: state and variation are written, but
                // refreshTime is left as it was.
                if (variation == 0)
                {
                    parametersHost = new DbParameter[]{
                    DbHelper.MakeInParameter("?did",DbType.String,64,deviceId),
				    DbHelper.MakeInParameter("?state",DbType.UInt32,4,state),
                    DbHelper.MakeInParameter("?v",DbType.SByte,1,variation)
                    };
                    int resultHost = DbHelper.ExecuteNonQuery(connection, CommandType.Text, sqlHost, parametersHost);
                    // True when at least one row matched the deviceId; an unknown device gives
                    // false, but the online-time step below still runs.
                    ret = resultHost > 0;
                }
                else
                {
                    // Non-zero variation takes the screen path: state, variation and refreshTime =
                    // actionTime are written together.
                    DbParameter[] parametersScreen = {
                                                         DbHelper.MakeInParameter("?did",DbType.String,50,deviceId),
				                                         DbHelper.MakeInParameter("?state",DbType.UInt32,4,state),
                                                         DbHelper.MakeInParameter("?v",DbType.SByte,1,variation),	
                                                         DbHelper.MakeInParameter("?refreshTime",DbType.DateTime,0,actionTime)
			                                         };
                    int resultScreen = DbHelper.ExecuteNonQuery(connection, CommandType.Text, sqlScreen, parametersScreen);
                    ret = resultScreen > 0;
                    // The array is rebuilt for the trace insert, which binds ?dt instead of ?state
                    // and ?refreshTime.
                    parametersScreen = new DbParameter[]{
                                                         DbHelper.MakeInParameter("?did",DbType.String,50,deviceId),
                                                         DbHelper.MakeInParameter("?dt",DbType.DateTime,4,DateTime.Now),
                                                         DbHelper.MakeInParameter("?v",DbType.SByte,1,variation)
			                                         };
                    // The trace insert's affected-row count is ignored; ret was already set from
                    // the player update.
                    DbHelper.ExecuteNonQuery(connection, CommandType.Text, sqlTrace, parametersScreen);
                }
                #endregion
                #region 玩家 上线，需要更新玩家属性 LastOnlineTime
                // State 1 refreshes LastOnlineTime on every report, whatever the variation.
                // "D7$1$0" updates state and variation and then the attribute. "D7$0$4" updates,
                // writes a trace row and leaves the attribute alone.
                if (state == 1)
                {
                    parametersHost = new DbParameter[] { DbHelper.MakeInParameter("?did", DbType.String, 64, deviceId) };
                    DbHelper.ExecuteNonQuery(connection, CommandType.Text, sqlNoticeOnline, parametersHost);
                }
                #endregion
            }
            catch
            {
            }
            // An exception anywhere in the try, such as short input, non-numeric text or a
            // database error, is caught. The method then returns the value ret held at that
            // moment: false before the player update, possibly true after it.
            return ret;
        }

        /// <summary>
        /// Batch form of the string overload. Item1 is the deviceId, Item2 the state, Item3 the
        /// variation and Item4 the time written to refreshTime on the screen path. Items are
        /// applied one by one with the same rules. There is no catch, so an exception stops the
        /// loop with earlier items already written, and a completed run always returns true.
        /// </summary>
        public bool SetState(List<Tuple<string, uint, sbyte, DateTime>> data, DbConnection connection)
        {
            //主程序不允许修改屏状态
            string sqlHost = "update player set state = ?state,variation=?v where deviceId = ?did";
            string sqlScreen = "update player set state = ?state,variation=?v,refreshTime=?refreshTime where deviceId = ?did";
            string sqlNoticeOnline = "update player_attribute set value=now() where playerid=(select id from player where deviceId=?did) and name='LastOnlineTime' ";

            //根据动作跟踪状态
            string sqlTrace = "insert into player_variation(deviceId,logdate,variation) values(?did,?dt,?v)";

            List<DbParameter[]> updateParameterList = new List<DbParameter[]>();
            List<string> playerAddState = new List<string>();

            // A single array variable is reassigned for each statement; each array is fully built
            // before it is handed to DbHelper.
            DbParameter[] updateParameters = null;

            for (int i = 0; i < data.Count; i++)
            {
                #region 设备方状态改变，需要解析 设备ID$设备状态$设备状态变化，主程序可以更新状态，变量状态
                // Item3 equal to 0 selects the host statement, which leaves refreshTime untouched,
                // just like variation 0 in the string overload.
                if (data[i].Item3 == 0)
                {
                    updateParameters = new DbParameter[] {
                        DbHelper.MakeInParameter("?did",DbType.String,64,data[i].Item1),
					    DbHelper.MakeInParameter("?state",DbType.UInt32,4,data[i].Item2),
                        DbHelper.MakeInParameter("?v",DbType.SByte,1,data[i].Item3)
                        };
                    int resultHost = DbHelper.ExecuteNonQuery(connection, CommandType.Text, sqlHost, updateParameters);
                }
                else
                {
                    updateParameters = new DbParameter[] {
                        DbHelper.MakeInParameter("?did",DbType.String,50,data[i].Item1),
					    DbHelper.MakeInParameter("?state",DbType.UInt32,4,data[i].Item2),
                        DbHelper.MakeInParameter("?v",DbType.SByte,1,data[i].Item3),	
                        DbHelper.MakeInParameter("?refreshTime",DbType.DateTime,0,data[i].Item4)
			            };
                    // Unlike the string overload, the time written here comes straight from Item4,
                    // with no fallback to now.
                    int resultScreen = DbHelper.ExecuteNonQuery(connection, CommandType.Text, sqlScreen, updateParameters);
                    // As in the string overload, every non-zero variation gets a player_variation
                    // row stamped with the server's current time, not with Item4.
                    updateParameters = new DbParameter[] {
                        DbHelper.MakeInParameter("?did",DbType.String,50,data[i].Item1),
                        DbHelper.MakeInParameter("?dt",DbType.DateTime,4,DateTime.Now),
                        DbHelper.MakeInParameter("?v",DbType.SByte,1,data[i].Item3)
			            };
                    DbHelper.ExecuteNonQuery(connection, CommandType.Text, sqlTrace, updateParameters);
                }
                #endregion
                #region 玩家 上线，需要更新玩家属性 LastOnlineTime
                // Item2 equal to 1 marks the device online and refreshes its LastOnlineTime with
                // the database clock.
                if (data[i].Item2 == 1)
                {
                    updateParameters = new DbParameter[] { DbHelper.MakeInParameter("?did", DbType.String, 64, data[i].Item1) };
                    DbHelper.ExecuteNonQuery(connection, CommandType.Text, sqlNoticeOnline, updateParameters);
                }
                #endregion
            }
            // No per-item result is collected, so true means only that the loop finished without
            // throwing.
            return true;
        }
        /// <summary>
        /// 修改所有的player的状态、变量值
        /// </summary>
        /// <param name="state"></param>
        /// <param name="variation"></param>
        /// <param name="connection"></param>
        /// <returns></returns>
        private bool SetState(uint state, int variation, DbConnection connection)
        {
            // Overwrites state and variation on every player row at once. Returns true when any
            // row changed, so an empty table gives false.
            string sql = "update player set state = @state,variation=@v";
            DbParameter[] parameters = {
												DbHelper.MakeInParameter("@state",DbType.UInt32,4,state),
                                                DbHelper.MakeInParameter("@v",DbType.Int32,4,variation)
			                                    };
            return 0 < DbHelper.ExecuteNonQuery(connection, CommandType.Text, PrepareSql(sql), parameters);
        }

        /// <summary>
        /// 设置玩家的变量值为指定的值
        /// </summary>
        /// <param name="deviceIds">指定的变量，null代表修改所有的玩家的变量值</param>
        /// <param name="variation"></param>
        /// <param name="connection"></param>
        /// <returns></returns>
        public bool SetVariation(List<string> deviceIds, int variation, DbConnection connection)
        {
            // A null or empty deviceIds updates every player. Otherwise only the listed devices
            // are updated. Example: ["D1", "D2"] with variation 3 gives "where deviceId in
            // (@did0,@did1)" and binds @v = 3. Returns true when at least one row changed.
            List<DbParameter> parameterList = new List<DbParameter>();
            string sql = string.Empty;
            if (null == deviceIds || deviceIds.Count == 0)
                sql = "update player set variation=@v";
            else
                sql = "update player set variation=@v where deviceId in (" + BuildInParameters("did", deviceIds, parameterList) + ")";
            // @v is added after the IN-list parameters; the names are distinct, so its position in
            // the list does not clash with @did0 and the rest.
            parameterList.Add(DbHelper.MakeInParameter("@v", DbType.Int32, 4, variation));
            return 0 < DbHelper.ExecuteNonQuery(connection, CommandType.Text, PrepareSql(sql), parameterList.ToArray());
        }
        /// <summary>
        /// 更新服务器启动时，重置玩家的状态值
        /// </summary>
        /// <param name="connection"></param>
        public void ResetPlayerStatus(DbConnection connection)
        {
            // Sets state and variation to 0 on every player row without a filter; the affected-row
            // count is discarded.
            string sql = "update player set state = ?state,variation=?v";
            DbParameter[] parameters = {
												DbHelper.MakeInParameter("?state",DbType.UInt32,4,0),
                                                DbHelper.MakeInParameter("?v",DbType.Int32,4,0)
			                                    };
            DbHelper.ExecuteNonQuery(connection, CommandType.Text, sql, parameters);
        }

        /// <summary>
        /// Calls the stored procedure proc_player_state and writes each row of its first result
        /// table as one CRLF-terminated CSV line. A row with values a, b, c, d becomes
        /// "a,b,c,d\r\n". A null dataset or one with no tables gives an empty builder.
        /// </summary>
        public System.Text.StringBuilder ExportPlayerState(DbConnection connection)
        {
            StringBuilder stateData = new StringBuilder();
            string sql = "proc_player_state";
            DataSet data = DbHelper.ExecuteDataset(connection, CommandType.StoredProcedure, sql);
            if (null != data && data.Tables.Count > 0)
            {
                DataTable table = data.Tables[0];
                foreach (DataRow row in table.Rows)
                {
                    // ItemArray.Length is the table's column count, so it is the same for every
                    // row: a result that does not have exactly four columns produces no lines at
                    // all.
                    if (row.ItemArray.Length != 4)
                        continue;
                    // Values are written with their ToString form and no quoting, so a value
                    // containing a comma adds an extra field to its line.
                    stateData.AppendFormat("{0},{1},{2},{3}\r\n", row[0], row[1], row[2], row[3]);
                }
            }
            return stateData;
        }

        /// <summary>
        /// Returns every player whose state equals state. The model's State is copied from the
        /// argument rather than read back, since the filter already guarantees the value. The
        /// parameter is declared as a string of up to 50 characters, so the number is compared
        /// through its text form.
        /// </summary>
        public List<PlayerModel> GetPlayersByState(uint state, DbConnection connection)
        {
            string sql = "select * from player where state=@state";
            DbParameter[] param ={
                DbHelper.MakeInParameter("@state",DbType.String,50,state),
            };
            List<PlayerModel> list = new List<PlayerModel>();
            using (DbDataReader reader = DbHelper.ExecuteReader(connection, CommandType.Text, PrepareSql(sql), param))
            {
                PlayerModel model = null;
                while (reader.Read())
                {
                    model = new PlayerModel();
                    model.Id = reader["id"].ToString();
                    model.Name = reader["name"].ToString();
                    model.DeviceId = reader["deviceId"].ToString();
                    model.CreateTime = reader["createTime"] == null ? DateTime.Now : Convert.ToDateTime(reader["createTime"].ToString());
                    // Set from the argument; every row read here passed the state=@state filter.
                    model.State = state;
                    model.Variation = int.Parse(reader["variation"].ToString());
                    model.RefreshTime = Convert.IsDBNull(reader["refreshTime"]) ? DateTime.MinValue : DateTime.Parse(reader["refreshTime"].ToString());
                    model.SDInfo = Convert.IsDBNull(reader["sdinfo"]) ? string.Empty : reader["sdinfo"].ToString();
                    model.SDTime = Convert.IsDBNull(reader["sdtime"]) ? DateTime.MinValue : DateTime.Parse(reader["sdtime"].ToString());
                    model.ScreenState = Convert.IsDBNull(reader["screenstate"]) ? -1 : int.Parse(reader["screenstate"].ToString());
                    model.ScreenTime = Convert.IsDBNull(reader["screentime"]) ? DateTime.MinValue : DateTime.Parse(reader["screentime"].ToString());
                    model.SysDateTime = Convert.IsDBNull(reader["sysdatetime"]) ? string.Empty : reader["sysdatetime"].ToString();
                    model.SetScreenTime = Convert.IsDBNull(reader["setscreentime"]) ? string.Empty : reader["setscreentime"].ToString();
                    model.SetMachineTime = Convert.IsDBNull(reader["setmachinetime"]) ? string.Empty : reader["setmachinetime"].ToString();
                    model.ExeScreenTime = Convert.IsDBNull(reader["exescreentime"]) ? string.Empty : reader["exescreentime"].ToString();
                    model.ExeMachineTime = Convert.IsDBNull(reader["exemachinetime"]) ? string.Empty : reader["exemachinetime"].ToString();
                    model.SysMemory = Convert.IsDBNull(reader["sysmemory"]) ? string.Empty : reader["sysmemory"].ToString();
                    model.SysCPU = Convert.IsDBNull(reader["syscpu"]) ? string.Empty : reader["syscpu"].ToString();
                    model.SysSD = Convert.IsDBNull(reader["syssd"]) ? string.Empty : reader["syssd"].ToString();
                    model.bk1 = Convert.IsDBNull(reader["bk1"]) ? string.Empty : reader["bk1"].ToString();
                    model.bk2 = Convert.IsDBNull(reader["bk2"]) ? string.Empty : reader["bk2"].ToString();
                    model.bk3 = Convert.IsDBNull(reader["bk3"]) ? string.Empty : reader["bk3"].ToString();
                    list.Add(model);
                }
            }
            return list;
        }

        public List<PlayerModel> GetPlayersByState(uint state, List<string> dids, DbConnection connection)
        {
            List<DbParameter> parameterList = new List<DbParameter>();
            string sql = "select * from player where state=@state";
            if (dids != null && dids.Count > 0)
            {
                sql = "select * from player where state=@state and deviceId in (" + BuildInParameters("did", dids, parameterList) + ")";
            }
            parameterList.Add(DbHelper.MakeInParameter("@state", DbType.String, 50, state));
            List<PlayerModel> list = new List<PlayerModel>();
            using (DbDataReader reader = DbHelper.ExecuteReader(connection, CommandType.Text, PrepareSql(sql), parameterList.ToArray()))
            {
                PlayerModel model = null;
                while (reader.Read())
                {
                    model = new PlayerModel();
                    model.Id = reader["id"].ToString();
                    model.Name = reader["name"].ToString();
                    model.DeviceId = reader["deviceId"].ToString();
                    model.CreateTime = reader["createTime"] == null ? DateTime.Now : Convert.ToDateTime(reader["createTime"].ToString());
                    model.State = state;
                    model.Variation = int.Parse(reader["variation"].ToString());
                    model.RefreshTime = Convert.IsDBNull(reader["refreshTime"]) ? DateTime.MinValue : DateTime.Parse(reader["refreshTime"].ToString());
                    model.SDInfo = Convert.IsDBNull(reader["sdinfo"]) ? string.Empty : reader["sdinfo"].ToString();
                    model.SDTime = Convert.IsDBNull(reader["sdtime"]) ? DateTime.MinValue : DateTime.Parse(reader["sdtime"].ToString());
                    model.ScreenState = Convert.IsDBNull(reader["screenstate"]) ? -1 : int.Parse(reader["screenstate"].ToString());
                    model.ScreenTime = Convert.IsDBNull(reader["screentime"]) ? DateTime.MinValue : DateTime.Parse(reader["screentime"].ToString());
                    model.SysDateTime = Convert.IsDBNull(reader["sysdatetime"]) ? string.Empty : reader["sysdatetime"].ToString();
                    model.SetScreenTime = Convert.IsDBNull(reader["setscreentime"]) ? string.Empty : reader["setscreentime"].ToString();
                    model.SetMachineTime = Convert.IsDBNull(reader["setmachinetime"]) ? string.Empty : reader["setmachinetime"].ToString();
                    model.ExeScreenTime = Convert.IsDBNull(reader["exescreentime"]) ? string.Empty : reader["exescreentime"].ToString();
                    model.ExeMachineTime = Convert.IsDBNull(reader["exemachinetime"]) ? string.Empty : reader["exemachinetime"].ToString();
                    model.SysMemory = Convert.IsDBNull(reader["sysmemory"]) ? string.Empty : reader["sysmemory"].ToString();
                    model.SysCPU = Convert.IsDBNull(reader["syscpu"]) ? string.Empty : reader["syscpu"].ToString();
                    model.SysSD = Convert.IsDBNull(reader["syssd"]) ? string.Empty : reader["syssd"].ToString();
                    model.bk1 = Convert.IsDBNull(reader["bk1"]) ? string.Empty : reader["bk1"].ToString();
                    model.bk2 = Convert.IsDBNull(reader["bk2"]) ? string.Empty : reader["bk2"].ToString();
                    model.bk3 = Convert.IsDBNull(reader["bk3"]) ? string.Empty : reader["bk3"].ToString();
                    list.Add(model);
                }
            }
            return list;
        }

        /// <summary>
        /// Returns device ids, not player ids, for devices in dids whose state equals state. A null
        /// or empty dids returns an empty list without touching the database. Duplicate device ids
        /// are kept once, in first-seen order.
        /// </summary>
        public List<string> GetPlayerIdsByState(uint state, List<string> dids, DbConnection connection)
        {
            List<string> list = new List<string>();
            if (dids == null || dids.Count <= 0) return list;
            List<DbParameter> parameterList = new List<DbParameter>();
            string sql = "select deviceId from player where state=@state";
            if (dids != null && dids.Count > 0)
            {
                sql = "select deviceId from player where state=@state and deviceId in (" + BuildInParameters("did", dids, parameterList) + ")";
            }
            parameterList.Add(DbHelper.MakeInParameter("@state", DbType.String, 50, state));
            string did = string.Empty;
            using (DbDataReader reader = DbHelper.ExecuteReader(connection, CommandType.Text, PrepareSql(sql), parameterList.ToArray()))
            {
                while (reader.Read())
                {
                    did = reader["deviceId"].ToString();
                    // List.Contains scans the whole list, so deduplicating n rows costs O(n²)
                    // comparisons.
                    if (!list.Contains(did))
                    {
                        list.Add(did);
                    }
                }
            }
            return list;
        }

        /********************************根据变量值********************/
        public List<PlayerModel> FindVariation(int variation, DbConnection connection)
        {
            // Returns the players whose variation equals the given value. Variation on each model
            // is copied from the argument, while State is parsed from the row.
            string sql = "select * from player where variation=@v";
            DbParameter[] param ={
                                     DbHelper.MakeInParameter("@v",DbType.Int32,4,variation)
                                 };
            List<PlayerModel> list = new List<PlayerModel>();
            using (DbDataReader reader = DbHelper.ExecuteReader(connection, CommandType.Text, PrepareSql(sql), param))
            {
                PlayerModel model = null;
                while (reader.Read())
                {
                    model = new PlayerModel();
                    model.Id = reader["id"].ToString();
                    model.Name = reader["name"].ToString();
                    model.DeviceId = reader["deviceId"].ToString();
                    model.CreateTime = reader["createTime"] == null ? DateTime.Now : Convert.ToDateTime(reader["createTime"].ToString());
                    model.State = uint.Parse(reader["state"].ToString());
                    // Taken from the argument; the where clause already fixes every returned row's
                    // variation to this value.
                    model.Variation = variation;
                    model.RefreshTime = Convert.IsDBNull(reader["refreshTime"]) ? DateTime.MinValue : DateTime.Parse(reader["refreshTime"].ToString());
                    model.SDInfo = Convert.IsDBNull(reader["sdinfo"]) ? string.Empty : reader["sdinfo"].ToString();
                    model.SDTime = Convert.IsDBNull(reader["sdtime"]) ? DateTime.MinValue : DateTime.Parse(reader["sdtime"].ToString());
                    model.ScreenState = Convert.IsDBNull(reader["screenstate"]) ? -1 : int.Parse(reader["screenstate"].ToString());
                    model.ScreenTime = Convert.IsDBNull(reader["screentime"]) ? DateTime.MinValue : DateTime.Parse(reader["screentime"].ToString());
                    model.SysDateTime = Convert.IsDBNull(reader["sysdatetime"]) ? string.Empty : reader["sysdatetime"].ToString();
                    model.SetScreenTime = Convert.IsDBNull(reader["setscreentime"]) ? string.Empty : reader["setscreentime"].ToString();
                    model.SetMachineTime = Convert.IsDBNull(reader["setmachinetime"]) ? string.Empty : reader["setmachinetime"].ToString();
                    model.ExeScreenTime = Convert.IsDBNull(reader["exescreentime"]) ? string.Empty : reader["exescreentime"].ToString();
                    model.ExeMachineTime = Convert.IsDBNull(reader["exemachinetime"]) ? string.Empty : reader["exemachinetime"].ToString();
                    model.SysMemory = Convert.IsDBNull(reader["sysmemory"]) ? string.Empty : reader["sysmemory"].ToString();
                    model.SysCPU = Convert.IsDBNull(reader["syscpu"]) ? string.Empty : reader["syscpu"].ToString();
                    model.SysSD = Convert.IsDBNull(reader["syssd"]) ? string.Empty : reader["syssd"].ToString();
                    model.bk1 = Convert.IsDBNull(reader["bk1"]) ? string.Empty : reader["bk1"].ToString();
                    model.bk2 = Convert.IsDBNull(reader["bk2"]) ? string.Empty : reader["bk2"].ToString();
                    model.bk3 = Convert.IsDBNull(reader["bk3"]) ? string.Empty : reader["bk3"].ToString();
                    list.Add(model);
                }
            }
            return list;
        }

        /// <summary>
        /// Returns every player whose variation is non-zero, i.e. those whose last report carried a
        /// change, with both State and Variation parsed from the row.
        /// </summary>
        public List<PlayerModel> FindVariation(DbConnection connection)
        {
            string sql = "select * from player where variation<>0";
            List<PlayerModel> list = new List<PlayerModel>();
            using (DbDataReader reader = DbHelper.ExecuteReader(connection, CommandType.Text, PrepareSql(sql)))
            {
                PlayerModel model = null;
                while (reader.Read())
                {
                    model = new PlayerModel();
                    model.Id = reader["id"].ToString();
                    model.Name = reader["name"].ToString();
                    model.DeviceId = reader["deviceId"].ToString();
                    model.CreateTime = reader["createTime"] == null ? DateTime.Now : Convert.ToDateTime(reader["createTime"].ToString());
                    model.State = uint.Parse(reader["state"].ToString());
                    model.Variation = int.Parse(reader["variation"].ToString());
                    model.RefreshTime = Convert.IsDBNull(reader["refreshTime"]) ? DateTime.MinValue : DateTime.Parse(reader["refreshTime"].ToString());
                    model.SDInfo = Convert.IsDBNull(reader["sdinfo"]) ? string.Empty : reader["sdinfo"].ToString();
                    model.SDTime = Convert.IsDBNull(reader["sdtime"]) ? DateTime.MinValue : DateTime.Parse(reader["sdtime"].ToString());
                    model.ScreenState = Convert.IsDBNull(reader["screenstate"]) ? -1 : int.Parse(reader["screenstate"].ToString());
                    model.ScreenTime = Convert.IsDBNull(reader["screentime"]) ? DateTime.MinValue : DateTime.Parse(reader["screentime"].ToString());
                    model.SysDateTime = Convert.IsDBNull(reader["sysdatetime"]) ? string.Empty : reader["sysdatetime"].ToString();
                    model.SetScreenTime = Convert.IsDBNull(reader["setscreentime"]) ? string.Empty : reader["setscreentime"].ToString();
                    model.SetMachineTime = Convert.IsDBNull(reader["setmachinetime"]) ? string.Empty : reader["setmachinetime"].ToString();
                    model.ExeScreenTime = Convert.IsDBNull(reader["exescreentime"]) ? string.Empty : reader["exescreentime"].ToString();
                    model.ExeMachineTime = Convert.IsDBNull(reader["exemachinetime"]) ? string.Empty : reader["exemachinetime"].ToString();
                    model.SysMemory = Convert.IsDBNull(reader["sysmemory"]) ? string.Empty : reader["sysmemory"].ToString();
                    model.SysCPU = Convert.IsDBNull(reader["syscpu"]) ? string.Empty : reader["syscpu"].ToString();
                    model.SysSD = Convert.IsDBNull(reader["syssd"]) ? string.Empty : reader["syssd"].ToString();
                    model.bk1 = Convert.IsDBNull(reader["bk1"]) ? string.Empty : reader["bk1"].ToString();
                    model.bk2 = Convert.IsDBNull(reader["bk2"]) ? string.Empty : reader["bk2"].ToString();
                    model.bk3 = Convert.IsDBNull(reader["bk3"]) ? string.Empty : reader["bk3"].ToString();
                    list.Add(model);
                }
            }
            return list;
        }

        /// <summary>
        /// Returns ids of players still marked online (state 1) whose LastOnlineTime attribute is
        /// at least 1200 seconds, i.e. 20 minutes, older than the database clock. A value 25
        /// minutes old gives 1500 ≥ 1200 and is listed; 10 minutes gives 600 and is not.
        /// </summary>
        public List<string> FindAbnormalPlayerIds(DbConnection connection)
        {
            List<string> list = new List<string>();
            StringBuilder sql = new StringBuilder();
            sql.Append("select p.id from player as p");
            sql.Append(" left join player_attribute as pa");
            sql.Append(" on  p.id=pa.playerId");
            // Because the where clause tests pa.name, players with no LastOnlineTime attribute row
            // drop out despite the left join, so they are never reported here.
            sql.Append(" where p.state=1 and  pa.`name`='LastOnlineTime'");
            //超过20分钟未更新为异常
            sql.Append(" and TIMESTAMPDIFF(SECOND,pa.value,now())>=1200");
            // The SQL text goes to DbHelper directly, without PrepareSql, and binds no parameters.
            using (DbDataReader reader = DbHelper.ExecuteReader(connection, CommandType.Text, sql.ToString()))
            {
                while (reader.Read())
                {
                    list.Add(reader["id"].ToString());
                }
            }
            return list;
        }

        /// <summary>
        /// Sets state to 0 for every player FindAbnormalPlayerIds reports. Returns true immediately
        /// when there are none. Otherwise returns true when at least one row changed. The id list
        /// is read first and updated in a second statement.
        /// </summary>
        public bool RepairAbnormalPalyers(DbConnection connection)
        {
            List<string> ids = FindAbnormalPlayerIds(connection);
            if (ids.Count == 0)
                return true;
            List<DbParameter> parameterList = new List<DbParameter>();
            string sql = "update player  set state=0 where id in(" + BuildInParameters("pid", ids, parameterList) + ")";
            return 0 < DbHelper.ExecuteNonQuery(connection, CommandType.Text, PrepareSql(sql), parameterList.ToArray());
        }


        /// <summary>
        /// 设置屏状态
        /// </summary>
        public bool SetScreenState(PlayerModel model, DbConnection connection)
        {
            // Writes the screen state, screen time, device clock text, set/exe times, system
            // metrics and bk1 to bk3 from the model onto the row with its DeviceId. Returns true
            // only when exactly one row changed. String values are declared with a size of 100.
            string sql = "update player set screenstate = @state,screentime=@stime,sysdatetime= @sysdatetime," +
                 "setscreentime=@setscreentime,setmachinetime=@setmachinetime,exescreentime=@exescreentime," +
                 "exemachinetime=@exemachinetime,sysmemory=@sysmemory,syscpu=@syscpu,syssd=@syssd," +
                 "bk1=@bk1,bk2=@bk2,bk3=@bk3 where deviceId = @did";
            DbParameter[] parameters={
				DbHelper.MakeInParameter("@did",DbType.String,50,model.DeviceId),
				DbHelper.MakeInParameter("@state",DbType.Int32,4,model.ScreenState),	
				DbHelper.MakeInParameter("@stime",DbType.DateTime,0,model.ScreenTime),
				DbHelper.MakeInParameter("@sysdatetime",DbType.String,100,model.SysDateTime),
				DbHelper.MakeInParameter("@setscreentime",DbType.String,100,model.SetScreenTime),
				DbHelper.MakeInParameter("@setmachinetime",DbType.String,100,model.SetMachineTime),
				DbHelper.MakeInParameter("@exescreentime",DbType.String,100,model.ExeScreenTime),
				DbHelper.MakeInParameter("@exemachinetime",DbType.String,100,model.ExeMachineTime),
				DbHelper.MakeInParameter("@sysmemory",DbType.String,100,model.SysMemory),
				DbHelper.MakeInParameter("@syscpu",DbType.String,100,model.SysCPU),
				DbHelper.MakeInParameter("@syssd",DbType.String,100,model.SysSD),
				DbHelper.MakeInParameter("@bk1",DbType.String,100,model.bk1),
				DbHelper.MakeInParameter("@bk2",DbType.String,100,model.bk2),
				DbHelper.MakeInParameter("@bk3",DbType.String,100,model.bk3)
			};
            return 1 == DbHelper.ExecuteNonQuery(connection, CommandType.Text, PrepareSql(sql), parameters);
        }

        /// <summary>
        /// 设置播放器系统时间
        /// </summary>
        public bool SetDeviceTime(string deviceId, DateTime dt, DbConnection connection)
        {
            // Stores dt in sysdatetime for one device. The read methods treat that column as text
            // and copy it into SysDateTime as a string. Returns true only when exactly one row
            // changed; the ?-style statement bypasses PrepareSql.
            string sql = "update player set sysdatetime = ?dt where deviceId = ?did";
            DbParameter[] parameters={
				DbHelper.MakeInParameter("?did",DbType.String,64,deviceId),
				DbHelper.MakeInParameter("?dt",DbType.DateTime,0,dt)
			};
            return 1 == DbHelper.ExecuteNonQuery(connection, CommandType.Text, sql, parameters);
        }

        /// <summary>
        /// Stores the SD information text, declared up to 500 characters, together with its report
        /// time for one device. Returns true only when exactly one row changed.
        /// </summary>
        public bool SetSDInfo(string deviceId, DateTime dt, string value, DbConnection connection)
        {
            string sql = "update player set sdinfo = @sdinfo,sdtime=@stime where deviceId = @did";
            DbParameter[] parameters={
				DbHelper.MakeInParameter("@did",DbType.String,50,deviceId),
				DbHelper.MakeInParameter("@sdinfo",DbType.String,500,value),
				DbHelper.MakeInParameter("@stime",DbType.DateTime,0,dt)
			};
            return 1 == DbHelper.ExecuteNonQuery(connection, CommandType.Text, PrepareSql(sql), parameters);
        }

        #endregion

        /// <summary>
        /// Counts players in one group, or in the default group when groupId is "defaultGroup".
        /// Results can be further limited by 'code' attribute values and by filterString. codeList
        /// and notCodeList must be non-null because their Count is read. filterString is appended
        /// after the where clause as written, so it has to start with " and ...".
        /// </summary>
        public int GetCountByGroupId(string groupId, string filterString, List<string> codeList, List<string> notCodeList, DbConnection connection)
        {
            List<DbParameter> parameterList = new List<DbParameter>();
            StringBuilder sqlBuilder = new StringBuilder();
            sqlBuilder.Append("select count(a.id) from player a ");
            // With any code filter the player is joined to its 'code' attribute rows. Players
            // without a code attribute then drop out, and a player with two code rows is counted
            // twice.
            if (codeList.Count > 0 || notCodeList.Count > 0)
            {
                sqlBuilder.Append(" , player_attribute b where a.id = b.playerid and b.name = 'code'");
                if (codeList.Count > 0)
                {
                    // The distinct prefixes codeItem, notCodeItem and gid keep parameter names
                    // unique within one statement. For example @codeItem0 and @notCodeItem0 can
                    // coexist.
                    sqlBuilder.AppendFormat(" and b.value in ({0}) ", BuildInParameters("codeItem", codeList, parameterList));
                }
                if (notCodeList.Count > 0)
                {
                    sqlBuilder.AppendFormat(" and b.value not in ({0}) ", BuildInParameters("notCodeItem", notCodeList, parameterList));
                }
            }
            else
            {
                // "where 1=1" gives the later " and ..." fragments a where clause to attach to
                // when no code filter created one.
                sqlBuilder.Append(" where 1=1 ");
            }
            // "defaultGroup" is not a real group id: it means players with no reference to any
            // existing group.
            if (groupId != "defaultGroup")
            {
                sqlBuilder.Append(" and a.id in (select playerId from group_player_ref where groupId=@groupId) ");
            }
            else
            {
                // Only references to ids present in the group table exclude a player, so a player
                // whose only reference points at a deleted group still counts as default.
                sqlBuilder.Append(" and a.id not in (select playerId from `group_player_ref` ");
                sqlBuilder.Append("where groupId in (select id from `group`)) ");
            }

            if (!string.IsNullOrEmpty(filterString))
            {
                sqlBuilder.Append(filterString);
            }

            parameterList.Add(DbHelper.MakeInParameter("@groupId", DbType.String, 64, groupId));
            return Convert.ToInt32(DbHelper.ExecuteScalar(connection, CommandType.Text, PrepareSql(sqlBuilder), parameterList.ToArray()));
        }

        /// <summary>
        /// Counts players in the default group, meaning those not referenced from any existing
        /// group, with the same code and filterString rules as GetCountByGroupId. Its where clause
        /// is the same as FindPageByDefaultGroup's, so the count and the pages agree.
        /// </summary>
        public int GetCountByDefaultGroup(string filterString, List<string> codeList, List<string> notCodeList, DbConnection connection)
        {
            List<DbParameter> parameterList = new List<DbParameter>();
            StringBuilder sqlBuilder = new StringBuilder();
            sqlBuilder.Append("select count(a.id) from player a ");
            if (codeList.Count > 0 || notCodeList.Count > 0)
            {
                sqlBuilder.Append(" , player_attribute b where a.id = b.playerid and b.name = 'code'");
                if (codeList.Count > 0)
                {
                    sqlBuilder.AppendFormat(" and b.value in ({0}) ", BuildInParameters("codeItem", codeList, parameterList));
                }
                if (notCodeList.Count > 0)
                {
                    sqlBuilder.AppendFormat(" and b.value not in ({0}) ", BuildInParameters("notCodeItem", notCodeList, parameterList));
                }
            }
            else
            {
                sqlBuilder.Append(" where 1=1 ");
            }
            sqlBuilder.Append(" and a.id not in (select playerId from `group_player_ref` ");
            sqlBuilder.Append("where groupId in (select id from `group`)) ");

            if (!string.IsNullOrEmpty(filterString))
            {
                sqlBuilder.Append(filterString);
            }

            return Convert.ToInt32(DbHelper.ExecuteScalar(connection, CommandType.Text, PrepareSql(sqlBuilder), parameterList.ToArray()));
        }

        /// <summary>
        /// Pages through default-group players with the same filters as GetCountByDefaultGroup,
        /// sorted by name ascending. codeList and notCodeList must be non-null, and filterString
        /// must begin with " and ...".
        /// </summary>
        public List<PlayerModel> FindPageByDefaultGroup(string filterString, List<string> codeList, List<string> notCodeList, int start, int limit, DbConnection connection)
        {
            List<PlayerModel> list = new List<PlayerModel>();
            List<DbParameter> parameterList = new List<DbParameter>();
            StringBuilder sqlBuilder = new StringBuilder();
            sqlBuilder.Append("select a.* from player a ");
            if (codeList.Count > 0 || notCodeList.Count > 0)
            {
                sqlBuilder.Append(" , player_attribute b where a.id = b.playerid and b.name = 'code'");
                if (codeList.Count > 0)
                {
                    sqlBuilder.AppendFormat(" and b.value in ({0}) ", BuildInParameters("codeItem", codeList, parameterList));
                }
                if (notCodeList.Count > 0)
                {
                    sqlBuilder.AppendFormat(" and b.value not in ({0}) ", BuildInParameters("notCodeItem", notCodeList, parameterList));
                }
            }
            else
            {
                sqlBuilder.Append(" where 1=1 ");
            }
            sqlBuilder.Append(" and a.id not in (select playerId from `group_player_ref` ");
            sqlBuilder.Append("where groupId in (select id from `group`)) ");

            if (!string.IsNullOrEmpty(filterString))
            {
                sqlBuilder.Append(filterString);
            }

            // start 0 and limit 25 give " order by a.name asc limit 0,25", which returns the first
            // 25 players by name. Players with equal names have no fixed order among themselves.
            sqlBuilder.Append(string.Format(" order by a.name asc limit {0},{1}", start, limit));

            #region 查找设备
            PlayerModel player = null;
            using (DbDataReader reader = DbHelper.ExecuteReader(connection, CommandType.Text, PrepareSql(sqlBuilder), parameterList.ToArray()))
            {
                while (reader.Read())
                {
                    player = new PlayerModel();
                    player.Id = reader["id"].ToString();
                    player.Name = reader["name"].ToString();
                    player.DeviceId = reader["deviceId"].ToString();
                    // The state NULL check here uses the reader's own IsDBNull by ordinal.
                    // Non-null values are parsed as int and cast to uint, so a negative stored
                    // state wraps to a large unsigned number.
                    player.State = reader.IsDBNull(reader.GetOrdinal("state")) ? 0 : (uint)int.Parse(reader["state"].ToString());
                    // Parsed directly, with no empty-text fallback, unlike the createTime handling
                    // in the unfiltered readers.
                    player.CreateTime = DateTime.Parse(reader["createTime"].ToString());
                    player.Variation = int.Parse(reader["variation"].ToString());
                    player.RefreshTime = Convert.IsDBNull(reader["refreshTime"]) ? DateTime.MinValue : DateTime.Parse(reader["refreshTime"].ToString());
                    player.SDInfo = Convert.IsDBNull(reader["sdinfo"]) ? string.Empty : reader["sdinfo"].ToString();
                    player.SDTime = Convert.IsDBNull(reader["sdtime"]) ? DateTime.MinValue : DateTime.Parse(reader["sdtime"].ToString());
                    player.ScreenState = Convert.IsDBNull(reader["screenstate"]) ? -1 : int.Parse(reader["screenstate"].ToString());
                    player.ScreenTime = Convert.IsDBNull(reader["screentime"]) ? DateTime.MinValue : DateTime.Parse(reader["screentime"].ToString());
                    player.SysDateTime = Convert.IsDBNull(reader["sysdatetime"]) ? string.Empty : reader["sysdatetime"].ToString();
                    player.SetScreenTime = Convert.IsDBNull(reader["setscreentime"]) ? string.Empty : reader["setscreentime"].ToString();
                    player.SetMachineTime = Convert.IsDBNull(reader["setmachinetime"]) ? string.Empty : reader["setmachinetime"].ToString();
                    player.ExeScreenTime = Convert.IsDBNull(reader["exescreentime"]) ? string.Empty : reader["exescreentime"].ToString();
                    player.ExeMachineTime = Convert.IsDBNull(reader["exemachinetime"]) ? string.Empty : reader["exemachinetime"].ToString();
                    player.SysMemory = Convert.IsDBNull(reader["sysmemory"]) ? string.Empty : reader["sysmemory"].ToString();
                    player.SysCPU = Convert.IsDBNull(reader["syscpu"]) ? string.Empty : reader["syscpu"].ToString();
                    player.SysSD = Convert.IsDBNull(reader["syssd"]) ? string.Empty : reader["syssd"].ToString();
                    player.bk1 = Convert.IsDBNull(reader["bk1"]) ? string.Empty : reader["bk1"].ToString();
                    player.bk2 = Convert.IsDBNull(reader["bk2"]) ? string.Empty : reader["bk2"].ToString();
                    player.bk3 = Convert.IsDBNull(reader["bk3"]) ? string.Empty : reader["bk3"].ToString();
                    list.Add(player);
                }
            }
            #endregion

            return list;
        }


        /// <summary>
        /// Counts players across all groups; only the code filters and filterString apply.
        /// filterString must start with " and ...", because it follows either the code join's where
        /// clause or "where 1=1".
        /// </summary>
        public int GetCountByRoot(string filterString, List<string> codeList, List<string> notCodeList, DbConnection connection)
        {
            List<DbParameter> parameterList = new List<DbParameter>();
            StringBuilder sqlBuilder = new StringBuilder();
            sqlBuilder.Append("select count(a.id) from player a");
            if (codeList.Count > 0 || notCodeList.Count > 0)
            {
                sqlBuilder.Append(" , player_attribute b where a.id = b.playerid and b.name = 'code'");
                if (codeList.Count > 0)
                {
                    sqlBuilder.AppendFormat(" and b.value in ({0}) ", BuildInParameters("codeItem", codeList, parameterList));
                }
                if (notCodeList.Count > 0)
                {
                    sqlBuilder.AppendFormat(" and b.value not in ({0}) ", BuildInParameters("notCodeItem", notCodeList, parameterList));
                }
            }
            else
            {
                sqlBuilder.Append(" where 1=1 ");
            }

            if (!string.IsNullOrEmpty(filterString))
            {
                sqlBuilder.Append(filterString);
            }

            return Convert.ToInt32(DbHelper.ExecuteScalar(connection, CommandType.Text, PrepareSql(sqlBuilder), parameterList.ToArray()));
        }

        /// <summary>
        /// Root-level paging: the same filters as GetCountByRoot, sorted by name ascending and cut
        /// with "limit start,limit".
        /// </summary>
        public List<PlayerModel> FindPageByRoot(string filterString, List<string> codeList, List<string> notCodeList, int start, int limit, DbConnection connection)
        {
            List<PlayerModel> list = new List<PlayerModel>();
            List<DbParameter> parameterList = new List<DbParameter>();
            StringBuilder sqlBuilder = new StringBuilder();
            sqlBuilder.Append("select a.* from player a ");
            if (codeList.Count > 0 || notCodeList.Count > 0)
            {
                sqlBuilder.Append(" , player_attribute b where a.id = b.playerid and b.name = 'code'");
                if (codeList.Count > 0)
                {
                    sqlBuilder.AppendFormat(" and b.value in ({0}) ", BuildInParameters("codeItem", codeList, parameterList));
                }
                if (notCodeList.Count > 0)
                {
                    sqlBuilder.AppendFormat(" and b.value not in ({0}) ", BuildInParameters("notCodeItem", notCodeList, parameterList));
                }
            }
            else
            {
                sqlBuilder.Append(" where 1=1 ");
            }

            if (!string.IsNullOrEmpty(filterString))
            {
                sqlBuilder.Append(filterString);
            }

            sqlBuilder.Append(string.Format(" order by a.name asc limit {0},{1}", start, limit));

            #region 查找设备
            PlayerModel player = null;
            using (DbDataReader reader = DbHelper.ExecuteReader(connection, CommandType.Text, PrepareSql(sqlBuilder), parameterList.ToArray()))
            {
                while (reader.Read())
                {
                    player = new PlayerModel();
                    player.Id = reader["id"].ToString();
                    player.Name = reader["name"].ToString();
                    player.DeviceId = reader["deviceId"].ToString();
                    player.State = reader.IsDBNull(reader.GetOrdinal("state")) ? 0 : (uint)int.Parse(reader["state"].ToString());
                    player.CreateTime = DateTime.Parse(reader["createTime"].ToString());
                    player.Variation = int.Parse(reader["variation"].ToString());
                    player.RefreshTime = Convert.IsDBNull(reader["refreshTime"]) ? DateTime.MinValue : DateTime.Parse(reader["refreshTime"].ToString());
                    player.SDInfo = Convert.IsDBNull(reader["sdinfo"]) ? string.Empty : reader["sdinfo"].ToString();
                    player.SDTime = Convert.IsDBNull(reader["sdtime"]) ? DateTime.MinValue : DateTime.Parse(reader["sdtime"].ToString());
                    player.ScreenState = Convert.IsDBNull(reader["screenstate"]) ? -1 : int.Parse(reader["screenstate"].ToString());
                    player.ScreenTime = Convert.IsDBNull(reader["screentime"]) ? DateTime.MinValue : DateTime.Parse(reader["screentime"].ToString());
                    player.SysDateTime = Convert.IsDBNull(reader["sysdatetime"]) ? string.Empty : reader["sysdatetime"].ToString();
                    player.SetScreenTime = Convert.IsDBNull(reader["setscreentime"]) ? string.Empty : reader["setscreentime"].ToString();
                    player.SetMachineTime = Convert.IsDBNull(reader["setmachinetime"]) ? string.Empty : reader["setmachinetime"].ToString();
                    player.ExeScreenTime = Convert.IsDBNull(reader["exescreentime"]) ? string.Empty : reader["exescreentime"].ToString();
                    player.ExeMachineTime = Convert.IsDBNull(reader["exemachinetime"]) ? string.Empty : reader["exemachinetime"].ToString();
                    player.SysMemory = Convert.IsDBNull(reader["sysmemory"]) ? string.Empty : reader["sysmemory"].ToString();
                    player.SysCPU = Convert.IsDBNull(reader["syscpu"]) ? string.Empty : reader["syscpu"].ToString();
                    player.SysSD = Convert.IsDBNull(reader["syssd"]) ? string.Empty : reader["syssd"].ToString();
                    player.bk1 = Convert.IsDBNull(reader["bk1"]) ? string.Empty : reader["bk1"].ToString();
                    player.bk2 = Convert.IsDBNull(reader["bk2"]) ? string.Empty : reader["bk2"].ToString();
                    player.bk3 = Convert.IsDBNull(reader["bk3"]) ? string.Empty : reader["bk3"].ToString();
                    list.Add(player);
                }
            }
            #endregion

            return list;
        }

        /// <summary>
        /// Counts players referenced from any of groupIds, with the same code and filterString
        /// rules as the other counts. Callers that want a whole subtree pass every group id of it.
        /// A null or empty groupIds becomes "in ('')" and matches only a groupId equal to the empty
        /// string.
        /// </summary>
        public int GetCountByGroupIds(List<string> groupIds, string filterString, List<string> codeList, List<string> notCodeList, DbConnection connection)
        {
            List<DbParameter> parameterList = new List<DbParameter>();
            StringBuilder sqlBuilder = new StringBuilder();
            sqlBuilder.Append("select count(a.id) from player a ");
            if (codeList.Count > 0 || notCodeList.Count > 0)
            {
                sqlBuilder.Append(" , player_attribute b where a.id = b.playerid and b.name = 'code'");
                if (codeList.Count > 0)
                {
                    sqlBuilder.AppendFormat(" and b.value in ({0}) ", BuildInParameters("codeItem", codeList, parameterList));
                }
                if (notCodeList.Count > 0)
                {
                    sqlBuilder.AppendFormat(" and b.value not in ({0}) ", BuildInParameters("notCodeItem", notCodeList, parameterList));
                }
            }
            else
            {
                sqlBuilder.Append(" where 1=1 ");
            }

            // The IN list is built after any code lists, so the gid parameters follow the codeItem
            // and notCodeItem ones in parameterList.
            sqlBuilder.AppendFormat(" and a.id in (select playerId from group_player_ref where groupId in ({0})) ", BuildInParameters("gid", groupIds, parameterList));

            if (!string.IsNullOrEmpty(filterString))
            {
                sqlBuilder.Append(filterString);
            }

            return Convert.ToInt32(DbHelper.ExecuteScalar(connection, CommandType.Text, PrepareSql(sqlBuilder), parameterList.ToArray()));
        }
        /// <summary>
        /// Pages through players referenced from any of groupIds, with the same filters as
        /// GetCountByGroupIds, sorted by name ascending. A player referenced from two of the groups
        /// still appears once, because group membership is tested with IN rather than a join.
        /// </summary>
        public List<PlayerModel> FindPageByGroupIds(List<string> groupIds, string filterString, List<string> codeList, List<string> notCodeList, int start, int limit, DbConnection connection)
        {
            List<PlayerModel> list = new List<PlayerModel>();
            List<DbParameter> parameterList = new List<DbParameter>();
            StringBuilder sqlBuilder = new StringBuilder();
            sqlBuilder.Append("select a.* from player a ");
            if (codeList.Count > 0 || notCodeList.Count > 0)
            {
                sqlBuilder.Append(" , player_attribute b where a.id = b.playerid and b.name = 'code'");
                if (codeList.Count > 0)
                {
                    sqlBuilder.AppendFormat(" and b.value in ({0}) ", BuildInParameters("codeItem", codeList, parameterList));
                }
                if (notCodeList.Count > 0)
                {
                    sqlBuilder.AppendFormat(" and b.value not in ({0}) ", BuildInParameters("notCodeItem", notCodeList, parameterList));
                }
            }
            else
            {
                sqlBuilder.Append(" where 1=1 ");
            }
            sqlBuilder.AppendFormat(" and a.id in (select playerId from group_player_ref where groupId in ({0})) ", BuildInParameters("gid", groupIds, parameterList));

            if (!string.IsNullOrEmpty(filterString))
            {
                sqlBuilder.Append(filterString);
            }

            sqlBuilder.Append(string.Format(" order by a.name asc limit {0},{1}", start, limit));

            #region 查找设备
            PlayerModel player = null;
            using (DbDataReader reader = DbHelper.ExecuteReader(connection, CommandType.Text, PrepareSql(sqlBuilder), parameterList.ToArray()))
            {
                while (reader.Read())
                {
                    player = new PlayerModel();
                    player.Id = reader["id"].ToString();
                    player.Name = reader["name"].ToString();
                    player.DeviceId = reader["deviceId"].ToString();
                    player.State = reader.IsDBNull(reader.GetOrdinal("state")) ? 0 : (uint)int.Parse(reader["state"].ToString());
                    player.CreateTime = DateTime.Parse(reader["createTime"].ToString());
                    player.Variation = int.Parse(reader["variation"].ToString());
                    player.RefreshTime = Convert.IsDBNull(reader["refreshTime"]) ? DateTime.MinValue : DateTime.Parse(reader["refreshTime"].ToString());
                    player.SDInfo = Convert.IsDBNull(reader["sdinfo"]) ? string.Empty : reader["sdinfo"].ToString();
                    player.SDTime = Convert.IsDBNull(reader["sdtime"]) ? DateTime.MinValue : DateTime.Parse(reader["sdtime"].ToString());
                    player.ScreenState = Convert.IsDBNull(reader["screenstate"]) ? -1 : int.Parse(reader["screenstate"].ToString());
                    player.ScreenTime = Convert.IsDBNull(reader["screentime"]) ? DateTime.MinValue : DateTime.Parse(reader["screentime"].ToString());
                    player.SysDateTime = Convert.IsDBNull(reader["sysdatetime"]) ? string.Empty : reader["sysdatetime"].ToString();
                    player.SetScreenTime = Convert.IsDBNull(reader["setscreentime"]) ? string.Empty : reader["setscreentime"].ToString();
                    player.SetMachineTime = Convert.IsDBNull(reader["setmachinetime"]) ? string.Empty : reader["setmachinetime"].ToString();
                    player.ExeScreenTime = Convert.IsDBNull(reader["exescreentime"]) ? string.Empty : reader["exescreentime"].ToString();
                    player.ExeMachineTime = Convert.IsDBNull(reader["exemachinetime"]) ? string.Empty : reader["exemachinetime"].ToString();
                    player.SysMemory = Convert.IsDBNull(reader["sysmemory"]) ? string.Empty : reader["sysmemory"].ToString();
                    player.SysCPU = Convert.IsDBNull(reader["syscpu"]) ? string.Empty : reader["syscpu"].ToString();
                    player.SysSD = Convert.IsDBNull(reader["syssd"]) ? string.Empty : reader["syssd"].ToString();
                    player.bk1 = Convert.IsDBNull(reader["bk1"]) ? string.Empty : reader["bk1"].ToString();
                    player.bk2 = Convert.IsDBNull(reader["bk2"]) ? string.Empty : reader["bk2"].ToString();
                    player.bk3 = Convert.IsDBNull(reader["bk3"]) ? string.Empty : reader["bk3"].ToString();
                    list.Add(player);
                }
            }
            #endregion

            return list;
        }

        /// <summary>
        /// Returns only the direct children of groupId, read through the group table's parentId.
        /// Walking further down the tree takes repeated calls.
        /// </summary>
        public List<string> GetChildGroupsByGroupId(string groupId, DbConnection connection)
        {
            List<String> idSet = new List<string>();
            //得到直属子组
            string sql = "select `id` from `group` where parentId =@parentId ";
            DbParameter[] parameters = { DbHelper.MakeInParameter("@parentId", DbType.String, 256, groupId) };
            // The statement is handed to DbHelper without PrepareSql.
            using (DbDataReader reader = DbHelper.ExecuteReader(connection, CommandType.Text, sql.ToString(), parameters))
            {
                while (reader.Read())
                {
                    idSet.Add(reader["id"].ToString());
                }
            }
            return idSet;
        }

        /// <summary>
        /// 获得 组中显示状态的玩家数量，
        /// 组和其下组中的玩家
        /// </summary>
        /// <returns></returns>
        public int GetPlayerCountByGroupIdAndState(string groupId, List<String> groupIds, int state, List<string> codeList, List<string> notCodeList, DbConnection connection)
        {
            // Counts players in a group scope that are online (state 1) or not online (any other
            // state). "root" applies no group filter. "defaultGroup" means players not referenced
            // from any existing group. Any other groupId uses the groupIds list, so callers pass
            // the group together with its descendants. codeList and notCodeList must be non-null.
            List<DbParameter> parameterList = new List<DbParameter>();
            StringBuilder sqlBuilder = new StringBuilder();
            sqlBuilder.Append("select count(a.id) from player a");
            if (codeList.Count > 0 || notCodeList.Count > 0)
            {
                sqlBuilder.Append(" , player_attribute b where a.id = b.playerid and b.name = 'code'");
                if (codeList.Count > 0)
                {
                    sqlBuilder.AppendFormat(" and b.value in ({0}) ", BuildInParameters("codeItem", codeList, parameterList));
                }
                if (notCodeList.Count > 0)
                {
                    sqlBuilder.AppendFormat(" and b.value not in ({0}) ", BuildInParameters("notCodeItem", notCodeList, parameterList));
                }
            }
            else
            {
                sqlBuilder.Append(" where 1=1 ");
            }

            // The literal "root" skips group filtering entirely; "defaultGroup" is tested inside
            // this branch.
            if (groupId != "root")
            {
                if (groupId == "defaultGroup")
                {
                    sqlBuilder.Append(" and a.id not in (select playerId from `group_player_ref` ");
                    sqlBuilder.Append(" where groupId in (select id from `group`)) ");
                }
                else
                {
                    // For an ordinary group only groupIds is used; the groupId value itself does
                    // not enter the where clause.
                    sqlBuilder.AppendFormat(" and a.id in (select playerId from group_player_ref where groupId in ({0}))", BuildInParameters("gid", groupIds, parameterList));
                }
            }
            // Two-way split: state 1 counts as online, and every other value, including 0 and 2,
            // falls into the not-online count.
            if (state == 1)
            {
                sqlBuilder.AppendFormat(" and a.state=1");
            }
            else
            {
                sqlBuilder.AppendFormat(" and a.state!=1 ");
            }
            parameterList.Add(DbHelper.MakeInParameter("@groupId", DbType.String, 64, groupId));
            parameterList.Add(DbHelper.MakeInParameter("@state", DbType.Int32, 64, state));
            return Convert.ToInt32(DbHelper.ExecuteScalar(connection, CommandType.Text, PrepareSql(sqlBuilder), parameterList.ToArray()));
        }

        /// <summary>
        /// 按playser mdoel 状态获得玩家数量
        /// </summary>
        /// <returns></returns>
        public int GetPlayerCountByState(int state, List<String> groupIds, DbConnection connection)
        {
            // Counts players whose state equals state. When groupIds is non-empty the count is
            // limited to players referenced from those groups; a null or empty list counts across
            // all players.
            List<int> taskOnPlayers = new List<int>();
            List<DbParameter> parameterList = new List<DbParameter>();
            StringBuilder sqlBuilder = new StringBuilder();
            sqlBuilder.Append("select count(id) from player where state=@state");
            //包含用户组
            if (groupIds != null && groupIds.Count > 0)
            {
                sqlBuilder.AppendFormat(" and `id` in (select playerId from group_player_ref where groupId in ({0})) ", BuildInParameters("gid", groupIds, parameterList));
            }
            parameterList.Add(DbHelper.MakeInParameter("@state", DbType.Int32, 64, state));

            return Convert.ToInt32(DbHelper.ExecuteScalar(connection, CommandType.Text, PrepareSql(sqlBuilder), parameterList.ToArray()));
        }

        /// <summary>
        /// 按playser mdoel 状态分平台获得玩家数量
        /// </summary>
        /// <param name="state">状态</param>
        /// <param name="platform">平台</param>
        /// <returns></returns>
        public int GetPlayerCountByStateAndPlatform(int state, string platform, List<String> groupIds, DbConnection connection)
        {
            // Counts players in a given state whose 'platform' attribute equals platform,
            // optionally limited to groupIds. Testing pa.name in the where clause makes the left
            // join behave like an inner join, so players without a platform attribute are not
            // counted.
            List<int> taskOnPlayers = new List<int>();
            List<DbParameter> parameterList = new List<DbParameter>();
            StringBuilder sqlBuilder = new StringBuilder();
            sqlBuilder.Append("select count(p.id) from player as p LEFT JOIN player_attribute as pa on p.id=pa.playerId where  p.state=@state and pa.`name`='platform' and pa.`value`=@platform ");
            //包含用户组
            if (groupIds != null && groupIds.Count > 0)
            {
                sqlBuilder.AppendFormat(" and  p.`id` in (select playerId from group_player_ref where groupId in ({0})) ", BuildInParameters("gid", groupIds, parameterList));
            }
            parameterList.Add(DbHelper.MakeInParameter("@state", DbType.Int32, 64, state));
            parameterList.Add(DbHelper.MakeInParameter("@platform", DbType.String, 64, platform));

            return Convert.ToInt32(DbHelper.ExecuteScalar(connection, CommandType.Text, PrepareSql(sqlBuilder), parameterList.ToArray()));
        }

        /// <summary>
        /// Counts players having an attribute with this exact name and value, optionally limited to
        /// groupIds. A player with two matching attribute rows is counted twice, since count(p.id)
        /// counts joined rows.
        /// </summary>
        public int GetPlayerCountByAttribute(string name, string value, List<string> groupIds, DbConnection connection)
        {
            List<DbParameter> parameterList = new List<DbParameter>();
            StringBuilder sqlBuilder = new StringBuilder();
            sqlBuilder.Append("select count(p.id) from player as p left join player_attribute as pa on p.id=pa.playerId where  pa.`name`=@name and `value`=@value");
            if (groupIds != null && groupIds.Count > 0)
            {
                sqlBuilder.AppendFormat(" and  p.`id` in (select playerId from group_player_ref where groupId in ({0})) ", BuildInParameters("gid", groupIds, parameterList));
            }
            parameterList.Add(DbHelper.MakeInParameter("@name", DbType.String, 128, name));
            parameterList.Add(DbHelper.MakeInParameter("@value", DbType.String, 128, value));
            return Convert.ToInt32(DbHelper.ExecuteScalar(connection, CommandType.Text, PrepareSql(sqlBuilder), parameterList.ToArray()));
        }
        /// <summary>
        /// 获得今天还没有登录的设备数量
        /// </summary>
        /// <returns></returns>
        public int GetPlayerNotLoginToday(List<string> groupIds, DbConnection connection)
        {
            // Counts players whose lastonlinetime attribute is dated on a different calendar day
            // than the database's current date. Both sides are cut to '%Y-%m-%d' by str_to_date.
            // Players without that attribute are not counted, and the result can be limited to
            // groupIds.
            List<int> taskOnPlayers = new List<int>();
            List<DbParameter> parameterList = new List<DbParameter>();
            StringBuilder sqlBuilder = new StringBuilder();
            sqlBuilder.Append("select count(p.id) from player as p LEFT JOIN player_attribute as pa on p.id=pa.playerId ");
            sqlBuilder.Append("where  pa.`name`='lastonlinetime' and str_to_date(NOW(), '%Y-%m-%d') != str_to_date(`value`, '%Y-%m-%d') ");
            //包含用户组
            if (groupIds != null && groupIds.Count > 0)
            {
                sqlBuilder.AppendFormat(" and  p.`id` in (select playerId from group_player_ref where groupId in ({0})) ", BuildInParameters("gid", groupIds, parameterList));
            }
            return Convert.ToInt32(DbHelper.ExecuteScalar(connection, CommandType.Text, PrepareSql(sqlBuilder), parameterList.ToArray()));
        }

        /// <summary>
        /// Counts players whose lastonlinetime is at least days calendar days before today. TO_DAYS
        /// works on whole dates: with days = 3, a value from three dates ago gives 3 ≥ 3 and
        /// counts, whatever the hour. Players without the attribute are not counted.
        /// </summary>
        public int GetPlayerNotLoginManyDays(int days, List<string> groupIds, DbConnection connection)
        {
            List<int> taskOnPlayers = new List<int>();
            List<DbParameter> parameterList = new List<DbParameter>();
            StringBuilder sqlBuilder = new StringBuilder();
            sqlBuilder.Append("select count(p.id) from player as p LEFT JOIN player_attribute as pa on p.id=pa.playerId ");
            sqlBuilder.Append("where  pa.`name`='lastonlinetime' and TO_DAYS(NOW()) -TO_DAYS(str_to_date(`value`, '%Y-%m-%d %H:%i:%s'))>=@days ");
            if (groupIds != null && groupIds.Count > 0)
            {
                sqlBuilder.AppendFormat(" and  p.`id` in (select playerId from group_player_ref where groupId in ({0})) ", BuildInParameters("gid", groupIds, parameterList));
            }
            parameterList.Add(DbHelper.MakeInParameter("@days", DbType.Int32, 64, days));
            return Convert.ToInt32(DbHelper.ExecuteScalar(connection, CommandType.Text, PrepareSql(sqlBuilder), parameterList.ToArray()));
        }

        /// <summary>
        /// 为 in 列表生成参数占位符，空列表返回 ''
        /// </summary>
        private static string BuildInParameters(string prefix, List<string> values, List<DbParameter> parameters)
        {
            // Returns a comma-separated list of numbered placeholders and appends one string
            // parameter per value to parameters. A null or empty values list returns the literal
            // '' instead, leaving parameters unchanged, so "in ('')" matches only an empty-string
            // value.
            if (values == null || values.Count == 0)
                return "''";
            StringBuilder names = new StringBuilder();
            for (int index = 0; index < values.Count; index++)
            {
                // Placeholders are the prefix plus the zero-based index: prefix "gid" with three
                // values yields "@gid0,@gid1,@gid2". Different prefixes in one statement therefore
                // never produce the same name.
                string name = "@" + prefix + index;
                if (index > 0)
                    names.Append(",");
                names.Append(name);
                // Each value is bound as a string parameter of declared size 256, in list order,
                // so the parameter at index i always carries values[i].
                parameters.Add(DbHelper.MakeInParameter(name, DbType.String, 256, values[index]));
            }
            return names.ToString();
        }
    }
}
