/*
 * Stores and reads per-device runtime records in the player_runtime table, and builds a per-day
 * runtime report joined with player names. Add works as an upsert: it calls Count for the device
 * and log date, then either hands off to SetRuntime or inserts a new row, and the list overload
 * simply loops over Add. Find returns raw rows for one device in a date range, while Statistics
 * groups runtimes by day and device and formats them for display. Every method runs on the
 * caller's DbConnection and passes its SQL through PrepareSql before executing it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using RendaDex.Media.IDAO;
using System.Data.Common;
using RendaDex.DBUtility;
using System.Data;
using RendaDex.Media.Model.DB;

namespace RendaDex.Media.DBDAO
{
    public class PlayerRuntimeDAO : BaseDAO,IPlayerRuntimeDAO
    {
        public void Add(PlayerRuntimeModel model, DbConnection connection)
        {
            // A row counts as a match only when deviceid and logdate are exactly equal, so two log
            // dates that differ in time of day give two rows; a matching row has its runtime
            // overwritten, not added to.
            if (Count(model.DeviceId,model.LogDate,connection) > 0)
            {
                SetRuntime(model.DeviceId, model.LogDate, model.Runtime, connection);
                return;
            }
            // New rows get a fresh GUID string as their key.
            model.Id = Guid.NewGuid().ToString();
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into player_runtime (id,deviceid,logdate,runtime)");
            strSql.Append(" values (@id,@did,@ldate,@rtime)");
            DbParameter[] parameters ={
                                      DbHelper.MakeInParameter("@id", DbType.String,64,model.Id),
                                      DbHelper.MakeInParameter("@did",DbType.String,64,model.DeviceId),
                                      DbHelper.MakeInParameter("@ldate",DbType.DateTime,0,model.LogDate),
                                      DbHelper.MakeInParameter("@rtime",DbType.Int64,4,model.Runtime)
                                  };
            DbHelper.ExecuteNonQuery(connection, CommandType.Text, PrepareSql(strSql), parameters);
        }

        public void SetRuntime(string deviceId, DateTime ldate, long runtime, DbConnection connection)
        {
            // Updates every row with this device and exact log date; if none exists, nothing
            // changes and no row is inserted.
            string sql = "update player_runtime " +
              " set runtime=@rtime" +
               " where deviceid=@did and logdate=@ldate";
            DbParameter[] parameters ={
                                      DbHelper.MakeInParameter("@did",DbType.String,64,deviceId),
                                      DbHelper.MakeInParameter("@ldate",DbType.DateTime,0,ldate),
                                      DbHelper.MakeInParameter("@rtime",DbType.Int64,4,runtime)
                                  };
            DbHelper.ExecuteNonQuery(connection, CommandType.Text, PrepareSql(sql), parameters);
        }


        public void Add(List<PlayerRuntimeModel> models, DbConnection connection)
        {
           // Each item goes through the single-item Add, so each one is checked and then either
           // updated or inserted on its own, costing a count query plus a write per item.
           foreach (var item in models)
            {
                item.Id = Guid.NewGuid().ToString();
                Add(item, connection);
            }
        }

        public long Count(string deviceId, DateTime logdate, DbConnection connection)
        {
            string sql = "select count(*) from player_runtime where deviceid=@did and logdate=@ldate";
            DbParameter[] parameters ={
                                       DbHelper.MakeInParameter("@did",DbType.String,64,deviceId),
                                       DbHelper.MakeInParameter("@ldate",DbType.DateTime,64,logdate)
                                   };
            // Add only tests whether this count is above zero.
            return Convert.ToInt32(DbHelper.ExecuteScalar(connection, CommandType.Text, PrepareSql(sql), parameters));
        }
        public List<PlayerRuntimeModel> Find(string deviceId,DateTime start,DateTime end, DbConnection connection)
        {
            // BETWEEN includes both ends, so rows logged exactly at start or at end are returned.
            string sql = "select * from player_runtime where deviceid=@did and logdate between @start and @end";
            List<PlayerRuntimeModel> models = new List<PlayerRuntimeModel>();
            DbParameter[] parameters ={
                                          DbHelper.MakeInParameter("@did",DbType.String,64,deviceId),
                                          DbHelper.MakeInParameter("@start",DbType.DateTime,0,start),
                                          DbHelper.MakeInParameter("@end",DbType.DateTime,0,end)
                                      };
            using (DbDataReader reader = DbHelper.ExecuteReader(connection, CommandType.Text, PrepareSql(sql), parameters))
            {
                while (reader.Read())
                {
                    PlayerRuntimeModel model = new PlayerRuntimeModel();
                    model.Id = reader["id"].ToString();
                    // DeviceId is taken from the argument rather than the row; the two are equal
                    // because the WHERE clause filters on it.
                    model.DeviceId = deviceId;
                    // Values are read back through strings, so logdate and runtime must render in
                    // a form that DateTime.Parse and long.Parse accept in the current culture.
                    model.LogDate = DateTime.Parse(reader["logdate"].ToString());
                    model.Runtime = long.Parse(reader["runtime"].ToString());
                    models.Add(model);
                }
            }
            return models;
        }

        /// <summary>
        /// 根据播放器查询日志统计
        /// </summary>
        /// <param name="deviceIds">null表示全部</param>
        public List<PlayerRuntimeResultModel> Statistics(List<string> deviceIds, DateTime start, DateTime end, DbConnection connection)
        {
            List<PlayerRuntimeResultModel> models = new List<PlayerRuntimeResultModel>();
            StringBuilder sb = new StringBuilder();
            // Sums runtime per device per calendar day; DATE() strips the time, so all of one
            // day's rows fall into one group.
            sb.Append("select a.name,a.deviceid,DATE(logdate) as logdate,sum(b.runtime) as runtime");
            sb.Append(" from player as a");
            sb.Append(" left join player_runtime as b");
            sb.Append(" on a.deviceid=b.deviceid");
            sb.Append(" where logdate between @start and @end");
            List<DbParameter> idParameters = new List<DbParameter>();
            // A null list means no device filter, while an empty list means no devices and returns
            // an empty result without running a query.
            if (deviceIds != null)
            {
                if (deviceIds.Count > 0)
                {
                    string[] names = new string[deviceIds.Count];
                    for (int i = 0; i < deviceIds.Count; i++)
                    {
                        // Each id gets its own numbered parameter; for example, two ids give @did0
                        // and @did1 and the clause " and a.deviceId in (@did0,@did1)".
                        names[i] = "@did" + i;
                        idParameters.Add(DbHelper.MakeInParameter(names[i], DbType.String, 64, deviceIds[i]));
                    }
                    sb.AppendFormat(" and a.deviceId in ({0})", string.Join(",", names));
                }
                else
                {
                    return models;
                }
            }
            // The IN filter has to be appended before this GROUP BY for the SQL to stay valid.
            sb.Append(" group by DATE(`logdate`),a.deviceid order by a.name asc,logdate asc");
            DbParameter[] parameters ={
                                           DbHelper.MakeInParameter("@start",DbType.DateTime,0,start),
                                           DbHelper.MakeInParameter("@end",DbType.DateTime,0,end)
                                       };
            // The numbered id parameters are added after @start and @end, so the command carries
            // every parameter name used in the text.
            parameters = parameters.Concat(idParameters).ToArray();
            using (DbDataReader reader = DbHelper.ExecuteReader(connection, CommandType.Text, PrepareSql(sb), parameters))
            {
                PlayerRuntimeResultModel model = null;
                while (reader.Read())
                {
                    model = new PlayerRuntimeResultModel();
                    model.PlayerName = reader["name"].ToString();
                    // The day is turned into display text with the 年月日 pattern rather than kept as
                    // a DateTime.
                    model.LogDate = DateTime.Parse(reader["logdate"].ToString()).ToString("yyyy年MM月dd日"); ;
                    // runtime is read as milliseconds; for example, 3725000 gives a TimeSpan of 1
                    // h 2 min 5 s, which is formatted as 1时2分5秒.
                    TimeSpan ts = TimeSpan.FromMilliseconds(long.Parse(reader["runtime"].ToString())); 
                    model.Runtime = string.Format("{0}时{1}分{2}秒", ts.Hours, ts.Minutes, ts.Seconds);
                    models.Add(model);
                }
            }
            return models;
        }
    }
}
