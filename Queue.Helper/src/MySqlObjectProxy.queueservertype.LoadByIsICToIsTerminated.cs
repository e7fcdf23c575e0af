/*
 * Reads rows of the queueservertype table through MySQL and returns every row whose IsIC, IsCard
 * or IsTerminated column equals a given byte. The three methods share one shape. Each builds a
 * SELECT over the same fixed column list on the instance's conn and trans, binds the byte as a
 * single Bit parameter, walks the reader and copies each column into a new queueservertype through
 * GetValueByReaderFieldName. Rows are appended in the order the reader yields them, and the reader
 * is closed before the method returns or throws. The methods differ only in the WHERE column and
 * parameter name, so a change to the column list or the mapping has to be made in all three.
 */
using System;
using MySql.Data.MySqlClient;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Queue.Helper
{
	public partial class MySqlObjectProxy:ObjectProxy
	{
		/// <summary>
		/// Returns each queueservertype row whose IsIC equals input_IsIC. For example, passing 1
		/// gives the rows with IsIC = 1 and passing 0 gives those with 0. The query has no ORDER
		/// BY, so the list follows whatever order the server sends.
		/// </summary>
		public override List<queueservertype> LoadqueueservertypesByIsIC( byte input_IsIC )
		{
			// The SELECT list and the mapping loop below name the same columns, so a column added
			// to one must be added to the other. Replace turns every '@' in this text into '?', so
			// the filter reads ?IsIC, and any literal '@' later put into this SQL would be changed
			// as well. The command is built on the instance's conn and trans, so it runs inside
			// that transaction when one is set.
			MySqlCommand cmd = new MySqlCommand( @"SELECT 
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
				FROM `queueservertype` WHERE `IsIC`=@IsIC".Replace("@", "?"), conn,trans);
			// There is one parameter, named as in the placeholder and typed Bit, so the byte is
			// sent as a bit value for the comparison with IsIC.
			IDataParameter[] sps = new IDataParameter[]{
					new MySqlParameter("IsIC", input_IsIC){MySqlDbType =MySqlDbType.Bit},
			};
			// Moves the array's entries into the command's parameter collection. With one entry,
			// only IsIC is added.
			foreach (IDataParameter p in sps)
				cmd.Parameters.Add(p);
			// Created before reading starts, so an empty result still returns an empty list
			// rather than null.
			List<queueservertype> ary = new List<queueservertype>();
			// ExecuteReader sits outside the try. A failure here, such as bad SQL or an unusable
			// connection, reaches the caller without being logged by this method, and there is no
			// reader yet to close.
			MySqlDataReader reader = cmd.ExecuteReader();
			try
			{
				// Read advances one row per pass and returns false after the last row, so a query
				// that matches nothing skips the body entirely.
				while (reader.Read())
				{
					// A new object is made for each row, so every list entry is a separate
					// instance and changing one leaves the others alone.
					queueservertype model = new queueservertype ();
						// Each value is fetched by column name and a type tag, then cast. On every
						// line the tag and the cast name the same type and must be kept in step.
						model.TypeID = (string)GetValueByReaderFieldName(reader, "TypeID", "string");
						model.GroupID = (string)GetValueByReaderFieldName(reader, "GroupID", "string");
						model.GroupName = (string)GetValueByReaderFieldName(reader, "GroupName", "string");
						model.TypeCode = (string)GetValueByReaderFieldName(reader, "TypeCode", "string");
						model.TypeName = (string)GetValueByReaderFieldName(reader, "TypeName", "string");
						model.CallPrev = (string)GetValueByReaderFieldName(reader, "CallPrev", "string");
						model.CallNumS = (string)GetValueByReaderFieldName(reader, "CallNumS", "string");
						model.CallNumE = (string)GetValueByReaderFieldName(reader, "CallNumE", "string");
						model.YYType = (string)GetValueByReaderFieldName(reader, "YYType", "string");
						model.YYPrev = (string)GetValueByReaderFieldName(reader, "YYPrev", "string");
						model.YYNumS = (string)GetValueByReaderFieldName(reader, "YYNumS", "string");
						model.YYNumE = (string)GetValueByReaderFieldName(reader, "YYNumE", "string");
						model.PlayerID = (string)GetValueByReaderFieldName(reader, "PlayerID", "string");
						// For value types this cast unboxes, so the returned object must be
						// exactly a boxed int. A boxed long, for example, would throw
						// InvalidCastException, which the catch below logs and rethrows.
						model.ProcessTimeout = (int)GetValueByReaderFieldName(reader, "ProcessTimeout", "int");
						model.NextTypeID = (string)GetValueByReaderFieldName(reader, "NextTypeID", "string");
						model.TypeLevel = (int)GetValueByReaderFieldName(reader, "TypeLevel", "int");
						model.TakeTicketTime = (string)GetValueByReaderFieldName(reader, "TakeTicketTime", "string");
						model.MonMorningCount = (int)GetValueByReaderFieldName(reader, "MonMorningCount", "int");
						model.MonAfternoonCount = (int)GetValueByReaderFieldName(reader, "MonAfternoonCount", "int");
						model.TueMorningCount = (int)GetValueByReaderFieldName(reader, "TueMorningCount", "int");
						model.TueAfternoonCount = (int)GetValueByReaderFieldName(reader, "TueAfternoonCount", "int");
						model.WedMorningCount = (int)GetValueByReaderFieldName(reader, "WedMorningCount", "int");
						model.WedAfternoonCount = (int)GetValueByReaderFieldName(reader, "WedAfternoonCount", "int");
						model.ThuMorningCount = (int)GetValueByReaderFieldName(reader, "ThuMorningCount", "int");
						model.ThuAfternoonCount = (int)GetValueByReaderFieldName(reader, "ThuAfternoonCount", "int");
						model.FriMorningCount = (int)GetValueByReaderFieldName(reader, "FriMorningCount", "int");
						model.FriAfternoonCount = (int)GetValueByReaderFieldName(reader, "FriAfternoonCount", "int");
						model.SatMorningCount = (int)GetValueByReaderFieldName(reader, "SatMorningCount", "int");
						model.SatAfternoonCount = (int)GetValueByReaderFieldName(reader, "SatAfternoonCount", "int");
						model.SunMorningCount = (int)GetValueByReaderFieldName(reader, "SunMorningCount", "int");
						model.SunAfternoonCount = (int)GetValueByReaderFieldName(reader, "SunAfternoonCount", "int");
						// The flag columns are read as byte, the same type the three filter
						// methods take as their input.
						model.IsPassword = (byte)GetValueByReaderFieldName(reader, "IsPassword", "byte");
						model.IsID = (byte)GetValueByReaderFieldName(reader, "IsID", "byte");
						model.IsIC = (byte)GetValueByReaderFieldName(reader, "IsIC", "byte");
						model.IsCard = (byte)GetValueByReaderFieldName(reader, "IsCard", "byte");
						model.IsTerminated = (byte)GetValueByReaderFieldName(reader, "IsTerminated", "byte");
						model.AllowCallCount = (int)GetValueByReaderFieldName(reader, "AllowCallCount", "int");
						model.RecallCount = (int)GetValueByReaderFieldName(reader, "RecallCount", "int");
						model.Remark = (string)GetValueByReaderFieldName(reader, "Remark", "string");
						model.PrintConfigId = (string)GetValueByReaderFieldName(reader, "PrintConfigId", "string");
						model.VoiceConfiguration = (string)GetValueByReaderFieldName(reader, "VoiceConfiguration", "string");
						model.C1 = (string)GetValueByReaderFieldName(reader, "C1", "string");
						model.C2 = (string)GetValueByReaderFieldName(reader, "C2", "string");
						model.C3 = (string)GetValueByReaderFieldName(reader, "C3", "string");
						// Decimal and DateTime results are unboxed the same way, so the returned
						// object must be exactly that type or the cast throws.
						model.N1 = (decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
						model.N2 = (decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
						model.N3 = (decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
						model.T1 = (DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
						model.T2 = (DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
						model.T3 = (DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");
						model.IsAutoYY = (byte)GetValueByReaderFieldName(reader, "IsAutoYY", "byte");
						model.YYDay = (int)GetValueByReaderFieldName(reader, "YYDay", "int");
						model.IsbwUser = (byte)GetValueByReaderFieldName(reader, "IsbwUser", "byte");
						model.AutoYYCount = (int)GetValueByReaderFieldName(reader, "AutoYYCount", "int");
						// The model joins the list only after all of its columns are set, so a
						// failure partway through a row never adds a half-filled object.
						ary.Add(model);
				}
			}
			catch (Exception ex)
			{
				// An exception on any row ends the loop. It is logged and then passed on to the
				// caller, so a shorter list is never returned as if it were complete.
				LogHelper.Log.Error(ex);
				// A bare throw keeps the exception's original stack trace, which throw ex would
				// reset to this line.
				throw;
			}
			finally
			{
				// This runs on success and on failure. A MySQL connection allows one open reader
				// at a time, so a reader left open would make the next command on conn fail.
				reader.Close();
			}
			// Reached only when every row was read without error. The list may be empty, but it is
			// never null.
			return ary;
		}
		/// <summary>
		/// Works like LoadqueueservertypesByIsIC but filters on IsCard, so passing 1 returns the
		/// rows whose IsCard is 1.
		/// </summary>
		public override List<queueservertype> LoadqueueservertypesByIsCard( byte input_IsCard )
		{
			// Only the WHERE clause differs from the IsIC query. After Replace the filter reads
			// ?IsCard, and the column list must still match the mapping loop below.
			MySqlCommand cmd = new MySqlCommand( @"SELECT 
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
				FROM `queueservertype` WHERE `IsCard`=@IsCard".Replace("@", "?"), conn,trans);
			// Named IsCard to match the placeholder and typed Bit, like the parameter in the IsIC
			// version.
			IDataParameter[] sps = new IDataParameter[]{
					new MySqlParameter("IsCard", input_IsCard){MySqlDbType =MySqlDbType.Bit},
			};
			foreach (IDataParameter p in sps)
				cmd.Parameters.Add(p);
			List<queueservertype> ary = new List<queueservertype>();
			// As in the other methods, a failure while executing falls outside the try and is not
			// logged here.
			MySqlDataReader reader = cmd.ExecuteReader();
			try
			{
				while (reader.Read())
				{
					queueservertype model = new queueservertype ();
						// The mapping is the same as in the IsIC method, line for line, so each
						// type tag must still match its cast.
						model.TypeID = (string)GetValueByReaderFieldName(reader, "TypeID", "string");
						model.GroupID = (string)GetValueByReaderFieldName(reader, "GroupID", "string");
						model.GroupName = (string)GetValueByReaderFieldName(reader, "GroupName", "string");
						model.TypeCode = (string)GetValueByReaderFieldName(reader, "TypeCode", "string");
						model.TypeName = (string)GetValueByReaderFieldName(reader, "TypeName", "string");
						model.CallPrev = (string)GetValueByReaderFieldName(reader, "CallPrev", "string");
						model.CallNumS = (string)GetValueByReaderFieldName(reader, "CallNumS", "string");
						model.CallNumE = (string)GetValueByReaderFieldName(reader, "CallNumE", "string");
						model.YYType = (string)GetValueByReaderFieldName(reader, "YYType", "string");
						model.YYPrev = (string)GetValueByReaderFieldName(reader, "YYPrev", "string");
						model.YYNumS = (string)GetValueByReaderFieldName(reader, "YYNumS", "string");
						model.YYNumE = (string)GetValueByReaderFieldName(reader, "YYNumE", "string");
						model.PlayerID = (string)GetValueByReaderFieldName(reader, "PlayerID", "string");
						model.ProcessTimeout = (int)GetValueByReaderFieldName(reader, "ProcessTimeout", "int");
						model.NextTypeID = (string)GetValueByReaderFieldName(reader, "NextTypeID", "string");
						model.TypeLevel = (int)GetValueByReaderFieldName(reader, "TypeLevel", "int");
						model.TakeTicketTime = (string)GetValueByReaderFieldName(reader, "TakeTicketTime", "string");
						model.MonMorningCount = (int)GetValueByReaderFieldName(reader, "MonMorningCount", "int");
						model.MonAfternoonCount = (int)GetValueByReaderFieldName(reader, "MonAfternoonCount", "int");
						model.TueMorningCount = (int)GetValueByReaderFieldName(reader, "TueMorningCount", "int");
						model.TueAfternoonCount = (int)GetValueByReaderFieldName(reader, "TueAfternoonCount", "int");
						model.WedMorningCount = (int)GetValueByReaderFieldName(reader, "WedMorningCount", "int");
						model.WedAfternoonCount = (int)GetValueByReaderFieldName(reader, "WedAfternoonCount", "int");
						model.ThuMorningCount = (int)GetValueByReaderFieldName(reader, "ThuMorningCount", "int");
						model.ThuAfternoonCount = (int)GetValueByReaderFieldName(reader, "ThuAfternoonCount", "int");
						model.FriMorningCount = (int)GetValueByReaderFieldName(reader, "FriMorningCount", "int");
						model.FriAfternoonCount = (int)GetValueByReaderFieldName(reader, "FriAfternoonCount", "int");
						model.SatMorningCount = (int)GetValueByReaderFieldName(reader, "SatMorningCount", "int");
						model.SatAfternoonCount = (int)GetValueByReaderFieldName(reader, "SatAfternoonCount", "int");
						model.SunMorningCount = (int)GetValueByReaderFieldName(reader, "SunMorningCount", "int");
						model.SunAfternoonCount = (int)GetValueByReaderFieldName(reader, "SunAfternoonCount", "int");
						model.IsPassword = (byte)GetValueByReaderFieldName(reader, "IsPassword", "byte");
						model.IsID = (byte)GetValueByReaderFieldName(reader, "IsID", "byte");
						model.IsIC = (byte)GetValueByReaderFieldName(reader, "IsIC", "byte");
						// Because of the WHERE clause, each returned model's IsCard holds the
						// value that was matched.
						model.IsCard = (byte)GetValueByReaderFieldName(reader, "IsCard", "byte");
						model.IsTerminated = (byte)GetValueByReaderFieldName(reader, "IsTerminated", "byte");
						model.AllowCallCount = (int)GetValueByReaderFieldName(reader, "AllowCallCount", "int");
						model.RecallCount = (int)GetValueByReaderFieldName(reader, "RecallCount", "int");
						model.Remark = (string)GetValueByReaderFieldName(reader, "Remark", "string");
						model.PrintConfigId = (string)GetValueByReaderFieldName(reader, "PrintConfigId", "string");
						model.VoiceConfiguration = (string)GetValueByReaderFieldName(reader, "VoiceConfiguration", "string");
						model.C1 = (string)GetValueByReaderFieldName(reader, "C1", "string");
						model.C2 = (string)GetValueByReaderFieldName(reader, "C2", "string");
						model.C3 = (string)GetValueByReaderFieldName(reader, "C3", "string");
						model.N1 = (decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
						model.N2 = (decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
						model.N3 = (decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
						model.T1 = (DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
						model.T2 = (DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
						model.T3 = (DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");
						model.IsAutoYY = (byte)GetValueByReaderFieldName(reader, "IsAutoYY", "byte");
						model.YYDay = (int)GetValueByReaderFieldName(reader, "YYDay", "int");
						model.IsbwUser = (byte)GetValueByReaderFieldName(reader, "IsbwUser", "byte");
						model.AutoYYCount = (int)GetValueByReaderFieldName(reader, "AutoYYCount", "int");
						// Added only once fully mapped, so the list never holds a partly read row.
						ary.Add(model);
				}
			}
			catch (Exception ex)
			{
				// Logs the error and passes it on to the caller.
				LogHelper.Log.Error(ex);
				// Rethrows the original exception with its stack trace intact, after the partial
				// list has been dropped.
				throw;
			}
			finally
			{
				// Closed in finally so that conn is free for its next reader, whatever happened in
				// the loop.
				reader.Close();
			}
			// Returns the filled list. An exception above skips this line.
			return ary;
		}
		/// <summary>
		/// Filters on IsTerminated, so passing 0 returns the rows whose IsTerminated is 0 and
		/// passing 1 returns those with 1.
		/// </summary>
		public override List<queueservertype> LoadqueueservertypesByIsTerminated( byte input_IsTerminated )
		{
			// Uses the same column list as the two methods above. After Replace the filter reads
			// ?IsTerminated, and it runs on the shared conn and trans.
			MySqlCommand cmd = new MySqlCommand( @"SELECT 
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
				FROM `queueservertype` WHERE `IsTerminated`=@IsTerminated".Replace("@", "?"), conn,trans);
			// Named IsTerminated to match the placeholder and typed Bit, so the byte is compared
			// as a bit value.
			IDataParameter[] sps = new IDataParameter[]{
					new MySqlParameter("IsTerminated", input_IsTerminated){MySqlDbType =MySqlDbType.Bit},
			};
			foreach (IDataParameter p in sps)
				cmd.Parameters.Add(p);
			List<queueservertype> ary = new List<queueservertype>();
			// If executing fails, the exception goes straight to the caller, because this call is
			// outside the try.
			MySqlDataReader reader = cmd.ExecuteReader();
			try
			{
				while (reader.Read())
				{
					queueservertype model = new queueservertype ();
						// Each column is fetched by name with its type tag and cast to the
						// property's type, in the same order as the SELECT list.
						model.TypeID = (string)GetValueByReaderFieldName(reader, "TypeID", "string");
						model.GroupID = (string)GetValueByReaderFieldName(reader, "GroupID", "string");
						model.GroupName = (string)GetValueByReaderFieldName(reader, "GroupName", "string");
						model.TypeCode = (string)GetValueByReaderFieldName(reader, "TypeCode", "string");
						model.TypeName = (string)GetValueByReaderFieldName(reader, "TypeName", "string");
						model.CallPrev = (string)GetValueByReaderFieldName(reader, "CallPrev", "string");
						model.CallNumS = (string)GetValueByReaderFieldName(reader, "CallNumS", "string");
						model.CallNumE = (string)GetValueByReaderFieldName(reader, "CallNumE", "string");
						model.YYType = (string)GetValueByReaderFieldName(reader, "YYType", "string");
						model.YYPrev = (string)GetValueByReaderFieldName(reader, "YYPrev", "string");
						model.YYNumS = (string)GetValueByReaderFieldName(reader, "YYNumS", "string");
						model.YYNumE = (string)GetValueByReaderFieldName(reader, "YYNumE", "string");
						model.PlayerID = (string)GetValueByReaderFieldName(reader, "PlayerID", "string");
						model.ProcessTimeout = (int)GetValueByReaderFieldName(reader, "ProcessTimeout", "int");
						model.NextTypeID = (string)GetValueByReaderFieldName(reader, "NextTypeID", "string");
						model.TypeLevel = (int)GetValueByReaderFieldName(reader, "TypeLevel", "int");
						model.TakeTicketTime = (string)GetValueByReaderFieldName(reader, "TakeTicketTime", "string");
						model.MonMorningCount = (int)GetValueByReaderFieldName(reader, "MonMorningCount", "int");
						model.MonAfternoonCount = (int)GetValueByReaderFieldName(reader, "MonAfternoonCount", "int");
						model.TueMorningCount = (int)GetValueByReaderFieldName(reader, "TueMorningCount", "int");
						model.TueAfternoonCount = (int)GetValueByReaderFieldName(reader, "TueAfternoonCount", "int");
						model.WedMorningCount = (int)GetValueByReaderFieldName(reader, "WedMorningCount", "int");
						model.WedAfternoonCount = (int)GetValueByReaderFieldName(reader, "WedAfternoonCount", "int");
						model.ThuMorningCount = (int)GetValueByReaderFieldName(reader, "ThuMorningCount", "int");
						model.ThuAfternoonCount = (int)GetValueByReaderFieldName(reader, "ThuAfternoonCount", "int");
						model.FriMorningCount = (int)GetValueByReaderFieldName(reader, "FriMorningCount", "int");
						model.FriAfternoonCount = (int)GetValueByReaderFieldName(reader, "FriAfternoonCount", "int");
						model.SatMorningCount = (int)GetValueByReaderFieldName(reader, "SatMorningCount", "int");
						model.SatAfternoonCount = (int)GetValueByReaderFieldName(reader, "SatAfternoonCount", "int");
						model.SunMorningCount = (int)GetValueByReaderFieldName(reader, "SunMorningCount", "int");
						model.SunAfternoonCount = (int)GetValueByReaderFieldName(reader, "SunAfternoonCount", "int");
						model.IsPassword = (byte)GetValueByReaderFieldName(reader, "IsPassword", "byte");
						model.IsID = (byte)GetValueByReaderFieldName(reader, "IsID", "byte");
						model.IsIC = (byte)GetValueByReaderFieldName(reader, "IsIC", "byte");
						model.IsCard = (byte)GetValueByReaderFieldName(reader, "IsCard", "byte");
						// Because of the WHERE clause, each returned model carries the
						// IsTerminated value that was passed in.
						model.IsTerminated = (byte)GetValueByReaderFieldName(reader, "IsTerminated", "byte");
						model.AllowCallCount = (int)GetValueByReaderFieldName(reader, "AllowCallCount", "int");
						model.RecallCount = (int)GetValueByReaderFieldName(reader, "RecallCount", "int");
						model.Remark = (string)GetValueByReaderFieldName(reader, "Remark", "string");
						model.PrintConfigId = (string)GetValueByReaderFieldName(reader, "PrintConfigId", "string");
						model.VoiceConfiguration = (string)GetValueByReaderFieldName(reader, "VoiceConfiguration", "string");
						model.C1 = (string)GetValueByReaderFieldName(reader, "C1", "string");
						model.C2 = (string)GetValueByReaderFieldName(reader, "C2", "string");
						model.C3 = (string)GetValueByReaderFieldName(reader, "C3", "string");
						model.N1 = (decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
						model.N2 = (decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
						model.N3 = (decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
						model.T1 = (DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
						model.T2 = (DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
						model.T3 = (DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");
						model.IsAutoYY = (byte)GetValueByReaderFieldName(reader, "IsAutoYY", "byte");
						model.YYDay = (int)GetValueByReaderFieldName(reader, "YYDay", "int");
						model.IsbwUser = (byte)GetValueByReaderFieldName(reader, "IsbwUser", "byte");
						model.AutoYYCount = (int)GetValueByReaderFieldName(reader, "AutoYYCount", "int");
						// Appended only after every column is set, so an exception partway through
						// a row leaves that row out.
						ary.Add(model);
				}
			}
			catch (Exception ex)
			{
				// A mid-read failure is logged and passed on to the caller.
				LogHelper.Log.Error(ex);
				// Rethrowing keeps the original exception and stack trace for the caller.
				throw;
			}
			finally
			{
				// Frees the connection's single reader slot whether the loop finished or threw.
				reader.Close();
			}
			// Returns every matched row in reader order, or an empty list when nothing matched.
			return ary;
		}

	}
}
