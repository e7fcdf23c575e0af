/*
 * Reads queue attendance, per-user service statistics, window assignments and service-type rows
 * from MySQL, and returns them either as JSON objects or as model lists. Each query is assembled
 * in a StringBuilder. Optional ID lists become numbered parameters, and paging values are parsed
 * to numbers and appended as LIMIT text. The paged queries use SQL_CALC_FOUND_ROWS followed by a
 * second statement, SELECT FOUND_ROWS(), so one reader yields the page rows first and then the
 * unpaged row count. All commands run on the shared conn and trans fields, and every '@' in the
 * final SQL text is swapped for '?' before execution.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Queue.Helper.Source;
using MySql.Data.MySqlClient;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using System.Data.SqlClient;
using Queue.Helper.Source.Models;

namespace Queue.Helper
{
    public partial class MySqlObjectProxy : ObjectProxy
    {
        #region Attendance
        #region QueueAttendanceService_GetqueueattendanceRow
        /// <summary>
        /// Returns {Total, Data}, where Data holds one JSON object per user name with group name,
        /// clock-in and clock-out times, and Total is the unpaged row count from FOUND_ROWS().
        /// groupname and username are lists of group IDs and user IDs that narrow the joins; a null
        /// or empty list applies no restriction.
        /// </summary>
        public override JObject QueueAttendanceService_GetqueueattendanceRow(IList<string> groupname, IList<string> username, string starttime, string endtime, string origin, string limit)
        {
            // An empty origin starts the page at the first row; an empty limit becomes
            // int.MaxValue, so in effect every row is returned.
            if (string.IsNullOrEmpty(origin))
                origin = "0";

            if (string.IsNullOrEmpty(limit))
                limit = int.MaxValue.ToString();

            // Open-ended bounds default to very early and very late calendar days, so the WHERE
            // clause below can always bind both parameters.
            if (string.IsNullOrEmpty(starttime))
                starttime = "1000-01-01";

            if (string.IsNullOrEmpty(endtime))
                endtime = "9999-12-31";


            StringBuilder sql = new StringBuilder(@"
SELECT SQL_CALC_FOUND_ROWS
	qa.InWorkTime, 
	qa.AfterWorkTime,
	qu.UserName,
	qgroup.GroupName
FROM
	queueattendance qa
JOIN queueuser qu ON qa.`Code` = qu.Account
JOIN queueservergroup qgroup ON qu.GroupID = qgroup.ID");
            // starttime and endtime take the first two slots, so the numbered parameters added
            // below start at index 2.
            List<MySqlParameter> parameters = new List<MySqlParameter>();
            parameters.Add(new MySqlParameter("starttime", starttime));
            parameters.Add(new MySqlParameter("endtime", endtime));
            //是否限制科研室
            if (groupname != null && groupname.Count > 0)
            {
                // This text lands right after the queueservergroup ON condition, so the group
                // filter becomes part of that join's condition.
                sql.Append(" AND qu.GroupID IN(");
                foreach (var item in groupname)
                {
                    // The name uses parameters.Count before the Add that follows, and the Add
                    // reads the same count, so text and parameter stay in step; for example, two
                    // groups give @group2,@group3.
                    sql.Append("@group" + parameters.Count);
                    sql.Append(",");
                    parameters.Add(new MySqlParameter("group" + parameters.Count, item));
                }
                // Overwrites the trailing comma left by the loop with the closing parenthesis; the
                // guard above ensures the list is non-empty, so a comma is always there.
                sql[sql.Length - 1] = ')';
            }

            // The user filter that follows is attached to the ON condition of this join; its
            // parameter numbers continue after the group ones, so with two groups the first user
            // is @user4.
            sql.Append(" JOIN queuewin2user w2u ON w2u.UserID = qu.UserID");
            //是否限制用户
            if (username != null && username.Count > 0)
            {
                sql.Append(" AND qu.UserID IN(");
                foreach (var item in username)
                {
                    sql.Append("@user" + parameters.Count);
                    sql.Append(",");
                    parameters.Add(new MySqlParameter("user" + parameters.Count, item));
                }
                sql[sql.Length - 1] = ')';
            }
            // DATE() drops the time of day, so both bounds are inclusive whole days; rows are
            // collapsed to one per user name and ordered by group name.
            sql.Append(@"
LEFT JOIN queuewin win ON w2u.WinID = win.WinID
WHERE DATE(qa.InWorkTime) >= DATE(@starttime) AND DATE(qa.AfterWorkTime) <= DATE(@endtime)
GROUP BY

    qu.UserName
ORDER BY

    qgroup.GroupName");
            // long.Parse makes non-numeric paging input throw FormatException before the query
            // runs, and only the parsed number's digits reach the LIMIT text.
            sql.Append(" LIMIT ");
            sql.Append(long.Parse(origin));
            sql.Append(",");
            sql.Append(long.Parse(limit));
            // Because of SQL_CALC_FOUND_ROWS, this second statement returns the count the first
            // would have had without LIMIT.
            sql.Append("; SELECT FOUND_ROWS() AS 'total';");
            // Rewrites every '@' to '?', the prefix under which the parameters are bound; the
            // parameter objects themselves are named without a prefix.
            MySqlCommand cmd = new MySqlCommand(sql.ToString().Replace("@", "?"), conn, trans);
            foreach (MySqlParameter param in parameters)
                cmd.Parameters.Add(param);
            int total = 0;
            JObject tbobject = new JObject();
            JArray tbarray = new JArray();
            using (MySqlDataReader reader = cmd.ExecuteReader())
            {
                while (reader.Read())
                {
                    JObject data = new JObject();
                    // Each row becomes one JSON object in Data, in the order the query sorted
                    // them.
                    data.Add(new JProperty("GroupName", (string)GetValueByReaderFieldName(reader, "GroupName", "string")));
                    data.Add(new JProperty("AfterWorkTime", (DateTime)GetValueByReaderFieldName(reader, "AfterWorkTime", "DateTime")));
                    data.Add(new JProperty("InWorkTime", (DateTime)GetValueByReaderFieldName(reader, "InWorkTime", "DateTime")));
                    data.Add(new JProperty("UserName", (string)GetValueByReaderFieldName(reader, "UserName", "string")));

                    tbarray.Add(data);
                }
                // Moves to the FOUND_ROWS() result and keeps the last value read; total stays 0 if
                // no such row arrives.
                while (reader.NextResult())
                    while (reader.Read())
                        total = Convert.ToInt32(GetValueByReaderFieldName(reader, "total", "int"));
            }
            tbobject.Add(new JProperty("Total", total));
            tbobject.Add(new JProperty("Data", tbarray));
            return tbobject;
        }
        #endregion
        /// <summary>
        /// Pages through all attendance rows joined to their user and group and returns {Total,
        /// Data}. The LEFT JOINs keep attendance rows whose code matches no user, with a null
        /// group. There is no ORDER BY, so page contents follow whatever order MySQL produces.
        /// </summary>
        public override JObject QueueAttendanceService_Getqueueattendance(String origin, String limit)
        {
            if (string.IsNullOrEmpty(origin))
                origin = "0";

            if (string.IsNullOrEmpty(limit))
                limit = int.MaxValue.ToString();

            // qa.* supplies the Name and WinNumber columns read below; no parameters are bound, so
            // the '@' replacement has nothing to rename.
            StringBuilder sql = new StringBuilder(@"SELECT SQL_CALC_FOUND_ROWS qa.*,quser.GroupID, qgroup.GroupName
FROM queueattendance qa LEFT JOIN queueuser quser ON qa.`Code`= quser.Account LEFT JOIN queueservergroup qgroup ON quser.GroupID = qgroup.ID
 LIMIT ");
            sql.Append(long.Parse(origin));
            sql.Append(",");
            sql.Append(long.Parse(limit));
            sql.Append(@"; SELECT FOUND_ROWS() AS 'total';");
            MySqlCommand cmd = new MySqlCommand(sql.ToString().Replace("@", "?"), conn, trans);
            int total = 0;
            JArray tbarray = new JArray();
            JObject tbobject = new JObject();
            using (MySqlDataReader reader = cmd.ExecuteReader())
            {
                while (reader.Read())
                {
                    JObject data = new JObject();
                    data.Add(new JProperty("GroupName", (string)GetValueByReaderFieldName(reader, "GroupName", "string")));
                    data.Add(new JProperty("AfterWorkTime", (DateTime)GetValueByReaderFieldName(reader, "AfterWorkTime", "DateTime")));
                    data.Add(new JProperty("InWorkTime", (DateTime)GetValueByReaderFieldName(reader, "InWorkTime", "DateTime")));
                    // UserName is taken from the attendance row's own Name column, not from
                    // queueuser.
                    data.Add(new JProperty("UserName", (string)GetValueByReaderFieldName(reader, "Name", "string")));
                    data.Add(new JProperty("WinNumber", (string)GetValueByReaderFieldName(reader, "WinNumber", "string")));
                    tbarray.Add(data);
                }
                // Same two-result read as above: page rows first, then the FOUND_ROWS() total.
                while (reader.NextResult())
                    while (reader.Read())
                        total = Convert.ToInt32(GetValueByReaderFieldName(reader, "total", "int"));
            }
            tbobject.Add(new JProperty("Total", total));
            tbobject.Add(new JProperty("Data", tbarray));
            return tbobject;
        }
        /// <summary>
        /// Builds per-user service statistics over all called records in queuerecordhis, with no
        /// date or group filter. It returns one UserAttendanceModel per user and group, plus the
        /// unpaged count through total.
        /// </summary>
        public override List<Source.Models.UserAttendanceModel> QueueAttendanceService_GetOverview(out int total, String origin, String limit)
        {
            // t1 counts attendance rows per attendance Name as Days and is matched to history by
            // that name. The user join also requires the history UserID, so when account and user
            // ID disagree the user and group come back null. waitting is the mean minutes from
            // CreateTime to CallTime, processing the mean from CallTime to FinishTime, and rate
            // the percentage of records with a non-null Sorce that have Sorce at most 2; for
            // example, 3 of 4 gives 75.
            StringBuilder sql = new StringBuilder(@"SELECT SQL_CALC_FOUND_ROWS
                                                           qgroup.GroupName AS 'Apartment',
                                                           qu.UserName AS 'Name',
                                                           t1.cq AS 'Days',
			                                               COUNT( his.UserName) AS 'HandleCount',
			                                               AVG(TIMESTAMPDIFF(MINUTE,his.CreateTime,his.CallTime)) AS'waitting',
			                                               AVG(TIMESTAMPDIFF(MINUTE,his.CallTime,his.FinishTime)) as 'processing',
			                                               SUM(IF(his.Sorce<=2,1,0))/COUNT(his.Sorce)*100 as 'rate'
                                                    FROM queuerecordhis his 
                                                         JOIN ( SELECT `qa`.`Name`,qa.`Code` as Code,COUNT(qa.`Name`) as cq
						                                        FROM queueattendance qa  
						                                        GROUP BY qa.`Name`
					                                          ) AS t1
                                                         ON t1.`Name`=his.UserName
	                                                     LEFT JOIN queueuser qu ON t1.`Code`=qu.Account AND his.UserID=qu.UserID
                                                         LEFT JOIN queueservergroup qgroup ON qu.GroupID=qgroup.ID
                                                    WHERE his.IsCall=1
                                                    GROUP BY qu.UserName,qgroup.GroupName
                                                    LIMIT ");
            // The paging defaults are set after the SQL literal is built but before the LIMIT
            // values are appended, which is the only point where they are needed.
            if (string.IsNullOrEmpty(limit))
                limit = int.MaxValue.ToString();
            if (string.IsNullOrEmpty(origin))
                origin = "0";
            sql.Append(long.Parse(origin));
            sql.Append(",");
            sql.Append(long.Parse(limit));
            sql.Append(" ; SELECT FOUND_ROWS() AS 'total'; ");
            // total is an out parameter, so the count is gathered in a local and assigned once the
            // reader is done.
            int tmp_total = 0;

            MySqlCommand cmd = new MySqlCommand(sql.ToString().Replace("@", "?"), conn, trans);
            List<UserAttendanceModel> data = new List<UserAttendanceModel>();
            using (MySqlDataReader reader = cmd.ExecuteReader())
            {
                while (reader.Read())
                {
                    // One model per result row, in the order MySQL returns them, since this query
                    // has no ORDER BY.
                    UserAttendanceModel model = new UserAttendanceModel();
                    model.Group = (string)GetValueByReaderFieldName(reader, "Apartment", "string");
                    model.UserName = (string)GetValueByReaderFieldName(reader, "Name", "string");
                    model.AttendanceDays = Convert.ToInt32(GetValueByReaderFieldName(reader, "Days", "int"));
                    model.HandleCount = Convert.ToInt32(GetValueByReaderFieldName(reader, "HandleCount", "int"));
                    // The averages and the rate arrive as decimals and are rounded to two places;
                    // for example, 12.3456 becomes 12.35.
                    model.AvgWaitingTime = decimal.Round(Convert.ToDecimal(GetValueByReaderFieldName(reader, "waitting", "decimal")), 2);
                    model.AvgProcessingTime = decimal.Round(Convert.ToDecimal(GetValueByReaderFieldName(reader, "processing", "decimal")), 2);
                    model.SatisfactionRate = decimal.Round(Convert.ToDecimal(GetValueByReaderFieldName(reader, "rate", "decimal")), 2);
                    data.Add(model);
                }
                while (reader.NextResult())
                    while (reader.Read())
                        tmp_total = Convert.ToInt32(GetValueByReaderFieldName(reader, "total", "int"));
            }
            total = tmp_total;
            return data;
        }
        /// <summary>
        /// Like the overview, but limited to a date range and to optional group and user ID lists.
        /// Days counts distinct attendance days in the range, and the service figures cover only
        /// called records created in the range; the unpaged count comes back through total.
        /// </summary>
        public override List<UserAttendanceModel> QueueAttendanceService_GetAttendance(IList<string> groupname, IList<string> username, string start, string end, String origin, String limit, out int total)
        {
            List<UserAttendanceModel> data = new List<UserAttendanceModel>();

            // Empty bounds fall back to extreme calendar days; DateTime.Parse below requires start
            // and end to be parseable date strings.
            if (string.IsNullOrEmpty(start))
                start = "1000-01-01";

            if (string.IsNullOrEmpty(end))
                end = "9999-12-31";

            // The inner query keeps one row per attendance Name per calendar day, and the outer
            // COUNT(DISTINCT InWorkTime) then counts those days. For example, two clock-ins on one
            // day and one on another give Days = 2. The result is joined to users by Account =
            // Code.
            StringBuilder sql = new StringBuilder(@"SELECT SQL_CALC_FOUND_ROWS
                                                           qgroup.GroupName AS 'Apartment',
                                                           qu.UserName AS 'Name',
                                                           kao.count AS 'Days',
			                                               COUNT( his.UserName) AS 'HandleCount',
			                                               AVG(TIMESTAMPDIFF(MINUTE,his.CreateTime,his.CallTime)) AS'waitting',
			                                               AVG(TIMESTAMPDIFF(MINUTE,his.CallTime,his.FinishTime)) as 'processing',
			                                               SUM(IF(his.Sorce<=2,1,0))/COUNT(his.Sorce)*100 as 'rate'
                                                    FROM queuerecordhis his 
                                                         JOIN queueuser qu ON his.UserID=qu.UserID
JOIN 
           (
               SELECT
                   COUNT(DISTINCT t.InWorkTime)AS 'count' ,
                   t. NAME,
                   t.`Code`
               FROM
                   (
                       SELECT
                           qa.`Code`,
                           qa.`Name`,
                           qa.InWorkTime
                       FROM
                           queueattendance qa
                       WHERE 1=1");
            // start and end were defaulted above and are never empty here, so both conditions are
            // always appended; they are bound below as DateTime values start1 and end1.
            if (!string.IsNullOrEmpty(start))
                sql.Append(" AND qa.InWorkTime>= @start1");
            if (!string.IsNullOrEmpty(end))
                sql.Append(" AND qa.AfterWorkTime<= @end1");
            sql.Append(@"
                       GROUP BY
                           DATE(qa.InWorkTime),
                           qa.`Name`
                   ) t
               GROUP BY
                   NAME
           ) kao ON qu.Account=kao.`Code`
                                                         JOIN queueservergroup qgroup ON qu.GroupID=qgroup.ID
                                                    WHERE his.CreateTime>=@starttime2 AND his.CreateTime<=@endtime2 AND his.IsCall=1");

            // Unlike the row query, this list starts empty, so group parameters are @group0,
            // @group1 and so on, and user numbers continue from there.
            List<MySqlParameter> parameters = new List<MySqlParameter>();
            if (groupname != null && groupname.Count > 0)
            {
                sql.Append(" AND qu.GroupID IN (");
                foreach (var item in groupname)
                {
                    sql.Append("@group" + parameters.Count);
                    sql.Append(",");
                    parameters.Add(new MySqlParameter("group" + parameters.Count, item));
                }
                sql[sql.Length - 1] = ')';
            }
            if (username != null && username.Count > 0)
            {
                // Filters on the history record's user ID rather than on the queueuser join.
                sql.Append(" AND his.UserID IN( ");
                foreach (var item in username)
                {
                    sql.Append("@user" + parameters.Count);
                    sql.Append(",");
                    parameters.Add(new MySqlParameter("user" + parameters.Count, item));
                }
                sql[sql.Length - 1] = ')';
            }
            if (string.IsNullOrEmpty(limit))
                limit = int.MaxValue.ToString();
            if (string.IsNullOrEmpty(origin))
                origin = "0";
            // Grouping is per user name and group, so a user name that appears in two groups
            // yields two rows.
            sql.Append(" GROUP BY qu.UserName,qgroup.GroupName LIMIT ");
            sql.Append(long.Parse(origin));
            sql.Append(",");
            sql.Append(long.Parse(limit));
            sql.Append(" ; SELECT FOUND_ROWS() AS 'total'; ");
            DateTime tmp_start = DateTime.Parse(start);
            DateTime tmp_end = DateTime.Parse(end);
            // Moves the end to midnight of the following day so the <= comparisons include the
            // whole end day; a plain end date D becomes D+1 00:00. When end is already the last
            // representable day, AddDays would overflow, so it becomes 23:59:59 of that day
            // instead.
            tmp_end = tmp_end < DateTime.MaxValue.Date ? tmp_end.AddDays(1) : DateTime.MaxValue.Date.AddSeconds(86399);
            MySqlCommand cmd = new MySqlCommand(sql.ToString().Replace("@", "?"), conn, trans);
            // The same start and end values are bound twice, once for the attendance subquery and
            // once for the history CreateTime filter, with the DateTime type set explicitly.
            MySqlParameter param0 = new MySqlParameter("start1", tmp_start);
            param0.MySqlDbType = MySqlDbType.DateTime;
            cmd.Parameters.Add(param0);
            MySqlParameter param1 = new MySqlParameter("end1", tmp_end);
            param1.MySqlDbType = MySqlDbType.DateTime;
            cmd.Parameters.Add(param1);
            MySqlParameter param2 = new MySqlParameter("starttime2", tmp_start);
            param2.MySqlDbType = MySqlDbType.DateTime;
            cmd.Parameters.Add(param2);
            MySqlParameter param3 = new MySqlParameter("endtime2", tmp_end);
            param3.MySqlDbType = MySqlDbType.DateTime;
            cmd.Parameters.Add(param3);
            foreach (MySqlParameter param in parameters)
                cmd.Parameters.Add(param);
            int tmp_total = 0;
            using (MySqlDataReader reader = cmd.ExecuteReader())
            {
                while (reader.Read())
                {
                    UserAttendanceModel model = new UserAttendanceModel();
                    model.Group = (string)GetValueByReaderFieldName(reader, "Apartment", "string");
                    model.UserName = (string)GetValueByReaderFieldName(reader, "Name", "string");
                    model.AttendanceDays = Convert.ToInt32(GetValueByReaderFieldName(reader, "Days", "int"));
                    model.HandleCount = Convert.ToInt32(GetValueByReaderFieldName(reader, "HandleCount", "int"));
                    model.AvgWaitingTime = decimal.Round(Convert.ToDecimal(GetValueByReaderFieldName(reader, "waitting", "decimal")), 2);
                    model.AvgProcessingTime = decimal.Round(Convert.ToDecimal(GetValueByReaderFieldName(reader, "processing", "decimal")), 2);
                    model.SatisfactionRate = decimal.Round(Convert.ToDecimal(GetValueByReaderFieldName(reader, "rate", "decimal")), 2);
                    data.Add(model);
                }
                // Reads the FOUND_ROWS() result; total stays 0 if the second result set has no
                // row.
                while (reader.NextResult())
                {
                    while (reader.Read())
                    {
                        tmp_total = Convert.ToInt32(GetValueByReaderFieldName(reader, "total", "int"));
                    }
                }
            }
            total = tmp_total;
            return data;
        }
        #region QueueAttebdanceService_GroupUserWinNumber
        /// <summary>
        /// 重载-按科研室分组统计用的队列窗口
        /// </summary>
        public override JObject QueueAttebdanceService_GroupUserWinNumber(string offset, string limit, string seperator)
        {
            // Lists each user with their group and all their window numbers joined into one string
            // with the given separator, and returns {Total, Data}. The inner queuewin2user join
            // drops users with no window link. A link to a missing window keeps the user.
            StringBuilder sql = new StringBuilder(@"SELECT  SQL_CALC_FOUND_ROWS
                                                        qgroup.GroupName AS 'GroupName',
                                                        qu.UserName AS'Name',
                                                        GROUP_CONCAT(win.WinNumber SEPARATOR '");
            // The separator is inserted as literal SQL text inside quotes, so it is passed through
            // MySqlHelper.EscapeString. A null separator becomes an empty string, which joins the
            // numbers with nothing between them.
            sql.Append(MySqlHelper.EscapeString(seperator ?? string.Empty));
            sql.Append(@"') AS 'WinNumber'
                                                    FROM
                                                        queueuser qu
                                                    JOIN queueservergroup qgroup ON qu.GroupID = qgroup.ID
                                                    JOIN queuewin2user w2u ON w2u.UserID = qu.UserID
                                                    LEFT JOIN queuewin win ON w2u.WinID = win.WinID");
            sql.Append(" GROUP BY qu.UserName ORDER BY qgroup.GroupName");
            // LIMIT is added only when limit is given. An offset without a limit is ignored, and a
            // limit without an offset starts at the first row.
            if (!string.IsNullOrEmpty(limit))
            {
                sql.Append(" LIMIT ");
                if (!string.IsNullOrEmpty(offset))
                {
                    sql.Append(long.Parse(offset));
                    sql.Append(',');
                }
                sql.Append(long.Parse(limit));
            }
            sql.Append("; SELECT FOUND_ROWS() AS 'total';");
            MySqlCommand cmd = new MySqlCommand(sql.ToString().Replace("@", "?"), conn, trans);
            int total = 0;
            JArray tbarray = new JArray();
            JObject tbobject = new JObject();
            using (MySqlDataReader reader = cmd.ExecuteReader())
            {
                while (reader.Read())
                {
                    JObject data = new JObject();
                    data.Add(new JProperty("GroupName", (string)GetValueByReaderFieldName(reader, "GroupName", "string")));
                    data.Add(new JProperty("UserName", (string)GetValueByReaderFieldName(reader, "Name", "string")));
                    data.Add(new JProperty("WinNumber", (string)GetValueByReaderFieldName(reader, "WinNumber", "string")));
                    tbarray.Add(data);
                }
                while (reader.NextResult())
                    while (reader.Read())
                        total = Convert.ToInt32(GetValueByReaderFieldName(reader, "total", "int"));
                // The reader and command are closed explicitly here, before the using block also
                // disposes the reader.
                reader.Close();
                cmd.Dispose();
            }
            tbobject.Add(new JProperty("Total", total));
            tbobject.Add(new JProperty("Data", tbarray));
            return tbobject;
        }
        #endregion
        #endregion
        
        #region QueueServerType

        /// <summary>
        /// Returns every queueservertype row for groupId that also satisfies filter, a raw SQL
        /// condition inserted directly into the WHERE clause. Each row is mapped column by column
        /// into a new queueservertype.
        /// </summary>
        public override List<queueservertype> QueueServerTypeService_GetByTypeName(string groupId, string filter)
        {
            StringBuilder sql = new StringBuilder();
            sql.Append("SELECT * FROM queueservertype ");
            if (!string.IsNullOrEmpty(filter))
            {
                // A leading 'and' is stripped because the filter is placed straight after WHERE;
                // the check is case-sensitive and only matches lowercase. For example, ' and
                // TypeName=1' becomes ' TypeName=1', which gives WHERE  TypeName=1 and
                // GroupID=?groupId.
                filter = filter.TrimStart();
                if (filter.StartsWith("and"))
                {
                    filter = filter.Substring(3);
                }
                sql.Append("WHERE " + filter);
            }
            else
            {
                // With no filter, 1=1 gives the following ' and GroupID' clause a valid WHERE to
                // attach to.
                sql.Append("WHERE 1=1");
            }
            sql.Append(" and GroupID=@groupId");
            // The '@' replacement also runs over the filter text, so any '@' written in filter is
            // turned into '?' as well.
            MySqlCommand cmd = new MySqlCommand(sql.ToString().Replace("@", "?"), conn, trans);
            // A null groupId is bound as an empty string.
            cmd.Parameters.AddWithValue("groupId", groupId ?? string.Empty);
            queueservertype model = null;
            List<queueservertype> list = new List<queueservertype>();
            using (MySqlDataReader reader = cmd.ExecuteReader())
            {
                while (reader.Read())
                {
                    model = new queueservertype();
                    model.TypeID = (string)GetValueByReaderFieldName(reader, "TypeID", "string");
                    model.GroupID = (string)GetValueByReaderFieldName(reader, "GroupID", "string");
                    model.GroupName = (string)GetValueByReaderFieldName(reader, "GroupName", "string");
                    model.TypeName = (string)GetValueByReaderFieldName(reader, "TypeName", "string");
                    model.CallPrev = (string)GetValueByReaderFieldName(reader, "CallPrev", "string");
                    model.CallNumS = (string)GetValueByReaderFieldName(reader, "CallNumS", "string");
                    model.CallNumE = (string)GetValueByReaderFieldName(reader, "CallNumE", "string");
                    model.YYType = (string)GetValueByReaderFieldName(reader, "YYType", "string");
                    model.YYPrev = (string)GetValueByReaderFieldName(reader, "YYPrev", "string");
                    model.YYNumS = (string)GetValueByReaderFieldName(reader, "YYNumS", "string");
                    model.YYNumE = (string)GetValueByReaderFieldName(reader, "YYNumE", "string");
                    model.PlayerID = (string)GetValueByReaderFieldName(reader, "PlayerID", "string");
                    // Unlike the statistics methods, which go through Convert.ToInt32, these
                    // numeric and flag columns are cast directly from what
                    // GetValueByReaderFieldName returns.
                    model.ProcessTimeout = (int)GetValueByReaderFieldName(reader, "ProcessTimeout", "int");
                    model.NextTypeID = (string)GetValueByReaderFieldName(reader, "NextTypeID", "string");
                    model.TypeLevel = (int)GetValueByReaderFieldName(reader, "TypeLevel", "int");
                    model.TakeTicketTime = (string)GetValueByReaderFieldName(reader, "TakeTicketTime", "string");
                    model.MonMorningCount = (int)GetValueByReaderFieldName(reader, "MonMorningCount", "int");
                    model.MonAfternoonCount = (int)GetValueByReaderFieldName(reader, "MonAfternoonCount", "int");
                    model.TueMorningCount = (int)GetValueByReaderFieldName(reader, "TueMorningCount", "int");
                    model.TueAfternoonCount = (int)GetValueByReaderFieldName(reader, "TueAfternoonCount", "int");
                    model.WedMorningCount = (int)GetValueByReaderFieldName(reader, "WedMorningCount", "int");
                    model.WedAfternoonCount = (int)GetValueByReaderFieldName(reader, "WedAfternoonCount", "int");
                    model.ThuMorningCount = (int)GetValueByReaderFieldName(reader, "ThuMorningCount", "int");
                    model.ThuAfternoonCount = (int)GetValueByReaderFieldName(reader, "ThuAfternoonCount", "int");
                    model.FriMorningCount = (int)GetValueByReaderFieldName(reader, "FriMorningCount", "int");
                    model.FriAfternoonCount = (int)GetValueByReaderFieldName(reader, "FriAfternoonCount", "int");
                    model.SatMorningCount = (int)GetValueByReaderFieldName(reader, "SatMorningCount", "int");
                    model.SatAfternoonCount = (int)GetValueByReaderFieldName(reader, "SatAfternoonCount", "int");
                    model.SunMorningCount = (int)GetValueByReaderFieldName(reader, "SunMorningCount", "int");
                    model.SunAfternoonCount = (int)GetValueByReaderFieldName(reader, "SunAfternoonCount", "int");
                    model.IsPassword = (byte)GetValueByReaderFieldName(reader, "IsPassword", "byte");
                    model.IsID = (byte)GetValueByReaderFieldName(reader, "IsID", "byte");
                    model.IsIC = (byte)GetValueByReaderFieldName(reader, "IsIC", "byte");
                    model.IsCard = (byte)GetValueByReaderFieldName(reader, "IsCard", "byte");
                    model.AllowCallCount = (int)GetValueByReaderFieldName(reader, "AllowCallCount", "int");
                    model.RecallCount = (int)GetValueByReaderFieldName(reader, "RecallCount", "int");
                    model.Remark = (string)GetValueByReaderFieldName(reader, "Remark", "string");
                    // VoiceConfiguration uses the generic overload, which takes the type as a type
                    // argument instead of a type-name string.
                    model.VoiceConfiguration = GetValueByReaderFieldName<string>(reader, "VoiceConfiguration");
                    model.C1 = (string)GetValueByReaderFieldName(reader, "C1", "string");
                    model.C2 = (string)GetValueByReaderFieldName(reader, "C2", "string");
                    model.C3 = (string)GetValueByReaderFieldName(reader, "C3", "string");
                    model.N1 = (decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
                    model.N2 = (decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
                    model.N3 = (decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
                    model.T1 = (DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
                    model.T2 = (DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
                    model.T3 = (DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");
                    model.TypeCode = (string)GetValueByReaderFieldName(reader, "TypeCode", "string");
                    model.YYDay = (int)GetValueByReaderFieldName(reader, "YYDay", "int");
                    model.IsbwUser = (byte)GetValueByReaderFieldName(reader, "IsbwUser", "byte");
                    model.AutoYYCount = (int)GetValueByReaderFieldName(reader, "AutoYYCount", "int");
                    // Each row gets a fresh model instance, so the list entries are independent
                    // objects.
                    list.Add(model);
                }
            }
            return list;
        }
        #endregion
    }
}
