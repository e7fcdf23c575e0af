/*
 * Stores, queries and updates MySQL program_send rows, each a program scheduled onto one device,
 * and maps them to ProgramSendModel. Every method takes an open DbConnection from its caller and
 * runs its statements through DbHelper, so connection lifetime and transactions stay with the
 * caller. The batch update methods move rows between checkState values (checked, unchecked,
 * checkfailed, cancelled), and the finders filter on those values and on sendState (unsent,
 * success). Queries with @ placeholders pass their text through PrepareSql from BaseDAO; Add and
 * FindRetryDeviceIds use ? placeholders and skip it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using RendaDex.DBUtility;
using System.Data.Common;
using RendaDex.Media.Model.DB;
using RendaDex.Media.IDAO;

namespace RendaDex.Media.DBDAO
{
    /// <summary>
    /// Declares no fields of its own, so everything it reads or writes lives in the database and
    /// each call depends only on its arguments and the connection passed in; NewID and PrepareSql
    /// come from BaseDAO.
    /// </summary>
    public class ProgramSendDAO : BaseDAO, IProgramSendDAO
    {
        /// <summary>
        /// 添加节目下发记录
        /// </summary>
        /// <param name="model"></param>
        /// <param name="connection"></param>
        /// <returns></returns>
        public string Add(ProgramSendModel model, DbConnection connection)
        {
            // Column names such as `order` are wrapped in backticks because order is a reserved
            // word in MySQL; every ?-placeholder in the values list must have a parameter of the
            // same name in the array below, or the insert fails.
            const string SQL_ADD = "insert into program_send(id,programId,`name`,deviceId,`type`,sendState,checkState,`len`,beginTime,endTime,weekDay,sendUserId,checkUserId,uncheckUserId,cancelUserId,sendTime,checkTime,uncheckTime,cancelTime,data,priority,`order`,batch) values(?id,?programId,?name,?deviceId,?type,?sendState,?checkState,?len,?beginTime,?endTime,?weekDay,?sendUserId,?checkUserId,?uncheckUserId,?cancelUserId,?sendTime,?checkTime,?uncheckTime,?cancelTime,?data,?priority,?order,?batch)";
            // The key is generated here and model.Id is never read, so any id already on the model
            // is ignored and the caller learns the stored key only from the return value.
            string id = NewID();
            // Each parameter is bound by name, so the order in this array does not need to match
            // the column order; data, order and batch get size 4096, the other strings 50.
            DbParameter[] parameters = new DbParameter[] { 
                DbHelper.MakeInParameter("?id",DbType.String,50,id),
                DbHelper.MakeInParameter("?programId",DbType.String,50,model.ProgramId),
                DbHelper.MakeInParameter("?name",DbType.String,50,model.Name),
                DbHelper.MakeInParameter("?deviceId",DbType.String,50,model.DeviceId),
                DbHelper.MakeInParameter("?type",DbType.String,50,model.Type),
                DbHelper.MakeInParameter("?sendState",DbType.String,50,model.SendState),
                DbHelper.MakeInParameter("?checkState",DbType.String,50,model.CheckState),
                DbHelper.MakeInParameter("?len",DbType.Int32,50,model.Len),
                DbHelper.MakeInParameter("?beginTime",DbType.DateTime,50,model.BeginTime),
                DbHelper.MakeInParameter("?endTime",DbType.DateTime,50,model.EndTime),
                DbHelper.MakeInParameter("?weekDay",DbType.String,50,model.WeekDay),
                DbHelper.MakeInParameter("?sendUserId",DbType.String,50,model.SendUserId),
                DbHelper.MakeInParameter("?checkUserId",DbType.String,50,model.CheckUserId),
                DbHelper.MakeInParameter("?uncheckUserId",DbType.String,50,model.UncheckUserId),
                DbHelper.MakeInParameter("?cancelUserId",DbType.String,50,model.CancelUserId),
                DbHelper.MakeInParameter("?sendTime",DbType.DateTime,50,model.SendTime),        
                DbHelper.MakeInParameter("?checkTime",DbType.DateTime,50,model.CheckTime),
                DbHelper.MakeInParameter("?uncheckTime",DbType.DateTime,50,model.UncheckTime),
                DbHelper.MakeInParameter("?cancelTime",DbType.DateTime,50,model.CancelTime),
                DbHelper.MakeInParameter("?data",DbType.String,4096,model.Data),
                DbHelper.MakeInParameter("?priority",DbType.Int32,50,model.Priority),
                DbHelper.MakeInParameter("?order",DbType.Int32,4096,model.Order),
                DbHelper.MakeInParameter("?batch",DbType.String,4096,model.Batch)
                };
            // Exactly one affected row counts as success and returns the new id; any other count
            // returns string.Empty rather than null, so callers should test the result with
            // string.IsNullOrEmpty.
            return 1 == DbHelper.ExecuteNonQuery(connection, CommandType.Text, SQL_ADD, parameters) ? id : string.Empty;
        }

        /// <summary>
        /// 查询所有已排定的节目
        /// </summary>
        /// <param name="deviceId"></param>
        /// <param name="connection"></param>
        /// <returns></returns>
        public List<ProgramSendModel> FindReservedByDeviceId(string deviceId, DbConnection connection)
        {
            // A null or empty deviceId returns an empty list without sending any query.
            if (string.IsNullOrEmpty(deviceId)) return new List<ProgramSendModel>();
            StringBuilder sb = new StringBuilder();
            sb.Append("select *");
            sb.Append(" from program_send");
            sb.Append(" where deviceId=@deviceId");
            // Only approved rows of type reserved are returned, newest approval first, with no
            // filter on their begin or end times.
            sb.Append(" and checkState='checked'");
            sb.Append(" and type='reserved'");
            sb.Append(" order by checkTime desc");
            DbParameter[] parameters ={
                                DbHelper.MakeInParameter("@deviceId",DbType.String,50,deviceId)};
            List<ProgramSendModel> retList = new List<ProgramSendModel>();
            // The using block disposes the reader even if mapping a row throws, so the caller's
            // connection is free to run its next command afterwards.
            using (DbDataReader reader = DbHelper.ExecuteReader(connection, CommandType.Text, PrepareSql(sb), parameters))
            {
                Console.WriteLine(sb);
                while (reader.Read())
                {
                    ProgramSendModel m = new ProgramSendModel();
                    m.Id = reader["id"].ToString();
                    m.ProgramId = reader["programId"].ToString();
                    m.Name = reader["name"].ToString();
                    m.DeviceId = reader["deviceId"].ToString();
                    m.Type = reader["type"].ToString();
                    m.SendState = reader["sendState"].ToString();
                    m.CheckState = reader["checkState"].ToString();
                    // len has no NULL fallback: a NULL value reads as DBNull, whose ToString is
                    // empty, and Convert.ToInt32 then throws FormatException, which aborts the
                    // whole list.
                    m.Len = Convert.ToInt32(reader["len"].ToString());
                    // A NULL date reads as DBNull with an empty ToString, so the model gets the
                    // current time instead; for example a row with NULL endTime comes back with
                    // EndTime equal to the moment it was read, not DateTime.MinValue.
                    m.BeginTime = string.IsNullOrEmpty(reader["beginTime"].ToString()) ? DateTime.Now : Convert.ToDateTime(reader["beginTime"].ToString());
                    m.EndTime = string.IsNullOrEmpty(reader["endTime"].ToString()) ? DateTime.Now : Convert.ToDateTime(reader["endTime"].ToString());
                    m.SendUserId = reader["sendUserId"].ToString();
                    m.CheckUserId = reader["checkUserId"].ToString();
                    m.UncheckUserId = reader["uncheckUserId"].ToString();
                    m.CancelUserId = reader["cancelUserId"].ToString();
                    m.SendTime = string.IsNullOrEmpty(reader["sendTime"].ToString()) ? DateTime.Now : Convert.ToDateTime(reader["sendTime"].ToString());
                    m.CheckTime = string.IsNullOrEmpty(reader["checkTime"].ToString()) ? DateTime.Now : Convert.ToDateTime(reader["checkTime"].ToString());
                    m.UncheckTime = string.IsNullOrEmpty(reader["uncheckTime"].ToString()) ? DateTime.Now : Convert.ToDateTime(reader["uncheckTime"].ToString());
                    m.CancelTime = string.IsNullOrEmpty(reader["cancelTime"].ToString()) ? DateTime.Now : Convert.ToDateTime(reader["cancelTime"].ToString());
                    m.Data = reader["data"].ToString();
                    // priority and order fall back to 0 when NULL, unlike len above.
                    m.Priority = string.IsNullOrEmpty(reader["priority"].ToString()) ? 0 : Convert.ToInt32(reader["priority"].ToString());
                    m.Order = string.IsNullOrEmpty(reader["order"].ToString()) ? 0 : Convert.ToInt32(reader["order"].ToString());
                    m.Batch = reader["batch"].ToString();
                    retList.Add(m);
                }
            }
            return retList;
        }

        /// <summary>
        /// Returns the ids of devices that have at least one approved, unsent program that is
        /// playing now or starts within that device's download window, counting only players whose
        /// state is 1.
        /// </summary>
        public List<string> FindRetryDeviceIds(DbConnection connection)
        {
            List<string> deviceIdsRetry = new List<string>();
            StringBuilder sb = new StringBuilder();
            sb.Append("select distinct pa.deviceId as deviceId");
            sb.Append(" from program_send as pa");
            // The derived table gives each player its downloadthreshold attribute, used below as a
            // number of days; the inner left join plus IFNULL makes a player with no such
            // attribute row fall back to 7 instead of dropping out.
            sb.Append(" left join (select b.deviceid,b.state,IFNULL(c.value,7) downloadthreshold from player b LEFT JOIN player_attribute c on b.id=c.playerid and c.name='downloadthreshold') as pb on pa.deviceId=pb.deviceId ");
            // A program qualifies when now lies in its schedule, or when now plus the threshold
            // does; with a threshold of 7, a program running from 5 to 10 days ahead is picked up
            // today because day 7 is in that range, while one starting 8 days ahead is not.
            sb.Append(" where ((now() BETWEEN pa.beginTime and pa.endTime) or (DATE_ADD(NOW(),INTERVAL pb.downloadthreshold DAY) BETWEEN pa.begintime and pa.endTime)) and sendState=?sendstate");
            // Because pb.state is tested in the where clause, a program whose device has no player
            // row gets a NULL state and is dropped, so the outer left join acts like an inner join
            // here.
            sb.Append(" and pb.state=1");
            sb.Append(" and pa.checkState=?cstate");
            sb.Append(" order by pa.checkTime desc");
            // ?cstate and ?sendstate fix the filter to approved, unsent rows; the select is
            // distinct, so each device id appears at most once in the result.
            DbParameter[] parameters ={
                                DbHelper.MakeInParameter("?start",DbType.DateTime,0,DateTime.Now.Date.AddSeconds(-1)),
                                DbHelper.MakeInParameter("?end",DbType.DateTime,0,DateTime.Now.Date.AddDays(2)),
                                DbHelper.MakeInParameter("?cstate",DbType.String,20,"checked"),
                                DbHelper.MakeInParameter("?sendstate",DbType.String,50,"unsent")};
            // The text is handed to DbHelper as built, without PrepareSql, in the same
            // ?-placeholder style as Add.
            using (DbDataReader reader = DbHelper.ExecuteReader(connection, CommandType.Text, sb.ToString(), parameters))
            {
                //收集所有待下发终端
                while (reader.Read())
                {
                    // Ids are collected in the order MySQL returns them; an empty result gives an
                    // empty list, never null.
                    string deviceId = reader["deviceId"].ToString();
                    deviceIdsRetry.Add(deviceId);
                }
            }
            return deviceIdsRetry;
        }


        /// <summary>
        /// 查找指定终端在指定时间段内的所有非宣传节目
        /// </summary>
        /// <param name="beginTime"></param>
        /// <param name="endTime"></param>
        /// <returns></returns>
        public List<ProgramSendModel> FindByDateAndDeviceId(DateTime beginTime, DateTime endTime, string deviceId, DbConnection connection)
        {
            // A null or empty deviceId returns an empty list without sending any query.
            if (string.IsNullOrEmpty(deviceId)) return new List<ProgramSendModel>();
            StringBuilder sb = new StringBuilder();
            sb.Append("select *");
            sb.Append(" from program_send");
            sb.Append(" where deviceId=@deviceId");
            // Matches any schedule that overlaps the window: it starts inside it, ends inside it,
            // or covers it. For a window 10:00 to 12:00, a row 09:00 to 10:30 matches the second
            // test, 11:00 to 13:00 the first, 08:00 to 14:00 the third, while 09:00 to 10:00
            // matches none because it only touches the window's start.
            sb.Append(" and ((beginTime>=@beginTime and beginTime<@endTime) or (endTime>@beginTime and endTime<@endTime) or (beginTime<=@beginTime and endTime>=@endTime))");
            sb.Append(" and checkState='checked'");
            // Only approved rows of type normal or text are returned, so reserved rows never
            // appear here.
            sb.Append(" and (type='normal'");
            sb.Append(" or type='text')");
            sb.Append(" order by checkTime desc");
            DbParameter[] parameters ={
                                DbHelper.MakeInParameter("@deviceId",DbType.String,64,deviceId),
                                DbHelper.MakeInParameter("@beginTime",DbType.DateTime,64,beginTime),
                                DbHelper.MakeInParameter("@endTime",DbType.DateTime,64,endTime)};
            List<ProgramSendModel> retList = new List<ProgramSendModel>();
            using (DbDataReader reader = DbHelper.ExecuteReader(connection, CommandType.Text, PrepareSql(sb), parameters))
            {
                Console.WriteLine(sb);
                while (reader.Read())
                {
                    ProgramSendModel m = new ProgramSendModel();
                    m.Id = reader["id"].ToString();
                    m.ProgramId = reader["programId"].ToString();
                    m.Name = reader["name"].ToString();
                    m.DeviceId = reader["deviceId"].ToString();
                    m.Type = reader["type"].ToString();
                    m.SendState = reader["sendState"].ToString();
                    m.CheckState = reader["checkState"].ToString();
                    m.Len = Convert.ToInt32(reader["len"].ToString());
                    m.BeginTime = string.IsNullOrEmpty(reader["beginTime"].ToString()) ? DateTime.Now : Convert.ToDateTime(reader["beginTime"].ToString());
                    m.EndTime = string.IsNullOrEmpty(reader["endTime"].ToString()) ? DateTime.Now : Convert.ToDateTime(reader["endTime"].ToString());
                    // Of the readers in this class, only this one copies weekDay into the model;
                    // the others leave WeekDay at its default.
                    m.WeekDay = reader["weekDay"].ToString();
                    m.SendUserId = reader["sendUserId"].ToString();
                    m.CheckUserId = reader["checkUserId"].ToString();
                    m.UncheckUserId = reader["uncheckUserId"].ToString();
                    m.CancelUserId = reader["cancelUserId"].ToString();
                    m.SendTime = string.IsNullOrEmpty(reader["sendTime"].ToString()) ? DateTime.Now : Convert.ToDateTime(reader["sendTime"].ToString());
                    m.CheckTime = string.IsNullOrEmpty(reader["checkTime"].ToString()) ? DateTime.Now : Convert.ToDateTime(reader["checkTime"].ToString());
                    m.UncheckTime = string.IsNullOrEmpty(reader["uncheckTime"].ToString()) ? DateTime.Now : Convert.ToDateTime(reader["uncheckTime"].ToString());
                    m.CancelTime = string.IsNullOrEmpty(reader["cancelTime"].ToString()) ? DateTime.Now : Convert.ToDateTime(reader["cancelTime"].ToString());
                    m.Data = reader["data"].ToString();
                    m.Priority = string.IsNullOrEmpty(reader["priority"].ToString()) ? 0 : Convert.ToInt32(reader["priority"].ToString());
                    m.Order = string.IsNullOrEmpty(reader["order"].ToString()) ? 0 : Convert.ToInt32(reader["order"].ToString());
                    m.Batch = reader["batch"].ToString();
                    retList.Add(m);
                }
            }
            return retList;
        }

        /// <summary>
        /// 修改节目发送状态
        /// </summary>
        /// <param name="sendState"></param>
        /// <returns></returns>
        public bool UpdateSendState(string id, string sendState, DbConnection connection)
        {
            // A null or empty id returns false without issuing the update.
            if (string.IsNullOrEmpty(id)) return false;
            StringBuilder strSql = new StringBuilder(100);
            strSql.Append("UPDATE program_send SET ");
            strSql.Append("  sendState = @sendState");
            strSql.Append(" WHERE");
            strSql.Append(" id = @id");
            DbParameter[] parameters ={
                                DbHelper.MakeInParameter("@sendState",DbType.String,50,sendState),
                                DbHelper.MakeInParameter("@id",DbType.String,64,id)};
            // True when at least one row was changed; an id that matches no row gives 0 and
            // therefore false.
            return 0 < DbHelper.ExecuteNonQuery(connection, CommandType.Text, PrepareSql(strSql), parameters);
        }

        /// <summary>
        /// 统计所有节目单数量
        /// </summary>
        /// <param name="connection"></param>
        /// <returns></returns>
        public int Count(DbConnection connection)
        {
            // Counts every row in the table, with no filter on state, type or device.
            string strSql = "select count(id) from program_send";
            return Convert.ToInt32(DbHelper.ExecuteScalar(connection, CommandType.Text, PrepareSql(strSql)));
        }

        /// <summary>
        /// 全部节目列表
        /// </summary>
        /// <param name="sort"></param>
        /// <param name="direction"></param>
        /// <param name="filter"></param>
        /// <param name="connection"></param>
        /// <returns></returns>
        public IList<ProgramSendModel> Find(string sort, string direction, string filter, DbConnection connection)
        {
            StringBuilder sb = new StringBuilder();
            // The player name comes from a left outer join, so programs whose device has no player
            // row are still listed, with PlayerName read as an empty string from DBNull.
            sb.Append("select ps.*,p.name as playerName ");
            sb.Append(" from program_send as ps ");
            sb.Append(" left outer join player as p ");
            sb.Append(" on ps.deviceId = p.deviceId ");
            // The filter is placed after where exactly as given, so it must be a complete SQL
            // condition that may refer to ps. and p. columns; a null or empty filter returns every
            // row.
            if (!string.IsNullOrEmpty(filter))
                sb.Append("where " + filter);
            // This fixed ordering by begin time, program name and player name always comes first,
            // so the caller's sort can only order rows that tie on all three.
            sb.Append(" order by ps.beginTime, ps.name, playerName ");
            // sort is used only when every character is a letter, digit, underscore or dot:
            // 'ps.len' is accepted while 'len desc', which has a space, is dropped entirely.
            // direction gives desc only for a case-insensitive match of 'desc'; anything else,
            // null included, gives asc. Example: sort 'ps.len' with direction 'DESC' appends '
            // ,ps.len desc'.
            if (!string.IsNullOrEmpty(sort) && sort.All(ch => char.IsLetterOrDigit(ch) || ch == '_' || ch == '.'))
                sb.Append(string.Format(" ,{0} {1}", sort, "desc".Equals(direction, StringComparison.OrdinalIgnoreCase) ? "desc" : "asc"));
            List<ProgramSendModel> retList = new List<ProgramSendModel>();
            using (DbDataReader reader = DbHelper.ExecuteReader(connection, CommandType.Text, PrepareSql(sb)))
            {
                // Each row is mapped with the same rules as the other finders, plus PlayerName
                // from the join.
                while (reader.Read())
                {
                    ProgramSendModel m = new ProgramSendModel();
                    m.Id = reader["id"].ToString();
                    m.ProgramId = reader["programId"].ToString();
                    m.Name = reader["name"].ToString();
                    m.DeviceId = reader["deviceId"].ToString();
                    m.PlayerName = reader["playerName"].ToString();
                    m.Type = reader["type"].ToString();
                    m.SendState = reader["sendState"].ToString();
                    m.CheckState = reader["checkState"].ToString();
                    m.Len = Convert.ToInt32(reader["len"].ToString());
                    m.BeginTime = string.IsNullOrEmpty(reader["beginTime"].ToString()) ? DateTime.Now : Convert.ToDateTime(reader["beginTime"].ToString());
                    m.EndTime = string.IsNullOrEmpty(reader["endTime"].ToString()) ? DateTime.Now : Convert.ToDateTime(reader["endTime"].ToString());
                    m.SendUserId = reader["sendUserId"].ToString();
                    m.CheckUserId = reader["checkUserId"].ToString();
                    m.UncheckUserId = reader["uncheckUserId"].ToString();
                    m.CancelUserId = reader["cancelUserId"].ToString();
                    m.SendTime = string.IsNullOrEmpty(reader["sendTime"].ToString()) ? DateTime.Now : Convert.ToDateTime(reader["sendTime"].ToString());
                    m.CheckTime = string.IsNullOrEmpty(reader["checkTime"].ToString()) ? DateTime.Now : Convert.ToDateTime(reader["checkTime"].ToString());
                    m.UncheckTime = string.IsNullOrEmpty(reader["uncheckTime"].ToString()) ? DateTime.Now : Convert.ToDateTime(reader["uncheckTime"].ToString());
                    m.CancelTime = string.IsNullOrEmpty(reader["cancelTime"].ToString()) ? DateTime.Now : Convert.ToDateTime(reader["cancelTime"].ToString());
                    m.Data = reader["data"].ToString();
                    m.Priority = string.IsNullOrEmpty(reader["priority"].ToString()) ? 0 : Convert.ToInt32(reader["priority"].ToString());
                    m.Order = string.IsNullOrEmpty(reader["order"].ToString()) ? 0 : Convert.ToInt32(reader["order"].ToString());
                    m.Batch = reader["batch"].ToString();
                    retList.Add(m);
                }
            }
            return retList;
        }

        /// <summary>
        /// 全部节目列表（分页）
        /// </summary>
        /// <param name="start"></param>
        /// <param name="limit"></param>
        /// <param name="sort"></param>
        /// <param name="direction"></param>
        /// <returns></returns>
        public IList<ProgramSendModel> PageFind(int start, int limit, string sort, string direction, string filter, DbConnection connection)
        {
            // Unlike Find, this uses an inner join, so programs whose device has no player row are
            // left out of every page and of any count of pages built from these results.
            StringBuilder sb = new StringBuilder();
            sb.Append("select ps.*,p.name as playerName ");
            sb.Append(" from program_send as ps ");
            sb.Append(" inner join player as p ");
            sb.Append(" on ps.deviceId = p.deviceId ");
            if (!string.IsNullOrEmpty(filter))
                sb.Append("where " + filter);
            // Here the caller's sort is the only ordering; when sort is missing or rejected by the
            // character check, no order by is added and the rows on each page follow whatever
            // order MySQL returns.
            if (!string.IsNullOrEmpty(sort) && sort.All(ch => char.IsLetterOrDigit(ch) || ch == '_' || ch == '.'))
                sb.Append(string.Format(" order by {0} {1}", sort, "desc".Equals(direction, StringComparison.OrdinalIgnoreCase) ? "desc" : "asc"));
            // MySQL limit takes an offset and a row count: start 20 with limit 10 returns rows 21
            // to 30 of the result. Both values are ints formatted straight into the text.
            sb.Append(string.Format(" limit {0},{1}", start, limit));
            List<ProgramSendModel> retList = new List<ProgramSendModel>();
            using (DbDataReader reader = DbHelper.ExecuteReader(connection, CommandType.Text, PrepareSql(sb)))
            {
                while (reader.Read())
                {
                    ProgramSendModel m = new ProgramSendModel();
                    m.Id = reader["id"].ToString();
                    m.ProgramId = reader["programId"].ToString();
                    m.Name = reader["name"].ToString();
                    m.DeviceId = reader["deviceId"].ToString();
                    m.PlayerName = reader["playerName"].ToString();
                    m.Type = reader["type"].ToString();
                    m.SendState = reader["sendState"].ToString();
                    m.CheckState = reader["checkState"].ToString();
                    m.Len = Convert.ToInt32(reader["len"].ToString());
                    m.BeginTime = string.IsNullOrEmpty(reader["beginTime"].ToString()) ? DateTime.Now : Convert.ToDateTime(reader["beginTime"].ToString());
                    m.EndTime = string.IsNullOrEmpty(reader["endTime"].ToString()) ? DateTime.Now : Convert.ToDateTime(reader["endTime"].ToString());
                    m.SendUserId = reader["sendUserId"].ToString();
                    m.CheckUserId = reader["checkUserId"].ToString();
                    m.UncheckUserId = reader["uncheckUserId"].ToString();
                    m.CancelUserId = reader["cancelUserId"].ToString();
                    m.SendTime = string.IsNullOrEmpty(reader["sendTime"].ToString()) ? DateTime.Now : Convert.ToDateTime(reader["sendTime"].ToString());
                    m.CheckTime = string.IsNullOrEmpty(reader["checkTime"].ToString()) ? DateTime.Now : Convert.ToDateTime(reader["checkTime"].ToString());
                    m.UncheckTime = string.IsNullOrEmpty(reader["uncheckTime"].ToString()) ? DateTime.Now : Convert.ToDateTime(reader["uncheckTime"].ToString());
                    m.CancelTime = string.IsNullOrEmpty(reader["cancelTime"].ToString()) ? DateTime.Now : Convert.ToDateTime(reader["cancelTime"].ToString());
                    m.Data = reader["data"].ToString();
                    m.Priority = string.IsNullOrEmpty(reader["priority"].ToString()) ? 0 : Convert.ToInt32(reader["priority"].ToString());
                    m.Order = string.IsNullOrEmpty(reader["order"].ToString()) ? 0 : Convert.ToInt32(reader["order"].ToString());
                    m.Batch = reader["batch"].ToString();
                    retList.Add(m);
                }
            }
            return retList;
        }

        /// <summary>
        /// 根据批次查询节目
        /// </summary>
        /// <param name="batchSet"></param>
        /// <param name="connection"></param>
        /// <returns></returns>
        public IList<ProgramSendModel> FindByBatch(List<string> batchSet, DbConnection connection)
        {
            StringBuilder sb = new StringBuilder();
            // Inner join, so rows whose device has no player row are not returned even when their
            // batch matches.
            sb.Append("select ps.*,p.name as playerName ");
            sb.Append(" from program_send as ps ");
            sb.Append(" inner join player as p ");
            sb.Append(" on ps.deviceId = p.deviceId ");
            sb.Append(" where batch in (");
            List<DbParameter> parameters = new List<DbParameter>();
            // Each batch value gets its own parameter numbered by position, so two batches build
            // 'in (@batch0,@batch1,' before the trailing comma is removed.
            foreach (string s in batchSet)
            {
                string name = "@batch" + parameters.Count;
                sb.Append(name + ",");
                parameters.Add(DbHelper.MakeInParameter(name, DbType.String, 4096, s));
            }
            // Removes the comma left after the last placeholder so the list can be closed with
            // ')'.
            sb.Remove(sb.Length - 1, 1);
            sb.Append(")");
            List<ProgramSendModel> retList = new List<ProgramSendModel>();
            using (DbDataReader reader = DbHelper.ExecuteReader(connection, CommandType.Text, PrepareSql(sb), parameters.ToArray()))
            {
                while (reader.Read())
                {
                    ProgramSendModel m = new ProgramSendModel();
                    m.Id = reader["id"].ToString();
                    m.ProgramId = reader["programId"].ToString();
                    m.Name = reader["name"].ToString();
                    m.DeviceId = reader["deviceId"].ToString();
                    m.PlayerName = reader["playerName"].ToString();
                    m.Type = reader["type"].ToString();
                    m.SendState = reader["sendState"].ToString();
                    m.CheckState = reader["checkState"].ToString();
                    m.Len = Convert.ToInt32(reader["len"].ToString());
                    m.BeginTime = string.IsNullOrEmpty(reader["beginTime"].ToString()) ? DateTime.Now : Convert.ToDateTime(reader["beginTime"].ToString());
                    m.EndTime = string.IsNullOrEmpty(reader["endTime"].ToString()) ? DateTime.Now : Convert.ToDateTime(reader["endTime"].ToString());
                    m.SendUserId = reader["sendUserId"].ToString();
                    m.CheckUserId = reader["checkUserId"].ToString();
                    m.UncheckUserId = reader["uncheckUserId"].ToString();
                    m.CancelUserId = reader["cancelUserId"].ToString();
                    m.SendTime = string.IsNullOrEmpty(reader["sendTime"].ToString()) ? DateTime.Now : Convert.ToDateTime(reader["sendTime"].ToString());
                    m.CheckTime = string.IsNullOrEmpty(reader["checkTime"].ToString()) ? DateTime.Now : Convert.ToDateTime(reader["checkTime"].ToString());
                    m.UncheckTime = string.IsNullOrEmpty(reader["uncheckTime"].ToString()) ? DateTime.Now : Convert.ToDateTime(reader["uncheckTime"].ToString());
                    m.CancelTime = string.IsNullOrEmpty(reader["cancelTime"].ToString()) ? DateTime.Now : Convert.ToDateTime(reader["cancelTime"].ToString());
                    m.Data = reader["data"].ToString();
                    m.Priority = string.IsNullOrEmpty(reader["priority"].ToString()) ? 0 : Convert.ToInt32(reader["priority"].ToString());
                    m.Order = string.IsNullOrEmpty(reader["order"].ToString()) ? 0 : Convert.ToInt32(reader["order"].ToString());
                    m.Batch = reader["batch"].ToString();
                    retList.Add(m);
                }
            }
            return retList;
        }

        /// <summary>
        /// 统计该批次该节目数量
        /// </summary>
        /// <param name="programId"></param>
        /// <param name="batch"></param>
        /// <param name="connection"></param>
        /// <returns></returns>
        public int FindByBatchAndProgram(string batch, string programId, DbConnection connection)
        {
            // Returns how many rows share both batch and programId, not the rows themselves; 0
            // when none match.
            string strsql = "select count(id) as slen from program_send where batch=@batch and programId=@programId";
            DbParameter[] parameters ={
                                DbHelper.MakeInParameter("@batch",DbType.String,50,batch),
                                DbHelper.MakeInParameter("@programId",DbType.String,50,programId)};
            return Convert.ToInt32(DbHelper.ExecuteScalar(connection, CommandType.Text, PrepareSql(strsql), parameters));
        }

        /// <summary>
        /// 批量撤销
        /// </summary>
        /// <param name="idSet"></param>
        /// <param name="userID"></param>
        /// <param name="dateTime"></param>
        /// <param name="connection"></param>
        /// <returns></returns>
        public int UncheckByIDSet(List<string> idSet, string userID, DateTime dateTime, DbConnection connection)
        {
            // An empty set returns 0 at once, because an empty 'in ()' list is a syntax error in
            // MySQL; a null idSet throws NullReferenceException here.
            if (idSet.Count == 0)
                return 0;
            StringBuilder sb = new StringBuilder();
            sb.Append("update program_send ");
            // Marks the rows unchecked and records who did it and when in the uncheck columns; the
            // check columns keep their earlier values.
            sb.Append("set checkState='unchecked',");
            sb.Append("uncheckUserId=@userID,");
            sb.Append("uncheckTime=@uncheckTime");
            List<DbParameter> idParameters = new List<DbParameter>();
            // MakeIdParameters fills idParameters and returns the matching list: three ids give '
            // where id in (@id0,@id1,@id2)'.
            sb.AppendFormat(" where id in ({0})", MakeIdParameters(idSet, idParameters));
            DbParameter[] parameters ={
                                DbHelper.MakeInParameter("@userID",DbType.String,50,userID),
                                DbHelper.MakeInParameter("@uncheckTime",DbType.DateTime,50,dateTime)};
            // The user and time parameters are joined with the id parameters into one array; their
            // names never clash because the id names are @id followed by a number. The result is
            // the number of rows updated, so ids that match no row are simply not counted.
            return DbHelper.ExecuteNonQuery(connection, CommandType.Text, PrepareSql(sb), parameters.Concat(idParameters).ToArray());
        }

        /// <summary>
        /// 批量审核通过
        /// </summary>
        /// <param name="idSet"></param>
        /// <param name="userID"></param>
        /// <param name="dateTime"></param>
        /// <param name="connection"></param>
        /// <returns></returns>
        public int CheckByIDSet(List<string> idSet, string userID, DateTime dateTime, DbConnection connection)
        {
            // An empty set returns 0 without a query, for the same reason as in UncheckByIDSet.
            if (idSet.Count == 0)
                return 0;
            StringBuilder sb = new StringBuilder();
            sb.Append("update program_send ");
            // Approved rows are the only ones the finders here accept, since each of them requires
            // checkState='checked'.
            sb.Append("set checkState='checked',");
            sb.Append("checkUserId=@userID,");
            sb.Append("checkTime=@checkTime");
            List<DbParameter> idParameters = new List<DbParameter>();
            sb.AppendFormat(" where id in ({0})", MakeIdParameters(idSet, idParameters));
            DbParameter[] parameters ={
                                DbHelper.MakeInParameter("@userID",DbType.String,50,userID),
                                DbHelper.MakeInParameter("@checkTime",DbType.DateTime,50,dateTime)};
            // Duplicate ids each get a placeholder, but a row is updated once, so the returned
            // count can be smaller than idSet.Count.
            return DbHelper.ExecuteNonQuery(connection, CommandType.Text, PrepareSql(sb), parameters.Concat(idParameters).ToArray());
        }

        /// <summary>
        /// 批量审核失败
        /// </summary>
        /// <param name="idSet"></param>
        /// <param name="userID"></param>
        /// <param name="dateTime"></param>
        /// <param name="connection"></param>
        /// <returns></returns>
        public int DismissByIDSet(List<string> idSet, string userID, DateTime dateTime, DbConnection connection)
        {
            // An empty set returns 0 without a query.
            if (idSet.Count == 0)
                return 0;
            StringBuilder sb = new StringBuilder();
            sb.Append("update program_send ");
            // A failed review stores the reviewer in checkUserId and the time in uncheckTime, so
            // code that needs the time of this outcome must read UncheckTime, not CheckTime.
            sb.Append("set checkState='checkfailed',");
            sb.Append("checkUserId=@userID,");
            sb.Append("uncheckTime=@uncheckTime");
            List<DbParameter> idParameters = new List<DbParameter>();
            sb.AppendFormat(" where id in ({0})", MakeIdParameters(idSet, idParameters));
            DbParameter[] parameters ={
                                DbHelper.MakeInParameter("@userID",DbType.String,50,userID),
                                DbHelper.MakeInParameter("@uncheckTime",DbType.DateTime,50,dateTime)};
            // Returns the number of rows updated.
            return DbHelper.ExecuteNonQuery(connection, CommandType.Text, PrepareSql(sb), parameters.Concat(idParameters).ToArray());
        }

        /// <summary>
        /// 批量撤销审核
        /// </summary>
        /// <param name="idSet"></param>
        /// <param name="userID"></param>
        /// <param name="dateTime"></param>
        /// <param name="connection"></param>
        /// <returns></returns>
        public int CancelByIDSet(List<string> idSet, string userID, DateTime dateTime, DbConnection connection)
        {
            // An empty set returns 0 without a query.
            if (idSet.Count == 0)
                return 0;
            StringBuilder sb = new StringBuilder();
            sb.Append("update program_send ");
            // Cancellation fills only the cancel columns; cancelled rows no longer match any
            // finder here that requires checkState='checked'.
            sb.Append("set checkState='cancelled',");
            sb.Append("cancelUserId=@userID,");
            sb.Append("cancelTime=@cancelTime");
            List<DbParameter> idParameters = new List<DbParameter>();
            sb.AppendFormat(" where id in ({0})", MakeIdParameters(idSet, idParameters));
            DbParameter[] parameters ={
                                DbHelper.MakeInParameter("@userID",DbType.String,50,userID),
                                DbHelper.MakeInParameter("@cancelTime",DbType.DateTime,50,dateTime)};
            // Returns the number of rows updated; ids that match no row are not counted.
            return DbHelper.ExecuteNonQuery(connection, CommandType.Text, PrepareSql(sb), parameters.Concat(idParameters).ToArray());
        }

        /// <summary>
        /// 批量删除
        /// </summary>
        /// <param name="idSet"></param>
        /// <param name="connection"></param>
        /// <returns></returns>
        public int DeleteByIDSet(List<string> idSet, DbConnection connection)
        {
            // An empty set returns 0, because an empty 'in ()' list is a syntax error in MySQL.
            if (idSet.Count == 0)
                return 0;
            List<DbParameter> parameters = new List<DbParameter>();
            // Placeholders are built as in the update methods; the result is the number of rows
            // deleted.
            string strSql = string.Format("delete from program_send where id in ({0})", MakeIdParameters(idSet, parameters));
            return DbHelper.ExecuteNonQuery(connection, CommandType.Text, PrepareSql(strSql), parameters.ToArray());
        }

        /// <summary>
        /// 查询播放单
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public ProgramSendModel FindById(string id, DbConnection connection)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("select ps.*,p.name as playerName ");
            sb.Append(" from program_send as ps ");
            sb.Append(" left outer join player as p ");
            sb.Append(" on ps.deviceId = p.deviceId ");
            // The player name comes from a left outer join, so a program whose device has no
            // player row is still found, with an empty PlayerName.
            sb.Append("where ps.id=@id ");
            // A null id is bound as an empty string, so it matches no row and the method returns
            // null instead of throwing.
            DbParameter[] parameters ={DbHelper.MakeInParameter("@id",DbType.String,64,id ?? string.Empty)};
            // m stays null when no row matches; otherwise only the first row read is mapped.
            ProgramSendModel m = null;
            using (DbDataReader reader = DbHelper.ExecuteReader(connection, CommandType.Text, PrepareSql(sb), parameters))
            {
                if (reader.Read())
                {
                    m = new ProgramSendModel();
                    m.Id = reader["id"].ToString();
                    m.ProgramId = reader["programId"].ToString();
                    m.Name = reader["name"].ToString();
                    m.DeviceId = reader["deviceId"].ToString();
                    m.PlayerName = reader["playerName"].ToString();
                    m.Type = reader["type"].ToString();
                    m.SendState = reader["sendState"].ToString();
                    m.CheckState = reader["checkState"].ToString();
                    m.Len = Convert.ToInt32(reader["len"].ToString());
                    m.BeginTime = string.IsNullOrEmpty(reader["beginTime"].ToString()) ? DateTime.Now : Convert.ToDateTime(reader["beginTime"].ToString());
                    m.EndTime = string.IsNullOrEmpty(reader["endTime"].ToString()) ? DateTime.Now : Convert.ToDateTime(reader["endTime"].ToString());
                    m.SendUserId = reader["sendUserId"].ToString();
                    m.CheckUserId = reader["checkUserId"].ToString();
                    m.UncheckUserId = reader["uncheckUserId"].ToString();
                    m.CancelUserId = reader["cancelUserId"].ToString();
                    m.SendTime = string.IsNullOrEmpty(reader["sendTime"].ToString()) ? DateTime.Now : Convert.ToDateTime(reader["sendTime"].ToString());
                    m.CheckTime = string.IsNullOrEmpty(reader["checkTime"].ToString()) ? DateTime.Now : Convert.ToDateTime(reader["checkTime"].ToString());
                    m.UncheckTime = string.IsNullOrEmpty(reader["uncheckTime"].ToString()) ? DateTime.Now : Convert.ToDateTime(reader["uncheckTime"].ToString());
                    m.CancelTime = string.IsNullOrEmpty(reader["cancelTime"].ToString()) ? DateTime.Now : Convert.ToDateTime(reader["cancelTime"].ToString());
                    m.Data = reader["data"].ToString();
                    m.Priority = string.IsNullOrEmpty(reader["priority"].ToString()) ? 0 : Convert.ToInt32(reader["priority"].ToString());
                    m.Order = string.IsNullOrEmpty(reader["order"].ToString()) ? 0 : Convert.ToInt32(reader["order"].ToString());
                    m.Batch = reader["batch"].ToString();
                }
            }
            return m;
        }

        //删除绑定了某个设备的节目
        bool IProgramSendDAO.DeleteByDeviceId(string deviceId, DbConnection connection)
        {
            // Explicit interface implementation, so it can only be called through an
            // IProgramSendDAO reference; returns false when the device had no programs to delete.
            string strSql = "delete from program_send where deviceId = @deviceId";
            DbParameter[] parameters ={DbHelper.MakeInParameter("@deviceId",DbType.String,64,deviceId)};
            return 0 < DbHelper.ExecuteNonQuery(connection, CommandType.Text, PrepareSql(strSql), parameters);
        }

        /// <summary>
        /// Removes every row in the table, whatever its state or device.
        /// </summary>
        public bool DeleteAll(DbConnection connection)
        {
            string strSql = "delete from program_send";
            // True whenever the statement completes, even on an already empty table, because any
            // row count is at least 0; a failure surfaces only as an exception from DbHelper.
            return 0 <= DbHelper.ExecuteNonQuery(connection, CommandType.Text, PrepareSql(strSql));
        }

        /// <summary>
        /// Picks the one program a device should be playing now by trying three conditions in order
        /// and returning as soon as one yields a row, so a current priority 1 program always beats
        /// any priority 0 program, and the list holds at most one item.
        /// </summary>
        public List<ProgramSendModel> FindPlayingProgramByDeviceId(string deviceId, DbConnection connection)
        {

            List<ProgramSendModel> retList = new List<ProgramSendModel>();
            List<string> sqlList = new List<string>();
            // First tier: a priority 1 program whose full begin and end date-times contain the
            // current moment.
            sqlList.Add(" priority=1 and beginTime <= NOW() and endTime >= NOW() ");
            // Second tier, priority 0 and already begun. With non-blank data only the time of day
            // counts: begin 08:00 and end 18:00 match at 12:30 on any day from the begin date on,
            // but not at 19:00. With blank or NULL data the full date-time range must contain now,
            // or the times of day must span 00:00:00 to 23:59:59.
            sqlList.Add(" priority=0 and beginTime <= NOW() and ( (LENGTH(trim(`data`))>0 and DATE_FORMAT(beginTime,'%H:%i:%s') <= DATE_FORMAT(NOW(),'%H:%i:%s') and DATE_FORMAT(endTime,'%H:%i:%s') >= DATE_FORMAT(NOW(),'%H:%i:%s')) "+
                " or  ((`data` is NULL or LENGTH(trim(`data`))<1) and beginTime <= NOW() and endTime >= NOW()) "+
                " or  ((`data` is NULL or LENGTH(trim(`data`))<1) and DATE_FORMAT(beginTime,'%H:%i:%s')='00:00:00' and DATE_FORMAT(endTime,'%H:%i:%s')='23:59:59') ) ");
            // Last tier: any priority 0 program without data that has begun, even if its end time
            // has already passed.
            sqlList.Add(" priority=0 and (`data` is NULL or LENGTH(trim(`data`))<1) and beginTime <= NOW() ");
            foreach (var sql in sqlList)
            {
                StringBuilder sb = new StringBuilder();
                // Every tier requires a program that was sent successfully to this device and is
                // still approved.
                sb.Append("select * from program_send where deviceId=@deviceId and sendState='success' and checkState='checked' ");
                sb.Append(" and ");
                sb.Append(sql);
                // Within a tier the higher priority comes first, then the most recently sent;
                // limit 1 keeps a single row.
                sb.Append(" order by priority desc,sendTime desc limit 1");
                DbParameter[] parameters ={DbHelper.MakeInParameter("@deviceId", DbType.String, 64, deviceId)};
                using (DbDataReader reader = DbHelper.ExecuteReader(connection, CommandType.Text, PrepareSql(sb), parameters))
                {
                    // An empty result moves on to the next tier; the using block still disposes
                    // this reader before the next query opens another.
                    if (!reader.HasRows)
                    {
                        continue;
                    }
                    while (reader.Read())
                    {
                        ProgramSendModel m = new ProgramSendModel();
                        m.Id = reader["id"].ToString();
                        m.ProgramId = reader["programId"].ToString();
                        m.Name = reader["name"].ToString();
                        m.DeviceId = reader["deviceId"].ToString();
                        m.Type = reader["type"].ToString();
                        m.SendState = reader["sendState"].ToString();
                        m.CheckState = reader["checkState"].ToString();
                        m.Len = Convert.ToInt32(reader["len"].ToString());
                        m.BeginTime = string.IsNullOrEmpty(reader["beginTime"].ToString()) ? DateTime.Now : Convert.ToDateTime(reader["beginTime"].ToString());
                        m.EndTime = string.IsNullOrEmpty(reader["endTime"].ToString()) ? DateTime.Now : Convert.ToDateTime(reader["endTime"].ToString());
                        m.SendUserId = reader["sendUserId"].ToString();
                        m.CheckUserId = reader["checkUserId"].ToString();
                        m.UncheckUserId = reader["uncheckUserId"].ToString();
                        m.CancelUserId = reader["cancelUserId"].ToString();
                        m.SendTime = string.IsNullOrEmpty(reader["sendTime"].ToString()) ? DateTime.Now : Convert.ToDateTime(reader["sendTime"].ToString());
                        m.CheckTime = string.IsNullOrEmpty(reader["checkTime"].ToString()) ? DateTime.Now : Convert.ToDateTime(reader["checkTime"].ToString());
                        m.UncheckTime = string.IsNullOrEmpty(reader["uncheckTime"].ToString()) ? DateTime.Now : Convert.ToDateTime(reader["uncheckTime"].ToString());
                        m.CancelTime = string.IsNullOrEmpty(reader["cancelTime"].ToString()) ? DateTime.Now : Convert.ToDateTime(reader["cancelTime"].ToString());
                        m.Data = reader["data"].ToString();
                        m.Priority = string.IsNullOrEmpty(reader["priority"].ToString()) ? 0 : Convert.ToInt32(reader["priority"].ToString());
                        m.Order = string.IsNullOrEmpty(reader["order"].ToString()) ? 0 : Convert.ToInt32(reader["order"].ToString());
                        m.Batch = reader["batch"].ToString();
                        retList.Add(m);
                    }
                    // Returning inside the using block ends the search after the first tier that
                    // found a row, so later tiers are never queried.
                    return retList;
                }
            }
            // Reached only when all three tiers were empty, giving an empty list rather than null.
            return retList;
        }

        /// <summary>
        /// 为ID集合生成参数占位符
        /// </summary>
        /// <param name="idSet"></param>
        /// <param name="parameters"></param>
        /// <returns></returns>
        private static string MakeIdParameters(List<string> idSet, List<DbParameter> parameters)
        {
            // Names are numbered from 0 by position and appended to the caller's list, so that
            // list must not already hold parameters named @id0, @id1 and so on; a null id is bound
            // as an empty string and matches no row.
            List<string> names = new List<string>();
            foreach (string id in idSet)
            {
                string name = "@id" + names.Count;
                names.Add(name);
                parameters.Add(DbHelper.MakeInParameter(name, DbType.String, 64, id ?? string.Empty));
            }
            // Ids a and b give '@id0,@id1'; an empty idSet gives an empty string, which is why
            // every caller returns early when the set is empty.
            return string.Join(",", names.ToArray());
        }
    }
}
