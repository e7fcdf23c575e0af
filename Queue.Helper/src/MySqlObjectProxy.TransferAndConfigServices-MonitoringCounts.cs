/*
 * Runs the MySQL queries behind queue history lookup, transfer-record archiving, print and system
 * config reads, and the live monitoring screens. Every method builds SQL text, turns each "@name"
 * placeholder into "?name", and runs it on the shared conn and trans fields, so every call joins
 * whatever transaction the proxy holds. The monitoring list and count methods come in pairs that
 * build the same derived table and apply the same filter text. Today's data is picked by comparing
 * the date of CreateTime with the date of NOW(). The per-state counters at the end use the same
 * flag combinations as the CASE in the queue monitor.
 */
using System;
using MySql.Data.MySqlClient;
using System.Data.Common;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;

namespace Queue.Helper
{
    /// <summary>
    /// MySql对象代理
    /// </summary>
    public partial class MySqlObjectProxy:ObjectProxy
    {

        /// <summary>
        /// Returns today's history rows with IsCall=1, IsProcessed=0 and IsFinish=1, the flag set
        /// the queue monitor labels 'timeout', that also have a matching queuewin row. Each
        /// non-empty argument adds a substring LIKE test inside the EXISTS. A null or empty
        /// argument drops its test, so with both empty any row with a matching window passes.
        /// </summary>
        public  override List<queuerecordhis> QueueRecordHisService_GetPassListByDeviceId(string shownumID, string ledid)
        {
            // "AND 1=1" lets each optional condition begin with AND, whether or not another one
            // came before it.
            StringBuilder commandText = new StringBuilder(@"
SELECT
	*
FROM
	queuerecordhis his
WHERE
	EXISTS (
		SELECT
			*
		FROM
			queuewin win
		WHERE
			his.WinID = win.WinID
        AND 1=1 ");
            if (!string.IsNullOrEmpty(shownumID))
            {
                // The value is wrapped in '%' on both sides, so shownumID "A1" matches "A1",
                // "XA12" and any other text containing "A1".
                commandText.Append(@"
AND ShowNumID LIKE CONCAT(
			'%',
			@showid,
			'%'
		) ");
            }
            if (!string.IsNullOrEmpty(ledid))
            {
                commandText.Append(@"
AND LEDID LIKE CONCAT(
			'%',
			@ledid,
			'%'
		) ");
            }
            // LIMIT 1 closes the EXISTS subquery after the optional tests, because EXISTS needs
            // only one match. The outer conditions follow the closing parenthesis, so these
            // appends must stay in this order.
            commandText.Append(@"LIMIT 1
	)
AND IsCall=1 AND IsProcessed=0 AND IsFinish=1 AND TO_DAYS(CreateTime) = TO_DAYS(NOW()) ;");

            // Replace turns every "@" in the text into "?", which is the placeholder prefix the
            // parameters below bind to.
            MySqlCommand cmd = new MySqlCommand(commandText.ToString().Replace('@', '?'), conn, trans);

            // Both parameters are added every time, even when their test was left out of the text.
            // A parameter that no placeholder names binds to nothing.
            MySqlParameter parameter = new MySqlParameter("showid", shownumID);
            parameter.MySqlDbType = MySqlDbType.VarChar;
            MySqlParameter parameter2 = new MySqlParameter("ledid", ledid);
            parameter2.MySqlDbType = MySqlDbType.VarChar;

            cmd.Parameters.Add(parameter);
            cmd.Parameters.Add(parameter2);

            List<queuerecordhis> list = new List<queuerecordhis>();

            // The using block disposes the reader when reading ends or throws, which frees the
            // shared connection for the next command.
            using (MySqlDataReader reader = cmd.ExecuteReader())
            {
                list = ReadList<queuerecordhis>(reader);
            }

            return list;
        }

        /// <summary>
        /// Copies transfer records at least 30 days old into queuetransferrecord_bak, then deletes
        /// rows from the main table with the same condition. DATEDIFF counts calendar days only, so
        /// a row created 30 days ago at 23:59 qualifies at 00:01 today. The copy uses "select *",
        /// so both tables need the same columns in the same order.
        /// </summary>
        public override int QueueTransferRecordService_BackTransferRecord()
        {
            StringBuilder strSql = new StringBuilder();
			strSql.Append(@"insert into queuetransferrecord_bak select * from queuetransferrecord where DATEDIFF(now(),CreatedTime) >=30");
            int count = new MySqlCommand(strSql.ToString().Replace('@','?'),conn,trans).ExecuteNonQuery();
            // Deletion runs only if the copy inserted at least one row. The return value is then
            // the number of rows deleted; otherwise it is 0.
            if (count > 0)
            {
                return QueueTransferRecordService_DeleteTransferRecord();
            }
            return 0;
            
        }

        /// <summary>
        /// Deletes without copying, so calling this alone removes old rows with no backup.
        /// </summary>
        public override int QueueTransferRecordService_DeleteTransferRecord()
        {
            StringBuilder strSql = new StringBuilder();
			strSql.Append(@"delete from queuetransferrecord where DATEDIFF(now(),CreatedTime) >=30");
            return new MySqlCommand(strSql.ToString().Replace('@', '?'), conn, trans).ExecuteNonQuery();
        }

        /// <summary>
        /// Maps ten columns of every print config row. A mapping error throws out of the loop, and
        /// the using block still closes the reader.
        /// </summary>
        public override List<queueprintconfig> QueuePrintConfigService_FindAllSimple()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(@"SELECT ID,C1,C2,C3,N1,N2,N3,T1,T2,T3 FROM queueprintconfig");
            MySqlCommand cmd = new MySqlCommand(strSql.ToString().Replace('@', '?'), conn, trans);

            List<queueprintconfig> list = new List<queueprintconfig>();
            queueprintconfig model = null;
            using (MySqlDataReader reader = cmd.ExecuteReader())
            {
                while (reader.Read())
                {
                    model = new queueprintconfig();
                    model.ID = (String)GetValueByReaderFieldName(reader, "ID", "string");
                    model.C1 = (String)GetValueByReaderFieldName(reader, "C1", "string");
                    model.C2 = (String)GetValueByReaderFieldName(reader, "C2", "string");
                    model.C3 = (String)GetValueByReaderFieldName(reader, "C3", "string");
                    // If the helper yields null for a NULL column, unboxing to Decimal or DateTime
                    // throws.
                    model.N1 = (Decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
                    model.N2 = (Decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
                    model.N3 = (Decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
                    model.T1 = (DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
                    model.T2 = (DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
                    model.T3 = (DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");
                    list.Add(model);
                }
            }
            return list;
        }

        /// <summary>
        /// Sets N1 to 0 on every row of queueprintconfig, since there is no WHERE, and returns the
        /// affected-row count reported by the server.
        /// </summary>
        public override int QueuePrintConfigService_Unable()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(@"UPDATE queueprintconfig SET `N1`=0");
            MySqlCommand cmd = new MySqlCommand(strSql.ToString().Replace('@', '?'), conn, trans);

            return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Each row read replaces model. When several rows match Flag and SysName, the last one
        /// read is returned. When none match, the result is null, which callers must check.
        /// </summary>
        public override queueconfig QueueConfigService_TryGetByFlagAndSysName(string flag, string sysName)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(@"SELECT * FROM queueconfig  ");
            strSql.Append(@"WHERE Flag=@flag ");
            strSql.Append(@"AND SysName=@sysName");
            MySqlCommand cmd = new MySqlCommand(strSql.ToString().Replace('@', '?'), conn, trans);


            MySqlParameter _flag = new MySqlParameter("flag", flag);
            _flag.MySqlDbType = MySqlDbType.String;

            cmd.Parameters.Add(_flag);

            MySqlParameter _sysName = new MySqlParameter("sysName", sysName);
            _sysName.MySqlDbType = MySqlDbType.String;

            cmd.Parameters.Add(_sysName);


            queueconfig model = null;
            using (MySqlDataReader reader = cmd.ExecuteReader())
            {
                while (reader.Read())
                {
                    model = new queueconfig();

                    model.ID = (String)GetValueByReaderFieldName(reader, "ID", "string");

                    model.Flag = (String)GetValueByReaderFieldName(reader, "Flag", "string");

                    model.SysName = (String)GetValueByReaderFieldName(reader, "SysName", "string");

                    model.Remarks = (String)GetValueByReaderFieldName(reader, "Remarks", "string");

                    model.IsDisabled = (byte)GetValueByReaderFieldName(reader, "IsDisabled", "byte");

                    model.MoreInfo = (String)GetValueByReaderFieldName(reader, "MoreInfo", "string");

                    model.C1 = (String)GetValueByReaderFieldName(reader, "C1", "string");

                    model.C2 = (String)GetValueByReaderFieldName(reader, "C2", "string");

                    model.C3 = (String)GetValueByReaderFieldName(reader, "C3", "string");

                    model.N1 = (Decimal)GetValueByReaderFieldName(reader, "N1", "decimal");

                    model.N2 = (Decimal)GetValueByReaderFieldName(reader, "N2", "decimal");

                    model.N3 = (Decimal)GetValueByReaderFieldName(reader, "N3", "decimal");

                    model.T1 = (DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");

                    model.T2 = (DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");

                    model.T3 = (DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");
                }
            }

            return model;
        }

        /// <summary>
        /// Deletes every config row whose flag equals the fixed value "Global" and returns the
        /// number of rows removed.
        /// </summary>
        public override int QueueConfigService_DeleteGlobal()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(@"DELETE FROM queueconfig  ");
            strSql.Append(@"WHERE `flag`=@flag ");

            MySqlCommand cmd = new MySqlCommand(strSql.ToString().Replace('@', '?'), conn, trans);

            MySqlParameter parameter = new MySqlParameter("flag", "Global");
            parameter.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(parameter);
            return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Returns an ORDER BY clause only when sort is made of letters, digits, underscores,
        /// backticks and dots, such as "`CreateTime`" or "temp.Queue". Anything else, including
        /// spaces or commas, yields an empty string, and the caller gets no ordering. direction
        /// maps to DESC or ASC in any case; any other value leaves the direction empty, which MySQL
        /// treats as ascending. Example: ("Queue", "desc") gives " ORDER BY Queue DESC ".
        /// </summary>
        private static string BuildOrderBy(string sort, string direction)
        {
            if (!Regex.IsMatch(sort, @"^[A-Za-z0-9_`.]+$"))
            {
                return string.Empty;
            }
            string dir = string.Equals(direction, "DESC", StringComparison.OrdinalIgnoreCase) ? "DESC"
                : (string.Equals(direction, "ASC", StringComparison.OrdinalIgnoreCase) ? "ASC" : string.Empty);
            return string.Format(" ORDER BY {0} {1} ", sort, dir);
        }

        /// <summary>
        /// Lists today's tickets from two sources as one table: waiting rows from QueueRecord and
        /// called rows from QueueRecordHis. The union is wrapped as temp, so filter and sort must
        /// use the union's column names, such as State or TypeName.
        /// </summary>
        public override List<QueueMonitoringModel> MonitoringService_GetQueueMonitoring(int start, int limit, string sort, string direction, string filter)
        {
            StringBuilder strSql = new StringBuilder();
            // Every QueueRecord row counts as 'waiting'. Its process columns are NULL because it
            // has not been called yet.
            strSql.Append(@" SELECT * FROM (SELECT `Queue`,`TypeName`,`CreateTime`,'waiting' AS `State`, ");
            // WaitWindowNumbers joins the distinct numbers of all windows that serve the record's
            // TypeID into one comma-separated string, such as "1,3". When no window is linked,
            // GROUP_CONCAT gives NULL.
            strSql.Append(@" (SELECT GROUP_CONCAT( DISTINCT CAST(`queuewin`.`WinNumber` AS CHAR) SEPARATOR ',')  FROM `queuewin`  ");
            strSql.Append(@" JOIN `queuewin2servertype` ON `queuewin`.`WinID` = `queuewin2servertype`.`WinID` ");
            strSql.Append(@" WHERE `queuewin2servertype`.`TypeID` = `QueueRecord`.`TypeID`  ");
            strSql.Append(@" ORDER BY `queuewin`.`WinNumber` ASC) ");
            strSql.Append(@" AS `WaitWindowNumbers`, ");
            strSql.Append(@" NULL AS `ProcessWindowNumber`, ");
            strSql.Append(@" NULL AS `ProcessTime`, ");
            strSql.Append(@" NULL AS `StartTime`, ");
            strSql.Append(@" NULL AS `FinishTime`,`CustomIDCard`,`CustomPhone` ");
            strSql.Append(@" FROM `QueueRecord` WHERE DATE_FORMAT(`CreateTime`,'%Y-%m-%d') = DATE_FORMAT(NOW(),'%Y-%m-%d') ");
            // UNION ALL keeps duplicate rows and matches columns by position, so both halves must
            // list the same columns in the same order.
            strSql.Append(@" UNION ALL ");
            strSql.Append(@" SELECT `Queue`,`TypeName`,`CreateTime`,");
            // The state comes from the three flags. For example, IsCall=1, IsProcessed=0,
            // IsFinish=1 gives 'timeout', and any row whose IsCall is not 1 gives 'none'.
            strSql.Append(@" (CASE  ");
            strSql.Append(@" WHEN (`IsCall`=1 AND `IsProcessed`=0 AND `IsFinish`=0) THEN 'calling'  ");
            strSql.Append(@" WHEN (`IsCall`=1 AND `IsProcessed`=1 AND `IsFinish`=0) THEN 'processing'  ");
            strSql.Append(@" WHEN (`IsCall`=1 AND `IsProcessed`=1 AND `IsFinish`=1) THEN 'finished'  ");
            strSql.Append(@" WHEN (`IsCall`=1 AND `IsProcessed`=0 AND `IsFinish`=1) THEN 'timeout'  ");
            strSql.Append(@" ELSE 'none' END)  ");
            strSql.Append(@" AS `State`, ");
            strSql.Append(@" NULL AS `WaitWindowNumbers`, ");
            // ProcessWindowNumber is the number of the window with the row's WinID, or NULL when
            // no queuewin row has that WinID.
            strSql.Append(@" (SELECT `WinNumber` FROM `queuewin`  ");
            strSql.Append(@" WHERE `WinID` = `QueueRecordHis`.`WinID`)  ");
            strSql.Append(@" AS `ProcessWindowNumber`, ");
            strSql.Append(@" `ProcessTime` , ");
            strSql.Append(@" `StartTime`, ");
            strSql.Append(@" `FinishTime`,`CustomIDCard`,`CustomPhone`  ");
            strSql.Append(@" FROM `QueueRecordHis` WHERE DATE_FORMAT(`CreateTime`,'%Y-%m-%d')= DATE_FORMAT(now(),'%Y-%m-%d')) AS temp  ");


            // filter is SQL text appended after WHERE as it stands. A leading lowercase "and" is
            // cut off, so " and State='waiting'" becomes "WHERE  State='waiting'". An uppercase
            // "AND" is kept and ends up directly after WHERE.
            if (!string.IsNullOrEmpty(filter))
            {
                filter = filter.TrimStart();
                if (filter.StartsWith("and"))
                {
                    filter = filter.Substring(3);
                }
                strSql.Append("WHERE " + filter);
            }


            if (!string.IsNullOrEmpty(sort))
            {
                strSql.Append(BuildOrderBy(sort, direction));
            }
            // start is the row offset and limit is the row count. For example, start 20 with limit
            // 10 returns rows 21 to 30 of the filtered union.
            strSql.Append(string.Format(" LIMIT {0},{1}", start, limit));

            MySqlCommand cmd = new MySqlCommand(strSql.ToString().Replace('@', '?'), conn, trans);

            List<QueueMonitoringModel> list = new List<QueueMonitoringModel>();

            using (MySqlDataReader reader = cmd.ExecuteReader())
            {

                while (reader.Read())
                {
                    QueueMonitoringModel model = new QueueMonitoringModel();

                    model.Queue = (String)GetValueByReaderFieldName(reader, "Queue", "string");

                    model.TypeName = (String)GetValueByReaderFieldName(reader, "TypeName", "string");

                    model.CreateTime = (DateTime)GetValueByReaderFieldName(reader, "CreateTime", "DateTime");

                    model.State = (String)GetValueByReaderFieldName(reader, "State", "string");


                    model.CustomIDCard = GetValueByReaderFieldName<String>(reader, "CustomIDCard");
                    model.CustomPhone = GetValueByReaderFieldName<String>(reader, "CustomPhone");

                    model.WaitWindowNumbers = (String)GetValueByReaderFieldName(reader, "WaitWindowNumbers", "string");

                    model.ProcessWindowNumber = (String)GetValueByReaderFieldName(reader, "ProcessWindowNumber", "string");

                    // Waiting rows always carry NULL in ProcessTime, StartTime and FinishTime, so
                    // what these fields hold for them depends on how GetValueByReaderFieldName
                    // treats NULL.
                    model.ProcessTime = (int)GetValueByReaderFieldName(reader, "ProcessTime", "int");

                    model.StartTime = (DateTime)GetValueByReaderFieldName(reader, "StartTime", "DateTime");

                    model.FinishTime = (DateTime)GetValueByReaderFieldName(reader, "FinishTime", "DateTime");

                    list.Add(model);
                }
            }
            return list;
        }

        /// <summary>
        /// Counts the rows of the same union under the same filter, without ORDER BY or LIMIT,
        /// giving the total behind a page from MonitoringService_GetQueueMonitoring.
        /// </summary>
        public override int MonitoringService_GetQueueMonitoringCount(string filter)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(@" SELECT COUNT(*) FROM (SELECT `Queue`,`TypeName`,`CreateTime`,'waiting' AS `State`, ");
            strSql.Append(@" (SELECT GROUP_CONCAT( DISTINCT CAST(`queuewin`.`WinNumber` AS CHAR) SEPARATOR ',')  FROM `queuewin`  ");
            strSql.Append(@" JOIN `queuewin2servertype` ON `queuewin`.`WinID` = `queuewin2servertype`.`WinID` ");
            strSql.Append(@" WHERE `queuewin2servertype`.`TypeID` = `QueueRecord`.`TypeID`  ");
            strSql.Append(@" ORDER BY `queuewin`.`WinNumber` ASC) ");
            strSql.Append(@" AS `WaitWindowNumbers`, ");
            strSql.Append(@" NULL AS `ProcessWindowNumber`, ");
            strSql.Append(@" NULL AS `ProcessTime`, ");
            strSql.Append(@" NULL AS `StartTime`, ");
            strSql.Append(@" NULL AS `FinishTime` ");
            strSql.Append(@" FROM `QueueRecord` WHERE DATE_FORMAT(`CreateTime`,'%Y-%m-%d') = DATE_FORMAT(NOW(),'%Y-%m-%d') ");
            strSql.Append(@" UNION ALL ");
            strSql.Append(@" SELECT `Queue`,`TypeName`,`CreateTime`, ");
            strSql.Append(@" (CASE  ");
            strSql.Append(@" WHEN (`IsCall`=1 AND `IsProcessed`=0 AND `IsFinish`=0) THEN 'calling'  ");
            strSql.Append(@" WHEN (`IsCall`=1 AND `IsProcessed`=1 AND `IsFinish`=0) THEN 'processing'  ");
            strSql.Append(@" WHEN (`IsCall`=1 AND `IsProcessed`=1 AND `IsFinish`=1) THEN 'finished'  ");
            strSql.Append(@" WHEN (`IsCall`=1 AND `IsProcessed`=0 AND `IsFinish`=1) THEN 'timeout'  ");
            strSql.Append(@" ELSE 'none' END)  ");
            strSql.Append(@" AS `State`, ");
            strSql.Append(@" NULL AS `WaitWindowNumbers`, ");
            strSql.Append(@" (SELECT `WinNumber` FROM `queuewin`  ");
            strSql.Append(@" WHERE `WinID` = `QueueRecordHis`.`WinID`)  ");
            strSql.Append(@" AS `ProcessWindowNumber`, ");
            strSql.Append(@" `ProcessTime` , ");
            strSql.Append(@" `StartTime`, ");
            strSql.Append(@" `FinishTime`   ");
            strSql.Append(@" FROM `QueueRecordHis` WHERE DATE_FORMAT(`CreateTime`,'%Y-%m-%d')= DATE_FORMAT(now(),'%Y-%m-%d')) AS temp  ");


            if (!string.IsNullOrEmpty(filter))
            {
                filter = filter.TrimStart();
                if (filter.StartsWith("and"))
                {
                    filter = filter.Substring(3);
                }
                strSql.Append("WHERE " + filter);
            }


            MySqlCommand cmd = new MySqlCommand(strSql.ToString().Replace('@', '?'), conn, trans);
            // COUNT(*) comes back as a 64-bit value, and Convert.ToInt32 narrows it to int.
            return Convert.ToInt32(cmd.ExecuteScalar());
        }

        /// <summary>
        /// Builds one row per queuewin row, holding that window's state and timing figures for
        /// today, taken from QueueRecordHis through correlated subqueries.
        /// </summary>
        public override List<WindowMonitoringModel> MonitoringService_GetWindowMonitoring(int start, int limit, string sort, string direction, string filter)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(@"SELECT * FROM ( SELECT `WinNumber`,`WinName`, ");
            // The CASE takes the first WHEN that holds. A window with no unfinished row today is
            // 'free'. Otherwise, one with a processing row is 'processing'. Otherwise, the count
            // of calling rows is itself the condition: any nonzero count is true and gives
            // 'calling'. Anything left is 'none'. Example: a window with one row IsCall=1,
            // IsProcessed=0, IsFinish=0 is not free and has no processing row, so it shows
            // 'calling'.
            strSql.Append(@" (CASE  ");
            strSql.Append(@" WHEN  ");
            strSql.Append(@" (SELECT COUNT(*) FROM `QueueRecordHis` WHERE DATE_FORMAT(`CreateTime`,'%Y-%m-%d')= DATE_FORMAT(now(),'%Y-%m-%d') AND `IsFinish`=0 AND `QueueRecordHis`.`WinID`=`queuewin`.`WinID`) < 1 ");
            strSql.Append(@" THEN 'free'  ");
            strSql.Append(@" WHEN  ");
            strSql.Append(@" (SELECT COUNT(*) FROM `QueueRecordHis` WHERE DATE_FORMAT(`CreateTime`,'%Y-%m-%d')= DATE_FORMAT(now(),'%Y-%m-%d') AND `IsCall` = 1 AND `IsProcessed`=1 AND `IsFinish`=0 AND `QueueRecordHis`.`WinID`=`queuewin`.`WinID`) >= 1  ");
            strSql.Append(@" THEN 'processing'  ");
            strSql.Append(@" WHEN  ");
            strSql.Append(@" (SELECT COUNT(*) FROM `QueueRecordHis` WHERE DATE_FORMAT(`CreateTime`,'%Y-%m-%d')= DATE_FORMAT(now(),'%Y-%m-%d') AND `IsCall` = 1 AND `IsProcessed`=0 AND `IsFinish`=0 AND `QueueRecordHis`.`WinID`=`queuewin`.`WinID`)  ");
            strSql.Append(@" THEN 'calling'  ");
            strSql.Append(@" ELSE 'none' END)  ");
            strSql.Append(@" AS `State` , ");
            // TotalCount is the number of today's finished rows for the window.
            strSql.Append(@" (SELECT COUNT(*) FROM `QueueRecordHis` WHERE DATE_FORMAT(`CreateTime`,'%Y-%m-%d')= DATE_FORMAT(now(),'%Y-%m-%d') AND `IsFinish`=1 AND `QueueRecordHis`.`WinID`=`queuewin`.`WinID`)  ");
            strSql.Append(@" AS `TotalCount`, ");
            // Wait time is the seconds from CreateTime to CallTime over today's called rows. Waits
            // of 60 and 120 give AvgWaitTime 90 and MaxWaitTime 120. With no called row, both are
            // NULL.
            strSql.Append(@" (SELECT AVG(TIMESTAMPDIFF(SECOND,`CreateTime`,`CallTime`)) AS `Time` FROM `QueueRecordHis` WHERE DATE_FORMAT(`CreateTime`,'%Y-%m-%d')= DATE_FORMAT(now(),'%Y-%m-%d') AND `IsCall` = 1 AND `QueueRecordHis`.`WinID`=`queuewin`.`WinID`)  ");
            strSql.Append(@" AS `AvgWaitTime`, ");
            strSql.Append(@" (SELECT MAX(TIMESTAMPDIFF(SECOND,`CreateTime`,`CallTime`)) AS `Time` FROM `QueueRecordHis` WHERE DATE_FORMAT(`CreateTime`,'%Y-%m-%d')= DATE_FORMAT(now(),'%Y-%m-%d') AND `IsCall` = 1 AND `QueueRecordHis`.`WinID`=`queuewin`.`WinID`)  ");
            strSql.Append(@" AS `MaxWaitTime`, ");
            // Process time is the seconds from StartTime to FinishTime over today's finished rows,
            // averaged and maximised in the same way.
            strSql.Append(@" (SELECT AVG(TIMESTAMPDIFF(SECOND,`StartTime`,`FinishTime`)) AS `Time` FROM `QueueRecordHis` WHERE DATE_FORMAT(`CreateTime`,'%Y-%m-%d')= DATE_FORMAT(now(),'%Y-%m-%d') AND `IsCall` = 1 AND `IsProcessed`=1 AND `IsFinish`=1 AND `QueueRecordHis`.`WinID`=`queuewin`.`WinID`) ");
            strSql.Append(@" AS `AvgProcessTime`, ");
            strSql.Append(@" (SELECT MAX(TIMESTAMPDIFF(SECOND,`StartTime`,`FinishTime`)) AS `Time` FROM `QueueRecordHis` WHERE DATE_FORMAT(`CreateTime`,'%Y-%m-%d')= DATE_FORMAT(now(),'%Y-%m-%d') AND `IsCall` = 1 AND `IsProcessed`=1 AND `IsFinish`=1 AND `QueueRecordHis`.`WinID`=`queuewin`.`WinID`)  ");
            strSql.Append(@" AS `MaxProcessTime` ");
            strSql.Append(@" FROM `queuewin` ) AS temp ");


            // Same filter handling as the queue monitor: the text is placed after WHERE, with a
            // leading lowercase "and" cut off. It must use temp's columns, such as State or
            // WinName.
            if (!string.IsNullOrEmpty(filter))
            {
                filter = filter.TrimStart();
                if (filter.StartsWith("and"))
                {
                    filter = filter.Substring(3);
                }
                strSql.Append("WHERE " + filter);
            }


            if (!string.IsNullOrEmpty(sort))
            {
                strSql.Append(BuildOrderBy(sort, direction));
            }
            // Paging works as in the queue monitor: skip start rows, then return up to limit rows.
            strSql.Append(string.Format(" LIMIT {0},{1}", start, limit));

            MySqlCommand cmd = new MySqlCommand(strSql.ToString().Replace('@', '?'), conn, trans);

            List<WindowMonitoringModel> list = new List<WindowMonitoringModel>();

            using (MySqlDataReader reader = cmd.ExecuteReader())
            {

                while (reader.Read())
                {
                    WindowMonitoringModel model = new WindowMonitoringModel();

                    model.WinNumber = (String)GetValueByReaderFieldName(reader, "WinNumber", "string");

                    model.WinName = (String)GetValueByReaderFieldName(reader, "WinName", "string");

                    model.State = (String)GetValueByReaderFieldName(reader, "State", "string");

                    // The averages are read as int through the helper, like the maxima.
                    model.AvgWaitTime = (int)GetValueByReaderFieldName(reader, "AvgWaitTime", "int");

                    model.MaxWaitTime = (int)GetValueByReaderFieldName(reader, "MaxWaitTime", "int");

                    model.AvgProcessTime = (int)GetValueByReaderFieldName(reader, "AvgProcessTime", "int");

                    model.MaxProcessTime = (int)GetValueByReaderFieldName(reader, "MaxProcessTime", "int");

                    list.Add(model);
                }
            }
            return list;
        }

        /// <summary>
        /// Count companion of MonitoringService_GetWindowMonitoring, with the same derived table
        /// and filter and no paging. Without a filter it equals the number of queuewin rows.
        /// </summary>
        public override int MonitoringService_GetWindowMonitoringCount(string filter)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(@"SELECT COUNT(*) FROM ( SELECT `WinNumber`,`WinName`, ");
            strSql.Append(@" (CASE  ");
            strSql.Append(@" WHEN  ");
            strSql.Append(@" (SELECT COUNT(*) FROM `QueueRecordHis` WHERE DATE_FORMAT(`CreateTime`,'%Y-%m-%d')= DATE_FORMAT(now(),'%Y-%m-%d') AND `IsFinish`=0 AND `QueueRecordHis`.`WinID`=`queuewin`.`WinID`) < 1 ");
            strSql.Append(@" THEN 'free'  ");
            strSql.Append(@" WHEN  ");
            strSql.Append(@" (SELECT COUNT(*) FROM `QueueRecordHis` WHERE DATE_FORMAT(`CreateTime`,'%Y-%m-%d')= DATE_FORMAT(now(),'%Y-%m-%d') AND `IsCall` = 1 AND `IsProcessed`=1 AND `IsFinish`=0 AND `QueueRecordHis`.`WinID`=`queuewin`.`WinID`) >= 1  ");
            strSql.Append(@" THEN 'processing'  ");
            strSql.Append(@" WHEN  ");
            strSql.Append(@" (SELECT COUNT(*) FROM `QueueRecordHis` WHERE DATE_FORMAT(`CreateTime`,'%Y-%m-%d')= DATE_FORMAT(now(),'%Y-%m-%d') AND `IsCall` = 1 AND `IsProcessed`=0 AND `IsFinish`=0 AND `QueueRecordHis`.`WinID`=`queuewin`.`WinID`)  ");
            strSql.Append(@" THEN 'calling'  ");
            strSql.Append(@" ELSE 'none' END)  ");
            strSql.Append(@" AS `State` , ");
            strSql.Append(@" (SELECT COUNT(*) FROM `QueueRecordHis` WHERE DATE_FORMAT(`CreateTime`,'%Y-%m-%d')= DATE_FORMAT(now(),'%Y-%m-%d') AND `IsFinish`=1 AND `QueueRecordHis`.`WinID`=`queuewin`.`WinID`)  ");
            strSql.Append(@" AS `TotalCount`, ");
            strSql.Append(@" (SELECT AVG(TIMESTAMPDIFF(SECOND,`CreateTime`,`CallTime`)) AS `Time` FROM `QueueRecordHis` WHERE DATE_FORMAT(`CreateTime`,'%Y-%m-%d')= DATE_FORMAT(now(),'%Y-%m-%d') AND `IsCall` = 1 AND `QueueRecordHis`.`WinID`=`queuewin`.`WinID`)  ");
            strSql.Append(@" AS `AvgWaitTime`, ");
            strSql.Append(@" (SELECT MAX(TIMESTAMPDIFF(SECOND,`CreateTime`,`CallTime`)) AS `Time` FROM `QueueRecordHis` WHERE DATE_FORMAT(`CreateTime`,'%Y-%m-%d')= DATE_FORMAT(now(),'%Y-%m-%d') AND `IsCall` = 1 AND `QueueRecordHis`.`WinID`=`queuewin`.`WinID`)  ");
            strSql.Append(@" AS `MaxWaitTime`, ");
            strSql.Append(@" (SELECT AVG(TIMESTAMPDIFF(SECOND,`StartTime`,`FinishTime`)) AS `Time` FROM `QueueRecordHis` WHERE DATE_FORMAT(`CreateTime`,'%Y-%m-%d')= DATE_FORMAT(now(),'%Y-%m-%d') AND `IsCall` = 1 AND `IsProcessed`=1 AND `IsFinish`=1 AND `QueueRecordHis`.`WinID`=`queuewin`.`WinID`) ");
            strSql.Append(@" AS `AvgProcessTime`, ");
            strSql.Append(@" (SELECT MAX(TIMESTAMPDIFF(SECOND,`StartTime`,`FinishTime`)) AS `Time` FROM `QueueRecordHis` WHERE DATE_FORMAT(`CreateTime`,'%Y-%m-%d')= DATE_FORMAT(now(),'%Y-%m-%d') AND `IsCall` = 1 AND `IsProcessed`=1 AND `IsFinish`=1 AND `QueueRecordHis`.`WinID`=`queuewin`.`WinID`)  ");
            strSql.Append(@" AS `MaxProcessTime` ");
            strSql.Append(@" FROM `queuewin` ) AS temp ");


            if (!string.IsNullOrEmpty(filter))
            {
                filter = filter.TrimStart();
                if (filter.StartsWith("and"))
                {
                    filter = filter.Substring(3);
                }
                strSql.Append("WHERE " + filter);
            }

            MySqlCommand cmd = new MySqlCommand(strSql.ToString().Replace('@', '?'), conn, trans);
            return Convert.ToInt32(cmd.ExecuteScalar());
        }

        /// <summary>
        /// Adds today's QueueRecord count to today's QueueRecordHis count. Each inner COUNT always
        /// returns one row, so on an empty day the SUM is 0 rather than NULL. Example: 5 waiting
        /// and 12 history rows give 17.
        /// </summary>
        public override int MonitoringService_GetTotalCount()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(@" SELECT SUM(`count`) as `TotalCount` FROM ( ");
            strSql.Append(@" SELECT COUNT(*) AS `count` FROM `QueueRecord`  ");
            strSql.Append(@" WHERE DATE_FORMAT(`CreateTime`,'%Y-%m-%d')= DATE_FORMAT(now(),'%Y-%m-%d') ");
            strSql.Append(@" UNION ALL ");
            strSql.Append(@" SELECT COUNT(*) AS `count` FROM `QueueRecordHis` ");
            strSql.Append(@" WHERE DATE_FORMAT(`CreateTime`,'%Y-%m-%d')= DATE_FORMAT(now(),'%Y-%m-%d') ");
            strSql.Append(@" ) AS temp ");

            MySqlCommand cmd = new MySqlCommand(strSql.ToString().Replace('@', '?'), conn, trans);
            return Convert.ToInt32(cmd.ExecuteScalar());
        }

        /// <summary>
        /// Every QueueRecord row created today counts as waiting, matching the 'waiting' rows of
        /// the queue monitor.
        /// </summary>
        public override int MonitoringService_GetWaitingCount()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(@" SELECT COUNT(*) FROM `QueueRecord` WHERE DATE_FORMAT(`CreateTime`,'%Y-%m-%d')= DATE_FORMAT(now(),'%Y-%m-%d') ");
            MySqlCommand cmd = new MySqlCommand(strSql.ToString().Replace('@', '?'), conn, trans);
            return Convert.ToInt32(cmd.ExecuteScalar());
        }

        /// <summary>
        /// The calling, processing and finished counters use the flag sets that the queue monitor's
        /// CASE maps to 'calling', 'processing' and 'finished'. Rows labelled 'timeout' fall into
        /// none of them.
        /// </summary>
        public override int MonitoringService_GetCallingCount()
        {
			StringBuilder strSql = new StringBuilder();
            strSql.Append(@" SELECT COUNT(*) FROM `QueueRecordHis` WHERE DATE_FORMAT(`CreateTime`,'%Y-%m-%d')= DATE_FORMAT(now(),'%Y-%m-%d') AND `IsCall`=1 AND `IsProcessed`=0 AND `IsFinish`=0 ");
            MySqlCommand cmd = new MySqlCommand(strSql.ToString().Replace('@', '?'), conn, trans);
            return Convert.ToInt32(cmd.ExecuteScalar());
        }

        public override int MonitoringService_GetProcessingCount()
        {
			StringBuilder strSql = new StringBuilder();
            strSql.Append(@" SELECT COUNT(*) FROM `QueueRecordHis` WHERE DATE_FORMAT(`CreateTime`,'%Y-%m-%d')= DATE_FORMAT(now(),'%Y-%m-%d') AND `IsCall`=1 AND `IsProcessed`=1 AND `IsFinish`=0 ");
            MySqlCommand cmd = new MySqlCommand(strSql.ToString().Replace('@', '?'), conn, trans);
            return Convert.ToInt32(cmd.ExecuteScalar());
        }

        /// <summary>
        /// Unlike the window monitor's TotalCount, this requires IsCall=1 and IsProcessed=1 as well
        /// as IsFinish=1, and it covers all windows.
        /// </summary>
        public override int MonitoringService_GetFinishedCount()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" SELECT COUNT(*) FROM `QueueRecordHis` WHERE DATE_FORMAT(`CreateTime`,'%Y-%m-%d')= DATE_FORMAT(now(),'%Y-%m-%d') AND `IsCall`=1 AND `IsProcessed`=1 AND `IsFinish`=1 ");
            MySqlCommand cmd = new MySqlCommand(strSql.ToString().Replace('@', '?'), conn, trans);
            return Convert.ToInt32(cmd.ExecuteScalar());
        }

    }
}
