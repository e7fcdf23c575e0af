/*
 * Provides the monitoring and statistics reads of MySqlObjectProxy over the queue tables. Every
 * monitoring query counts only records whose CreateTime falls on the database server's current
 * day. Window monitoring builds one row per queuewin entry from correlated subqueries over
 * QueueRecordHis, wrapped in a derived table so the caller's filter and sort can use computed
 * columns; a companion method repeats that inner query to count rows for paging. Scalar methods
 * return today's counts and wait or processing times in seconds, with NULL aggregates mapped to 0.
 * The history list labels each record's state from its IsCall, IsProcessed and IsFinish flags, and
 * the customer statistics call stored procedures that return Title and Count rows.
 */
using System;
using System.Linq;
using System.Text;
using System.Collections.Generic;
using System.Data;
using System.Text.RegularExpressions;
using System.Data.SqlClient;

using NLog;
using System.Data.Odbc;
using MySql.Data;
using MySql.Data.MySqlClient;

namespace Queue.Helper
{
    public partial class MySqlObjectProxy : ObjectProxy
    {
        #region monitoring service
        public override List<WindowMonitoringModel> MonitoringService_GetWindowMonitoring(int start, int limit, string sort, string direction, string filter)
        {

            StringBuilder sb = new StringBuilder();

            // The inner SELECT computes per-window values. The outer SELECT * FROM (...) AS temp
            // exposes them as plain columns, so the filter and sort can name State or AvgWaitTime
            // directly.
            sb.Append(@"SELECT * FROM ( SELECT `WinNumber`,`WinName`, ");
            // CASE branches are tried in order. A window is free when it has no unfinished record
            // today, and processing when at least one of those is called and processed. It is
            // calling when the count of called but unprocessed ones is non-zero, since MySQL
            // treats a non-zero number as true, and none otherwise. A window whose only unfinished
            // record has IsCall=0 fails every test and falls through to none.
            sb.Append(" (CASE  ");
            sb.Append(" WHEN  ");
            // Day matching compares CreateTime and now() as yyyy-mm-dd text, so only records
            // created on the server's current calendar day are counted. Every "today" query in
            // this file uses the same test.
            sb.Append(" (SELECT COUNT(*) FROM `QueueRecordHis` WHERE DATE_FORMAT(`CreateTime`,'%Y-%m-%d')= DATE_FORMAT(now(),'%Y-%m-%d') AND `IsFinish`=0 AND `QueueRecordHis`.`WinID`=`queuewin`.`WinID`) < 1 ");
            sb.Append(" THEN 'free'  ");
            sb.Append(" WHEN  ");
            sb.Append(" (SELECT COUNT(*) FROM `QueueRecordHis` WHERE DATE_FORMAT(`CreateTime`,'%Y-%m-%d')= DATE_FORMAT(now(),'%Y-%m-%d') AND `IsCall` = 1 AND `IsProcessed`=1 AND `IsFinish`=0 AND `QueueRecordHis`.`WinID`=`queuewin`.`WinID`) >= 1  ");
            sb.Append(" THEN 'processing'  ");
            sb.Append(" WHEN  ");
            sb.Append(" (SELECT COUNT(*) FROM `QueueRecordHis` WHERE DATE_FORMAT(`CreateTime`,'%Y-%m-%d')= DATE_FORMAT(now(),'%Y-%m-%d') AND `IsCall` = 1 AND `IsProcessed`=0 AND `IsFinish`=0 AND `QueueRecordHis`.`WinID`=`queuewin`.`WinID`)  ");
            sb.Append(" THEN 'calling'  ");
            sb.Append(" ELSE 'none' END)  ");
            sb.Append(" AS `State` , ");
            sb.Append(" (SELECT COUNT(*) FROM `QueueRecordHis` WHERE DATE_FORMAT(`CreateTime`,'%Y-%m-%d')= DATE_FORMAT(now(),'%Y-%m-%d') AND `IsFinish`=1 AND `QueueRecordHis`.`WinID`=`queuewin`.`WinID`)  ");
            sb.Append(" AS `TotalCount`, ");
            // Wait time is the number of seconds from CreateTime to CallTime: created 09:00:00 and
            // called 09:05:30 gives 330. AVG and MAX yield NULL for a window with no called record
            // today.
            sb.Append(" (SELECT AVG(TIMESTAMPDIFF(SECOND,`CreateTime`,`CallTime`)) AS `Time` FROM `QueueRecordHis` WHERE DATE_FORMAT(`CreateTime`,'%Y-%m-%d')= DATE_FORMAT(now(),'%Y-%m-%d') AND `IsCall` = 1 AND `QueueRecordHis`.`WinID`=`queuewin`.`WinID`)  ");
            sb.Append(" AS `AvgWaitTime`, ");
            sb.Append(" (SELECT MAX(TIMESTAMPDIFF(SECOND,`CreateTime`,`CallTime`)) AS `Time` FROM `QueueRecordHis` WHERE DATE_FORMAT(`CreateTime`,'%Y-%m-%d')= DATE_FORMAT(now(),'%Y-%m-%d') AND `IsCall` = 1 AND `QueueRecordHis`.`WinID`=`queuewin`.`WinID`)  ");
            sb.Append(" AS `MaxWaitTime`, ");
            // Processing time runs from StartTime to FinishTime and uses only records with all
            // three flags set to 1.
            sb.Append(" (SELECT AVG(TIMESTAMPDIFF(SECOND,`StartTime`,`FinishTime`)) AS `Time` FROM `QueueRecordHis` WHERE DATE_FORMAT(`CreateTime`,'%Y-%m-%d')= DATE_FORMAT(now(),'%Y-%m-%d') AND `IsCall` = 1 AND `IsProcessed`=1 AND `IsFinish`=1 AND `QueueRecordHis`.`WinID`=`queuewin`.`WinID`) ");
            sb.Append(" AS `AvgProcessTime`, ");
            sb.Append(" (SELECT MAX(TIMESTAMPDIFF(SECOND,`StartTime`,`FinishTime`)) AS `Time` FROM `QueueRecordHis` WHERE DATE_FORMAT(`CreateTime`,'%Y-%m-%d')= DATE_FORMAT(now(),'%Y-%m-%d') AND `IsCall` = 1 AND `IsProcessed`=1 AND `IsFinish`=1 AND `QueueRecordHis`.`WinID`=`queuewin`.`WinID`)  ");
            sb.Append(" AS `MaxProcessTime` ");
            sb.Append(" FROM `queuewin` ) AS temp ");

            // build the filter string.
            if (!string.IsNullOrEmpty(filter))
            {
                // Same filter handling as the other paged queries: raw SQL text whose leading
                // lowercase "and" is removed. It applies to the outer query, so it can test
                // computed columns.
                filter = filter.TrimStart();
                if (filter.StartsWith("and"))
                {
                    filter = filter.Substring(3);
                }
                sb.Append("WHERE " + filter);
            }

            // build the order string.
            if (!string.IsNullOrEmpty(sort) && Regex.IsMatch(sort, @"^`?[A-Za-z0-9_]+`?$"))
            {
                // Sort is used only when it is a single column name, optionally in backticks.
                // "WinName" passes, while "WinName desc" fails the pattern and no ORDER BY is
                // added. direction becomes DESC only for a case-insensitive "desc"; any other
                // value, null included, gives ASC.
                direction = string.Equals(direction, "DESC", StringComparison.OrdinalIgnoreCase) ? "DESC" : "ASC";
                sb.Append(string.Format(" ORDER BY {0} {1} ", sort, direction));
            }

            // build the limit string.
            sb.Append(string.Format(" LIMIT {0},{1}", start, limit));

            // All @ characters, including any in the filter, are changed to ?; no parameters are
            // bound.
            MySqlCommand mySqlCmd = new MySqlCommand(sb.ToString().Replace("@", "?"), conn, trans);

            List<WindowMonitoringModel> resultList = new List<WindowMonitoringModel>();
            using (MySqlDataReader reader = mySqlCmd.ExecuteReader())
            {
                while (reader.Read())
                {
                    WindowMonitoringModel model = new WindowMonitoringModel();
                    model.WinNumber = (string)GetValueByReaderFieldName(reader, "WinNumber", "string");
                    model.WinName = (string)GetValueByReaderFieldName(reader, "WinName", "string");
                    model.State = (string)GetValueByReaderFieldName(reader, "State", "string");
                    model.AvgWaitTime = (int)GetValueByReaderFieldName(reader, "AvgWaitTime", "int");
                    model.MaxWaitTime = (int)GetValueByReaderFieldName(reader, "MaxWaitTime", "int");
                    model.AvgProcessTime = (int)GetValueByReaderFieldName(reader, "AvgProcessTime", "int");
                    model.MaxProcessTime = (int)GetValueByReaderFieldName(reader, "MaxProcessTime", "int");

                    resultList.Add(model);
                }
            }

            return resultList;
        }

