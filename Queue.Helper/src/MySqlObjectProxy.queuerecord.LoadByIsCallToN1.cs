/*
 * Reads records from the MySQL `queuerecord` table that match one column exactly (IsCall, Remark,
 * C1, C2, C3 or N1) and returns them as a list of queuerecord objects. Each loader builds the same
 * 28-column SELECT and rewrites its @ marker to the ? form. It binds one typed parameter and runs
 * the command on the proxy's shared conn and trans. It then copies every row field by field
 * through GetValueByReaderFieldName. The reader is closed in finally on every path after it opens.
 * The IsCall and Remark loaders log read or mapping errors and return what they mapped so far. The
 * C1, C2, C3 and N1 loaders log the error and rethrow it.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using NLog;

namespace Queue.Helper
{
    /// <summary>
    /// Mysql模式的数据库操作代理
    /// </summary>
    public partial class MySqlObjectProxy : ObjectProxy
    {
        /// <summary>
        /// 根据input_IsCall(输入参数)
        /// </summary>
        /// <param name="input_IsCall">输入参数</param>
        /// <returns>返回queuerecordList对象</returns>
        public override List<queuerecord> LoadqueuerecordsByIsCall(int input_IsCall)
        {
            // Each column name is quoted in backticks, which MySQL needs at least for `Check`, a
            // reserved word. The text is written with @IsCall, and then every @ is replaced by ?,
            // which gives the ?IsCall marker form the MySql connector accepts. Any other @ added
            // to this text later would be rewritten too. Binding to this.conn and this.trans runs
            // the query inside the proxy's current transaction, so it sees rows that transaction
            // has already written.
            MySql.Data.MySqlClient.MySqlCommand cmd = new MySql.Data.MySqlClient.MySqlCommand(@"SELECT 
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
				, `OpenId`
				FROM `queuerecord` WHERE `IsCall`=@IsCall".Replace("@", "?"), this.conn, this.trans);

            // The parameter is named without a prefix, and the connector pairs it with the ?IsCall
            // marker. For input_IsCall = 1 the query returns exactly the rows whose IsCall column
            // equals 1.
            MySql.Data.MySqlClient.MySqlParameter IsCall = new MySql.Data.MySqlClient.MySqlParameter("IsCall", input_IsCall);
            // Fixing the type as Int32 sends the value as an integer instead of leaving the
            // connector to infer a type.
            IsCall.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Int32;
            cmd.Parameters.Add(IsCall);
    
            // The list is created before the query runs, so a filter that matches nothing returns
            // an empty list.
            List<queuerecord> queuerecordList = new List<queuerecord>();
            // ExecuteReader sits outside the try. If the connection is not open or the SQL fails,
            // the exception goes straight to the caller, is not logged here, and no reader exists
            // to close.
            MySql.Data.MySqlClient.MySqlDataReader reader = cmd.ExecuteReader();
            try
            {
                // The query has no ORDER BY, so rows arrive in whatever order MySQL returns them.
                // A caller that needs queue order must sort the result itself.
                while (reader.Read())
                {
                    // A new object for each row keeps the list entries independent of one another.
                    queuerecord model = new queuerecord();
                    // Fields are read by column name, not by position, so reordering the SELECT
                    // list does not break the mapping, but renaming a column does. The type name
                    // passed beside each column name tells the helper what to produce, and it must
                    // agree with the cast in front.
                    model.ID = (string)GetValueByReaderFieldName(reader, "ID", "string");
                    model.Queue = (string)GetValueByReaderFieldName(reader, "Queue", "string");
                    model.WinNumber = (string)GetValueByReaderFieldName(reader, "WinNumber", "string");
                    model.TypeID = (string)GetValueByReaderFieldName(reader, "TypeID", "string");
                    model.TypeName = (string)GetValueByReaderFieldName(reader, "TypeName", "string");
                    // A cast to a value type such as DateTime throws if the helper returns null or
                    // a boxed value of another type. That throw ends the loop for this row and for
                    // all rows after it.
                    model.CreateTime = (DateTime)GetValueByReaderFieldName(reader, "CreateTime", "DateTime");
                    model.CustomID = (string)GetValueByReaderFieldName(reader, "CustomID", "string");
                    model.CustomIDCard = (string)GetValueByReaderFieldName(reader, "CustomIDCard", "string");
                    model.CustomName = (string)GetValueByReaderFieldName(reader, "CustomName", "string");
                    model.CustomPhone = (string)GetValueByReaderFieldName(reader, "CustomPhone", "string");
                    // Unboxing to byte needs a boxed byte exactly. A boxed int here would raise
                    // InvalidCastException even if its value were 0 or 1.
                    model.IsYY = (byte)GetValueByReaderFieldName(reader, "IsYY", "byte");
                    model.YYNumber = (string)GetValueByReaderFieldName(reader, "YYNumber", "string");
                    model.Check = (byte)GetValueByReaderFieldName(reader, "Check", "byte");
                    model.CheckTime = (DateTime)GetValueByReaderFieldName(reader, "CheckTime", "DateTime");
                    model.QueueLevel = (int)GetValueByReaderFieldName(reader, "QueueLevel", "int");
                    model.IsAdd = (byte)GetValueByReaderFieldName(reader, "IsAdd", "byte");
                    // IsCall is read back from the row even though the WHERE clause already fixes
                    // it to input_IsCall, so the model is filled the same way as in the other
                    // loaders.
                    model.IsCall = (int)GetValueByReaderFieldName(reader, "IsCall", "int");
                    model.Remark = (string)GetValueByReaderFieldName(reader, "Remark", "string");
                    model.C1 = (string)GetValueByReaderFieldName(reader, "C1", "string");
                    model.C2 = (string)GetValueByReaderFieldName(reader, "C2", "string");
                    model.C3 = (string)GetValueByReaderFieldName(reader, "C3", "string");
                    model.N1 = (decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
                    model.N2 = (decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
                    model.N3 = (decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
                    model.T1 = (DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
                    model.T2 = (DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
                    model.T3 = (DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");
                    model.OpenId = (string)GetValueByReaderFieldName(reader, "OpenId", "string");

                    // A model is added only after all 28 fields have mapped, so a row that fails
                    // part-way never enters the list.
                    queuerecordList.Add(model);
                }

            }
            catch (Exception ex)
            {
                // In this loader the error is logged but not rethrown. The caller gets the rows
                // mapped before the failure, returned as if the query had ended at that point.
                LogHelper.Log.Error(ex);
            }
            finally
            {
                // Closing in finally matters because a MySQL connection allows only one open
                // reader at a time. A reader left open would make the next command on conn fail.
                reader.Close();
            }

            return queuerecordList;

        }

        /// <summary>
        /// 根据input_Remark(输入参数)
        /// </summary>
        /// <param name="input_Remark">输入参数</param>
        /// <returns>返回queuerecordList对象</returns>
        public override List<queuerecord> LoadqueuerecordsByRemark(string input_Remark)
        {
            // This is the same 28-column query, filtered on Remark. If input_Remark is null, the
            // comparison becomes `Remark` = NULL, which SQL never treats as true, so no rows come
            // back. An empty string matches only empty remarks, not NULL ones.
            MySql.Data.MySqlClient.MySqlCommand cmd = new MySql.Data.MySqlClient.MySqlCommand(@"SELECT 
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
				, `OpenId`
				FROM `queuerecord` WHERE `Remark`=@Remark".Replace("@", "?"), this.conn, this.trans);

            // The parameter is bound under the bare name Remark, which matches the ?Remark marker
            // produced by the Replace above.
            MySql.Data.MySqlClient.MySqlParameter Remark = new MySql.Data.MySqlClient.MySqlParameter("Remark", input_Remark);
            // The value is typed as String, so the comparison follows the column's collation.
            // Under a case-insensitive collation, for example, 'abc' also matches 'ABC'.
            Remark.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.String;
            cmd.Parameters.Add(Remark);
    
            List<queuerecord> queuerecordList = new List<queuerecord>();
            // A failure while executing the query propagates without being logged, because it
            // happens before the try.
            MySql.Data.MySqlClient.MySqlDataReader reader = cmd.ExecuteReader();
            try
            {
                // Each Read moves to the next matching row and returns false after the last one,
                // which ends the loop.
                while (reader.Read())
                {
                    queuerecord model = new queuerecord();
                    model.ID = (string)GetValueByReaderFieldName(reader, "ID", "string");
                    model.Queue = (string)GetValueByReaderFieldName(reader, "Queue", "string");
                    model.WinNumber = (string)GetValueByReaderFieldName(reader, "WinNumber", "string");
                    model.TypeID = (string)GetValueByReaderFieldName(reader, "TypeID", "string");
                    model.TypeName = (string)GetValueByReaderFieldName(reader, "TypeName", "string");
                    model.CreateTime = (DateTime)GetValueByReaderFieldName(reader, "CreateTime", "DateTime");
                    model.CustomID = (string)GetValueByReaderFieldName(reader, "CustomID", "string");
                    model.CustomIDCard = (string)GetValueByReaderFieldName(reader, "CustomIDCard", "string");
                    model.CustomName = (string)GetValueByReaderFieldName(reader, "CustomName", "string");
                    model.CustomPhone = (string)GetValueByReaderFieldName(reader, "CustomPhone", "string");
                    model.IsYY = (byte)GetValueByReaderFieldName(reader, "IsYY", "byte");
                    model.YYNumber = (string)GetValueByReaderFieldName(reader, "YYNumber", "string");
                    // Check is backtick-quoted in the SELECT, but the reader exposes the column
                    // under its plain name, so it is looked up without quotes.
                    model.Check = (byte)GetValueByReaderFieldName(reader, "Check", "byte");
                    model.CheckTime = (DateTime)GetValueByReaderFieldName(reader, "CheckTime", "DateTime");
                    model.QueueLevel = (int)GetValueByReaderFieldName(reader, "QueueLevel", "int");
                    model.IsAdd = (byte)GetValueByReaderFieldName(reader, "IsAdd", "byte");
                    model.IsCall = (int)GetValueByReaderFieldName(reader, "IsCall", "int");
                    model.Remark = (string)GetValueByReaderFieldName(reader, "Remark", "string");
                    model.C1 = (string)GetValueByReaderFieldName(reader, "C1", "string");
                    model.C2 = (string)GetValueByReaderFieldName(reader, "C2", "string");
                    model.C3 = (string)GetValueByReaderFieldName(reader, "C3", "string");
                    model.N1 = (decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
                    model.N2 = (decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
                    model.N3 = (decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
                    model.T1 = (DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
                    model.T2 = (DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
                    model.T3 = (DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");
                    model.OpenId = (string)GetValueByReaderFieldName(reader, "OpenId", "string");

                    queuerecordList.Add(model);
                }

            }
            catch (Exception ex)
            {
                // As in LoadqueuerecordsByIsCall, the exception is logged and swallowed. A mapping
                // failure on the third row, for example, returns the first two rows and no error.
                LogHelper.Log.Error(ex);
            }
            finally
            {
                // This runs after a successful loop and after the swallowed error alike, which
                // frees the connection for the next command.
                reader.Close();
            }

            return queuerecordList;

        }

        /// <summary>
        /// 根据input_C1(输入参数)
        /// </summary>
        /// <param name="input_C1">输入参数</param>
        /// <returns>返回queuerecordList对象</returns>
        public override List<queuerecord> LoadqueuerecordsByC1(string input_C1)
        {
            // The query filters on C1 with exact string equality. All six loaders here repeat the
            // full column list, so a column added to the table must be added to the SELECT and to
            // the mapping in each of them.
            MySql.Data.MySqlClient.MySqlCommand cmd = new MySql.Data.MySqlClient.MySqlCommand(@"SELECT 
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
				, `OpenId`
				FROM `queuerecord` WHERE `C1`=@C1".Replace("@", "?"), this.conn, this.trans);

            // The name C1, without a prefix, must match the ?C1 marker that the Replace call
            // creates from @C1.
            MySql.Data.MySqlClient.MySqlParameter C1 = new MySql.Data.MySqlClient.MySqlParameter("C1", input_C1);
            C1.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.String;
            cmd.Parameters.Add(C1);
    
            List<queuerecord> queuerecordList = new List<queuerecord>();
            // As in the other loaders, an error during execution escapes before the try, so only
            // reading and mapping errors reach the handler below.
            MySql.Data.MySqlClient.MySqlDataReader reader = cmd.ExecuteReader();
            try
            {
                // A mapping failure on any row is logged and rethrown.
                while (reader.Read())
                {
                    // Each pass through the loop builds one record from the current row, using the
                    // same field order as every other loader.
                    queuerecord model = new queuerecord();
                    model.ID = (string)GetValueByReaderFieldName(reader, "ID", "string");
                    model.Queue = (string)GetValueByReaderFieldName(reader, "Queue", "string");
                    model.WinNumber = (string)GetValueByReaderFieldName(reader, "WinNumber", "string");
                    model.TypeID = (string)GetValueByReaderFieldName(reader, "TypeID", "string");
                    model.TypeName = (string)GetValueByReaderFieldName(reader, "TypeName", "string");
                    model.CreateTime = (DateTime)GetValueByReaderFieldName(reader, "CreateTime", "DateTime");
                    model.CustomID = (string)GetValueByReaderFieldName(reader, "CustomID", "string");
                    model.CustomIDCard = (string)GetValueByReaderFieldName(reader, "CustomIDCard", "string");
                    model.CustomName = (string)GetValueByReaderFieldName(reader, "CustomName", "string");
                    model.CustomPhone = (string)GetValueByReaderFieldName(reader, "CustomPhone", "string");
                    model.IsYY = (byte)GetValueByReaderFieldName(reader, "IsYY", "byte");
                    model.YYNumber = (string)GetValueByReaderFieldName(reader, "YYNumber", "string");
                    model.Check = (byte)GetValueByReaderFieldName(reader, "Check", "byte");
                    model.CheckTime = (DateTime)GetValueByReaderFieldName(reader, "CheckTime", "DateTime");
                    model.QueueLevel = (int)GetValueByReaderFieldName(reader, "QueueLevel", "int");
                    model.IsAdd = (byte)GetValueByReaderFieldName(reader, "IsAdd", "byte");
                    model.IsCall = (int)GetValueByReaderFieldName(reader, "IsCall", "int");
                    model.Remark = (string)GetValueByReaderFieldName(reader, "Remark", "string");
                    model.C1 = (string)GetValueByReaderFieldName(reader, "C1", "string");
                    model.C2 = (string)GetValueByReaderFieldName(reader, "C2", "string");
                    model.C3 = (string)GetValueByReaderFieldName(reader, "C3", "string");
                    model.N1 = (decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
                    model.N2 = (decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
                    model.N3 = (decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
                    model.T1 = (DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
                    model.T2 = (DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
                    model.T3 = (DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");
                    model.OpenId = (string)GetValueByReaderFieldName(reader, "OpenId", "string");

                    // A row reaches the list only after all its fields have mapped successfully.
                    queuerecordList.Add(model);
                }

            }
            catch (Exception ex)
            {
                // The error is logged before it leaves the method, so it is recorded even if the
                // caller catches it.
                LogHelper.Log.Error(ex);
                // A bare throw keeps the original stack trace. The partly filled list is
                // discarded, so the caller gets either every matching row or an exception.
                throw;
            }
            finally
            {
                // This runs before the rethrown exception leaves the method, so the reader is
                // closed on both the success path and the error path.
                reader.Close();
            }

            return queuerecordList;

        }

        /// <summary>
        /// 根据input_C2(输入参数)
        /// </summary>
        /// <param name="input_C2">输入参数</param>
        /// <returns>返回queuerecordList对象</returns>
        public override List<queuerecord> LoadqueuerecordsByC2(string input_C2)
        {
            // This loader has the same shape as LoadqueuerecordsByC1 except for the filtered
            // column. The WHERE marker and the parameter name below are the only parts that
            // differ, and they must change together.
            MySql.Data.MySqlClient.MySqlCommand cmd = new MySql.Data.MySqlClient.MySqlCommand(@"SELECT 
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
				, `OpenId`
				FROM `queuerecord` WHERE `C2`=@C2".Replace("@", "?"), this.conn, this.trans);

            // The parameter is created from input_C2 and typed String below. A null value gives
            // `C2` = NULL and an empty result.
            MySql.Data.MySqlClient.MySqlParameter C2 = new MySql.Data.MySqlClient.MySqlParameter("C2", input_C2);
            C2.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.String;
            cmd.Parameters.Add(C2);
    
            List<queuerecord> queuerecordList = new List<queuerecord>();
            // The open reader holds the connection until the finally block closes it.
            MySql.Data.MySqlClient.MySqlDataReader reader = cmd.ExecuteReader();
            try
            {
                // A mapping failure on any row is logged and rethrown.
                while (reader.Read())
                {
                    // Each iteration maps one row. A failure on any of its 28 fields stops the
                    // whole load.
                    queuerecord model = new queuerecord();
                    model.ID = (string)GetValueByReaderFieldName(reader, "ID", "string");
                    model.Queue = (string)GetValueByReaderFieldName(reader, "Queue", "string");
                    model.WinNumber = (string)GetValueByReaderFieldName(reader, "WinNumber", "string");
                    model.TypeID = (string)GetValueByReaderFieldName(reader, "TypeID", "string");
                    model.TypeName = (string)GetValueByReaderFieldName(reader, "TypeName", "string");
                    model.CreateTime = (DateTime)GetValueByReaderFieldName(reader, "CreateTime", "DateTime");
                    model.CustomID = (string)GetValueByReaderFieldName(reader, "CustomID", "string");
                    model.CustomIDCard = (string)GetValueByReaderFieldName(reader, "CustomIDCard", "string");
                    model.CustomName = (string)GetValueByReaderFieldName(reader, "CustomName", "string");
                    model.CustomPhone = (string)GetValueByReaderFieldName(reader, "CustomPhone", "string");
                    model.IsYY = (byte)GetValueByReaderFieldName(reader, "IsYY", "byte");
                    model.YYNumber = (string)GetValueByReaderFieldName(reader, "YYNumber", "string");
                    model.Check = (byte)GetValueByReaderFieldName(reader, "Check", "byte");
                    model.CheckTime = (DateTime)GetValueByReaderFieldName(reader, "CheckTime", "DateTime");
                    model.QueueLevel = (int)GetValueByReaderFieldName(reader, "QueueLevel", "int");
                    model.IsAdd = (byte)GetValueByReaderFieldName(reader, "IsAdd", "byte");
                    model.IsCall = (int)GetValueByReaderFieldName(reader, "IsCall", "int");
                    model.Remark = (string)GetValueByReaderFieldName(reader, "Remark", "string");
                    model.C1 = (string)GetValueByReaderFieldName(reader, "C1", "string");
                    model.C2 = (string)GetValueByReaderFieldName(reader, "C2", "string");
                    model.C3 = (string)GetValueByReaderFieldName(reader, "C3", "string");
                    model.N1 = (decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
                    model.N2 = (decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
                    model.N3 = (decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
                    model.T1 = (DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
                    model.T2 = (DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
                    model.T3 = (DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");
                    model.OpenId = (string)GetValueByReaderFieldName(reader, "OpenId", "string");

                    // Records are appended in the order the reader returns the rows.
                    queuerecordList.Add(model);
                }

            }
            catch (Exception ex)
            {
                // The exception is logged and then passed on to the caller.
                LogHelper.Log.Error(ex);
                // Because this loader rethrows, unlike the IsCall and Remark loaders, a caller of
                // LoadqueuerecordsByC2 must be ready for an exception, not a shorter list.
                throw;
            }
            finally
            {
                // The reader is released whether the loop finished or the exception is on its way
                // out.
                reader.Close();
            }

            return queuerecordList;

        }

        /// <summary>
        /// 根据input_C3(输入参数)
        /// </summary>
        /// <param name="input_C3">输入参数</param>
        /// <returns>返回queuerecordList对象</returns>
        public override List<queuerecord> LoadqueuerecordsByC3(string input_C3)
        {
            // The query filters on C3. The Replace step turns @C3 into ?C3 and leaves the
            // backtick-quoted names untouched, because they contain no @.
            MySql.Data.MySqlClient.MySqlCommand cmd = new MySql.Data.MySqlClient.MySqlCommand(@"SELECT 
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
				, `OpenId`
				FROM `queuerecord` WHERE `C3`=@C3".Replace("@", "?"), this.conn, this.trans);

            // Bound under the bare name C3, the parameter lines up with the ?C3 marker in the
            // rewritten text.
            MySql.Data.MySqlClient.MySqlParameter C3 = new MySql.Data.MySqlClient.MySqlParameter("C3", input_C3);
            C3.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.String;
            cmd.Parameters.Add(C3);
    
            List<queuerecord> queuerecordList = new List<queuerecord>();
            // Execution errors raised here reach the caller directly, without passing through the
            // logging below.
            MySql.Data.MySqlClient.MySqlDataReader reader = cmd.ExecuteReader();
            try
            {
                // A mapping failure on any row is logged and rethrown.
                while (reader.Read())
                {
                    queuerecord model = new queuerecord();
                    model.ID = (string)GetValueByReaderFieldName(reader, "ID", "string");
                    model.Queue = (string)GetValueByReaderFieldName(reader, "Queue", "string");
                    model.WinNumber = (string)GetValueByReaderFieldName(reader, "WinNumber", "string");
                    model.TypeID = (string)GetValueByReaderFieldName(reader, "TypeID", "string");
                    model.TypeName = (string)GetValueByReaderFieldName(reader, "TypeName", "string");
                    model.CreateTime = (DateTime)GetValueByReaderFieldName(reader, "CreateTime", "DateTime");
                    model.CustomID = (string)GetValueByReaderFieldName(reader, "CustomID", "string");
                    model.CustomIDCard = (string)GetValueByReaderFieldName(reader, "CustomIDCard", "string");
                    model.CustomName = (string)GetValueByReaderFieldName(reader, "CustomName", "string");
                    model.CustomPhone = (string)GetValueByReaderFieldName(reader, "CustomPhone", "string");
                    model.IsYY = (byte)GetValueByReaderFieldName(reader, "IsYY", "byte");
                    model.YYNumber = (string)GetValueByReaderFieldName(reader, "YYNumber", "string");
                    model.Check = (byte)GetValueByReaderFieldName(reader, "Check", "byte");
                    model.CheckTime = (DateTime)GetValueByReaderFieldName(reader, "CheckTime", "DateTime");
                    model.QueueLevel = (int)GetValueByReaderFieldName(reader, "QueueLevel", "int");
                    model.IsAdd = (byte)GetValueByReaderFieldName(reader, "IsAdd", "byte");
                    model.IsCall = (int)GetValueByReaderFieldName(reader, "IsCall", "int");
                    model.Remark = (string)GetValueByReaderFieldName(reader, "Remark", "string");
                    model.C1 = (string)GetValueByReaderFieldName(reader, "C1", "string");
                    model.C2 = (string)GetValueByReaderFieldName(reader, "C2", "string");
                    // C3 is mapped back from the row like every other column, so the model's C3
                    // equals input_C3 within the column's collation rules.
                    model.C3 = (string)GetValueByReaderFieldName(reader, "C3", "string");
                    model.N1 = (decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
                    model.N2 = (decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
                    model.N3 = (decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
                    model.T1 = (DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
                    model.T2 = (DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
                    model.T3 = (DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");
                    model.OpenId = (string)GetValueByReaderFieldName(reader, "OpenId", "string");

                    queuerecordList.Add(model);
                }

            }
            catch (Exception ex)
            {
                LogHelper.Log.Error(ex);
                // The rethrow means a partial result is never returned from this loader.
                throw;
            }
            finally
            {
                // The reader is closed on every path once ExecuteReader has returned one.
                reader.Close();
            }

            return queuerecordList;

        }

        /// <summary>
        /// 根据input_N1(输入参数)
        /// </summary>
        /// <param name="input_N1">输入参数</param>
        /// <returns>返回queuerecordList对象</returns>
        public override List<queuerecord> LoadqueuerecordsByN1(decimal input_N1)
        {
            // The query filters on N1 by numeric equality. Because the comparison is numeric, a
            // stored 1.50 matches an input of 1.5m, since trailing zeros do not change the value.
            MySql.Data.MySqlClient.MySqlCommand cmd = new MySql.Data.MySqlClient.MySqlCommand(@"SELECT 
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
				, `OpenId`
				FROM `queuerecord` WHERE `N1`=@N1".Replace("@", "?"), this.conn, this.trans);

            // input_N1 is a non-nullable decimal, so this filter always compares against an actual
            // number, never against NULL.
            MySql.Data.MySqlClient.MySqlParameter N1 = new MySql.Data.MySqlClient.MySqlParameter("N1", input_N1);
            // The parameter is declared as Decimal to match the C# decimal argument it carries.
            N1.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Decimal;
            cmd.Parameters.Add(N1);
    
            List<queuerecord> queuerecordList = new List<queuerecord>();
            MySql.Data.MySqlClient.MySqlDataReader reader = cmd.ExecuteReader();
            try
            {
                // A mapping failure on any row is logged and rethrown.
                while (reader.Read())
                {
                    queuerecord model = new queuerecord();
                    model.ID = (string)GetValueByReaderFieldName(reader, "ID", "string");
                    model.Queue = (string)GetValueByReaderFieldName(reader, "Queue", "string");
                    model.WinNumber = (string)GetValueByReaderFieldName(reader, "WinNumber", "string");
                    model.TypeID = (string)GetValueByReaderFieldName(reader, "TypeID", "string");
                    model.TypeName = (string)GetValueByReaderFieldName(reader, "TypeName", "string");
                    model.CreateTime = (DateTime)GetValueByReaderFieldName(reader, "CreateTime", "DateTime");
                    model.CustomID = (string)GetValueByReaderFieldName(reader, "CustomID", "string");
                    model.CustomIDCard = (string)GetValueByReaderFieldName(reader, "CustomIDCard", "string");
                    model.CustomName = (string)GetValueByReaderFieldName(reader, "CustomName", "string");
                    model.CustomPhone = (string)GetValueByReaderFieldName(reader, "CustomPhone", "string");
                    model.IsYY = (byte)GetValueByReaderFieldName(reader, "IsYY", "byte");
                    model.YYNumber = (string)GetValueByReaderFieldName(reader, "YYNumber", "string");
                    model.Check = (byte)GetValueByReaderFieldName(reader, "Check", "byte");
                    model.CheckTime = (DateTime)GetValueByReaderFieldName(reader, "CheckTime", "DateTime");
                    model.QueueLevel = (int)GetValueByReaderFieldName(reader, "QueueLevel", "int");
                    model.IsAdd = (byte)GetValueByReaderFieldName(reader, "IsAdd", "byte");
                    model.IsCall = (int)GetValueByReaderFieldName(reader, "IsCall", "int");
                    model.Remark = (string)GetValueByReaderFieldName(reader, "Remark", "string");
                    model.C1 = (string)GetValueByReaderFieldName(reader, "C1", "string");
                    model.C2 = (string)GetValueByReaderFieldName(reader, "C2", "string");
                    model.C3 = (string)GetValueByReaderFieldName(reader, "C3", "string");
                    // N1, N2 and N3 are all read as decimal, so the cast needs a boxed decimal. A
                    // value produced as any other numeric type would throw here.
                    model.N1 = (decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
                    model.N2 = (decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
                    model.N3 = (decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
                    model.T1 = (DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
                    model.T2 = (DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
                    model.T3 = (DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");
                    model.OpenId = (string)GetValueByReaderFieldName(reader, "OpenId", "string");

                    queuerecordList.Add(model);
                }

            }
            catch (Exception ex)
            {
                LogHelper.Log.Error(ex);
                // The exception is rethrown after logging, so the caller sees the failure.
                throw;
            }
            finally
            {
                // This is the last step on every path, whether the loop ended normally or an
                // exception is leaving the method.
                reader.Close();
            }

            // The result may be empty, but it is never null.
            return queuerecordList;

        }

    }
}
