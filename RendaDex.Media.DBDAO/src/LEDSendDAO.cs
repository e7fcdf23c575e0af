/*
 * Reads and writes rows of the led_send table over a DbConnection the caller passes in. Each
 * method builds one SQL statement, fills named parameters through DbHelper, and runs the statement
 * through PrepareSql and DbHelper. Add gives the model a fresh id and inserts every field. The
 * four readers share one left join to led, so each row also carries its device's name as ledName,
 * and they map columns back onto LEDSendModel the same way. The update methods change only the
 * check or send columns of one row by id, and DeleteById removes it. No method here opens or
 * disposes the connection.
 */
using RendaDex.Media.IDAO;
using RendaDex.Media.Model.DB;
using RendaDex.DBUtility;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Text;

namespace RendaDex.Media.DBDAO
{
    public class LEDSendDAO : BaseDAO, ILEDSendDAO
    {

        /// <summary>
        /// Overwrites model.Id with NewID before inserting, so any id the caller set is discarded.
        /// The model keeps the new id even when the insert does not succeed. Returns that id only
        /// when exactly one row was written and an empty string otherwise, so callers test the
        /// result with string.IsNullOrEmpty.
        /// </summary>
        public string Add(LEDSendModel model, DbConnection connection)
        {
            model.Id = NewID();
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into led_send(");
            // The column list and the values list below must keep the same order and count. order
            // is bracketed because it is a reserved SQL word; its placeholder @order needs no
            // brackets.
            strSql.Append("id,programId,name,deviceId,type,sendState,checkState,len,beginTime,endTime,sendUserId,checkUserId,uncheckUserId,sendTime,checkTime,uncheckTime,data,priority,[order],batch");
            strSql.Append(")");
            strSql.Append(" values(");
            strSql.Append("@id,@programId,@name,@deviceId,@type,@sendState,@checkState,@len,@beginTime,@endTime,@sendUserId,@checkUserId,@uncheckUserId,@sendTime,@checkTime,@uncheckTime,@data,@priority,@order,@batch");
            strSql.Append(")");
            // Every placeholder in the values list needs a parameter here with exactly the same
            // name, or the statement fails when it runs.
            DbParameter[] parameters = { 
                              DbHelper.MakeInParameter("@id", DbType.String, 64,model.Id),
                              DbHelper.MakeInParameter("@programId", DbType.String, 64,model.ProgramId),
                              DbHelper.MakeInParameter("@name", DbType.String, 128, model.Name),
                              DbHelper.MakeInParameter("@deviceId", DbType.String, 64,model.DeviceId),
                              DbHelper.MakeInParameter("@type", DbType.String,16,model.Type),
                              DbHelper.MakeInParameter("@sendState", DbType.String,16,model.SendState),
                              DbHelper.MakeInParameter("@checkState", DbType.String,16,model.CheckState),
                              DbHelper.MakeInParameter("@len", DbType.Int32,50,model.Len),
                              DbHelper.MakeInParameter("@beginTime", DbType.DateTime,50,model.BeginTime),
                              DbHelper.MakeInParameter("@endTime", DbType.DateTime,50,model.EndTime),
                              DbHelper.MakeInParameter("@sendUserId", DbType.String,64,model.SendUserId),
                              DbHelper.MakeInParameter("@checkUserId", DbType.String,64,model.CheckUserId),
                              DbHelper.MakeInParameter("@uncheckUserId", DbType.String,64,model.UncheckUserId),
                              DbHelper.MakeInParameter("@sendTime", DbType.DateTime,50,model.SendTime),
                              DbHelper.MakeInParameter("@checkTime", DbType.DateTime,50,model.CheckTime),
                              DbHelper.MakeInParameter("@uncheckTime", DbType.DateTime,50,model.UncheckTime),
                              DbHelper.MakeInParameter("@data", DbType.String,4096,model.Data),
                              DbHelper.MakeInParameter("@priority", DbType.Int32,50,model.Priority),
                              DbHelper.MakeInParameter("@order", DbType.Int32,4096,model.Order),
                              DbHelper.MakeInParameter("@batch", DbType.String,64,model.Batch)
                              };
            // rows is the affected-row count. Any other value than 1, for example 0, returns
            // string.Empty, although model.Id has already been replaced.
            int rows = DbHelper.ExecuteNonQuery(connection, CommandType.Text, PrepareSql(strSql), parameters);
            if (rows == 1) return model.Id;
            return string.Empty;
        }

        /// <summary>
        /// Returns only the sends for one device whose whole window lies inside the range:
        /// beginTime at or after the start and endTime at or before the end. For example, a range
        /// of 09:00 to 18:00 includes a send from 10:00 to 12:00. It excludes sends from 08:00 to
        /// 10:00 or from 17:00 to 19:00, because each crosses an edge. Returns an empty list, not
        /// null, when nothing matches.
        /// </summary>
        public List<LEDSendModel> FindByDateAndDeviceId(DateTime beginTime, DateTime endTime, string deviceId, DbConnection connection)
        {
            List<LEDSendModel> ledSendList = new List<LEDSendModel>();
            // The left join keeps sends whose device has no led row. For those rows ledName is
            // DBNull, which ToString turns into an empty string.
            string sql = "select led.name as 'ledName',led_send.* from led_send left join led on led_send.deviceId=led.deviceId where led_send.deviceId=@deviceId and led_send.beginTime>=@beginTime and led_send.endTime<=@endTime";
            DbParameter[] parameters = {
                                    DbHelper.MakeInParameter("@deviceId", DbType.String,64,deviceId),
                                    DbHelper.MakeInParameter("@beginTime", DbType.DateTime,50,beginTime),
                                    DbHelper.MakeInParameter("@endTime", DbType.DateTime,50,endTime)
                                   };
            // The using block disposes the reader once the loop ends or throws, before the list is
            // returned.
            using (DbDataReader dr = DbHelper.ExecuteReader(connection, CommandType.Text, PrepareSql(sql), parameters))
            {
                while (dr.Read())
                {
                    LEDSendModel ledSend = new LEDSendModel();
                    // Columns are read by name, so the select must keep led_send.* and the ledName
                    // alias. Text columns go through ToString, so DBNull becomes an empty string.
                    ledSend.Id = dr["id"].ToString();
                    ledSend.LedName = dr["ledName"].ToString();
                    ledSend.Name = dr["name"].ToString();
                    ledSend.ProgramId = dr["programId"].ToString();
                    ledSend.DeviceId = dr["deviceId"].ToString();
                    ledSend.Type = dr["type"].ToString();
                    ledSend.SendState = dr["sendState"].ToString();
                    ledSend.CheckState = dr["checkState"].ToString();
                    // A null date column is read as DateTime.Now at the moment of reading, not as
                    // a fixed value. The same substitution applies to every date column below, so
                    // reading one row twice can give different times.
                    ledSend.EndTime = dr["endTime"] == DBNull.Value ? DateTime.Now : (DateTime)dr["endTime"];
                    ledSend.SendUserId = dr["sendUserId"].ToString();
                    ledSend.CheckUserId = dr["checkUserId"].ToString();
                    ledSend.UncheckUserId = dr["uncheckUserId"].ToString();
                    ledSend.SendTime = dr["sendTime"] == DBNull.Value ? DateTime.Now : (DateTime)dr["sendTime"];
                    ledSend.CheckTime = dr["checkTime"] == DBNull.Value ? DateTime.Now : (DateTime)dr["checkTime"];
                    ledSend.UncheckTime = dr["uncheckTime"] == DBNull.Value ? DateTime.Now : (DateTime)dr["uncheckTime"];
                    ledSend.Data = dr["data"].ToString();
                    // Integer columns go through their string form. DBNull gives an empty string
                    // and maps to 0; otherwise Convert.ToInt32 parses the text, so a stored 15
                    // becomes "15" and then 15.
                    ledSend.Len = string.IsNullOrEmpty(dr["len"].ToString()) ? 0 : Convert.ToInt32(dr["len"].ToString());
                    ledSend.Priority = string.IsNullOrEmpty(dr["priority"].ToString()) ? 0 : Convert.ToInt32(dr["priority"].ToString());
                    ledSend.Order = string.IsNullOrEmpty(dr["order"].ToString()) ? 0 : Convert.ToInt32(dr["order"].ToString());
                    ledSend.BeginTime = dr["beginTime"] == DBNull.Value ? DateTime.Now : (DateTime)dr["beginTime"];
                    ledSend.Batch = dr["batch"].ToString();
                    ledSendList.Add(ledSend);
                }
            }
            return ledSendList;
        }

        /// <summary>
        /// Changes only sendState and leaves the check state and all timestamps as they were.
        /// Returns true when at least one row has this id and false when none does.
        /// </summary>
        public bool UpdateSendState(string id, string sendState, DbConnection connection)
        {
            string sql = "update led_send set sendState=@sendState where id=@id";
            DbParameter[] parameters = {
                                   DbHelper.MakeInParameter("@id", DbType.String, 64, id),
                                   DbHelper.MakeInParameter("@sendState", DbType.String, 16, sendState)
                               };
            return DbHelper.ExecuteNonQuery(connection, CommandType.Text, PrepareSql(sql), parameters) > 0;
        }

        /// <summary>
        /// Builds a general query. filter is appended as-is after where, and sort and direction
        /// after order by. They must therefore be SQL fragments valid against the joined tables,
        /// written with a table prefix such as led_send.name, because led also has name and
        /// deviceId columns. An empty filter omits the where clause, and an empty sort omits
        /// ordering.
        /// </summary>
        public IList<LEDSendModel> Find(string sort, string direction, string filter, DbConnection connection)
        {
            List<LEDSendModel> ledSendList = new List<LEDSendModel>();
            StringBuilder sql = new StringBuilder("select led.name as 'ledName',led_send.* from led_send left join led on led_send.deviceId=led.deviceId");
            if (!string.IsNullOrEmpty(filter)) sql.Append(" where " + filter);
            // With sort "priority" and direction "desc" this appends " order by priority desc".
            // When sort is empty, direction is ignored and the rows come back in no specified
            // order.
            if (!string.IsNullOrEmpty(sort)) sql.AppendFormat(" order by {0} {1}", sort, direction);
            // No parameters are passed, because nothing in this query uses a placeholder.
            using (DbDataReader dr = DbHelper.ExecuteReader(connection, CommandType.Text, PrepareSql(sql)))
            {
                while (dr.Read())
                {
                    // This mapping matches the one in the other three readers, so a column change
                    // must be made in all four.
                    LEDSendModel ledSend = new LEDSendModel();
                    ledSend.Id = dr["id"].ToString();
                    ledSend.LedName = dr["ledName"].ToString();
                    ledSend.Name = dr["name"].ToString();
                    ledSend.ProgramId = dr["programId"].ToString();
                    ledSend.DeviceId = dr["deviceId"].ToString();
                    ledSend.Type = dr["type"].ToString();
                    ledSend.SendState = dr["sendState"].ToString();
                    ledSend.CheckState = dr["checkState"].ToString();
                    ledSend.EndTime = dr["endTime"] == DBNull.Value ? DateTime.Now : (DateTime)dr["endTime"];
                    ledSend.SendUserId = dr["sendUserId"].ToString();
                    ledSend.CheckUserId = dr["checkUserId"].ToString();
                    ledSend.UncheckUserId = dr["uncheckUserId"].ToString();
                    ledSend.SendTime = dr["sendTime"] == DBNull.Value ? DateTime.Now : (DateTime)dr["sendTime"];
                    ledSend.CheckTime = dr["checkTime"] == DBNull.Value ? DateTime.Now : (DateTime)dr["checkTime"];
                    ledSend.UncheckTime = dr["uncheckTime"] == DBNull.Value ? DateTime.Now : (DateTime)dr["uncheckTime"];
                    ledSend.Data = dr["data"].ToString();
                    ledSend.Len = string.IsNullOrEmpty(dr["len"].ToString()) ? 0 : Convert.ToInt32(dr["len"].ToString());
                    ledSend.Priority = string.IsNullOrEmpty(dr["priority"].ToString()) ? 0 : Convert.ToInt32(dr["priority"].ToString());
                    ledSend.Order = string.IsNullOrEmpty(dr["order"].ToString()) ? 0 : Convert.ToInt32(dr["order"].ToString());
                    ledSend.BeginTime = dr["beginTime"] == DBNull.Value ? DateTime.Now : (DateTime)dr["beginTime"];
                    ledSend.Batch = dr["batch"].ToString();
                    ledSendList.Add(ledSend);
                }
            }
            return ledSendList;
        }

        /// <summary>
        /// Collects every matching row but returns only the first one read, or null when none
        /// match.
        /// </summary>
        public LEDSendModel FindById(string id, DbConnection connection)
        {
            List<LEDSendModel> ledSendList = new List<LEDSendModel>();
            StringBuilder sql = new StringBuilder("select led.name as 'ledName',led_send.* from led_send left join led on led_send.deviceId=led.deviceId where led_send.id=@id");
            DbParameter[] parameters = { DbHelper.MakeInParameter("@id", DbType.String, 64, id) };
            using (DbDataReader dr = DbHelper.ExecuteReader(connection, CommandType.Text, PrepareSql(sql), parameters))
            {
                while (dr.Read())
                {
                    LEDSendModel ledSend = new LEDSendModel();
                    ledSend.Id = dr["id"].ToString();
                    ledSend.LedName = dr["ledName"].ToString();
                    ledSend.Name = dr["name"].ToString();
                    ledSend.ProgramId = dr["programId"].ToString();
                    ledSend.DeviceId = dr["deviceId"].ToString();
                    ledSend.Type = dr["type"].ToString();
                    ledSend.SendState = dr["sendState"].ToString();
                    ledSend.CheckState = dr["checkState"].ToString();
                    ledSend.EndTime = dr["endTime"] == DBNull.Value ? DateTime.Now : (DateTime)dr["endTime"];
                    ledSend.SendUserId = dr["sendUserId"].ToString();
                    ledSend.CheckUserId = dr["checkUserId"].ToString();
                    ledSend.UncheckUserId = dr["uncheckUserId"].ToString();
                    ledSend.SendTime = dr["sendTime"] == DBNull.Value ? DateTime.Now : (DateTime)dr["sendTime"];
                    ledSend.CheckTime = dr["checkTime"] == DBNull.Value ? DateTime.Now : (DateTime)dr["checkTime"];
                    ledSend.UncheckTime = dr["uncheckTime"] == DBNull.Value ? DateTime.Now : (DateTime)dr["uncheckTime"];
                    ledSend.Data = dr["data"].ToString();
                    ledSend.Len = string.IsNullOrEmpty(dr["len"].ToString()) ? 0 : Convert.ToInt32(dr["len"].ToString());
                    ledSend.Priority = string.IsNullOrEmpty(dr["priority"].ToString()) ? 0 : Convert.ToInt32(dr["priority"].ToString());
                    ledSend.Order = string.IsNullOrEmpty(dr["order"].ToString()) ? 0 : Convert.ToInt32(dr["order"].ToString());
                    ledSend.BeginTime = dr["beginTime"] == DBNull.Value ? DateTime.Now : (DateTime)dr["beginTime"];
                    ledSend.Batch = dr["batch"].ToString();
                    ledSendList.Add(ledSend);
                }
            }
            return ledSendList.FirstOrDefault();
        }

        /// <summary>
        /// Uses the same projection and mapping as FindByDateAndDeviceId without the time-window
        /// conditions. It returns every send for the device in no specified order, or an empty
        /// list.
        /// </summary>
        public List<LEDSendModel> FindByDeviceId(string deviceId, DbConnection connection)
        {
            List<LEDSendModel> ledSendList = new List<LEDSendModel>();
            StringBuilder sql = new StringBuilder("select led.name as 'ledName',led_send.* from led_send left join led on led_send.deviceId=led.deviceId");
            sql.Append(" where led_send.deviceId = @deviceId");
            DbParameter[] parameters = { DbHelper.MakeInParameter("@deviceId", DbType.String, 64, deviceId) };
            using (DbDataReader dr = DbHelper.ExecuteReader(connection, CommandType.Text, PrepareSql(sql), parameters))
            {
                while (dr.Read())
                {
                    LEDSendModel ledSend = new LEDSendModel();
                    ledSend.Id = dr["id"].ToString();
                    ledSend.LedName = dr["ledName"].ToString();
                    ledSend.Name = dr["name"].ToString();
                    ledSend.ProgramId = dr["programId"].ToString();
                    ledSend.DeviceId = dr["deviceId"].ToString();
                    ledSend.Type = dr["type"].ToString();
                    ledSend.SendState = dr["sendState"].ToString();
                    ledSend.CheckState = dr["checkState"].ToString();
                    ledSend.EndTime = dr["endTime"] == DBNull.Value ? DateTime.Now : (DateTime)dr["endTime"];
                    ledSend.SendUserId = dr["sendUserId"].ToString();
                    ledSend.CheckUserId = dr["checkUserId"].ToString();
                    ledSend.UncheckUserId = dr["uncheckUserId"].ToString();
                    ledSend.SendTime = dr["sendTime"] == DBNull.Value ? DateTime.Now : (DateTime)dr["sendTime"];
                    ledSend.CheckTime = dr["checkTime"] == DBNull.Value ? DateTime.Now : (DateTime)dr["checkTime"];
                    ledSend.UncheckTime = dr["uncheckTime"] == DBNull.Value ? DateTime.Now : (DateTime)dr["uncheckTime"];
                    ledSend.Data = dr["data"].ToString();
                    ledSend.Len = string.IsNullOrEmpty(dr["len"].ToString()) ? 0 : Convert.ToInt32(dr["len"].ToString());
                    ledSend.Priority = string.IsNullOrEmpty(dr["priority"].ToString()) ? 0 : Convert.ToInt32(dr["priority"].ToString());
                    ledSend.Order = string.IsNullOrEmpty(dr["order"].ToString()) ? 0 : Convert.ToInt32(dr["order"].ToString());
                    ledSend.BeginTime = dr["beginTime"] == DBNull.Value ? DateTime.Now : (DateTime)dr["beginTime"];
                    ledSend.Batch = dr["batch"].ToString();
                    ledSendList.Add(ledSend);
                }
            }
            return ledSendList;
        }

        /// <summary>
        /// Sets checkState to the literal "unchecked" and records the caller's user and time in the
        /// uncheck columns. checkTime and checkUserId from an earlier check stay in place, so a row
        /// can carry both stamps. Returns false when no row has this id.
        /// </summary>
        public bool UncheckById(string id, string userId, DateTime dateTime, DbConnection connection)
        {
            string sql = "update led_send set checkState=@checkState,uncheckTime=@uncheckTime,uncheckUserId=@uncheckUserId where id=@id";
            DbParameter[] parameters = {
                                   DbHelper.MakeInParameter("@id", DbType.String, 64, id),
                                   DbHelper.MakeInParameter("@checkState", DbType.String, 16, "unchecked"),
                                   DbHelper.MakeInParameter("@uncheckTime", DbType.DateTime,50, dateTime),
                                   DbHelper.MakeInParameter("@uncheckUserId", DbType.String,64, userId)
                               };
            return DbHelper.ExecuteNonQuery(connection, CommandType.Text, PrepareSql(sql), parameters) > 0;
        }

        /// <summary>
        /// Sets checkState to "checked" and stamps checkTime and checkUserId with the values passed
        /// in, not with the server clock. The uncheck columns are not cleared.
        /// </summary>
        public bool CheckById(string id, string userId, DateTime dateTime, DbConnection connection)
        {
            string sql = "update led_send set checkState=@checkState,checkTime=@checkTime,checkUserId=@checkUserId where id=@id";
            DbParameter[] parameters = {
                                   DbHelper.MakeInParameter("@id", DbType.String, 64, id),
                                   DbHelper.MakeInParameter("@checkState", DbType.String, 16, "checked"),
                                   DbHelper.MakeInParameter("@checkTime", DbType.DateTime,50, dateTime),
                                   DbHelper.MakeInParameter("@checkUserId", DbType.String,64, userId)
                               };
            return DbHelper.ExecuteNonQuery(connection, CommandType.Text, PrepareSql(sql), parameters) > 0;
        }



        /// <summary>
        /// Removes the row outright. Returns true if a row with this id existed and false
        /// otherwise.
        /// </summary>
        public bool DeleteById(string id, DbConnection connection)
        {
            string sql = "delete from led_send where id=@id";
            DbParameter[] parameters = {
                                   DbHelper.MakeInParameter("@id", DbType.String, 64, id)
                               };
            return DbHelper.ExecuteNonQuery(connection, CommandType.Text, PrepareSql(sql), parameters) > 0;
        }
    }
}