        /// <summary>
        /// Must repeat exactly the inner query and filter handling of
        /// MonitoringService_GetWindowMonitoring, so the count matches the rows the paged query can
        /// return. No ORDER BY or LIMIT is applied here.
        /// </summary>
        public override int MonitoringService_GetWindowMonitoringCount(string filter)
        {
            StringBuilder sb = new StringBuilder();

            sb.Append(@"SELECT COUNT(*) FROM ( SELECT `WinNumber`,`WinName`, ");
            sb.Append(" (CASE  ");
            sb.Append(" WHEN  ");
            sb.Append(" (SELECT COUNT(*) FROM `QueueRecordHis` WHERE DATE_FORMAT(`CreateTime`,'%Y-%m-%d')= DATE_FORMAT(now(),'%Y-%m-%d') AND `IsFinish`=0 AND `QueueRecordHis`.`WinID`=`queuewin`.`WinID`) < 1 ");
            sb.Append(" THEN 'free'  ");
            sb.Append(" WHEN  ");
            sb.Append(" (SELECT COUNT(*) FROM `QueueRecordHis` WHERE DATE_FORMAT(`CreateTime`,'%Y-%m-%d')= DATE_FORMAT(now(),'%Y-%m-%d') AND `IsCall` = 1 AND `IsProcessed`=1 AND `IsFinish`=0 AND `QueueRecordHis`.`WinID`=`queuewin`.`WinID`) >= 1  ");
            sb.Append(" THEN 'processing'  ");
            sb.Append(" WHEN  ");
            sb.Append(" (SELECT COUNT(*) FROM `QueueRecordHis` WHERE DATE_FORMAT(`CreateTime`,'%Y-%m-%d')= DATE_FORMAT(now(),'%Y-%m-%d') AND `IsCall` = 1 AND `IsProcessed`=0 AND `IsFinish`=0 AND `QueueRecordHis`.`WinID`=`queuewin`.`WinID`)  ");
            sb.Append(" THEN 'calling'  ");
            sb.Append(" ELSE 'none' END)  ");
            sb.Append(" AS `State` , ");
            sb.Append(" (SELECT COUNT(*) FROM `QueueRecordHis` WHERE DATE_FORMAT(`CreateTime`,'%Y-%m-%d')= DATE_FORMAT(now(),'%Y-%m-%d') AND `IsFinish`=1 AND `QueueRecordHis`.`WinID`=`queuewin`.`WinID`)  ");
            sb.Append(" AS `TotalCount`, ");
            sb.Append(" (SELECT AVG(TIMESTAMPDIFF(SECOND,`CreateTime`,`CallTime`)) AS `Time` FROM `QueueRecordHis` WHERE DATE_FORMAT(`CreateTime`,'%Y-%m-%d')= DATE_FORMAT(now(),'%Y-%m-%d') AND `IsCall` = 1 AND `QueueRecordHis`.`WinID`=`queuewin`.`WinID`)  ");
            sb.Append(" AS `AvgWaitTime`, ");
            sb.Append(" (SELECT MAX(TIMESTAMPDIFF(SECOND,`CreateTime`,`CallTime`)) AS `Time` FROM `QueueRecordHis` WHERE DATE_FORMAT(`CreateTime`,'%Y-%m-%d')= DATE_FORMAT(now(),'%Y-%m-%d') AND `IsCall` = 1 AND `QueueRecordHis`.`WinID`=`queuewin`.`WinID`)  ");
            sb.Append(" AS `MaxWaitTime`, ");
            sb.Append(" (SELECT AVG(TIMESTAMPDIFF(SECOND,`StartTime`,`FinishTime`)) AS `Time` FROM `QueueRecordHis` WHERE DATE_FORMAT(`CreateTime`,'%Y-%m-%d')= DATE_FORMAT(now(),'%Y-%m-%d') AND `IsCall` = 1 AND `IsProcessed`=1 AND `IsFinish`=1 AND `QueueRecordHis`.`WinID`=`queuewin`.`WinID`) ");
            sb.Append(" AS `AvgProcessTime`, ");
            sb.Append(" (SELECT MAX(TIMESTAMPDIFF(SECOND,`StartTime`,`FinishTime`)) AS `Time` FROM `QueueRecordHis` WHERE DATE_FORMAT(`CreateTime`,'%Y-%m-%d')= DATE_FORMAT(now(),'%Y-%m-%d') AND `IsCall` = 1 AND `IsProcessed`=1 AND `IsFinish`=1 AND `QueueRecordHis`.`WinID`=`queuewin`.`WinID`)  ");
            sb.Append(" AS `MaxProcessTime` ");
            sb.Append(" FROM `queuewin` ) AS temp ");

            // build the filter string.
            if (!string.IsNullOrEmpty(filter))
            {
                filter = filter.TrimStart();
                if (filter.StartsWith("and"))
                {
                    filter = filter.Substring(3);
                }
                sb.Append("WHERE " + filter);
            }

            MySqlCommand mySqlCmd = new MySqlCommand(sb.ToString().Replace("@", "?"), conn, trans);

            // COUNT(*) always returns one non-null value, so the conversion never receives DBNull.
            return Convert.ToInt32(mySqlCmd.ExecuteScalar());
        }

