/*
 * Implements the MySQL side of two groups of data access for the proxy: reading and
 * soft-cancelling interstitial messages stored in the queueinterstitial table, and producing
 * customer statistics from queue history and stored procedures. Each method builds a command on
 * the shared conn and trans, binds values as parameters, and maps result rows into model objects
 * through GetValueByReaderFieldName. Interstitial reads only see rows with Record=1, and the two
 * cancel methods set Record to 0, so a cancelled row drops out of every interstitial read here.
 * The paged history list and its count wrap the same derived table, so one filter string gives
 * matching pages and totals.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data.SqlClient;
using System.Data;

using System.Data.Common;

using MySql.Data.MySqlClient;

namespace Queue.Helper
{
    public partial class MySqlObjectProxy : ObjectProxy
    {
        #region Queue.BusinessLogic.Services.QueueInterstitialServcie
        /// <summary>
        /// Returns active interstitials for one device, meaning Record=1 and an EndTime still in
        /// the future. With a date, it returns at most the one record whose StartTime to EndTime
        /// window contains that date, newest StartTime first with CreateTime breaking ties. Without
        /// a date, start and limit page the result, and a null or empty limit returns every
        /// matching row.
        /// </summary>
        public override List<queueinterstitial> QueueInterstitial_GetAllRecordsByDevice(string DeviceID, string date, string start = "0", string limit = null)
        {
            // The query begins with the device, Record and expiry filters; the date clause,
            // ordering and LIMIT are appended after it in that order.
            StringBuilder sql = new StringBuilder("SELECT * FROM queueinterstitial as qi WHERE qi.DeviceId=@deviceID AND qi.Record=1 AND qi.EndTime>Now()");
            var pDev = new MySqlParameter("deviceID", DeviceID);
            MySqlParameter pDate = null;
            if (!string.IsNullOrEmpty(date))
            {
                // A date overrides any paging the caller passed: offset 0 and count 1, so only the
                // top row of the ordering below is returned.
                start = "0";
                limit = "1";

                sql.Append(" AND qi.StartTime<=@date AND qi.EndTime>=@date ");
                sql.Append(" ORDER BY StartTime DESC, CreateTime DESC ");

                // The date is bound as a string and compared by MySQL against the StartTime and
                // EndTime columns.
                pDate = new MySqlParameter("date", date);
            }

            // The command is created before the LIMIT clause exists; its text is reassigned below
            // once the SQL is complete. Placeholders written as @name become ?name, while the
            // parameters themselves are named without a prefix.
            var cmd = new MySql.Data.MySqlClient.MySqlCommand(sql.ToString().Replace("@", "?"), conn, trans);
            pDev.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.String;
            cmd.Parameters.Add(pDev);
            if (pDate != null)
            {
                pDate.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.String;
                cmd.Parameters.Add(pDate);
            }
            
            
            // start and limit go through int.Parse, so only integers reach the SQL text, and a
            // non-numeric value, or a null start with a set limit, throws before the query runs.
            // Example: start "20" and limit "10" append LIMIT 20,10, which returns rows 21 to 30.
            if (!string.IsNullOrEmpty(limit))
            {
                sql.Append(" LIMIT ");
                sql.Append(int.Parse(start));
                sql.Append(",");
                sql.Append(int.Parse(limit));
            }
            // Reassigning CommandText keeps the parameters already added and puts the LIMIT clause
            // into the SQL that actually runs.
            cmd.CommandText = sql.ToString().Replace("@", "?");
            var re = new List<queueinterstitial>();
            // The reader is disposed when the block ends, even if a row fails to convert, so the
            // connection is free for the next command.
            using (var reader = cmd.ExecuteReader())
            {
                while (reader.Read())
                {
                    // Each row becomes one queueinterstitial. Style flags are converted to bytes
                    // and layout numbers to ints, while text and time columns are cast directly,
                    // so those casts depend on GetValueByReaderFieldName returning a string or
                    // DateTime for them.
                    var model = new queueinterstitial();
                    model.ID = (string)this.GetValueByReaderFieldName(reader, "ID", "string");
                    model.DeviceId = (string)this.GetValueByReaderFieldName(reader, "DeviceId", "string");
                    model.DeviceName = (string)this.GetValueByReaderFieldName(reader, "DeviceName", "string");
                    model.Content = (string)this.GetValueByReaderFieldName(reader, "Content", "string");
                    model.IsBold = Convert.ToByte(this.GetValueByReaderFieldName(reader, "IsBold", "byte"));
                    model.IsItalic = Convert.ToByte(this.GetValueByReaderFieldName(reader, "IsItalic", "byte"));
                    model.IsUnderline = Convert.ToByte(this.GetValueByReaderFieldName(reader, "IsUnderLine", "byte"));
                    model.IsDeleteline = Convert.ToByte(this.GetValueByReaderFieldName(reader, "IsDeleteline", "byte"));
                    model.IsTransparent = Convert.ToByte(this.GetValueByReaderFieldName(reader, "IsTransparent", "byte"));
                    model.FontColor = (string)this.GetValueByReaderFieldName(reader, "FontColor", "string");
                    model.BackColor = (string)this.GetValueByReaderFieldName(reader, "BackColor", "string");
                    model.FontSize = Convert.ToInt32(this.GetValueByReaderFieldName(reader, "FontSize", "int"));
                    model.Direction = Convert.ToInt32(this.GetValueByReaderFieldName(reader, "Direction", "int"));
                    model.Speed = Convert.ToInt32(this.GetValueByReaderFieldName(reader, "Speed", "int"));
                    model.Position = Convert.ToInt32(this.GetValueByReaderFieldName(reader, "Position", "int"));
                    model.StartTime = (DateTime)this.GetValueByReaderFieldName(reader, "StartTime", "DateTime");
                    model.EndTime = (DateTime)this.GetValueByReaderFieldName(reader, "EndTime", "DateTime");
                    model.CreateTime = (DateTime)this.GetValueByReaderFieldName(reader, "CreateTime", "DateTime");
                    model.Record = Convert.ToByte(this.GetValueByReaderFieldName(reader, "Record", "byte"));
                    re.Add(model);
                }
            }
            return re;
        }
        /// <summary>
        /// Multi-device version of the method above, with the same Record=1 and not-yet-ended
        /// filters and DeviceId matched against an IN list. A null or empty list returns an empty
        /// list without querying, which also keeps the IN clause from being left empty.
        /// </summary>
        public override List<queueinterstitial> QueueInterstitial_GetAllRecordsByDevice(IList<string> deviceID, string date, string origin = "0", string limit = null)
        {
            List<queueinterstitial> re = new List<queueinterstitial>();
            if (deviceID == null || deviceID.Count ==0)
            {
                return re;
            }

            StringBuilder sql = new StringBuilder("SELECT * FROM queueinterstitial as qi WHERE qi.Record=1 AND qi.EndTime>NOW() AND qi.DeviceId IN( ");
            var p = new List<MySqlParameter>();
            int index = 0;
            // One numbered placeholder per device keeps every ID a separate parameter. Example:
            // three IDs yield @deviceID0,@deviceID1,@deviceID2, plus a trailing comma that the
            // next step replaces. A null entry is bound as an empty string.
            foreach (var item in deviceID)
            {
                sql.Append("@deviceID");
                sql.Append(index);
                sql.Append(",");
                p.Add(new MySqlParameter("deviceID" + index, item ?? string.Empty));
                index++;
            }
            // Overwrites the final comma with the closing parenthesis; this needs at least one
            // item, which the guard above ensures.
            sql[sql.Length - 1] = ')';

            // With a date, only the single latest record covering it across all listed devices
            // comes back, not one record per device.
            if (!string.IsNullOrEmpty(date))
            {
                origin = "0";
                limit = "1";

                sql.Append(" AND qi.StartTime<=@date AND qi.EndTime>=@date ");
                sql.Append(" ORDER BY StartTime DESC, CreateTime DESC ");
                p.Add(new MySqlParameter("date", date));
            }

            // The clause is appended without a leading space, right after either the closing
            // parenthesis or the trailing space of the ORDER BY text.
            if (!string.IsNullOrEmpty(limit))
            {
                sql.Append("LIMIT ");
                sql.Append(int.Parse(origin));
                sql.Append(",");
                sql.Append(int.Parse(limit));
            }

            // Here the SQL is complete before the command is created, so no later text
            // reassignment is needed.
            var cmd = new MySql.Data.MySqlClient.MySqlCommand(sql.ToString().Replace("@", "?"), conn, trans);
            cmd.Parameters.AddRange(p.ToArray());
            using (var reader = cmd.ExecuteReader())
            {
                while (reader.Read())
                {
                    // Same column-to-field mapping as the single-device read.
                    var model = new queueinterstitial();
                    model.ID = (string)this.GetValueByReaderFieldName(reader, "ID", "string");
                    model.DeviceId = (string)this.GetValueByReaderFieldName(reader, "DeviceId", "string");
                    model.DeviceName = (string)this.GetValueByReaderFieldName(reader, "DeviceName", "string");
                    model.Content = (string)this.GetValueByReaderFieldName(reader, "Content", "string");
                    model.IsBold = Convert.ToByte(this.GetValueByReaderFieldName(reader, "IsBold", "byte"));
                    model.IsItalic = Convert.ToByte(this.GetValueByReaderFieldName(reader, "IsItalic", "byte"));
                    model.IsUnderline = Convert.ToByte(this.GetValueByReaderFieldName(reader, "IsUnderLine", "byte"));
                    model.IsDeleteline = Convert.ToByte(this.GetValueByReaderFieldName(reader, "IsDeleteline", "byte"));
                    model.IsTransparent = Convert.ToByte(this.GetValueByReaderFieldName(reader, "IsTransparent", "byte"));
                    model.FontColor = (string)this.GetValueByReaderFieldName(reader, "FontColor", "string");
                    model.BackColor = (string)this.GetValueByReaderFieldName(reader, "BackColor", "string");
                    model.FontSize = Convert.ToInt32(this.GetValueByReaderFieldName(reader, "FontSize", "int"));
                    model.Direction = Convert.ToInt32(this.GetValueByReaderFieldName(reader, "Direction", "int"));
                    model.Speed = Convert.ToInt32(this.GetValueByReaderFieldName(reader, "Speed", "int"));
                    model.Position = Convert.ToInt32(this.GetValueByReaderFieldName(reader, "Position", "int"));
                    model.StartTime = (DateTime)this.GetValueByReaderFieldName(reader, "StartTime", "DateTime");
                    model.EndTime = (DateTime)this.GetValueByReaderFieldName(reader, "EndTime", "DateTime");
                    model.CreateTime = (DateTime)this.GetValueByReaderFieldName(reader, "CreateTime", "DateTime");
                    model.Record = Convert.ToByte(this.GetValueByReaderFieldName(reader, "Record", "byte"));
                    re.Add(model);
                }
            }
            return re;
        }
        /// <summary>
        /// Lists records with every filter optional: a device, an earliest StartTime, a last day
        /// for EndTime, and paging. Unlike the device reads, it includes records whose EndTime has
        /// already passed, but still only those with Record=1. There is no ORDER BY, so row order,
        /// and therefore which rows fall on a page, is whatever MySQL returns.
        /// </summary>
        public override List<queueinterstitial> QueueInterstitial_GetAllRecordsByDeviceOrDate(string deviceID, string start = null, string end = null, string origin = "0", string limit = null)
        {
            // WHERE 1=1 lets each optional condition below start with AND, whichever combination
            // is present.
            StringBuilder sql = new StringBuilder("SELECT * FROM queueinterstitial as qi WHERE 1=1");
            MySqlCommand cmd = null;
            // Values are gathered as name/value pairs and turned into parameters only after the
            // command exists.
            List<KeyValuePair<string, string>> p = new List<KeyValuePair<string, string>>();
            //判断是否要添加设备ID
            if (!string.IsNullOrEmpty(deviceID))
            {
                sql.Append(" AND qi.DeviceId=@deviceID ");
                p.Add(new KeyValuePair<string, string>("deviceID", deviceID));
            }
            //判断是否指定开始时间
            if (!string.IsNullOrEmpty(start))
            {
                sql.Append(" AND StartTime >= @start ");
                p.Add(new KeyValuePair<string, string>("start", start));
            }
            //判断是否指定结束时间
            if (!string.IsNullOrEmpty(end))
            {
                sql.Append(" AND EndTime <= @end ");
                // The end day is made inclusive by moving the bound to midnight of the following
                // day: an end on day D becomes D+1 00:00:00, so a record ending late on D still
                // satisfies EndTime <= @end. DateTime.Parse uses the current culture and throws on
                // text it cannot read.
                var endStr = DateTime.Parse(end).AddDays(1).ToString("yyyy-MM-dd HH:mm:ss");
                p.Add(new KeyValuePair<string, string>("end", endStr));
            }

            sql.Append(" AND qi.Record=1");

            //添加前台模式查询所需的limit条件
            if (!string.IsNullOrEmpty(limit))
            {
                // origin is the zero-based row offset and limit the row count; both must parse as
                // integers.
                sql.Append(" LIMIT ");
                sql.Append(int.Parse(origin));
                sql.Append(",");
                sql.Append(int.Parse(limit));
            }
            cmd = new MySql.Data.MySqlClient.MySqlCommand(sql.ToString().Replace("@", "?"), conn, trans);
            // Each pair becomes a String-typed parameter, so start and end reach MySQL as text and
            // are compared with the datetime columns there.
            foreach (var item in p)
            {
                var param = new MySql.Data.MySqlClient.MySqlParameter(item.Key, item.Value);
                param.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.String;
                cmd.Parameters.Add(param);
            }

            
            using (var reader = cmd.ExecuteReader())
            {
                // The list is built and returned inside the using block; the reader is still
                // disposed on return.
                List<queueinterstitial> re = new List<queueinterstitial>();
                while (reader.Read())
                {
                    var model = new queueinterstitial();
                    model.ID = (string)this.GetValueByReaderFieldName(reader, "ID", "string");
                    model.DeviceId = (string)this.GetValueByReaderFieldName(reader, "DeviceId", "string");
                    model.DeviceName = (string)this.GetValueByReaderFieldName(reader, "DeviceName", "string");
                    model.Content = (string)this.GetValueByReaderFieldName(reader, "Content", "string");
                    model.IsBold = Convert.ToByte(this.GetValueByReaderFieldName(reader, "IsBold", "byte"));
                    model.IsItalic = Convert.ToByte(this.GetValueByReaderFieldName(reader, "IsItalic", "byte"));
                    model.IsUnderline = Convert.ToByte(this.GetValueByReaderFieldName(reader, "IsUnderLine", "byte"));
                    model.IsDeleteline = Convert.ToByte(this.GetValueByReaderFieldName(reader, "IsDeleteline", "byte"));
                    model.IsTransparent = Convert.ToByte(this.GetValueByReaderFieldName(reader, "IsTransparent", "byte"));
                    model.FontColor = (string)this.GetValueByReaderFieldName(reader, "FontColor", "string");
                    model.BackColor = (string)this.GetValueByReaderFieldName(reader, "BackColor", "string");
                    model.FontSize = Convert.ToInt32(this.GetValueByReaderFieldName(reader, "FontSize", "int"));
                    model.Direction = Convert.ToInt32(this.GetValueByReaderFieldName(reader, "Direction", "int"));
                    model.Speed = Convert.ToInt32(this.GetValueByReaderFieldName(reader, "Speed", "int"));
                    model.Position = Convert.ToInt32(this.GetValueByReaderFieldName(reader, "Position", "int"));
                    model.StartTime = (DateTime)this.GetValueByReaderFieldName(reader, "StartTime", "DateTime");
                    model.EndTime = (DateTime)this.GetValueByReaderFieldName(reader, "EndTime", "DateTime");
                    model.CreateTime = (DateTime)this.GetValueByReaderFieldName(reader, "CreateTime", "DateTime");
                    model.Record = Convert.ToByte(this.GetValueByReaderFieldName(reader, "Record", "byte"));
                    re.Add(model);
                }

                return re;
            }
        }

        /// <summary>
        /// Paged variant that also reports, through total, how many rows match the filters before
        /// LIMIT is applied. Start and end behave as in the single-device overload, and a list of
        /// devices replaces the single one. A null or empty list applies no device filter at all
        /// rather than returning nothing.
        /// </summary>
        public override List<queueinterstitial> QueueInterstitial_GetAllRecordsByDeviceOrDate(out int total, IList<string> deviceID, string start = null, string end = null, string origin = "0", string limit = null)
        {
            List<queueinterstitial> re = new List<queueinterstitial>();
            // SQL_CALC_FOUND_ROWS makes MySQL remember how many rows the query would produce
            // without its LIMIT, and FOUND_ROWS() in the second statement reads that number.
            // Example: 45 matching rows with origin 40 and limit 10 give 5 records and a total of
            // 45.
            StringBuilder sql = new StringBuilder("SELECT SQL_CALC_FOUND_ROWS * FROM queueinterstitial as qi WHERE 1=1");
            var p = new List<MySqlParameter>();

            //判断是否包含deviceID
            if (deviceID != null && deviceID.Count > 0)
            {
                sql.Append(" AND DeviceId IN ( ");
                int index = 0;
                foreach (var item in deviceID)
                {
                    sql.Append("@deviceID");
                    sql.Append(index);
                    sql.Append(",");
                    p.Add(new MySqlParameter("deviceID" + index, item ?? string.Empty));
                    index++;
                }
                // Closes the IN list by replacing the last comma; this runs only when at least one
                // device was added.
                sql[sql.Length - 1] = ')';
            }

            //判断是否包含开始时间
            if (!string.IsNullOrEmpty(start))
            {
                sql.Append(" AND StartTime>= @start");
                p.Add(new MySqlParameter("start", start));
            }

            //判断是及包含结束时间
            if (!string.IsNullOrEmpty(end))
            {

                sql.Append(" AND EndTime<= @end");
                // Same inclusive last-day rule as the single-device overload: the bound becomes
                // midnight after the given day.
                var endStr = DateTime.Parse(end).AddDays(1).ToString("yyyy-MM-dd HH:mm:ss");
                p.Add(new MySqlParameter("end", endStr));
            }

            sql.Append(" AND Record=1 ");

            //添加查询条件
            if (!string.IsNullOrEmpty(limit))
            {
                sql.Append(" LIMIT ");
                sql.Append(int.Parse(origin));
                sql.Append(",");
                sql.Append(int.Parse(limit));
            }

            // Both statements share one command text, so they run in the same session and
            // FOUND_ROWS() refers to the SELECT just before it.
            sql.Append(" ; SELECT FOUND_ROWS() AS 'total'");
            // The out parameter has to be assigned on every path; it stays 0 if no count row is
            // read.
            total = 0;
            var cmd = new MySql.Data.MySqlClient.MySqlCommand(sql.ToString().Replace("@", "?"), conn, trans);
            cmd.Parameters.AddRange(p.ToArray());
            using (var reader = cmd.ExecuteReader())
            {
                while (reader.Read())
                {
                    var model = new queueinterstitial();
                    model.ID = (string)this.GetValueByReaderFieldName(reader, "ID", "string");
                    model.DeviceId = (string)this.GetValueByReaderFieldName(reader, "DeviceId", "string");
                    model.DeviceName = (string)this.GetValueByReaderFieldName(reader, "DeviceName", "string");
                    model.Content = (string)this.GetValueByReaderFieldName(reader, "Content", "string");
                    model.IsBold = Convert.ToByte(this.GetValueByReaderFieldName(reader, "IsBold", "byte"));
                    model.IsItalic = Convert.ToByte(this.GetValueByReaderFieldName(reader, "IsItalic", "byte"));
                    model.IsUnderline = Convert.ToByte(this.GetValueByReaderFieldName(reader, "IsUnderLine", "byte"));
                    model.IsDeleteline = Convert.ToByte(this.GetValueByReaderFieldName(reader, "IsDeleteline", "byte"));
                    model.IsTransparent = Convert.ToByte(this.GetValueByReaderFieldName(reader, "IsTransparent", "byte"));
                    model.FontColor = (string)this.GetValueByReaderFieldName(reader, "FontColor", "string");
                    model.BackColor = (string)this.GetValueByReaderFieldName(reader, "BackColor", "string");
                    model.FontSize = Convert.ToInt32(this.GetValueByReaderFieldName(reader, "FontSize", "int"));
                    model.Direction = Convert.ToInt32(this.GetValueByReaderFieldName(reader, "Direction", "int"));
                    model.Speed = Convert.ToInt32(this.GetValueByReaderFieldName(reader, "Speed", "int"));
                    model.Position = Convert.ToInt32(this.GetValueByReaderFieldName(reader, "Position", "int"));
                    model.StartTime = (DateTime)this.GetValueByReaderFieldName(reader, "StartTime", "DateTime");
                    model.EndTime = (DateTime)this.GetValueByReaderFieldName(reader, "EndTime", "DateTime");
                    model.CreateTime = (DateTime)this.GetValueByReaderFieldName(reader, "CreateTime", "DateTime");
                    model.Record = Convert.ToByte(this.GetValueByReaderFieldName(reader, "Record", "byte"));
                    re.Add(model);
                }
                // After the records, the reader moves to the FOUND_ROWS() result; total ends up as
                // the value from the last row read in the remaining result sets.
                while (reader.NextResult())
                {
                    while (reader.Read())
                    {
                        total = Convert.ToInt32(this.GetValueByReaderFieldName(reader, "total", "int"));
                    }
                }

                return re;
            }

            
        }
        /// <summary>
        /// Soft-cancels interstitials by ID: rows stay in the table but Record becomes 0, which
        /// hides them from every read above. Returns -2 for a null or empty list without touching
        /// the database, otherwise the value ExecuteNonQuery returns for the UPDATE.
        /// </summary>
        public override int QueueInterstitial_CancelWithID(IList<string> ID)
        {
            if (ID == null || ID.Count <= 0)
            {
                return -2;
            }

            StringBuilder sql = new StringBuilder("UPDATE queueinterstitial SET Record=0 WHERE ID IN (");
            var p = new List<MySqlParameter>();
            int index = 0;
            // Builds the IN list as @id0,@id1 and so on, binding null IDs as empty strings; the
            // trailing comma is then replaced by the closing parenthesis.
            foreach (var item in ID)
            {
                sql.Append("@id");
                sql.Append(index);
                sql.Append(",");
                p.Add(new MySqlParameter("id" + index, item ?? string.Empty));
                index++;
            }
            sql[sql.Length - 1] = ')';

            var cmd = new MySql.Data.MySqlClient.MySqlCommand(sql.ToString().Replace("@", "?"), conn, trans);
            cmd.Parameters.AddRange(p.ToArray());
            return cmd.ExecuteNonQuery();
        }
        
        /// <summary>
        /// Same soft cancel as QueueInterstitial_CancelWithID, but applied to every record of the
        /// listed devices, whatever their time window. An empty list also returns -2.
        /// </summary>
        public override int QueueInterstitial_CancelWithDeviceID(IList<string> array)
        {
            if (array == null || array.Count <= 0)
            {
                return -2;
            }

            StringBuilder sql = new StringBuilder("UPDATE queueinterstitial SET Record=0 WHERE DeviceId IN (");
            var p = new List<MySqlParameter>();
            int index = 0;
            // Device IDs get numbered placeholders the same way as the IDs in the method above.
            foreach (var item in array)
            {
                sql.Append("@deviceID");
                sql.Append(index);
                sql.Append(",");
                p.Add(new MySqlParameter("deviceID" + index, item ?? string.Empty));
                index++;
            }
            sql[sql.Length - 1] = ')';

            var cmd = new MySql.Data.MySqlClient.MySqlCommand(sql.ToString().Replace("@", "?"), conn, trans);
            cmd.Parameters.AddRange(p.ToArray());
            return cmd.ExecuteNonQuery();
        }

        #endregion 

        #region Queue.BusinessLogic.Services.StatisticsService
        /// <summary>
        /// 提供statistic模块使用
        /// </summary>
        public override List<QueueRecordHisModel> StatisticsService_QueueRecordHis(int start, int limit, string sort, string direction, string filter)
        {
            // Returns one page of queue history. The inner SELECT derives a State label and a
            // window number for each QueueRecordHis row, and the outer query wraps it as temp, so
            // filter and sort can refer to those derived columns as well as stored ones.
            StringBuilder StrWhere = new StringBuilder();

            StrWhere.Append(" SELECT * FROM (  SELECT `ID`,`Queue`,`TypeID`,`TypeName`,`CreateTime`, ");
            // The three flags map to a state: 0,0,0 abandon; 1,0,0 calling; 1,1,0 processing;
            // 1,1,1 finished; 1,0,1 timeout. Any other combination, such as IsCall=0 with
            // IsProcessed=1, or a NULL flag, yields none.
            StrWhere.Append(" (CASE  ");
            StrWhere.Append(" WHEN (`IsCall`=0 AND `IsProcessed`=0 AND `IsFinish`=0) THEN 'abandon' ");
            StrWhere.Append(" WHEN (`IsCall`=1 AND `IsProcessed`=0 AND `IsFinish`=0) THEN 'calling'  ");
            StrWhere.Append(" WHEN (`IsCall`=1 AND `IsProcessed`=1 AND `IsFinish`=0) THEN 'processing'  ");
            StrWhere.Append(" WHEN (`IsCall`=1 AND `IsProcessed`=1 AND `IsFinish`=1) THEN 'finished'  ");
            StrWhere.Append(" WHEN (`IsCall`=1 AND `IsProcessed`=0 AND `IsFinish`=1) THEN 'timeout'  ");
            StrWhere.Append(" ELSE 'none' END) AS `State`, ");
            StrWhere.Append(" `CallTime`, ");
            // Correlated subquery giving the WinNumber of the window whose WinID matches the
            // record, or NULL when no queuewin row matches.
            StrWhere.Append(" (SELECT `WinNumber` FROM `queuewin`  ");
            StrWhere.Append(" WHERE `WinID` = `QueueRecordHis`.`WinID`)  ");
            StrWhere.Append(" AS `ProcessWindowNumber`, ");
            StrWhere.Append(" `UserID`,`UserName`,`StartTime` ,`ProcessTime`,`FinishTime`   ");
            StrWhere.Append(" FROM `QueueRecordHis` ) AS temp ");

            // filter is a SQL condition appended as text. Leading whitespace is trimmed and a
            // leading lowercase and is dropped, so a fragment written for appending after other
            // conditions also works as the first one: " and State='finished'" becomes "
            // State='finished'".
            if (!string.IsNullOrEmpty(filter))
            {
                filter = filter.TrimStart();
                if (filter.StartsWith("and"))
                {
                    filter = filter.Substring(3);
                }
                StrWhere.Append(" WHERE " + filter);
            }

            // The ORDER BY text comes from BuildOrderBy with the caller's sort and direction; with
            // no sort, the order of pages is not fixed.
            if (!string.IsNullOrEmpty(sort))
            {
                StrWhere.Append(BuildOrderBy(sort, direction));
            }

            // start is the row offset and limit the page size, formatted as ints into the SQL.
            // Example: start 0 and limit 25 give LIMIT 0,25.
            StrWhere.Append(string.Format(" LIMIT {0},{1} ", start, limit));
            // The @ to ? replacement runs over the whole text, including any @ inside the filter.
            MySqlCommand cmd = new MySql.Data.MySqlClient.MySqlCommand(StrWhere.ToString().Replace("@", "?"), conn, trans);
            var re = new List<QueueRecordHisModel>();
            using (var reader = cmd.ExecuteReader())
            {
                while (reader.Read())
                {
                    // Each row maps to a QueueRecordHisModel; ProcessTime is unboxed as an int
                    // while the other time columns are DateTime values.
                    var model = new QueueRecordHisModel();
                    model.ID = (string)GetValueByReaderFieldName(reader, "ID", "string");
                    model.Queue = (string)GetValueByReaderFieldName(reader, "Queue", "string");
                    model.TypeID = (string)GetValueByReaderFieldName(reader, "TypeID", "string");
                    model.TypeName = (string)GetValueByReaderFieldName(reader, "TypeName", "string");
                    model.CreateTime = (DateTime)GetValueByReaderFieldName(reader, "CreateTime", "DateTime");
                    model.State = (string)GetValueByReaderFieldName(reader, "State", "string");
                    model.CallTime = (DateTime)GetValueByReaderFieldName(reader, "CallTime", "DateTime");
                    model.ProcessWindowNumber = (string)GetValueByReaderFieldName(reader, "ProcessWindowNumber", "string");
                    model.UserID = (string)GetValueByReaderFieldName(reader, "UserID", "string");
                    model.UserName = (string)GetValueByReaderFieldName(reader, "UserName", "string");
                    model.StartTime = (DateTime)GetValueByReaderFieldName(reader, "StartTime", "DateTime");
                    model.ProcessTime = (int)GetValueByReaderFieldName(reader, "ProcessTime", "int");
                    model.FinishTime = (DateTime)GetValueByReaderFieldName(reader, "FinishTime", "DateTime");
                    re.Add(model);
                }
            }

            return re;
        }

        /// <summary>
        /// 提供statistic模块使用
        /// </summary>
        public override int StatisticsService_GetQueueRecordHisCount(string filter)
        {
            // Counts the rows matching a filter over the same derived table as
            // StatisticsService_QueueRecordHis, so one filter string gives a total that matches
            // the pages. The SELECT list has to stay in step with that method for filters on
            // derived columns such as State to work in both.
            StringBuilder StrWhere = new StringBuilder();
            StrWhere.Append(" SELECT COUNT(*) FROM ( SELECT `ID`,`Queue`,`TypeID`,`TypeName`,`CreateTime`, ");
            StrWhere.Append(" (CASE  ");
            StrWhere.Append(" WHEN (`IsCall`=0 AND `IsProcessed`=0 AND `IsFinish`=0) THEN 'abandon' ");
            StrWhere.Append(" WHEN (`IsCall`=1 AND `IsProcessed`=0 AND `IsFinish`=0) THEN 'calling'  ");
            StrWhere.Append(" WHEN (`IsCall`=1 AND `IsProcessed`=1 AND `IsFinish`=0) THEN 'processing'  ");
            StrWhere.Append(" WHEN (`IsCall`=1 AND `IsProcessed`=1 AND `IsFinish`=1) THEN 'finished'  ");
            StrWhere.Append(" WHEN (`IsCall`=1 AND `IsProcessed`=0 AND `IsFinish`=1) THEN 'timeout'  ");
            StrWhere.Append(" ELSE 'none' END) AS `State`, ");
            StrWhere.Append(" `CallTime`, ");
            StrWhere.Append(" (SELECT `WinNumber` FROM `queuewin`  ");
            StrWhere.Append(" WHERE `WinID` = `QueueRecordHis`.`WinID`)  ");
            StrWhere.Append(" AS `ProcessWindowNumber`, ");
            StrWhere.Append(" `UserID`,`UserName`,`StartTime` ,`ProcessTime`,`FinishTime`   ");
            StrWhere.Append(" FROM `QueueRecordHis` ) AS temp ");

            // Same filter handling as the page query; the text before it already ends in a space,
            // so WHERE needs none.
            if (!string.IsNullOrEmpty(filter))
            {
                filter = filter.TrimStart();
                if (filter.StartsWith("and"))
                {
                    filter = filter.Substring(3);
                }
                StrWhere.Append("WHERE " + filter);
            }
            // ExecuteScalar returns the single COUNT(*) value, which is converted to int.
            return Convert.ToInt32(new MySqlCommand(StrWhere.ToString().Replace("@", "?"), conn, trans).ExecuteScalar());
        }


        /// <summary>
        /// 提供statistic模块使用
        /// </summary>
        public override List<CommonStatisticModel> StatisticsService_CustomerYear(DateTime startTime, DateTime endTime)

        {
            // Customer counts by year come from this stored procedure. The start and end times are
            // bound as DATETIME parameters, and each result row becomes a Title and Count pair.
            // The four methods below follow the same steps with a different procedure.
            var cmd = new MySqlCommand("proc_queue_statistic_customer_year", conn, trans);
            // With CommandType.StoredProcedure the connector calls the procedure by name and
            // passes the parameters by name, so pStartTime and pEndTime have to match the
            // procedure's own parameter names.
            cmd.CommandType = CommandType.StoredProcedure;
            var p1 = new MySqlParameter("pStartTime", startTime);
            p1.MySqlDbType = MySqlDbType.DateTime;
            cmd.Parameters.Add(p1);

            var p2 = new MySqlParameter("pEndTime", endTime);
            p2.MySqlDbType = MySqlDbType.DateTime;
            cmd.Parameters.Add(p2);
            var re = new List<CommonStatisticModel>();
            // Rows are kept in the order the procedure returns them; nothing here sorts or groups
            // them.
            using (var reader = cmd.ExecuteReader())
            {
                while (reader.Read())
                {
                    var model = new CommonStatisticModel();
                    model.Title = (string)GetValueByReaderFieldName(reader, "Title", "string");
                    // Count is unboxed straight to int, so it relies on GetValueByReaderFieldName
                    // returning an Int32 for that column.
                    model.Count = (int)GetValueByReaderFieldName(reader, "Count", "int");
                    re.Add(model);
                }
            }

            return re;
        }


        /// <summary>
        /// 提供statistic模块使用
        /// </summary>
        public override List<CommonStatisticModel> StatisticsService_CustomerMonth(DateTime startTime, DateTime endTime)
        {
            // Same steps as the yearly method; the grouping into Title rows is decided by the
            // monthly procedure.
            var cmd = new MySqlCommand("proc_queue_statistic_customer_month", conn, trans);
            cmd.CommandType = CommandType.StoredProcedure;
            var p1 = new MySqlParameter("pStartTime", startTime);
            p1.MySqlDbType = MySqlDbType.DateTime;
            cmd.Parameters.Add(p1);

            var p2 = new MySqlParameter("pEndTime", endTime);
            p2.MySqlDbType = MySqlDbType.DateTime;
            cmd.Parameters.Add(p2);
            var re = new List<CommonStatisticModel>();
            using (var reader = cmd.ExecuteReader())
            {
                while (reader.Read())
                {
                    var model = new CommonStatisticModel();
                    model.Title = (string)GetValueByReaderFieldName(reader, "Title", "string");
                    model.Count = (int)GetValueByReaderFieldName(reader, "Count", "int");
                    re.Add(model);
                }
            }

            return re;
        }


        /// <summary>
        /// 提供statistic模块使用
        /// </summary>
        public override List<CommonStatisticModel> StatisticsService_CustomerDay(DateTime startTime, DateTime endTime)
        {
            // Daily counts; only the procedure differs from the yearly method, and the same Title
            // and Count columns are expected back.
            var cmd = new MySqlCommand("proc_queue_statistic_customer_day", conn, trans);
            cmd.CommandType = CommandType.StoredProcedure;
            var p1 = new MySqlParameter("pStartTime", startTime);
            p1.MySqlDbType = MySqlDbType.DateTime;
            cmd.Parameters.Add(p1);

            var p2 = new MySqlParameter("pEndTime", endTime);
            p2.MySqlDbType = MySqlDbType.DateTime;
            cmd.Parameters.Add(p2);
            var re = new List<CommonStatisticModel>();
            using (var reader = cmd.ExecuteReader())
            {
                while (reader.Read())
                {
                    var model = new CommonStatisticModel();
                    model.Title = (string)GetValueByReaderFieldName(reader, "Title", "string");
                    model.Count = (int)GetValueByReaderFieldName(reader, "Count", "int");
                    re.Add(model);
                }
            }

            return re;
        }


        /// <summary>
        /// 提供statistic模块使用
        /// </summary>
        public override List<CommonStatisticModel> StatisticsService_CustomerWeekday(DateTime startTime, DateTime endTime)
        {

            // Counts per weekday from their own procedure, with the same parameters and row
            // mapping as the other statistics methods.
            var cmd = new MySqlCommand("proc_queue_statistic_customer_weekday", conn, trans);
            cmd.CommandType = CommandType.StoredProcedure;
            var p1 = new MySqlParameter("pStartTime", startTime);
            p1.MySqlDbType = MySqlDbType.DateTime;
            cmd.Parameters.Add(p1);

            var p2 = new MySqlParameter("pEndTime", endTime);
            p2.MySqlDbType = MySqlDbType.DateTime;
            cmd.Parameters.Add(p2);
            var re = new List<CommonStatisticModel>();
            using (var reader = cmd.ExecuteReader())
            {
                while (reader.Read())
                {
                    var model = new CommonStatisticModel();
                    model.Title = (string)GetValueByReaderFieldName(reader, "Title", "string");
                    model.Count = (int)GetValueByReaderFieldName(reader, "Count", "int");
                    re.Add(model);
                }
            }

            return re;
        }


        /// <summary>
        /// 提供statistic模块使用
        /// </summary>
        public override List<CommonStatisticModel> StatisticsService_CustomerTime(DateTime startTime, DateTime endTime)
        {

            // Counts per time of day from their own procedure; like the others, the result relies
            // on the procedure returning Title and Count columns.
            var cmd = new MySqlCommand("proc_queue_statistic_customer_time", conn, trans);
            cmd.CommandType = CommandType.StoredProcedure;
            var p1 = new MySqlParameter("pStartTime", startTime);
            p1.MySqlDbType = MySqlDbType.DateTime;
            cmd.Parameters.Add(p1);

            var p2 = new MySqlParameter("pEndTime", endTime);
            p2.MySqlDbType = MySqlDbType.DateTime;
            cmd.Parameters.Add(p2);
            var re = new List<CommonStatisticModel>();
            using (var reader = cmd.ExecuteReader())
            {
                while (reader.Read())
                {
                    var model = new CommonStatisticModel();
                    model.Title = (string)GetValueByReaderFieldName(reader, "Title", "string");
                    model.Count = (int)GetValueByReaderFieldName(reader, "Count", "int");
                    re.Add(model);
                }
            }

            return re;
        }
        #endregion

    }
}
