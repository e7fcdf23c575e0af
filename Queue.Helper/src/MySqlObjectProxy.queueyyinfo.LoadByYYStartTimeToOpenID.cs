/*
 * Looks up rows of the `queueyyinfo` table by exact equality on one column (start time, end time,
 * ID card number, phone, name or OpenID) and turns each row into a queueyyinfo object. Each of the
 * six methods builds the same 24-column SELECT with one WHERE parameter, runs it on the proxy's
 * shared conn and trans, and walks the reader, converting each column through
 * GetValueByReaderFieldName and an unboxing cast. The connection must already be open, and the
 * reader is closed in a finally block so the connection is free for the next command. Results come
 * back as a new list, empty when nothing matches, in whatever order the server returns rows, since
 * no ORDER BY is given.
 */
using Queue.Helper;
using MySql.Data.MySqlClient;
using System;
using System.Collections;
using System.Collections.Generic;

namespace Queue.Helper {
	public partial class MySqlObjectProxy : ObjectProxy {

		/// <summary>
		/// Returns the rows whose YYStartTime equals the argument exactly; as an override of
		/// ObjectProxy it is reached through that base type. A row stored at 09:30:00 is found by
		/// 09:30:00 but not by 09:30:01, so finding a range of times needs a different query.
		/// </summary>
		public override List<queueyyinfo> LoadqueueyyinfosByYYStartTime(DateTime input_YYStartTime) {
			#region "SQL 表名`queueyyinfo` 方法名: LoadqueueyyinfosByYYStartTime"
			#region "(提示)列名  `YYStartTime`"
			#region "(提示)相同列名 `queueyyinfo`.`YYStartTime`"
			// The text is written with @ markers and then each @ becomes ?, a marker prefix the
			// MySQL connector accepts, so @YYStartTime reaches the server as ?YYStartTime. Any @
			// later added to this SQL, even inside a literal, would be rewritten too. The command
			// is bound to the shared conn and trans, so it runs inside whatever transaction the
			// proxy holds at the time of the call.
			var cmd = new MySqlCommand(@"SELECT 
				  `YYID`
				, `YYNumber`
				, `CreateTime`
				, `TypeID`
				, `TimeID`
				, `YYStartTime`
				, `YYEndTime`
				, `IdCardNo`
				, `Phone`
				, `Name`
				, `OpenID`
				, `UserId`
				, `PushState`
				, `Record`
				, `C1`
				, `C2`
				, `C3`
				, `N1`
				, `N2`
				, `N3`
				, `T1`
				, `T2`
				, `T3`
				, `TypeName`
				FROM `queueyyinfo` WHERE `YYStartTime`=@YYStartTime".Replace("@", "?"), conn, trans);
			#endregion
			#endregion
			#endregion
			#region "列设置"
			// The name carries no prefix and must match the marker text after the Replace. The
			// value travels apart from the SQL text, so it is never spliced into the query.
			var newparam_YYStartTime = new MySqlParameter("YYStartTime", input_YYStartTime);
			#region "如果mysql数据库是varchar，smallint等：方法的参数类型需要修改为对应的类型。"
			// Replaces the type the constructor inferred, fixing the value as a MySQL DATETIME; a
			// column of another SQL type would need both this line and the method's parameter type
			// changed.
			newparam_YYStartTime.MySqlDbType= MySqlDbType.DateTime;
			#endregion
			cmd.Parameters.Add(newparam_YYStartTime);
			#endregion
			// Created before the query runs, so a query with no matching row returns an empty list
			// rather than null.
			var found = new List<queueyyinfo>();
			#region "命令、适配器"
			// Called before the try, so if it throws there is no reader and the finally below is
			// not entered; an unopened conn makes the call fail here.
			MySqlDataReader reader = cmd.ExecuteReader();
			try {
				// Each column is unboxed to its field's exact type. If the helper hands back
				// another type, or null for a DateTime, byte or decimal column, the cast throws.
				// The catch then logs it and passes it on to the caller, so no short list is
				// returned.
				while(reader.Read()) {
					// A fresh object per row, so records in the returned list share no state.
					// Columns are read by name, so the order of the SELECT list does not matter,
					// but each name read here must appear in it.
					var record = new queueyyinfo();
					record.YYID = (string)GetValueByReaderFieldName(reader, "YYID", "string");
					record.YYNumber = (string)GetValueByReaderFieldName(reader, "YYNumber", "string");
					record.CreateTime = (DateTime)GetValueByReaderFieldName(reader, "CreateTime", "DateTime");
					record.TypeID = (string)GetValueByReaderFieldName(reader, "TypeID", "string");
					record.TimeID = (string)GetValueByReaderFieldName(reader, "TimeID", "string");
					record.YYStartTime = (DateTime)GetValueByReaderFieldName(reader, "YYStartTime", "DateTime");
					record.YYEndTime = (DateTime)GetValueByReaderFieldName(reader, "YYEndTime", "DateTime");
					record.IdCardNo = (string)GetValueByReaderFieldName(reader, "IdCardNo", "string");
					record.Phone = (string)GetValueByReaderFieldName(reader, "Phone", "string");
					record.Name = (string)GetValueByReaderFieldName(reader, "Name", "string");
					record.OpenID = (string)GetValueByReaderFieldName(reader, "OpenID", "string");
					record.UserId = (string)GetValueByReaderFieldName(reader, "UserId", "string");
					// For example, a boxed int holding 1 fails this cast even though the number
					// would fit in a byte.
					record.PushState = (byte)GetValueByReaderFieldName(reader, "PushState", "byte");
					record.Record = (byte)GetValueByReaderFieldName(reader, "Record", "byte");
					record.C1 = (string)GetValueByReaderFieldName(reader, "C1", "string");
					record.C2 = (string)GetValueByReaderFieldName(reader, "C2", "string");
					record.C3 = (string)GetValueByReaderFieldName(reader, "C3", "string");
					record.N1 = (decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
					record.N2 = (decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
					record.N3 = (decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
					record.T1 = (DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
					record.T2 = (DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
					record.T3 = (DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");
					record.TypeName = (string)GetValueByReaderFieldName(reader, "TypeName", "string");
					// Reached only after all 24 columns convert, so a row is added whole or not at
					// all.
					found.Add(record);
				}
			} catch(Exception e) {
				// Logs the exception and rethrows it, so the caller sees the error.
				LogHelper.Log.Error(e);
				// A bare throw keeps the original stack trace, which throw e would reset.
				throw;
			} finally {
				// Closing here, on success or failure, matters because MySQL allows one open
				// reader per connection; while this one stayed open the next command on conn would
				// fail. conn and trans themselves stay open for the caller.
				reader.Close();
			}
			#endregion
			// If three rows match, found holds three records in the order the server sent them,
			// and that order is not guaranteed.
			return found;
		}


		/// <summary>
		/// The same lookup as LoadqueueyyinfosByYYStartTime keyed on YYEndTime, with the same
		/// exact-match rule: only rows whose end time equals the argument at the stored precision
		/// come back.
		/// </summary>
		public override List<queueyyinfo> LoadqueueyyinfosByYYEndTime(DateTime input_YYEndTime) {
			#region "SQL 表名`queueyyinfo` 方法名: LoadqueueyyinfosByYYEndTime"
			#region "(提示)列名  `YYEndTime`"
			#region "(提示)相同列名 `queueyyinfo`.`YYEndTime`"
			// @YYEndTime becomes ?YYEndTime after the Replace. The SELECT list is identical across
			// the six queries, so a column added to the table must be added to each query and each
			// reading loop.
			var cmd = new MySqlCommand(@"SELECT 
				  `YYID`
				, `YYNumber`
				, `CreateTime`
				, `TypeID`
				, `TimeID`
				, `YYStartTime`
				, `YYEndTime`
				, `IdCardNo`
				, `Phone`
				, `Name`
				, `OpenID`
				, `UserId`
				, `PushState`
				, `Record`
				, `C1`
				, `C2`
				, `C3`
				, `N1`
				, `N2`
				, `N3`
				, `T1`
				, `T2`
				, `T3`
				, `TypeName`
				FROM `queueyyinfo` WHERE `YYEndTime`=@YYEndTime".Replace("@", "?"), conn, trans);
			#endregion
			#endregion
			#endregion
			#region "列设置"
			// Bound under YYEndTime, the marker name above without its prefix.
			var newparam_YYEndTime = new MySqlParameter("YYEndTime", input_YYEndTime);
			#region "如果mysql数据库是varchar，smallint等：方法的参数类型需要修改为对应的类型。"
			// DATETIME again, so the argument is sent as a date and time value, not as text
			// compared with the column.
			newparam_YYEndTime.MySqlDbType= MySqlDbType.DateTime;
			#endregion
			cmd.Parameters.Add(newparam_YYEndTime);
			#endregion
			// With no match this empty list is what the caller gets.
			var found = new List<queueyyinfo>();
			#region "命令、适配器"
			// Execution errors reach the caller unlogged. Read and cast errors below are logged
			// and rethrown.
			MySqlDataReader reader = cmd.ExecuteReader();
			try {
				// Read moves one row at a time and returns false after the last, so for zero
				// matches the body never runs.
				while(reader.Read()) {
					var record = new queueyyinfo();
					record.YYID = (string)GetValueByReaderFieldName(reader, "YYID", "string");
					record.YYNumber = (string)GetValueByReaderFieldName(reader, "YYNumber", "string");
					record.CreateTime = (DateTime)GetValueByReaderFieldName(reader, "CreateTime", "DateTime");
					record.TypeID = (string)GetValueByReaderFieldName(reader, "TypeID", "string");
					record.TimeID = (string)GetValueByReaderFieldName(reader, "TimeID", "string");
					record.YYStartTime = (DateTime)GetValueByReaderFieldName(reader, "YYStartTime", "DateTime");
					record.YYEndTime = (DateTime)GetValueByReaderFieldName(reader, "YYEndTime", "DateTime");
					record.IdCardNo = (string)GetValueByReaderFieldName(reader, "IdCardNo", "string");
					record.Phone = (string)GetValueByReaderFieldName(reader, "Phone", "string");
					record.Name = (string)GetValueByReaderFieldName(reader, "Name", "string");
					record.OpenID = (string)GetValueByReaderFieldName(reader, "OpenID", "string");
					record.UserId = (string)GetValueByReaderFieldName(reader, "UserId", "string");
					// The casts run in field order, so if one fails partway, say at N1 after C3
					// succeeded, the half-filled record is dropped and never added to the list.
					record.PushState = (byte)GetValueByReaderFieldName(reader, "PushState", "byte");
					record.Record = (byte)GetValueByReaderFieldName(reader, "Record", "byte");
					record.C1 = (string)GetValueByReaderFieldName(reader, "C1", "string");
					record.C2 = (string)GetValueByReaderFieldName(reader, "C2", "string");
					record.C3 = (string)GetValueByReaderFieldName(reader, "C3", "string");
					record.N1 = (decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
					record.N2 = (decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
					record.N3 = (decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
					record.T1 = (DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
					record.T2 = (DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
					record.T3 = (DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");
					record.TypeName = (string)GetValueByReaderFieldName(reader, "TypeName", "string");
					found.Add(record);
				}
			} catch(Exception e) {
				// Logged through the shared LogHelper before the rethrow, so the failure shows in
				// the log even if the caller swallows it.
				LogHelper.Log.Error(e);
				throw;
			} finally {
				// Runs after the rethrow too, so the reader never outlives the call.
				reader.Close();
			}
			#endregion
			return found;
		}


		/// <summary>
		/// Finds rows whose IdCardNo equals the given string. Matching follows the column's
		/// collation in MySQL, so whether letter case matters is decided by the table and not here.
		/// </summary>
		public override List<queueyyinfo> LoadqueueyyinfosByIdCardNo(string input_IdCardNo) {
			#region "SQL 表名`queueyyinfo` 方法名: LoadqueueyyinfosByIdCardNo"
			#region "(提示)列名  `IdCardNo`"
			#region "(提示)相同列名 `queueyyinfo`.`IdCardNo`"
			// Rows with a NULL IdCardNo never match, because comparing NULL with = is never true
			// in SQL.
			var cmd = new MySqlCommand(@"SELECT 
				  `YYID`
				, `YYNumber`
				, `CreateTime`
				, `TypeID`
				, `TimeID`
				, `YYStartTime`
				, `YYEndTime`
				, `IdCardNo`
				, `Phone`
				, `Name`
				, `OpenID`
				, `UserId`
				, `PushState`
				, `Record`
				, `C1`
				, `C2`
				, `C3`
				, `N1`
				, `N2`
				, `N3`
				, `T1`
				, `T2`
				, `T3`
				, `TypeName`
				FROM `queueyyinfo` WHERE `IdCardNo`=@IdCardNo".Replace("@", "?"), conn, trans);
			#endregion
			#endregion
			#endregion
			#region "列设置"
			// The argument is sent as given, with no trimming or empty check; an empty string
			// matches only rows that store an empty string.
			var newparam_IdCardNo = new MySqlParameter("IdCardNo", input_IdCardNo);
			#region "如果mysql数据库是varchar，smallint等：方法的参数类型需要修改为对应的类型。"
			// String sends the value as text, as the region note expects for varchar-style
			// columns.
			newparam_IdCardNo.MySqlDbType= MySqlDbType.String;
			#endregion
			cmd.Parameters.Add(newparam_IdCardNo);
			#endregion
			// An empty list, not null, is the result when no card number matches.
			var found = new List<queueyyinfo>();
			#region "命令、适配器"
			// Execution errors reach the caller unlogged. Read and cast errors below are logged
			// and rethrown.
			MySqlDataReader reader = cmd.ExecuteReader();
			try {
				// The mapping is the same in all six methods; a change to queueyyinfo's fields or
				// their types has to be repeated in every copy of this loop.
				while(reader.Read()) {
					var record = new queueyyinfo();
					record.YYID = (string)GetValueByReaderFieldName(reader, "YYID", "string");
					record.YYNumber = (string)GetValueByReaderFieldName(reader, "YYNumber", "string");
					record.CreateTime = (DateTime)GetValueByReaderFieldName(reader, "CreateTime", "DateTime");
					record.TypeID = (string)GetValueByReaderFieldName(reader, "TypeID", "string");
					record.TimeID = (string)GetValueByReaderFieldName(reader, "TimeID", "string");
					record.YYStartTime = (DateTime)GetValueByReaderFieldName(reader, "YYStartTime", "DateTime");
					record.YYEndTime = (DateTime)GetValueByReaderFieldName(reader, "YYEndTime", "DateTime");
					record.IdCardNo = (string)GetValueByReaderFieldName(reader, "IdCardNo", "string");
					record.Phone = (string)GetValueByReaderFieldName(reader, "Phone", "string");
					record.Name = (string)GetValueByReaderFieldName(reader, "Name", "string");
					record.OpenID = (string)GetValueByReaderFieldName(reader, "OpenID", "string");
					record.UserId = (string)GetValueByReaderFieldName(reader, "UserId", "string");
					record.PushState = (byte)GetValueByReaderFieldName(reader, "PushState", "byte");
					record.Record = (byte)GetValueByReaderFieldName(reader, "Record", "byte");
					record.C1 = (string)GetValueByReaderFieldName(reader, "C1", "string");
					record.C2 = (string)GetValueByReaderFieldName(reader, "C2", "string");
					record.C3 = (string)GetValueByReaderFieldName(reader, "C3", "string");
					record.N1 = (decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
					record.N2 = (decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
					record.N3 = (decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
					record.T1 = (DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
					record.T2 = (DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
					record.T3 = (DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");
					record.TypeName = (string)GetValueByReaderFieldName(reader, "TypeName", "string");
					// Only whole records reach the list.
					found.Add(record);
				}
			} catch(Exception e) {
				LogHelper.Log.Error(e);
				throw;
			} finally {
				// Closing the reader does not end trans, so work in the same transaction stays
				// pending for the caller to commit or roll back.
				reader.Close();
			}
			#endregion
			// Nothing here makes IdCardNo unique, so one number can return several records.
			return found;
		}


		/// <summary>
		/// Finds rows by exact Phone text; a number stored with spaces or a prefix does not match a
		/// bare one, since neither side is normalized.
		/// </summary>
		public override List<queueyyinfo> LoadqueueyyinfosByPhone(string input_Phone) {
			#region "SQL 表名`queueyyinfo` 方法名: LoadqueueyyinfosByPhone"
			#region "(提示)列名  `Phone`"
			#region "(提示)相同列名 `queueyyinfo`.`Phone`"
			// After the Replace the marker is ?Phone; the columns and their order match the other
			// five queries.
			var cmd = new MySqlCommand(@"SELECT 
				  `YYID`
				, `YYNumber`
				, `CreateTime`
				, `TypeID`
				, `TimeID`
				, `YYStartTime`
				, `YYEndTime`
				, `IdCardNo`
				, `Phone`
				, `Name`
				, `OpenID`
				, `UserId`
				, `PushState`
				, `Record`
				, `C1`
				, `C2`
				, `C3`
				, `N1`
				, `N2`
				, `N3`
				, `T1`
				, `T2`
				, `T3`
				, `TypeName`
				FROM `queueyyinfo` WHERE `Phone`=@Phone".Replace("@", "?"), conn, trans);
			#endregion
			#endregion
			#endregion
			#region "列设置"
			// Bound as Phone to pair with the marker above.
			var newparam_Phone = new MySqlParameter("Phone", input_Phone);
			#region "如果mysql数据库是varchar，smallint等：方法的参数类型需要修改为对应的类型。"
			// Sent as text, so a phone stored with leading zeros keeps them in the comparison.
			newparam_Phone.MySqlDbType= MySqlDbType.String;
			#endregion
			cmd.Parameters.Add(newparam_Phone);
			#endregion
			// Stays empty when no phone matches.
			var found = new List<queueyyinfo>();
			#region "命令、适配器"
			// Execution errors reach the caller unlogged. Read and cast errors below are logged
			// and rethrown.
			MySqlDataReader reader = cmd.ExecuteReader();
			try {
				// One iteration per matching row; the reader stays open until the finally below.
				while(reader.Read()) {
					var record = new queueyyinfo();
					record.YYID = (string)GetValueByReaderFieldName(reader, "YYID", "string");
					record.YYNumber = (string)GetValueByReaderFieldName(reader, "YYNumber", "string");
					record.CreateTime = (DateTime)GetValueByReaderFieldName(reader, "CreateTime", "DateTime");
					record.TypeID = (string)GetValueByReaderFieldName(reader, "TypeID", "string");
					record.TimeID = (string)GetValueByReaderFieldName(reader, "TimeID", "string");
					record.YYStartTime = (DateTime)GetValueByReaderFieldName(reader, "YYStartTime", "DateTime");
					record.YYEndTime = (DateTime)GetValueByReaderFieldName(reader, "YYEndTime", "DateTime");
					record.IdCardNo = (string)GetValueByReaderFieldName(reader, "IdCardNo", "string");
					record.Phone = (string)GetValueByReaderFieldName(reader, "Phone", "string");
					record.Name = (string)GetValueByReaderFieldName(reader, "Name", "string");
					record.OpenID = (string)GetValueByReaderFieldName(reader, "OpenID", "string");
					record.UserId = (string)GetValueByReaderFieldName(reader, "UserId", "string");
					record.PushState = (byte)GetValueByReaderFieldName(reader, "PushState", "byte");
					record.Record = (byte)GetValueByReaderFieldName(reader, "Record", "byte");
					record.C1 = (string)GetValueByReaderFieldName(reader, "C1", "string");
					record.C2 = (string)GetValueByReaderFieldName(reader, "C2", "string");
					record.C3 = (string)GetValueByReaderFieldName(reader, "C3", "string");
					record.N1 = (decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
					record.N2 = (decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
					record.N3 = (decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
					record.T1 = (DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
					record.T2 = (DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
					record.T3 = (DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");
					record.TypeName = (string)GetValueByReaderFieldName(reader, "TypeName", "string");
					// Added only after all columns converted.
					found.Add(record);
				}
			} catch(Exception e) {
				// Logs, then the bare throw below hands the same exception on.
				LogHelper.Log.Error(e);
				throw;
			} finally {
				// Frees conn for the next command even when a cast failed.
				reader.Close();
			}
			#endregion
			// Phone is not required to be unique here, so several records can come back for one
			// number.
			return found;
		}


		/// <summary>
		/// Finds rows whose Name equals the argument exactly; a partial name matches nothing, since
		/// the query uses = and not LIKE.
		/// </summary>
		public override List<queueyyinfo> LoadqueueyyinfosByName(string input_Name) {
			#region "SQL 表名`queueyyinfo` 方法名: LoadqueueyyinfosByName"
			#region "(提示)列名  `Name`"
			#region "(提示)相同列名 `queueyyinfo`.`Name`"
			// @Name becomes ?Name after the Replace.
			var cmd = new MySqlCommand(@"SELECT 
				  `YYID`
				, `YYNumber`
				, `CreateTime`
				, `TypeID`
				, `TimeID`
				, `YYStartTime`
				, `YYEndTime`
				, `IdCardNo`
				, `Phone`
				, `Name`
				, `OpenID`
				, `UserId`
				, `PushState`
				, `Record`
				, `C1`
				, `C2`
				, `C3`
				, `N1`
				, `N2`
				, `N3`
				, `T1`
				, `T2`
				, `T3`
				, `TypeName`
				FROM `queueyyinfo` WHERE `Name`=@Name".Replace("@", "?"), conn, trans);
			#endregion
			#endregion
			#endregion
			#region "列设置"
			// Bound as Name to pair with the marker.
			var newparam_Name = new MySqlParameter("Name", input_Name);
			#region "如果mysql数据库是varchar，smallint等：方法的参数类型需要修改为对应的类型。"
			// Sent as text, compared under the column's collation.
			newparam_Name.MySqlDbType= MySqlDbType.String;
			#endregion
			cmd.Parameters.Add(newparam_Name);
			#endregion
			// Empty list when no name matches.
			var found = new List<queueyyinfo>();
			#region "命令、适配器"
			// Execution errors reach the caller unlogged. Read and cast errors below are logged
			// and rethrown.
			MySqlDataReader reader = cmd.ExecuteReader();
			try {
				// Same row-by-row mapping as the other lookups.
				while(reader.Read()) {
					var record = new queueyyinfo();
					record.YYID = (string)GetValueByReaderFieldName(reader, "YYID", "string");
					record.YYNumber = (string)GetValueByReaderFieldName(reader, "YYNumber", "string");
					record.CreateTime = (DateTime)GetValueByReaderFieldName(reader, "CreateTime", "DateTime");
					record.TypeID = (string)GetValueByReaderFieldName(reader, "TypeID", "string");
					record.TimeID = (string)GetValueByReaderFieldName(reader, "TimeID", "string");
					record.YYStartTime = (DateTime)GetValueByReaderFieldName(reader, "YYStartTime", "DateTime");
					record.YYEndTime = (DateTime)GetValueByReaderFieldName(reader, "YYEndTime", "DateTime");
					record.IdCardNo = (string)GetValueByReaderFieldName(reader, "IdCardNo", "string");
					record.Phone = (string)GetValueByReaderFieldName(reader, "Phone", "string");
					record.Name = (string)GetValueByReaderFieldName(reader, "Name", "string");
					record.OpenID = (string)GetValueByReaderFieldName(reader, "OpenID", "string");
					record.UserId = (string)GetValueByReaderFieldName(reader, "UserId", "string");
					record.PushState = (byte)GetValueByReaderFieldName(reader, "PushState", "byte");
					record.Record = (byte)GetValueByReaderFieldName(reader, "Record", "byte");
					record.C1 = (string)GetValueByReaderFieldName(reader, "C1", "string");
					record.C2 = (string)GetValueByReaderFieldName(reader, "C2", "string");
					record.C3 = (string)GetValueByReaderFieldName(reader, "C3", "string");
					record.N1 = (decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
					record.N2 = (decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
					record.N3 = (decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
					record.T1 = (DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
					record.T2 = (DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
					record.T3 = (DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");
					record.TypeName = (string)GetValueByReaderFieldName(reader, "TypeName", "string");
					// Only whole records are added.
					found.Add(record);
				}
			} catch(Exception e) {
				// Logged, then rethrown unchanged.
				LogHelper.Log.Error(e);
				throw;
			} finally {
				// Closed on every path out of the try.
				reader.Close();
			}
			#endregion
			// Names are not unique here, so one call can return many records.
			return found;
		}


		/// <summary>
		/// Finds rows whose OpenID equals the argument, the last of the six single-column lookups,
		/// built exactly like the others.
		/// </summary>
		public override List<queueyyinfo> LoadqueueyyinfosByOpenID(string input_OpenID) {
			#region "SQL 表名`queueyyinfo` 方法名: LoadqueueyyinfosByOpenID"
			#region "(提示)列名  `OpenID`"
			#region "(提示)相同列名 `queueyyinfo`.`OpenID`"
			// @OpenID becomes ?OpenID after the Replace.
			var cmd = new MySqlCommand(@"SELECT 
				  `YYID`
				, `YYNumber`
				, `CreateTime`
				, `TypeID`
				, `TimeID`
				, `YYStartTime`
				, `YYEndTime`
				, `IdCardNo`
				, `Phone`
				, `Name`
				, `OpenID`
				, `UserId`
				, `PushState`
				, `Record`
				, `C1`
				, `C2`
				, `C3`
				, `N1`
				, `N2`
				, `N3`
				, `T1`
				, `T2`
				, `T3`
				, `TypeName`
				FROM `queueyyinfo` WHERE `OpenID`=@OpenID".Replace("@", "?"), conn, trans);
			#endregion
			#endregion
			#endregion
			#region "列设置"
			// Bound as OpenID, the marker name without its prefix.
			var newparam_OpenID = new MySqlParameter("OpenID", input_OpenID);
			#region "如果mysql数据库是varchar，smallint等：方法的参数类型需要修改为对应的类型。"
			// Sent as text, so the OpenID is compared character by character under the column's
			// collation.
			newparam_OpenID.MySqlDbType= MySqlDbType.String;
			#endregion
			cmd.Parameters.Add(newparam_OpenID);
			#endregion
			// Returned empty when no row carries this OpenID.
			var found = new List<queueyyinfo>();
			#region "命令、适配器"
			// Execution errors reach the caller unlogged. Read and cast errors below are logged
			// and rethrown.
			MySqlDataReader reader = cmd.ExecuteReader();
			try {
				// One record per matching row, read until Read returns false.
				while(reader.Read()) {
					var record = new queueyyinfo();
					record.YYID = (string)GetValueByReaderFieldName(reader, "YYID", "string");
					record.YYNumber = (string)GetValueByReaderFieldName(reader, "YYNumber", "string");
					record.CreateTime = (DateTime)GetValueByReaderFieldName(reader, "CreateTime", "DateTime");
					record.TypeID = (string)GetValueByReaderFieldName(reader, "TypeID", "string");
					record.TimeID = (string)GetValueByReaderFieldName(reader, "TimeID", "string");
					record.YYStartTime = (DateTime)GetValueByReaderFieldName(reader, "YYStartTime", "DateTime");
					record.YYEndTime = (DateTime)GetValueByReaderFieldName(reader, "YYEndTime", "DateTime");
					record.IdCardNo = (string)GetValueByReaderFieldName(reader, "IdCardNo", "string");
					record.Phone = (string)GetValueByReaderFieldName(reader, "Phone", "string");
					record.Name = (string)GetValueByReaderFieldName(reader, "Name", "string");
					record.OpenID = (string)GetValueByReaderFieldName(reader, "OpenID", "string");
					record.UserId = (string)GetValueByReaderFieldName(reader, "UserId", "string");
					record.PushState = (byte)GetValueByReaderFieldName(reader, "PushState", "byte");
					record.Record = (byte)GetValueByReaderFieldName(reader, "Record", "byte");
					record.C1 = (string)GetValueByReaderFieldName(reader, "C1", "string");
					record.C2 = (string)GetValueByReaderFieldName(reader, "C2", "string");
					record.C3 = (string)GetValueByReaderFieldName(reader, "C3", "string");
					record.N1 = (decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
					record.N2 = (decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
					record.N3 = (decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
					record.T1 = (DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
					record.T2 = (DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
					record.T3 = (DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");
					record.TypeName = (string)GetValueByReaderFieldName(reader, "TypeName", "string");
					// Added only after all 24 columns converted.
					found.Add(record);
				}
			} catch(Exception e) {
				// Logged, then passed on to the caller by the bare throw.
				LogHelper.Log.Error(e);
				throw;
			} finally {
				// Releases conn for the next command; conn and trans stay open.
				reader.Close();
			}
			#endregion
			// Nothing here makes OpenID unique, so several records can share one value.
			return found;
		}

	}
}