        public override int MonitoringService_GetTotalCount()
        {
            StringBuilder sb = new StringBuilder();

            // UNION ALL keeps both counts even when they are equal. With 5 rows in each table,
            // UNION would merge them into a single 5 and the sum would be 5, while UNION ALL sums
            // to 10. SUM comes back as a decimal and is converted to int.
            sb.Append(@" SELECT SUM(`count`) as `TotalCount` FROM ( ");
            sb.Append(@" SELECT COUNT(*) AS `count` FROM `QueueRecord`  ");
            sb.Append(@" WHERE DATE_FORMAT(`CreateTime`,'%Y-%m-%d')= DATE_FORMAT(now(),'%Y-%m-%d') ");
            sb.Append(@" UNION ALL ");
            sb.Append(@" SELECT COUNT(*) AS `count` FROM `QueueRecordHis` ");
            sb.Append(@" WHERE DATE_FORMAT(`CreateTime`,'%Y-%m-%d')= DATE_FORMAT(now(),'%Y-%m-%d') ");
            sb.Append(" ) AS temp ");

            MySqlCommand mySqlCmd = new MySqlCommand(sb.ToString().Replace("@", "?"), conn, trans);

            return Convert.ToInt32(mySqlCmd.ExecuteScalar());
        }

        public override int MonitoringService_GetWaitingCount()
        {
            StringBuilder sb = new StringBuilder();

            // Counts today's rows in QueueRecord only; QueueRecordHis is not consulted here.
            sb.Append(@" SELECT COUNT(*) FROM `QueueRecord` WHERE DATE_FORMAT(`CreateTime`,'%Y-%m-%d')= DATE_FORMAT(now(),'%Y-%m-%d') ");

            MySqlCommand mySqlCmd = new MySqlCommand(sb.ToString().Replace("@", "?"), conn, trans);

            return Convert.ToInt32(mySqlCmd.ExecuteScalar());
        }

