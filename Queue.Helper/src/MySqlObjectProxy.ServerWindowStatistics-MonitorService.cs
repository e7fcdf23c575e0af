/*
 * Reads queue statistics and monitoring figures from MySQL for the MySqlObjectProxy data proxy.
 * Most methods call a named stored procedure with a start and end time; the server-statistics ones
 * also pass a comma-joined list of server ids. Each result row is then mapped into a model through
 * GetValueByReaderFieldName. The two window methods instead run inline SQL that joins
 * queuerecordhis with queuewin and aggregates per window. Every command runs on the shared conn
 * and trans fields, so the connection must be open before any call, and each reader is closed
 * before the method returns.
 */
namespace Queue.Helper
{
    using Queue;
    using MySql.Data.MySqlClient;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;

    /// <summary>
    /// MySql数据库代理
    /// </summary>
    public partial class MySqlObjectProxy : ObjectProxy
    {
        #region -- 成员 --
        #endregion

        #region -- 接口实现(Queue.Model.InterfaceIService.IProxyService) --

        #region -- 统计分析 --
        /// <summary>
        /// Calls the yearly server procedure and turns each returned row into one
        /// ServerStatisticModel. The rows are returned in the order the procedure yields them, and
        /// an empty result set gives an empty list.
        /// </summary>
        public override List<ServerStatisticModel> StatisticsService_ServerYear(DateTime startTime, DateTime endTime, List<string> servers)
        {
            // The command is bound to the class's shared connection and current transaction, so it
            // runs inside whatever transaction the caller has started on this proxy.
            MySqlCommand command = new MySqlCommand("proc_queue_statistic_server_year", conn, trans);
            command.CommandType = CommandType.StoredProcedure;
            command.Parameters.Add(new MySqlParameter("pStartTime", startTime) { MySqlDbType = MySqlDbType.DateTime });
            command.Parameters.Add(new MySqlParameter("pEndTime", endTime) { MySqlDbType = MySqlDbType.DateTime });
            // The ids are sent as one string, so ["A","B"] becomes "A,B" and an empty list becomes
            // "". A null list throws ArgumentNullException from string.Join before anything is
            // executed.
            command.Parameters.Add(new MySqlParameter("pServers", string.Join(",",servers)) { MySqlDbType = MySqlDbType.String });

            var result = new List<ServerStatisticModel>();
            // ExecuteReader sits outside the try, so if execution fails there is no reader to
            // close and the exception goes straight to the caller.
            MySqlDataReader dataReader = command.ExecuteReader();
            try
            {
                while (dataReader.Read())
                {
                    var instance = new ServerStatisticModel();

                    // The third argument names the expected type. The (string) and (int) casts are
                    // plain casts from object, so each succeeds only if the helper returns that
                    // exact type or null for the strings.
                    instance.Title = (string)GetValueByReaderFieldName(dataReader, "Title", "string");
                    instance.Count = (int)GetValueByReaderFieldName(dataReader, "Count", "int");
                    instance.TypeID = (string)GetValueByReaderFieldName(dataReader, "TypeID", "string");
                    instance.TypeName = (string)GetValueByReaderFieldName(dataReader, "TypeName", "string");

                    result.Add(instance);
                }
            }
            finally
            {
                // Closing in finally releases the reader even when a cast throws mid-row. That
                // matters because a MySQL connection can only have one open reader, and the other
                // methods reuse the same connection. Rows read before the failure are discarded.
                dataReader.Close();
            }
            return result;
        }
        /// <summary>
        /// Same flow and parameters as the yearly method; only the procedure name differs. The
        /// mapping reads the same four columns, so the procedure must return Title, Count, TypeID
        /// and TypeName.
        /// </summary>
        public override List<ServerStatisticModel> StatisticsService_ServerMonth(DateTime startTime, DateTime endTime, List<string> servers)
        {
            MySqlCommand command = new MySqlCommand("proc_queue_statistic_server_month", conn, trans);
            command.CommandType = CommandType.StoredProcedure;
            command.Parameters.Add(new MySqlParameter("pStartTime", startTime) { MySqlDbType = MySqlDbType.DateTime });
            command.Parameters.Add(new MySqlParameter("pEndTime", endTime) { MySqlDbType = MySqlDbType.DateTime });
            command.Parameters.Add(new MySqlParameter("pServers", string.Join(",", servers)) { MySqlDbType = MySqlDbType.String });

            var result = new List<ServerStatisticModel>();
            MySqlDataReader dataReader = command.ExecuteReader();
            try
            {
                while (dataReader.Read())
                {
                    var instance = new ServerStatisticModel();

                    instance.Title = (string)GetValueByReaderFieldName(dataReader, "Title", "string");
                    instance.Count = (int)GetValueByReaderFieldName(dataReader, "Count", "int");
                    instance.TypeID = (string)GetValueByReaderFieldName(dataReader, "TypeID", "string");
                    instance.TypeName = (string)GetValueByReaderFieldName(dataReader, "TypeName", "string");

                    result.Add(instance);
                }
            }
            finally
            {
                dataReader.Close();
            }
            return result;
        }
        /// <summary>
        /// Same flow as the yearly method, run against the day procedure, with the same four-column
        /// row shape.
        /// </summary>
        public override List<ServerStatisticModel> StatisticsService_ServerDay(DateTime startTime, DateTime endTime, List<string> servers)
        {
            MySqlCommand command = new MySqlCommand("proc_queue_statistic_server_day", conn, trans);
            command.CommandType = CommandType.StoredProcedure;
            command.Parameters.Add(new MySqlParameter("pStartTime", startTime) { MySqlDbType = MySqlDbType.DateTime });
            command.Parameters.Add(new MySqlParameter("pEndTime", endTime) { MySqlDbType = MySqlDbType.DateTime });
            command.Parameters.Add(new MySqlParameter("pServers", string.Join(",", servers)) { MySqlDbType = MySqlDbType.String });

            var result = new List<ServerStatisticModel>();
            MySqlDataReader dataReader = command.ExecuteReader();
            try
            {
                while (dataReader.Read())
                {
                    var instance = new ServerStatisticModel();

                    instance.Title = (string)GetValueByReaderFieldName(dataReader, "Title", "string");
                    instance.Count = (int)GetValueByReaderFieldName(dataReader, "Count", "int");
                    instance.TypeID = (string)GetValueByReaderFieldName(dataReader, "TypeID", "string");
                    instance.TypeName = (string)GetValueByReaderFieldName(dataReader, "TypeName", "string");

                    result.Add(instance);
                }
            }
            finally
            {
                dataReader.Close();
            }
            return result;
        }
        /// <summary>
        /// Same flow as the yearly method, run against the weekday procedure. Each row is still
        /// mapped to Title, Count, TypeID and TypeName.
        /// </summary>
        public override List<ServerStatisticModel> StatisticsService_ServerWeekday(DateTime startTime, DateTime endTime, List<string> servers)
        {
            MySqlCommand command = new MySqlCommand("proc_queue_statistic_server_weekday", conn, trans);
            command.CommandType = CommandType.StoredProcedure;
            command.Parameters.Add(new MySqlParameter("pStartTime", startTime) { MySqlDbType = MySqlDbType.DateTime });
            command.Parameters.Add(new MySqlParameter("pEndTime", endTime) { MySqlDbType = MySqlDbType.DateTime });
            command.Parameters.Add(new MySqlParameter("pServers", string.Join(",", servers)) { MySqlDbType = MySqlDbType.String });

            var result = new List<ServerStatisticModel>();
            MySqlDataReader dataReader = command.ExecuteReader();
            try
            {
                while (dataReader.Read())
                {
                    var instance = new ServerStatisticModel();

                    instance.Title = (string)GetValueByReaderFieldName(dataReader, "Title", "string");
                    instance.Count = (int)GetValueByReaderFieldName(dataReader, "Count", "int");
                    instance.TypeID = (string)GetValueByReaderFieldName(dataReader, "TypeID", "string");
                    instance.TypeName = (string)GetValueByReaderFieldName(dataReader, "TypeName", "string");

                    result.Add(instance);
                }
            }
            finally
            {
                dataReader.Close();
            }
            return result;
        }
        /// <summary>
        /// Same flow as the yearly method, run against the time procedure, with the same parameters
        /// and column mapping.
        /// </summary>
        public override List<ServerStatisticModel> StatisticsService_ServerTime(DateTime startTime, DateTime endTime, List<string> servers)
        {
            MySqlCommand command = new MySqlCommand("proc_queue_statistic_server_time", conn, trans);
            command.CommandType = CommandType.StoredProcedure;
            command.Parameters.Add(new MySqlParameter("pStartTime", startTime) { MySqlDbType = MySqlDbType.DateTime });
            command.Parameters.Add(new MySqlParameter("pEndTime", endTime) { MySqlDbType = MySqlDbType.DateTime });
            command.Parameters.Add(new MySqlParameter("pServers", string.Join(",", servers)) { MySqlDbType = MySqlDbType.String });

            var result = new List<ServerStatisticModel>();
            MySqlDataReader dataReader = command.ExecuteReader();
            try
            {
                while (dataReader.Read())
                {
                    var instance = new ServerStatisticModel();

                    instance.Title = (string)GetValueByReaderFieldName(dataReader, "Title", "string");
                    instance.Count = (int)GetValueByReaderFieldName(dataReader, "Count", "int");
                    instance.TypeID = (string)GetValueByReaderFieldName(dataReader, "TypeID", "string");
                    instance.TypeName = (string)GetValueByReaderFieldName(dataReader, "TypeName", "string");

                    result.Add(instance);
                }
            }
            finally
            {
                dataReader.Close();
            }
            return result;
        }





