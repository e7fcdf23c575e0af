/*
 * Reads rows of the queuerecordhis history table through MySQL, with one method for each filter
 * column: Evaluation, EvaluationTime, Sorce and QueueLevel. Each method builds the same
 * forty-column SELECT with a single equality test and rewrites its @ placeholder to ?. It then
 * binds one typed parameter and runs the query on the proxy's shared conn and trans. Each row is
 * copied field by field into a new queuerecordhis through GetValueByReaderFieldName and added to a
 * list that is returned. An error while reading rows is logged and ends the loop early, so a
 * caller can get a partial list, while an error from ExecuteReader itself reaches the caller.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.SqlClient;
using MySql.Data.MySqlClient;

using Queue.Model;

namespace Queue.Helper
{
    public partial class MySqlObjectProxy : ObjectProxy
	{
		/// <summary>
		/// Returns every history row whose Evaluation column equals input_Evaluation, or an empty
		/// list when none match.
		/// </summary>
		public override List<queuerecordhis> LoadqueuerecordhissByEvaluation(string input_Evaluation)
		{
			// Created before the query runs, so callers get an empty list rather than null when no
			// row matches or reading fails on the first row.
			List<queuerecordhis> _list_return = new List<queuerecordhis>();

			#region 实际执行

			// The column names listed here must match, letter for letter, the names passed to
			// GetValueByReaderFieldName below, because each field is requested by that name. The
			// WHERE test is a plain equality, and string matching follows the column's collation
			// in MySQL.
			string _SQL_Exec = @"SELECT 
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
				FROM `queuerecordhis` WHERE `Evaluation`=@Evaluation";

			// 将 Sql Server 语法 转换为 My Sql 语法
			_SQL_Exec= _SQL_Exec.Replace("@", "?");
			
			// The command uses the proxy's conn and trans, so conn must already be open before
			// this method is called. The read also runs inside whatever transaction trans holds,
			// so it sees that transaction's own uncommitted changes.
			MySqlCommand _cmd = new MySqlCommand(_SQL_Exec, conn, trans);

			// The name carries no prefix and is bound to the ?Evaluation placeholder produced by
			// the Replace above.
			MySqlParameter _param1 = new MySqlParameter("Evaluation", input_Evaluation);
			_param1.MySqlDbType = MySqlDbType.String;

			_cmd.Parameters.Add(_param1);

			// ExecuteReader sits outside the try block, so a failure here, such as a closed
			// connection or bad SQL, is not logged and propagates to the caller. No reader exists
			// yet for the finally block to close.
			MySqlDataReader _dr = _cmd.ExecuteReader();
			try
			{
				// Read returns false at once when no row matches, so the loop body never runs and
				// the empty list is returned.
				while (_dr.Read())
				{
					// A fresh object is made per row, so no two list entries share state.
					queuerecordhis newrecord = new queuerecordhis();

					// Each value comes back as object and is cast to the property type. The third
					// argument tells the helper which type to produce for that column.
					newrecord.ID = (string)GetValueByReaderFieldName(_dr, "ID", "string");
					newrecord.Queue = (string)GetValueByReaderFieldName(_dr, "Queue", "string");
					newrecord.WinID = (string)GetValueByReaderFieldName(_dr, "WinID", "string");
					newrecord.WinName = (string)GetValueByReaderFieldName(_dr, "WinName", "string");
					newrecord.UserID = (string)GetValueByReaderFieldName(_dr, "UserID", "string");
					newrecord.UserName = (string)GetValueByReaderFieldName(_dr, "UserName", "string");
					newrecord.TypeID = (string)GetValueByReaderFieldName(_dr, "TypeID", "string");
					newrecord.TypeName = (string)GetValueByReaderFieldName(_dr, "TypeName", "string");
					// Casting a boxed object to DateTime is an unboxing, which needs the exact
					// boxed type. A value of another type throws InvalidCastException, which the
					// catch below handles.
					newrecord.CreateTime = (DateTime)GetValueByReaderFieldName(_dr, "CreateTime", "DateTime");
					newrecord.StartTime = (DateTime)GetValueByReaderFieldName(_dr, "StartTime", "DateTime");
					newrecord.EndTime = (DateTime)GetValueByReaderFieldName(_dr, "EndTime", "DateTime");
					newrecord.WaitTime = (int)GetValueByReaderFieldName(_dr, "WaitTime", "int");
					newrecord.ProcessTime = (int)GetValueByReaderFieldName(_dr, "ProcessTime", "int");
					newrecord.CustomID = (string)GetValueByReaderFieldName(_dr, "CustomID", "string");
					newrecord.CustomIDCard = (string)GetValueByReaderFieldName(_dr, "CustomIDCard", "string");
					newrecord.CustomName = (string)GetValueByReaderFieldName(_dr, "CustomName", "string");
					newrecord.CustomPhone = (string)GetValueByReaderFieldName(_dr, "CustomPhone", "string");
					// IsProcessed, IsAdd, IsCall, IsYY and IsFinish are all read as byte. The
					// unboxing cast works only if the helper returns a boxed byte for "byte".
					newrecord.IsProcessed = (byte)GetValueByReaderFieldName(_dr, "IsProcessed", "byte");
					newrecord.IsAdd = (byte)GetValueByReaderFieldName(_dr, "IsAdd", "byte");
					newrecord.IsCall = (byte)GetValueByReaderFieldName(_dr, "IsCall", "byte");
					newrecord.CallTime = (DateTime)GetValueByReaderFieldName(_dr, "CallTime", "DateTime");
					newrecord.IsYY = (byte)GetValueByReaderFieldName(_dr, "IsYY", "byte");
					newrecord.YYNumber = (string)GetValueByReaderFieldName(_dr, "YYNumber", "string");
					newrecord.CheckTime = (DateTime)GetValueByReaderFieldName(_dr, "CheckTime", "DateTime");
					newrecord.IsFinish = (byte)GetValueByReaderFieldName(_dr, "IsFinish", "byte");
					newrecord.FinishTime = (DateTime)GetValueByReaderFieldName(_dr, "FinishTime", "DateTime");
					newrecord.Evaluation = (string)GetValueByReaderFieldName(_dr, "Evaluation", "string");
					newrecord.EvaluationTime = (DateTime)GetValueByReaderFieldName(_dr, "EvaluationTime", "DateTime");
					newrecord.Sorce = (int)GetValueByReaderFieldName(_dr, "Sorce", "int");
					newrecord.QueueLevel = (int)GetValueByReaderFieldName(_dr, "QueueLevel", "int");
					newrecord.Remark = (string)GetValueByReaderFieldName(_dr, "Remark", "string");
					newrecord.C1 = (string)GetValueByReaderFieldName(_dr, "C1", "string");
					newrecord.C2 = (string)GetValueByReaderFieldName(_dr, "C2", "string");
					newrecord.C3 = (string)GetValueByReaderFieldName(_dr, "C3", "string");
					// The three N columns are unboxed as decimal, so the helper must hand back a
					// boxed decimal for "decimal".
					newrecord.N1 = (decimal)GetValueByReaderFieldName(_dr, "N1", "decimal");
					newrecord.N2 = (decimal)GetValueByReaderFieldName(_dr, "N2", "decimal");
					newrecord.N3 = (decimal)GetValueByReaderFieldName(_dr, "N3", "decimal");
					newrecord.T1 = (DateTime)GetValueByReaderFieldName(_dr, "T1", "DateTime");
					newrecord.T2 = (DateTime)GetValueByReaderFieldName(_dr, "T2", "DateTime");
					newrecord.T3 = (DateTime)GetValueByReaderFieldName(_dr, "T3", "DateTime");

					// A record is added only after all forty fields were set. A row that fails
					// partway is dropped, together with every row after it.
					_list_return.Add(newrecord);
				}
			}
			catch (Exception ex)
			{
				// The exception is logged and swallowed, so the method still returns normally. For
				// example, if the third row fails while reading CreateTime, the caller gets a list
				// of the first two records and no sign of the error besides the log.
				LogHelper.Log.Error(ex);
			}
			finally
			{
				// Closing the reader here runs on both success and failure. A MySQL connection
				// allows only one open reader at a time, so a later command on conn would fail if
				// this reader stayed open.
				_dr.Close();
			}


			#endregion

			// Holds only the rows read before the loop ended or an exception stopped it.
			return _list_return;
		}

		/// <summary>
		/// Returns every history row whose EvaluationTime equals input_EvaluationTime exactly,
		/// following the same steps as LoadqueuerecordhissByEvaluation.
		/// </summary>
		public override List<queuerecordhis> LoadqueuerecordhissByEvaluationTime(DateTime input_EvaluationTime)
		{
			List<queuerecordhis> _list_return = new List<queuerecordhis>();

			#region 实际执行

			// The equality is an exact datetime match. A row stored with a different second, or
			// different fractional seconds where the column keeps them, is not returned, so
			// callers wanting a range cannot use this method.
			string _SQL_Exec = @"SELECT 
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
				FROM `queuerecordhis` WHERE `EvaluationTime`=@EvaluationTime";

			// 将 Sql Server 语法 转换为 My Sql 语法
			_SQL_Exec= _SQL_Exec.Replace("@", "?");
			
			// The SQL now holds ?EvaluationTime, because the Replace turned every @ in the text
			// into ?. Any literal @ added to this query later would be rewritten too.
			MySqlCommand _cmd = new MySqlCommand(_SQL_Exec, conn, trans);

			// The DateTime value is passed as is, with no time-zone conversion in this code.
			MySqlParameter _param1 = new MySqlParameter("EvaluationTime", input_EvaluationTime);
			// Setting MySqlDbType.DateTime fixes how the value is sent, instead of leaving the
			// type to be inferred from the .NET value.
			_param1.MySqlDbType = MySqlDbType.DateTime;

			_cmd.Parameters.Add(_param1);

			// As in the other loaders, a failure here escapes to the caller before the try block
			// starts.
			MySqlDataReader _dr = _cmd.ExecuteReader();
			try
			{
				while (_dr.Read())
				{
					queuerecordhis newrecord = new queuerecordhis();

					newrecord.ID = (string)GetValueByReaderFieldName(_dr, "ID", "string");
					newrecord.Queue = (string)GetValueByReaderFieldName(_dr, "Queue", "string");
					newrecord.WinID = (string)GetValueByReaderFieldName(_dr, "WinID", "string");
					newrecord.WinName = (string)GetValueByReaderFieldName(_dr, "WinName", "string");
					newrecord.UserID = (string)GetValueByReaderFieldName(_dr, "UserID", "string");
					newrecord.UserName = (string)GetValueByReaderFieldName(_dr, "UserName", "string");
					newrecord.TypeID = (string)GetValueByReaderFieldName(_dr, "TypeID", "string");
					newrecord.TypeName = (string)GetValueByReaderFieldName(_dr, "TypeName", "string");
					newrecord.CreateTime = (DateTime)GetValueByReaderFieldName(_dr, "CreateTime", "DateTime");
					newrecord.StartTime = (DateTime)GetValueByReaderFieldName(_dr, "StartTime", "DateTime");
					newrecord.EndTime = (DateTime)GetValueByReaderFieldName(_dr, "EndTime", "DateTime");
					newrecord.WaitTime = (int)GetValueByReaderFieldName(_dr, "WaitTime", "int");
					newrecord.ProcessTime = (int)GetValueByReaderFieldName(_dr, "ProcessTime", "int");
					newrecord.CustomID = (string)GetValueByReaderFieldName(_dr, "CustomID", "string");
					newrecord.CustomIDCard = (string)GetValueByReaderFieldName(_dr, "CustomIDCard", "string");
					newrecord.CustomName = (string)GetValueByReaderFieldName(_dr, "CustomName", "string");
					newrecord.CustomPhone = (string)GetValueByReaderFieldName(_dr, "CustomPhone", "string");
					newrecord.IsProcessed = (byte)GetValueByReaderFieldName(_dr, "IsProcessed", "byte");
					newrecord.IsAdd = (byte)GetValueByReaderFieldName(_dr, "IsAdd", "byte");
					newrecord.IsCall = (byte)GetValueByReaderFieldName(_dr, "IsCall", "byte");
					newrecord.CallTime = (DateTime)GetValueByReaderFieldName(_dr, "CallTime", "DateTime");
					newrecord.IsYY = (byte)GetValueByReaderFieldName(_dr, "IsYY", "byte");
					newrecord.YYNumber = (string)GetValueByReaderFieldName(_dr, "YYNumber", "string");
					newrecord.CheckTime = (DateTime)GetValueByReaderFieldName(_dr, "CheckTime", "DateTime");
					newrecord.IsFinish = (byte)GetValueByReaderFieldName(_dr, "IsFinish", "byte");
					newrecord.FinishTime = (DateTime)GetValueByReaderFieldName(_dr, "FinishTime", "DateTime");
					newrecord.Evaluation = (string)GetValueByReaderFieldName(_dr, "Evaluation", "string");
					// EvaluationTime is unboxed as DateTime just like the other time columns, so
					// the same exact-type rule applies.
					newrecord.EvaluationTime = (DateTime)GetValueByReaderFieldName(_dr, "EvaluationTime", "DateTime");
					newrecord.Sorce = (int)GetValueByReaderFieldName(_dr, "Sorce", "int");
					newrecord.QueueLevel = (int)GetValueByReaderFieldName(_dr, "QueueLevel", "int");
					newrecord.Remark = (string)GetValueByReaderFieldName(_dr, "Remark", "string");
					newrecord.C1 = (string)GetValueByReaderFieldName(_dr, "C1", "string");
					newrecord.C2 = (string)GetValueByReaderFieldName(_dr, "C2", "string");
					newrecord.C3 = (string)GetValueByReaderFieldName(_dr, "C3", "string");
					newrecord.N1 = (decimal)GetValueByReaderFieldName(_dr, "N1", "decimal");
					newrecord.N2 = (decimal)GetValueByReaderFieldName(_dr, "N2", "decimal");
					newrecord.N3 = (decimal)GetValueByReaderFieldName(_dr, "N3", "decimal");
					newrecord.T1 = (DateTime)GetValueByReaderFieldName(_dr, "T1", "DateTime");
					newrecord.T2 = (DateTime)GetValueByReaderFieldName(_dr, "T2", "DateTime");
					newrecord.T3 = (DateTime)GetValueByReaderFieldName(_dr, "T3", "DateTime");

					_list_return.Add(newrecord);
				}
			}
			catch (Exception ex)
			{
				// Read errors are logged rather than rethrown, so a short list from this method
				// may mean a failed row rather than fewer matches.
				LogHelper.Log.Error(ex);
			}
			finally
			{
				// Frees the connection for the next command, whether the loop ended normally or by
				// exception.
				_dr.Close();
			}


			#endregion

			return _list_return;
		}

		/// <summary>
		/// Returns every history row whose Sorce column equals input_Sorce. The steps are the same
		/// as in the other loaders; only the filter column and parameter type differ.
		/// </summary>
		public override List<queuerecordhis> LoadqueuerecordhissBySorce(int input_Sorce)
		{
			List<queuerecordhis> _list_return = new List<queuerecordhis>();

			#region 实际执行

			// Only the WHERE clause differs from the other queries in this file. Keeping the
			// column list identical lets all four methods use the same forty mapping lines.
			string _SQL_Exec = @"SELECT 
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
				FROM `queuerecordhis` WHERE `Sorce`=@Sorce";

			// 将 Sql Server 语法 转换为 My Sql 语法
			_SQL_Exec= _SQL_Exec.Replace("@", "?");
			
			// Uses the same shared conn and trans as the other loaders, so these methods cannot
			// run in parallel on one proxy while a reader is open.
			MySqlCommand _cmd = new MySqlCommand(_SQL_Exec, conn, trans);

			// The int is bound to ?Sorce. A value such as 5 matches only rows whose Sorce is
			// exactly 5.
			MySqlParameter _param1 = new MySqlParameter("Sorce", input_Sorce);
			// Int32 matches the C# int being passed, so no narrowing or widening happens when the
			// value is bound.
			_param1.MySqlDbType = MySqlDbType.Int32;

			_cmd.Parameters.Add(_param1);

			MySqlDataReader _dr = _cmd.ExecuteReader();
			try
			{
				while (_dr.Read())
				{
					queuerecordhis newrecord = new queuerecordhis();

					newrecord.ID = (string)GetValueByReaderFieldName(_dr, "ID", "string");
					newrecord.Queue = (string)GetValueByReaderFieldName(_dr, "Queue", "string");
					newrecord.WinID = (string)GetValueByReaderFieldName(_dr, "WinID", "string");
					newrecord.WinName = (string)GetValueByReaderFieldName(_dr, "WinName", "string");
					newrecord.UserID = (string)GetValueByReaderFieldName(_dr, "UserID", "string");
					newrecord.UserName = (string)GetValueByReaderFieldName(_dr, "UserName", "string");
					newrecord.TypeID = (string)GetValueByReaderFieldName(_dr, "TypeID", "string");
					newrecord.TypeName = (string)GetValueByReaderFieldName(_dr, "TypeName", "string");
					newrecord.CreateTime = (DateTime)GetValueByReaderFieldName(_dr, "CreateTime", "DateTime");
					newrecord.StartTime = (DateTime)GetValueByReaderFieldName(_dr, "StartTime", "DateTime");
					newrecord.EndTime = (DateTime)GetValueByReaderFieldName(_dr, "EndTime", "DateTime");
					newrecord.WaitTime = (int)GetValueByReaderFieldName(_dr, "WaitTime", "int");
					newrecord.ProcessTime = (int)GetValueByReaderFieldName(_dr, "ProcessTime", "int");
					newrecord.CustomID = (string)GetValueByReaderFieldName(_dr, "CustomID", "string");
					newrecord.CustomIDCard = (string)GetValueByReaderFieldName(_dr, "CustomIDCard", "string");
					newrecord.CustomName = (string)GetValueByReaderFieldName(_dr, "CustomName", "string");
					newrecord.CustomPhone = (string)GetValueByReaderFieldName(_dr, "CustomPhone", "string");
					newrecord.IsProcessed = (byte)GetValueByReaderFieldName(_dr, "IsProcessed", "byte");
					newrecord.IsAdd = (byte)GetValueByReaderFieldName(_dr, "IsAdd", "byte");
					newrecord.IsCall = (byte)GetValueByReaderFieldName(_dr, "IsCall", "byte");
					newrecord.CallTime = (DateTime)GetValueByReaderFieldName(_dr, "CallTime", "DateTime");
					newrecord.IsYY = (byte)GetValueByReaderFieldName(_dr, "IsYY", "byte");
					newrecord.YYNumber = (string)GetValueByReaderFieldName(_dr, "YYNumber", "string");
					newrecord.CheckTime = (DateTime)GetValueByReaderFieldName(_dr, "CheckTime", "DateTime");
					newrecord.IsFinish = (byte)GetValueByReaderFieldName(_dr, "IsFinish", "byte");
					newrecord.FinishTime = (DateTime)GetValueByReaderFieldName(_dr, "FinishTime", "DateTime");
					newrecord.Evaluation = (string)GetValueByReaderFieldName(_dr, "Evaluation", "string");
					newrecord.EvaluationTime = (DateTime)GetValueByReaderFieldName(_dr, "EvaluationTime", "DateTime");
					// Sorce is unboxed as int, so the helper must return a boxed int for "int" and
					// not a long or other numeric type.
					newrecord.Sorce = (int)GetValueByReaderFieldName(_dr, "Sorce", "int");
					newrecord.QueueLevel = (int)GetValueByReaderFieldName(_dr, "QueueLevel", "int");
					newrecord.Remark = (string)GetValueByReaderFieldName(_dr, "Remark", "string");
					newrecord.C1 = (string)GetValueByReaderFieldName(_dr, "C1", "string");
					newrecord.C2 = (string)GetValueByReaderFieldName(_dr, "C2", "string");
					newrecord.C3 = (string)GetValueByReaderFieldName(_dr, "C3", "string");
					newrecord.N1 = (decimal)GetValueByReaderFieldName(_dr, "N1", "decimal");
					newrecord.N2 = (decimal)GetValueByReaderFieldName(_dr, "N2", "decimal");
					newrecord.N3 = (decimal)GetValueByReaderFieldName(_dr, "N3", "decimal");
					newrecord.T1 = (DateTime)GetValueByReaderFieldName(_dr, "T1", "DateTime");
					newrecord.T2 = (DateTime)GetValueByReaderFieldName(_dr, "T2", "DateTime");
					newrecord.T3 = (DateTime)GetValueByReaderFieldName(_dr, "T3", "DateTime");

					_list_return.Add(newrecord);
				}
			}
			catch (Exception ex)
			{
				// As in the other methods, the error goes to the log and the rows read so far are
				// still returned.
				LogHelper.Log.Error(ex);
			}
			finally
			{
				_dr.Close();
			}


			#endregion

			return _list_return;
		}

		/// <summary>
		/// Returns every history row whose QueueLevel equals input_QueueLevel. It is built the same
		/// way as LoadqueuerecordhissBySorce, with an Int32 parameter.
		/// </summary>
		public override List<queuerecordhis> LoadqueuerecordhissByQueueLevel(int input_QueueLevel)
		{
			List<queuerecordhis> _list_return = new List<queuerecordhis>();

			#region 实际执行

			// The filter compares QueueLevel by equality only. To select several levels, a caller
			// must call this method once per level and merge the lists.
			string _SQL_Exec = @"SELECT 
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
				FROM `queuerecordhis` WHERE `QueueLevel`=@QueueLevel";

			// 将 Sql Server 语法 转换为 My Sql 语法
			_SQL_Exec= _SQL_Exec.Replace("@", "?");
			
			// The command takes part in trans, so rows written earlier in the same transaction are
			// visible to this query.
			MySqlCommand _cmd = new MySqlCommand(_SQL_Exec, conn, trans);

			// Bound to the ?QueueLevel placeholder that the Replace step produced from
			// @QueueLevel.
			MySqlParameter _param1 = new MySqlParameter("QueueLevel", input_QueueLevel);
			_param1.MySqlDbType = MySqlDbType.Int32;

			_cmd.Parameters.Add(_param1);

			// Errors raised while the query executes, before any row is read, are not caught here.
			MySqlDataReader _dr = _cmd.ExecuteReader();
			try
			{
				while (_dr.Read())
				{
					queuerecordhis newrecord = new queuerecordhis();

					newrecord.ID = (string)GetValueByReaderFieldName(_dr, "ID", "string");
					newrecord.Queue = (string)GetValueByReaderFieldName(_dr, "Queue", "string");
					newrecord.WinID = (string)GetValueByReaderFieldName(_dr, "WinID", "string");
					newrecord.WinName = (string)GetValueByReaderFieldName(_dr, "WinName", "string");
					newrecord.UserID = (string)GetValueByReaderFieldName(_dr, "UserID", "string");
					newrecord.UserName = (string)GetValueByReaderFieldName(_dr, "UserName", "string");
					newrecord.TypeID = (string)GetValueByReaderFieldName(_dr, "TypeID", "string");
					newrecord.TypeName = (string)GetValueByReaderFieldName(_dr, "TypeName", "string");
					newrecord.CreateTime = (DateTime)GetValueByReaderFieldName(_dr, "CreateTime", "DateTime");
					newrecord.StartTime = (DateTime)GetValueByReaderFieldName(_dr, "StartTime", "DateTime");
					newrecord.EndTime = (DateTime)GetValueByReaderFieldName(_dr, "EndTime", "DateTime");
					newrecord.WaitTime = (int)GetValueByReaderFieldName(_dr, "WaitTime", "int");
					newrecord.ProcessTime = (int)GetValueByReaderFieldName(_dr, "ProcessTime", "int");
					newrecord.CustomID = (string)GetValueByReaderFieldName(_dr, "CustomID", "string");
					newrecord.CustomIDCard = (string)GetValueByReaderFieldName(_dr, "CustomIDCard", "string");
					newrecord.CustomName = (string)GetValueByReaderFieldName(_dr, "CustomName", "string");
					newrecord.CustomPhone = (string)GetValueByReaderFieldName(_dr, "CustomPhone", "string");
					newrecord.IsProcessed = (byte)GetValueByReaderFieldName(_dr, "IsProcessed", "byte");
					newrecord.IsAdd = (byte)GetValueByReaderFieldName(_dr, "IsAdd", "byte");
					newrecord.IsCall = (byte)GetValueByReaderFieldName(_dr, "IsCall", "byte");
					newrecord.CallTime = (DateTime)GetValueByReaderFieldName(_dr, "CallTime", "DateTime");
					newrecord.IsYY = (byte)GetValueByReaderFieldName(_dr, "IsYY", "byte");
					newrecord.YYNumber = (string)GetValueByReaderFieldName(_dr, "YYNumber", "string");
					newrecord.CheckTime = (DateTime)GetValueByReaderFieldName(_dr, "CheckTime", "DateTime");
					newrecord.IsFinish = (byte)GetValueByReaderFieldName(_dr, "IsFinish", "byte");
					newrecord.FinishTime = (DateTime)GetValueByReaderFieldName(_dr, "FinishTime", "DateTime");
					newrecord.Evaluation = (string)GetValueByReaderFieldName(_dr, "Evaluation", "string");
					newrecord.EvaluationTime = (DateTime)GetValueByReaderFieldName(_dr, "EvaluationTime", "DateTime");
					newrecord.Sorce = (int)GetValueByReaderFieldName(_dr, "Sorce", "int");
					// QueueLevel is read back as int, the same type used for the parameter above.
					newrecord.QueueLevel = (int)GetValueByReaderFieldName(_dr, "QueueLevel", "int");
					newrecord.Remark = (string)GetValueByReaderFieldName(_dr, "Remark", "string");
					newrecord.C1 = (string)GetValueByReaderFieldName(_dr, "C1", "string");
					newrecord.C2 = (string)GetValueByReaderFieldName(_dr, "C2", "string");
					newrecord.C3 = (string)GetValueByReaderFieldName(_dr, "C3", "string");
					newrecord.N1 = (decimal)GetValueByReaderFieldName(_dr, "N1", "decimal");
					newrecord.N2 = (decimal)GetValueByReaderFieldName(_dr, "N2", "decimal");
					newrecord.N3 = (decimal)GetValueByReaderFieldName(_dr, "N3", "decimal");
					newrecord.T1 = (DateTime)GetValueByReaderFieldName(_dr, "T1", "DateTime");
					newrecord.T2 = (DateTime)GetValueByReaderFieldName(_dr, "T2", "DateTime");
					newrecord.T3 = (DateTime)GetValueByReaderFieldName(_dr, "T3", "DateTime");

					// Only fully populated records reach the list.
					_list_return.Add(newrecord);
				}
			}
			catch (Exception ex)
			{
				// A cast or read failure stops the loop and is logged, leaving the list with the
				// rows completed before it.
				LogHelper.Log.Error(ex);
			}
			finally
			{
				// Runs even after a logged exception, so the reader is always closed before the
				// list is returned.
				_dr.Close();
			}


			#endregion

			// Empty when no row had this QueueLevel, partial when a row failed while being read.
			return _list_return;
		}


	}
}