        /// <summary>
        /// The four counters that follow split today's called records in QueueRecordHis by
        /// IsProcessed and IsFinish: 0/0 calling, 1/0 processing, 1/1 finished, and 0/1 timeout.
        /// These match the labels in StatisticsService_QueueRecordHis.
        /// </summary>
        public override int MonitoringService_GetCallingCount()
        {
            StringBuilder sb = new StringBuilder();

            sb.Append(@" SELECT COUNT(*) FROM `QueueRecordHis` WHERE DATE_FORMAT(`CreateTime`,'%Y-%m-%d')= DATE_FORMAT(now(),'%Y-%m-%d') AND `IsCall`=1 AND `IsProcessed`=0 AND `IsFinish`=0 ");

            MySqlCommand mySqlCmd = new MySqlCommand(sb.ToString().Replace("@", "?"), conn, trans);
            return Convert.ToInt32(mySqlCmd.ExecuteScalar());
        }

        public override int MonitoringService_GetProcessingCount()
        {
            StringBuilder sb = new StringBuilder();

            // Called and processed but not yet finished.
            sb.Append(@" SELECT COUNT(*) FROM `QueueRecordHis` WHERE DATE_FORMAT(`CreateTime`,'%Y-%m-%d')= DATE_FORMAT(now(),'%Y-%m-%d') AND `IsCall`=1 AND `IsProcessed`=1 AND `IsFinish`=0 ");

            MySqlCommand mySqlCmd = new MySqlCommand(sb.ToString().Replace("@", "?"), conn, trans);
            return Convert.ToInt32(mySqlCmd.ExecuteScalar());
        }

