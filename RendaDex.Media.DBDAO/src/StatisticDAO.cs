/*
 * Reads play-log totals from the logs_day and logs_hour tables and runs stored procedures that
 * compute them, all through DbHelper on a connection the caller passes in. Most query methods
 * build SQL text in a StringBuilder. AppendDeviceIds writes one numbered @deviceId placeholder per
 * device into the IN list, and optional filters add an item type or a set of program/item pairs.
 * The parameters are assembled as begin, end, any item type, then the device and resource
 * parameters, and the text goes through PrepareSql before it runs. Count methods wrap the same
 * grouped select in count(*), so their totals match the rows of the list and paged methods that
 * share their filters. Rows are aggregated with sum(len) and sum(times) and mapped to
 * StatisticsModel or LogStatModel.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Text;
using RendaDex.DBUtility;
using RendaDex.Media.IDAO;
using RendaDex.Media.Model;
using RendaDex.Media.Model.DB;

namespace RendaDex.Media.DBDAO
{
    /// <summary>
    /// Statistics data access on BaseDAO, whose PrepareSql every text query here passes through
    /// before execution.
    /// </summary>
    public class StatisticDAO : BaseDAO, IStatisticDAO
    {

        /// <summary>
        /// 统计按小时统计数据
        /// </summary>
        /// <returns></returns>
        public int Statistic_Hour(System.DateTime start, System.DateTime end, DbConnection connection)
        {
            // The procedure receives the range as ?begin_time and ?end_time and hands a count back
            // through ?effect_count.
            string proc = "proc_statistic_hour";

            int effect_count = 0;
            DbParameter[] prams = { 
                                  DbHelper.MakeInParameter("?begin_time",DbType.DateTime,0,start),
                                  DbHelper.MakeInParameter("?end_time",DbType.DateTime,0,end),
                                  DbHelper.MakeOutParameter("?effect_count",DbType.Int32,0)                                  
                                 };
            // The scalar result is ignored; the count is read from the output parameter
            // afterwards, so it must stay at index 2, and a value that does not parse as an int,
            // such as a NULL read as empty text, leaves 0.
            DbHelper.ExecuteScalar(connection, CommandType.StoredProcedure, proc, ref prams);
            int.TryParse(prams[2].Value.ToString(), out effect_count);
            return effect_count;
        }

        /// <summary>
        /// 统计按日统计数据
        /// </summary>
        /// <returns></returns>
        public int Statistic_Day(System.DateTime start, System.DateTime end, DbConnection connection)
        {
            string proc = "proc_statistic_day";
            int effect_count = 0;
            DbParameter[] prams = { 
                                  DbHelper.MakeInParameter("?begin_time",DbType.DateTime,0,start),
                                  DbHelper.MakeInParameter("?end_time",DbType.DateTime,0,end),
                                  DbHelper.MakeOutParameter("?effect_count",DbType.Int32,0)                                  
                                 };
            // Same pattern as Statistic_Hour: the count comes from prams[2] after the call and
            // falls back to 0 when it does not parse.
            DbHelper.ExecuteScalar(connection, CommandType.StoredProcedure, proc, ref prams);
            int.TryParse(prams[2].Value.ToString(), out effect_count);
            return effect_count;
        }

        /// <summary>
        /// Counts the distinct items FindDay would return for the same devices, range and type by
        /// wrapping the same grouped select in count(*); this is the total that goes with
        /// FindDayPage.
        /// </summary>
        public int GetFindDayCount(List<string> deviceIds, DateTime start, DateTime end, string type, DbConnection connection)
        {
            List<StatisticsModel> items = new List<StatisticsModel>();
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(*) from (select item from logs_day ");
            strSql.Append(" where deviceId in (");
            // For two devices this makes the clause deviceId in (@deviceId0,@deviceId1), with the
            // matching parameters returned for binding.
            List<DbParameter> deviceParams = AppendDeviceIds(strSql, deviceIds);
            strSql.Append(")");
            strSql.Append(" and logdate between @begin and @end");
            // The item type filter is added only for a non-empty type; a null or empty type counts
            // every item type.
            if (!string.IsNullOrEmpty(type))
            {
                strSql.Append(" and itemtype=@itemtype");
            }
            strSql.Append(" group by item) as a");

            DbParameter[] prams = {                                
                  DbHelper.MakeInParameter("@begin",DbType.DateTime,0,start),
                  DbHelper.MakeInParameter("@end",DbType.DateTime,0,end)
                                };
            if (!string.IsNullOrEmpty(type))
            {
                // The array is rebuilt with the lowercased type as a third element, so 'Video' is
                // sent as 'video'; the placeholder above and this parameter must be added under
                // the same condition.
                prams = new DbParameter[] { prams[0], prams[1], DbHelper.MakeInParameter("@itemtype", DbType.String, 0, type.ToLower()) };
            }
            // Date and type parameters go first, giving begin, end, optional itemtype, then
            // deviceId0 to deviceIdN.
            deviceParams.InsertRange(0, prams);
            prams = deviceParams.ToArray();
            // Convert.ToInt32 turns the count(*) scalar, whatever numeric type the provider
            // returns, into an int.
            return System.Convert.ToInt32(DbHelper.ExecuteScalar(connection, CommandType.Text, PrepareSql(strSql), prams));
        }

        /// <summary>
        /// 查找按日统计数据,不分页
        /// </summary>
        /// <param name="deviceIds"></param>
        /// <param name="start"></param>
        /// <param name="end"></param>
        /// <param name="type">资源类型,空为全资源</param>
        /// <param name="connection"></param>
        /// <returns></returns>
        public List<StatisticsModel> FindDay(List<string> deviceIds, DateTime start, DateTime end, string type, DbConnection connection)
        {
            List<StatisticsModel> items = new List<StatisticsModel>();
            StringBuilder strSql = new StringBuilder();
            // Grouping is by item only, so each row is one item with len and times summed over all
            // matching devices and days.
            strSql.Append("select logdate,item,itemtype,sum(len) as len,sum(times) as times from logs_day ");
            strSql.Append(" where deviceId in (");
            List<DbParameter> deviceParams = AppendDeviceIds(strSql, deviceIds);
            strSql.Append(")");
            strSql.Append(" and logdate between @begin and @end");
            if (!string.IsNullOrEmpty(type))
            {
                strSql.Append(" and itemtype=@itemtype");
            }
            strSql.Append(" group by item");
            DbParameter[] prams = {                                                  
                  DbHelper.MakeInParameter("@begin",DbType.DateTime,0,start),
                  DbHelper.MakeInParameter("@end",DbType.DateTime,0,end)
                                };
            if (!string.IsNullOrEmpty(type))
            {
                prams = new DbParameter[] { prams[0], prams[1], DbHelper.MakeInParameter("@itemtype", DbType.String, 0, type.ToLower()) };
            }
            deviceParams.InsertRange(0, prams);
            prams = deviceParams.ToArray();
            string sql = PrepareSql(strSql);

            StatisticsModel item = null;
            using (DbDataReader dr = DbHelper.ExecuteReader(connection, CommandType.Text, sql, prams))
            {
                DateTime temp = System.DateTime.MinValue;
                // Label for the whole range, in the form yyyy年MM月dd日 至 yyyy年MM月dd日; only the end
                // is cut to its date, and the format drops the time from both.
                string spaceRank = start.ToString("yyyy年MM月dd日") + " 至 " + end.Date.ToString("yyyy年MM月dd日");
                while (dr.Read())
                {
                    item = new StatisticsModel();
                    temp = System.DateTime.Parse(dr["logdate"].ToString());
                    // The comparison is exact and case-sensitive while the SQL filter lowercases
                    // type, so 'RunApk' filters runapk rows yet still gets per-day labels; only
                    // 'runapk' shows the range label.
                    if (type == "runapk")
                    {
                        item.LogDate = spaceRank;
                    }
                    else
                    {
                        item.LogDate = temp.ToString("yyyy年MM月dd日");
                    }
                    item.Type = dr["itemtype"].ToString();
                    // Sums are parsed as long, so totals beyond the int range are kept.
                    item.Len = long.Parse(dr["len"].ToString());
                    item.Times = long.Parse(dr["times"].ToString());
                    item.Url = dr["item"].ToString();
                    items.Add(item);
                }
            }
            return items;
        }

        /// <summary>
        /// 查找按日统计数据
        /// </summary>
        /// <param name="deviceIds"></param>
        /// <param name="start"></param>
        /// <param name="end"></param>
        /// <param name="type">资源类型,空为全资源</param>
        /// <param name="connection"></param>
        /// <returns></returns>
        public List<StatisticsModel> FindDayPage(List<string> deviceIds, DateTime startDate, DateTime endDate, string type, int start, int limit, DbConnection connection)
        {
            // Same query and mapping as FindDay with a page window: startDate and endDate bound
            // the range, start and limit pick the page, and GetFindDayCount gives the matching
            // total.
            List<StatisticsModel> items = new List<StatisticsModel>();
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select logdate,item,itemtype,sum(len) as len,sum(times) as times from logs_day ");
            strSql.Append(" where deviceId in (");
            List<DbParameter> deviceParams = AppendDeviceIds(strSql, deviceIds);
            strSql.Append(")");
            strSql.Append(" and logdate between @begin and @end");
            if (!string.IsNullOrEmpty(type))
            {
                strSql.Append(" and itemtype=@itemtype");
            }
            strSql.Append(" group by item");
            // limit takes offset then row count, so start 20 with limit 10 returns the 21st to
            // 30th groups.
            strSql.Append(string.Format(" limit {0},{1}", start, limit));

            DbParameter[] prams = {                                                  
                  DbHelper.MakeInParameter("@begin",DbType.DateTime,0,startDate),
                  DbHelper.MakeInParameter("@end",DbType.DateTime,0,endDate)
                                };
            if (!string.IsNullOrEmpty(type))
            {
                prams = new DbParameter[] { prams[0], prams[1], DbHelper.MakeInParameter("@itemtype", DbType.String, 0, type.ToLower()) };
            }
            deviceParams.InsertRange(0, prams);
            prams = deviceParams.ToArray();
            string sql = PrepareSql(strSql);

            StatisticsModel item = null;
            using (DbDataReader dr = DbHelper.ExecuteReader(connection, CommandType.Text, sql, prams))
            {
                DateTime temp = System.DateTime.MinValue;
                string spaceRank = startDate.ToString("yyyy年MM月dd日") + " 至 " + endDate.Date.ToString("yyyy年MM月dd日");
                while (dr.Read())
                {
                    item = new StatisticsModel();
                    temp = System.DateTime.Parse(dr["logdate"].ToString());
                    if (type == "runapk")
                    {
                        item.LogDate = spaceRank;
                    }
                    else
                    {
                        item.LogDate = temp.ToString("yyyy年MM月dd日");
                    }
                    item.Type = dr["itemtype"].ToString();
                    item.Len = long.Parse(dr["len"].ToString());
                    item.Times = long.Parse(dr["times"].ToString());
                    item.Url = dr["item"].ToString();
                    items.Add(item);
                }
            }
            return items;
        }

        /// <summary>
        /// 查找按小时统计数据
        /// </summary>
        /// <param name="deviceIds"></param>
        /// <param name="start"></param>
        /// <param name="end"></param>
        /// <param name="type">资源类型,空为全资源</param>
        /// <param name="connection"></param>
        /// <returns></returns>
        public List<StatisticsModel> FindHour(List<string> deviceIds, DateTime start, DateTime end, string type, DbConnection connection)
        {
            List<StatisticsModel> items = new List<StatisticsModel>();
            StringBuilder strSql = new StringBuilder();
            // Reads logs_hour and also selects loghour; grouping is still by item only, so each
            // row is one item summed over all hours and devices in the range.
            strSql.Append("select logdate,loghour,item,itemtype,sum(len) as len,sum(times) as times from logs_hour ");
            strSql.Append(" where deviceId in (");
            List<DbParameter> deviceParams = AppendDeviceIds(strSql, deviceIds);
            strSql.Append(")");
            strSql.Append(" and logdate between @begin and @end");
            if (!string.IsNullOrEmpty(type))
            {
                strSql.Append(" and itemtype=@itemtype");
            }
            strSql.Append(" group by item");
            DbParameter[] prams = {                                                     
                  DbHelper.MakeInParameter("@begin",DbType.DateTime,0,start),
                  DbHelper.MakeInParameter("@end",DbType.DateTime,0,end)
                                };
            if (!string.IsNullOrEmpty(type))
            {
                prams = new DbParameter[] { prams[0], prams[1], DbHelper.MakeInParameter("@itemtype", DbType.String, 0, type.ToLower()) };
            }
            deviceParams.InsertRange(0, prams);
            prams = deviceParams.ToArray();
            string sql = PrepareSql(strSql);
            StatisticsModel item = null;
            using (DbDataReader dr = DbHelper.ExecuteReader(connection, CommandType.Text, sql, prams))
            {
                DateTime temp = System.DateTime.MinValue;
                string spaceRank = start.ToString("yyyy年MM月dd日") + " 至 " + end.Date.ToString("yyyy年MM月dd日");
                while (dr.Read())
                {
                    item = new StatisticsModel();
                    if (type == "runapk")
                    {
                        item.LogDate = spaceRank;
                    }
                    else
                    {
                        // The label is the date plus the hour and 时, e.g. loghour 9 gives
                        // yyyy年MM月dd日 9时; for runapk the logdate column is not parsed at all.
                        item.LogDate = System.DateTime.Parse(dr["logdate"].ToString()).ToString("yyyy年MM月dd日") + " " + dr["loghour"].ToString() + "时";
                    }
                    item.Type = dr["itemtype"].ToString();
                    item.Len = long.Parse(dr["len"].ToString());
                    item.Times = long.Parse(dr["times"].ToString());
                    item.Url = dr["item"].ToString();
                    items.Add(item);
                }
            }
            return items;
        }

        /// <summary>
        /// Counts the distinct device, program and item groups that match the same filter as
        /// StatPage, giving StatPage its total.
        /// </summary>
        public int GetStatCount(List<string> deviceIds, List<string> resources, System.DateTime startDate, System.DateTime endDate, DbConnection connection)
        {
            List<LogModel> logs = new List<LogModel>();
            startDate = startDate.Date;
            // Widens the range to whole days: startDate drops to midnight and endDate moves to the
            // last millisecond of its day, so an end at any time on day D covers all of D.
            endDate = endDate.Date.AddDays(1).AddMilliseconds(-1);
            StringBuilder strSql = new StringBuilder();
            strSql.AppendFormat("select count(*) from (select deviceId,programId,item from logs_day ");
            strSql.Append(" where deviceId in (");
            List<DbParameter> deviceParams = AppendDeviceIds(strSql, deviceIds);
            strSql.Append(")");
            strSql.Append(" and logdate between @begin and @end");
            // Starts from a copy of the device parameters so the program/item pairs are appended
            // after them.
            List<DbParameter> resourcePrams = new List<DbParameter>(deviceParams);
            if (resources.Count > 0)
            {
                // Seeds the OR group with a false term so each pair can be appended with a leading
                // or; if no entry is well formed the group stays false and nothing matches.
                strSql.Append(" and (1!=1 ");
                int index = 0;
                foreach (var item in resources)
                {
                    // Each resource is programId|item; an entry that splits into anything other
                    // than two parts, such as 'p1' or 'p1|a|b', is skipped.
                    string[] arr = item.Split('|');
                    if (arr.Length == 2)
                    {
                        string proId = arr[0];
                        string itemValue = arr[1];
                        strSql.AppendFormat("or (programId=@programId{0} and item=@item{0})", index);
                        resourcePrams.Add(DbHelper.MakeInParameter("@programId" + index, DbType.String, 0, proId));
                        resourcePrams.Add(DbHelper.MakeInParameter("@item" + index, DbType.String, 0, itemValue));
                        // index advances only for kept entries, so names stay consecutive:
                        // @programId0/@item0, then @programId1/@item1.
                        index++;
                    }
                }

                strSql.Append(")");
            }
            // An empty resources list adds no condition, so every item of the listed devices in
            // the range is counted.
            strSql.Append(" group by deviceId,programId,item) as temp"); 

            DbParameter[] prams = {                                                  
                  DbHelper.MakeInParameter("@begin",DbType.DateTime,0,startDate),
                  DbHelper.MakeInParameter("@end",DbType.DateTime,0,endDate)
                                };
            // Final order: begin, end, the device parameters, then the programId/item pairs.
            resourcePrams.InsertRange(0, prams);
            prams = resourcePrams.ToArray();
            return System.Convert.ToInt32(DbHelper.ExecuteScalar(connection, CommandType.Text, PrepareSql(strSql), prams));
        }

        /// <summary>
        /// Pages the per device, program and item totals, largest summed len first; the dates are
        /// widened to whole days as in GetStatCount.
        /// </summary>
        public List<LogStatModel> StatPage(List<string> deviceIds, List<string> resources, DateTime startDate, DateTime endDate, int start, int limit, DbConnection connection)
        {
            List<LogStatModel> stats = new List<LogStatModel>();
            startDate = startDate.Date;
            endDate = endDate.Date.AddDays(1).AddMilliseconds(-1);
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select programid,deviceid,item,sum(len) as len,sum(times) as times");
            strSql.AppendFormat(" from logs_day");
            strSql.Append(" where deviceId in (");
            List<DbParameter> deviceParams = AppendDeviceIds(strSql, deviceIds);
            strSql.Append(")");
            strSql.Append(" and logDate between @begin and @end");
            List<DbParameter> resourcePrams = new List<DbParameter>(deviceParams);
            if (resources.Count > 0)
            {
                strSql.Append(" and (1!=1 ");
                int index = 0;
                foreach (var item in resources)
                {
                    string[] arr = item.Split('|');
                    if (arr.Length == 2)
                    {
                        string proId = arr[0];
                        string itemValue = arr[1];
                        strSql.AppendFormat("or (programId=@programId{0} and item=@item{0})", index);
                        resourcePrams.Add(DbHelper.MakeInParameter("@programId" + index, DbType.String, 0, proId));
                        resourcePrams.Add(DbHelper.MakeInParameter("@item" + index, DbType.String, 0, itemValue));
                        index++;
                    }
                }

                strSql.Append(")");
            }
            strSql.Append(" group by deviceid,programid,item order by len desc");
            // Offset then row count: start 0 with limit 20 returns the 20 groups with the largest
            // len.
            strSql.Append(string.Format(" limit {0},{1}", start, limit));

            DbParameter[] prams = {                                                  
                  DbHelper.MakeInParameter("@begin",DbType.DateTime,0,startDate),
                  DbHelper.MakeInParameter("@end",DbType.DateTime,0,endDate)
                                };
            resourcePrams.InsertRange(0, prams);
            prams = resourcePrams.ToArray();
            string sql = PrepareSql(strSql);
            LogStatModel stat = null;
            using (DbDataReader dr = DbHelper.ExecuteReader(connection, CommandType.Text, sql, prams))
            {
                while (dr.Read())
                {
                    stat = new LogStatModel();
                    stat.DeviceId = dr["deviceid"].ToString();
                    stat.ProgramId = dr["programId"].ToString();
                    stat.Item = dr["item"].ToString();
                    // len and times are parsed as int, so a sum above Int32.MaxValue makes
                    // int.Parse throw OverflowException.
                    stat.Len = int.Parse(dr["len"].ToString());
                    stat.Times = int.Parse(dr["times"].ToString());
                    stats.Add(stat);
                }
            }
            return stats;
        }

        /// <summary>
        /// Unpaged form of StatPage that also resolves program and player names for each group.
        /// </summary>
        public List<LogStatModel> Stat(List<string> deviceIds, List<string> resources, System.DateTime startDate, System.DateTime endDate, DbConnection connection)
        {
            List<LogStatModel> stats = new List<LogStatModel>();
            startDate = startDate.Date;
            endDate = endDate.Date.AddDays(1).AddMilliseconds(-1);
            StringBuilder strSql = new StringBuilder();
            // Correlated subqueries look up the program name by programID and the player name by
            // deviceID for each group; when none is found the column is NULL and maps to an empty
            // string.
            strSql.Append("select programid,(select name from program where id=d.programID) programName,(select name from player where deviceID=d.deviceID) playerName,deviceid,item,sum(len) as len,sum(times) as times");
            strSql.AppendFormat(" from logs_day d");
            strSql.Append(" where deviceId in (");
            List<DbParameter> deviceParams = AppendDeviceIds(strSql, deviceIds);
            strSql.Append(")");
            strSql.Append(" and logDate between @begin and @end");
            List<DbParameter> resourcePrams = new List<DbParameter>(deviceParams);
            if (resources.Count > 0)
            {
                strSql.Append(" and (1!=1 ");
                int index = 0;
                foreach (var item in resources)
                {
                    string[] arr = item.Split('|');
                    if (arr.Length == 2)
                    {
                        string proId = arr[0];
                        string itemValue = arr[1];
                        strSql.AppendFormat("or (programId=@programId{0} and item=@item{0})", index);
                        resourcePrams.Add(DbHelper.MakeInParameter("@programId" + index, DbType.String, 0, proId));
                        resourcePrams.Add(DbHelper.MakeInParameter("@item" + index, DbType.String, 0, itemValue));
                        index++;
                    }
                }

                strSql.Append(")");
            }
            strSql.Append(" group by deviceid,programid,item order by len desc");

            DbParameter[] prams = {                                                  
                  DbHelper.MakeInParameter("@begin",DbType.DateTime,0,startDate),
                  DbHelper.MakeInParameter("@end",DbType.DateTime,0,endDate)
                                };
            resourcePrams.InsertRange(0, prams);
            prams = resourcePrams.ToArray();
            string sql = PrepareSql(strSql);
            LogStatModel stat = null;
            using (DbDataReader dr = DbHelper.ExecuteReader(connection, CommandType.Text, sql, prams))
            {
                while (dr.Read())
                {
                    stat = new LogStatModel();
                    stat.DeviceId = dr["deviceid"].ToString();
                    stat.PlayerName = dr["playerName"].ToString();
                    stat.ProgramName = dr["programName"].ToString();
                    stat.ProgramId = dr["programId"].ToString();
                    stat.Item = dr["item"].ToString();
                    stat.Len = int.Parse(dr["len"].ToString());
                    stat.Times = int.Parse(dr["times"].ToString());
                    stats.Add(stat);
                }
            }
            return stats;
        }


        /// <summary>
        /// 统计屏幕资源
        /// </summary>
        /// <returns></returns>
        public List<StatModel> StatItemType(List<string> deviceIds, DateTime startDate, System.DateTime endDate, DbConnection connection)
        {
            // Runs proc_face_stat_itemType over the devices and range and maps each row of its
            // first result table by column position.
            List<StatModel> stats = new List<StatModel>();

            for (int i = 0; i < deviceIds.Count; i++)
            {
                // Each id becomes a quoted literal with backslashes and single quotes doubled,
                // e.g. a'b becomes 'a''b', and the ids are later joined with commas into one
                // string parameter; the quoted form is written back into the caller's list.
                deviceIds[i] = string.Format("'{0}'", deviceIds[i].Replace("\\", "\\\\").Replace("'", "''"));
            }
            string proc = "proc_face_stat_itemType";

            // ?totalCount is made an output parameter by changing its direction after creation.
            DbParameter param = DbHelper.MakeInParameter("?totalCount", DbType.Int32, 0, 0);
            param.Direction = ParameterDirection.Output;

            // startIndex 0 with limitSize int.MaxValue requests every row in one call; the joined
            // device string is declared with size 60000.
            DbParameter[] prams = {    
                                      //设备列表
                                      DbHelper.MakeInParameter("?deviceIds",DbType.String, 60000,string.Join(",",deviceIds)),
                                      //开始时间
                                      DbHelper.MakeInParameter("?beginDate",DbType.DateTime,0,startDate),
                                      //结束时间
                                      DbHelper.MakeInParameter("?endDate",DbType.DateTime,0,endDate),
                                      //开始索引
                                      DbHelper.MakeInParameter("?startIndex",DbType.Int32, 0,0),
                                      //页大小
                                      DbHelper.MakeInParameter("?limitSize",DbType.Int32,0,int.MaxValue),
                                      param
                                  };

            DataSet ds = DbHelper.ExecuteDataset(connection, CommandType.StoredProcedure, proc, prams);
            // A null data set or one with no tables yields an empty list; column 0 is read as the
            // type and columns 1 to 3 as counts parsed with int.Parse.
            if (ds != null && ds.Tables.Count > 0)
            {
                DataTable dt = ds.Tables[0];
                foreach (DataRow item in dt.Rows)
                {
                    StatModel stat = new StatModel();
                    stat.Type = item[0].ToString();
                    stat.Count1 = int.Parse(item[1].ToString());
                    stat.Count2 = int.Parse(item[2].ToString());
                    stat.Count3 = int.Parse(item[3].ToString());
                    stats.Add(stat);
                }
            }
            return stats;
        }

        /// <summary>
        /// Appends one placeholder per device, separated by commas, and returns the parameters in
        /// the same order; the caller writes the surrounding parentheses, and an empty list appends
        /// nothing and returns an empty list.
        /// </summary>
        private static List<DbParameter> AppendDeviceIds(StringBuilder strSql, List<string> deviceIds)
        {
            List<DbParameter> prams = new List<DbParameter>();
            for (int i = 0; i < deviceIds.Count; i++)
            {
                if (i > 0)
                {
                    strSql.Append(",");
                }
                strSql.Append("@deviceId").Append(i);
                // The parameter name must match the placeholder written just above, so both use
                // the same index i.
                prams.Add(DbHelper.MakeInParameter("@deviceId" + i, DbType.String, 0, deviceIds[i]));
            }
            return prams;
        }

    }
}
