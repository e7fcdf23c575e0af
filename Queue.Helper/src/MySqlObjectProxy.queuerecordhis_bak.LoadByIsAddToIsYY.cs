/*
 * Loads rows from the queuerecordhis_bak table into queuerecordhis_bak objects, one query per
 * filter column: IsAdd, IsCall, CallTime or IsYY. The four methods share one shape: build a SELECT
 * of all 41 columns with a single equality filter, bind the argument as a typed parameter, and run
 * it on the proxy's conn and trans fields so the read joins whatever transaction the proxy holds.
 * Each row is copied field by field through GetValueByReaderFieldName and added to a list. The
 * reader is closed in a finally block before the method returns or throws, so the shared
 * connection is free for the next command.
 */
namespace Queue.Helper
{
    using System;
    using System.Collections.Generic;
    using System.Data.Common;
    using System.Collections;
    using MySql.Data.MySqlClient;

    public partial class MySqlObjectProxy : ObjectProxy
    {

		/// <summary>
		/// Returns every backup record whose IsAdd flag equals the argument. The result is an empty
		/// list, never null, when nothing matches. An error while reading rows is logged and then
		/// reaches the caller.
		/// </summary>
		public override List<queuerecordhis_bak> Loadqueuerecordhis_baksByIsAdd(byte input_IsAdd)
		{
			// The string holds exactly one "@", the one before the parameter name, so Replace
			// turns the filter into `IsAdd`=?IsAdd, the question-mark parameter form MySQL
			// Connector/NET accepts. Adding another "@" anywhere in this text would also be
			// rewritten. With no ORDER BY, rows come back in whatever order the server chooses.
			MySqlCommand cmd = new MySqlCommand(@"SELECT 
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
				FROM `queuerecordhis_bak` WHERE `IsAdd`=@IsAdd".Replace("@", "?"), this.conn, this.trans);
			// The parameter name carries no prefix; it is bound to the ?IsAdd placeholder by name.
			// The byte argument is sent as a BIT value, so 0 and 1 are the values that match a
			// one-bit flag column. The variable name is reused in each loader whatever the
			// parameter type.
			MySqlParameter tempDecimal = new MySqlParameter("IsAdd",input_IsAdd);
					tempDecimal.MySqlDbType = MySqlDbType.Bit;
					cmd.Parameters.Add(tempDecimal);

			// The list is created before the query runs, which is why a query with no matching
			// rows returns an empty list rather than null.
			List<queuerecordhis_bak> list = new List<queuerecordhis_bak>();
			// ExecuteReader sits outside the try, so a failure while executing the query (bad
			// connection, SQL error) reaches the caller without passing through the logging catch
			// below, and there is no reader to close.
			var reader = cmd.ExecuteReader();
			try
			{
				// Read advances one row per pass and returns false after the last, ending the
				// loop; each pass builds one fresh object so list entries never share state.
				while (reader.Read())
				{
					queuerecordhis_bak Instance = new queuerecordhis_bak();
					// Columns are fetched by name, so the order of these assignments need not
					// follow the SELECT list, but a renamed column must be changed in both the SQL
					// and the name string here. The cast on the left unboxes the returned object,
					// so it succeeds only when the helper returns a boxed value of exactly that
					// type; for example, a boxed long cast to (string) or (int) throws
					// InvalidCastException.
					Instance.ID=(string)GetValueByReaderFieldName(reader, "ID", "string");
					Instance.Queue=(string)GetValueByReaderFieldName(reader, "Queue", "string");
					Instance.WinID=(string)GetValueByReaderFieldName(reader, "WinID", "string");
					Instance.WinName=(string)GetValueByReaderFieldName(reader, "WinName", "string");
					Instance.UserID=(string)GetValueByReaderFieldName(reader, "UserID", "string");
					Instance.UserName=(string)GetValueByReaderFieldName(reader, "UserName", "string");
					Instance.TypeID=(string)GetValueByReaderFieldName(reader, "TypeID", "string");
					Instance.TypeName=(string)GetValueByReaderFieldName(reader, "TypeName", "string");
					// DateTime is a value type, so this cast throws if the helper returns null for
					// the column; whatever the helper does with database NULLs decides whether a
					// row with an empty time can be loaded.
					Instance.CreateTime=(DateTime)GetValueByReaderFieldName(reader, "CreateTime", "DateTime");
					Instance.StartTime=(DateTime)GetValueByReaderFieldName(reader, "StartTime", "DateTime");
					Instance.EndTime=(DateTime)GetValueByReaderFieldName(reader, "EndTime", "DateTime");
					Instance.WaitTime=(int)GetValueByReaderFieldName(reader, "WaitTime", "int");
					Instance.ProcessTime=(int)GetValueByReaderFieldName(reader, "ProcessTime", "int");
					Instance.CustomID=(string)GetValueByReaderFieldName(reader, "CustomID", "string");
					Instance.CustomIDCard=(string)GetValueByReaderFieldName(reader, "CustomIDCard", "string");
					Instance.CustomName=(string)GetValueByReaderFieldName(reader, "CustomName", "string");
					Instance.CustomPhone=(string)GetValueByReaderFieldName(reader, "CustomPhone", "string");
					// The BIT flags are read into byte properties, matching the byte type the
					// filter argument uses.
					Instance.IsProcessed=(byte)GetValueByReaderFieldName(reader, "IsProcessed", "byte");
					Instance.IsAdd=(byte)GetValueByReaderFieldName(reader, "IsAdd", "byte");
					Instance.IsCall=(byte)GetValueByReaderFieldName(reader, "IsCall", "byte");
					Instance.CallTime=(DateTime)GetValueByReaderFieldName(reader, "CallTime", "DateTime");
					Instance.IsYY=(byte)GetValueByReaderFieldName(reader, "IsYY", "byte");
					Instance.YYNumber=(string)GetValueByReaderFieldName(reader, "YYNumber", "string");
					Instance.CheckTime=(DateTime)GetValueByReaderFieldName(reader, "CheckTime", "DateTime");
					Instance.IsFinish=(byte)GetValueByReaderFieldName(reader, "IsFinish", "byte");
					Instance.FinishTime=(DateTime)GetValueByReaderFieldName(reader, "FinishTime", "DateTime");
					Instance.Evaluation=(string)GetValueByReaderFieldName(reader, "Evaluation", "string");
					Instance.EvaluationTime=(DateTime)GetValueByReaderFieldName(reader, "EvaluationTime", "DateTime");
					Instance.Sorce=(int)GetValueByReaderFieldName(reader, "Sorce", "int");
					Instance.QueueLevel=(int)GetValueByReaderFieldName(reader, "QueueLevel", "int");
					Instance.Remark=(string)GetValueByReaderFieldName(reader, "Remark", "string");
					Instance.C1=(string)GetValueByReaderFieldName(reader, "C1", "string");
					Instance.C2=(string)GetValueByReaderFieldName(reader, "C2", "string");
					Instance.C3=(string)GetValueByReaderFieldName(reader, "C3", "string");
					// The N columns are read as decimal; the unboxing cast requires the helper to
					// return a boxed decimal, not a double or int.
					Instance.N1=(decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
					Instance.N2=(decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
					Instance.N3=(decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
					Instance.T1=(DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
					Instance.T2=(DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
					Instance.T3=(DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");
					Instance.OpenId=(string)GetValueByReaderFieldName(reader, "OpenId", "string");

					// The object is added only after every field has been set, so a failure
					// partway through a row leaves that row out of the list.
					list.Add(Instance);
				}
			}
			catch (Exception ex)
			{
				// Read errors are logged and rethrown, so the caller never takes the records read
				// before the failing row for a complete result.
				LogHelper.Log.Error<Exception>(ex);
				// A bare throw keeps the original exception and stack trace for the caller.
				throw;
			}
			finally
			{
				// Closing the reader here runs on success and on failure. A MySQL connection can
				// have only one open reader, so leaving it open would make the next command on
				// conn fail.
				reader.Close();
			}
			// The list holds every matching row in the order they were read.
			return list;
		}
		/// <summary>
		/// Returns every backup record whose IsCall flag equals the argument, built the same way as
		/// the IsAdd loader: empty list when nothing matches, errors while reading rows logged and
		/// rethrown.
		/// </summary>
		public override List<queuerecordhis_bak> Loadqueuerecordhis_baksByIsCall(byte input_IsCall)
		{
			// Identical column list to the other loaders; only the WHERE column differs, and the
			// single "@" becomes the ?IsCall placeholder.
			MySqlCommand cmd = new MySqlCommand(@"SELECT 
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
				FROM `queuerecordhis_bak` WHERE `IsCall`=@IsCall".Replace("@", "?"), this.conn, this.trans);
			// Sent as BIT like the IsAdd filter, so the byte argument is compared against the
			// one-bit column value.
			MySqlParameter tempDecimal = new MySqlParameter("IsCall",input_IsCall);
					tempDecimal.MySqlDbType = MySqlDbType.Bit;
					cmd.Parameters.Add(tempDecimal);

			List<queuerecordhis_bak> list = new List<queuerecordhis_bak>();
			// As in the other loaders, a failure inside ExecuteReader is not logged here and goes
			// straight to the caller.
			var reader = cmd.ExecuteReader();
			try
			{
				while (reader.Read())
				{
					queuerecordhis_bak Instance = new queuerecordhis_bak();
					// Same field-by-field copy and the same unboxing rules as in the IsAdd loader;
					// any column added to the SELECT must also get a line here and in the three
					// other loaders.
					Instance.ID=(string)GetValueByReaderFieldName(reader, "ID", "string");
					Instance.Queue=(string)GetValueByReaderFieldName(reader, "Queue", "string");
					Instance.WinID=(string)GetValueByReaderFieldName(reader, "WinID", "string");
					Instance.WinName=(string)GetValueByReaderFieldName(reader, "WinName", "string");
					Instance.UserID=(string)GetValueByReaderFieldName(reader, "UserID", "string");
					Instance.UserName=(string)GetValueByReaderFieldName(reader, "UserName", "string");
					Instance.TypeID=(string)GetValueByReaderFieldName(reader, "TypeID", "string");
					Instance.TypeName=(string)GetValueByReaderFieldName(reader, "TypeName", "string");
					Instance.CreateTime=(DateTime)GetValueByReaderFieldName(reader, "CreateTime", "DateTime");
					Instance.StartTime=(DateTime)GetValueByReaderFieldName(reader, "StartTime", "DateTime");
					Instance.EndTime=(DateTime)GetValueByReaderFieldName(reader, "EndTime", "DateTime");
					Instance.WaitTime=(int)GetValueByReaderFieldName(reader, "WaitTime", "int");
					Instance.ProcessTime=(int)GetValueByReaderFieldName(reader, "ProcessTime", "int");
					Instance.CustomID=(string)GetValueByReaderFieldName(reader, "CustomID", "string");
					Instance.CustomIDCard=(string)GetValueByReaderFieldName(reader, "CustomIDCard", "string");
					Instance.CustomName=(string)GetValueByReaderFieldName(reader, "CustomName", "string");
					Instance.CustomPhone=(string)GetValueByReaderFieldName(reader, "CustomPhone", "string");
					Instance.IsProcessed=(byte)GetValueByReaderFieldName(reader, "IsProcessed", "byte");
					Instance.IsAdd=(byte)GetValueByReaderFieldName(reader, "IsAdd", "byte");
					Instance.IsCall=(byte)GetValueByReaderFieldName(reader, "IsCall", "byte");
					Instance.CallTime=(DateTime)GetValueByReaderFieldName(reader, "CallTime", "DateTime");
					Instance.IsYY=(byte)GetValueByReaderFieldName(reader, "IsYY", "byte");
					Instance.YYNumber=(string)GetValueByReaderFieldName(reader, "YYNumber", "string");
					Instance.CheckTime=(DateTime)GetValueByReaderFieldName(reader, "CheckTime", "DateTime");
					Instance.IsFinish=(byte)GetValueByReaderFieldName(reader, "IsFinish", "byte");
					Instance.FinishTime=(DateTime)GetValueByReaderFieldName(reader, "FinishTime", "DateTime");
					Instance.Evaluation=(string)GetValueByReaderFieldName(reader, "Evaluation", "string");
					Instance.EvaluationTime=(DateTime)GetValueByReaderFieldName(reader, "EvaluationTime", "DateTime");
					Instance.Sorce=(int)GetValueByReaderFieldName(reader, "Sorce", "int");
					Instance.QueueLevel=(int)GetValueByReaderFieldName(reader, "QueueLevel", "int");
					Instance.Remark=(string)GetValueByReaderFieldName(reader, "Remark", "string");
					Instance.C1=(string)GetValueByReaderFieldName(reader, "C1", "string");
					Instance.C2=(string)GetValueByReaderFieldName(reader, "C2", "string");
					Instance.C3=(string)GetValueByReaderFieldName(reader, "C3", "string");
					Instance.N1=(decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
					Instance.N2=(decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
					Instance.N3=(decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
					Instance.T1=(DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
					Instance.T2=(DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
					Instance.T3=(DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");
					Instance.OpenId=(string)GetValueByReaderFieldName(reader, "OpenId", "string");

					list.Add(Instance);
				}
			}
			catch (Exception ex)
			{
				// Logged and rethrown like the other loaders.
				LogHelper.Log.Error<Exception>(ex);
				throw;
			}
			finally
			{
				// Frees the connection for the next command even when a row fails to convert.
				reader.Close();
			}
			return list;
		}
		/// <summary>
		/// Returns every backup record whose CallTime equals the argument exactly. It is an
		/// equality test, not a range: a stored 10:30:00 is not matched by an argument of 10:30:01,
		/// so callers wanting a time window cannot use this method.
		/// </summary>
		public override List<queuerecordhis_bak> Loadqueuerecordhis_baksByCallTime(DateTime input_CallTime)
		{
			// Same SELECT as the other loaders with the filter `CallTime`=?CallTime after the
			// Replace.
			MySqlCommand cmd = new MySqlCommand(@"SELECT 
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
				FROM `queuerecordhis_bak` WHERE `CallTime`=@CallTime".Replace("@", "?"), this.conn, this.trans);
			// The argument is bound as a MySQL DATETIME, so the server compares it with the column
			// as a date-time value, not as text; any part of the argument finer than the column
			// stores can stop a match.
			MySqlParameter tempDateTime = new MySqlParameter("CallTime",input_CallTime);
					tempDateTime.MySqlDbType = MySqlDbType.DateTime;
					cmd.Parameters.Add(tempDateTime);

			List<queuerecordhis_bak> list = new List<queuerecordhis_bak>();
			var reader = cmd.ExecuteReader();
			try
			{
				// One object per returned row; several rows may share the same CallTime, so the
				// list can hold more than one record.
				while (reader.Read())
				{
					queuerecordhis_bak Instance = new queuerecordhis_bak();
					Instance.ID=(string)GetValueByReaderFieldName(reader, "ID", "string");
					Instance.Queue=(string)GetValueByReaderFieldName(reader, "Queue", "string");
					Instance.WinID=(string)GetValueByReaderFieldName(reader, "WinID", "string");
					Instance.WinName=(string)GetValueByReaderFieldName(reader, "WinName", "string");
					Instance.UserID=(string)GetValueByReaderFieldName(reader, "UserID", "string");
					Instance.UserName=(string)GetValueByReaderFieldName(reader, "UserName", "string");
					Instance.TypeID=(string)GetValueByReaderFieldName(reader, "TypeID", "string");
					Instance.TypeName=(string)GetValueByReaderFieldName(reader, "TypeName", "string");
					Instance.CreateTime=(DateTime)GetValueByReaderFieldName(reader, "CreateTime", "DateTime");
					Instance.StartTime=(DateTime)GetValueByReaderFieldName(reader, "StartTime", "DateTime");
					Instance.EndTime=(DateTime)GetValueByReaderFieldName(reader, "EndTime", "DateTime");
					Instance.WaitTime=(int)GetValueByReaderFieldName(reader, "WaitTime", "int");
					Instance.ProcessTime=(int)GetValueByReaderFieldName(reader, "ProcessTime", "int");
					Instance.CustomID=(string)GetValueByReaderFieldName(reader, "CustomID", "string");
					Instance.CustomIDCard=(string)GetValueByReaderFieldName(reader, "CustomIDCard", "string");
					Instance.CustomName=(string)GetValueByReaderFieldName(reader, "CustomName", "string");
					Instance.CustomPhone=(string)GetValueByReaderFieldName(reader, "CustomPhone", "string");
					Instance.IsProcessed=(byte)GetValueByReaderFieldName(reader, "IsProcessed", "byte");
					Instance.IsAdd=(byte)GetValueByReaderFieldName(reader, "IsAdd", "byte");
					Instance.IsCall=(byte)GetValueByReaderFieldName(reader, "IsCall", "byte");
					// CallTime is copied back from the row rather than from the argument, so each
					// object holds the value as the server returned it.
					Instance.CallTime=(DateTime)GetValueByReaderFieldName(reader, "CallTime", "DateTime");
					Instance.IsYY=(byte)GetValueByReaderFieldName(reader, "IsYY", "byte");
					Instance.YYNumber=(string)GetValueByReaderFieldName(reader, "YYNumber", "string");
					Instance.CheckTime=(DateTime)GetValueByReaderFieldName(reader, "CheckTime", "DateTime");
					Instance.IsFinish=(byte)GetValueByReaderFieldName(reader, "IsFinish", "byte");
					Instance.FinishTime=(DateTime)GetValueByReaderFieldName(reader, "FinishTime", "DateTime");
					Instance.Evaluation=(string)GetValueByReaderFieldName(reader, "Evaluation", "string");
					Instance.EvaluationTime=(DateTime)GetValueByReaderFieldName(reader, "EvaluationTime", "DateTime");
					Instance.Sorce=(int)GetValueByReaderFieldName(reader, "Sorce", "int");
					Instance.QueueLevel=(int)GetValueByReaderFieldName(reader, "QueueLevel", "int");
					Instance.Remark=(string)GetValueByReaderFieldName(reader, "Remark", "string");
					Instance.C1=(string)GetValueByReaderFieldName(reader, "C1", "string");
					Instance.C2=(string)GetValueByReaderFieldName(reader, "C2", "string");
					Instance.C3=(string)GetValueByReaderFieldName(reader, "C3", "string");
					Instance.N1=(decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
					Instance.N2=(decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
					Instance.N3=(decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
					Instance.T1=(DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
					Instance.T2=(DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
					Instance.T3=(DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");
					Instance.OpenId=(string)GetValueByReaderFieldName(reader, "OpenId", "string");

					list.Add(Instance);
				}
			}
			catch (Exception ex)
			{
				// Logged and rethrown like the other loaders.
				LogHelper.Log.Error<Exception>(ex);
				throw;
			}
			finally
			{
				// Closed in finally so the reader is released whether the loop ends normally or
				// the catch rethrows.
				reader.Close();
			}
			return list;
		}
		/// <summary>
		/// Returns every backup record whose IsYY flag equals the argument; empty list when nothing
		/// matches, read errors logged and rethrown like the other loaders.
		/// </summary>
		public override List<queuerecordhis_bak> Loadqueuerecordhis_baksByIsYY(byte input_IsYY)
		{
			// Same column list again; the WHERE clause filters on `IsYY` through the ?IsYY
			// placeholder produced by the Replace.
			MySqlCommand cmd = new MySqlCommand(@"SELECT 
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
				FROM `queuerecordhis_bak` WHERE `IsYY`=@IsYY".Replace("@", "?"), this.conn, this.trans);
			// Bound as BIT, so only the argument's value as a one-bit flag takes part in the
			// comparison.
			MySqlParameter tempDecimal = new MySqlParameter("IsYY",input_IsYY);
					tempDecimal.MySqlDbType = MySqlDbType.Bit;
					cmd.Parameters.Add(tempDecimal);

			List<queuerecordhis_bak> list = new List<queuerecordhis_bak>();
			var reader = cmd.ExecuteReader();
			try
			{
				while (reader.Read())
				{
					queuerecordhis_bak Instance = new queuerecordhis_bak();
					Instance.ID=(string)GetValueByReaderFieldName(reader, "ID", "string");
					Instance.Queue=(string)GetValueByReaderFieldName(reader, "Queue", "string");
					Instance.WinID=(string)GetValueByReaderFieldName(reader, "WinID", "string");
					Instance.WinName=(string)GetValueByReaderFieldName(reader, "WinName", "string");
					Instance.UserID=(string)GetValueByReaderFieldName(reader, "UserID", "string");
					Instance.UserName=(string)GetValueByReaderFieldName(reader, "UserName", "string");
					Instance.TypeID=(string)GetValueByReaderFieldName(reader, "TypeID", "string");
					Instance.TypeName=(string)GetValueByReaderFieldName(reader, "TypeName", "string");
					Instance.CreateTime=(DateTime)GetValueByReaderFieldName(reader, "CreateTime", "DateTime");
					Instance.StartTime=(DateTime)GetValueByReaderFieldName(reader, "StartTime", "DateTime");
					Instance.EndTime=(DateTime)GetValueByReaderFieldName(reader, "EndTime", "DateTime");
					Instance.WaitTime=(int)GetValueByReaderFieldName(reader, "WaitTime", "int");
					Instance.ProcessTime=(int)GetValueByReaderFieldName(reader, "ProcessTime", "int");
					Instance.CustomID=(string)GetValueByReaderFieldName(reader, "CustomID", "string");
					Instance.CustomIDCard=(string)GetValueByReaderFieldName(reader, "CustomIDCard", "string");
					Instance.CustomName=(string)GetValueByReaderFieldName(reader, "CustomName", "string");
					Instance.CustomPhone=(string)GetValueByReaderFieldName(reader, "CustomPhone", "string");
					Instance.IsProcessed=(byte)GetValueByReaderFieldName(reader, "IsProcessed", "byte");
					Instance.IsAdd=(byte)GetValueByReaderFieldName(reader, "IsAdd", "byte");
					Instance.IsCall=(byte)GetValueByReaderFieldName(reader, "IsCall", "byte");
					Instance.CallTime=(DateTime)GetValueByReaderFieldName(reader, "CallTime", "DateTime");
					// The IsYY value read here always equals the filter argument for every row,
					// since the query returns only matching rows.
					Instance.IsYY=(byte)GetValueByReaderFieldName(reader, "IsYY", "byte");
					Instance.YYNumber=(string)GetValueByReaderFieldName(reader, "YYNumber", "string");
					Instance.CheckTime=(DateTime)GetValueByReaderFieldName(reader, "CheckTime", "DateTime");
					Instance.IsFinish=(byte)GetValueByReaderFieldName(reader, "IsFinish", "byte");
					Instance.FinishTime=(DateTime)GetValueByReaderFieldName(reader, "FinishTime", "DateTime");
					Instance.Evaluation=(string)GetValueByReaderFieldName(reader, "Evaluation", "string");
					Instance.EvaluationTime=(DateTime)GetValueByReaderFieldName(reader, "EvaluationTime", "DateTime");
					Instance.Sorce=(int)GetValueByReaderFieldName(reader, "Sorce", "int");
					Instance.QueueLevel=(int)GetValueByReaderFieldName(reader, "QueueLevel", "int");
					Instance.Remark=(string)GetValueByReaderFieldName(reader, "Remark", "string");
					Instance.C1=(string)GetValueByReaderFieldName(reader, "C1", "string");
					Instance.C2=(string)GetValueByReaderFieldName(reader, "C2", "string");
					Instance.C3=(string)GetValueByReaderFieldName(reader, "C3", "string");
					Instance.N1=(decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
					Instance.N2=(decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
					Instance.N3=(decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
					Instance.T1=(DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
					Instance.T2=(DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
					Instance.T3=(DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");
					Instance.OpenId=(string)GetValueByReaderFieldName(reader, "OpenId", "string");

					list.Add(Instance);
				}
			}
			catch (Exception ex)
			{
				// Logged and rethrown like the other loaders.
				LogHelper.Log.Error<Exception>(ex);
				throw;
			}
			finally
			{
				// Releases the reader before returning so later commands on the same connection
				// can run.
				reader.Close();
			}
			// An empty list here means no row had the requested IsYY value.
			return list;
		}
	}
}