        /// <summary>
        /// Counts queue history records per window for the given windows and time range. Each group
        /// becomes one WindowStatisticModel carrying the window identity, its counts and the users
        /// who served at it.
        /// </summary>
        public override List<WindowStatisticModel> StatisticsService_WindowCount(DateTime startTime, DateTime endTime,List<string> windows)
        {
            // The query groups by his.WinID. total counts every record, processed counts
            // IsProcessed = 1, and abandoned counts IsProcessed = 0. timeout is a subset of
            // abandoned: rows with IsCall, IsProcessed and IsFinish all 0. For example, 5 records
            // with 3 processed and 1 never called give total 5, processed 3, abandoned 2 and
            // timeout 1. users lists distinct non-empty UserName values; the CASE turns '' into
            // NULL, which GROUP_CONCAT skips. Replace turns every '@' into '?', the parameter
            // marker MySQL Connector also accepts, so a literal '@' in this text would change too.
            var query_sql = @"
SELECT DISTINCT
	COUNT(1) AS 'total',
	SUM(IF(his.IsProcessed = 1, 1, 0)) AS 'processed',
	SUM(IF(his.IsProcessed = 0, 1, 0)) AS 'abandoned',
	SUM(

		IF (
			his.IsCall = 0
			AND his.IsProcessed = 0
			AND his.IsFinish = 0,
			1,
			0
		)
	) AS 'timeout',
	his.WinName,
    his.WinID,
	win.WinNumber,
	GROUP_CONCAT( DISTINCT 
                  CASE WHEN UserName <> '' THEN UserName
		               ELSE NULL
		          END
	            ) AS 'users'
FROM
	queuerecordhis his
JOIN queuewin win ON his.WinID = win.WinID
WHERE
	FIND_IN_SET(win.WinID,@pWindows)
AND his.CreateTime BETWEEN @pStartTime AND @pEndTime
GROUP BY
	his.WinID".Replace('@','?');

            // This is plain text SQL, so the command keeps its default CommandType of Text.
            MySqlCommand command = new MySqlCommand(query_sql, conn, trans);
            command.Parameters.Add(new MySqlParameter("pStartTime", startTime) { MySqlDbType = MySqlDbType.DateTime });
            command.Parameters.Add(new MySqlParameter("pEndTime", endTime) { MySqlDbType = MySqlDbType.DateTime });
            // FIND_IN_SET matches only exact list elements. ["W1","W2"] becomes "W1,W2", which
            // matches the ids W1 and W2 but not " W2" or an id containing a comma. An empty list
            // matches no window and yields no rows, and BETWEEN includes both the start and end
            // times.
            command.Parameters.Add(new MySqlParameter("pWindows", string.Join(",",windows)) { MySqlDbType = MySqlDbType.String });

            var result = new List<WindowStatisticModel>();
            MySqlDataReader dataReader = command.ExecuteReader();

            try
            {
                while (dataReader.Read())
                {
                    WindowStatisticModel instance = new WindowStatisticModel();

                    // WinNumber and WinName are not aggregated, and grouping is by his.WinID
                    // alone, so each is taken from a row of that window's group.
                    instance.WinNumber = (string)GetValueByReaderFieldName(dataReader, "WinNumber", "string");
                    instance.WinID = (string)GetValueByReaderFieldName(dataReader, "WinID", "string");
                    instance.WinName = (string)GetValueByReaderFieldName(dataReader, "WinName", "string");

                    // In MySQL, COUNT yields BIGINT and SUM yields DECIMAL. The (int) cast is a
                    // plain unboxing cast, so it works only if the helper, given "int", hands back
                    // a boxed Int32.
                    instance.Total = (int)GetValueByReaderFieldName(dataReader, "total", "int");
                    instance.Processed = (int)GetValueByReaderFieldName(dataReader, "processed", "int");
                    instance.Abandoned = (int)GetValueByReaderFieldName(dataReader, "abandoned", "int");
                    // users is NULL when every UserName in the group is empty, because
                    // GROUP_CONCAT over only NULLs returns NULL.
                    instance.Users = (string)GetValueByReaderFieldName(dataReader, "users", "string");

                    result.Add(instance);
                }
            }
            finally
            {
                dataReader.Close();
                // Unlike the procedure-based methods, this one also disposes the command, after
                // the reader is closed.
                command.Dispose();
            }

            return result;
        }
        /// <summary>
        /// Computes per-window processing and waiting times, in seconds, for the given windows and
        /// time range. It uses the same filter, grouping and user list as the count query and
        /// returns one WindowStatisticTimeModel per window.
        /// </summary>
        public override List<WindowStatisticTimeModel> StatisticsService_WindowTime(DateTime startTime, DateTime endTime, List<string> windows)
        {
            // totalProcess sums StartTime-to-FinishTime seconds for records that are called,
            // processed and finished; any other record adds 0. totalWait sums
            // CreateTime-to-StartTime seconds for records that are called and processed, whether
            // or not they are finished. The averages use NULL instead of 0 so AVG ignores the rows
            // that don't qualify. For example, finished times of 60 and 120 plus one unfinished
            // record give totalProcess 180 and avgProcess 90, whereas using 0 would have given 60.
            // TIMESTAMPDIFF counts whole seconds only.
            var query_sql = @"
SELECT DISTINCT
	SUM(

		IF (
			his.IsCall = 1
			AND his.IsProcessed = 1
			AND his.IsFinish = 1,
			TIMESTAMPDIFF(
				SECOND,
				StartTime,
				FinishTime
			),
			0
		)
	) AS 'totalProcess',
	SUM(

		IF (
			his.IsCall = 1
			AND his.IsProcessed = 1,
			TIMESTAMPDIFF(
				SECOND,
				CreateTime,
				StartTime
			),
			0
		)
	) AS 'totalWait',
	AVG(

		IF (
			his.IsCall = 1
			AND his.IsProcessed = 1
			AND his.IsFinish = 1,
			TIMESTAMPDIFF(
				SECOND,
				StartTime,
				FinishTime
			),
			NULL
		)
	) AS 'avgProcess',
	AVG(

		IF (
			his.IsCall = 1
			AND his.IsProcessed = 1,
			TIMESTAMPDIFF(
				SECOND,
				CreateTime,
				StartTime
			),
			NULL
		)
	) AS 'avgWait',
	his.WinName,
    his.WinID,
	win.WinNumber,
	GROUP_CONCAT( DISTINCT 
                  CASE WHEN UserName <> '' THEN UserName
		               ELSE NULL
		          END
	            ) AS 'users'
FROM
	queuerecordhis his
JOIN queuewin win ON his.WinID = win.WinID
WHERE
	FIND_IN_SET(win.WinID,@pWindows)
AND his.CreateTime BETWEEN @pStartTime AND @pEndTime
GROUP BY
	his.WinID".Replace('@', '?');

            MySqlCommand command = new MySqlCommand(query_sql, conn, trans);
            command.Parameters.Add(new MySqlParameter("pStartTime", startTime) { MySqlDbType = MySqlDbType.DateTime });
            command.Parameters.Add(new MySqlParameter("pEndTime", endTime) { MySqlDbType = MySqlDbType.DateTime });
            // This builds the same comma-joined window list as the count query, with the same
            // exact-match FIND_IN_SET rules.
            command.Parameters.Add(new MySqlParameter("pWindows", string.Join(",", windows)) { MySqlDbType = MySqlDbType.String });

            var result = new List<WindowStatisticTimeModel>();
            MySqlDataReader dataReader = command.ExecuteReader();

            try
            {
                while (dataReader.Read())
                {
                    WindowStatisticTimeModel instance = new WindowStatisticTimeModel();

                    instance.WinNumber = (string)GetValueByReaderFieldName(dataReader, "WinNumber", "string");
                    instance.WinID = (string)GetValueByReaderFieldName(dataReader, "WinID", "string");
                    instance.WinName = (string)GetValueByReaderFieldName(dataReader, "WinName", "string");
                    instance.Users = (string)GetValueByReaderFieldName(dataReader, "users", "string");

                    // The SUM results are DECIMAL, and so the (int) and (double) casts rely on the
                    // helper converting to exactly those types. avgProcess and avgWait are NULL
                    // when no record in the group qualifies, so the helper's handling of NULL
                    // decides those values.
                    instance.TotalProcessTime = (int)GetValueByReaderFieldName(dataReader, "totalProcess", "int");
                    instance.TotalWaitTime = (int)GetValueByReaderFieldName(dataReader, "totalWait", "int");
                    instance.AvgProcessTime = (double)GetValueByReaderFieldName(dataReader, "avgProcess", "double");
                    instance.AvgWaitTime = (double)GetValueByReaderFieldName(dataReader, "avgWait", "double");

                    result.Add(instance);
                }
            }
            finally
            {
                dataReader.Close();
                // The command is disposed after its reader, just as in the window count method.
                command.Dispose();
            }

            return result;
        }



