/*
 * Reads rows of the MySQL table queuerecord that match one column by equality, with one override
 * per filter column: Check, CheckTime, QueueLevel, IsAdd, IsCall and Remark. Every method builds
 * the same 27-column SELECT and rewrites its @ placeholder into the ? form. It then binds one
 * typed parameter and runs the command on the connection and transaction held in the shared fields
 * conn and trans, which must be set before any load is called. Each row is copied field by field
 * into a new queuerecord through GetValueByReaderFieldName and appended to a list. An error raised
 * while rows are being read is logged and the rows already read are returned, while an error from
 * opening the reader reaches the caller.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Forms;
using System.Data.Common;
using MySql.Data.MySqlClient;
using LogHelper;
using NLog;
using Queue.Helper;
using Queue;
namespace Queue.Helper
{
    /// <summary>
    /// Overrides ObjectProxy's queuerecord loaders with MySQL queries. Every override builds its
    /// command from the two fields below, so the caller must assign them before calling any loader.
    /// </summary>
    public class MySqlObjectProxy : ObjectProxy
    {
        /// <summary>
        /// Every command in these loaders is created on this connection, and ExecuteReader needs it
        /// to be open. A MySQL connection allows only one open reader at a time, so each loader
        /// closes its reader in finally before returning, leaving the connection free for the next
        /// command.
        /// </summary>
        private MySqlConnection conn;
        /// <summary>
        /// Passed to every command so these reads run inside the same transaction as other work
        /// done on conn.
        /// </summary>
        private MySqlTransaction trans;

        /// <summary>
        /// 获取 队列记录 根据 Check
        /// </summary>
        /// <param name="input_Check">查询条件</param>
        /// <returns>队列记录列表</returns>
        public override List<queuerecord> LoadqueuerecordsByCheck(byte input_Check)
        {
            // SQL 语句
            String sqlstmt = @"SELECT 
				  `ID`
				, `Queue`
				, `WinNumber`
				, `TypeID`
				, `TypeName`
				, `CreateTime`
				, `CustomID`
				, `CustomIDCard`
				, `CustomName`
				, `CustomPhone`
				, `IsYY`
				, `YYNumber`
				, `Check`
				, `CheckTime`
				, `QueueLevel`
				, `IsAdd`
				, `IsCall`
				, `Remark`
				, `C1`
				, `C2`
				, `C3`
				, `N1`
				, `N2`
				, `N3`
				, `T1`
				, `T2`
				, `T3`
				FROM `queuerecord` WHERE `Check`=@Check".Replace("@", "?");

            // 创建 MySQL 命令对象 cmd
            MySqlCommand cmd = new MySqlCommand(sqlstmt, conn, trans);

            //添加数据库参数 Check
            MySqlParameter paraCheck = new MySqlParameter("Check", input_Check);
            // The byte argument is sent as a BIT value. Passing 1 selects rows whose Check is 1,
            // and passing 0 selects rows whose Check is 0. The Replace call above turns
            // "`Check`=@Check" into "`Check`=?Check", and the connector binds the ? placeholder to
            // this parameter.
            paraCheck.MySqlDbType = MySqlDbType.Bit;
            // The statement holds only this one placeholder, so one parameter is all the command
            // needs.
            cmd.Parameters.Add(paraCheck);


            // The list is created before the reader opens, so a failure during reading still
            // returns a list. That list may be empty but is never null.
            List<queuerecord> outqueuerecords = new List<queuerecord>();
            // The reader is opened outside the try block. If the connection is closed, the SQL is
            // rejected, or another reader is still open on conn, the exception leaves the method
            // here and is not logged.
            MySqlDataReader dr = cmd.ExecuteReader();
            // Everything from the first Read onward is guarded, so a row that fails to map ends
            // the loop instead of escaping to the caller.
            try
            {
                // Read advances one row per call and returns false after the last one. When no row
                // matches, the loop body never runs and the list stays empty.
                while (dr.Read())
                {
                    // Each row gets a fresh object, so entries in the returned list share no
                    // state.
                    queuerecord recordeData = new queuerecord();

                    // Each value is fetched by column name and then cast. For value types the cast
                    // must match the boxed type exactly, or it throws InvalidCastException. That
                    // exception lands in the catch below and stops reading at the current row.
                    recordeData.ID = (string)GetValueByReaderFieldName(dr, "ID", "string");
                    recordeData.Queue = (string)GetValueByReaderFieldName(dr, "Queue", "string");
                    recordeData.WinNumber = (string)GetValueByReaderFieldName(dr, "WinNumber", "string");
                    recordeData.TypeID = (string)GetValueByReaderFieldName(dr, "TypeID", "string");
                    recordeData.TypeName = (string)GetValueByReaderFieldName(dr, "TypeName", "string");
                    // DateTime is a value type, so this cast cannot produce null. Whatever
                    // GetValueByReaderFieldName returns for CreateTime must be a boxed DateTime,
                    // or the cast throws.
                    recordeData.CreateTime = (DateTime)GetValueByReaderFieldName(dr, "CreateTime", "DateTime");
                    recordeData.CustomID = (string)GetValueByReaderFieldName(dr, "CustomID", "string");
                    recordeData.CustomIDCard = (string)GetValueByReaderFieldName(dr, "CustomIDCard", "string");
                    recordeData.CustomName = (string)GetValueByReaderFieldName(dr, "CustomName", "string");
                    recordeData.CustomPhone = (string)GetValueByReaderFieldName(dr, "CustomPhone", "string");
                    // IsYY, Check and IsAdd are cast to byte, while QueueLevel and IsCall are cast
                    // to int. On each line, the type name passed as the third argument matches the
                    // cast applied to the result.
                    recordeData.IsYY = (byte)GetValueByReaderFieldName(dr, "IsYY", "byte");
                    recordeData.YYNumber = (string)GetValueByReaderFieldName(dr, "YYNumber", "string");
                    recordeData.Check = (byte)GetValueByReaderFieldName(dr, "Check", "byte");
                    recordeData.CheckTime = (DateTime)GetValueByReaderFieldName(dr, "CheckTime", "DateTime");
                    // QueueLevel is cast to int here, which matches the Int32 parameter the
                    // QueueLevel loader sends.
                    recordeData.QueueLevel = (int)GetValueByReaderFieldName(dr, "QueueLevel", "int");
                    recordeData.IsAdd = (byte)GetValueByReaderFieldName(dr, "IsAdd", "byte");
                    recordeData.IsCall = (int)GetValueByReaderFieldName(dr, "IsCall", "int");
                    recordeData.Remark = (string)GetValueByReaderFieldName(dr, "Remark", "string");
                    recordeData.C1 = (string)GetValueByReaderFieldName(dr, "C1", "string");
                    recordeData.C2 = (string)GetValueByReaderFieldName(dr, "C2", "string");
                    recordeData.C3 = (string)GetValueByReaderFieldName(dr, "C3", "string");
                    // N1, N2 and N3 are cast to decimal. Each needs a boxed decimal back from
                    // GetValueByReaderFieldName, or the row stops mapping here.
                    recordeData.N1 = (decimal)GetValueByReaderFieldName(dr, "N1", "decimal");
                    recordeData.N2 = (decimal)GetValueByReaderFieldName(dr, "N2", "decimal");
                    recordeData.N3 = (decimal)GetValueByReaderFieldName(dr, "N3", "decimal");
                    recordeData.T1 = (DateTime)GetValueByReaderFieldName(dr, "T1", "DateTime");
                    recordeData.T2 = (DateTime)GetValueByReaderFieldName(dr, "T2", "DateTime");
                    recordeData.T3 = (DateTime)GetValueByReaderFieldName(dr, "T3", "DateTime");

                    // A record is added only after all 27 fields are set, so a row that fails
                    // partway never reaches the list.
                    outqueuerecords.Add(recordeData);
                }
            }
            catch (Exception ex)
            {
                // The exception is logged and swallowed. The caller receives the rows completed
                // before the failure and has no signal that the list is short.
                Log.Error(ex);
            }
            finally
            {
                // Closing in finally releases conn for the next command, on both the normal path
                // and the failing path.
                dr.Close();
            }
            // The list holds one entry per row read, in the order the server sent them. The query
            // has no ORDER BY, so that order is not fixed between calls.
            return outqueuerecords;
        }

        /// <summary>
        /// 获取 队列记录 根据 CheckTime
        /// </summary>
        /// <param name="input_CheckTime">查询条件</param>
        /// <returns>队列记录列表</returns>
        public override List<queuerecord> LoadqueuerecordsByCheckTime(DateTime input_CheckTime)
        {
            // SQL 语句
            String sqlstmt = @"SELECT 
				  `ID`
				, `Queue`
				, `WinNumber`
				, `TypeID`
				, `TypeName`
				, `CreateTime`
				, `CustomID`
				, `CustomIDCard`
				, `CustomName`
				, `CustomPhone`
				, `IsYY`
				, `YYNumber`
				, `Check`
				, `CheckTime`
				, `QueueLevel`
				, `IsAdd`
				, `IsCall`
				, `Remark`
				, `C1`
				, `C2`
				, `C3`
				, `N1`
				, `N2`
				, `N3`
				, `T1`
				, `T2`
				, `T3`
				FROM `queuerecord` WHERE `CheckTime`=@CheckTime".Replace("@", "?");

            // 创建 MySQL 命令对象 cmd
            MySqlCommand cmd = new MySqlCommand(sqlstmt, conn, trans);

            //添加数据库参数 CheckTime
            MySqlParameter paraCheckTime = new MySqlParameter("CheckTime", input_CheckTime);
            // The WHERE clause compares CheckTime by exact equality, so only rows whose stored
            // value equals the argument are returned. For example, passing 10:30:00 finds no row
            // stored as 10:30:05.
            paraCheckTime.MySqlDbType = MySqlDbType.DateTime;
            // The parameter is bound under the name CheckTime, matching the ?CheckTime placeholder
            // that the Replace call leaves in the statement.
            cmd.Parameters.Add(paraCheckTime);


            // As in the Check loader, the list exists before the reader opens, so a read failure
            // still returns the rows gathered so far.
            List<queuerecord> outqueuerecords = new List<queuerecord>();
            // Opening the reader is unguarded here too, so a failed query or a busy connection
            // throws straight to the caller.
            MySqlDataReader dr = cmd.ExecuteReader();
            try
            {
                while (dr.Read())
                {
                    // The mapping block is identical in all six loaders. A column added to the
                    // SELECT list must be mapped separately in each of them.
                    queuerecord recordeData = new queuerecord();

                    recordeData.ID = (string)GetValueByReaderFieldName(dr, "ID", "string");
                    recordeData.Queue = (string)GetValueByReaderFieldName(dr, "Queue", "string");
                    recordeData.WinNumber = (string)GetValueByReaderFieldName(dr, "WinNumber", "string");
                    recordeData.TypeID = (string)GetValueByReaderFieldName(dr, "TypeID", "string");
                    recordeData.TypeName = (string)GetValueByReaderFieldName(dr, "TypeName", "string");
                    recordeData.CreateTime = (DateTime)GetValueByReaderFieldName(dr, "CreateTime", "DateTime");
                    recordeData.CustomID = (string)GetValueByReaderFieldName(dr, "CustomID", "string");
                    recordeData.CustomIDCard = (string)GetValueByReaderFieldName(dr, "CustomIDCard", "string");
                    recordeData.CustomName = (string)GetValueByReaderFieldName(dr, "CustomName", "string");
                    recordeData.CustomPhone = (string)GetValueByReaderFieldName(dr, "CustomPhone", "string");
                    recordeData.IsYY = (byte)GetValueByReaderFieldName(dr, "IsYY", "byte");
                    recordeData.YYNumber = (string)GetValueByReaderFieldName(dr, "YYNumber", "string");
                    recordeData.Check = (byte)GetValueByReaderFieldName(dr, "Check", "byte");
                    // CheckTime is cast to DateTime, which matches the DateTime type the parameter
                    // was sent with.
                    recordeData.CheckTime = (DateTime)GetValueByReaderFieldName(dr, "CheckTime", "DateTime");
                    recordeData.QueueLevel = (int)GetValueByReaderFieldName(dr, "QueueLevel", "int");
                    recordeData.IsAdd = (byte)GetValueByReaderFieldName(dr, "IsAdd", "byte");
                    recordeData.IsCall = (int)GetValueByReaderFieldName(dr, "IsCall", "int");
                    recordeData.Remark = (string)GetValueByReaderFieldName(dr, "Remark", "string");
                    recordeData.C1 = (string)GetValueByReaderFieldName(dr, "C1", "string");
                    recordeData.C2 = (string)GetValueByReaderFieldName(dr, "C2", "string");
                    recordeData.C3 = (string)GetValueByReaderFieldName(dr, "C3", "string");
                    recordeData.N1 = (decimal)GetValueByReaderFieldName(dr, "N1", "decimal");
                    recordeData.N2 = (decimal)GetValueByReaderFieldName(dr, "N2", "decimal");
                    recordeData.N3 = (decimal)GetValueByReaderFieldName(dr, "N3", "decimal");
                    recordeData.T1 = (DateTime)GetValueByReaderFieldName(dr, "T1", "DateTime");
                    recordeData.T2 = (DateTime)GetValueByReaderFieldName(dr, "T2", "DateTime");
                    recordeData.T3 = (DateTime)GetValueByReaderFieldName(dr, "T3", "DateTime");

                    // The record is appended only after every field has been assigned without
                    // error.
                    outqueuerecords.Add(recordeData);
                }
            }
            catch (Exception ex)
            {
                // A mapping failure is logged here, and the loop stops at the failing row.
                Log.Error(ex);
            }
            finally
            {
                // The reader is closed even when mapping threw, so conn can serve the next
                // command.
                dr.Close();
            }
            // The list is empty when no stored CheckTime equals input_CheckTime exactly.
            return outqueuerecords;
        }

        /// <summary>
        /// 获取 队列记录 根据 QueueLevel
        /// </summary>
        /// <param name="input_QueueLevel">查询条件</param>
        /// <returns>队列记录列表</returns>
        public override List<queuerecord> LoadqueuerecordsByQueueLevel(int input_QueueLevel)
        {
            // SQL 语句
            String sqlstmt = @"SELECT 
				  `ID`
				, `Queue`
				, `WinNumber`
				, `TypeID`
				, `TypeName`
				, `CreateTime`
				, `CustomID`
				, `CustomIDCard`
				, `CustomName`
				, `CustomPhone`
				, `IsYY`
				, `YYNumber`
				, `Check`
				, `CheckTime`
				, `QueueLevel`
				, `IsAdd`
				, `IsCall`
				, `Remark`
				, `C1`
				, `C2`
				, `C3`
				, `N1`
				, `N2`
				, `N3`
				, `T1`
				, `T2`
				, `T3`
				FROM `queuerecord` WHERE `QueueLevel`=@QueueLevel".Replace("@", "?");

            // 创建 MySQL 命令对象 cmd
            MySqlCommand cmd = new MySqlCommand(sqlstmt, conn, trans);

            //添加数据库参数 QueueLevel
            MySqlParameter paraQueueLevel = new MySqlParameter("QueueLevel", input_QueueLevel);
            // Int32 matches the int argument. Any int, including 0 or a negative value, is sent
            // unchanged and simply returns an empty list when no row has that level.
            paraQueueLevel.MySqlDbType = MySqlDbType.Int32;
            // This single parameter fills the one ?QueueLevel placeholder left after the Replace
            // call.
            cmd.Parameters.Add(paraQueueLevel);


            // The list is created first so the catch path can still return it.
            List<queuerecord> outqueuerecords = new List<queuerecord>();
            // Errors from running the query are not caught in this method.
            MySqlDataReader dr = cmd.ExecuteReader();
            try
            {
                // Each matching row is visited once, in the order the server returns them.
                while (dr.Read())
                {
                    queuerecord recordeData = new queuerecord();

                    recordeData.ID = (string)GetValueByReaderFieldName(dr, "ID", "string");
                    recordeData.Queue = (string)GetValueByReaderFieldName(dr, "Queue", "string");
                    recordeData.WinNumber = (string)GetValueByReaderFieldName(dr, "WinNumber", "string");
                    recordeData.TypeID = (string)GetValueByReaderFieldName(dr, "TypeID", "string");
                    recordeData.TypeName = (string)GetValueByReaderFieldName(dr, "TypeName", "string");
                    recordeData.CreateTime = (DateTime)GetValueByReaderFieldName(dr, "CreateTime", "DateTime");
                    recordeData.CustomID = (string)GetValueByReaderFieldName(dr, "CustomID", "string");
                    recordeData.CustomIDCard = (string)GetValueByReaderFieldName(dr, "CustomIDCard", "string");
                    recordeData.CustomName = (string)GetValueByReaderFieldName(dr, "CustomName", "string");
                    recordeData.CustomPhone = (string)GetValueByReaderFieldName(dr, "CustomPhone", "string");
                    recordeData.IsYY = (byte)GetValueByReaderFieldName(dr, "IsYY", "byte");
                    recordeData.YYNumber = (string)GetValueByReaderFieldName(dr, "YYNumber", "string");
                    recordeData.Check = (byte)GetValueByReaderFieldName(dr, "Check", "byte");
                    recordeData.CheckTime = (DateTime)GetValueByReaderFieldName(dr, "CheckTime", "DateTime");
                    // QueueLevel must come back as a boxed Int32 for this cast to succeed. For
                    // every row the WHERE clause lets through, it equals input_QueueLevel.
                    recordeData.QueueLevel = (int)GetValueByReaderFieldName(dr, "QueueLevel", "int");
                    recordeData.IsAdd = (byte)GetValueByReaderFieldName(dr, "IsAdd", "byte");
                    recordeData.IsCall = (int)GetValueByReaderFieldName(dr, "IsCall", "int");
                    recordeData.Remark = (string)GetValueByReaderFieldName(dr, "Remark", "string");
                    recordeData.C1 = (string)GetValueByReaderFieldName(dr, "C1", "string");
                    recordeData.C2 = (string)GetValueByReaderFieldName(dr, "C2", "string");
                    recordeData.C3 = (string)GetValueByReaderFieldName(dr, "C3", "string");
                    recordeData.N1 = (decimal)GetValueByReaderFieldName(dr, "N1", "decimal");
                    recordeData.N2 = (decimal)GetValueByReaderFieldName(dr, "N2", "decimal");
                    recordeData.N3 = (decimal)GetValueByReaderFieldName(dr, "N3", "decimal");
                    recordeData.T1 = (DateTime)GetValueByReaderFieldName(dr, "T1", "DateTime");
                    recordeData.T2 = (DateTime)GetValueByReaderFieldName(dr, "T2", "DateTime");
                    recordeData.T3 = (DateTime)GetValueByReaderFieldName(dr, "T3", "DateTime");

                    // Only fully mapped rows are stored.
                    outqueuerecords.Add(recordeData);
                }
            }
            catch (Exception ex)
            {
                // After logging, execution continues to finally and then to the return, so the
                // caller gets the partial list.
                Log.Error(ex);
            }
            finally
            {
                // Closing the reader here is required before any other command can run on conn.
                dr.Close();
            }
            // The list contains only rows whose QueueLevel equals the argument.
            return outqueuerecords;
        }

        /// <summary>
        /// 获取 队列记录 根据 IsAdd
        /// </summary>
        /// <param name="input_IsAdd">查询条件</param>
        /// <returns>队列记录列表</returns>
        public override List<queuerecord> LoadqueuerecordsByIsAdd(byte input_IsAdd)
        {
            // SQL 语句
            String sqlstmt = @"SELECT 
				  `ID`
				, `Queue`
				, `WinNumber`
				, `TypeID`
				, `TypeName`
				, `CreateTime`
				, `CustomID`
				, `CustomIDCard`
				, `CustomName`
				, `CustomPhone`
				, `IsYY`
				, `YYNumber`
				, `Check`
				, `CheckTime`
				, `QueueLevel`
				, `IsAdd`
				, `IsCall`
				, `Remark`
				, `C1`
				, `C2`
				, `C3`
				, `N1`
				, `N2`
				, `N3`
				, `T1`
				, `T2`
				, `T3`
				FROM `queuerecord` WHERE `IsAdd`=@IsAdd".Replace("@", "?");

            // 创建 MySQL 命令对象 cmd
            MySqlCommand cmd = new MySqlCommand(sqlstmt, conn, trans);

            //添加数据库参数 IsAdd
            MySqlParameter paraIsAdd = new MySqlParameter("IsAdd", input_IsAdd);
            // Like the Check filter, the byte value is sent as BIT. No range check is made on it
            // before it is sent.
            paraIsAdd.MySqlDbType = MySqlDbType.Bit;
            // With the parameter added, the command's only placeholder, ?IsAdd, is bound.
            cmd.Parameters.Add(paraIsAdd);


            // The list is allocated before execution so that a failure during reading still yields
            // a non-null result.
            List<queuerecord> outqueuerecords = new List<queuerecord>();
            // The query runs here, outside the try, so a failure in execution propagates uncaught.
            MySqlDataReader dr = cmd.ExecuteReader();
            try
            {
                // When no row has the requested IsAdd value, the loop ends at once and an empty
                // list is returned.
                while (dr.Read())
                {
                    queuerecord recordeData = new queuerecord();

                    recordeData.ID = (string)GetValueByReaderFieldName(dr, "ID", "string");
                    recordeData.Queue = (string)GetValueByReaderFieldName(dr, "Queue", "string");
                    recordeData.WinNumber = (string)GetValueByReaderFieldName(dr, "WinNumber", "string");
                    recordeData.TypeID = (string)GetValueByReaderFieldName(dr, "TypeID", "string");
                    recordeData.TypeName = (string)GetValueByReaderFieldName(dr, "TypeName", "string");
                    recordeData.CreateTime = (DateTime)GetValueByReaderFieldName(dr, "CreateTime", "DateTime");
                    recordeData.CustomID = (string)GetValueByReaderFieldName(dr, "CustomID", "string");
                    recordeData.CustomIDCard = (string)GetValueByReaderFieldName(dr, "CustomIDCard", "string");
                    recordeData.CustomName = (string)GetValueByReaderFieldName(dr, "CustomName", "string");
                    recordeData.CustomPhone = (string)GetValueByReaderFieldName(dr, "CustomPhone", "string");
                    recordeData.IsYY = (byte)GetValueByReaderFieldName(dr, "IsYY", "byte");
                    recordeData.YYNumber = (string)GetValueByReaderFieldName(dr, "YYNumber", "string");
                    recordeData.Check = (byte)GetValueByReaderFieldName(dr, "Check", "byte");
                    recordeData.CheckTime = (DateTime)GetValueByReaderFieldName(dr, "CheckTime", "DateTime");
                    recordeData.QueueLevel = (int)GetValueByReaderFieldName(dr, "QueueLevel", "int");
                    // IsAdd is cast to byte, which matches the byte type of the filter argument.
                    recordeData.IsAdd = (byte)GetValueByReaderFieldName(dr, "IsAdd", "byte");
                    recordeData.IsCall = (int)GetValueByReaderFieldName(dr, "IsCall", "int");
                    recordeData.Remark = (string)GetValueByReaderFieldName(dr, "Remark", "string");
                    recordeData.C1 = (string)GetValueByReaderFieldName(dr, "C1", "string");
                    recordeData.C2 = (string)GetValueByReaderFieldName(dr, "C2", "string");
                    recordeData.C3 = (string)GetValueByReaderFieldName(dr, "C3", "string");
                    recordeData.N1 = (decimal)GetValueByReaderFieldName(dr, "N1", "decimal");
                    recordeData.N2 = (decimal)GetValueByReaderFieldName(dr, "N2", "decimal");
                    recordeData.N3 = (decimal)GetValueByReaderFieldName(dr, "N3", "decimal");
                    recordeData.T1 = (DateTime)GetValueByReaderFieldName(dr, "T1", "DateTime");
                    recordeData.T2 = (DateTime)GetValueByReaderFieldName(dr, "T2", "DateTime");
                    recordeData.T3 = (DateTime)GetValueByReaderFieldName(dr, "T3", "DateTime");

                    // Each appended record corresponds to one row with a matching IsAdd.
                    outqueuerecords.Add(recordeData);
                }
            }
            catch (Exception ex)
            {
                // The error is logged without being rethrown.
                Log.Error(ex);
            }
            finally
            {
                // The reader is released whether the loop ended normally or through the catch.
                dr.Close();
            }
            // Rows mapped before any failure are kept in the returned list.
            return outqueuerecords;
        }

        /// <summary>
        /// 获取 队列记录 根据 IsCall
        /// </summary>
        /// <param name="input_IsCall">查询条件</param>
        /// <returns>队列记录列表</returns>
        public override List<queuerecord> LoadqueuerecordsByIsCall(int input_IsCall)
        {
            // SQL 语句
            String sqlstmt = @"SELECT 
				  `ID`
				, `Queue`
				, `WinNumber`
				, `TypeID`
				, `TypeName`
				, `CreateTime`
				, `CustomID`
				, `CustomIDCard`
				, `CustomName`
				, `CustomPhone`
				, `IsYY`
				, `YYNumber`
				, `Check`
				, `CheckTime`
				, `QueueLevel`
				, `IsAdd`
				, `IsCall`
				, `Remark`
				, `C1`
				, `C2`
				, `C3`
				, `N1`
				, `N2`
				, `N3`
				, `T1`
				, `T2`
				, `T3`
				FROM `queuerecord` WHERE `IsCall`=@IsCall".Replace("@", "?");

            // 创建 MySQL 命令对象 cmd
            MySqlCommand cmd = new MySqlCommand(sqlstmt, conn, trans);

            //添加数据库参数 IsCall
            MySqlParameter paraIsCall = new MySqlParameter("IsCall", input_IsCall);
            // IsCall is filtered as Int32 rather than BIT, unlike Check and IsAdd. The mapping
            // below also casts it to int, so the parameter and the mapping agree.
            paraIsCall.MySqlDbType = MySqlDbType.Int32;
            // The parameter fills the ?IsCall placeholder produced by the Replace call.
            cmd.Parameters.Add(paraIsCall);

            // The result list is created before the reader so the catch path can return it.
            List<queuerecord> outqueuerecords = new List<queuerecord>();
            // Exceptions from executing the command are left to the caller.
            MySqlDataReader dr = cmd.ExecuteReader();
            try
            {
                // Each Read call moves to the next row whose IsCall equals input_IsCall.
                while (dr.Read())
                {
                    queuerecord recordeData = new queuerecord();

                    recordeData.ID = (string)GetValueByReaderFieldName(dr, "ID", "string");
                    recordeData.Queue = (string)GetValueByReaderFieldName(dr, "Queue", "string");
                    recordeData.WinNumber = (string)GetValueByReaderFieldName(dr, "WinNumber", "string");
                    recordeData.TypeID = (string)GetValueByReaderFieldName(dr, "TypeID", "string");
                    recordeData.TypeName = (string)GetValueByReaderFieldName(dr, "TypeName", "string");
                    recordeData.CreateTime = (DateTime)GetValueByReaderFieldName(dr, "CreateTime", "DateTime");
                    recordeData.CustomID = (string)GetValueByReaderFieldName(dr, "CustomID", "string");
                    recordeData.CustomIDCard = (string)GetValueByReaderFieldName(dr, "CustomIDCard", "string");
                    recordeData.CustomName = (string)GetValueByReaderFieldName(dr, "CustomName", "string");
                    recordeData.CustomPhone = (string)GetValueByReaderFieldName(dr, "CustomPhone", "string");
                    recordeData.IsYY = (byte)GetValueByReaderFieldName(dr, "IsYY", "byte");
                    recordeData.YYNumber = (string)GetValueByReaderFieldName(dr, "YYNumber", "string");
                    recordeData.Check = (byte)GetValueByReaderFieldName(dr, "Check", "byte");
                    recordeData.CheckTime = (DateTime)GetValueByReaderFieldName(dr, "CheckTime", "DateTime");
                    recordeData.QueueLevel = (int)GetValueByReaderFieldName(dr, "QueueLevel", "int");
                    recordeData.IsAdd = (byte)GetValueByReaderFieldName(dr, "IsAdd", "byte");
                    // IsCall must come back as a boxed Int32, or mapping stops at this row.
                    recordeData.IsCall = (int)GetValueByReaderFieldName(dr, "IsCall", "int");
                    recordeData.Remark = (string)GetValueByReaderFieldName(dr, "Remark", "string");
                    recordeData.C1 = (string)GetValueByReaderFieldName(dr, "C1", "string");
                    recordeData.C2 = (string)GetValueByReaderFieldName(dr, "C2", "string");
                    recordeData.C3 = (string)GetValueByReaderFieldName(dr, "C3", "string");
                    recordeData.N1 = (decimal)GetValueByReaderFieldName(dr, "N1", "decimal");
                    recordeData.N2 = (decimal)GetValueByReaderFieldName(dr, "N2", "decimal");
                    recordeData.N3 = (decimal)GetValueByReaderFieldName(dr, "N3", "decimal");
                    recordeData.T1 = (DateTime)GetValueByReaderFieldName(dr, "T1", "DateTime");
                    recordeData.T2 = (DateTime)GetValueByReaderFieldName(dr, "T2", "DateTime");
                    recordeData.T3 = (DateTime)GetValueByReaderFieldName(dr, "T3", "DateTime");

                    // The row is stored only after all of its fields mapped without error.
                    outqueuerecords.Add(recordeData);

                }
            }
            catch (Exception ex)
            {
                // Logging here turns a mapping failure into a shortened result rather than an
                // exception.
                Log.Error(ex);
            }
            finally
            {
                // Closing in finally keeps conn usable after both success and failure.
                dr.Close();
            }
            // The list holds every mapped row whose IsCall matched, in the order the server
            // returned them.
            return outqueuerecords;
        }

        /// <summary>
        /// 获取 队列记录 根据 Remark
        /// </summary>
        /// <param name="input_Remark">查询条件</param>
        /// <returns>队列记录列表</returns>
        public override List<queuerecord> LoadqueuerecordsByRemark(string input_Remark)
        {
            // SQL 语句
            String sqlstmt = @"SELECT 
				  `ID`
				, `Queue`
				, `WinNumber`
				, `TypeID`
				, `TypeName`
				, `CreateTime`
				, `CustomID`
				, `CustomIDCard`
				, `CustomName`
				, `CustomPhone`
				, `IsYY`
				, `YYNumber`
				, `Check`
				, `CheckTime`
				, `QueueLevel`
				, `IsAdd`
				, `IsCall`
				, `Remark`
				, `C1`
				, `C2`
				, `C3`
				, `N1`
				, `N2`
				, `N3`
				, `T1`
				, `T2`
				, `T3`
				FROM `queuerecord` WHERE `Remark`=@Remark".Replace("@", "?");

            // 创建 MySQL 命令对象 cmd
            MySqlCommand cmd = new MySqlCommand(sqlstmt, conn, trans);

            //添加数据库参数 Remark
            MySqlParameter paraRemark = new MySqlParameter("Remark", input_Remark);
            // The Remark filter is sent as a string and compared with =, so only whole-value
            // matches are returned, with no wildcard or partial matching. For example, "late" does
            // not find a row whose Remark is "late arrival".
            paraRemark.MySqlDbType = MySqlDbType.String;
            // This is the command's only parameter, bound to the ?Remark placeholder.
            cmd.Parameters.Add(paraRemark);


            // Creating the list first lets a failed read still return whatever rows were mapped.
            List<queuerecord> outqueuerecords = new List<queuerecord>();
            // As in every loader here, this call is outside the try, so its exceptions are not
            // logged.
            MySqlDataReader dr = cmd.ExecuteReader();
            try
            {
                // An empty result means no stored Remark equals input_Remark exactly.
                while (dr.Read())
                {
                    queuerecord recordeData = new queuerecord();

                    recordeData.ID = (string)GetValueByReaderFieldName(dr, "ID", "string");
                    recordeData.Queue = (string)GetValueByReaderFieldName(dr, "Queue", "string");
                    recordeData.WinNumber = (string)GetValueByReaderFieldName(dr, "WinNumber", "string");
                    recordeData.TypeID = (string)GetValueByReaderFieldName(dr, "TypeID", "string");
                    recordeData.TypeName = (string)GetValueByReaderFieldName(dr, "TypeName", "string");
                    recordeData.CreateTime = (DateTime)GetValueByReaderFieldName(dr, "CreateTime", "DateTime");
                    recordeData.CustomID = (string)GetValueByReaderFieldName(dr, "CustomID", "string");
                    recordeData.CustomIDCard = (string)GetValueByReaderFieldName(dr, "CustomIDCard", "string");
                    recordeData.CustomName = (string)GetValueByReaderFieldName(dr, "CustomName", "string");
                    recordeData.CustomPhone = (string)GetValueByReaderFieldName(dr, "CustomPhone", "string");
                    recordeData.IsYY = (byte)GetValueByReaderFieldName(dr, "IsYY", "byte");
                    recordeData.YYNumber = (string)GetValueByReaderFieldName(dr, "YYNumber", "string");
                    recordeData.Check = (byte)GetValueByReaderFieldName(dr, "Check", "byte");
                    recordeData.CheckTime = (DateTime)GetValueByReaderFieldName(dr, "CheckTime", "DateTime");
                    recordeData.QueueLevel = (int)GetValueByReaderFieldName(dr, "QueueLevel", "int");
                    recordeData.IsAdd = (byte)GetValueByReaderFieldName(dr, "IsAdd", "byte");
                    recordeData.IsCall = (int)GetValueByReaderFieldName(dr, "IsCall", "int");
                    // Remark is cast back to string, which is the same type that was sent as the
                    // filter.
                    recordeData.Remark = (string)GetValueByReaderFieldName(dr, "Remark", "string");
                    recordeData.C1 = (string)GetValueByReaderFieldName(dr, "C1", "string");
                    recordeData.C2 = (string)GetValueByReaderFieldName(dr, "C2", "string");
                    recordeData.C3 = (string)GetValueByReaderFieldName(dr, "C3", "string");
                    recordeData.N1 = (decimal)GetValueByReaderFieldName(dr, "N1", "decimal");
                    recordeData.N2 = (decimal)GetValueByReaderFieldName(dr, "N2", "decimal");
                    recordeData.N3 = (decimal)GetValueByReaderFieldName(dr, "N3", "decimal");
                    recordeData.T1 = (DateTime)GetValueByReaderFieldName(dr, "T1", "DateTime");
                    recordeData.T2 = (DateTime)GetValueByReaderFieldName(dr, "T2", "DateTime");
                    recordeData.T3 = (DateTime)GetValueByReaderFieldName(dr, "T3", "DateTime");

                    // The row is appended after its last field, T3, has been set.
                    outqueuerecords.Add(recordeData);

                }
            }
            catch (Exception ex)
            {
                // Any exception thrown while mapping is logged and ends the loop.
                Log.Error(ex);
            }
            finally
            {
                // The reader must be closed before conn can run another command, so the close
                // happens here on every path.
                dr.Close();
            }
            // The caller receives all rows mapped before any failure, possibly none.
            return outqueuerecords;
        }
    }
}