        public override int MonitoringService_GetFinishedCount()
        {
            StringBuilder sb = new StringBuilder();

            // Called, processed and finished; the same set is used by
            // MonitoringService_AvgProcessTime and MonitoringService_MaxProcessTime.
            sb.Append(@" SELECT COUNT(*) FROM `QueueRecordHis` WHERE DATE_FORMAT(`CreateTime`,'%Y-%m-%d')= DATE_FORMAT(now(),'%Y-%m-%d') AND `IsCall`=1 AND `IsProcessed`=1 AND `IsFinish`=1 ");

            MySqlCommand mySqlCmd = new MySqlCommand(sb.ToString().Replace("@", "?"), conn, trans);
            return Convert.ToInt32(mySqlCmd.ExecuteScalar());
        }

        public override int MonitoringService_GetTimeoutCount()
        {
            StringBuilder sb = new StringBuilder();

            // Finished without ever being processed after the call.
            sb.Append(@" SELECT COUNT(*) FROM `QueueRecordHis` WHERE DATE_FORMAT(`CreateTime`,'%Y-%m-%d')= DATE_FORMAT(now(),'%Y-%m-%d') AND `IsCall`=1 AND `IsProcessed`=0 AND `IsFinish`=1 ");

            MySqlCommand mySqlCmd = new MySqlCommand(sb.ToString().Replace("@", "?"), conn, trans);
            return Convert.ToInt32(mySqlCmd.ExecuteScalar());
        }

        public override int MonitoringService_AvgWaitTime()
        {
            StringBuilder sb = new StringBuilder();

            // Averages the seconds from creation to call over every record called today, across
            // all windows.
            sb.Append(@" SELECT AVG(TIMESTAMPDIFF(SECOND,`CreateTime`,`CallTime`)) as `Time` FROM `QueueRecordHis` WHERE DATE_FORMAT(`CreateTime`,'%Y-%m-%d')= DATE_FORMAT(now(),'%Y-%m-%d') AND `IsCall` = 1 ");

            MySqlCommand mySqlCmd = new MySqlCommand(sb.ToString().Replace("@", "?"), conn, trans);

            object count = mySqlCmd.ExecuteScalar();
            // AVG over no rows is NULL, which arrives as DBNull and is returned as 0. Otherwise
            // the decimal average is rounded by Convert.ToInt32 to the nearest integer, with ties
            // going to the even number: 330.5 gives 330 and 331.5 gives 332.
            if (count == null || count == DBNull.Value)
            {
                return 0;
            }
            else
            {
                return Convert.ToInt32(count);
            }
        }

        public override int MonitoringService_MaxWaitTime()
        {
            StringBuilder sb = new StringBuilder();

            sb.Append(@" SELECT MAX(TIMESTAMPDIFF(SECOND,`CreateTime`,`CallTime`)) as `Time` FROM `QueueRecordHis` WHERE DATE_FORMAT(`CreateTime`,'%Y-%m-%d')= DATE_FORMAT(now(),'%Y-%m-%d') AND `IsCall` = 1 ");

            MySqlCommand mySqlCmd = new MySqlCommand(sb.ToString().Replace("@", "?"), conn, trans);

            object count = mySqlCmd.ExecuteScalar();
            // MAX is NULL when no record was called today, and that case returns 0.
            if (count == null || count == DBNull.Value)
            {
                return 0;
            }
            else
            {
                return Convert.ToInt32(count);
            }
        }