        /// <summary>
        /// Calls the customer-handle monitor procedure with only the time range and maps each row
        /// into a Title and Value pair. Value is read as a double whatever numeric type the
        /// procedure returns, so the cast depends on the helper producing a boxed Double.
        /// </summary>
        public override List<MonitorStatisticModel> MonitorService_Customer_Handle(DateTime startTime, DateTime endTime)
        {
            // Like the statistics procedures, this runs on the shared connection and transaction,
            // and the command itself is not disposed here, only the reader.
            MySqlCommand command = new MySqlCommand("proc_queue_monitor_customer_handle", conn, trans);
            command.CommandType = CommandType.StoredProcedure;
            command.Parameters.Add(new MySqlParameter("pStartTime", startTime) { MySqlDbType = MySqlDbType.DateTime });
            command.Parameters.Add(new MySqlParameter("pEndTime", endTime) { MySqlDbType = MySqlDbType.DateTime });

            var result = new List<MonitorStatisticModel>();
            MySqlDataReader dataReader = command.ExecuteReader();
            try
            {
                while (dataReader.Read())
                {
                    var instance = new MonitorStatisticModel();

                    instance.Title = (string)GetValueByReaderFieldName(dataReader, "Title", "string");
                    instance.Value = (double)GetValueByReaderFieldName(dataReader, "Value", "double");

                    result.Add(instance);
                }
            }
            finally
            {
                dataReader.Close();
            }
            return result;
        }

