/*
 * Loads rows of the queuerecordhis_bak table that match one column exactly: YYNumber, CheckTime,
 * IsFinish or FinishTime. Each row becomes a queuerecordhis_bak object. Every method follows the
 * same path: it builds a SELECT that names all 41 columns, turns @ markers into ? markers, binds
 * one typed parameter and runs the command on the class's shared conn and trans. It then copies
 * each row field by field through GetValueByReaderFieldName and closes the reader in a finally
 * block. The methods share no state besides conn and trans, and none calls another. Because each
 * closes its reader before returning, they can run one after another on the same connection.
 */
using System;
using System.Collections.Generic;

using MySql;
using MySql.Data;
using MySql.Data.MySqlClient;

using NLog;

namespace Queue.Helper
{
    public partial class MySqlObjectProxy : ObjectProxy
    {

        /// <summary>
        /// 通用查询方法.
        /// </summary>
        public override List<queuerecordhis_bak> Loadqueuerecordhis_baksByYYNumber(string input_YYNumber)
        {
            // The query filters by exact equality on YYNumber. Replace turns every @ in the SQL
            // text into ?, the parameter marker bound below, so any literal @ later added to this
            // text would be converted as well.
            MySqlCommand select = new MySqlCommand((
				@"SELECT 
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
				FROM `queuerecordhis_bak` WHERE `YYNumber`=@YYNumber").Replace("@", "?"), conn,trans);
			// The parameter name has no prefix and must match the ?YYNumber marker left after the
			// Replace. Renaming only one side leaves the marker without a value.
			MySqlParameter para_YYNumber = new MySqlParameter("YYNumber", input_YYNumber);
			// Typing the parameter as a string sends the value as text for the comparison with
			// YYNumber.
			para_YYNumber.MySqlDbType = MySqlDbType.String;
			select.Parameters.Add(para_YYNumber);
			List<queuerecordhis_bak> ret = new List<queuerecordhis_bak>();
			// ExecuteReader runs before the try, so an error while executing the query goes
			// straight to the caller and is not logged by the catch below.
			MySqlDataReader r=select.ExecuteReader();
    
			// Any error while reading is logged and rethrown to the caller, so no partial list is
			// returned.
			try {    
				// Each Read moves to the next matching row. There is no ORDER BY, so the list
				// keeps whatever row order the server returns.
				while (r.Read()) {
					// A new object for each row keeps the returned items from sharing any fields.
					queuerecordhis_bak q = new queuerecordhis_bak();
					// Each field is fetched by passing its column name and a type tag to
					// GetValueByReaderFieldName, and the result is unboxed by the cast. Unboxing
					// succeeds only when the object's runtime type is exactly the cast type, so
					// the tag and the cast on each line must stay in step with what the helper
					// returns.
					q.ID = (string)GetValueByReaderFieldName(r, "ID", "string");
					q.Queue = (string)GetValueByReaderFieldName(r, "Queue", "string");
					q.WinID = (string)GetValueByReaderFieldName(r, "WinID", "string");
					q.WinName = (string)GetValueByReaderFieldName(r, "WinName", "string");
					q.UserID = (string)GetValueByReaderFieldName(r, "UserID", "string");
					q.UserName = (string)GetValueByReaderFieldName(r, "UserName", "string");
					q.TypeID = (string)GetValueByReaderFieldName(r, "TypeID", "string");
					q.TypeName = (string)GetValueByReaderFieldName(r, "TypeName", "string");
					q.CreateTime = (DateTime)GetValueByReaderFieldName(r, "CreateTime", "DateTime");
					q.StartTime = (DateTime)GetValueByReaderFieldName(r, "StartTime", "DateTime");
					q.EndTime = (DateTime)GetValueByReaderFieldName(r, "EndTime", "DateTime");
					q.WaitTime = (int)GetValueByReaderFieldName(r, "WaitTime", "int");
					q.ProcessTime = (int)GetValueByReaderFieldName(r, "ProcessTime", "int");
					q.CustomID = (string)GetValueByReaderFieldName(r, "CustomID", "string");
					q.CustomIDCard = (string)GetValueByReaderFieldName(r, "CustomIDCard", "string");
					q.CustomName = (string)GetValueByReaderFieldName(r, "CustomName", "string");
					q.CustomPhone = (string)GetValueByReaderFieldName(r, "CustomPhone", "string");
					// The flag columns are read as byte, the same type the IsFinish query binds
					// its filter value with.
					q.IsProcessed = (byte)GetValueByReaderFieldName(r, "IsProcessed", "byte");
					q.IsAdd = (byte)GetValueByReaderFieldName(r, "IsAdd", "byte");
					q.IsCall = (byte)GetValueByReaderFieldName(r, "IsCall", "byte");
					q.CallTime = (DateTime)GetValueByReaderFieldName(r, "CallTime", "DateTime");
					q.IsYY = (byte)GetValueByReaderFieldName(r, "IsYY", "byte");
					q.YYNumber = (string)GetValueByReaderFieldName(r, "YYNumber", "string");
					q.CheckTime = (DateTime)GetValueByReaderFieldName(r, "CheckTime", "DateTime");
					q.IsFinish = (byte)GetValueByReaderFieldName(r, "IsFinish", "byte");
					q.FinishTime = (DateTime)GetValueByReaderFieldName(r, "FinishTime", "DateTime");
					q.Evaluation = (string)GetValueByReaderFieldName(r, "Evaluation", "string");
					q.EvaluationTime = (DateTime)GetValueByReaderFieldName(r, "EvaluationTime", "DateTime");
					q.Sorce = (int)GetValueByReaderFieldName(r, "Sorce", "int");
					q.QueueLevel = (int)GetValueByReaderFieldName(r, "QueueLevel", "int");
					q.Remark = (string)GetValueByReaderFieldName(r, "Remark", "string");
					q.C1 = (string)GetValueByReaderFieldName(r, "C1", "string");
					q.C2 = (string)GetValueByReaderFieldName(r, "C2", "string");
					q.C3 = (string)GetValueByReaderFieldName(r, "C3", "string");
					// N1 to N3 are cast to decimal and T1 to T3 to DateTime. A new column needs an
					// entry in the SELECT list and one line here with a matching tag and cast, in
					// all four methods.
					q.N1 = (decimal)GetValueByReaderFieldName(r, "N1", "decimal");
					q.N2 = (decimal)GetValueByReaderFieldName(r, "N2", "decimal");
					q.N3 = (decimal)GetValueByReaderFieldName(r, "N3", "decimal");
					q.T1 = (DateTime)GetValueByReaderFieldName(r, "T1", "DateTime");
					q.T2 = (DateTime)GetValueByReaderFieldName(r, "T2", "DateTime");
					q.T3 = (DateTime)GetValueByReaderFieldName(r, "T3", "DateTime");
					q.OpenId = (string)GetValueByReaderFieldName(r, "OpenId", "string");
					// An object is added only after all 41 fields are set. An exception partway
					// through a row leaves that object out and ends the loop.
					ret.Add(q);
				}
			}
			catch (Exception ex) {
				// The exception is logged and rethrown, so the caller never receives a partial
				// result.
				LogHelper.Log.Error(ex);
				// throw without an operand rethrows the same exception and keeps its original
				// stack trace.
				throw;
			}
			finally
			{
				// Closing in finally runs after success and after an error. The MySQL connector
				// allows only one open reader per connection, so the shared conn is free again for
				// the next command.
				r.Close();
			}
			// The list is never null. It is empty when no row matches.
			return ret;
		}

        /// <summary>
        /// 通用查询方法.
        /// </summary>
        public override List<queuerecordhis_bak> Loadqueuerecordhis_baksByCheckTime(DateTime input_CheckTime)
        {
            // The column list is the same as in the YYNumber query, and only the WHERE clause
            // differs. CheckTime is matched by equality, not by range, so a time that differs by
            // even a second matches no row.
            MySqlCommand select = new MySqlCommand((
				@"SELECT 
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
				FROM `queuerecordhis_bak` WHERE `CheckTime`=@CheckTime").Replace("@", "?"), conn,trans);
			MySqlParameter para_CheckTime = new MySqlParameter("CheckTime", input_CheckTime);
			// Binding the value as DateTime makes the comparison on date-time values rather than
			// on text.
			para_CheckTime.MySqlDbType = MySqlDbType.DateTime;
			select.Parameters.Add(para_CheckTime);
			List<queuerecordhis_bak> ret = new List<queuerecordhis_bak>();
			// As in the YYNumber query, an error raised while executing the query is not logged by
			// the catch below.
			MySqlDataReader r=select.ExecuteReader();
    
			// A read error is logged and rethrown, so no partial list is returned.
			try {    
				// The row mapping below matches the YYNumber query line for line, so a change to
				// any column has to be made in all four methods.
				while (r.Read()) {
					queuerecordhis_bak q = new queuerecordhis_bak();
					q.ID = (string)GetValueByReaderFieldName(r, "ID", "string");
					q.Queue = (string)GetValueByReaderFieldName(r, "Queue", "string");
					q.WinID = (string)GetValueByReaderFieldName(r, "WinID", "string");
					q.WinName = (string)GetValueByReaderFieldName(r, "WinName", "string");
					q.UserID = (string)GetValueByReaderFieldName(r, "UserID", "string");
					q.UserName = (string)GetValueByReaderFieldName(r, "UserName", "string");
					q.TypeID = (string)GetValueByReaderFieldName(r, "TypeID", "string");
					q.TypeName = (string)GetValueByReaderFieldName(r, "TypeName", "string");
					q.CreateTime = (DateTime)GetValueByReaderFieldName(r, "CreateTime", "DateTime");
					q.StartTime = (DateTime)GetValueByReaderFieldName(r, "StartTime", "DateTime");
					q.EndTime = (DateTime)GetValueByReaderFieldName(r, "EndTime", "DateTime");
					q.WaitTime = (int)GetValueByReaderFieldName(r, "WaitTime", "int");
					q.ProcessTime = (int)GetValueByReaderFieldName(r, "ProcessTime", "int");
					q.CustomID = (string)GetValueByReaderFieldName(r, "CustomID", "string");
					q.CustomIDCard = (string)GetValueByReaderFieldName(r, "CustomIDCard", "string");
					q.CustomName = (string)GetValueByReaderFieldName(r, "CustomName", "string");
					q.CustomPhone = (string)GetValueByReaderFieldName(r, "CustomPhone", "string");
					q.IsProcessed = (byte)GetValueByReaderFieldName(r, "IsProcessed", "byte");
					q.IsAdd = (byte)GetValueByReaderFieldName(r, "IsAdd", "byte");
					q.IsCall = (byte)GetValueByReaderFieldName(r, "IsCall", "byte");
					q.CallTime = (DateTime)GetValueByReaderFieldName(r, "CallTime", "DateTime");
					q.IsYY = (byte)GetValueByReaderFieldName(r, "IsYY", "byte");
					q.YYNumber = (string)GetValueByReaderFieldName(r, "YYNumber", "string");
					q.CheckTime = (DateTime)GetValueByReaderFieldName(r, "CheckTime", "DateTime");
					q.IsFinish = (byte)GetValueByReaderFieldName(r, "IsFinish", "byte");
					q.FinishTime = (DateTime)GetValueByReaderFieldName(r, "FinishTime", "DateTime");
					q.Evaluation = (string)GetValueByReaderFieldName(r, "Evaluation", "string");
					q.EvaluationTime = (DateTime)GetValueByReaderFieldName(r, "EvaluationTime", "DateTime");
					q.Sorce = (int)GetValueByReaderFieldName(r, "Sorce", "int");
					q.QueueLevel = (int)GetValueByReaderFieldName(r, "QueueLevel", "int");
					q.Remark = (string)GetValueByReaderFieldName(r, "Remark", "string");
					q.C1 = (string)GetValueByReaderFieldName(r, "C1", "string");
					q.C2 = (string)GetValueByReaderFieldName(r, "C2", "string");
					q.C3 = (string)GetValueByReaderFieldName(r, "C3", "string");
					q.N1 = (decimal)GetValueByReaderFieldName(r, "N1", "decimal");
					q.N2 = (decimal)GetValueByReaderFieldName(r, "N2", "decimal");
					q.N3 = (decimal)GetValueByReaderFieldName(r, "N3", "decimal");
					q.T1 = (DateTime)GetValueByReaderFieldName(r, "T1", "DateTime");
					q.T2 = (DateTime)GetValueByReaderFieldName(r, "T2", "DateTime");
					q.T3 = (DateTime)GetValueByReaderFieldName(r, "T3", "DateTime");
					q.OpenId = (string)GetValueByReaderFieldName(r, "OpenId", "string");
					ret.Add(q);
				}
			}
			catch (Exception ex) {
				// The full exception is logged before it is rethrown unchanged.
				LogHelper.Log.Error(ex);
				throw;
			}
			finally
			{
				// Closing here frees the shared connection whether the loop ended normally or by
				// an exception.
				r.Close();
			}
			// The list is empty, not null, when no row has this CheckTime.
			return ret;
		}

        /// <summary>
        /// 通用查询方法.
        /// </summary>
        public override List<queuerecordhis_bak> Loadqueuerecordhis_baksByIsFinish(byte input_IsFinish)
        {
            // IsFinish is compared for equality with the byte passed in. The rest of the statement
            // is the same as in the other queries.
            MySqlCommand select = new MySqlCommand((
				@"SELECT 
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
				FROM `queuerecordhis_bak` WHERE `IsFinish`=@IsFinish").Replace("@", "?"), conn,trans);
			MySqlParameter para_IsFinish = new MySqlParameter("IsFinish", input_IsFinish);
			// The byte is bound as MySqlDbType.Bit. For example, passing 1 selects rows whose
			// IsFinish equals 1, and passing 0 selects rows whose IsFinish equals 0.
			para_IsFinish.MySqlDbType = MySqlDbType.Bit;
			select.Parameters.Add(para_IsFinish);
			List<queuerecordhis_bak> ret = new List<queuerecordhis_bak>();
			// As in the other queries, a failure while executing the query propagates before the
			// try is reached.
			MySqlDataReader r=select.ExecuteReader();
    
			// A read error is logged and rethrown, so no partial list is returned.
			try {    
				// Every row that matches the flag is read in full. There is no LIMIT, so the whole
				// result set is held in memory.
				while (r.Read()) {
					queuerecordhis_bak q = new queuerecordhis_bak();
					q.ID = (string)GetValueByReaderFieldName(r, "ID", "string");
					q.Queue = (string)GetValueByReaderFieldName(r, "Queue", "string");
					q.WinID = (string)GetValueByReaderFieldName(r, "WinID", "string");
					q.WinName = (string)GetValueByReaderFieldName(r, "WinName", "string");
					q.UserID = (string)GetValueByReaderFieldName(r, "UserID", "string");
					q.UserName = (string)GetValueByReaderFieldName(r, "UserName", "string");
					q.TypeID = (string)GetValueByReaderFieldName(r, "TypeID", "string");
					q.TypeName = (string)GetValueByReaderFieldName(r, "TypeName", "string");
					q.CreateTime = (DateTime)GetValueByReaderFieldName(r, "CreateTime", "DateTime");
					q.StartTime = (DateTime)GetValueByReaderFieldName(r, "StartTime", "DateTime");
					q.EndTime = (DateTime)GetValueByReaderFieldName(r, "EndTime", "DateTime");
					q.WaitTime = (int)GetValueByReaderFieldName(r, "WaitTime", "int");
					q.ProcessTime = (int)GetValueByReaderFieldName(r, "ProcessTime", "int");
					q.CustomID = (string)GetValueByReaderFieldName(r, "CustomID", "string");
					q.CustomIDCard = (string)GetValueByReaderFieldName(r, "CustomIDCard", "string");
					q.CustomName = (string)GetValueByReaderFieldName(r, "CustomName", "string");
					q.CustomPhone = (string)GetValueByReaderFieldName(r, "CustomPhone", "string");
					q.IsProcessed = (byte)GetValueByReaderFieldName(r, "IsProcessed", "byte");
					q.IsAdd = (byte)GetValueByReaderFieldName(r, "IsAdd", "byte");
					q.IsCall = (byte)GetValueByReaderFieldName(r, "IsCall", "byte");
					q.CallTime = (DateTime)GetValueByReaderFieldName(r, "CallTime", "DateTime");
					q.IsYY = (byte)GetValueByReaderFieldName(r, "IsYY", "byte");
					q.YYNumber = (string)GetValueByReaderFieldName(r, "YYNumber", "string");
					q.CheckTime = (DateTime)GetValueByReaderFieldName(r, "CheckTime", "DateTime");
					// IsFinish is read back with the byte tag, matching the type used for the
					// filter parameter.
					q.IsFinish = (byte)GetValueByReaderFieldName(r, "IsFinish", "byte");
					q.FinishTime = (DateTime)GetValueByReaderFieldName(r, "FinishTime", "DateTime");
					q.Evaluation = (string)GetValueByReaderFieldName(r, "Evaluation", "string");
					q.EvaluationTime = (DateTime)GetValueByReaderFieldName(r, "EvaluationTime", "DateTime");
					q.Sorce = (int)GetValueByReaderFieldName(r, "Sorce", "int");
					q.QueueLevel = (int)GetValueByReaderFieldName(r, "QueueLevel", "int");
					q.Remark = (string)GetValueByReaderFieldName(r, "Remark", "string");
					q.C1 = (string)GetValueByReaderFieldName(r, "C1", "string");
					q.C2 = (string)GetValueByReaderFieldName(r, "C2", "string");
					q.C3 = (string)GetValueByReaderFieldName(r, "C3", "string");
					q.N1 = (decimal)GetValueByReaderFieldName(r, "N1", "decimal");
					q.N2 = (decimal)GetValueByReaderFieldName(r, "N2", "decimal");
					q.N3 = (decimal)GetValueByReaderFieldName(r, "N3", "decimal");
					q.T1 = (DateTime)GetValueByReaderFieldName(r, "T1", "DateTime");
					q.T2 = (DateTime)GetValueByReaderFieldName(r, "T2", "DateTime");
					q.T3 = (DateTime)GetValueByReaderFieldName(r, "T3", "DateTime");
					q.OpenId = (string)GetValueByReaderFieldName(r, "OpenId", "string");
					ret.Add(q);
				}
			}
			catch (Exception ex) {
				// The error is logged and then rethrown, so the caller sees the exception rather
				// than a list.
				LogHelper.Log.Error(ex);
				throw;
			}
			finally
			{
				// Closing the reader here lets the next command run on the shared connection.
				r.Close();
			}
			// An empty list means no row carries the requested IsFinish value.
			return ret;
		}

        /// <summary>
        /// 通用查询方法.
        /// </summary>
        public override List<queuerecordhis_bak> Loadqueuerecordhis_baksByFinishTime(DateTime input_FinishTime)
        {
            // FinishTime is matched by exact equality, so the caller must pass the stored value
            // exactly. A time a second off returns an empty list.
            MySqlCommand select = new MySqlCommand((
				@"SELECT 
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
				FROM `queuerecordhis_bak` WHERE `FinishTime`=@FinishTime").Replace("@", "?"), conn,trans);
			MySqlParameter para_FinishTime = new MySqlParameter("FinishTime", input_FinishTime);
			// DateTime typing makes the server compare date-time values, as in the CheckTime
			// query.
			para_FinishTime.MySqlDbType = MySqlDbType.DateTime;
			select.Parameters.Add(para_FinishTime);
			List<queuerecordhis_bak> ret = new List<queuerecordhis_bak>();
			// The reader opens on the shared conn inside trans, so it sees that transaction's
			// uncommitted changes.
			MySqlDataReader r=select.ExecuteReader();
    
			// A read error is logged and rethrown, so no partial list is returned.
			try {    
				// Each matching row is mapped the same way as in the three queries above.
				while (r.Read()) {
					queuerecordhis_bak q = new queuerecordhis_bak();
					q.ID = (string)GetValueByReaderFieldName(r, "ID", "string");
					q.Queue = (string)GetValueByReaderFieldName(r, "Queue", "string");
					q.WinID = (string)GetValueByReaderFieldName(r, "WinID", "string");
					q.WinName = (string)GetValueByReaderFieldName(r, "WinName", "string");
					q.UserID = (string)GetValueByReaderFieldName(r, "UserID", "string");
					q.UserName = (string)GetValueByReaderFieldName(r, "UserName", "string");
					q.TypeID = (string)GetValueByReaderFieldName(r, "TypeID", "string");
					q.TypeName = (string)GetValueByReaderFieldName(r, "TypeName", "string");
					q.CreateTime = (DateTime)GetValueByReaderFieldName(r, "CreateTime", "DateTime");
					q.StartTime = (DateTime)GetValueByReaderFieldName(r, "StartTime", "DateTime");
					q.EndTime = (DateTime)GetValueByReaderFieldName(r, "EndTime", "DateTime");
					q.WaitTime = (int)GetValueByReaderFieldName(r, "WaitTime", "int");
					q.ProcessTime = (int)GetValueByReaderFieldName(r, "ProcessTime", "int");
					q.CustomID = (string)GetValueByReaderFieldName(r, "CustomID", "string");
					q.CustomIDCard = (string)GetValueByReaderFieldName(r, "CustomIDCard", "string");
					q.CustomName = (string)GetValueByReaderFieldName(r, "CustomName", "string");
					q.CustomPhone = (string)GetValueByReaderFieldName(r, "CustomPhone", "string");
					q.IsProcessed = (byte)GetValueByReaderFieldName(r, "IsProcessed", "byte");
					q.IsAdd = (byte)GetValueByReaderFieldName(r, "IsAdd", "byte");
					q.IsCall = (byte)GetValueByReaderFieldName(r, "IsCall", "byte");
					q.CallTime = (DateTime)GetValueByReaderFieldName(r, "CallTime", "DateTime");
					q.IsYY = (byte)GetValueByReaderFieldName(r, "IsYY", "byte");
					q.YYNumber = (string)GetValueByReaderFieldName(r, "YYNumber", "string");
					q.CheckTime = (DateTime)GetValueByReaderFieldName(r, "CheckTime", "DateTime");
					q.IsFinish = (byte)GetValueByReaderFieldName(r, "IsFinish", "byte");
					// FinishTime is read back with the same DateTime tag and cast used for the
					// other time columns.
					q.FinishTime = (DateTime)GetValueByReaderFieldName(r, "FinishTime", "DateTime");
					q.Evaluation = (string)GetValueByReaderFieldName(r, "Evaluation", "string");
					q.EvaluationTime = (DateTime)GetValueByReaderFieldName(r, "EvaluationTime", "DateTime");
					q.Sorce = (int)GetValueByReaderFieldName(r, "Sorce", "int");
					q.QueueLevel = (int)GetValueByReaderFieldName(r, "QueueLevel", "int");
					q.Remark = (string)GetValueByReaderFieldName(r, "Remark", "string");
					q.C1 = (string)GetValueByReaderFieldName(r, "C1", "string");
					q.C2 = (string)GetValueByReaderFieldName(r, "C2", "string");
					q.C3 = (string)GetValueByReaderFieldName(r, "C3", "string");
					q.N1 = (decimal)GetValueByReaderFieldName(r, "N1", "decimal");
					q.N2 = (decimal)GetValueByReaderFieldName(r, "N2", "decimal");
					q.N3 = (decimal)GetValueByReaderFieldName(r, "N3", "decimal");
					q.T1 = (DateTime)GetValueByReaderFieldName(r, "T1", "DateTime");
					q.T2 = (DateTime)GetValueByReaderFieldName(r, "T2", "DateTime");
					q.T3 = (DateTime)GetValueByReaderFieldName(r, "T3", "DateTime");
					q.OpenId = (string)GetValueByReaderFieldName(r, "OpenId", "string");
					ret.Add(q);
				}
			}
			catch (Exception ex) {
				// This is the same log-and-rethrow handling as in the other three methods.
				LogHelper.Log.Error(ex);
				throw;
			}
			finally
			{
				// The finally block closes the reader even when a cast in the loop throws.
				r.Close();
			}
			// The caller gets a new list on each call, and it is empty when nothing matches.
			return ret;
		}
    }
}