        public override int MonitoringService_AvgProcessTime()
        {
            StringBuilder sb = new StringBuilder();

            // Averages StartTime to FinishTime in seconds over records with all three flags set;
            // the result is rounded like the average wait time.
            sb.Append(@" SELECT AVG(TIMESTAMPDIFF(SECOND,`StartTime`,`FinishTime`)) as `Time` FROM `QueueRecordHis` WHERE DATE_FORMAT(`CreateTime`,'%Y-%m-%d')= DATE_FORMAT(now(),'%Y-%m-%d') AND `IsCall` = 1 AND `IsProcessed`=1 AND `IsFinish`=1 ");

            MySqlCommand mySqlCmd = new MySqlCommand(sb.ToString().Replace("@", "?"), conn, trans);

            object count = mySqlCmd.ExecuteScalar();
            if (count == null || count == DBNull.Value)
            {
                return 0;
            }
            else
            {
                return Convert.ToInt32(count);
            }
        }

        public override int MonitoringService_MaxProcessTime()
        {
            StringBuilder sb = new StringBuilder();

            sb.Append(@" SELECT MAX(TIMESTAMPDIFF(SECOND,`StartTime`,`FinishTime`)) as `Time` FROM `QueueRecordHis` WHERE DATE_FORMAT(`CreateTime`,'%Y-%m-%d')= DATE_FORMAT(now(),'%Y-%m-%d') AND `IsCall` = 1 AND `IsProcessed`=1 AND `IsFinish`=1 ");

            MySqlCommand mySqlCmd = new MySqlCommand(sb.ToString().Replace("@", "?"), conn, trans);

            object count = mySqlCmd.ExecuteScalar();
            // MAX is NULL when nothing has finished today, and that case returns 0.
            if (count == null || count == DBNull.Value)
            {
                return 0;
            }
            else
            {
                return Convert.ToInt32(count);
            }
        }
        #endregion


        #region statistics service
        public override List<QueueRecordHisModel> StatisticsService_QueueRecordHis(int start, int limit, string sort, string direction, string filter)
        {
            StringBuilder sb = new StringBuilder();

            // Reads the whole QueueRecordHis table, not only today's records, and derives State
            // from the three flags. Combinations not listed, such as IsCall=0 with IsFinish=1,
            // become none.
            sb.Append(" SELECT * FROM (  SELECT `ID`,`Queue`,`TypeID`,`TypeName`,`CreateTime`, ");
            sb.Append(" (CASE  ");
            sb.Append(" WHEN (`IsCall`=0 AND `IsProcessed`=0 AND `IsFinish`=0) THEN 'abandon' ");
            sb.Append(" WHEN (`IsCall`=1 AND `IsProcessed`=0 AND `IsFinish`=0) THEN 'calling'  ");
            sb.Append(" WHEN (`IsCall`=1 AND `IsProcessed`=1 AND `IsFinish`=0) THEN 'processing'  ");
            sb.Append(" WHEN (`IsCall`=1 AND `IsProcessed`=1 AND `IsFinish`=1) THEN 'finished'  ");
            sb.Append(" WHEN (`IsCall`=1 AND `IsProcessed`=0 AND `IsFinish`=1) THEN 'timeout'  ");
            sb.Append(" ELSE 'none' END) AS `State`, ");
            sb.Append(" `CallTime`, ");
            // ProcessWindowNumber is looked up per row in queuewin. No matching window gives NULL,
            // and more than one queuewin row with the same WinID makes MySQL raise an error for
            // this scalar subquery.
            sb.Append(" (SELECT `WinNumber` FROM `queuewin`  ");
            sb.Append(" WHERE `WinID` = `QueueRecordHis`.`WinID`)  ");
            sb.Append(" AS `ProcessWindowNumber`, ");
            sb.Append(" `UserID`,`UserName`,`StartTime` ,`ProcessTime`,`FinishTime`   ");
            sb.Append(" FROM `QueueRecordHis` ) AS temp ");

            // build the filter string.
            if (!string.IsNullOrEmpty(filter))
            {
                // The filter is raw SQL on the outer query, so it can test State or
                // ProcessWindowNumber; a leading lowercase "and" is removed.
                filter = filter.TrimStart();
                if (filter.StartsWith("and"))
                {
                    filter = filter.Substring(3);
                }
                sb.Append(" WHERE " + filter);
            }

            // build the order string.
            if (!string.IsNullOrEmpty(sort) && Regex.IsMatch(sort, @"^`?[A-Za-z0-9_]+`?$"))
            {
                // Same sort and direction rules as the window monitoring query: one column name
                // only, and DESC only for a case-insensitive "desc".
                direction = string.Equals(direction, "DESC", StringComparison.OrdinalIgnoreCase) ? "DESC" : "ASC";
                sb.Append(string.Format(" ORDER BY {0} {1} ", sort, direction));
            }

            // build the limit string.
            sb.Append(string.Format(" LIMIT {0},{1} ", start, limit));

            MySqlCommand mySqlCmd = new MySqlCommand(sb.ToString().Replace("@", "?"), conn, trans);

            List<QueueRecordHisModel> resultList = new List<QueueRecordHisModel>();
            using (MySqlDataReader reader = mySqlCmd.ExecuteReader())
            {
                while (reader.Read())
                {
                    QueueRecordHisModel model = new QueueRecordHisModel();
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
                    resultList.Add(model);
                }
            }

            return resultList;
        }

