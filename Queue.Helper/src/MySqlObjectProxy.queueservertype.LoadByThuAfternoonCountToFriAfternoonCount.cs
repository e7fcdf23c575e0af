/*
 * Reads rows of the `queueservertype` table whose Thursday-afternoon, Friday-morning or
 * Friday-afternoon count equals a given integer, and returns them as a list of `queueservertype`
 * objects. All three methods follow the same path: build a SELECT of every column with one
 * equality filter, bind the integer as a parameter, open a reader on the class's `conn` and
 * `trans`, copy each row into a new object through `GetValueByReaderFieldName`, and close the
 * reader in a finally block. They share only the connection and transaction fields, so the caller
 * must have them set up before any call. Nothing is cached between calls.
 */
#region using

using System;
using System.Collections.Generic;

using MySql.Data.MySqlClient;
using NLog;

#endregion



namespace Queue.Helper
{
    /// <summary>
    /// 数据访问公共类
    /// </summary>
    public partial class MySqlObjectProxy : ObjectProxy
    {
        #region 表成员查询加载 +
        /// <summary>
        /// Returns every row whose `ThuAfternoonCount` equals the argument; for input 5, a row
        /// holding 5 is returned and a row holding 0 is not. When no row matches, the result is an
        /// empty list, never null. Several matching rows are all returned, in whatever order the
        /// server yields, because the query has no ORDER BY.
        /// </summary>
        public override List<queueservertype> LoadqueueservertypesByThuAfternoonCount(int input_ThuAfternoonCount)
		{
			// The column list and the mapping lines below must stay in step. Adding a column needs
			// both a SELECT entry and a matching `GetValueByReaderFieldName` line, or the new
			// field is never read. The `Replace` turns every `@` in the text into `?`, the
			// parameter marker the MySQL client accepts here. The only `@` is the filter's marker,
			// so the WHERE clause becomes `ThuAfternoonCount`=?ThuAfternoonCount.
			MySqlCommand cmd = new MySqlCommand(@"SELECT 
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
				, `VoiceConfiguration`
				, `C1`
				, `C2`
				, `C3`
				, `N1`
				, `N2`
				, `N3`
				, `T1`
				, `T2`
				, `T3`
				, `IsAutoYY`
				, `YYDay`
				, `IsbwUser`
				, `AutoYYCount`
				FROM `queueservertype` WHERE `ThuAfternoonCount`=@ThuAfternoonCount".Replace("@", "?"), conn, trans);
			// The parameter name carries no prefix and matches the marker left by the `Replace`
			// above. Int32 matches the C# `int` argument, so the comparison is done by the server
			// on an integer value rather than on text spliced into the SQL.
			cmd.Parameters.Add(new MySqlParameter("ThuAfternoonCount", MySqlDbType.Int32) { Value = input_ThuAfternoonCount });

			// The list is created before the query runs, so a successful call with zero matching
			// rows still returns this empty list.
			List<queueservertype> ret = new List<queueservertype>();
			// This call sits outside the try block. If it throws, the error is not logged here,
			// and no reader exists yet that would need closing.
			MySqlDataReader reader = cmd.ExecuteReader();
			// The try/finally guarantees the reader is closed even when a mapping cast throws. An
			// open reader keeps the connection busy, so the next command on `conn` could not run
			// until it is closed.
			try
			{
				// `Read` advances one row per loop and returns false after the last one. Each
				// iteration therefore maps exactly one row.
				while (reader.Read())
				{
					// A fresh object is made for each row, so list entries share no state and
					// later rows cannot overwrite earlier ones.
					queueservertype item = new queueservertype();
					// Each call passes the reader, the column name and a type name, and the result
					// is cast to the field's type. For strings, a null result passes through the
					// cast and leaves the field null.
					item.TypeID = (string)GetValueByReaderFieldName(reader, "TypeID", "string");
					item.GroupID = (string)GetValueByReaderFieldName(reader, "GroupID", "string");
					item.GroupName = (string)GetValueByReaderFieldName(reader, "GroupName", "string");
					item.TypeCode = (string)GetValueByReaderFieldName(reader, "TypeCode", "string");
					item.TypeName = (string)GetValueByReaderFieldName(reader, "TypeName", "string");
					item.CallPrev = (string)GetValueByReaderFieldName(reader, "CallPrev", "string");
					item.CallNumS = (string)GetValueByReaderFieldName(reader, "CallNumS", "string");
					item.CallNumE = (string)GetValueByReaderFieldName(reader, "CallNumE", "string");
					item.YYType = (string)GetValueByReaderFieldName(reader, "YYType", "string");
					item.YYPrev = (string)GetValueByReaderFieldName(reader, "YYPrev", "string");
					item.YYNumS = (string)GetValueByReaderFieldName(reader, "YYNumS", "string");
					item.YYNumE = (string)GetValueByReaderFieldName(reader, "YYNumE", "string");
					item.PlayerID = (string)GetValueByReaderFieldName(reader, "PlayerID", "string");
					// An unboxing cast to `int` succeeds only when the helper returns a boxed
					// `int`. A null or any other boxed type throws InvalidCastException, which the
					// catch below logs and rethrows.
					item.ProcessTimeout = (int)GetValueByReaderFieldName(reader, "ProcessTimeout", "int");
					item.NextTypeID = (string)GetValueByReaderFieldName(reader, "NextTypeID", "string");
					item.TypeLevel = (int)GetValueByReaderFieldName(reader, "TypeLevel", "int");
					item.TakeTicketTime = (string)GetValueByReaderFieldName(reader, "TakeTicketTime", "string");
					item.MonMorningCount = (int)GetValueByReaderFieldName(reader, "MonMorningCount", "int");
					item.MonAfternoonCount = (int)GetValueByReaderFieldName(reader, "MonAfternoonCount", "int");
					item.TueMorningCount = (int)GetValueByReaderFieldName(reader, "TueMorningCount", "int");
					item.TueAfternoonCount = (int)GetValueByReaderFieldName(reader, "TueAfternoonCount", "int");
					item.WedMorningCount = (int)GetValueByReaderFieldName(reader, "WedMorningCount", "int");
					item.WedAfternoonCount = (int)GetValueByReaderFieldName(reader, "WedAfternoonCount", "int");
					item.ThuMorningCount = (int)GetValueByReaderFieldName(reader, "ThuMorningCount", "int");
					item.ThuAfternoonCount = (int)GetValueByReaderFieldName(reader, "ThuAfternoonCount", "int");
					item.FriMorningCount = (int)GetValueByReaderFieldName(reader, "FriMorningCount", "int");
					item.FriAfternoonCount = (int)GetValueByReaderFieldName(reader, "FriAfternoonCount", "int");
					item.SatMorningCount = (int)GetValueByReaderFieldName(reader, "SatMorningCount", "int");
					item.SatAfternoonCount = (int)GetValueByReaderFieldName(reader, "SatAfternoonCount", "int");
					item.SunMorningCount = (int)GetValueByReaderFieldName(reader, "SunMorningCount", "int");
					item.SunAfternoonCount = (int)GetValueByReaderFieldName(reader, "SunAfternoonCount", "int");
					// The `Is…` flag columns are read as `byte`, so the helper must hand back a
					// boxed byte for each of these casts to succeed.
					item.IsPassword = (byte)GetValueByReaderFieldName(reader, "IsPassword", "byte");
					item.IsID = (byte)GetValueByReaderFieldName(reader, "IsID", "byte");
					item.IsIC = (byte)GetValueByReaderFieldName(reader, "IsIC", "byte");
					item.IsCard = (byte)GetValueByReaderFieldName(reader, "IsCard", "byte");
					item.IsTerminated = (byte)GetValueByReaderFieldName(reader, "IsTerminated", "byte");
					item.AllowCallCount = (int)GetValueByReaderFieldName(reader, "AllowCallCount", "int");
					item.RecallCount = (int)GetValueByReaderFieldName(reader, "RecallCount", "int");
					item.Remark = (string)GetValueByReaderFieldName(reader, "Remark", "string");
					item.PrintConfigId = (string)GetValueByReaderFieldName(reader, "PrintConfigId", "string");
					item.VoiceConfiguration = (string)GetValueByReaderFieldName(reader, "VoiceConfiguration", "string");
					item.C1 = (string)GetValueByReaderFieldName(reader, "C1", "string");
					item.C2 = (string)GetValueByReaderFieldName(reader, "C2", "string");
					item.C3 = (string)GetValueByReaderFieldName(reader, "C3", "string");
					// The `N1`–`N3` columns are cast to `decimal` and `T1`–`T3` to `DateTime`.
					// Like the int and byte casts, these throw if the helper returns null or a
					// different boxed type for that column.
					item.N1 = (decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
					item.N2 = (decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
					item.N3 = (decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
					item.T1 = (DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
					item.T2 = (DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
					item.T3 = (DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");
					item.IsAutoYY = (byte)GetValueByReaderFieldName(reader, "IsAutoYY", "byte");
					item.YYDay = (int)GetValueByReaderFieldName(reader, "YYDay", "int");
					item.IsbwUser = (byte)GetValueByReaderFieldName(reader, "IsbwUser", "byte");
					item.AutoYYCount = (int)GetValueByReaderFieldName(reader, "AutoYYCount", "int");
					// The item is added only after all of its fields are set. A row that fails
					// partway through mapping never enters the list.
					ret.Add(item);
				}
			}
			catch (Exception ex)
			{
				// The error is logged and rethrown, so the caller never receives the rows mapped
				// before the failure as if they were a full result.
				LogHelper.Log.Error(ex);
				throw;
			}
			finally
			{
				// Closing here releases the connection for later commands. It runs after a normal
				// loop end and after the rethrow alike.
				reader.Close();
			}
			// Reached only when every row mapped without error; the list then holds one object per
			// matching row.
			return ret;
		}
        /// <summary>
        /// Same steps as the Thursday-afternoon loader, but filtered on `FriMorningCount`. Input 3
        /// returns all rows storing 3 in that column, and an empty list when none do.
        /// </summary>
        public override List<queueservertype> LoadqueueservertypesByFriMorningCount(int input_FriMorningCount)
		{
			// The text differs from the other two queries only in the WHERE column and its marker.
			// A column added to one query should be added to all three, together with its mapping
			// line.
			MySqlCommand cmd = new MySqlCommand(@"SELECT 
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
				, `VoiceConfiguration`
				, `C1`
				, `C2`
				, `C3`
				, `N1`
				, `N2`
				, `N3`
				, `T1`
				, `T2`
				, `T3`
				, `IsAutoYY`
				, `YYDay`
				, `IsbwUser`
				, `AutoYYCount`
				FROM `queueservertype` WHERE `FriMorningCount`=@FriMorningCount".Replace("@", "?"), conn, trans);
			// The name must equal the marker text after `@` is replaced, here `FriMorningCount`,
			// or the command will not bind the value.
			cmd.Parameters.Add(new MySqlParameter("FriMorningCount", MySqlDbType.Int32) { Value = input_FriMorningCount });

			List<queueservertype> ret = new List<queueservertype>();
			// As above, a failure while opening the reader is not logged by this method and
			// propagates straight to the caller.
			MySqlDataReader reader = cmd.ExecuteReader();
			try
			{
				// One object is produced per row the server returns for the filter.
				while (reader.Read())
				{
					// Field reads follow the same name and type-name pairs as the other loaders. A
					// change to one mapping block should be mirrored in all three.
					queueservertype item = new queueservertype();
					item.TypeID = (string)GetValueByReaderFieldName(reader, "TypeID", "string");
					item.GroupID = (string)GetValueByReaderFieldName(reader, "GroupID", "string");
					item.GroupName = (string)GetValueByReaderFieldName(reader, "GroupName", "string");
					item.TypeCode = (string)GetValueByReaderFieldName(reader, "TypeCode", "string");
					item.TypeName = (string)GetValueByReaderFieldName(reader, "TypeName", "string");
					item.CallPrev = (string)GetValueByReaderFieldName(reader, "CallPrev", "string");
					item.CallNumS = (string)GetValueByReaderFieldName(reader, "CallNumS", "string");
					item.CallNumE = (string)GetValueByReaderFieldName(reader, "CallNumE", "string");
					item.YYType = (string)GetValueByReaderFieldName(reader, "YYType", "string");
					item.YYPrev = (string)GetValueByReaderFieldName(reader, "YYPrev", "string");
					item.YYNumS = (string)GetValueByReaderFieldName(reader, "YYNumS", "string");
					item.YYNumE = (string)GetValueByReaderFieldName(reader, "YYNumE", "string");
					item.PlayerID = (string)GetValueByReaderFieldName(reader, "PlayerID", "string");
					item.ProcessTimeout = (int)GetValueByReaderFieldName(reader, "ProcessTimeout", "int");
					item.NextTypeID = (string)GetValueByReaderFieldName(reader, "NextTypeID", "string");
					item.TypeLevel = (int)GetValueByReaderFieldName(reader, "TypeLevel", "int");
					item.TakeTicketTime = (string)GetValueByReaderFieldName(reader, "TakeTicketTime", "string");
					item.MonMorningCount = (int)GetValueByReaderFieldName(reader, "MonMorningCount", "int");
					item.MonAfternoonCount = (int)GetValueByReaderFieldName(reader, "MonAfternoonCount", "int");
					item.TueMorningCount = (int)GetValueByReaderFieldName(reader, "TueMorningCount", "int");
					item.TueAfternoonCount = (int)GetValueByReaderFieldName(reader, "TueAfternoonCount", "int");
					item.WedMorningCount = (int)GetValueByReaderFieldName(reader, "WedMorningCount", "int");
					item.WedAfternoonCount = (int)GetValueByReaderFieldName(reader, "WedAfternoonCount", "int");
					item.ThuMorningCount = (int)GetValueByReaderFieldName(reader, "ThuMorningCount", "int");
					item.ThuAfternoonCount = (int)GetValueByReaderFieldName(reader, "ThuAfternoonCount", "int");
					// This field holds the value the WHERE clause filtered on, so every returned
					// item has `FriMorningCount` equal to the argument.
					item.FriMorningCount = (int)GetValueByReaderFieldName(reader, "FriMorningCount", "int");
					item.FriAfternoonCount = (int)GetValueByReaderFieldName(reader, "FriAfternoonCount", "int");
					item.SatMorningCount = (int)GetValueByReaderFieldName(reader, "SatMorningCount", "int");
					item.SatAfternoonCount = (int)GetValueByReaderFieldName(reader, "SatAfternoonCount", "int");
					item.SunMorningCount = (int)GetValueByReaderFieldName(reader, "SunMorningCount", "int");
					item.SunAfternoonCount = (int)GetValueByReaderFieldName(reader, "SunAfternoonCount", "int");
					item.IsPassword = (byte)GetValueByReaderFieldName(reader, "IsPassword", "byte");
					item.IsID = (byte)GetValueByReaderFieldName(reader, "IsID", "byte");
					item.IsIC = (byte)GetValueByReaderFieldName(reader, "IsIC", "byte");
					item.IsCard = (byte)GetValueByReaderFieldName(reader, "IsCard", "byte");
					item.IsTerminated = (byte)GetValueByReaderFieldName(reader, "IsTerminated", "byte");
					item.AllowCallCount = (int)GetValueByReaderFieldName(reader, "AllowCallCount", "int");
					item.RecallCount = (int)GetValueByReaderFieldName(reader, "RecallCount", "int");
					item.Remark = (string)GetValueByReaderFieldName(reader, "Remark", "string");
					item.PrintConfigId = (string)GetValueByReaderFieldName(reader, "PrintConfigId", "string");
					item.VoiceConfiguration = (string)GetValueByReaderFieldName(reader, "VoiceConfiguration", "string");
					item.C1 = (string)GetValueByReaderFieldName(reader, "C1", "string");
					item.C2 = (string)GetValueByReaderFieldName(reader, "C2", "string");
					item.C3 = (string)GetValueByReaderFieldName(reader, "C3", "string");
					item.N1 = (decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
					item.N2 = (decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
					item.N3 = (decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
					item.T1 = (DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
					item.T2 = (DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
					item.T3 = (DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");
					item.IsAutoYY = (byte)GetValueByReaderFieldName(reader, "IsAutoYY", "byte");
					item.YYDay = (int)GetValueByReaderFieldName(reader, "YYDay", "int");
					item.IsbwUser = (byte)GetValueByReaderFieldName(reader, "IsbwUser", "byte");
					item.AutoYYCount = (int)GetValueByReaderFieldName(reader, "AutoYYCount", "int");
					// Only fully mapped objects reach the list.
					ret.Add(item);
				}
			}
			catch (Exception ex)
			{
				// Logged and rethrown, so the rows read so far are never returned as the result.
				LogHelper.Log.Error(ex);
				throw;
			}
			finally
			{
				// Closed on every path, so the shared connection can be reused after this call
				// returns or throws.
				reader.Close();
			}
			// Returned only after the loop ends normally.
			return ret;
		}
        /// <summary>
        /// Same steps again, filtered on `FriAfternoonCount`. Input 0 returns every row whose
        /// Friday-afternoon count is zero.
        /// </summary>
        public override List<queueservertype> LoadqueueservertypesByFriAfternoonCount(int input_FriAfternoonCount)
		{
			// The `Replace` rewrites the trailing marker to `?FriAfternoonCount`; no other `@`
			// appears in the text.
			MySqlCommand cmd = new MySqlCommand(@"SELECT 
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
				, `VoiceConfiguration`
				, `C1`
				, `C2`
				, `C3`
				, `N1`
				, `N2`
				, `N3`
				, `T1`
				, `T2`
				, `T3`
				, `IsAutoYY`
				, `YYDay`
				, `IsbwUser`
				, `AutoYYCount`
				FROM `queueservertype` WHERE `FriAfternoonCount`=@FriAfternoonCount".Replace("@", "?"), conn, trans);
			// Bound as Int32 to match the integer column in the filter.
			cmd.Parameters.Add(new MySqlParameter("FriAfternoonCount", MySqlDbType.Int32) { Value = input_FriAfternoonCount });

			List<queueservertype> ret = new List<queueservertype>();
			// Runs on the class's `conn` and `trans`, so this read sees the same transaction as
			// other commands issued through them.
			MySqlDataReader reader = cmd.ExecuteReader();
			try
			{
				// Loops until `Read` returns false, which happens at once when nothing matches.
				while (reader.Read())
				{
					queueservertype item = new queueservertype();
					item.TypeID = (string)GetValueByReaderFieldName(reader, "TypeID", "string");
					item.GroupID = (string)GetValueByReaderFieldName(reader, "GroupID", "string");
					item.GroupName = (string)GetValueByReaderFieldName(reader, "GroupName", "string");
					item.TypeCode = (string)GetValueByReaderFieldName(reader, "TypeCode", "string");
					item.TypeName = (string)GetValueByReaderFieldName(reader, "TypeName", "string");
					item.CallPrev = (string)GetValueByReaderFieldName(reader, "CallPrev", "string");
					item.CallNumS = (string)GetValueByReaderFieldName(reader, "CallNumS", "string");
					item.CallNumE = (string)GetValueByReaderFieldName(reader, "CallNumE", "string");
					item.YYType = (string)GetValueByReaderFieldName(reader, "YYType", "string");
					item.YYPrev = (string)GetValueByReaderFieldName(reader, "YYPrev", "string");
					item.YYNumS = (string)GetValueByReaderFieldName(reader, "YYNumS", "string");
					item.YYNumE = (string)GetValueByReaderFieldName(reader, "YYNumE", "string");
					item.PlayerID = (string)GetValueByReaderFieldName(reader, "PlayerID", "string");
					item.ProcessTimeout = (int)GetValueByReaderFieldName(reader, "ProcessTimeout", "int");
					item.NextTypeID = (string)GetValueByReaderFieldName(reader, "NextTypeID", "string");
					item.TypeLevel = (int)GetValueByReaderFieldName(reader, "TypeLevel", "int");
					item.TakeTicketTime = (string)GetValueByReaderFieldName(reader, "TakeTicketTime", "string");
					item.MonMorningCount = (int)GetValueByReaderFieldName(reader, "MonMorningCount", "int");
					item.MonAfternoonCount = (int)GetValueByReaderFieldName(reader, "MonAfternoonCount", "int");
					item.TueMorningCount = (int)GetValueByReaderFieldName(reader, "TueMorningCount", "int");
					item.TueAfternoonCount = (int)GetValueByReaderFieldName(reader, "TueAfternoonCount", "int");
					item.WedMorningCount = (int)GetValueByReaderFieldName(reader, "WedMorningCount", "int");
					item.WedAfternoonCount = (int)GetValueByReaderFieldName(reader, "WedAfternoonCount", "int");
					item.ThuMorningCount = (int)GetValueByReaderFieldName(reader, "ThuMorningCount", "int");
					item.ThuAfternoonCount = (int)GetValueByReaderFieldName(reader, "ThuAfternoonCount", "int");
					item.FriMorningCount = (int)GetValueByReaderFieldName(reader, "FriMorningCount", "int");
					// This field always equals the input argument for returned rows, since the
					// query filtered on it.
					item.FriAfternoonCount = (int)GetValueByReaderFieldName(reader, "FriAfternoonCount", "int");
					item.SatMorningCount = (int)GetValueByReaderFieldName(reader, "SatMorningCount", "int");
					item.SatAfternoonCount = (int)GetValueByReaderFieldName(reader, "SatAfternoonCount", "int");
					item.SunMorningCount = (int)GetValueByReaderFieldName(reader, "SunMorningCount", "int");
					item.SunAfternoonCount = (int)GetValueByReaderFieldName(reader, "SunAfternoonCount", "int");
					item.IsPassword = (byte)GetValueByReaderFieldName(reader, "IsPassword", "byte");
					item.IsID = (byte)GetValueByReaderFieldName(reader, "IsID", "byte");
					item.IsIC = (byte)GetValueByReaderFieldName(reader, "IsIC", "byte");
					item.IsCard = (byte)GetValueByReaderFieldName(reader, "IsCard", "byte");
					item.IsTerminated = (byte)GetValueByReaderFieldName(reader, "IsTerminated", "byte");
					item.AllowCallCount = (int)GetValueByReaderFieldName(reader, "AllowCallCount", "int");
					item.RecallCount = (int)GetValueByReaderFieldName(reader, "RecallCount", "int");
					item.Remark = (string)GetValueByReaderFieldName(reader, "Remark", "string");
					item.PrintConfigId = (string)GetValueByReaderFieldName(reader, "PrintConfigId", "string");
					item.VoiceConfiguration = (string)GetValueByReaderFieldName(reader, "VoiceConfiguration", "string");
					item.C1 = (string)GetValueByReaderFieldName(reader, "C1", "string");
					item.C2 = (string)GetValueByReaderFieldName(reader, "C2", "string");
					item.C3 = (string)GetValueByReaderFieldName(reader, "C3", "string");
					item.N1 = (decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
					item.N2 = (decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
					item.N3 = (decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
					// The `DateTime` casts fail if the helper yields null for a column, which
					// aborts the whole load.
					item.T1 = (DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
					item.T2 = (DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
					item.T3 = (DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");
					item.IsAutoYY = (byte)GetValueByReaderFieldName(reader, "IsAutoYY", "byte");
					item.YYDay = (int)GetValueByReaderFieldName(reader, "YYDay", "int");
					item.IsbwUser = (byte)GetValueByReaderFieldName(reader, "IsbwUser", "byte");
					item.AutoYYCount = (int)GetValueByReaderFieldName(reader, "AutoYYCount", "int");
					// The list grows by one only after every field of the row is set.
					ret.Add(item);
				}
			}
			catch (Exception ex)
			{
				// Logged and rethrown; a partial list is never returned as if complete.
				LogHelper.Log.Error(ex);
				throw;
			}
			finally
			{
				// Must run before the connection issues another command; the finally block ensures
				// that on success and on failure.
				reader.Close();
			}
			// The caller receives a complete list or an exception, never a partial result.
			return ret;
		}
        #endregion

    }
    
}
