/*
 * Loads queueservertype rows from MySQL whose N1, N2 or N3 column equals a given decimal, with one
 * method for each column. Each method builds the same 49-column SELECT with a single equality
 * filter and binds its argument as a Decimal parameter. It runs the command on the class's shared
 * conn and trans, then copies each row field by field into a new queueservertype through
 * GetValueByReaderFieldName. Rows collect in the order the server returns them, which no ORDER BY
 * fixes, and no match gives an empty list. Errors while reading are logged and rethrown, and the
 * reader is closed on every path.
 */
using System;
using System.Collections.Generic;

namespace Queue.Helper
{
	public partial class MySqlObjectProxy:ObjectProxy
	{
		/// <summary>
		/// 按照N1查询代码库
		/// </summary>
        /// <returns>返回记录结果集</returns>
        public override System.Collections.Generic.List<queueservertype> LoadqueueservertypesByN1(decimal input_N1)
        {
            // Every column is named explicitly, and every one is read back by name in the loop
            // below. Adding or dropping a field therefore means changing both this list and the
            // matching assignment. The @N1 marker is rewritten by the Replace on the next line.
            var sql = @"SELECT 
				  `TypeID`
				, `GroupID`
				, `GroupName`
				, `TypeCode`
				, `TypeName`
				, `CallPrev`
				, `CallNumS`
				, `CallNumE`
				, `YYType`
				, `YYPrev`
				, `YYNumS`
				, `YYNumE`
				, `PlayerID`
				, `ProcessTimeout`
				, `NextTypeID`
				, `TypeLevel`
				, `TakeTicketTime`
				, `MonMorningCount`
				, `MonAfternoonCount`
				, `TueMorningCount`
				, `TueAfternoonCount`
				, `WedMorningCount`
				, `WedAfternoonCount`
				, `ThuMorningCount`
				, `ThuAfternoonCount`
				, `FriMorningCount`
				, `FriAfternoonCount`
				, `SatMorningCount`
				, `SatAfternoonCount`
				, `SunMorningCount`
				, `SunAfternoonCount`
				, `IsPassword`
				, `IsID`
				, `IsIC`
				, `IsCard`
				, `IsTerminated`
				, `AllowCallCount`
				, `RecallCount`
				, `Remark`
				, `PrintConfigId`
				, `C1`
				, `C2`
				, `C3`
				, `N1`
				, `N2`
				, `N3`
				, `T1`
				, `T2`
				, `T3`
				FROM `queueservertype` WHERE `N1`=@N1";
            // Replace turns every @ in the whole text into ?, which is also a parameter marker for
            // this connector, so the filter becomes `N1`=?N1. Any literal @ later added to this
            // SQL would be rewritten as well. The command runs on the class's conn and trans, so
            // it sees rows already changed inside that same transaction.
            var cmd = new MySql.Data.MySqlClient.MySqlCommand(sql.Replace("@", "?"), conn, trans);
            // Named N1 so it binds to the ?N1 marker in the rewritten text.
            var param1 = new MySql.Data.MySqlClient.MySqlParameter("N1", input_N1);
            // Typing the value as Decimal keeps the match numeric: an argument of 5 matches a
            // stored 5.00 but not a stored 5.01.
            param1.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Decimal;
            cmd.Parameters.Add(param1);
            // Built before the reader opens, so rows are collected into it as they are read.
            var reslist = new List<queueservertype>();
			// ExecuteReader sits outside the try. If the query itself fails, the error propagates
			// without being logged, and there is no reader yet to close.
			var reader = cmd.ExecuteReader();
			try {
				while(reader.Read())
				{
					// A new object is made for each row. Reusing one instance would leave every
					// list entry pointing at the same object, holding the last row's values.
					var t = new queueservertype();
                    // Each cast unboxes the object that GetValueByReaderFieldName returns, so its
                    // runtime type must be exactly the target type. For example, a boxed long
                    // reaching an (int) cast throws InvalidCastException, which ends up in the
                    // catch below.
                    t.TypeID = (string)GetValueByReaderFieldName(reader, "TypeID", "string");
					t.GroupID = (string)GetValueByReaderFieldName(reader, "GroupID", "string");
					t.GroupName = (string)GetValueByReaderFieldName(reader, "GroupName", "string");
					t.TypeCode = (string)GetValueByReaderFieldName(reader, "TypeCode", "string");
					t.TypeName = (string)GetValueByReaderFieldName(reader, "TypeName", "string");
					t.CallPrev = (string)GetValueByReaderFieldName(reader, "CallPrev", "string");
					t.CallNumS = (string)GetValueByReaderFieldName(reader, "CallNumS", "string");
					t.CallNumE = (string)GetValueByReaderFieldName(reader, "CallNumE", "string");
					t.YYType = (string)GetValueByReaderFieldName(reader, "YYType", "string");
					t.YYPrev = (string)GetValueByReaderFieldName(reader, "YYPrev", "string");
					t.YYNumS = (string)GetValueByReaderFieldName(reader, "YYNumS", "string");
					t.YYNumE = (string)GetValueByReaderFieldName(reader, "YYNumE", "string");
					t.PlayerID = (string)GetValueByReaderFieldName(reader, "PlayerID", "string");
					t.ProcessTimeout = (int)GetValueByReaderFieldName(reader, "ProcessTimeout", "int");
					t.NextTypeID = (string)GetValueByReaderFieldName(reader, "NextTypeID", "string");
					t.TypeLevel = (int)GetValueByReaderFieldName(reader, "TypeLevel", "int");
					t.TakeTicketTime = (string)GetValueByReaderFieldName(reader, "TakeTicketTime", "string");
					t.MonMorningCount = (int)GetValueByReaderFieldName(reader, "MonMorningCount", "int");
					t.MonAfternoonCount = (int)GetValueByReaderFieldName(reader, "MonAfternoonCount", "int");
					t.TueMorningCount = (int)GetValueByReaderFieldName(reader, "TueMorningCount", "int");
					t.TueAfternoonCount = (int)GetValueByReaderFieldName(reader, "TueAfternoonCount", "int");
					t.WedMorningCount = (int)GetValueByReaderFieldName(reader, "WedMorningCount", "int");
					t.WedAfternoonCount = (int)GetValueByReaderFieldName(reader, "WedAfternoonCount", "int");
					t.ThuMorningCount = (int)GetValueByReaderFieldName(reader, "ThuMorningCount", "int");
					t.ThuAfternoonCount = (int)GetValueByReaderFieldName(reader, "ThuAfternoonCount", "int");
					t.FriMorningCount = (int)GetValueByReaderFieldName(reader, "FriMorningCount", "int");
					t.FriAfternoonCount = (int)GetValueByReaderFieldName(reader, "FriAfternoonCount", "int");
					t.SatMorningCount = (int)GetValueByReaderFieldName(reader, "SatMorningCount", "int");
					t.SatAfternoonCount = (int)GetValueByReaderFieldName(reader, "SatAfternoonCount", "int");
					t.SunMorningCount = (int)GetValueByReaderFieldName(reader, "SunMorningCount", "int");
					t.SunAfternoonCount = (int)GetValueByReaderFieldName(reader, "SunAfternoonCount", "int");
					// The Is* flags are stored as byte rather than bool, so callers must compare
					// them as numbers.
					t.IsPassword = (byte)GetValueByReaderFieldName(reader, "IsPassword", "byte");
					t.IsID = (byte)GetValueByReaderFieldName(reader, "IsID", "byte");
					t.IsIC = (byte)GetValueByReaderFieldName(reader, "IsIC", "byte");
					t.IsCard = (byte)GetValueByReaderFieldName(reader, "IsCard", "byte");
					t.IsTerminated = (byte)GetValueByReaderFieldName(reader, "IsTerminated", "byte");
					t.AllowCallCount = (int)GetValueByReaderFieldName(reader, "AllowCallCount", "int");
					t.RecallCount = (int)GetValueByReaderFieldName(reader, "RecallCount", "int");
					t.Remark = (string)GetValueByReaderFieldName(reader, "Remark", "string");
					t.PrintConfigId = (string)GetValueByReaderFieldName(reader, "PrintConfigId", "string");
					t.C1 = (string)GetValueByReaderFieldName(reader, "C1", "string");
					t.C2 = (string)GetValueByReaderFieldName(reader, "C2", "string");
					t.C3 = (string)GetValueByReaderFieldName(reader, "C3", "string");
					// N1 is read back as well, so every object in this result holds a value
					// numerically equal to input_N1.
					t.N1 = (decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
					t.N2 = (decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
					t.N3 = (decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
					t.T1 = (DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
					t.T2 = (DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
					t.T3 = (DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");
					// A row is added only after all 49 fields are set, so a row that fails part
					// way never enters the list. Any exception also abandons the whole list.
					reslist.Add(t);
				}
			}
			catch (Exception ex) {
				// Logged here because the bare throw on the next line passes the exception on
				// unchanged, with its original stack trace.
				LogHelper.Log.Error(ex);
				throw;
			}
			finally {
				// MySQL allows only one open reader per connection, so the reader must be closed
				// before the next command on conn can run. Putting the Close in finally makes sure
				// this also happens when a cast or read throws.
				reader.Close();
			}
			// Returned only after the reader is closed. The result is never null: with no matching
			// row it is an empty list.
			return reslist;
            
		}
		/// <summary>
		/// 按照N2查询代码库
		/// </summary>
        /// <returns>返回记录结果集</returns>
        public override System.Collections.Generic.List<queueservertype> LoadqueueservertypesByN2(decimal input_N2)
        {
            // Uses the same column list and field mapping as LoadqueueservertypesByN1; only the
            // filter column differs. All three queries must be changed together when the table
            // changes.
            var sql = @"SELECT 
				  `TypeID`
				, `GroupID`
				, `GroupName`
				, `TypeCode`
				, `TypeName`
				, `CallPrev`
				, `CallNumS`
				, `CallNumE`
				, `YYType`
				, `YYPrev`
				, `YYNumS`
				, `YYNumE`
				, `PlayerID`
				, `ProcessTimeout`
				, `NextTypeID`
				, `TypeLevel`
				, `TakeTicketTime`
				, `MonMorningCount`
				, `MonAfternoonCount`
				, `TueMorningCount`
				, `TueAfternoonCount`
				, `WedMorningCount`
				, `WedAfternoonCount`
				, `ThuMorningCount`
				, `ThuAfternoonCount`
				, `FriMorningCount`
				, `FriAfternoonCount`
				, `SatMorningCount`
				, `SatAfternoonCount`
				, `SunMorningCount`
				, `SunAfternoonCount`
				, `IsPassword`
				, `IsID`
				, `IsIC`
				, `IsCard`
				, `IsTerminated`
				, `AllowCallCount`
				, `RecallCount`
				, `Remark`
				, `PrintConfigId`
				, `C1`
				, `C2`
				, `C3`
				, `N1`
				, `N2`
				, `N3`
				, `T1`
				, `T2`
				, `T3`
				FROM `queueservertype` WHERE `N2`=@N2";
            // After the rewrite the filter reads `N2`=?N2. The command runs on the same conn and
            // trans as its two siblings.
            var cmd = new MySql.Data.MySqlClient.MySqlCommand(sql.Replace("@", "?"), conn, trans);
            // The name N2 ties this value to the ?N2 marker; binding it under another name would
            // leave the marker without a value.
            var param2 = new MySql.Data.MySqlClient.MySqlParameter("N2", input_N2);
            param2.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Decimal;
            cmd.Parameters.Add(param2);
            var reslist = new List<queueservertype>();
			// Opened outside the try, like its siblings, so only failures during reading are
			// logged by the catch below.
			var reader = cmd.ExecuteReader();
			try {
				while(reader.Read())
				{
					// Each row gets its own instance, which keeps the list entries distinct.
					var t = new queueservertype();
                    t.TypeID = (string)GetValueByReaderFieldName(reader, "TypeID", "string");
					t.GroupID = (string)GetValueByReaderFieldName(reader, "GroupID", "string");
					t.GroupName = (string)GetValueByReaderFieldName(reader, "GroupName", "string");
					t.TypeCode = (string)GetValueByReaderFieldName(reader, "TypeCode", "string");
					t.TypeName = (string)GetValueByReaderFieldName(reader, "TypeName", "string");
					t.CallPrev = (string)GetValueByReaderFieldName(reader, "CallPrev", "string");
					t.CallNumS = (string)GetValueByReaderFieldName(reader, "CallNumS", "string");
					t.CallNumE = (string)GetValueByReaderFieldName(reader, "CallNumE", "string");
					t.YYType = (string)GetValueByReaderFieldName(reader, "YYType", "string");
					t.YYPrev = (string)GetValueByReaderFieldName(reader, "YYPrev", "string");
					t.YYNumS = (string)GetValueByReaderFieldName(reader, "YYNumS", "string");
					t.YYNumE = (string)GetValueByReaderFieldName(reader, "YYNumE", "string");
					t.PlayerID = (string)GetValueByReaderFieldName(reader, "PlayerID", "string");
					t.ProcessTimeout = (int)GetValueByReaderFieldName(reader, "ProcessTimeout", "int");
					t.NextTypeID = (string)GetValueByReaderFieldName(reader, "NextTypeID", "string");
					t.TypeLevel = (int)GetValueByReaderFieldName(reader, "TypeLevel", "int");
					t.TakeTicketTime = (string)GetValueByReaderFieldName(reader, "TakeTicketTime", "string");
					t.MonMorningCount = (int)GetValueByReaderFieldName(reader, "MonMorningCount", "int");
					t.MonAfternoonCount = (int)GetValueByReaderFieldName(reader, "MonAfternoonCount", "int");
					t.TueMorningCount = (int)GetValueByReaderFieldName(reader, "TueMorningCount", "int");
					t.TueAfternoonCount = (int)GetValueByReaderFieldName(reader, "TueAfternoonCount", "int");
					t.WedMorningCount = (int)GetValueByReaderFieldName(reader, "WedMorningCount", "int");
					t.WedAfternoonCount = (int)GetValueByReaderFieldName(reader, "WedAfternoonCount", "int");
					t.ThuMorningCount = (int)GetValueByReaderFieldName(reader, "ThuMorningCount", "int");
					t.ThuAfternoonCount = (int)GetValueByReaderFieldName(reader, "ThuAfternoonCount", "int");
					t.FriMorningCount = (int)GetValueByReaderFieldName(reader, "FriMorningCount", "int");
					t.FriAfternoonCount = (int)GetValueByReaderFieldName(reader, "FriAfternoonCount", "int");
					t.SatMorningCount = (int)GetValueByReaderFieldName(reader, "SatMorningCount", "int");
					t.SatAfternoonCount = (int)GetValueByReaderFieldName(reader, "SatAfternoonCount", "int");
					t.SunMorningCount = (int)GetValueByReaderFieldName(reader, "SunMorningCount", "int");
					t.SunAfternoonCount = (int)GetValueByReaderFieldName(reader, "SunAfternoonCount", "int");
					t.IsPassword = (byte)GetValueByReaderFieldName(reader, "IsPassword", "byte");
					t.IsID = (byte)GetValueByReaderFieldName(reader, "IsID", "byte");
					t.IsIC = (byte)GetValueByReaderFieldName(reader, "IsIC", "byte");
					t.IsCard = (byte)GetValueByReaderFieldName(reader, "IsCard", "byte");
					t.IsTerminated = (byte)GetValueByReaderFieldName(reader, "IsTerminated", "byte");
					t.AllowCallCount = (int)GetValueByReaderFieldName(reader, "AllowCallCount", "int");
					t.RecallCount = (int)GetValueByReaderFieldName(reader, "RecallCount", "int");
					t.Remark = (string)GetValueByReaderFieldName(reader, "Remark", "string");
					t.PrintConfigId = (string)GetValueByReaderFieldName(reader, "PrintConfigId", "string");
					t.C1 = (string)GetValueByReaderFieldName(reader, "C1", "string");
					t.C2 = (string)GetValueByReaderFieldName(reader, "C2", "string");
					t.C3 = (string)GetValueByReaderFieldName(reader, "C3", "string");
					t.N1 = (decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
					// Every returned object carries the filter value in N2. For example, with
					// input_N2 equal to 7, each t.N2 equals 7 numerically.
					t.N2 = (decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
					t.N3 = (decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
					t.T1 = (DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
					t.T2 = (DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
					t.T3 = (DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");
					// Added only after every field has been set without error.
					reslist.Add(t);
				}
			}
			catch (Exception ex) {
				// The bare throw keeps the original stack trace after logging, and the finally
				// still runs before the exception leaves the method.
				LogHelper.Log.Error(ex);
				throw;
			}
			finally {
				// Frees conn for the next command, since this connection can serve only one open
				// reader at a time.
				reader.Close();
			}
			// Holds every matching row, or is empty when none match.
			return reslist;
            
		}
		/// <summary>
		/// 按照N3查询代码库
		/// </summary>
        /// <returns>返回记录结果集</returns>
        public override System.Collections.Generic.List<queueservertype> LoadqueueservertypesByN3(decimal input_N3)
        {
            // Same 49 columns as the N1 and N2 queries, here filtered on N3; each column named
            // here must match one assignment in the loop.
            var sql = @"SELECT 
				  `TypeID`
				, `GroupID`
				, `GroupName`
				, `TypeCode`
				, `TypeName`
				, `CallPrev`
				, `CallNumS`
				, `CallNumE`
				, `YYType`
				, `YYPrev`
				, `YYNumS`
				, `YYNumE`
				, `PlayerID`
				, `ProcessTimeout`
				, `NextTypeID`
				, `TypeLevel`
				, `TakeTicketTime`
				, `MonMorningCount`
				, `MonAfternoonCount`
				, `TueMorningCount`
				, `TueAfternoonCount`
				, `WedMorningCount`
				, `WedAfternoonCount`
				, `ThuMorningCount`
				, `ThuAfternoonCount`
				, `FriMorningCount`
				, `FriAfternoonCount`
				, `SatMorningCount`
				, `SatAfternoonCount`
				, `SunMorningCount`
				, `SunAfternoonCount`
				, `IsPassword`
				, `IsID`
				, `IsIC`
				, `IsCard`
				, `IsTerminated`
				, `AllowCallCount`
				, `RecallCount`
				, `Remark`
				, `PrintConfigId`
				, `C1`
				, `C2`
				, `C3`
				, `N1`
				, `N2`
				, `N3`
				, `T1`
				, `T2`
				, `T3`
				FROM `queueservertype` WHERE `N3`=@N3";
            // Every @ becomes ?, so the filter becomes `N3`=?N3, executed inside the class's
            // current transaction.
            var cmd = new MySql.Data.MySqlClient.MySqlCommand(sql.Replace("@", "?"), conn, trans);
            // Bound as N3 to match the ?N3 marker, and typed Decimal on the next line so the
            // comparison stays numeric.
            var param3 = new MySql.Data.MySqlClient.MySqlParameter("N3", input_N3);
            param3.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Decimal;
            cmd.Parameters.Add(param3);
            var reslist = new List<queueservertype>();
			// A failure in ExecuteReader propagates directly, without logging, and no reader
			// exists yet to close.
			var reader = cmd.ExecuteReader();
			try {
				while(reader.Read())
				{
					var t = new queueservertype();
                    t.TypeID = (string)GetValueByReaderFieldName(reader, "TypeID", "string");
					t.GroupID = (string)GetValueByReaderFieldName(reader, "GroupID", "string");
					t.GroupName = (string)GetValueByReaderFieldName(reader, "GroupName", "string");
					t.TypeCode = (string)GetValueByReaderFieldName(reader, "TypeCode", "string");
					t.TypeName = (string)GetValueByReaderFieldName(reader, "TypeName", "string");
					t.CallPrev = (string)GetValueByReaderFieldName(reader, "CallPrev", "string");
					t.CallNumS = (string)GetValueByReaderFieldName(reader, "CallNumS", "string");
					t.CallNumE = (string)GetValueByReaderFieldName(reader, "CallNumE", "string");
					t.YYType = (string)GetValueByReaderFieldName(reader, "YYType", "string");
					t.YYPrev = (string)GetValueByReaderFieldName(reader, "YYPrev", "string");
					t.YYNumS = (string)GetValueByReaderFieldName(reader, "YYNumS", "string");
					t.YYNumE = (string)GetValueByReaderFieldName(reader, "YYNumE", "string");
					t.PlayerID = (string)GetValueByReaderFieldName(reader, "PlayerID", "string");
					t.ProcessTimeout = (int)GetValueByReaderFieldName(reader, "ProcessTimeout", "int");
					t.NextTypeID = (string)GetValueByReaderFieldName(reader, "NextTypeID", "string");
					t.TypeLevel = (int)GetValueByReaderFieldName(reader, "TypeLevel", "int");
					t.TakeTicketTime = (string)GetValueByReaderFieldName(reader, "TakeTicketTime", "string");
					t.MonMorningCount = (int)GetValueByReaderFieldName(reader, "MonMorningCount", "int");
					t.MonAfternoonCount = (int)GetValueByReaderFieldName(reader, "MonAfternoonCount", "int");
					t.TueMorningCount = (int)GetValueByReaderFieldName(reader, "TueMorningCount", "int");
					t.TueAfternoonCount = (int)GetValueByReaderFieldName(reader, "TueAfternoonCount", "int");
					t.WedMorningCount = (int)GetValueByReaderFieldName(reader, "WedMorningCount", "int");
					t.WedAfternoonCount = (int)GetValueByReaderFieldName(reader, "WedAfternoonCount", "int");
					t.ThuMorningCount = (int)GetValueByReaderFieldName(reader, "ThuMorningCount", "int");
					t.ThuAfternoonCount = (int)GetValueByReaderFieldName(reader, "ThuAfternoonCount", "int");
					t.FriMorningCount = (int)GetValueByReaderFieldName(reader, "FriMorningCount", "int");
					t.FriAfternoonCount = (int)GetValueByReaderFieldName(reader, "FriAfternoonCount", "int");
					t.SatMorningCount = (int)GetValueByReaderFieldName(reader, "SatMorningCount", "int");
					t.SatAfternoonCount = (int)GetValueByReaderFieldName(reader, "SatAfternoonCount", "int");
					t.SunMorningCount = (int)GetValueByReaderFieldName(reader, "SunMorningCount", "int");
					t.SunAfternoonCount = (int)GetValueByReaderFieldName(reader, "SunAfternoonCount", "int");
					t.IsPassword = (byte)GetValueByReaderFieldName(reader, "IsPassword", "byte");
					t.IsID = (byte)GetValueByReaderFieldName(reader, "IsID", "byte");
					t.IsIC = (byte)GetValueByReaderFieldName(reader, "IsIC", "byte");
					t.IsCard = (byte)GetValueByReaderFieldName(reader, "IsCard", "byte");
					t.IsTerminated = (byte)GetValueByReaderFieldName(reader, "IsTerminated", "byte");
					t.AllowCallCount = (int)GetValueByReaderFieldName(reader, "AllowCallCount", "int");
					t.RecallCount = (int)GetValueByReaderFieldName(reader, "RecallCount", "int");
					t.Remark = (string)GetValueByReaderFieldName(reader, "Remark", "string");
					t.PrintConfigId = (string)GetValueByReaderFieldName(reader, "PrintConfigId", "string");
					t.C1 = (string)GetValueByReaderFieldName(reader, "C1", "string");
					t.C2 = (string)GetValueByReaderFieldName(reader, "C2", "string");
					t.C3 = (string)GetValueByReaderFieldName(reader, "C3", "string");
					t.N1 = (decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
					t.N2 = (decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
					// Read back with the other decimals. Its value always equals input_N3
					// numerically, because the WHERE clause allows no other rows.
					t.N3 = (decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
					t.T1 = (DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
					t.T2 = (DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
					t.T3 = (DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");
					// A row is only added once its whole mapping has succeeded.
					reslist.Add(t);
				}
			}
			catch (Exception ex) {
				// Logs, then rethrows without wrapping, so callers see the same exception type and
				// stack.
				LogHelper.Log.Error(ex);
				throw;
			}
			finally {
				// Closed on both the normal and the failing path, so later queries on conn are not
				// blocked.
				reader.Close();
			}
			// Rows appear in whatever order the server returned them; callers that need an order
			// must sort the list.
			return reslist;
            
		}

	}
}