        /// <summary>
        /// Counts the same derived rows under the same filter handling as
        /// StatisticsService_QueueRecordHis, for paging. The two inner queries must change together
        /// or totals and pages will disagree.
        /// </summary>
        public override int StatisticsService_GetQueueRecordHisCount(string filter)
        {
            StringBuilder sb = new StringBuilder();

            sb.Append(" SELECT COUNT(*) FROM ( SELECT `ID`,`Queue`,`TypeID`,`TypeName`,`CreateTime`, ");
            sb.Append(" (CASE  ");
            sb.Append(" WHEN (`IsCall`=0 AND `IsProcessed`=0 AND `IsFinish`=0) THEN 'abandon' ");
            sb.Append(" WHEN (`IsCall`=1 AND `IsProcessed`=0 AND `IsFinish`=0) THEN 'calling'  ");
            sb.Append(" WHEN (`IsCall`=1 AND `IsProcessed`=1 AND `IsFinish`=0) THEN 'processing'  ");
            sb.Append(" WHEN (`IsCall`=1 AND `IsProcessed`=1 AND `IsFinish`=1) THEN 'finished'  ");
            sb.Append(" WHEN (`IsCall`=1 AND `IsProcessed`=0 AND `IsFinish`=1) THEN 'timeout'  ");
            sb.Append(" ELSE 'none' END) AS `State`, ");
            sb.Append(" `CallTime`, ");
            sb.Append(" (SELECT `WinNumber` FROM `queuewin`  ");
            sb.Append(" WHERE `WinID` = `QueueRecordHis`.`WinID`)  ");
            sb.Append(" AS `ProcessWindowNumber`, ");
            sb.Append(" `UserID`,`UserName`,`StartTime` ,`ProcessTime`,`FinishTime`   ");
            sb.Append(" FROM `QueueRecordHis` ) AS temp ");

            // build the filter string.
            if (!string.IsNullOrEmpty(filter))
            {
                filter = filter.TrimStart();
                if (filter.StartsWith("and"))
                {
                    filter = filter.Substring(3);
                }
                sb.Append("WHERE " + filter);
            }

            MySqlCommand mySqlCmd = new MySqlCommand(sb.ToString().Replace("@", "?"), conn, trans);

            return Convert.ToInt32(mySqlCmd.ExecuteScalar());
        }

        // customer time statistics 
        public override List<CommonStatisticModel> StatisticsService_CustomerYear(DateTime startTime, DateTime endTime)
        {
            // Runs a stored procedure by name. With CommandType.StoredProcedure, the parameter
            // names pStartTime and pEndTime must match the procedure's own parameter names.
            MySqlCommand mySqlCmd = new MySqlCommand("proc_queue_statistic_customer_year", conn, trans);

            mySqlCmd.CommandType = CommandType.StoredProcedure;

            // Both bounds are sent as DATETIME; how they limit the range is decided inside the
            // procedure.
            MySqlParameter param0 = new MySqlParameter("pStartTime", startTime);
            param0.MySqlDbType = MySqlDbType.DateTime;
            mySqlCmd.Parameters.Add(param0);

            MySqlParameter param1 = new MySqlParameter("pEndTime", endTime);
            param1.MySqlDbType = MySqlDbType.DateTime;
            mySqlCmd.Parameters.Add(param1);

            List<CommonStatisticModel> resultList = new List<CommonStatisticModel>();
            using (MySqlDataReader reader = mySqlCmd.ExecuteReader())
            {
                while (reader.Read())
                {
                    // Each returned row must supply a Title and a Count column; Count is cast to
                    // int, so its type hint must produce an int.
                    CommonStatisticModel model = new CommonStatisticModel();
                    model.Title = (string)GetValueByReaderFieldName(reader, "Title", "string");
                    model.Count= (int)GetValueByReaderFieldName(reader, "Count", "int");

                    resultList.Add(model);
                }
            }

            return resultList;
        }

