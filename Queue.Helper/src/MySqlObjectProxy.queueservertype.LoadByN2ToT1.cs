/*
 * Loads rows of the queueservertype table whose N2, N3 or T1 column equals a given value, and
 * returns them as new queueservertype objects. Each method builds the same fixed SELECT list,
 * turns '@' into the '?' parameter marker, binds one typed parameter, and runs the command on the
 * class-level conn and trans. Rows are copied one property at a time through
 * GetValueByReaderFieldName, and each result is cast to the property's type. Once the reader is
 * open, read errors are logged and rethrown, and the reader is closed on every path. The three
 * methods differ only in the filter column and the parameter's type.
 */
using System;
using System.Collections.Generic;
using MySql.Data.MySqlClient;
using MySql.Data.Types;
using System.Data.Common;

namespace Queue.Helper
{
	/// <summary>
	/// 数据库对像代理处理器(MySql专用)
	/// </summary>
	public partial class MySqlObjectProxy : ObjectProxy
	{
		/// <summary>
		/// Overrides ObjectProxy to fetch every row whose N2 equals input_N2. The list can hold
		/// zero, one or many items, in the order the server returns them, because no ORDER BY is
		/// given. The comparison is numeric, so 2.50 matches a stored 2.5.
		/// </summary>
		public override List<queueservertype> LoadqueueservertypesByN2( decimal input_N2)
		{
            // Every column read in the loop below must appear in this list. A new property needs
            // both a column name here and an assignment there, or the read by name cannot find it.
            string strsql = @"SELECT 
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
				FROM `queueservertype` WHERE `N2`=@N2";

			// Replace changes every '@' in the SQL text, not only the marker, so @N2 becomes ?N2,
			// the form this connector binds. Passing conn and trans runs the query on the shared
			// connection and inside any transaction open on it.
			MySqlCommand cmd = new MySqlCommand(strsql.Replace("@","?"), conn, trans);
            // The name has no marker prefix. The connector still pairs "N2" with ?N2 in the text.
            MySqlParameter para_N2 = new MySqlParameter("N2", input_N2);
			
			// Setting the type explicitly fixes how the value is sent, instead of relying on what
			// the connector infers from the boxed decimal.
			para_N2.MySqlDbType = MySqlDbType.Decimal;
			
			cmd.Parameters.Add(para_N2);
			
			// Created before any row is read, so a query that matches nothing still returns this
			// empty list.
			List<queueservertype> results = new List<queueservertype>();

			// ExecuteReader sits outside the try. A query that fails here, such as bad SQL or a
			// lost connection, propagates to the caller without being logged, while errors after
			// this point are logged and rethrown.
			MySqlDataReader reader = cmd.ExecuteReader();
			try
			{
				// Read returns false once rows run out. With no matching row the body never runs.
				while (reader.Read())
				{
                    // A fresh object for each row, so no two list entries share state.
                    queueservertype item = new queueservertype();
					// Values are looked up by column name, so the order of the SELECT list does
					// not matter here. The type tag passed in matches the cast on the left.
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
					// Casting an object to int unboxes it, which works only if the helper returns
					// a boxed int. A boxed long or a null throws, and the catch below logs and
					// rethrows it.
					item.ProcessTimeout = (int)GetValueByReaderFieldName(reader, "ProcessTimeout", "int");
					item.NextTypeID = (string)GetValueByReaderFieldName(reader, "NextTypeID", "string");
					item.TypeLevel = (int)GetValueByReaderFieldName(reader, "TypeLevel", "int");
					item.TakeTicketTime = (string)GetValueByReaderFieldName(reader, "TakeTicketTime", "string");
					// The fourteen day-and-half-day counts follow Monday to Sunday, morning before
					// afternoon. Each one goes through the same unboxing cast to int.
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
					// The flag columns are cast to byte. This unboxing also needs exactly a boxed
					// byte, so any other integer type coming back from the helper throws.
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
					// N2 is read back as well, so every returned item's N2 equals input_N2
					// numerically, though it may differ in scale.
					item.N1 = (decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
					item.N2 = (decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
					item.N3 = (decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
					// The three DateTime columns need a boxed DateTime from the helper. A null
					// unboxes with an exception, not with a default value.
					item.T1 = (DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
					item.T2 = (DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
					item.T3 = (DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");
					item.IsAutoYY = (byte)GetValueByReaderFieldName(reader, "IsAutoYY", "byte");
					item.YYDay = (int)GetValueByReaderFieldName(reader, "YYDay", "int");
					item.IsbwUser = (byte)GetValueByReaderFieldName(reader, "IsbwUser", "byte");
					item.AutoYYCount = (int)GetValueByReaderFieldName(reader, "AutoYYCount", "int");

					// The item is added only after every property is set. A throw partway through
					// a row means that row never reaches the list.
					results.Add(item);
				}
			}
			catch (Exception ex)
			{
				// Any failure while reading rows, including a cast mismatch, is logged and
				// rethrown, so the caller never takes a partial list for a shorter result.
				LogHelper.Log.Error(ex);
				// A bare throw keeps the original stack trace. Rethrowing ex would reset it to
				// this line.
				throw;
			}
			finally
			{
				// Closing the reader frees the connection, because this connector allows only one
				// open reader per connection. If the reader stayed open, the next command on conn
				// would fail.
				reader.Close();
			}

			// Never null. When no row matches, the list is empty.
			return results;
		}
		/// <summary>
		/// Same as the N2 loader, but filters on N3 with a decimal parameter. Zero matches give an
		/// empty list.
		/// </summary>
		public override List<queueservertype> LoadqueueservertypesByN3( decimal input_N3)
		{
            string strsql = @"SELECT 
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
				FROM `queueservertype` WHERE `N3`=@N3";

			// '@N3' becomes '?N3'. The command joins the shared conn and trans, like the other
			// loaders.
			MySqlCommand cmd = new MySqlCommand(strsql.Replace("@","?"), conn, trans);
            MySqlParameter para_N3 = new MySqlParameter("N3", input_N3);
			
			// Sends the value as a MySQL decimal, so equality with the N3 column is compared
			// numerically.
			para_N3.MySqlDbType = MySqlDbType.Decimal;
			
			cmd.Parameters.Add(para_N3);
			
			List<queueservertype> results = new List<queueservertype>();

			// Opening the reader before the try means the finally below never sees an unassigned
			// reader. If the query itself fails, there is nothing to close and the exception
			// passes through unlogged.
			MySqlDataReader reader = cmd.ExecuteReader();
			try
			{
				// Each Read advances one row. Nothing is kept between iterations except the
				// growing results list.
				while (reader.Read())
				{
                    queueservertype item = new queueservertype();
					// Column-to-property mapping is the same as in the N2 loader. A change to the
					// entity needs the same edit in all three methods.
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
					// The int, byte, decimal and DateTime casts in this block follow the same
					// unboxing rule: the helper must return exactly the cast type.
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
					// N3 is read back, so each returned item's N3 equals input_N3 numerically.
					item.N3 = (decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
					item.T1 = (DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
					item.T2 = (DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
					item.T3 = (DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");
					item.IsAutoYY = (byte)GetValueByReaderFieldName(reader, "IsAutoYY", "byte");
					item.YYDay = (int)GetValueByReaderFieldName(reader, "YYDay", "int");
					item.IsbwUser = (byte)GetValueByReaderFieldName(reader, "IsbwUser", "byte");
					item.AutoYYCount = (int)GetValueByReaderFieldName(reader, "AutoYYCount", "int");

					// Reached only when the whole row mapped without a throw.
					results.Add(item);
				}
			}
			catch (Exception ex)
			{
				// Read errors are logged and rethrown here too, so no partial list is returned.
				LogHelper.Log.Error(ex);
				// Preserves the stack trace while passing the failure to the caller.
				throw;
			}
			finally
			{
				// Runs on success and on failure alike, so conn is free for the next command
				// either way.
				reader.Close();
			}

			// Never null; an empty list means no match.
			return results;
		}
		/// <summary>
		/// Fetches rows whose T1 equals input_T1 exactly. A DateTime with a time of day matches
		/// only rows stored with that same time, so passing a date at midnight does not find rows
		/// stamped later that day.
		/// </summary>
		public override List<queueservertype> LoadqueueservertypesByT1( DateTime input_T1)
		{
            string strsql = @"SELECT 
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
				FROM `queueservertype` WHERE `T1`=@T1";

			// '@T1' becomes '?T1'. Any '@' added elsewhere in this SQL text would also turn into
			// '?'.
			MySqlCommand cmd = new MySqlCommand(strsql.Replace("@","?"), conn, trans);
            MySqlParameter para_T1 = new MySqlParameter("T1", input_T1);
			
			// Sent as a MySQL DATETIME. Parts of input_T1 finer than the column stores can make an
			// otherwise equal value fail to match.
			para_T1.MySqlDbType = MySqlDbType.DateTime;
			
			cmd.Parameters.Add(para_T1);
			
			List<queueservertype> results = new List<queueservertype>();

			// Opened outside the try, so a failing query skips the logging and the finally. No
			// reader exists yet to close.
			MySqlDataReader reader = cmd.ExecuteReader();
			try
			{
				// Loops once per matching row. No match leaves results empty.
				while (reader.Read())
				{
                    // A new object for each row, filled by the same name-based mapping as the
                    // other two loaders.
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
					// T1 is read back, so each item's T1 equals input_T1 at the column's stored
					// precision.
					item.T1 = (DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
					item.T2 = (DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
					item.T3 = (DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");
					item.IsAutoYY = (byte)GetValueByReaderFieldName(reader, "IsAutoYY", "byte");
					item.YYDay = (int)GetValueByReaderFieldName(reader, "YYDay", "int");
					item.IsbwUser = (byte)GetValueByReaderFieldName(reader, "IsbwUser", "byte");
					item.AutoYYCount = (int)GetValueByReaderFieldName(reader, "AutoYYCount", "int");

					// Added only after all properties were set without a throw.
					results.Add(item);
				}
			}
			catch (Exception ex)
			{
				// Read errors are logged and rethrown, so no partial list is returned.
				LogHelper.Log.Error(ex);
				// Rethrows the original exception after logging, with its stack trace intact.
				throw;
			}
			finally
			{
				// Frees the connection for the next command whether the loop finished or threw.
				reader.Close();
			}

			// Returns the list built above. Zero matching rows give an empty list, not null.
			return results;
		}
	}
}
