/*
 * Loads rows of the queuerecordhis table from MySQL, with one method per filter column: YYNumber,
 * CheckTime, IsFinish and FinishTime. Each method builds the same 40-column SELECT with a single
 * equality condition and swaps the @ parameter marker for ?. It binds the argument as a typed
 * parameter and runs the command on the class's conn and trans fields. Each row becomes a new
 * queuerecordhis, filled by reading every column through GetValueByReaderFieldName and casting the
 * result. Records are collected in the order the server returns them, since the query has no ORDER
 * BY. Read errors are logged rather than thrown, and the reader is closed before the list is
 * returned.
 */
using System;
using System.Collections.Generic;
using MySql.Data;
using System.Data.Common;
using MySql.Data.MySqlClient;
using System.Collections;
using System.Xml.XPath;
namespace Queue.Helper
{
	//SQLSERVER SQL PARMS PREFIX 对应 MysqlParameter(?)
	//SQLSERVER SQL 动态命名参数前缀 对应 MysqlCommand(?)
	public partial class MySqlObjectProxy : ObjectProxy
	{
		/// < summary >
		/// ( )Mysql实现方式
		/// < summary >
		public override List<queuerecordhis> LoadqueuerecordhissByYYNumber(string input_YYNumber)
		{
			#region SQL
			// The loop below reads each of these 40 columns by name, so this column list and the
			// assignments are kept in step; a new field on queuerecordhis needs a column here and
			// an assignment there, in this method and in the three that follow.
			string _selectsql = @"SELECT 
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
				FROM `queuerecordhis` WHERE `YYNumber`=@YYNumber";
			#endregion
			// Replace turns every @ in the text into ?, the placeholder prefix used with
			// MySqlCommand here. The only @ in this query is the one before YYNumber, so the
			// condition becomes `YYNumber`=?YYNumber; an @ added anywhere else in the SQL, such as
			// inside a literal, would be rewritten too.
			MySqlCommand myCommand = new MySqlCommand(_selectsql.Replace("@", "?"), conn, trans);
			// The parameter is named without a prefix and is matched to ?YYNumber by name; its
			// value travels apart from the SQL text, so the input string is compared as data and
			// never becomes part of the query.
			MySqlParameter parameter_YYNumber = new MySqlParameter("YYNumber", input_YYNumber);
			parameter_YYNumber.MySqlDbType = MySqlDbType.String;
			myCommand.Parameters.Add(parameter_YYNumber);
			// The list exists before the query runs, so a search with no matching rows returns an
			// empty list rather than null.
			List<queuerecordhis> queuerecordhisList = new List<queuerecordhis>();
			// ExecuteReader is outside the try, so a failure to run the query itself reaches the
			// caller unlogged; the catch and finally below cover only the reading of rows.
			MySqlDataReader dataReader = myCommand.ExecuteReader();
			try
			{
				// Read moves one row forward and returns false after the last one; a YYNumber
				// matching three rows gives three passes and a list of three.
				while (dataReader.Read())
				{
					// A new object per row keeps every list entry independent of the others.
					queuerecordhis aqueuerecordhis = new queuerecordhis();
					// Each result of GetValueByReaderFieldName is unboxed with a direct cast, and
					// C# unboxing needs the boxed value to be exactly the target type. The helper
					// must therefore return a string for "string", an int for "int" and so on, or
					// the cast throws InvalidCastException and the catch below stops the loop.
					aqueuerecordhis.ID = (string)GetValueByReaderFieldName(dataReader, "ID", "string");
					aqueuerecordhis.Queue = (string)GetValueByReaderFieldName(dataReader, "Queue", "string");
					aqueuerecordhis.WinID = (string)GetValueByReaderFieldName(dataReader, "WinID", "string");
					aqueuerecordhis.WinName = (string)GetValueByReaderFieldName(dataReader, "WinName", "string");
					aqueuerecordhis.UserID = (string)GetValueByReaderFieldName(dataReader, "UserID", "string");
					aqueuerecordhis.UserName = (string)GetValueByReaderFieldName(dataReader, "UserName", "string");
					aqueuerecordhis.TypeID = (string)GetValueByReaderFieldName(dataReader, "TypeID", "string");
					aqueuerecordhis.TypeName = (string)GetValueByReaderFieldName(dataReader, "TypeName", "string");
					// DateTime is a value type, so this cast can never produce null; whatever the
					// helper returns for an empty CreateTime has to be a boxed DateTime already.
					aqueuerecordhis.CreateTime = (DateTime)GetValueByReaderFieldName(dataReader, "CreateTime", "DateTime");
					aqueuerecordhis.StartTime = (DateTime)GetValueByReaderFieldName(dataReader, "StartTime", "DateTime");
					aqueuerecordhis.EndTime = (DateTime)GetValueByReaderFieldName(dataReader, "EndTime", "DateTime");
					// int is unboxed strictly, so a boxed long or short coming back for WaitTime
					// would throw here rather than convert.
					aqueuerecordhis.WaitTime = (int)GetValueByReaderFieldName(dataReader, "WaitTime", "int");
					aqueuerecordhis.ProcessTime = (int)GetValueByReaderFieldName(dataReader, "ProcessTime", "int");
					aqueuerecordhis.CustomID = (string)GetValueByReaderFieldName(dataReader, "CustomID", "string");
					aqueuerecordhis.CustomIDCard = (string)GetValueByReaderFieldName(dataReader, "CustomIDCard", "string");
					aqueuerecordhis.CustomName = (string)GetValueByReaderFieldName(dataReader, "CustomName", "string");
					aqueuerecordhis.CustomPhone = (string)GetValueByReaderFieldName(dataReader, "CustomPhone", "string");
					// The flag columns are read as byte, the same type
					// LoadqueuerecordhissByIsFinish takes as its filter; a boxed bool or int from
					// the helper would fail this cast.
					aqueuerecordhis.IsProcessed = (byte)GetValueByReaderFieldName(dataReader, "IsProcessed", "byte");
					aqueuerecordhis.IsAdd = (byte)GetValueByReaderFieldName(dataReader, "IsAdd", "byte");
					aqueuerecordhis.IsCall = (byte)GetValueByReaderFieldName(dataReader, "IsCall", "byte");
					aqueuerecordhis.CallTime = (DateTime)GetValueByReaderFieldName(dataReader, "CallTime", "DateTime");
					aqueuerecordhis.IsYY = (byte)GetValueByReaderFieldName(dataReader, "IsYY", "byte");
					aqueuerecordhis.YYNumber = (string)GetValueByReaderFieldName(dataReader, "YYNumber", "string");
					aqueuerecordhis.CheckTime = (DateTime)GetValueByReaderFieldName(dataReader, "CheckTime", "DateTime");
					aqueuerecordhis.IsFinish = (byte)GetValueByReaderFieldName(dataReader, "IsFinish", "byte");
					aqueuerecordhis.FinishTime = (DateTime)GetValueByReaderFieldName(dataReader, "FinishTime", "DateTime");
					aqueuerecordhis.Evaluation = (string)GetValueByReaderFieldName(dataReader, "Evaluation", "string");
					aqueuerecordhis.EvaluationTime = (DateTime)GetValueByReaderFieldName(dataReader, "EvaluationTime", "DateTime");
					aqueuerecordhis.Sorce = (int)GetValueByReaderFieldName(dataReader, "Sorce", "int");
					aqueuerecordhis.QueueLevel = (int)GetValueByReaderFieldName(dataReader, "QueueLevel", "int");
					aqueuerecordhis.Remark = (string)GetValueByReaderFieldName(dataReader, "Remark", "string");
					aqueuerecordhis.C1 = (string)GetValueByReaderFieldName(dataReader, "C1", "string");
					aqueuerecordhis.C2 = (string)GetValueByReaderFieldName(dataReader, "C2", "string");
					aqueuerecordhis.C3 = (string)GetValueByReaderFieldName(dataReader, "C3", "string");
					// N1 to N3 are unboxed as decimal, so the helper has to hand back a boxed
					// decimal, not a double.
					aqueuerecordhis.N1 = (decimal)GetValueByReaderFieldName(dataReader, "N1", "decimal");
					aqueuerecordhis.N2 = (decimal)GetValueByReaderFieldName(dataReader, "N2", "decimal");
					aqueuerecordhis.N3 = (decimal)GetValueByReaderFieldName(dataReader, "N3", "decimal");
					aqueuerecordhis.T1 = (DateTime)GetValueByReaderFieldName(dataReader, "T1", "DateTime");
					aqueuerecordhis.T2 = (DateTime)GetValueByReaderFieldName(dataReader, "T2", "DateTime");
					aqueuerecordhis.T3 = (DateTime)GetValueByReaderFieldName(dataReader, "T3", "DateTime");
					// A record is added only after all 40 assignments succeed, so a row that fails
					// partway through never reaches the list.
					queuerecordhisList.Add(aqueuerecordhis);
				}
			}
			catch (Exception ex1)
			{
				// Any exception while reading or converting rows is logged and not rethrown, and
				// the method goes on to return what was built so far. For example, if the fourth
				// of six matching rows fails a cast, the caller receives three records and no
				// error.
				LogHelper.Log.Error(ex1);
			}
			finally
			{
				// The finally closes the reader on both the normal and the error path. A MySQL
				// connection allows only one open reader at a time, so the next command on conn
				// depends on this call.
				dataReader.Close();
			}
			// The result may be empty or partial, but it is never null.
			return queuerecordhisList;
		}
		/// < summary >
		/// ( )Mysql实现方式
		/// < summary >
		public override List<queuerecordhis> LoadqueuerecordhissByCheckTime(DateTime input_CheckTime)
		{
			#region SQL
			// The column list matches the YYNumber query exactly; only the WHERE column differs,
			// so the same row mapping below applies.
			string _selectsql = @"SELECT 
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
				FROM `queuerecordhis` WHERE `CheckTime`=@CheckTime";
			#endregion
			// After the @ to ? swap, the condition reads `CheckTime`=?CheckTime.
			MySqlCommand myCommand = new MySqlCommand(_selectsql.Replace("@", "?"), conn, trans);
			// The match is on the full date and time: a CheckTime of 09:30:00 does not select a
			// row stored as 09:30:05 on the same day.
			MySqlParameter parameter_CheckTime = new MySqlParameter("CheckTime", input_CheckTime);
			// Typing the parameter as DateTime sends it as a date-time value rather than as text,
			// so no date string format is involved in the comparison.
			parameter_CheckTime.MySqlDbType = MySqlDbType.DateTime;
			myCommand.Parameters.Add(parameter_CheckTime);
			List<queuerecordhis> queuerecordhisList = new List<queuerecordhis>();
			// Query execution sits outside the try, so a failed command is thrown to the caller
			// and no reader exists to close.
			MySqlDataReader dataReader = myCommand.ExecuteReader();
			try
			{
				// Zero matching rows means no pass through the loop and an empty list.
				while (dataReader.Read())
				{
					queuerecordhis aqueuerecordhis = new queuerecordhis();
					aqueuerecordhis.ID = (string)GetValueByReaderFieldName(dataReader, "ID", "string");
					aqueuerecordhis.Queue = (string)GetValueByReaderFieldName(dataReader, "Queue", "string");
					aqueuerecordhis.WinID = (string)GetValueByReaderFieldName(dataReader, "WinID", "string");
					aqueuerecordhis.WinName = (string)GetValueByReaderFieldName(dataReader, "WinName", "string");
					aqueuerecordhis.UserID = (string)GetValueByReaderFieldName(dataReader, "UserID", "string");
					aqueuerecordhis.UserName = (string)GetValueByReaderFieldName(dataReader, "UserName", "string");
					aqueuerecordhis.TypeID = (string)GetValueByReaderFieldName(dataReader, "TypeID", "string");
					aqueuerecordhis.TypeName = (string)GetValueByReaderFieldName(dataReader, "TypeName", "string");
					aqueuerecordhis.CreateTime = (DateTime)GetValueByReaderFieldName(dataReader, "CreateTime", "DateTime");
					aqueuerecordhis.StartTime = (DateTime)GetValueByReaderFieldName(dataReader, "StartTime", "DateTime");
					aqueuerecordhis.EndTime = (DateTime)GetValueByReaderFieldName(dataReader, "EndTime", "DateTime");
					aqueuerecordhis.WaitTime = (int)GetValueByReaderFieldName(dataReader, "WaitTime", "int");
					aqueuerecordhis.ProcessTime = (int)GetValueByReaderFieldName(dataReader, "ProcessTime", "int");
					aqueuerecordhis.CustomID = (string)GetValueByReaderFieldName(dataReader, "CustomID", "string");
					aqueuerecordhis.CustomIDCard = (string)GetValueByReaderFieldName(dataReader, "CustomIDCard", "string");
					aqueuerecordhis.CustomName = (string)GetValueByReaderFieldName(dataReader, "CustomName", "string");
					aqueuerecordhis.CustomPhone = (string)GetValueByReaderFieldName(dataReader, "CustomPhone", "string");
					aqueuerecordhis.IsProcessed = (byte)GetValueByReaderFieldName(dataReader, "IsProcessed", "byte");
					aqueuerecordhis.IsAdd = (byte)GetValueByReaderFieldName(dataReader, "IsAdd", "byte");
					aqueuerecordhis.IsCall = (byte)GetValueByReaderFieldName(dataReader, "IsCall", "byte");
					aqueuerecordhis.CallTime = (DateTime)GetValueByReaderFieldName(dataReader, "CallTime", "DateTime");
					aqueuerecordhis.IsYY = (byte)GetValueByReaderFieldName(dataReader, "IsYY", "byte");
					aqueuerecordhis.YYNumber = (string)GetValueByReaderFieldName(dataReader, "YYNumber", "string");
					// The filter column is read back into the record like any other, so each
					// returned CheckTime equals input_CheckTime.
					aqueuerecordhis.CheckTime = (DateTime)GetValueByReaderFieldName(dataReader, "CheckTime", "DateTime");
					aqueuerecordhis.IsFinish = (byte)GetValueByReaderFieldName(dataReader, "IsFinish", "byte");
					aqueuerecordhis.FinishTime = (DateTime)GetValueByReaderFieldName(dataReader, "FinishTime", "DateTime");
					aqueuerecordhis.Evaluation = (string)GetValueByReaderFieldName(dataReader, "Evaluation", "string");
					aqueuerecordhis.EvaluationTime = (DateTime)GetValueByReaderFieldName(dataReader, "EvaluationTime", "DateTime");
					aqueuerecordhis.Sorce = (int)GetValueByReaderFieldName(dataReader, "Sorce", "int");
					aqueuerecordhis.QueueLevel = (int)GetValueByReaderFieldName(dataReader, "QueueLevel", "int");
					aqueuerecordhis.Remark = (string)GetValueByReaderFieldName(dataReader, "Remark", "string");
					aqueuerecordhis.C1 = (string)GetValueByReaderFieldName(dataReader, "C1", "string");
					aqueuerecordhis.C2 = (string)GetValueByReaderFieldName(dataReader, "C2", "string");
					aqueuerecordhis.C3 = (string)GetValueByReaderFieldName(dataReader, "C3", "string");
					aqueuerecordhis.N1 = (decimal)GetValueByReaderFieldName(dataReader, "N1", "decimal");
					aqueuerecordhis.N2 = (decimal)GetValueByReaderFieldName(dataReader, "N2", "decimal");
					aqueuerecordhis.N3 = (decimal)GetValueByReaderFieldName(dataReader, "N3", "decimal");
					aqueuerecordhis.T1 = (DateTime)GetValueByReaderFieldName(dataReader, "T1", "DateTime");
					aqueuerecordhis.T2 = (DateTime)GetValueByReaderFieldName(dataReader, "T2", "DateTime");
					aqueuerecordhis.T3 = (DateTime)GetValueByReaderFieldName(dataReader, "T3", "DateTime");
					// Only fully mapped rows are added; one failing cast drops that row and stops
					// the loop.
					queuerecordhisList.Add(aqueuerecordhis);
				}
			}
			catch (Exception ex1)
			{
				// Errors are logged and swallowed here, so the caller cannot tell a partial result
				// from a complete one.
				LogHelper.Log.Error(ex1);
			}
			finally
			{
				// The reader is closed whether the loop finished or threw, so conn is free for the
				// next command.
				dataReader.Close();
			}
			// An empty list means either no row had this CheckTime or the first row failed to map.
			return queuerecordhisList;
		}
		/// < summary >
		/// ( )Mysql实现方式
		/// < summary >
		public override List<queuerecordhis> LoadqueuerecordhissByIsFinish(byte input_IsFinish)
		{
			#region SQL
			// Same 40 columns as the other loaders, filtered on the IsFinish flag.
			string _selectsql = @"SELECT 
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
				FROM `queuerecordhis` WHERE `IsFinish`=@IsFinish";
			#endregion
			// The swap turns @IsFinish into ?IsFinish; the command uses the shared conn and trans
			// like its siblings.
			MySqlCommand myCommand = new MySqlCommand(_selectsql.Replace("@", "?"), conn, trans);
			// The byte argument is compared by equality, so passing 1 returns rows whose IsFinish
			// is 1 and passing 0 returns rows whose IsFinish is 0.
			MySqlParameter parameter_IsFinish = new MySqlParameter("IsFinish", input_IsFinish);
			// The parameter is declared as Bit while its value is a byte, unlike the String and
			// DateTime parameters of the other loaders.
			parameter_IsFinish.MySqlDbType = MySqlDbType.Bit;
			myCommand.Parameters.Add(parameter_IsFinish);
			List<queuerecordhis> queuerecordhisList = new List<queuerecordhis>();
			// If the command fails, the exception goes straight to the caller, because the try
			// starts after this line.
			MySqlDataReader dataReader = myCommand.ExecuteReader();
			try
			{
				// A flag filter can match many rows, and every one is materialised into the list
				// before the method returns.
				while (dataReader.Read())
				{
					queuerecordhis aqueuerecordhis = new queuerecordhis();
					aqueuerecordhis.ID = (string)GetValueByReaderFieldName(dataReader, "ID", "string");
					aqueuerecordhis.Queue = (string)GetValueByReaderFieldName(dataReader, "Queue", "string");
					aqueuerecordhis.WinID = (string)GetValueByReaderFieldName(dataReader, "WinID", "string");
					aqueuerecordhis.WinName = (string)GetValueByReaderFieldName(dataReader, "WinName", "string");
					aqueuerecordhis.UserID = (string)GetValueByReaderFieldName(dataReader, "UserID", "string");
					aqueuerecordhis.UserName = (string)GetValueByReaderFieldName(dataReader, "UserName", "string");
					aqueuerecordhis.TypeID = (string)GetValueByReaderFieldName(dataReader, "TypeID", "string");
					aqueuerecordhis.TypeName = (string)GetValueByReaderFieldName(dataReader, "TypeName", "string");
					aqueuerecordhis.CreateTime = (DateTime)GetValueByReaderFieldName(dataReader, "CreateTime", "DateTime");
					aqueuerecordhis.StartTime = (DateTime)GetValueByReaderFieldName(dataReader, "StartTime", "DateTime");
					aqueuerecordhis.EndTime = (DateTime)GetValueByReaderFieldName(dataReader, "EndTime", "DateTime");
					aqueuerecordhis.WaitTime = (int)GetValueByReaderFieldName(dataReader, "WaitTime", "int");
					aqueuerecordhis.ProcessTime = (int)GetValueByReaderFieldName(dataReader, "ProcessTime", "int");
					aqueuerecordhis.CustomID = (string)GetValueByReaderFieldName(dataReader, "CustomID", "string");
					aqueuerecordhis.CustomIDCard = (string)GetValueByReaderFieldName(dataReader, "CustomIDCard", "string");
					aqueuerecordhis.CustomName = (string)GetValueByReaderFieldName(dataReader, "CustomName", "string");
					aqueuerecordhis.CustomPhone = (string)GetValueByReaderFieldName(dataReader, "CustomPhone", "string");
					aqueuerecordhis.IsProcessed = (byte)GetValueByReaderFieldName(dataReader, "IsProcessed", "byte");
					aqueuerecordhis.IsAdd = (byte)GetValueByReaderFieldName(dataReader, "IsAdd", "byte");
					aqueuerecordhis.IsCall = (byte)GetValueByReaderFieldName(dataReader, "IsCall", "byte");
					aqueuerecordhis.CallTime = (DateTime)GetValueByReaderFieldName(dataReader, "CallTime", "DateTime");
					aqueuerecordhis.IsYY = (byte)GetValueByReaderFieldName(dataReader, "IsYY", "byte");
					aqueuerecordhis.YYNumber = (string)GetValueByReaderFieldName(dataReader, "YYNumber", "string");
					aqueuerecordhis.CheckTime = (DateTime)GetValueByReaderFieldName(dataReader, "CheckTime", "DateTime");
					// IsFinish is read back as a byte, the same type as the method's argument, so
					// a returned record's value can be compared directly with input_IsFinish.
					aqueuerecordhis.IsFinish = (byte)GetValueByReaderFieldName(dataReader, "IsFinish", "byte");
					aqueuerecordhis.FinishTime = (DateTime)GetValueByReaderFieldName(dataReader, "FinishTime", "DateTime");
					aqueuerecordhis.Evaluation = (string)GetValueByReaderFieldName(dataReader, "Evaluation", "string");
					aqueuerecordhis.EvaluationTime = (DateTime)GetValueByReaderFieldName(dataReader, "EvaluationTime", "DateTime");
					aqueuerecordhis.Sorce = (int)GetValueByReaderFieldName(dataReader, "Sorce", "int");
					aqueuerecordhis.QueueLevel = (int)GetValueByReaderFieldName(dataReader, "QueueLevel", "int");
					aqueuerecordhis.Remark = (string)GetValueByReaderFieldName(dataReader, "Remark", "string");
					aqueuerecordhis.C1 = (string)GetValueByReaderFieldName(dataReader, "C1", "string");
					aqueuerecordhis.C2 = (string)GetValueByReaderFieldName(dataReader, "C2", "string");
					aqueuerecordhis.C3 = (string)GetValueByReaderFieldName(dataReader, "C3", "string");
					aqueuerecordhis.N1 = (decimal)GetValueByReaderFieldName(dataReader, "N1", "decimal");
					aqueuerecordhis.N2 = (decimal)GetValueByReaderFieldName(dataReader, "N2", "decimal");
					aqueuerecordhis.N3 = (decimal)GetValueByReaderFieldName(dataReader, "N3", "decimal");
					aqueuerecordhis.T1 = (DateTime)GetValueByReaderFieldName(dataReader, "T1", "DateTime");
					aqueuerecordhis.T2 = (DateTime)GetValueByReaderFieldName(dataReader, "T2", "DateTime");
					aqueuerecordhis.T3 = (DateTime)GetValueByReaderFieldName(dataReader, "T3", "DateTime");
					// The list grows by one for each row that maps without error.
					queuerecordhisList.Add(aqueuerecordhis);
				}
			}
			catch (Exception ex1)
			{
				// A mapping failure on any row ends the loop here and leaves the rows already
				// added in the list.
				LogHelper.Log.Error(ex1);
			}
			finally
			{
				// The reader is closed in every case, which the single-reader rule on a MySQL
				// connection depends on.
				dataReader.Close();
			}
			// The returned list is never null; it holds zero or more records with the requested
			// IsFinish value.
			return queuerecordhisList;
		}
		/// < summary >
		/// ( )Mysql实现方式
		/// < summary >
		public override List<queuerecordhis> LoadqueuerecordhissByFinishTime(DateTime input_FinishTime)
		{
			#region SQL
			// Identical column list again; the WHERE clause compares FinishTime for equality.
			string _selectsql = @"SELECT 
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
				FROM `queuerecordhis` WHERE `FinishTime`=@FinishTime";
			#endregion
			// After the swap the condition reads `FinishTime`=?FinishTime, and the command joins
			// the same transaction as the other loaders through trans.
			MySqlCommand myCommand = new MySqlCommand(_selectsql.Replace("@", "?"), conn, trans);
			// Equality on a date-time means a row is returned only when its stored FinishTime
			// equals input_FinishTime in both date and time.
			MySqlParameter parameter_FinishTime = new MySqlParameter("FinishTime", input_FinishTime);
			// Declared as DateTime, matching the CheckTime loader, so both time filters send their
			// values the same way.
			parameter_FinishTime.MySqlDbType = MySqlDbType.DateTime;
			myCommand.Parameters.Add(parameter_FinishTime);
			List<queuerecordhis> queuerecordhisList = new List<queuerecordhis>();
			// A failure here is not logged by this method; it propagates before the try is
			// entered.
			MySqlDataReader dataReader = myCommand.ExecuteReader();
			try
			{
				// Each iteration maps exactly one row; the number of records returned equals the
				// rows read before the loop ends or fails.
				while (dataReader.Read())
				{
					queuerecordhis aqueuerecordhis = new queuerecordhis();
					aqueuerecordhis.ID = (string)GetValueByReaderFieldName(dataReader, "ID", "string");
					aqueuerecordhis.Queue = (string)GetValueByReaderFieldName(dataReader, "Queue", "string");
					aqueuerecordhis.WinID = (string)GetValueByReaderFieldName(dataReader, "WinID", "string");
					aqueuerecordhis.WinName = (string)GetValueByReaderFieldName(dataReader, "WinName", "string");
					aqueuerecordhis.UserID = (string)GetValueByReaderFieldName(dataReader, "UserID", "string");
					aqueuerecordhis.UserName = (string)GetValueByReaderFieldName(dataReader, "UserName", "string");
					aqueuerecordhis.TypeID = (string)GetValueByReaderFieldName(dataReader, "TypeID", "string");
					aqueuerecordhis.TypeName = (string)GetValueByReaderFieldName(dataReader, "TypeName", "string");
					aqueuerecordhis.CreateTime = (DateTime)GetValueByReaderFieldName(dataReader, "CreateTime", "DateTime");
					aqueuerecordhis.StartTime = (DateTime)GetValueByReaderFieldName(dataReader, "StartTime", "DateTime");
					aqueuerecordhis.EndTime = (DateTime)GetValueByReaderFieldName(dataReader, "EndTime", "DateTime");
					aqueuerecordhis.WaitTime = (int)GetValueByReaderFieldName(dataReader, "WaitTime", "int");
					aqueuerecordhis.ProcessTime = (int)GetValueByReaderFieldName(dataReader, "ProcessTime", "int");
					aqueuerecordhis.CustomID = (string)GetValueByReaderFieldName(dataReader, "CustomID", "string");
					aqueuerecordhis.CustomIDCard = (string)GetValueByReaderFieldName(dataReader, "CustomIDCard", "string");
					aqueuerecordhis.CustomName = (string)GetValueByReaderFieldName(dataReader, "CustomName", "string");
					aqueuerecordhis.CustomPhone = (string)GetValueByReaderFieldName(dataReader, "CustomPhone", "string");
					aqueuerecordhis.IsProcessed = (byte)GetValueByReaderFieldName(dataReader, "IsProcessed", "byte");
					aqueuerecordhis.IsAdd = (byte)GetValueByReaderFieldName(dataReader, "IsAdd", "byte");
					aqueuerecordhis.IsCall = (byte)GetValueByReaderFieldName(dataReader, "IsCall", "byte");
					aqueuerecordhis.CallTime = (DateTime)GetValueByReaderFieldName(dataReader, "CallTime", "DateTime");
					aqueuerecordhis.IsYY = (byte)GetValueByReaderFieldName(dataReader, "IsYY", "byte");
					aqueuerecordhis.YYNumber = (string)GetValueByReaderFieldName(dataReader, "YYNumber", "string");
					aqueuerecordhis.CheckTime = (DateTime)GetValueByReaderFieldName(dataReader, "CheckTime", "DateTime");
					aqueuerecordhis.IsFinish = (byte)GetValueByReaderFieldName(dataReader, "IsFinish", "byte");
					// The filter column is copied into the record too, so each result's FinishTime
					// equals the value searched for.
					aqueuerecordhis.FinishTime = (DateTime)GetValueByReaderFieldName(dataReader, "FinishTime", "DateTime");
					aqueuerecordhis.Evaluation = (string)GetValueByReaderFieldName(dataReader, "Evaluation", "string");
					aqueuerecordhis.EvaluationTime = (DateTime)GetValueByReaderFieldName(dataReader, "EvaluationTime", "DateTime");
					aqueuerecordhis.Sorce = (int)GetValueByReaderFieldName(dataReader, "Sorce", "int");
					aqueuerecordhis.QueueLevel = (int)GetValueByReaderFieldName(dataReader, "QueueLevel", "int");
					aqueuerecordhis.Remark = (string)GetValueByReaderFieldName(dataReader, "Remark", "string");
					aqueuerecordhis.C1 = (string)GetValueByReaderFieldName(dataReader, "C1", "string");
					aqueuerecordhis.C2 = (string)GetValueByReaderFieldName(dataReader, "C2", "string");
					aqueuerecordhis.C3 = (string)GetValueByReaderFieldName(dataReader, "C3", "string");
					aqueuerecordhis.N1 = (decimal)GetValueByReaderFieldName(dataReader, "N1", "decimal");
					aqueuerecordhis.N2 = (decimal)GetValueByReaderFieldName(dataReader, "N2", "decimal");
					aqueuerecordhis.N3 = (decimal)GetValueByReaderFieldName(dataReader, "N3", "decimal");
					aqueuerecordhis.T1 = (DateTime)GetValueByReaderFieldName(dataReader, "T1", "DateTime");
					aqueuerecordhis.T2 = (DateTime)GetValueByReaderFieldName(dataReader, "T2", "DateTime");
					aqueuerecordhis.T3 = (DateTime)GetValueByReaderFieldName(dataReader, "T3", "DateTime");
					// Adding comes after the last assignment, so a partially read row is never
					// kept.
					queuerecordhisList.Add(aqueuerecordhis);
				}
			}
			catch (Exception ex1)
			{
				// As in the other loaders, the exception is logged and the method still returns
				// normally with the records collected so far.
				LogHelper.Log.Error(ex1);
			}
			finally
			{
				// Closing here, rather than after the return, ensures the reader is released even
				// when reading threw.
				dataReader.Close();
			}
			// Callers receive an empty list both when nothing matches and when the first row fails
			// to map.
			return queuerecordhisList;
		}
	}
}
