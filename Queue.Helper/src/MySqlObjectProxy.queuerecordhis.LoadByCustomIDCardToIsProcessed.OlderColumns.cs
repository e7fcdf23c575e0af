/*
 * Looks up rows of the queuerecordhis table by one column each (CustomIDCard, CustomName,
 * CustomPhone or IsProcessed) and turns each matching row into a queuerecordhis object. All four
 * methods follow the same path: build a SELECT of the same forty columns, turn '@' markers into
 * '?', bind the single value as a typed parameter, and run it on the proxy's shared conn and
 * trans. Each column is then copied into the object by name through GetValueByReaderFieldName.
 * Errors while reading rows are logged and the rows read up to that point are returned, and the
 * reader is closed on every path so the shared connection can run its next command.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using MySql.Data.MySqlClient;
namespace Queue.Helper
{
    public partial class MySqlObjectProxy : ObjectProxy
    {
		/// <summary>
		/// Returns the queuerecordhis rows whose CustomIDCard equals the argument in an SQL
		/// equality test; when nothing matches and the query itself succeeds, the result is an
		/// empty list, not null.
		/// </summary>
		public override List<queuerecordhis> LoadqueuerecordhissByCustomIDCard(string input_CustomIDCard)
        {
			// Every column name read below through GetValueByReaderFieldName must appear in this
			// list. The helper is given names, not positions, so the order of the columns here
			// does not have to follow the order of the assignments.
			string sql = @"SELECT 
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
				FROM `queuerecordhis` WHERE `CustomIDCard`=@CustomIDCard";
			// 使用参数化生成SQL
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);	
			// The command text has had every '@' turned into '?', so the parameter is added under
			// the bare name CustomIDCard to pair with the '?CustomIDCard' marker. Because that
			// replace touches the whole string, no other '@' may appear anywhere in the SQL text.
			MySqlParameter para_input_CustomIDCard = new MySqlParameter("CustomIDCard", input_CustomIDCard);
			// The value goes to the server as a string-typed parameter instead of being pasted
			// into the SQL, so quotes or other characters in the argument are compared as data.
			para_input_CustomIDCard.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(para_input_CustomIDCard);
			// The list is created before the query runs, so it can be returned partly filled if
			// reading stops on an error.
			List<queuerecordhis> list = new List<queuerecordhis>();
            // ExecuteReader sits outside the try. If the query cannot run, the exception goes to
            // the caller unlogged and there is no reader to close. Only errors raised after this
            // point are caught below.
            MySqlDataReader dr = cmd.ExecuteReader();
            try
            {
                // Each Read moves to the next matching row and returns false after the last one,
                // so zero matches skip the loop and leave the list empty.
                while (dr.Read())
                {
                    // A fresh object per row keeps the list entries separate; reusing one instance
                    // would make every entry show the last row read.
                    queuerecordhis obj = new queuerecordhis();
                    // Each field is fetched by column name, and the result is cast to the type
                    // named in the third argument. For value-type fields the unboxing cast needs
                    // the exact boxed type: a boxed long cast to int throws, and the catch below
                    // then ends the loop.
                    obj.ID = (string)GetValueByReaderFieldName(dr, "ID", "string");
                    obj.Queue = (string)GetValueByReaderFieldName(dr, "Queue", "string");
                    obj.WinID = (string)GetValueByReaderFieldName(dr, "WinID", "string");
                    obj.WinName = (string)GetValueByReaderFieldName(dr, "WinName", "string");
                    obj.UserID = (string)GetValueByReaderFieldName(dr, "UserID", "string");
                    obj.UserName = (string)GetValueByReaderFieldName(dr, "UserName", "string");
                    obj.TypeID = (string)GetValueByReaderFieldName(dr, "TypeID", "string");
                    obj.TypeName = (string)GetValueByReaderFieldName(dr, "TypeName", "string");
                    // The (DateTime) cast accepts only a boxed DateTime. A null or any other type
                    // coming back for a time column throws here and stops the mapping of the row.
                    obj.CreateTime = (DateTime)GetValueByReaderFieldName(dr, "CreateTime", "DateTime");
                    obj.StartTime = (DateTime)GetValueByReaderFieldName(dr, "StartTime", "DateTime");
                    obj.EndTime = (DateTime)GetValueByReaderFieldName(dr, "EndTime", "DateTime");
                    obj.WaitTime = (int)GetValueByReaderFieldName(dr, "WaitTime", "int");
                    obj.ProcessTime = (int)GetValueByReaderFieldName(dr, "ProcessTime", "int");
                    obj.CustomID = (string)GetValueByReaderFieldName(dr, "CustomID", "string");
                    obj.CustomIDCard = (string)GetValueByReaderFieldName(dr, "CustomIDCard", "string");
                    obj.CustomName = (string)GetValueByReaderFieldName(dr, "CustomName", "string");
                    obj.CustomPhone = (string)GetValueByReaderFieldName(dr, "CustomPhone", "string");
                    // The flag columns are cast to byte, the same type that
                    // LoadqueuerecordhissByIsProcessed takes as its filter argument.
                    obj.IsProcessed = (byte)GetValueByReaderFieldName(dr, "IsProcessed", "byte");
                    obj.IsAdd = (byte)GetValueByReaderFieldName(dr, "IsAdd", "byte");
                    obj.IsCall = (byte)GetValueByReaderFieldName(dr, "IsCall", "byte");
                    obj.CallTime = (DateTime)GetValueByReaderFieldName(dr, "CallTime", "DateTime");
                    obj.IsYY = (byte)GetValueByReaderFieldName(dr, "IsYY", "byte");
                    obj.YYNumber = (string)GetValueByReaderFieldName(dr, "YYNumber", "string");
                    obj.CheckTime = (DateTime)GetValueByReaderFieldName(dr, "CheckTime", "DateTime");
                    obj.IsFinish = (byte)GetValueByReaderFieldName(dr, "IsFinish", "byte");
                    obj.FinishTime = (DateTime)GetValueByReaderFieldName(dr, "FinishTime", "DateTime");
                    obj.Evaluation = (string)GetValueByReaderFieldName(dr, "Evaluation", "string");
                    obj.EvaluationTime = (DateTime)GetValueByReaderFieldName(dr, "EvaluationTime", "DateTime");
                    obj.Sorce = (int)GetValueByReaderFieldName(dr, "Sorce", "int");
                    obj.QueueLevel = (int)GetValueByReaderFieldName(dr, "QueueLevel", "int");
                    obj.Remark = (string)GetValueByReaderFieldName(dr, "Remark", "string");
                    obj.C1 = (string)GetValueByReaderFieldName(dr, "C1", "string");
                    obj.C2 = (string)GetValueByReaderFieldName(dr, "C2", "string");
                    obj.C3 = (string)GetValueByReaderFieldName(dr, "C3", "string");
                    // N1 to N3 are cast to decimal, so the helper has to hand back a boxed
                    // decimal, not a double or another numeric type.
                    obj.N1 = (decimal)GetValueByReaderFieldName(dr, "N1", "decimal");
                    obj.N2 = (decimal)GetValueByReaderFieldName(dr, "N2", "decimal");
                    obj.N3 = (decimal)GetValueByReaderFieldName(dr, "N3", "decimal");
                    obj.T1 = (DateTime)GetValueByReaderFieldName(dr, "T1", "DateTime");
                    obj.T2 = (DateTime)GetValueByReaderFieldName(dr, "T2", "DateTime");
                    obj.T3 = (DateTime)GetValueByReaderFieldName(dr, "T3", "DateTime");
                    // A row is added only after all its fields were assigned, so a row whose
                    // mapping throws part way through is left out of the list.
                    list.Add(obj);
                }
            }
            catch (Exception ex)
            {
                // Catching here turns any error during reading into a log entry plus a partial
                // result. If three rows match and the third fails to map, the caller gets a list
                // of two and no exception.
                LogHelper.Log.Error(ex);
            }
            finally
            {
                // Closing in finally frees the reader on both the normal and the error path. A
                // MySQL connection allows only one open reader at a time, so an unclosed reader
                // would block the next command on conn.
                dr.Close();
            }
			// Reached both on success and after a logged error, so the return value alone does not
			// tell a complete result from a truncated one.
			return list;
        }
		/// <summary>
		/// Same steps as the ID card lookup, with CustomName as the only filter. The list can hold
		/// any number of rows that share the name.
		/// </summary>
		public override List<queuerecordhis> LoadqueuerecordhissByCustomName(string input_CustomName)
        {
			// The WHERE clause is the only difference from the other three SELECT statements in
			// this class.
			string sql = @"SELECT 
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
				FROM `queuerecordhis` WHERE `CustomName`=@CustomName";
			// 使用参数化生成SQL
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);	
			// Bound as CustomName to pair with the '?CustomName' marker that the '@' replace
			// produces.
			MySqlParameter para_input_CustomName = new MySqlParameter("CustomName", input_CustomName);
			para_input_CustomName.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(para_input_CustomName);
			List<queuerecordhis> list = new List<queuerecordhis>();
            // As in the other lookups, a query error here escapes to the caller, while mapping
            // errors in the loop are only logged.
            MySqlDataReader dr = cmd.ExecuteReader();
            try
            {
                while (dr.Read())
                {
                    queuerecordhis obj = new queuerecordhis();
                    obj.ID = (string)GetValueByReaderFieldName(dr, "ID", "string");
                    obj.Queue = (string)GetValueByReaderFieldName(dr, "Queue", "string");
                    obj.WinID = (string)GetValueByReaderFieldName(dr, "WinID", "string");
                    obj.WinName = (string)GetValueByReaderFieldName(dr, "WinName", "string");
                    obj.UserID = (string)GetValueByReaderFieldName(dr, "UserID", "string");
                    obj.UserName = (string)GetValueByReaderFieldName(dr, "UserName", "string");
                    obj.TypeID = (string)GetValueByReaderFieldName(dr, "TypeID", "string");
                    obj.TypeName = (string)GetValueByReaderFieldName(dr, "TypeName", "string");
                    obj.CreateTime = (DateTime)GetValueByReaderFieldName(dr, "CreateTime", "DateTime");
                    obj.StartTime = (DateTime)GetValueByReaderFieldName(dr, "StartTime", "DateTime");
                    obj.EndTime = (DateTime)GetValueByReaderFieldName(dr, "EndTime", "DateTime");
                    obj.WaitTime = (int)GetValueByReaderFieldName(dr, "WaitTime", "int");
                    obj.ProcessTime = (int)GetValueByReaderFieldName(dr, "ProcessTime", "int");
                    obj.CustomID = (string)GetValueByReaderFieldName(dr, "CustomID", "string");
                    obj.CustomIDCard = (string)GetValueByReaderFieldName(dr, "CustomIDCard", "string");
                    obj.CustomName = (string)GetValueByReaderFieldName(dr, "CustomName", "string");
                    obj.CustomPhone = (string)GetValueByReaderFieldName(dr, "CustomPhone", "string");
                    obj.IsProcessed = (byte)GetValueByReaderFieldName(dr, "IsProcessed", "byte");
                    obj.IsAdd = (byte)GetValueByReaderFieldName(dr, "IsAdd", "byte");
                    obj.IsCall = (byte)GetValueByReaderFieldName(dr, "IsCall", "byte");
                    obj.CallTime = (DateTime)GetValueByReaderFieldName(dr, "CallTime", "DateTime");
                    obj.IsYY = (byte)GetValueByReaderFieldName(dr, "IsYY", "byte");
                    obj.YYNumber = (string)GetValueByReaderFieldName(dr, "YYNumber", "string");
                    obj.CheckTime = (DateTime)GetValueByReaderFieldName(dr, "CheckTime", "DateTime");
                    obj.IsFinish = (byte)GetValueByReaderFieldName(dr, "IsFinish", "byte");
                    obj.FinishTime = (DateTime)GetValueByReaderFieldName(dr, "FinishTime", "DateTime");
                    obj.Evaluation = (string)GetValueByReaderFieldName(dr, "Evaluation", "string");
                    obj.EvaluationTime = (DateTime)GetValueByReaderFieldName(dr, "EvaluationTime", "DateTime");
                    obj.Sorce = (int)GetValueByReaderFieldName(dr, "Sorce", "int");
                    obj.QueueLevel = (int)GetValueByReaderFieldName(dr, "QueueLevel", "int");
                    obj.Remark = (string)GetValueByReaderFieldName(dr, "Remark", "string");
                    obj.C1 = (string)GetValueByReaderFieldName(dr, "C1", "string");
                    obj.C2 = (string)GetValueByReaderFieldName(dr, "C2", "string");
                    obj.C3 = (string)GetValueByReaderFieldName(dr, "C3", "string");
                    obj.N1 = (decimal)GetValueByReaderFieldName(dr, "N1", "decimal");
                    obj.N2 = (decimal)GetValueByReaderFieldName(dr, "N2", "decimal");
                    obj.N3 = (decimal)GetValueByReaderFieldName(dr, "N3", "decimal");
                    obj.T1 = (DateTime)GetValueByReaderFieldName(dr, "T1", "DateTime");
                    obj.T2 = (DateTime)GetValueByReaderFieldName(dr, "T2", "DateTime");
                    obj.T3 = (DateTime)GetValueByReaderFieldName(dr, "T3", "DateTime");
                    list.Add(obj);
                }
            }
            catch (Exception ex)
            {
                // The loop ends at the first failing row; rows after it are neither mapped nor
                // returned.
                LogHelper.Log.Error(ex);
            }
            finally
            {
                // Runs even after the catch, so the reader never stays open past this call.
                dr.Close();
            }
			return list;
        }
		/// <summary>
		/// Filters on CustomPhone by SQL equality. This method does no trimming or reformatting of
		/// the argument before binding it.
		/// </summary>
		public override List<queuerecordhis> LoadqueuerecordhissByCustomPhone(string input_CustomPhone)
        {
			string sql = @"SELECT 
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
				FROM `queuerecordhis` WHERE `CustomPhone`=@CustomPhone";
			// 使用参数化生成SQL
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);	
			// Named CustomPhone to pair with the '?CustomPhone' marker left by the replace.
			MySqlParameter para_input_CustomPhone = new MySqlParameter("CustomPhone", input_CustomPhone);
			para_input_CustomPhone.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(para_input_CustomPhone);
			List<queuerecordhis> list = new List<queuerecordhis>();
            MySqlDataReader dr = cmd.ExecuteReader();
            try
            {
                while (dr.Read())
                {
                    // The assignment block is the same in all four methods, so a column added to
                    // or removed from the table has to be changed in every SELECT list and every
                    // block here to keep them in step.
                    queuerecordhis obj = new queuerecordhis();
                    obj.ID = (string)GetValueByReaderFieldName(dr, "ID", "string");
                    obj.Queue = (string)GetValueByReaderFieldName(dr, "Queue", "string");
                    obj.WinID = (string)GetValueByReaderFieldName(dr, "WinID", "string");
                    obj.WinName = (string)GetValueByReaderFieldName(dr, "WinName", "string");
                    obj.UserID = (string)GetValueByReaderFieldName(dr, "UserID", "string");
                    obj.UserName = (string)GetValueByReaderFieldName(dr, "UserName", "string");
                    obj.TypeID = (string)GetValueByReaderFieldName(dr, "TypeID", "string");
                    obj.TypeName = (string)GetValueByReaderFieldName(dr, "TypeName", "string");
                    obj.CreateTime = (DateTime)GetValueByReaderFieldName(dr, "CreateTime", "DateTime");
                    obj.StartTime = (DateTime)GetValueByReaderFieldName(dr, "StartTime", "DateTime");
                    obj.EndTime = (DateTime)GetValueByReaderFieldName(dr, "EndTime", "DateTime");
                    obj.WaitTime = (int)GetValueByReaderFieldName(dr, "WaitTime", "int");
                    obj.ProcessTime = (int)GetValueByReaderFieldName(dr, "ProcessTime", "int");
                    obj.CustomID = (string)GetValueByReaderFieldName(dr, "CustomID", "string");
                    obj.CustomIDCard = (string)GetValueByReaderFieldName(dr, "CustomIDCard", "string");
                    obj.CustomName = (string)GetValueByReaderFieldName(dr, "CustomName", "string");
                    obj.CustomPhone = (string)GetValueByReaderFieldName(dr, "CustomPhone", "string");
                    obj.IsProcessed = (byte)GetValueByReaderFieldName(dr, "IsProcessed", "byte");
                    obj.IsAdd = (byte)GetValueByReaderFieldName(dr, "IsAdd", "byte");
                    obj.IsCall = (byte)GetValueByReaderFieldName(dr, "IsCall", "byte");
                    obj.CallTime = (DateTime)GetValueByReaderFieldName(dr, "CallTime", "DateTime");
                    obj.IsYY = (byte)GetValueByReaderFieldName(dr, "IsYY", "byte");
                    obj.YYNumber = (string)GetValueByReaderFieldName(dr, "YYNumber", "string");
                    obj.CheckTime = (DateTime)GetValueByReaderFieldName(dr, "CheckTime", "DateTime");
                    obj.IsFinish = (byte)GetValueByReaderFieldName(dr, "IsFinish", "byte");
                    obj.FinishTime = (DateTime)GetValueByReaderFieldName(dr, "FinishTime", "DateTime");
                    obj.Evaluation = (string)GetValueByReaderFieldName(dr, "Evaluation", "string");
                    obj.EvaluationTime = (DateTime)GetValueByReaderFieldName(dr, "EvaluationTime", "DateTime");
                    obj.Sorce = (int)GetValueByReaderFieldName(dr, "Sorce", "int");
                    obj.QueueLevel = (int)GetValueByReaderFieldName(dr, "QueueLevel", "int");
                    obj.Remark = (string)GetValueByReaderFieldName(dr, "Remark", "string");
                    obj.C1 = (string)GetValueByReaderFieldName(dr, "C1", "string");
                    obj.C2 = (string)GetValueByReaderFieldName(dr, "C2", "string");
                    obj.C3 = (string)GetValueByReaderFieldName(dr, "C3", "string");
                    obj.N1 = (decimal)GetValueByReaderFieldName(dr, "N1", "decimal");
                    obj.N2 = (decimal)GetValueByReaderFieldName(dr, "N2", "decimal");
                    obj.N3 = (decimal)GetValueByReaderFieldName(dr, "N3", "decimal");
                    obj.T1 = (DateTime)GetValueByReaderFieldName(dr, "T1", "DateTime");
                    obj.T2 = (DateTime)GetValueByReaderFieldName(dr, "T2", "DateTime");
                    obj.T3 = (DateTime)GetValueByReaderFieldName(dr, "T3", "DateTime");
                    list.Add(obj);
                }
            }
            catch (Exception ex)
            {
                // Logged and swallowed like the other lookups, so a caller that needs to know
                // about a failed read has to check the log rather than catch an exception.
                LogHelper.Log.Error(ex);
            }
            finally
            {
                dr.Close();
            }
			return list;
        }
		/// <summary>
		/// Unlike the other three lookups, this one filters on a byte flag instead of a string.
		/// </summary>
		public override List<queuerecordhis> LoadqueuerecordhissByIsProcessed(byte input_IsProcessed)
        {
			string sql = @"SELECT 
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
				FROM `queuerecordhis` WHERE `IsProcessed`=@IsProcessed";
			// 使用参数化生成SQL
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);	
			// The byte argument is wrapped as given, with no range check in this method.
			MySqlParameter para_input_IsProcessed = new MySqlParameter("IsProcessed", input_IsProcessed);
			// Declared as MySqlDbType.Bit, unlike the String type of the other three lookups, so
			// the comparison is made against a bit-typed value rather than text.
			para_input_IsProcessed.MySqlDbType = MySqlDbType.Bit;
			cmd.Parameters.Add(para_input_IsProcessed);
			List<queuerecordhis> list = new List<queuerecordhis>();
            // The SQL has no limit, so every matching row is mapped into memory before the method
            // returns.
            MySqlDataReader dr = cmd.ExecuteReader();
            try
            {
                while (dr.Read())
                {
                    queuerecordhis obj = new queuerecordhis();
                    obj.ID = (string)GetValueByReaderFieldName(dr, "ID", "string");
                    obj.Queue = (string)GetValueByReaderFieldName(dr, "Queue", "string");
                    obj.WinID = (string)GetValueByReaderFieldName(dr, "WinID", "string");
                    obj.WinName = (string)GetValueByReaderFieldName(dr, "WinName", "string");
                    obj.UserID = (string)GetValueByReaderFieldName(dr, "UserID", "string");
                    obj.UserName = (string)GetValueByReaderFieldName(dr, "UserName", "string");
                    obj.TypeID = (string)GetValueByReaderFieldName(dr, "TypeID", "string");
                    obj.TypeName = (string)GetValueByReaderFieldName(dr, "TypeName", "string");
                    obj.CreateTime = (DateTime)GetValueByReaderFieldName(dr, "CreateTime", "DateTime");
                    obj.StartTime = (DateTime)GetValueByReaderFieldName(dr, "StartTime", "DateTime");
                    obj.EndTime = (DateTime)GetValueByReaderFieldName(dr, "EndTime", "DateTime");
                    obj.WaitTime = (int)GetValueByReaderFieldName(dr, "WaitTime", "int");
                    obj.ProcessTime = (int)GetValueByReaderFieldName(dr, "ProcessTime", "int");
                    obj.CustomID = (string)GetValueByReaderFieldName(dr, "CustomID", "string");
                    obj.CustomIDCard = (string)GetValueByReaderFieldName(dr, "CustomIDCard", "string");
                    obj.CustomName = (string)GetValueByReaderFieldName(dr, "CustomName", "string");
                    obj.CustomPhone = (string)GetValueByReaderFieldName(dr, "CustomPhone", "string");
                    // The value stored here is cast to byte, the same type this method takes as
                    // its filter, so it can be passed straight back as an argument.
                    obj.IsProcessed = (byte)GetValueByReaderFieldName(dr, "IsProcessed", "byte");
                    obj.IsAdd = (byte)GetValueByReaderFieldName(dr, "IsAdd", "byte");
                    obj.IsCall = (byte)GetValueByReaderFieldName(dr, "IsCall", "byte");
                    obj.CallTime = (DateTime)GetValueByReaderFieldName(dr, "CallTime", "DateTime");
                    obj.IsYY = (byte)GetValueByReaderFieldName(dr, "IsYY", "byte");
                    obj.YYNumber = (string)GetValueByReaderFieldName(dr, "YYNumber", "string");
                    obj.CheckTime = (DateTime)GetValueByReaderFieldName(dr, "CheckTime", "DateTime");
                    obj.IsFinish = (byte)GetValueByReaderFieldName(dr, "IsFinish", "byte");
                    obj.FinishTime = (DateTime)GetValueByReaderFieldName(dr, "FinishTime", "DateTime");
                    obj.Evaluation = (string)GetValueByReaderFieldName(dr, "Evaluation", "string");
                    obj.EvaluationTime = (DateTime)GetValueByReaderFieldName(dr, "EvaluationTime", "DateTime");
                    obj.Sorce = (int)GetValueByReaderFieldName(dr, "Sorce", "int");
                    obj.QueueLevel = (int)GetValueByReaderFieldName(dr, "QueueLevel", "int");
                    obj.Remark = (string)GetValueByReaderFieldName(dr, "Remark", "string");
                    obj.C1 = (string)GetValueByReaderFieldName(dr, "C1", "string");
                    obj.C2 = (string)GetValueByReaderFieldName(dr, "C2", "string");
                    obj.C3 = (string)GetValueByReaderFieldName(dr, "C3", "string");
                    obj.N1 = (decimal)GetValueByReaderFieldName(dr, "N1", "decimal");
                    obj.N2 = (decimal)GetValueByReaderFieldName(dr, "N2", "decimal");
                    obj.N3 = (decimal)GetValueByReaderFieldName(dr, "N3", "decimal");
                    obj.T1 = (DateTime)GetValueByReaderFieldName(dr, "T1", "DateTime");
                    obj.T2 = (DateTime)GetValueByReaderFieldName(dr, "T2", "DateTime");
                    obj.T3 = (DateTime)GetValueByReaderFieldName(dr, "T3", "DateTime");
                    list.Add(obj);
                }
            }
            catch (Exception ex)
            {
                // An exception on any row stops the loop, and the rows read before it are still
                // returned.
                LogHelper.Log.Error(ex);
            }
            finally
            {
                // Frees the reader whether the loop finished or was cut short, so conn can run the
                // next command.
                dr.Close();
            }
			return list;
        }
    }
} 