        /// <summary>
        /// Same Title and Value flow as the customer-handle method, run against the customer ticket
        /// procedure.
        /// </summary>
        public override List<MonitorStatisticModel> MonitorService_Customer_Ticket(DateTime startTime, DateTime endTime)
        {
            MySqlCommand command = new MySqlCommand("proc_queue_monitor_customer_ticket", conn, trans);
            command.CommandType = CommandType.StoredProcedure;
            command.Parameters.Add(new MySqlParameter("pStartTime", startTime) { MySqlDbType = MySqlDbType.DateTime });
            command.Parameters.Add(new MySqlParameter("pEndTime", endTime) { MySqlDbType = MySqlDbType.DateTime });

            var result = new List<MonitorStatisticModel>();
            MySqlDataReader dataReader = command.ExecuteReader();
            try
            {
                while (dataReader.Read())
                {
                    var instance = new MonitorStatisticModel();

                    instance.Title = (string)GetValueByReaderFieldName(dataReader, "Title", "string");
                    instance.Value = (double)GetValueByReaderFieldName(dataReader, "Value", "double");

                    result.Add(instance);
                }
            }
            finally
            {
                dataReader.Close();
            }
            return result;
        }

        /// <summary>
        /// Same Title and Value flow, run against the procedure that returns processed counts per
        /// type.
        /// </summary>
        public override List<MonitorStatisticModel> MonitorService_Type_ProcessCount(DateTime startTime, DateTime endTime)
        {
            MySqlCommand command = new MySqlCommand("proc_queue_monitor_type_pcount", conn, trans);
            command.CommandType = CommandType.StoredProcedure;
            command.Parameters.Add(new MySqlParameter("pStartTime", startTime) { MySqlDbType = MySqlDbType.DateTime });
            command.Parameters.Add(new MySqlParameter("pEndTime", endTime) { MySqlDbType = MySqlDbType.DateTime });

            var result = new List<MonitorStatisticModel>();
            MySqlDataReader dataReader = command.ExecuteReader();
            try
            {
                while (dataReader.Read())
                {
                    var instance = new MonitorStatisticModel();

                    instance.Title = (string)GetValueByReaderFieldName(dataReader, "Title", "string");
                    instance.Value = (double)GetValueByReaderFieldName(dataReader, "Value", "double");

                    result.Add(instance);
                }
            }
            finally
            {
                dataReader.Close();
            }
            return result;
        }

