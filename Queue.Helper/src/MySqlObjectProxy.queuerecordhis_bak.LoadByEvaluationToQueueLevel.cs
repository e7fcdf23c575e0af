/*
 * Reads rows of the queuerecordhis_bak table whose single named column equals a caller-supplied
 * value, and turns each row into a new queuerecordhis_bak object. The four methods follow the same
 * path. Each builds a SELECT naming every column, rewrites the @ marker to ?, binds one typed
 * parameter, and runs the command on the proxy's conn and trans fields. It then copies each row
 * field by field through GetValueByReaderFieldName and closes the reader in a finally block.
 * Errors raised while reading rows are logged through LogHelper and swallowed, so the caller gets
 * whatever rows were mapped before the error. Errors raised by ExecuteReader itself are not caught
 * and reach the caller.
 */
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;

namespace Queue.Helper
{
    public partial class MySqlObjectProxy : ObjectProxy
    {
                #region 按字段查询queuerecordhis_bak表
        /// <summary>
        /// Loadqueuerecordhis_baksByEvaluation
        /// 按Evaluation查询queuerecordhis_bak
        /// </summary>
        /// <returns>
        /// List of queuerecordhis_bak 
        /// </returns>
        public override List<queuerecordhis_bak> Loadqueuerecordhis_baksByEvaluation(string input_Evaluation)
        {

            // Columns are named explicitly, so the mapping below can read each one by name. The
            // Replace call turns @Evaluation into ?Evaluation, the marker the MySQL connector
            // binds to a parameter. Replace changes every @ in the text, so this SQL must contain
            // no other @ character. The command is tied to the conn and trans fields, so conn must
            // already be open and the query runs inside whatever transaction trans holds.
            MySqlCommand command = new MySqlCommand(@"SELECT 
				  `ID`
				, `Queue`
				, `WinID`
				, `WinName`
				, `UserID`
				, `UserName`
				, `TypeID`
				, `TypeName`
				, `CreateTime`
				, `StartTime`
				, `EndTime`
				, `WaitTime`
				, `ProcessTime`
				, `CustomID`
				, `CustomIDCard`
				, `CustomName`
				, `CustomPhone`
				, `IsProcessed`
				, `IsAdd`
				, `IsCall`
				, `CallTime`
				, `IsYY`
				, `YYNumber`
				, `CheckTime`
				, `IsFinish`
				, `FinishTime`
				, `Evaluation`
				, `EvaluationTime`
				, `Sorce`
				, `QueueLevel`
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
				FROM `queuerecordhis_bak` WHERE `Evaluation`=@Evaluation".Replace("@","?"), conn, trans);

            // The parameter is named without a prefix and is bound to the ?Evaluation marker. In
            // SQL, = against NULL is never true, so rows whose Evaluation column is NULL cannot be
            // returned by this query for any input.
            MySqlParameter parameter = new MySqlParameter("Evaluation", input_Evaluation);
	        // Fixing the type as String means the value is sent as text rather than having its
	        // type inferred. The match then follows the column's own collation, so whether case or
	        // trailing spaces matter depends on how the table is defined.
	        parameter.MySqlDbType = MySqlDbType.String;
            command.Parameters.Add(parameter);
	       
            // The list is created before any row is read, so a query that matches nothing returns
            // an empty list rather than null.
            List<queuerecordhis_bak> list = new List<queuerecordhis_bak>();
	    // ExecuteReader sits outside the try. A failure here, such as a closed connection or an
	    // SQL error, is not logged and propagates to the caller, and the finally block below never
	    // runs because no reader exists yet.
	    MySqlDataReader reader = command.ExecuteReader() as MySqlDataReader;
            // From here on, any exception is caught, logged and swallowed, and the reader is
            // closed either way.
            try
            {                
                // Read moves to the next row and returns false after the last one, which ends the
                // loop. The SQL has no ORDER BY, so the list follows whatever order the server
                // returns.
                while (reader.Read())
                {
                    // Each row gets a fresh object. Reusing one instance would make every list
                    // entry the same reference, holding only the last row's values.
                    queuerecordhis_bak queuerecordhis_bak = new queuerecordhis_bak();

                    // Each field is fetched by column name together with a type tag. The explicit
                    // cast then converts the helper's object result, so that result must be a
                    // string or null for this cast to succeed.
                    queuerecordhis_bak.ID = (String)GetValueByReaderFieldName(reader, "ID", "string");


                    queuerecordhis_bak.Queue = (String)GetValueByReaderFieldName(reader, "Queue", "string");


                    queuerecordhis_bak.WinID = (String)GetValueByReaderFieldName(reader, "WinID", "string");


                    queuerecordhis_bak.WinName = (String)GetValueByReaderFieldName(reader, "WinName", "string");


                    queuerecordhis_bak.UserID = (String)GetValueByReaderFieldName(reader, "UserID", "string");


                    queuerecordhis_bak.UserName = (String)GetValueByReaderFieldName(reader, "UserName", "string");


                    queuerecordhis_bak.TypeID = (String)GetValueByReaderFieldName(reader, "TypeID", "string");


                    queuerecordhis_bak.TypeName = (String)GetValueByReaderFieldName(reader, "TypeName", "string");


                    // Casting object to DateTime unboxes it, which only works when the helper
                    // returns a boxed DateTime. If it handed back null or DBNull for a NULL
                    // column, this line would throw and end the loop.
                    queuerecordhis_bak.CreateTime = (DateTime)GetValueByReaderFieldName(reader, "CreateTime", "DateTime");


                    queuerecordhis_bak.StartTime = (DateTime)GetValueByReaderFieldName(reader, "StartTime", "DateTime");


                    queuerecordhis_bak.EndTime = (DateTime)GetValueByReaderFieldName(reader, "EndTime", "DateTime");


                    // The int tag pairs with an Int32 unbox. A boxed Int64 would throw
                    // InvalidCastException even when the number fits in 32 bits.
                    queuerecordhis_bak.WaitTime = (Int32)GetValueByReaderFieldName(reader, "WaitTime", "int");


                    queuerecordhis_bak.ProcessTime = (Int32)GetValueByReaderFieldName(reader, "ProcessTime", "int");


                    queuerecordhis_bak.CustomID = (String)GetValueByReaderFieldName(reader, "CustomID", "string");


                    queuerecordhis_bak.CustomIDCard = (String)GetValueByReaderFieldName(reader, "CustomIDCard", "string");


                    queuerecordhis_bak.CustomName = (String)GetValueByReaderFieldName(reader, "CustomName", "string");


                    queuerecordhis_bak.CustomPhone = (String)GetValueByReaderFieldName(reader, "CustomPhone", "string");


                    // These flag columns are unboxed as Byte. A value boxed as any other numeric
                    // type, including Int32, fails the cast.
                    queuerecordhis_bak.IsProcessed = (Byte)GetValueByReaderFieldName(reader, "IsProcessed", "byte");


                    queuerecordhis_bak.IsAdd = (Byte)GetValueByReaderFieldName(reader, "IsAdd", "byte");


                    queuerecordhis_bak.IsCall = (Byte)GetValueByReaderFieldName(reader, "IsCall", "byte");


                    queuerecordhis_bak.CallTime = (DateTime)GetValueByReaderFieldName(reader, "CallTime", "DateTime");


                    queuerecordhis_bak.IsYY = (Byte)GetValueByReaderFieldName(reader, "IsYY", "byte");


                    queuerecordhis_bak.YYNumber = (String)GetValueByReaderFieldName(reader, "YYNumber", "string");


                    queuerecordhis_bak.CheckTime = (DateTime)GetValueByReaderFieldName(reader, "CheckTime", "DateTime");


                    queuerecordhis_bak.IsFinish = (Byte)GetValueByReaderFieldName(reader, "IsFinish", "byte");


                    queuerecordhis_bak.FinishTime = (DateTime)GetValueByReaderFieldName(reader, "FinishTime", "DateTime");


                    // This is the same column the WHERE clause filtered on, so it repeats the
                    // matched value for every row.
                    queuerecordhis_bak.Evaluation = (String)GetValueByReaderFieldName(reader, "Evaluation", "string");


                    queuerecordhis_bak.EvaluationTime = (DateTime)GetValueByReaderFieldName(reader, "EvaluationTime", "DateTime");


                    queuerecordhis_bak.Sorce = (Int32)GetValueByReaderFieldName(reader, "Sorce", "int");


                    queuerecordhis_bak.QueueLevel = (Int32)GetValueByReaderFieldName(reader, "QueueLevel", "int");


                    queuerecordhis_bak.Remark = (String)GetValueByReaderFieldName(reader, "Remark", "string");


                    queuerecordhis_bak.C1 = (String)GetValueByReaderFieldName(reader, "C1", "string");


                    queuerecordhis_bak.C2 = (String)GetValueByReaderFieldName(reader, "C2", "string");


                    queuerecordhis_bak.C3 = (String)GetValueByReaderFieldName(reader, "C3", "string");


                    // The decimal tag pairs with a decimal unbox, so the helper must return a
                    // boxed decimal for N1 through N3.
                    queuerecordhis_bak.N1 = (decimal)GetValueByReaderFieldName(reader, "N1", "decimal");


                    queuerecordhis_bak.N2 = (decimal)GetValueByReaderFieldName(reader, "N2", "decimal");


                    queuerecordhis_bak.N3 = (decimal)GetValueByReaderFieldName(reader, "N3", "decimal");


                    queuerecordhis_bak.T1 = (DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");


                    queuerecordhis_bak.T2 = (DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");


                    queuerecordhis_bak.T3 = (DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");


                    // Fields are read by name, not position, so the order of these assignments
                    // does not have to match the SELECT list.
                    queuerecordhis_bak.OpenId = (String)GetValueByReaderFieldName(reader, "OpenId", "string");

				    // A row is added only after all of its fields were read. If a cast throws
				    // partway through a row, that half-filled object is dropped.
				    list.Add(queuerecordhis_bak);
			    }
            }
            catch (Exception ex)
            {
                // The exception is logged and not rethrown. The caller receives the rows mapped
                // before the error, so if the fourth row fails, the result holds three rows and
                // looks the same as a query that matched exactly three.
                LogHelper.Log.Error(ex);
            }
            finally
            {
                // Closing the reader frees the connection. The connector allows one open reader
                // per connection, so a reader left open here would make the next command on conn
                // fail. This runs after a normal finish and after a logged error.
                reader.Close();
            }
           // The caller gets a new list each time. The objects in it are plain copies of row
           // values with no link back to the database.
           return list;
        }
               #endregion

                #region 按字段查询queuerecordhis_bak表
        /// <summary>
        /// Loadqueuerecordhis_baksByEvaluationTime
        /// 按EvaluationTime查询queuerecordhis_bak
        /// </summary>
        /// <returns>
        /// List of queuerecordhis_bak 
        /// </returns>
        public override List<queuerecordhis_bak> Loadqueuerecordhis_baksByEvaluationTime(DateTime input_EvaluationTime)
        {

            // This is the same column list as the other queries, filtered on EvaluationTime. The
            // Replace call turns @EvaluationTime into ?EvaluationTime, and that only works while
            // the text contains no other @.
            MySqlCommand command = new MySqlCommand(@"SELECT 
				  `ID`
				, `Queue`
				, `WinID`
				, `WinName`
				, `UserID`
				, `UserName`
				, `TypeID`
				, `TypeName`
				, `CreateTime`
				, `StartTime`
				, `EndTime`
				, `WaitTime`
				, `ProcessTime`
				, `CustomID`
				, `CustomIDCard`
				, `CustomName`
				, `CustomPhone`
				, `IsProcessed`
				, `IsAdd`
				, `IsCall`
				, `CallTime`
				, `IsYY`
				, `YYNumber`
				, `CheckTime`
				, `IsFinish`
				, `FinishTime`
				, `Evaluation`
				, `EvaluationTime`
				, `Sorce`
				, `QueueLevel`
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
				FROM `queuerecordhis_bak` WHERE `EvaluationTime`=@EvaluationTime".Replace("@","?"), conn, trans);

            // The match is exact equality, not a range. For example, an input of 10:30:00 does not
            // return a row stored at 10:30:15, so finding rows within a period needs a different
            // query.
            MySqlParameter parameter = new MySqlParameter("EvaluationTime", input_EvaluationTime);
	        // The value is sent as DateTime, so the server compares it as a date-time rather than
	        // as text.
	        parameter.MySqlDbType = MySqlDbType.DateTime;
            command.Parameters.Add(parameter);
	       
            List<queuerecordhis_bak> list = new List<queuerecordhis_bak>();
	    // As in the other methods, a failure to execute the command escapes uncaught and unlogged,
	    // because the try block starts after this line.
	    MySqlDataReader reader = command.ExecuteReader() as MySqlDataReader;
            try
            {                
                // Rows are mapped one at a time while the reader is open. Each pass through the
                // loop consumes one result row.
                while (reader.Read())
                {
                    // A separate instance for each row keeps the list entries independent of each
                    // other.
                    queuerecordhis_bak queuerecordhis_bak = new queuerecordhis_bak();

                    queuerecordhis_bak.ID = (String)GetValueByReaderFieldName(reader, "ID", "string");


                    queuerecordhis_bak.Queue = (String)GetValueByReaderFieldName(reader, "Queue", "string");


                    queuerecordhis_bak.WinID = (String)GetValueByReaderFieldName(reader, "WinID", "string");


                    queuerecordhis_bak.WinName = (String)GetValueByReaderFieldName(reader, "WinName", "string");


                    queuerecordhis_bak.UserID = (String)GetValueByReaderFieldName(reader, "UserID", "string");


                    queuerecordhis_bak.UserName = (String)GetValueByReaderFieldName(reader, "UserName", "string");


                    queuerecordhis_bak.TypeID = (String)GetValueByReaderFieldName(reader, "TypeID", "string");


                    queuerecordhis_bak.TypeName = (String)GetValueByReaderFieldName(reader, "TypeName", "string");


                    // The DateTime unbox requires a boxed DateTime from the helper. Any other type
                    // throws inside the try and stops the loop at this row.
                    queuerecordhis_bak.CreateTime = (DateTime)GetValueByReaderFieldName(reader, "CreateTime", "DateTime");


                    queuerecordhis_bak.StartTime = (DateTime)GetValueByReaderFieldName(reader, "StartTime", "DateTime");


                    queuerecordhis_bak.EndTime = (DateTime)GetValueByReaderFieldName(reader, "EndTime", "DateTime");


                    queuerecordhis_bak.WaitTime = (Int32)GetValueByReaderFieldName(reader, "WaitTime", "int");


                    queuerecordhis_bak.ProcessTime = (Int32)GetValueByReaderFieldName(reader, "ProcessTime", "int");


                    queuerecordhis_bak.CustomID = (String)GetValueByReaderFieldName(reader, "CustomID", "string");


                    queuerecordhis_bak.CustomIDCard = (String)GetValueByReaderFieldName(reader, "CustomIDCard", "string");


                    queuerecordhis_bak.CustomName = (String)GetValueByReaderFieldName(reader, "CustomName", "string");


                    queuerecordhis_bak.CustomPhone = (String)GetValueByReaderFieldName(reader, "CustomPhone", "string");


                    queuerecordhis_bak.IsProcessed = (Byte)GetValueByReaderFieldName(reader, "IsProcessed", "byte");


                    queuerecordhis_bak.IsAdd = (Byte)GetValueByReaderFieldName(reader, "IsAdd", "byte");


                    queuerecordhis_bak.IsCall = (Byte)GetValueByReaderFieldName(reader, "IsCall", "byte");


                    queuerecordhis_bak.CallTime = (DateTime)GetValueByReaderFieldName(reader, "CallTime", "DateTime");


                    queuerecordhis_bak.IsYY = (Byte)GetValueByReaderFieldName(reader, "IsYY", "byte");


                    queuerecordhis_bak.YYNumber = (String)GetValueByReaderFieldName(reader, "YYNumber", "string");


                    queuerecordhis_bak.CheckTime = (DateTime)GetValueByReaderFieldName(reader, "CheckTime", "DateTime");


                    queuerecordhis_bak.IsFinish = (Byte)GetValueByReaderFieldName(reader, "IsFinish", "byte");


                    queuerecordhis_bak.FinishTime = (DateTime)GetValueByReaderFieldName(reader, "FinishTime", "DateTime");


                    queuerecordhis_bak.Evaluation = (String)GetValueByReaderFieldName(reader, "Evaluation", "string");


                    // This echoes the filter column, so in every returned object it equals
                    // input_EvaluationTime at the precision the column stores.
                    queuerecordhis_bak.EvaluationTime = (DateTime)GetValueByReaderFieldName(reader, "EvaluationTime", "DateTime");


                    queuerecordhis_bak.Sorce = (Int32)GetValueByReaderFieldName(reader, "Sorce", "int");


                    queuerecordhis_bak.QueueLevel = (Int32)GetValueByReaderFieldName(reader, "QueueLevel", "int");


                    queuerecordhis_bak.Remark = (String)GetValueByReaderFieldName(reader, "Remark", "string");


                    queuerecordhis_bak.C1 = (String)GetValueByReaderFieldName(reader, "C1", "string");


                    queuerecordhis_bak.C2 = (String)GetValueByReaderFieldName(reader, "C2", "string");


                    queuerecordhis_bak.C3 = (String)GetValueByReaderFieldName(reader, "C3", "string");


                    queuerecordhis_bak.N1 = (decimal)GetValueByReaderFieldName(reader, "N1", "decimal");


                    queuerecordhis_bak.N2 = (decimal)GetValueByReaderFieldName(reader, "N2", "decimal");


                    queuerecordhis_bak.N3 = (decimal)GetValueByReaderFieldName(reader, "N3", "decimal");


                    queuerecordhis_bak.T1 = (DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");


                    queuerecordhis_bak.T2 = (DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");


                    queuerecordhis_bak.T3 = (DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");


                    queuerecordhis_bak.OpenId = (String)GetValueByReaderFieldName(reader, "OpenId", "string");

				    // The object is appended only once every field assignment above has succeeded.
				    list.Add(queuerecordhis_bak);
			    }
            }
            catch (Exception ex)
            {
                // Swallowing the exception here means a cast or read error shows up only in the
                // log. The method still returns normally with the rows mapped so far.
                LogHelper.Log.Error(ex);
            }
            finally
            {
                // The reader must be closed before conn can run another command, and the finally
                // block makes sure this happens on both paths.
                reader.Close();
            }
           // The result is never null. It is empty when no row matched or when the first row
           // failed to map.
           return list;
        }
               #endregion

                #region 按字段查询queuerecordhis_bak表
        /// <summary>
        /// Loadqueuerecordhis_baksBySorce
        /// 按Sorce查询queuerecordhis_bak
        /// </summary>
        /// <returns>
        /// List of queuerecordhis_bak 
        /// </returns>
        public override List<queuerecordhis_bak> Loadqueuerecordhis_baksBySorce(int input_Sorce)
        {

            // This query filters on the Sorce column. The Replace call rewrites @Sorce into the
            // ?Sorce marker that the parameter below binds to.
            MySqlCommand command = new MySqlCommand(@"SELECT 
				  `ID`
				, `Queue`
				, `WinID`
				, `WinName`
				, `UserID`
				, `UserName`
				, `TypeID`
				, `TypeName`
				, `CreateTime`
				, `StartTime`
				, `EndTime`
				, `WaitTime`
				, `ProcessTime`
				, `CustomID`
				, `CustomIDCard`
				, `CustomName`
				, `CustomPhone`
				, `IsProcessed`
				, `IsAdd`
				, `IsCall`
				, `CallTime`
				, `IsYY`
				, `YYNumber`
				, `CheckTime`
				, `IsFinish`
				, `FinishTime`
				, `Evaluation`
				, `EvaluationTime`
				, `Sorce`
				, `QueueLevel`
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
				FROM `queuerecordhis_bak` WHERE `Sorce`=@Sorce".Replace("@","?"), conn, trans);

            // The int argument is bound directly. For example, calling with 5 when three rows have
            // Sorce 5 runs the loop three times and returns three objects, while a value no row
            // holds returns an empty list.
            MySqlParameter parameter = new MySqlParameter("Sorce", input_Sorce);
	        // Declaring Int32 makes the server compare numbers, not strings.
	        parameter.MySqlDbType = MySqlDbType.Int32;
            command.Parameters.Add(parameter);
	       
            List<queuerecordhis_bak> list = new List<queuerecordhis_bak>();
	    // No row is read until the loop below. Failures raised by this call itself are not handled
	    // in this method.
	    MySqlDataReader reader = command.ExecuteReader() as MySqlDataReader;
            try
            {                
                // The loop stops when Read returns false. An exception thrown inside the loop also
                // stops it, through the catch below.
                while (reader.Read())
                {
                    queuerecordhis_bak queuerecordhis_bak = new queuerecordhis_bak();

                    queuerecordhis_bak.ID = (String)GetValueByReaderFieldName(reader, "ID", "string");


                    queuerecordhis_bak.Queue = (String)GetValueByReaderFieldName(reader, "Queue", "string");


                    queuerecordhis_bak.WinID = (String)GetValueByReaderFieldName(reader, "WinID", "string");


                    queuerecordhis_bak.WinName = (String)GetValueByReaderFieldName(reader, "WinName", "string");


                    queuerecordhis_bak.UserID = (String)GetValueByReaderFieldName(reader, "UserID", "string");


                    queuerecordhis_bak.UserName = (String)GetValueByReaderFieldName(reader, "UserName", "string");


                    queuerecordhis_bak.TypeID = (String)GetValueByReaderFieldName(reader, "TypeID", "string");


                    queuerecordhis_bak.TypeName = (String)GetValueByReaderFieldName(reader, "TypeName", "string");


                    queuerecordhis_bak.CreateTime = (DateTime)GetValueByReaderFieldName(reader, "CreateTime", "DateTime");


                    queuerecordhis_bak.StartTime = (DateTime)GetValueByReaderFieldName(reader, "StartTime", "DateTime");


                    queuerecordhis_bak.EndTime = (DateTime)GetValueByReaderFieldName(reader, "EndTime", "DateTime");


                    queuerecordhis_bak.WaitTime = (Int32)GetValueByReaderFieldName(reader, "WaitTime", "int");


                    queuerecordhis_bak.ProcessTime = (Int32)GetValueByReaderFieldName(reader, "ProcessTime", "int");


                    queuerecordhis_bak.CustomID = (String)GetValueByReaderFieldName(reader, "CustomID", "string");


                    queuerecordhis_bak.CustomIDCard = (String)GetValueByReaderFieldName(reader, "CustomIDCard", "string");


                    queuerecordhis_bak.CustomName = (String)GetValueByReaderFieldName(reader, "CustomName", "string");


                    queuerecordhis_bak.CustomPhone = (String)GetValueByReaderFieldName(reader, "CustomPhone", "string");


                    queuerecordhis_bak.IsProcessed = (Byte)GetValueByReaderFieldName(reader, "IsProcessed", "byte");


                    queuerecordhis_bak.IsAdd = (Byte)GetValueByReaderFieldName(reader, "IsAdd", "byte");


                    queuerecordhis_bak.IsCall = (Byte)GetValueByReaderFieldName(reader, "IsCall", "byte");


                    queuerecordhis_bak.CallTime = (DateTime)GetValueByReaderFieldName(reader, "CallTime", "DateTime");


                    queuerecordhis_bak.IsYY = (Byte)GetValueByReaderFieldName(reader, "IsYY", "byte");


                    queuerecordhis_bak.YYNumber = (String)GetValueByReaderFieldName(reader, "YYNumber", "string");


                    queuerecordhis_bak.CheckTime = (DateTime)GetValueByReaderFieldName(reader, "CheckTime", "DateTime");


                    queuerecordhis_bak.IsFinish = (Byte)GetValueByReaderFieldName(reader, "IsFinish", "byte");


                    queuerecordhis_bak.FinishTime = (DateTime)GetValueByReaderFieldName(reader, "FinishTime", "DateTime");


                    queuerecordhis_bak.Evaluation = (String)GetValueByReaderFieldName(reader, "Evaluation", "string");


                    queuerecordhis_bak.EvaluationTime = (DateTime)GetValueByReaderFieldName(reader, "EvaluationTime", "DateTime");


                    // Sorce is unboxed as Int32, so the helper must return a boxed Int32 for this
                    // column.
                    queuerecordhis_bak.Sorce = (Int32)GetValueByReaderFieldName(reader, "Sorce", "int");


                    queuerecordhis_bak.QueueLevel = (Int32)GetValueByReaderFieldName(reader, "QueueLevel", "int");


                    queuerecordhis_bak.Remark = (String)GetValueByReaderFieldName(reader, "Remark", "string");


                    queuerecordhis_bak.C1 = (String)GetValueByReaderFieldName(reader, "C1", "string");


                    queuerecordhis_bak.C2 = (String)GetValueByReaderFieldName(reader, "C2", "string");


                    queuerecordhis_bak.C3 = (String)GetValueByReaderFieldName(reader, "C3", "string");


                    queuerecordhis_bak.N1 = (decimal)GetValueByReaderFieldName(reader, "N1", "decimal");


                    queuerecordhis_bak.N2 = (decimal)GetValueByReaderFieldName(reader, "N2", "decimal");


                    queuerecordhis_bak.N3 = (decimal)GetValueByReaderFieldName(reader, "N3", "decimal");


                    queuerecordhis_bak.T1 = (DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");


                    queuerecordhis_bak.T2 = (DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");


                    queuerecordhis_bak.T3 = (DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");


                    queuerecordhis_bak.OpenId = (String)GetValueByReaderFieldName(reader, "OpenId", "string");

				    // Only complete objects reach the list, so the count matches the rows mapped
				    // without error.
				    list.Add(queuerecordhis_bak);
			    }
            }
            catch (Exception ex)
            {
                // The error is logged and the partial list is still returned, so the caller cannot
                // tell a short result from a failure.
                LogHelper.Log.Error(ex);
            }
            finally
            {
                // The reader is released here whether mapping succeeded or not, so conn is free
                // for the next command.
                reader.Close();
            }
           // The same list instance that was built above is handed back to the caller.
           return list;
        }
               #endregion

                #region 按字段查询queuerecordhis_bak表
        /// <summary>
        /// Loadqueuerecordhis_baksByQueueLevel
        /// 按QueueLevel查询queuerecordhis_bak
        /// </summary>
        /// <returns>
        /// List of queuerecordhis_bak 
        /// </returns>
        public override List<queuerecordhis_bak> Loadqueuerecordhis_baksByQueueLevel(int input_QueueLevel)
        {

            // This query filters on QueueLevel, and the @ marker is turned into ? before the
            // command is built on conn and trans.
            MySqlCommand command = new MySqlCommand(@"SELECT 
				  `ID`
				, `Queue`
				, `WinID`
				, `WinName`
				, `UserID`
				, `UserName`
				, `TypeID`
				, `TypeName`
				, `CreateTime`
				, `StartTime`
				, `EndTime`
				, `WaitTime`
				, `ProcessTime`
				, `CustomID`
				, `CustomIDCard`
				, `CustomName`
				, `CustomPhone`
				, `IsProcessed`
				, `IsAdd`
				, `IsCall`
				, `CallTime`
				, `IsYY`
				, `YYNumber`
				, `CheckTime`
				, `IsFinish`
				, `FinishTime`
				, `Evaluation`
				, `EvaluationTime`
				, `Sorce`
				, `QueueLevel`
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
				FROM `queuerecordhis_bak` WHERE `QueueLevel`=@QueueLevel".Replace("@","?"), conn, trans);

            // The int argument is bound by name to the ?QueueLevel marker.
            MySqlParameter parameter = new MySqlParameter("QueueLevel", input_QueueLevel);
	        // The Int32 type keeps the comparison numeric. For example, an input of 2 matches rows
	        // whose QueueLevel is 2.
	        parameter.MySqlDbType = MySqlDbType.Int32;
            command.Parameters.Add(parameter);
	       
            List<queuerecordhis_bak> list = new List<queuerecordhis_bak>();
	    // This call opens the server-side result. Until the reader is closed in the finally block,
	    // conn cannot serve another reader.
	    MySqlDataReader reader = command.ExecuteReader() as MySqlDataReader;
            try
            {                
                // Each call to Read moves to one matching row. The order of rows is not fixed
                // because the SQL does not sort.
                while (reader.Read())
                {
                    // A new object is created per row, so the list holds one distinct entry for
                    // each mapped row.
                    queuerecordhis_bak queuerecordhis_bak = new queuerecordhis_bak();

                    queuerecordhis_bak.ID = (String)GetValueByReaderFieldName(reader, "ID", "string");


                    queuerecordhis_bak.Queue = (String)GetValueByReaderFieldName(reader, "Queue", "string");


                    queuerecordhis_bak.WinID = (String)GetValueByReaderFieldName(reader, "WinID", "string");


                    queuerecordhis_bak.WinName = (String)GetValueByReaderFieldName(reader, "WinName", "string");


                    queuerecordhis_bak.UserID = (String)GetValueByReaderFieldName(reader, "UserID", "string");


                    queuerecordhis_bak.UserName = (String)GetValueByReaderFieldName(reader, "UserName", "string");


                    queuerecordhis_bak.TypeID = (String)GetValueByReaderFieldName(reader, "TypeID", "string");


                    queuerecordhis_bak.TypeName = (String)GetValueByReaderFieldName(reader, "TypeName", "string");


                    queuerecordhis_bak.CreateTime = (DateTime)GetValueByReaderFieldName(reader, "CreateTime", "DateTime");


                    queuerecordhis_bak.StartTime = (DateTime)GetValueByReaderFieldName(reader, "StartTime", "DateTime");


                    queuerecordhis_bak.EndTime = (DateTime)GetValueByReaderFieldName(reader, "EndTime", "DateTime");


                    queuerecordhis_bak.WaitTime = (Int32)GetValueByReaderFieldName(reader, "WaitTime", "int");


                    queuerecordhis_bak.ProcessTime = (Int32)GetValueByReaderFieldName(reader, "ProcessTime", "int");


                    queuerecordhis_bak.CustomID = (String)GetValueByReaderFieldName(reader, "CustomID", "string");


                    queuerecordhis_bak.CustomIDCard = (String)GetValueByReaderFieldName(reader, "CustomIDCard", "string");


                    queuerecordhis_bak.CustomName = (String)GetValueByReaderFieldName(reader, "CustomName", "string");


                    queuerecordhis_bak.CustomPhone = (String)GetValueByReaderFieldName(reader, "CustomPhone", "string");


                    queuerecordhis_bak.IsProcessed = (Byte)GetValueByReaderFieldName(reader, "IsProcessed", "byte");


                    queuerecordhis_bak.IsAdd = (Byte)GetValueByReaderFieldName(reader, "IsAdd", "byte");


                    queuerecordhis_bak.IsCall = (Byte)GetValueByReaderFieldName(reader, "IsCall", "byte");


                    queuerecordhis_bak.CallTime = (DateTime)GetValueByReaderFieldName(reader, "CallTime", "DateTime");


                    queuerecordhis_bak.IsYY = (Byte)GetValueByReaderFieldName(reader, "IsYY", "byte");


                    queuerecordhis_bak.YYNumber = (String)GetValueByReaderFieldName(reader, "YYNumber", "string");


                    queuerecordhis_bak.CheckTime = (DateTime)GetValueByReaderFieldName(reader, "CheckTime", "DateTime");


                    queuerecordhis_bak.IsFinish = (Byte)GetValueByReaderFieldName(reader, "IsFinish", "byte");


                    queuerecordhis_bak.FinishTime = (DateTime)GetValueByReaderFieldName(reader, "FinishTime", "DateTime");


                    queuerecordhis_bak.Evaluation = (String)GetValueByReaderFieldName(reader, "Evaluation", "string");


                    queuerecordhis_bak.EvaluationTime = (DateTime)GetValueByReaderFieldName(reader, "EvaluationTime", "DateTime");


                    queuerecordhis_bak.Sorce = (Int32)GetValueByReaderFieldName(reader, "Sorce", "int");


                    // This is the filter column read back, so every returned object carries
                    // input_QueueLevel here.
                    queuerecordhis_bak.QueueLevel = (Int32)GetValueByReaderFieldName(reader, "QueueLevel", "int");


                    queuerecordhis_bak.Remark = (String)GetValueByReaderFieldName(reader, "Remark", "string");


                    queuerecordhis_bak.C1 = (String)GetValueByReaderFieldName(reader, "C1", "string");


                    queuerecordhis_bak.C2 = (String)GetValueByReaderFieldName(reader, "C2", "string");


                    queuerecordhis_bak.C3 = (String)GetValueByReaderFieldName(reader, "C3", "string");


                    queuerecordhis_bak.N1 = (decimal)GetValueByReaderFieldName(reader, "N1", "decimal");


                    queuerecordhis_bak.N2 = (decimal)GetValueByReaderFieldName(reader, "N2", "decimal");


                    queuerecordhis_bak.N3 = (decimal)GetValueByReaderFieldName(reader, "N3", "decimal");


                    queuerecordhis_bak.T1 = (DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");


                    queuerecordhis_bak.T2 = (DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");


                    queuerecordhis_bak.T3 = (DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");


                    queuerecordhis_bak.OpenId = (String)GetValueByReaderFieldName(reader, "OpenId", "string");

				    // A row is appended only after all of its fields, through OpenId, were read
				    // without error.
				    list.Add(queuerecordhis_bak);
			    }
            }
            catch (Exception ex)
            {
                // Logging replaces rethrowing, so callers see a normal return whose list may stop
                // short of the full result.
                LogHelper.Log.Error(ex);
            }
            finally
            {
                // The reader is closed on every path that got past ExecuteReader, releasing conn
                // for later commands.
                reader.Close();
            }
           // The method returns an empty list rather than null when no row matched or when the
           // first row failed.
           return list;
        }
               #endregion
    }
}
