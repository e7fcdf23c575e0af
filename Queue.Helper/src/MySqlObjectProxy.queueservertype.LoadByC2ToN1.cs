/*
 * Loads queueservertype rows from MySQL by matching one column, C2, C3 or N1, and turns each row
 * into a queueservertype object. Each of the three methods builds the same 54-column SELECT and
 * binds its single filter value as a typed parameter. It runs the query on the proxy's conn and
 * trans, then copies every column into a new object through GetValueByReaderFieldName. The methods
 * override ObjectProxy members, so callers holding the base type reach this MySQL version. No
 * match gives an empty list, read errors are logged and rethrown, and an opened reader is closed
 * on every path.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using LogHelper;
using Newtonsoft.Json;
using MySql.Data.MySqlClient;
using System.Windows.Forms;


namespace Queue.Helper
{
    public partial class MySqlObjectProxy : ObjectProxy
    {
        #region queueservertype
        /// <summary>
        /// Returns every queueservertype row whose C2 column equals input_C2, or an empty list when
        /// none match. The filter uses SQL =, so rows whose C2 is NULL are never returned. The rows
        /// come back in whatever order the server yields them, because the query has no ORDER BY.
        /// </summary>
        public override List<queueservertype> LoadqueueservertypesByC2(string input_C2)
		{
			// The @ placeholder is rewritten to ?, so the text sent is "`C2`=?C2". Replace touches
			// every @ in the string, so a column or literal containing @ added here would also be
			// rewritten. The command runs on the class's conn and trans, so it sees uncommitted
			// changes made earlier in the same transaction.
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
				FROM `queueservertype` WHERE `C2`=@C2".Replace("@","?"), conn, trans);
			// The parameter is named without a prefix and bound to the ?C2 placeholder. Sending
			// the value as a parameter keeps input_C2 out of the SQL text, so quotes or other
			// characters in it cannot change the query.
			MySqlParameter param_C2 = new MySqlParameter("C2", input_C2);    
			param_C2.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(param_C2);

			
			// The list is created before the query runs, so a query with no matching rows returns
			// this empty list rather than null.
			List<queueservertype> list = new List<queueservertype>();

			// ExecuteReader sits outside the try, so a failure while executing the query
			// propagates without the Log.Error call below. In that case there is no reader to
			// close.
			MySqlDataReader reader = cmd.ExecuteReader();
			try
			{
				// Each Read advances one row; when it returns false the loop ends and the list
				// holds one object per matched row. For example, two rows with C2 = "A" give a
				// list of Count 2.
				while (reader.Read())
				{
					// A fresh object per row keeps each list element independent of the others.
					queueservertype obj = new queueservertype();
					// Columns are read by name, not position, so the SELECT order need not match
					// these assignments. However, every name passed here must appear in the SELECT
					// list, and a renamed column has to change in both places.
					obj.TypeID = (string)GetValueByReaderFieldName(reader, "TypeID", "string");
					obj.GroupID = (string)GetValueByReaderFieldName(reader, "GroupID", "string");
					obj.GroupName = (string)GetValueByReaderFieldName(reader, "GroupName", "string");
					obj.TypeCode = (string)GetValueByReaderFieldName(reader, "TypeCode", "string");
					obj.TypeName = (string)GetValueByReaderFieldName(reader, "TypeName", "string");
					obj.CallPrev = (string)GetValueByReaderFieldName(reader, "CallPrev", "string");
					obj.CallNumS = (string)GetValueByReaderFieldName(reader, "CallNumS", "string");
					obj.CallNumE = (string)GetValueByReaderFieldName(reader, "CallNumE", "string");
					obj.YYType = (string)GetValueByReaderFieldName(reader, "YYType", "string");
					obj.YYPrev = (string)GetValueByReaderFieldName(reader, "YYPrev", "string");
					obj.YYNumS = (string)GetValueByReaderFieldName(reader, "YYNumS", "string");
					obj.YYNumE = (string)GetValueByReaderFieldName(reader, "YYNumE", "string");
					obj.PlayerID = (string)GetValueByReaderFieldName(reader, "PlayerID", "string");
					// Casting object to int unboxes it, which needs the helper to return a boxed
					// int exactly. A boxed long, a boxed short or null would throw here and land
					// in the catch below.
					obj.ProcessTimeout = (int)GetValueByReaderFieldName(reader, "ProcessTimeout", "int");
					obj.NextTypeID = (string)GetValueByReaderFieldName(reader, "NextTypeID", "string");
					obj.TypeLevel = (int)GetValueByReaderFieldName(reader, "TypeLevel", "int");
					obj.TakeTicketTime = (string)GetValueByReaderFieldName(reader, "TakeTicketTime", "string");
					obj.MonMorningCount = (int)GetValueByReaderFieldName(reader, "MonMorningCount", "int");
					obj.MonAfternoonCount = (int)GetValueByReaderFieldName(reader, "MonAfternoonCount", "int");
					obj.TueMorningCount = (int)GetValueByReaderFieldName(reader, "TueMorningCount", "int");
					obj.TueAfternoonCount = (int)GetValueByReaderFieldName(reader, "TueAfternoonCount", "int");
					obj.WedMorningCount = (int)GetValueByReaderFieldName(reader, "WedMorningCount", "int");
					obj.WedAfternoonCount = (int)GetValueByReaderFieldName(reader, "WedAfternoonCount", "int");
					obj.ThuMorningCount = (int)GetValueByReaderFieldName(reader, "ThuMorningCount", "int");
					obj.ThuAfternoonCount = (int)GetValueByReaderFieldName(reader, "ThuAfternoonCount", "int");
					obj.FriMorningCount = (int)GetValueByReaderFieldName(reader, "FriMorningCount", "int");
					obj.FriAfternoonCount = (int)GetValueByReaderFieldName(reader, "FriAfternoonCount", "int");
					obj.SatMorningCount = (int)GetValueByReaderFieldName(reader, "SatMorningCount", "int");
					obj.SatAfternoonCount = (int)GetValueByReaderFieldName(reader, "SatAfternoonCount", "int");
					obj.SunMorningCount = (int)GetValueByReaderFieldName(reader, "SunMorningCount", "int");
					obj.SunAfternoonCount = (int)GetValueByReaderFieldName(reader, "SunAfternoonCount", "int");
					// The flag columns are unboxed as byte, so they hold the raw stored number
					// rather than a bool.
					obj.IsPassword = (byte)GetValueByReaderFieldName(reader, "IsPassword", "byte");
					obj.IsID = (byte)GetValueByReaderFieldName(reader, "IsID", "byte");
					obj.IsIC = (byte)GetValueByReaderFieldName(reader, "IsIC", "byte");
					obj.IsCard = (byte)GetValueByReaderFieldName(reader, "IsCard", "byte");
					obj.IsTerminated = (byte)GetValueByReaderFieldName(reader, "IsTerminated", "byte");
					obj.AllowCallCount = (int)GetValueByReaderFieldName(reader, "AllowCallCount", "int");
					obj.RecallCount = (int)GetValueByReaderFieldName(reader, "RecallCount", "int");
					obj.Remark = (string)GetValueByReaderFieldName(reader, "Remark", "string");
					obj.PrintConfigId = (string)GetValueByReaderFieldName(reader, "PrintConfigId", "string");
					obj.VoiceConfiguration = (string)GetValueByReaderFieldName(reader, "VoiceConfiguration", "string");
					obj.C1 = (string)GetValueByReaderFieldName(reader, "C1", "string");
					obj.C2 = (string)GetValueByReaderFieldName(reader, "C2", "string");
					obj.C3 = (string)GetValueByReaderFieldName(reader, "C3", "string");
					// N1 to N3 are unboxed as decimal, so the helper must hand back a boxed
					// decimal, not a double, for the cast to succeed.
					obj.N1 = (decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
					obj.N2 = (decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
					obj.N3 = (decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
					// The T columns need a boxed DateTime; a null returned for an empty column
					// would fail the unboxing cast.
					obj.T1 = (DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
					obj.T2 = (DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
					obj.T3 = (DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");
					obj.IsAutoYY = (byte)GetValueByReaderFieldName(reader, "IsAutoYY", "byte");
					obj.YYDay = (int)GetValueByReaderFieldName(reader, "YYDay", "int");
					obj.IsbwUser = (byte)GetValueByReaderFieldName(reader, "IsbwUser", "byte");
					obj.AutoYYCount = (int)GetValueByReaderFieldName(reader, "AutoYYCount", "int");

					// The object is added only after all 54 fields are set, so a mapping error in
					// the middle of a row leaves that row out before the exception is rethrown.
					list.Add(obj);
				}
			}
			catch (Exception exception)
			{
				// Any error while reading or mapping is logged and rethrown, so the caller never
				// gets a list that stopped early.
				Log.Error(exception);
				// A bare throw rethrows the same exception with its original stack trace, after it
				// has been logged.
				throw;
			}
			finally
			{
				// The reader is closed whether the loop finishes or throws. Without this, the
				// connection would keep an open reader, and MySQL connections allow only one at a
				// time, so later commands on conn would fail.
				reader.Close();
			}

			// The list is returned only after the reader has been closed by the finally block.
			return list;
		}
        /// <summary>
        /// Returns every queueservertype row whose C3 column equals input_C3, or an empty list when
        /// none match. It works like the C2 lookup, with only the WHERE column and the bound
        /// parameter changed. Rows with a NULL C3 never match the = comparison.
        /// </summary>
        public override List<queueservertype> LoadqueueservertypesByC3(string input_C3)
		{
			// After Replace the filter reads "`C3`=?C3". The column list must stay the same as the
			// names mapped below, since each one is read by name.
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
				FROM `queueservertype` WHERE `C3`=@C3".Replace("@","?"), conn, trans);
			// The value is bound as a string parameter under the bare name C3, which the ?C3
			// placeholder refers to.
			MySqlParameter param_C3 = new MySqlParameter("C3", input_C3);    
			param_C3.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(param_C3);

			
			// An empty list here is what the caller gets back when no row has the given C3.
			List<queueservertype> list = new List<queueservertype>();

			// A failure while executing the query happens before the try, so it is neither logged
			// here nor followed by a reader close.
			MySqlDataReader reader = cmd.ExecuteReader();
			try
			{
				// One queueservertype object is built per row returned by Read.
				while (reader.Read())
				{
					queueservertype obj = new queueservertype();
					obj.TypeID = (string)GetValueByReaderFieldName(reader, "TypeID", "string");
					obj.GroupID = (string)GetValueByReaderFieldName(reader, "GroupID", "string");
					obj.GroupName = (string)GetValueByReaderFieldName(reader, "GroupName", "string");
					obj.TypeCode = (string)GetValueByReaderFieldName(reader, "TypeCode", "string");
					obj.TypeName = (string)GetValueByReaderFieldName(reader, "TypeName", "string");
					obj.CallPrev = (string)GetValueByReaderFieldName(reader, "CallPrev", "string");
					obj.CallNumS = (string)GetValueByReaderFieldName(reader, "CallNumS", "string");
					obj.CallNumE = (string)GetValueByReaderFieldName(reader, "CallNumE", "string");
					obj.YYType = (string)GetValueByReaderFieldName(reader, "YYType", "string");
					obj.YYPrev = (string)GetValueByReaderFieldName(reader, "YYPrev", "string");
					obj.YYNumS = (string)GetValueByReaderFieldName(reader, "YYNumS", "string");
					obj.YYNumE = (string)GetValueByReaderFieldName(reader, "YYNumE", "string");
					obj.PlayerID = (string)GetValueByReaderFieldName(reader, "PlayerID", "string");
					// The int, byte, decimal and DateTime casts below are unboxing casts. Each one
					// throws unless the helper returns that exact boxed type.
					obj.ProcessTimeout = (int)GetValueByReaderFieldName(reader, "ProcessTimeout", "int");
					obj.NextTypeID = (string)GetValueByReaderFieldName(reader, "NextTypeID", "string");
					obj.TypeLevel = (int)GetValueByReaderFieldName(reader, "TypeLevel", "int");
					obj.TakeTicketTime = (string)GetValueByReaderFieldName(reader, "TakeTicketTime", "string");
					obj.MonMorningCount = (int)GetValueByReaderFieldName(reader, "MonMorningCount", "int");
					obj.MonAfternoonCount = (int)GetValueByReaderFieldName(reader, "MonAfternoonCount", "int");
					obj.TueMorningCount = (int)GetValueByReaderFieldName(reader, "TueMorningCount", "int");
					obj.TueAfternoonCount = (int)GetValueByReaderFieldName(reader, "TueAfternoonCount", "int");
					obj.WedMorningCount = (int)GetValueByReaderFieldName(reader, "WedMorningCount", "int");
					obj.WedAfternoonCount = (int)GetValueByReaderFieldName(reader, "WedAfternoonCount", "int");
					obj.ThuMorningCount = (int)GetValueByReaderFieldName(reader, "ThuMorningCount", "int");
					obj.ThuAfternoonCount = (int)GetValueByReaderFieldName(reader, "ThuAfternoonCount", "int");
					obj.FriMorningCount = (int)GetValueByReaderFieldName(reader, "FriMorningCount", "int");
					obj.FriAfternoonCount = (int)GetValueByReaderFieldName(reader, "FriAfternoonCount", "int");
					obj.SatMorningCount = (int)GetValueByReaderFieldName(reader, "SatMorningCount", "int");
					obj.SatAfternoonCount = (int)GetValueByReaderFieldName(reader, "SatAfternoonCount", "int");
					obj.SunMorningCount = (int)GetValueByReaderFieldName(reader, "SunMorningCount", "int");
					obj.SunAfternoonCount = (int)GetValueByReaderFieldName(reader, "SunAfternoonCount", "int");
					obj.IsPassword = (byte)GetValueByReaderFieldName(reader, "IsPassword", "byte");
					obj.IsID = (byte)GetValueByReaderFieldName(reader, "IsID", "byte");
					obj.IsIC = (byte)GetValueByReaderFieldName(reader, "IsIC", "byte");
					obj.IsCard = (byte)GetValueByReaderFieldName(reader, "IsCard", "byte");
					obj.IsTerminated = (byte)GetValueByReaderFieldName(reader, "IsTerminated", "byte");
					obj.AllowCallCount = (int)GetValueByReaderFieldName(reader, "AllowCallCount", "int");
					obj.RecallCount = (int)GetValueByReaderFieldName(reader, "RecallCount", "int");
					obj.Remark = (string)GetValueByReaderFieldName(reader, "Remark", "string");
					obj.PrintConfigId = (string)GetValueByReaderFieldName(reader, "PrintConfigId", "string");
					obj.VoiceConfiguration = (string)GetValueByReaderFieldName(reader, "VoiceConfiguration", "string");
					obj.C1 = (string)GetValueByReaderFieldName(reader, "C1", "string");
					obj.C2 = (string)GetValueByReaderFieldName(reader, "C2", "string");
					obj.C3 = (string)GetValueByReaderFieldName(reader, "C3", "string");
					obj.N1 = (decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
					obj.N2 = (decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
					obj.N3 = (decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
					obj.T1 = (DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
					obj.T2 = (DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
					obj.T3 = (DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");
					obj.IsAutoYY = (byte)GetValueByReaderFieldName(reader, "IsAutoYY", "byte");
					obj.YYDay = (int)GetValueByReaderFieldName(reader, "YYDay", "int");
					obj.IsbwUser = (byte)GetValueByReaderFieldName(reader, "IsbwUser", "byte");
					obj.AutoYYCount = (int)GetValueByReaderFieldName(reader, "AutoYYCount", "int");

					// A row reaches the list only after every field has been mapped without error.
					list.Add(obj);
				}
			}
			catch (Exception exception)
			{
				// Read and mapping errors are logged and rethrown, so no partial list is returned.
				Log.Error(exception);
				// The exception is rethrown unchanged, so the caller sees the original error
				// rather than a wrapped one.
				throw;
			}
			finally
			{
				// Closing here frees the connection for the next command, whether the loop ended
				// normally or threw.
				reader.Close();
			}

			// The list holds one object per matched row, in the order the server returned them.
			return list;
		}
        /// <summary>
        /// Returns every queueservertype row whose N1 column equals input_N1, or an empty list when
        /// none match. Unlike the two string lookups, the key here is a decimal, so the comparison
        /// is made on the number rather than on text.
        /// </summary>
        public override List<queueservertype> LoadqueueservertypesByN1(decimal input_N1)
		{
			// After Replace the filter reads "`N1`=?N1". The SELECT list matches the other two
			// lookups, so all three methods fill the same fields.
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
				FROM `queueservertype` WHERE `N1`=@N1".Replace("@","?"), conn, trans);
			// The value is sent with MySqlDbType.Decimal, so it is passed as a decimal number
			// rather than as formatted text.
			MySqlParameter param_N1 = new MySqlParameter("N1", input_N1);    
			param_N1.MySqlDbType = MySqlDbType.Decimal;
			cmd.Parameters.Add(param_N1);

			
			// With no matching N1 value, this empty list is returned.
			List<queueservertype> list = new List<queueservertype>();

			// Errors raised while executing the query come before the try, so they are neither
			// logged here nor followed by a reader close.
			MySqlDataReader reader = cmd.ExecuteReader();
			try
			{
				// Each row read is mapped into its own queueservertype object.
				while (reader.Read())
				{
					queueservertype obj = new queueservertype();
					obj.TypeID = (string)GetValueByReaderFieldName(reader, "TypeID", "string");
					obj.GroupID = (string)GetValueByReaderFieldName(reader, "GroupID", "string");
					obj.GroupName = (string)GetValueByReaderFieldName(reader, "GroupName", "string");
					obj.TypeCode = (string)GetValueByReaderFieldName(reader, "TypeCode", "string");
					obj.TypeName = (string)GetValueByReaderFieldName(reader, "TypeName", "string");
					obj.CallPrev = (string)GetValueByReaderFieldName(reader, "CallPrev", "string");
					obj.CallNumS = (string)GetValueByReaderFieldName(reader, "CallNumS", "string");
					obj.CallNumE = (string)GetValueByReaderFieldName(reader, "CallNumE", "string");
					obj.YYType = (string)GetValueByReaderFieldName(reader, "YYType", "string");
					obj.YYPrev = (string)GetValueByReaderFieldName(reader, "YYPrev", "string");
					obj.YYNumS = (string)GetValueByReaderFieldName(reader, "YYNumS", "string");
					obj.YYNumE = (string)GetValueByReaderFieldName(reader, "YYNumE", "string");
					obj.PlayerID = (string)GetValueByReaderFieldName(reader, "PlayerID", "string");
					obj.ProcessTimeout = (int)GetValueByReaderFieldName(reader, "ProcessTimeout", "int");
					obj.NextTypeID = (string)GetValueByReaderFieldName(reader, "NextTypeID", "string");
					obj.TypeLevel = (int)GetValueByReaderFieldName(reader, "TypeLevel", "int");
					obj.TakeTicketTime = (string)GetValueByReaderFieldName(reader, "TakeTicketTime", "string");
					obj.MonMorningCount = (int)GetValueByReaderFieldName(reader, "MonMorningCount", "int");
					obj.MonAfternoonCount = (int)GetValueByReaderFieldName(reader, "MonAfternoonCount", "int");
					obj.TueMorningCount = (int)GetValueByReaderFieldName(reader, "TueMorningCount", "int");
					obj.TueAfternoonCount = (int)GetValueByReaderFieldName(reader, "TueAfternoonCount", "int");
					obj.WedMorningCount = (int)GetValueByReaderFieldName(reader, "WedMorningCount", "int");
					obj.WedAfternoonCount = (int)GetValueByReaderFieldName(reader, "WedAfternoonCount", "int");
					obj.ThuMorningCount = (int)GetValueByReaderFieldName(reader, "ThuMorningCount", "int");
					obj.ThuAfternoonCount = (int)GetValueByReaderFieldName(reader, "ThuAfternoonCount", "int");
					obj.FriMorningCount = (int)GetValueByReaderFieldName(reader, "FriMorningCount", "int");
					obj.FriAfternoonCount = (int)GetValueByReaderFieldName(reader, "FriAfternoonCount", "int");
					obj.SatMorningCount = (int)GetValueByReaderFieldName(reader, "SatMorningCount", "int");
					obj.SatAfternoonCount = (int)GetValueByReaderFieldName(reader, "SatAfternoonCount", "int");
					obj.SunMorningCount = (int)GetValueByReaderFieldName(reader, "SunMorningCount", "int");
					obj.SunAfternoonCount = (int)GetValueByReaderFieldName(reader, "SunAfternoonCount", "int");
					obj.IsPassword = (byte)GetValueByReaderFieldName(reader, "IsPassword", "byte");
					obj.IsID = (byte)GetValueByReaderFieldName(reader, "IsID", "byte");
					obj.IsIC = (byte)GetValueByReaderFieldName(reader, "IsIC", "byte");
					obj.IsCard = (byte)GetValueByReaderFieldName(reader, "IsCard", "byte");
					obj.IsTerminated = (byte)GetValueByReaderFieldName(reader, "IsTerminated", "byte");
					obj.AllowCallCount = (int)GetValueByReaderFieldName(reader, "AllowCallCount", "int");
					obj.RecallCount = (int)GetValueByReaderFieldName(reader, "RecallCount", "int");
					obj.Remark = (string)GetValueByReaderFieldName(reader, "Remark", "string");
					obj.PrintConfigId = (string)GetValueByReaderFieldName(reader, "PrintConfigId", "string");
					obj.VoiceConfiguration = (string)GetValueByReaderFieldName(reader, "VoiceConfiguration", "string");
					obj.C1 = (string)GetValueByReaderFieldName(reader, "C1", "string");
					obj.C2 = (string)GetValueByReaderFieldName(reader, "C2", "string");
					obj.C3 = (string)GetValueByReaderFieldName(reader, "C3", "string");
					// N1 is read back as a boxed decimal, the same type used to filter on it.
					obj.N1 = (decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
					obj.N2 = (decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
					obj.N3 = (decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
					obj.T1 = (DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
					obj.T2 = (DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
					obj.T3 = (DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");
					obj.IsAutoYY = (byte)GetValueByReaderFieldName(reader, "IsAutoYY", "byte");
					obj.YYDay = (int)GetValueByReaderFieldName(reader, "YYDay", "int");
					obj.IsbwUser = (byte)GetValueByReaderFieldName(reader, "IsbwUser", "byte");
					obj.AutoYYCount = (int)GetValueByReaderFieldName(reader, "AutoYYCount", "int");

					// A row is added only after all of its fields have been set.
					list.Add(obj);
				}
			}
			catch (Exception exception)
			{
				// Read and mapping errors are logged and rethrown, so no partial list is returned.
				Log.Error(exception);
				// The error is logged once and rethrown, so the caller does not receive a partial
				// list.
				throw;
			}
			finally
			{
				// The reader must be closed before conn can run another command, so this runs on
				// both the normal and the error path.
				reader.Close();
			}

			// The returned list belongs to the caller; nothing in this class keeps a reference to
			// it.
			return list;
		}
        #endregion
    }
}