        /// <summary>
        /// Same Title and Value flow, run against the procedure that returns processing time per
        /// type; each Value is taken as a double.
        /// </summary>
        public override List<MonitorStatisticModel> MonitorService_Type_ProcessTime(DateTime startTime, DateTime endTime)
        {
            MySqlCommand command = new MySqlCommand("proc_queue_monitor_type_ptime", conn, trans);
            command.CommandType = CommandType.StoredProcedure;
            command.Parameters.Add(new MySqlParameter("pStartTime", startTime) { MySqlDbType = MySqlDbType.DateTime });
            command.Parameters.Add(new MySqlParameter("pEndTime", endTime) { MySqlDbType = MySqlDbType.DateTime });

            var result = new List<MonitorStatisticModel>();
            MySqlDataReader dataReader = command.ExecuteReader();
            try
            {
                while (dataReader.Read())
                {
                    var instance = new MonitorStatisticModel();

                    instance.Title = (string)GetValueByReaderFieldName(dataReader, "Title", "string");
                    instance.Value = (double)GetValueByReaderFieldName(dataReader, "Value", "double");

                    result.Add(instance);
                }
            }
            finally
            {
                dataReader.Close();
            }
            return result;
        }

        /// <summary>
        /// Same Title and Value flow, run against the procedure that returns waiting counts per
        /// type.
        /// </summary>
        public override List<MonitorStatisticModel> MonitorService_Type_WaitCount(DateTime startTime, DateTime endTime)
        {
            MySqlCommand command = new MySqlCommand("proc_queue_monitor_type_wcount", conn, trans);
            command.CommandType = CommandType.StoredProcedure;
            command.Parameters.Add(new MySqlParameter("pStartTime", startTime) { MySqlDbType = MySqlDbType.DateTime });
            command.Parameters.Add(new MySqlParameter("pEndTime", endTime) { MySqlDbType = MySqlDbType.DateTime });

            var result = new List<MonitorStatisticModel>();
            MySqlDataReader dataReader = command.ExecuteReader();
            try
            {
                while (dataReader.Read())
                {
                    var instance = new MonitorStatisticModel();

                    instance.Title = (string)GetValueByReaderFieldName(dataReader, "Title", "string");
                    instance.Value = (double)GetValueByReaderFieldName(dataReader, "Value", "double");

                    result.Add(instance);
                }
            }
            finally
            {
                dataReader.Close();
            }
            return result;
        }