        /// <summary>
        /// Same pattern as StatisticsService_CustomerYear but calling the month procedure. The four
        /// customer statistics methods differ only in the procedure name.
        /// </summary>
        public override List<CommonStatisticModel> StatisticsService_CustomerMonth(DateTime startTime, DateTime endTime)
        {
            MySqlCommand mySqlCmd = new MySqlCommand("proc_queue_statistic_customer_month", conn, trans);

            mySqlCmd.CommandType = CommandType.StoredProcedure;

            MySqlParameter param0 = new MySqlParameter("pStartTime", startTime);
            param0.MySqlDbType = MySqlDbType.DateTime;
            mySqlCmd.Parameters.Add(param0);

            MySqlParameter param1 = new MySqlParameter("pEndTime", endTime);
            param1.MySqlDbType = MySqlDbType.DateTime;
            mySqlCmd.Parameters.Add(param1);

            List<CommonStatisticModel> resultList = new List<CommonStatisticModel>();
            using (MySqlDataReader reader = mySqlCmd.ExecuteReader())
            {
                while (reader.Read())
                {
                    CommonStatisticModel model = new CommonStatisticModel();
                    model.Title = (string)GetValueByReaderFieldName(reader, "Title", "string");
                    model.Count = (int)GetValueByReaderFieldName(reader, "Count", "int");

                    resultList.Add(model);
                }
            }

            return resultList;
        }

        /// <summary>
        /// Same pattern with the day procedure; the result rows are mapped the same way.
        /// </summary>
        public override List<CommonStatisticModel> StatisticsService_CustomerDay(DateTime startTime, DateTime endTime)
        {
            MySqlCommand mySqlCmd = new MySqlCommand("proc_queue_statistic_customer_day", conn, trans);

            mySqlCmd.CommandType = CommandType.StoredProcedure;

            MySqlParameter param0 = new MySqlParameter("pStartTime", startTime);
            param0.MySqlDbType = MySqlDbType.DateTime;
            mySqlCmd.Parameters.Add(param0);

            MySqlParameter param1 = new MySqlParameter("pEndTime", endTime);
            param1.MySqlDbType = MySqlDbType.DateTime;
            mySqlCmd.Parameters.Add(param1);

            List<CommonStatisticModel> resultList = new List<CommonStatisticModel>();
            using (MySqlDataReader reader = mySqlCmd.ExecuteReader())
            {
                while (reader.Read())
                {
                    CommonStatisticModel model = new CommonStatisticModel();
                    model.Title = (string)GetValueByReaderFieldName(reader, "Title", "string");
                    model.Count = (int)GetValueByReaderFieldName(reader, "Count", "int");

                    resultList.Add(model);
                }
            }

            return resultList;
        }

        /// <summary>
        /// Same pattern with the weekday procedure; the result rows are mapped the same way.
        /// </summary>
        public override List<CommonStatisticModel> StatisticsService_CustomerWeekday(DateTime startTime, DateTime endTime)
        {
            MySqlCommand mySqlCmd = new MySqlCommand("proc_queue_statistic_customer_weekday", conn, trans);

            mySqlCmd.CommandType = CommandType.StoredProcedure;

            MySqlParameter param0 = new MySqlParameter("pStartTime", startTime);
            param0.MySqlDbType = MySqlDbType.DateTime;
            mySqlCmd.Parameters.Add(param0);

            MySqlParameter param1 = new MySqlParameter("pEndTime", endTime);
            param1.MySqlDbType = MySqlDbType.DateTime;
            mySqlCmd.Parameters.Add(param1);

            List<CommonStatisticModel> resultList = new List<CommonStatisticModel>();
            using (MySqlDataReader reader = mySqlCmd.ExecuteReader())
            {
                while (reader.Read())
                {
                    CommonStatisticModel model = new CommonStatisticModel();
                    model.Title = (string)GetValueByReaderFieldName(reader, "Title", "string");
                    model.Count = (int)GetValueByReaderFieldName(reader, "Count", "int");

                    resultList.Add(model);
                }
            }

            return resultList;
        }

        #endregion
    }
}
