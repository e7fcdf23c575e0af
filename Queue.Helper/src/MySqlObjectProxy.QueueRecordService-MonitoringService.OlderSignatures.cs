/*
 * Implements queue data access for a MySQL database as one part of the MySqlObjectProxy class. The
 * areas covered are waiting records, today's handling history, print settings, queue configuration
 * and a live monitoring grid. Each method builds SQL text, runs it on the shared `conn` and
 * `trans` fields so that it joins whatever transaction the caller has open, and maps each row into
 * a model through `GetValueByReaderFieldName`. Every statement writes its parameters with "@" and
 * swaps them to "?" just before execution. The monitoring query and its count query must share the
 * same derived table and filter handling so that paged rows and the total agree.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;
using MySql.Data.MySqlClient;
using System.Data;

namespace Queue.Helper
{
    /// <summary>
    /// MySql访问代理
    /// </summary>
    public partial class MySqlObjectProxy : ObjectProxy
    {
        #region 队列记录

        /// <summary>
        /// 取队首（N个未叫号）
        /// </summary>
        /// <param name="winNumber">窗口编号</param>
        /// <param name="count">取几条，如果有多个窗口对应一个队列则需要一次性取多个</param>
        /// <returns></returns>
        public override List<queuerecord> QueueRecordService_GetTop(string winNumber, int count)
        {
            StringBuilder strSql = new StringBuilder();
            // Picks the uncalled records (iscall=0) whose service type is linked to the given
            // window through queuewin2servertype. A record qualifies only if it is assigned to
            // this window or not assigned at all (empty or NULL WinNumber). Higher queuelevel
            // comes first, and ties go by id, so with levels 5, 0, 0 on ids 9, 3, 4 the order is
            // 9, 3, 4. LIMIT caps the result at `count`, which lets several windows sharing one
            // queue take a batch in one call.
            strSql.Append("select * from queuerecord qr where exists(select * from queuewin w,queuewin2servertype ws where w.winNumber=@winNumber and qr.iscall=0 and ws.winId=w.winid and ws.typeid=qr.TypeID) and (qr.winNumber=@winNumber or qr.WinNumber='' or qr.WinNumber is null) order by qr.queuelevel desc,qr.id limit @count");
            // Every "@" in the text becomes "?", so the markers reach the connector as ?winNumber
            // and ?count while the parameters are added without a prefix. Any literal "@" in the
            // SQL would be changed too.
            MySqlCommand cmd = new MySqlCommand(strSql.ToString().Replace("@", "?"), conn, trans);
            MySqlParameter param1 = new MySqlParameter("winNumber", winNumber);
            param1.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(param1);
            // The count is bound as Int32 so it lands in LIMIT as a number. A count of 0 returns
            // an empty list.
            MySqlParameter param2 = new MySqlParameter("count", count);
            param2.MySqlDbType = MySqlDbType.Int32;
            cmd.Parameters.Add(param2);

            // The list starts empty and is returned empty when no row matches. It is never null.
            List<queuerecord> list = new List<queuerecord>();
            MySqlDataReader reader = cmd.ExecuteReader();
            // The try/finally closes the reader even if a column conversion throws. The connection
            // is shared, so an open reader would block the next command on it.
            try
            {
                while (reader.Read())
                {
                    queuerecord mod = new queuerecord();
                    // Each field is read by column name through GetValueByReaderFieldName, then
                    // cast to the type named by its third argument. The cast must agree with that
                    // type hint.
                    mod.ID = (string)GetValueByReaderFieldName(reader, "ID", "string");
                    mod.Queue = (string)GetValueByReaderFieldName(reader, "Queue", "string");
                    mod.WinNumber = (string)GetValueByReaderFieldName(reader, "WinNumber", "string");
                    mod.TypeID = (string)GetValueByReaderFieldName(reader, "TypeID", "string");
                    mod.TypeName = (string)GetValueByReaderFieldName(reader, "TypeName", "string");
                    mod.CreateTime = (DateTime)GetValueByReaderFieldName(reader, "CreateTime", "DateTime");
                    mod.CustomID = (string)GetValueByReaderFieldName(reader, "CustomID", "string");
                    mod.CustomIDCard = (string)GetValueByReaderFieldName(reader, "CustomIDCard", "string");
                    mod.CustomName = (string)GetValueByReaderFieldName(reader, "CustomName", "string");
                    mod.CustomPhone = (string)GetValueByReaderFieldName(reader, "CustomPhone", "string");
                    mod.IsYY = (byte)GetValueByReaderFieldName(reader, "IsYY", "byte");
                    mod.YYNumber = (string)GetValueByReaderFieldName(reader, "YYNumber", "string");
                    mod.Check = (byte)GetValueByReaderFieldName(reader, "Check", "byte");
                    mod.CheckTime = (DateTime)GetValueByReaderFieldName(reader, "CheckTime", "DateTime");
                    mod.QueueLevel = (int)GetValueByReaderFieldName(reader, "QueueLevel", "int");
                    mod.IsAdd = (byte)GetValueByReaderFieldName(reader, "IsAdd", "byte");
                    mod.Remark = (string)GetValueByReaderFieldName(reader, "Remark", "string");
                    mod.C1 = (string)GetValueByReaderFieldName(reader, "C1", "string");
                    mod.C2 = (string)GetValueByReaderFieldName(reader, "C2", "string");
                    mod.C3 = (string)GetValueByReaderFieldName(reader, "C3", "string");
                    mod.N1 = (decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
                    mod.N2 = (decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
                    mod.N3 = (decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
                    mod.T1 = (DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
                    mod.T2 = (DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
                    mod.T3 = (DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");

                    // One model is created per row, so the list keeps the SQL order: priority
                    // first, then id.
                    list.Add(mod);
                }
            }
            finally
            {
                reader.Close();
            }
            return list;
        }

        /// <summary>
        /// 根据窗口编号查询队列记录
        /// </summary>
        /// <param name="winNumber"></param>
        /// <returns></returns>
        public override List<queuerecord> QueueRecordService_GetRecordByWinNumber(string winNumber)
        { 
             // Finds the window's WinID by number, taking only the first match when numbers
             // repeat. It then returns every queuerecord whose TypeID is served by that window,
             // whether called or not and whatever window it is assigned to. Rows are ordered by
             // creation time, then by ticket in Queue. If no window matches, the inner result is
             // NULL, the IN list is empty and nothing is returned.
             string strSql=@"SELECT * FROM `queuerecord` r WHERE r.TypeID IN (SELECT w2s.TypeID FROM `queuewin2servertype` w2s WHERE WinID=(SELECT WinID FROM `queuewin` WHERE WinNumber=@winNumber LIMIT 1)) ORDER BY CreateTime ASC,Queue ASC;"; 

            // Uses the same "@" to "?" swap as the other queries. Here the SQL is a plain string
            // rather than a StringBuilder.
            MySqlCommand cmd = new MySqlCommand(strSql.Replace("@", "?"), conn, trans);
            MySqlParameter param1 = new MySqlParameter("winNumber", winNumber);
            param1.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(param1);

            List<queuerecord> list = new List<queuerecord>();
            MySqlDataReader reader = cmd.ExecuteReader();
            try
            {
                while (reader.Read())
                {
                    // The mapping matches QueueRecordService_GetTop except that WinNumber is not
                    // read. Records from this method keep the model's default for that field.
                    queuerecord mod = new queuerecord();
                    mod.ID = (string)GetValueByReaderFieldName(reader, "ID", "string");
                    mod.Queue = (string)GetValueByReaderFieldName(reader, "Queue", "string");
                    mod.TypeID = (string)GetValueByReaderFieldName(reader, "TypeID", "string");
                    mod.TypeName = (string)GetValueByReaderFieldName(reader, "TypeName", "string");
                    mod.CreateTime = (DateTime)GetValueByReaderFieldName(reader, "CreateTime", "DateTime");
                    mod.CustomID = (string)GetValueByReaderFieldName(reader, "CustomID", "string");
                    mod.CustomIDCard = (string)GetValueByReaderFieldName(reader, "CustomIDCard", "string");
                    mod.CustomName = (string)GetValueByReaderFieldName(reader, "CustomName", "string");
                    mod.CustomPhone = (string)GetValueByReaderFieldName(reader, "CustomPhone", "string");
                    mod.IsYY = (byte)GetValueByReaderFieldName(reader, "IsYY", "byte");
                    mod.YYNumber = (string)GetValueByReaderFieldName(reader, "YYNumber", "string");
                    mod.Check = (byte)GetValueByReaderFieldName(reader, "Check", "byte");
                    mod.CheckTime = (DateTime)GetValueByReaderFieldName(reader, "CheckTime", "DateTime");
                    mod.QueueLevel = (int)GetValueByReaderFieldName(reader, "QueueLevel", "int");
                    mod.IsAdd = (byte)GetValueByReaderFieldName(reader, "IsAdd", "byte");
                    mod.Remark = (string)GetValueByReaderFieldName(reader, "Remark", "string");
                    mod.C1 = (string)GetValueByReaderFieldName(reader, "C1", "string");
                    mod.C2 = (string)GetValueByReaderFieldName(reader, "C2", "string");
                    mod.C3 = (string)GetValueByReaderFieldName(reader, "C3", "string");
                    mod.N1 = (decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
                    mod.N2 = (decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
                    mod.N3 = (decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
                    mod.T1 = (DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
                    mod.T2 = (DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
                    mod.T3 = (DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");

                    list.Add(mod);
                }
            }
            finally
            {
                reader.Close();
            }
            return list;
        }

        /// <summary>
        /// 转办
        /// </summary>
        /// <param name="originRecordId">当前正在办理的记录ID</param>
        /// <param name="toType">转办的目标方式</param>
        /// <param name="toValue">转办到的目标值</param>
        /// <returns></returns>
        public override bool QueueRecordService_Transfer(string originRecordId, int toType, string toValue)
        {
            string o_errcode = string.Empty;
            string o_errmsg = string.Empty;
            // Hands the transfer to the stored procedure proc_queue_handle. All routing logic for
            // where the record goes lives in the database, and this method only passes inputs and
            // reads the outcome.
            string cmdText = "proc_queue_handle";
            MySqlCommand cmd = new MySqlCommand();
            cmd.Connection = conn;
            cmd.Transaction = trans;
            // With CommandType.StoredProcedure the connector calls the procedure by name and binds
            // the parameters by their names. The names i_originRecordId, i_toType, i_toValue,
            // o_errcode and o_errmsg must therefore match the procedure's declared parameters.
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = cmdText;

            MySqlParameter param1 = new MySqlParameter("i_originRecordId", originRecordId);
            param1.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(param1);

            MySqlParameter param2 = new MySqlParameter("i_toType", MySqlDbType.Int32);
            param2.Value = toType;
            cmd.Parameters.Add(param2);

            MySqlParameter param3 = new MySqlParameter("i_toValue", MySqlDbType.String);
            param3.Value = toValue;
            cmd.Parameters.Add(param3);

            // The two output parameters carry the procedure's result code and message back. Their
            // values can only be read after ExecuteNonQuery has returned.
            MySqlParameter param4 = new MySqlParameter("o_errcode", MySqlDbType.String);
            param4.Direction = ParameterDirection.Output;
            cmd.Parameters.Add(param4);

            MySqlParameter param5 = new MySqlParameter("o_errmsg", MySqlDbType.String);
            param5.Direction = ParameterDirection.Output;
            cmd.Parameters.Add(param5);

            // Runs inside the shared transaction, so any rows the procedure changes are committed
            // or rolled back together with the caller's other work.
            cmd.ExecuteNonQuery();
            // Both outputs are turned into strings. A DBNull output becomes an empty string, and
            // an empty code counts as failure below.
            o_errcode = cmd.Parameters["o_errcode"].Value.ToString();
            o_errmsg = cmd.Parameters["o_errmsg"].Value.ToString();
            // Success means exactly the string "0". Any other code, such as "1" or an empty
            // string, returns false, and o_errmsg is read but not passed back to the caller.
            return o_errcode=="0";
        }
        #endregion

        #region 办理历史
        /// <summary>
        /// 根据窗口编号查询当天办理历史
        /// </summary>
        /// <param name="winNumber"></param>
        /// <returns></returns>
        public override List<queuerecordhis> QueueRecordHisService_GetRecordHisByWinNumber(string winNumber)
        {
            // Selects history rows for the window's first matching WinID. TO_DAYS turns each date
            // into a day number, so only rows created on the database server's current calendar
            // day match. A row from 23:59 yesterday has a smaller day number and is left out.
            string strSql = "SELECT * FROM queuerecordhis WHERE WinID = (SELECT WinID FROM queuewin WHERE WinNumber=@winNumber LIMIT 1) AND TO_DAYS(CreateTime)=TO_DAYS(NOW());";

            MySqlCommand cmd = new MySqlCommand(strSql.Replace("@", "?"), conn, trans);
            MySqlParameter param1 = new MySqlParameter("winNumber", winNumber);
            param1.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(param1);

            List<queuerecordhis> list = new List<queuerecordhis>();
            MySqlDataReader reader = cmd.ExecuteReader();
            try
            {
                while (reader.Read())
                {
                    // History rows carry more fields than queue records: window and user, start,
                    // end and call times, wait and process durations, evaluation, and the
                    // IsProcessed, IsCall and IsFinish flags. All of them are mapped by column
                    // name.
                    queuerecordhis mod = new queuerecordhis();
                    mod.ID = (string)GetValueByReaderFieldName(reader, "ID", "string");
                    mod.Queue = (string)GetValueByReaderFieldName(reader, "Queue", "string");
                    mod.WinID = (string)GetValueByReaderFieldName(reader, "WinID", "string");
                    mod.WinName = (string)GetValueByReaderFieldName(reader, "WinName", "string");
                    mod.UserID = (string)GetValueByReaderFieldName(reader, "UserID", "string");
                    mod.UserName = (string)GetValueByReaderFieldName(reader, "UserName", "string");
                    mod.TypeID = (string)GetValueByReaderFieldName(reader, "TypeID", "string");
                    mod.TypeName = (string)GetValueByReaderFieldName(reader, "TypeName", "string");
                    mod.CreateTime = (DateTime)GetValueByReaderFieldName(reader, "CreateTime", "DateTime");
                    mod.StartTime = (DateTime)GetValueByReaderFieldName(reader, "StartTime", "DateTime");
                    mod.EndTime = (DateTime)GetValueByReaderFieldName(reader, "EndTime", "DateTime");
                    mod.WaitTime = (int)GetValueByReaderFieldName(reader, "WaitTime", "int");
                    mod.ProcessTime = (int)GetValueByReaderFieldName(reader, "ProcessTime", "int");
                    mod.CustomID = (string)GetValueByReaderFieldName(reader, "CustomID", "string");
                    mod.CustomIDCard = (string)GetValueByReaderFieldName(reader, "CustomIDCard", "string");
                    mod.CustomName = (string)GetValueByReaderFieldName(reader, "CustomName", "string");
                    mod.CustomPhone = (string)GetValueByReaderFieldName(reader, "CustomPhone", "string");
                    mod.IsProcessed = (byte)GetValueByReaderFieldName(reader, "IsProcessed", "byte");
                    mod.IsCall = (byte)GetValueByReaderFieldName(reader, "IsCall", "byte");
                    mod.CallTime = (DateTime)GetValueByReaderFieldName(reader, "CallTime", "DateTime");
                    mod.IsYY = (byte)GetValueByReaderFieldName(reader, "IsYY", "byte");
                    mod.YYNumber = (string)GetValueByReaderFieldName(reader, "YYNumber", "string");
                    mod.CheckTime = (DateTime)GetValueByReaderFieldName(reader, "CheckTime", "DateTime");
                    mod.IsFinish = (byte)GetValueByReaderFieldName(reader, "IsFinish", "byte");
                    mod.FinishTime = (DateTime)GetValueByReaderFieldName(reader, "FinishTime", "DateTime");
                    mod.Evaluation = (string)GetValueByReaderFieldName(reader, "Evaluation", "string");
                    mod.EvaluationTime = (DateTime)GetValueByReaderFieldName(reader, "EvaluationTime", "DateTime");
                    mod.Sorce = (int)GetValueByReaderFieldName(reader, "Sorce", "int");
                    mod.QueueLevel = (int)GetValueByReaderFieldName(reader, "QueueLevel", "int");
                    mod.Remark = (string)GetValueByReaderFieldName(reader, "Remark", "string");
                    mod.C1 = (string)GetValueByReaderFieldName(reader, "C1", "string");
                    mod.C2 = (string)GetValueByReaderFieldName(reader, "C2", "string");
                    mod.C3 = (string)GetValueByReaderFieldName(reader, "C3", "string");
                    mod.N1 = (decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
                    mod.N2 = (decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
                    mod.N3 = (decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
                    mod.T1 = (DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
                    mod.T2 = (DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
                    mod.T3 = (DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");

                    list.Add(mod);
                }
            }
            finally
            {
                reader.Close();
            }
            return list;
        }
        #endregion

        #region 打印配置

        /// <summary>
        /// 查询打印配置列表
        /// </summary>
        /// <returns></returns>
        public override List<queueprintconfig> QueuePrintConfigService_FindAllSimple()
        {

            StringBuilder strSql = new StringBuilder();
            // Reads only the ID and the general-purpose C, N and T columns. Any other
            // queueprintconfig column is left at its default in the returned models.
            strSql.Append("SELECT ID,C1,C2,C3,N1,N2,N3,T1,T2,T3 FROM queueprintconfig");
            MySqlCommand cmd = new MySqlCommand(strSql.ToString().Replace("@", "?"), conn, trans);

            List<queueprintconfig> list = new List<queueprintconfig>();
            // Declared outside the loop, but a new instance is made for every row, so each list
            // entry is a separate object.
            queueprintconfig mod = null;

            MySqlDataReader reader = cmd.ExecuteReader();
            try
            {
                while (reader.Read())
                {
                    mod = new queueprintconfig();
                    mod.ID = (string)GetValueByReaderFieldName(reader, "ID", "string");
                    mod.C1 = (string)GetValueByReaderFieldName(reader, "C1", "string");
                    mod.C2 = (string)GetValueByReaderFieldName(reader, "C2", "string");
                    mod.C3 = (string)GetValueByReaderFieldName(reader, "C3", "string");
                    mod.N1 = (decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
                    mod.N2 = (decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
                    mod.N3 = (decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
                    mod.T1 = (DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
                    mod.T2 = (DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
                    mod.T3 = (DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");

                    list.Add(mod);
                }
            }
            finally
            {
                reader.Close();
            }
            return list;


        }

        /// <summary>
        /// 取消打印配置
        /// </summary>
        /// <returns></returns>
        public override int QueuePrintConfigService_Unable()
        {

            // Has no WHERE clause, so N1 is set to 0 on every queueprintconfig row at once. The
            // "@" swap has nothing to replace here.
            StringBuilder strSql = new StringBuilder("UPDATE queueprintconfig SET `N1`=0");
            MySqlCommand cmd = new MySqlCommand(strSql.ToString().Replace("@", "?"), conn, trans);
            // Returns the affected-row count reported by the connector, which is 0 when the table
            // is empty.
            return cmd.ExecuteNonQuery();

        }
        #endregion

        #region 队列配置
        /// <summary>
        /// 获取配置
        /// </summary>
        /// <param name="flag"></param>
        /// <param name="sysName"></param>
        /// <returns></returns>
        public override queueconfig QueueConfigService_TryGetByFlagAndSysName(string flag, string sysName)
        {
            StringBuilder strSql = new StringBuilder();
            // Matches configuration rows on both Flag and SysName, each bound as a string
            // parameter.
            strSql.Append("SELECT * FROM queueconfig  ");
            strSql.Append("WHERE Flag=@flag ");
            strSql.Append("AND SysName=@sysName");
            MySqlCommand cmd = new MySqlCommand(strSql.ToString().Replace("@", "?"), conn, trans);
            MySqlParameter param1 = new MySqlParameter("flag", flag);
            param1.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(param1);
            MySqlParameter param2 = new MySqlParameter("sysName", sysName);
            param2.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(param2);

            // Stays null when no row matches, so callers get null rather than an exception for a
            // missing configuration.
            queueconfig mod = null;
            MySqlDataReader reader = cmd.ExecuteReader();
            try
            {
                // Each row overwrites `mod`, so if several rows share the same Flag and SysName,
                // the last row the reader returns wins.
                while (reader.Read())
                {
                    mod = new queueconfig();
                    mod.ID = (string)GetValueByReaderFieldName(reader, "ID", "string");
                    mod.Flag = (string)GetValueByReaderFieldName(reader, "Flag", "string");
                    mod.SysName = (string)GetValueByReaderFieldName(reader, "SysName", "string");
                    mod.Remarks = (string)GetValueByReaderFieldName(reader, "Remarks", "string");
                    mod.IsDisabled = (byte)GetValueByReaderFieldName(reader, "IsDisabled", "byte");
                    mod.MoreInfo = (string)GetValueByReaderFieldName(reader, "MoreInfo", "string");
                    mod.C1 = (string)GetValueByReaderFieldName(reader, "C1", "string");
                    mod.C2 = (string)GetValueByReaderFieldName(reader, "C2", "string");
                    mod.C3 = (string)GetValueByReaderFieldName(reader, "C3", "string");
                    mod.N1 = (decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
                    mod.N2 = (decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
                    mod.N3 = (decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
                    mod.T1 = (DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
                    mod.T2 = (DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
                    mod.T3 = (DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");
                }
            }
            finally
            {
                reader.Close();
            }
            // Returns either the last matched row or null.
            return mod;
        }

        /// <summary>
        /// 删除全局配置记录
        /// </summary>
        /// <returns></returns>
        public override int QueueConfigService_DeleteGlobal()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("DELETE FROM queueconfig  ");
            strSql.Append("WHERE `flag`=@flag ");
            MySqlCommand cmd = new MySqlCommand(strSql.ToString().Replace("@", "?"), conn, trans);
            // The flag value is fixed to "Global", so this removes every configuration row with
            // that flag whatever its SysName.
            MySqlParameter param1 = new MySqlParameter("flag", "Global");
            param1.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(param1);
            // Returns how many rows were deleted, which is 0 if no global row exists.
            return cmd.ExecuteNonQuery();
        }
        #endregion

        #region 窗口监控
        /// <summary>
        /// 获取当天队列的实时监控
        /// </summary>
        /// <param name="start"></param>
        /// <param name="limit"></param>
        /// <param name="sort"></param>
        /// <param name="direction"></param>
        /// <param name="filter"></param>
        /// <returns></returns>
        public override List<QueueMonitoringModel> MonitoringService_GetQueueMonitoring(int start, int limit, string sort, string direction, string filter)
        {
            StringBuilder strSql = new StringBuilder();
            // The outer SELECT * FROM (...) AS temp turns the union into a derived table. Filters
            // and sorting can then use the aliased columns such as State and WaitWindowNumbers.
            // The first branch lists today's queuerecord rows with a fixed State of 'waiting'.
            strSql.Append(" SELECT * FROM (SELECT `Queue`,`TypeName`,`CreateTime`,'waiting' AS `State`, ");
            // For a waiting record, collects the numbers of all windows that serve its TypeID.
            // They come as one comma-separated, de-duplicated string in ascending order, for
            // example "1,3,7".
            strSql.Append(" (SELECT GROUP_CONCAT( DISTINCT CAST(`queuewin`.`WinNumber` AS CHAR) SEPARATOR ',')  FROM `queuewin`  ");
            strSql.Append(" JOIN `queuewin2servertype` ON `queuewin`.`WinID` = `queuewin2servertype`.`WinID` ");
            strSql.Append(" WHERE `queuewin2servertype`.`TypeID` = `QueueRecord`.`TypeID`  ");
            strSql.Append(" ORDER BY `queuewin`.`WinNumber` ASC) ");
            strSql.Append(" AS `WaitWindowNumbers`, ");
            // The NULL columns line the waiting branch up with the history branch, since UNION ALL
            // needs the same column count and order in both.
            strSql.Append(" NULL AS `ProcessWindowNumber`, ");
            strSql.Append(" NULL AS `ProcessTime`, ");
            strSql.Append(" NULL AS `StartTime`, ");
            strSql.Append(" NULL AS `FinishTime` ");
            // Keeps only records whose creation date, formatted as year-month-day, equals today's
            // date on the server.
            strSql.Append(" FROM `QueueRecord` WHERE DATE_FORMAT(`CreateTime`,'%Y-%m-%d') = DATE_FORMAT(NOW(),'%Y-%m-%d') ");
            // UNION ALL keeps duplicate rows, so a ticket in both tables on the same day appears
            // once per table.
            strSql.Append(" UNION ALL ");
            strSql.Append(" SELECT `Queue`,`TypeName`,`CreateTime`, ");
            // Derives the state from the three history flags. IsCall=1, IsProcessed=1, IsFinish=0
            // gives 'processing'. IsCall=1, IsProcessed=0, IsFinish=1 gives 'timeout'. Any mix not
            // listed, including IsCall=0, gives 'none'.
            strSql.Append(" (CASE  ");
            strSql.Append(" WHEN (`IsCall`=1 AND `IsProcessed`=0 AND `IsFinish`=0) THEN 'calling'  ");
            strSql.Append(" WHEN (`IsCall`=1 AND `IsProcessed`=1 AND `IsFinish`=0) THEN 'processing'  ");
            strSql.Append(" WHEN (`IsCall`=1 AND `IsProcessed`=1 AND `IsFinish`=1) THEN 'finished'  ");
            strSql.Append(" WHEN (`IsCall`=1 AND `IsProcessed`=0 AND `IsFinish`=1) THEN 'timeout'  ");
            strSql.Append(" ELSE 'none' END)  ");
            strSql.Append(" AS `State`, ");
            strSql.Append(" NULL AS `WaitWindowNumbers`, ");
            // Looks up the number of the window that handled the history row. This column is NULL
            // when its WinID matches no window.
            strSql.Append(" (SELECT `WinNumber` FROM `queuewin`  ");
            strSql.Append(" WHERE `WinID` = `QueueRecordHis`.`WinID`)  ");
            strSql.Append(" AS `ProcessWindowNumber`, ");
            strSql.Append(" `ProcessTime` , ");
            strSql.Append(" `StartTime`, ");
            strSql.Append(" `FinishTime`   ");
            // The history branch is also limited to rows created today, so the grid shows only the
            // current day.
            strSql.Append(" FROM `QueueRecordHis` WHERE DATE_FORMAT(`CreateTime`,'%Y-%m-%d')= DATE_FORMAT(now(),'%Y-%m-%d')) AS temp  ");



            // The filter text is placed into the SQL as given, after trimming leading whitespace
            // and removing one leading "and". Because it is applied to temp, it can name the
            // derived columns, for example " and State='waiting'" becomes "WHERE  State='waiting'
            // ".
            if (!string.IsNullOrEmpty(filter))
            {
                filter = filter.TrimStart();
                // The check is case-sensitive, so "AND State=..." is left as it is. Any text that
                // begins with those three letters, such as "andX", also loses them.
                if (filter.StartsWith("and"))
                {
                    filter = filter.Substring(3);
                }
                strSql.Append("WHERE " + filter + " ");
            }

            // Sort text is used only when it consists of word characters, backticks, dots, commas
            // and whitespace, as in "CreateTime" or "`State`, Queue". Anything else, or an empty
            // value, leaves the result unordered.
            if (!string.IsNullOrEmpty(sort) && Regex.IsMatch(sort, @"^[\w`.,\s]+$"))
            {
                string sortDirection = string.Empty;
                // Direction is matched without regard to case. Any value other than asc or desc
                // leaves it empty, so MySQL's default ascending order applies.
                if (string.Equals(direction, "asc", StringComparison.OrdinalIgnoreCase))
                {
                    sortDirection = "ASC";
                }
                else if (string.Equals(direction, "desc", StringComparison.OrdinalIgnoreCase))
                {
                    sortDirection = "DESC";
                }
                // The sort text goes in exactly as given, so it must name columns of temp such as
                // Queue, State or CreateTime.
                strSql.Append(string.Format("ORDER BY {0} {1} ", sort, sortDirection));
            }

            // MySQL's LIMIT offset,count form is used for paging. start=20 and limit=10 skip 20
            // rows and return rows 21 to 30. Both are ints and are formatted into the text
            // directly.
            strSql.Append(string.Format("LIMIT {0},{1}", start, limit));
            // The "@" swap runs over the whole text, including the filter and sort fragments, so
            // any "@" typed in them becomes "?".
            MySqlCommand cmd = new MySqlCommand(strSql.ToString().Replace("@", "?"), conn, trans);
            List<QueueMonitoringModel> list = new List<QueueMonitoringModel>();

            MySqlDataReader reader = cmd.ExecuteReader();
            try
            {
                while (reader.Read())
                {
                    // Waiting rows carry NULL ProcessWindowNumber, ProcessTime, StartTime and
                    // FinishTime. History rows carry NULL WaitWindowNumbers. Each column is still
                    // read through the same helper and cast.
                    QueueMonitoringModel model = new QueueMonitoringModel();
                    model.Queue = (string)GetValueByReaderFieldName(reader, "Queue", "string");
                    model.TypeName = (string)GetValueByReaderFieldName(reader, "TypeName", "string");
                    model.CreateTime = (DateTime)GetValueByReaderFieldName(reader, "CreateTime", "DateTime");
                    model.State = (string)GetValueByReaderFieldName(reader, "State", "string");
                    model.WaitWindowNumbers = (string)GetValueByReaderFieldName(reader, "WaitWindowNumbers", "string");
                    model.ProcessWindowNumber = (string)GetValueByReaderFieldName(reader, "ProcessWindowNumber", "string");
                    model.ProcessTime = (int)GetValueByReaderFieldName(reader, "ProcessTime", "int");
                    model.StartTime = (DateTime)GetValueByReaderFieldName(reader, "StartTime", "DateTime");
                    model.FinishTime = (DateTime)GetValueByReaderFieldName(reader, "FinishTime", "DateTime");
                    list.Add(model);
                }
            }
            finally
            {
                reader.Close();
            }
            return list;
        }

        /// <summary>
        /// 获取实时监控总记录数
        /// </summary>
        /// <param name="filter"></param>
        /// <returns></returns>
        public override int MonitoringService_GetQueueMonitoringCount(string filter)
        {
            StringBuilder strSql = new StringBuilder();
            // Wraps the same derived table as MonitoringService_GetQueueMonitoring in COUNT(*),
            // with no sort or LIMIT. The total therefore covers every page, and both SQL texts
            // must be edited together to stay in step.
            strSql.Append(" SELECT COUNT(*) FROM (SELECT `Queue`,`TypeName`,`CreateTime`,'waiting' AS `State`, ");
            strSql.Append(" (SELECT GROUP_CONCAT( DISTINCT CAST(`queuewin`.`WinNumber` AS CHAR) SEPARATOR ',')  FROM `queuewin`  ");
            strSql.Append(" JOIN `queuewin2servertype` ON `queuewin`.`WinID` = `queuewin2servertype`.`WinID` ");
            strSql.Append(" WHERE `queuewin2servertype`.`TypeID` = `QueueRecord`.`TypeID`  ");
            strSql.Append(" ORDER BY `queuewin`.`WinNumber` ASC) ");
            strSql.Append(" AS `WaitWindowNumbers`, ");
            strSql.Append(" NULL AS `ProcessWindowNumber`, ");
            strSql.Append(" NULL AS `ProcessTime`, ");
            strSql.Append(" NULL AS `StartTime`, ");
            strSql.Append(" NULL AS `FinishTime` ");
            strSql.Append(" FROM `QueueRecord` WHERE DATE_FORMAT(`CreateTime`,'%Y-%m-%d') = DATE_FORMAT(NOW(),'%Y-%m-%d') ");
            strSql.Append(" UNION ALL ");
            strSql.Append(" SELECT `Queue`,`TypeName`,`CreateTime`, ");
            strSql.Append(" (CASE  ");
            strSql.Append(" WHEN (`IsCall`=1 AND `IsProcessed`=0 AND `IsFinish`=0) THEN 'calling'  ");
            strSql.Append(" WHEN (`IsCall`=1 AND `IsProcessed`=1 AND `IsFinish`=0) THEN 'processing'  ");
            strSql.Append(" WHEN (`IsCall`=1 AND `IsProcessed`=1 AND `IsFinish`=1) THEN 'finished'  ");
            strSql.Append(" WHEN (`IsCall`=1 AND `IsProcessed`=0 AND `IsFinish`=1) THEN 'timeout'  ");
            strSql.Append(" ELSE 'none' END)  ");
            strSql.Append(" AS `State`, ");
            strSql.Append(" NULL AS `WaitWindowNumbers`, ");
            strSql.Append(" (SELECT `WinNumber` FROM `queuewin`  ");
            strSql.Append(" WHERE `WinID` = `QueueRecordHis`.`WinID`)  ");
            strSql.Append(" AS `ProcessWindowNumber`, ");
            strSql.Append(" `ProcessTime` , ");
            strSql.Append(" `StartTime`, ");
            strSql.Append(" `FinishTime`   ");
            strSql.Append(" FROM `QueueRecordHis` WHERE DATE_FORMAT(`CreateTime`,'%Y-%m-%d')= DATE_FORMAT(now(),'%Y-%m-%d')) AS temp  ");



            // Uses the same filter handling as the page query: leading whitespace is trimmed and
            // one case-sensitive "and" is removed. The same filter string then yields the same row
            // set.
            if (!string.IsNullOrEmpty(filter))
            {
                filter = filter.TrimStart();
                if (filter.StartsWith("and"))
                {
                    filter = filter.Substring(3);
                }
                // No space is appended here because nothing follows the filter in this statement.
                strSql.Append("WHERE " + filter);
            }
            // Runs the count in the shared transaction, after the same "@" to "?" swap as the page
            // query.
            MySqlCommand cmd = new MySqlCommand(strSql.ToString().Replace("@", "?"), conn, trans);
            // ExecuteScalar returns the single COUNT(*) value, and Convert.ToInt32 turns it into
            // an int. A day with no rows returns 0.
            return Convert.ToInt32(cmd.ExecuteScalar());
        }
        #endregion

    }
}