        /// <summary>
        /// Same Title and Value flow, run against the procedure that returns waiting time per type.
        /// </summary>
        public override List<MonitorStatisticModel> MonitorService_Type_WaitTime(DateTime startTime, DateTime endTime)
        {
            MySqlCommand command = new MySqlCommand("proc_queue_monitor_type_wtime", conn, trans);
            command.CommandType = CommandType.StoredProcedure;
            command.Parameters.Add(new MySqlParameter("pStartTime", startTime) { MySqlDbType = MySqlDbType.DateTime });
            command.Parameters.Add(new MySqlParameter("pEndTime", endTime) { MySqlDbType = MySqlDbType.DateTime });

            var result = new List<MonitorStatisticModel>();
            MySqlDataReader dataReader = command.ExecuteReader();
            try
            {
                while (dataReader.Read())
                {
                    var instance = new MonitorStatisticModel();

                    instance.Title = (string)GetValueByReaderFieldName(dataReader, "Title", "string");
                    instance.Value = (double)GetValueByReaderFieldName(dataReader, "Value", "double");

                    result.Add(instance);
                }
            }
            finally
            {
                dataReader.Close();
            }
            return result;
        }

        /// <summary>
        /// Same Title and Value flow, run against the per-user processing procedure; the result is
        /// one entry per row the procedure returns.
        /// </summary>
        public override List<MonitorStatisticModel> MonitorService_User_Process(DateTime startTime, DateTime endTime)
        {
            MySqlCommand command = new MySqlCommand("proc_queue_monitor_user_pcount", conn, trans);
            command.CommandType = CommandType.StoredProcedure;
            command.Parameters.Add(new MySqlParameter("pStartTime", startTime) { MySqlDbType = MySqlDbType.DateTime });
            command.Parameters.Add(new MySqlParameter("pEndTime", endTime) { MySqlDbType = MySqlDbType.DateTime });

            var result = new List<MonitorStatisticModel>();
            MySqlDataReader dataReader = command.ExecuteReader();
            try
            {
                while (dataReader.Read())
                {
                    var instance = new MonitorStatisticModel();

                    instance.Title = (string)GetValueByReaderFieldName(dataReader, "Title", "string");
                    instance.Value = (double)GetValueByReaderFieldName(dataReader, "Value", "double");

                    result.Add(instance);
                }
            }
            finally
            {
                dataReader.Close();
            }
            return result;
        }

        /// <summary>
        /// Same Title and Value flow, run against the evaluation procedure. As in every method
        /// here, the reader is closed in finally so later calls can use the shared connection.
        /// </summary>
        public override List<MonitorStatisticModel> MonitorService_Evaluation(DateTime startTime, DateTime endTime)
        {
            MySqlCommand command = new MySqlCommand("proc_queue_monitor_evaluation", conn, trans);
            command.CommandType = CommandType.StoredProcedure;
            command.Parameters.Add(new MySqlParameter("pStartTime", startTime) { MySqlDbType = MySqlDbType.DateTime });
            command.Parameters.Add(new MySqlParameter("pEndTime", endTime) { MySqlDbType = MySqlDbType.DateTime });

            var result = new List<MonitorStatisticModel>();
            MySqlDataReader dataReader = command.ExecuteReader();
            try
            {
                while (dataReader.Read())
                {
                    var instance = new MonitorStatisticModel();

                    instance.Title = (string)GetValueByReaderFieldName(dataReader, "Title", "string");
                    instance.Value = (double)GetValueByReaderFieldName(dataReader, "Value", "double");

                    result.Add(instance);
                }
            }
            finally
            {
                dataReader.Close();
            }
            return result;
        }
        #endregion

        #endregion
    }
}
