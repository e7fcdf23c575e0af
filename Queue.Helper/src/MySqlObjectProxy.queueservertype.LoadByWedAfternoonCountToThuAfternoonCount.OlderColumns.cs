/*
 * Reads rows of the queueservertype table that match one per-day count column by equality, and
 * turns each row into a Model.queueservertype. The three overrides follow one pattern and differ
 * only in the filtered column and its parameter: Wednesday afternoon, Thursday morning or Thursday
 * afternoon. Each one builds the full column list and rewrites the @ marker to ?. It then binds an
 * Int32 parameter, runs the query on the class's conn and trans, and maps every row field by field
 * through GetValueByReaderFieldName. The list is returned only after the reader has been read to
 * the end; a read or mapping error is logged and rethrown instead.
 */
using Queue.Model;
using System;
using System.Collections.Generic;
using MySql.Data.MySqlClient;
using System.Data.Common;

namespace Queue.Helper
{
    public partial class MySqlObjectProxy : ObjectProxy
    {
                        /// <summary>
                        /// Returns every queueservertype row whose WedAfternoonCount equals the
                        /// argument, as a new list that is empty, not null, when nothing matches.
                        /// The match is plain SQL equality, so a row holding NULL in that column is
                        /// never returned, not even for input 0. For input 3, only rows storing
                        /// exactly 3 come back. They arrive in whatever order the server yields,
                        /// since the query has no ORDER BY.
                        /// </summary>
                        public override List<Model.queueservertype> LoadqueueservertypesByWedAfternoonCount(int input_WedAfternoonCount)
        {
            // The columns are listed explicitly and fetched by name in the mapping below, so their
            // order here does not matter. Every name the mapping asks for must stay in this list,
            // and adding a model property means editing both places.
            string strSql = @"SELECT 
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
				FROM `queueservertype` WHERE `WedAfternoonCount`=@WedAfternoonCount";
			// Replace swaps every @ in the text for ?, which MySql.Data also accepts as a
			// parameter prefix, so the clause becomes `WedAfternoonCount`=?WedAfternoonCount. Any
			// literal @ later added to this SQL would be rewritten as well. The command is bound
			// to the class's conn and trans, so it runs on the same connection and inside the same
			// transaction as other calls on this proxy.
			MySqlCommand cmd = new MySqlCommand(strSql.Replace("@", "?"), conn, trans);
			MySqlParameter parameter;
			// The name carries no prefix; the connector pairs it with the ?WedAfternoonCount
			// marker, so both spellings must stay identical apart from the prefix. The value
			// travels as a parameter and is never spliced into the SQL text.
			parameter = new MySqlParameter("WedAfternoonCount", input_WedAfternoonCount);
			// Setting the type explicitly pins the value to a 32-bit integer instead of leaving it
			// to be inferred from the argument.
			parameter.MySqlDbType = MySqlDbType.Int32;
			cmd.Parameters.Add(parameter);
			// Created before the query runs, so a query with no matching rows still ends in an
			// empty list rather than null.
			List<Model.queueservertype> items = new List<Model.queueservertype>();
			// ExecuteReader sits outside the try, so a failure to run the query is not logged here,
			// unlike a failure while reading rows, and propagates to the caller.
			using (MySqlDataReader reader = cmd.ExecuteReader())
			{
				try
				{
					// Read advances one row at a time. When it returns false on the first call,
					// the body never runs and items stays empty.
					while (reader.Read())
					{
						// A new model object for each row, so no two list entries share an
						// instance.
						Model.queueservertype t_queueservertype = new Model.queueservertype();
						// The third argument names the expected type, and each cast is an unboxing
						// or reference conversion. It succeeds only when GetValueByReaderFieldName
						// returns an object of exactly that type: a boxed long under the "int"
						// tag, for example, throws InvalidCastException. The string casts let null
						// through, while the int, Byte, decimal and DateTime casts throw on null.
						t_queueservertype.TypeID = (string)(GetValueByReaderFieldName(reader, "TypeID", "string"));
						t_queueservertype.GroupID = (string)(GetValueByReaderFieldName(reader, "GroupID", "string"));
						t_queueservertype.GroupName = (string)(GetValueByReaderFieldName(reader, "GroupName", "string"));
						t_queueservertype.TypeCode = (string)(GetValueByReaderFieldName(reader, "TypeCode", "string"));
						t_queueservertype.TypeName = (string)(GetValueByReaderFieldName(reader, "TypeName", "string"));
						t_queueservertype.CallPrev = (string)(GetValueByReaderFieldName(reader, "CallPrev", "string"));
						t_queueservertype.CallNumS = (string)(GetValueByReaderFieldName(reader, "CallNumS", "string"));
						t_queueservertype.CallNumE = (string)(GetValueByReaderFieldName(reader, "CallNumE", "string"));
						t_queueservertype.YYType = (string)(GetValueByReaderFieldName(reader, "YYType", "string"));
						t_queueservertype.YYPrev = (string)(GetValueByReaderFieldName(reader, "YYPrev", "string"));
						t_queueservertype.YYNumS = (string)(GetValueByReaderFieldName(reader, "YYNumS", "string"));
						t_queueservertype.YYNumE = (string)(GetValueByReaderFieldName(reader, "YYNumE", "string"));
						t_queueservertype.PlayerID = (string)(GetValueByReaderFieldName(reader, "PlayerID", "string"));
						// ProcessTimeout and TypeLevel are the first value-type fields. Unlike the
						// strings before them, they cannot hold null, so a null from the helper
						// fails on this line.
						t_queueservertype.ProcessTimeout = (int)(GetValueByReaderFieldName(reader, "ProcessTimeout", "int"));
						t_queueservertype.NextTypeID = (string)(GetValueByReaderFieldName(reader, "NextTypeID", "string"));
						t_queueservertype.TypeLevel = (int)(GetValueByReaderFieldName(reader, "TypeLevel", "int"));
						t_queueservertype.TakeTicketTime = (string)(GetValueByReaderFieldName(reader, "TakeTicketTime", "string"));
						// All fourteen day-and-half-day counts are read as int. That includes
						// WedAfternoonCount, the filter column, so in every returned row that
						// property equals input_WedAfternoonCount.
						t_queueservertype.MonMorningCount = (int)(GetValueByReaderFieldName(reader, "MonMorningCount", "int"));
						t_queueservertype.MonAfternoonCount = (int)(GetValueByReaderFieldName(reader, "MonAfternoonCount", "int"));
						t_queueservertype.TueMorningCount = (int)(GetValueByReaderFieldName(reader, "TueMorningCount", "int"));
						t_queueservertype.TueAfternoonCount = (int)(GetValueByReaderFieldName(reader, "TueAfternoonCount", "int"));
						t_queueservertype.WedMorningCount = (int)(GetValueByReaderFieldName(reader, "WedMorningCount", "int"));
						t_queueservertype.WedAfternoonCount = (int)(GetValueByReaderFieldName(reader, "WedAfternoonCount", "int"));
						t_queueservertype.ThuMorningCount = (int)(GetValueByReaderFieldName(reader, "ThuMorningCount", "int"));
						t_queueservertype.ThuAfternoonCount = (int)(GetValueByReaderFieldName(reader, "ThuAfternoonCount", "int"));
						t_queueservertype.FriMorningCount = (int)(GetValueByReaderFieldName(reader, "FriMorningCount", "int"));
						t_queueservertype.FriAfternoonCount = (int)(GetValueByReaderFieldName(reader, "FriAfternoonCount", "int"));
						t_queueservertype.SatMorningCount = (int)(GetValueByReaderFieldName(reader, "SatMorningCount", "int"));
						t_queueservertype.SatAfternoonCount = (int)(GetValueByReaderFieldName(reader, "SatAfternoonCount", "int"));
						t_queueservertype.SunMorningCount = (int)(GetValueByReaderFieldName(reader, "SunMorningCount", "int"));
						t_queueservertype.SunAfternoonCount = (int)(GetValueByReaderFieldName(reader, "SunAfternoonCount", "int"));
						// These five flags are read as Byte, so the helper must return a boxed
						// byte for them; a value boxed as bool or sbyte would not unbox here.
						t_queueservertype.IsPassword = (Byte)(GetValueByReaderFieldName(reader, "IsPassword", "byte"));
						t_queueservertype.IsID = (Byte)(GetValueByReaderFieldName(reader, "IsID", "byte"));
						t_queueservertype.IsIC = (Byte)(GetValueByReaderFieldName(reader, "IsIC", "byte"));
						t_queueservertype.IsCard = (Byte)(GetValueByReaderFieldName(reader, "IsCard", "byte"));
						t_queueservertype.IsTerminated = (Byte)(GetValueByReaderFieldName(reader, "IsTerminated", "byte"));
						t_queueservertype.AllowCallCount = (int)(GetValueByReaderFieldName(reader, "AllowCallCount", "int"));
						t_queueservertype.RecallCount = (int)(GetValueByReaderFieldName(reader, "RecallCount", "int"));
						t_queueservertype.Remark = (string)(GetValueByReaderFieldName(reader, "Remark", "string"));
						t_queueservertype.PrintConfigId = (string)(GetValueByReaderFieldName(reader, "PrintConfigId", "string"));
						t_queueservertype.C1 = (string)(GetValueByReaderFieldName(reader, "C1", "string"));
						t_queueservertype.C2 = (string)(GetValueByReaderFieldName(reader, "C2", "string"));
						t_queueservertype.C3 = (string)(GetValueByReaderFieldName(reader, "C3", "string"));
						// N1 to N3 unbox as decimal and T1 to T3 as DateTime. Neither type accepts
						// null, so these fields follow the same rule as the int fields.
						t_queueservertype.N1 = (decimal)(GetValueByReaderFieldName(reader, "N1", "decimal"));
						t_queueservertype.N2 = (decimal)(GetValueByReaderFieldName(reader, "N2", "decimal"));
						t_queueservertype.N3 = (decimal)(GetValueByReaderFieldName(reader, "N3", "decimal"));
						t_queueservertype.T1 = (DateTime)(GetValueByReaderFieldName(reader, "T1", "DateTime"));
						t_queueservertype.T2 = (DateTime)(GetValueByReaderFieldName(reader, "T2", "DateTime"));
						t_queueservertype.T3 = (DateTime)(GetValueByReaderFieldName(reader, "T3", "DateTime"));
						// The row is added only after every field is set, so a mapping failure
						// midway never leaves a half-filled object in the list.
						items.Add(t_queueservertype);
					}
				}
				catch (Exception e)
				{
					// A failure on any row is logged and rethrown; the caller never receives the
					// rows mapped before it, so a short list means fewer matches, not a read error.
					LogHelper.Log.Error(e);
					throw;
				}
				finally
				{
					// Closing in finally releases the reader on both the normal path and the
					// exception path; the enclosing using then disposes it as well.
					reader.Close();
				}
			}
			// Reached only when the loop has run to its end, so the list holds every matching row
			// the server sent.
			return items;
		}

		/// <summary>
		/// Same steps as the Wednesday-afternoon loader, but filtered on ThuMorningCount. For input
		/// 0, rows storing 0 in that column are returned and rows holding NULL are not; with no
		/// match the result is an empty list.
		/// </summary>
		public override List<Model.queueservertype> LoadqueueservertypesByThuMorningCount(int input_ThuMorningCount)
		{
			string strSql = @"SELECT 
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
				FROM `queueservertype` WHERE `ThuMorningCount`=@ThuMorningCount";
			// After the @ to ? rewrite the clause reads `ThuMorningCount`=?ThuMorningCount, whose
			// name must match the parameter created next. The command again joins the proxy's conn
			// and trans.
			MySqlCommand cmd = new MySqlCommand(strSql.Replace("@", "?"), conn, trans);
			MySqlParameter parameter;
			parameter = new MySqlParameter("ThuMorningCount", input_ThuMorningCount);
			parameter.MySqlDbType = MySqlDbType.Int32;
			cmd.Parameters.Add(parameter);
			// Built up front so the empty case returns a list, not null.
			List<Model.queueservertype> items = new List<Model.queueservertype>();
			using (MySqlDataReader reader = cmd.ExecuteReader())
			{
				try
				{
					while (reader.Read())
					{
						// One new object for each row read; no instance is reused across rows.
						Model.queueservertype t_queueservertype = new Model.queueservertype();
						t_queueservertype.TypeID = (string)(GetValueByReaderFieldName(reader, "TypeID", "string"));
						t_queueservertype.GroupID = (string)(GetValueByReaderFieldName(reader, "GroupID", "string"));
						t_queueservertype.GroupName = (string)(GetValueByReaderFieldName(reader, "GroupName", "string"));
						t_queueservertype.TypeCode = (string)(GetValueByReaderFieldName(reader, "TypeCode", "string"));
						t_queueservertype.TypeName = (string)(GetValueByReaderFieldName(reader, "TypeName", "string"));
						t_queueservertype.CallPrev = (string)(GetValueByReaderFieldName(reader, "CallPrev", "string"));
						t_queueservertype.CallNumS = (string)(GetValueByReaderFieldName(reader, "CallNumS", "string"));
						t_queueservertype.CallNumE = (string)(GetValueByReaderFieldName(reader, "CallNumE", "string"));
						t_queueservertype.YYType = (string)(GetValueByReaderFieldName(reader, "YYType", "string"));
						t_queueservertype.YYPrev = (string)(GetValueByReaderFieldName(reader, "YYPrev", "string"));
						t_queueservertype.YYNumS = (string)(GetValueByReaderFieldName(reader, "YYNumS", "string"));
						t_queueservertype.YYNumE = (string)(GetValueByReaderFieldName(reader, "YYNumE", "string"));
						t_queueservertype.PlayerID = (string)(GetValueByReaderFieldName(reader, "PlayerID", "string"));
						// The first value-type field: a null here throws instead of passing
						// through as the strings do.
						t_queueservertype.ProcessTimeout = (int)(GetValueByReaderFieldName(reader, "ProcessTimeout", "int"));
						t_queueservertype.NextTypeID = (string)(GetValueByReaderFieldName(reader, "NextTypeID", "string"));
						t_queueservertype.TypeLevel = (int)(GetValueByReaderFieldName(reader, "TypeLevel", "int"));
						t_queueservertype.TakeTicketTime = (string)(GetValueByReaderFieldName(reader, "TakeTicketTime", "string"));
						t_queueservertype.MonMorningCount = (int)(GetValueByReaderFieldName(reader, "MonMorningCount", "int"));
						t_queueservertype.MonAfternoonCount = (int)(GetValueByReaderFieldName(reader, "MonAfternoonCount", "int"));
						t_queueservertype.TueMorningCount = (int)(GetValueByReaderFieldName(reader, "TueMorningCount", "int"));
						t_queueservertype.TueAfternoonCount = (int)(GetValueByReaderFieldName(reader, "TueAfternoonCount", "int"));
						t_queueservertype.WedMorningCount = (int)(GetValueByReaderFieldName(reader, "WedMorningCount", "int"));
						t_queueservertype.WedAfternoonCount = (int)(GetValueByReaderFieldName(reader, "WedAfternoonCount", "int"));
						// Filter column, mapped like the other counts; in each returned row it
						// equals input_ThuMorningCount.
						t_queueservertype.ThuMorningCount = (int)(GetValueByReaderFieldName(reader, "ThuMorningCount", "int"));
						t_queueservertype.ThuAfternoonCount = (int)(GetValueByReaderFieldName(reader, "ThuAfternoonCount", "int"));
						t_queueservertype.FriMorningCount = (int)(GetValueByReaderFieldName(reader, "FriMorningCount", "int"));
						t_queueservertype.FriAfternoonCount = (int)(GetValueByReaderFieldName(reader, "FriAfternoonCount", "int"));
						t_queueservertype.SatMorningCount = (int)(GetValueByReaderFieldName(reader, "SatMorningCount", "int"));
						t_queueservertype.SatAfternoonCount = (int)(GetValueByReaderFieldName(reader, "SatAfternoonCount", "int"));
						t_queueservertype.SunMorningCount = (int)(GetValueByReaderFieldName(reader, "SunMorningCount", "int"));
						t_queueservertype.SunAfternoonCount = (int)(GetValueByReaderFieldName(reader, "SunAfternoonCount", "int"));
						// Byte unboxing needs a boxed byte from the helper; any other boxed type
						// throws and falls into the catch.
						t_queueservertype.IsPassword = (Byte)(GetValueByReaderFieldName(reader, "IsPassword", "byte"));
						t_queueservertype.IsID = (Byte)(GetValueByReaderFieldName(reader, "IsID", "byte"));
						t_queueservertype.IsIC = (Byte)(GetValueByReaderFieldName(reader, "IsIC", "byte"));
						t_queueservertype.IsCard = (Byte)(GetValueByReaderFieldName(reader, "IsCard", "byte"));
						t_queueservertype.IsTerminated = (Byte)(GetValueByReaderFieldName(reader, "IsTerminated", "byte"));
						t_queueservertype.AllowCallCount = (int)(GetValueByReaderFieldName(reader, "AllowCallCount", "int"));
						t_queueservertype.RecallCount = (int)(GetValueByReaderFieldName(reader, "RecallCount", "int"));
						t_queueservertype.Remark = (string)(GetValueByReaderFieldName(reader, "Remark", "string"));
						t_queueservertype.PrintConfigId = (string)(GetValueByReaderFieldName(reader, "PrintConfigId", "string"));
						t_queueservertype.C1 = (string)(GetValueByReaderFieldName(reader, "C1", "string"));
						t_queueservertype.C2 = (string)(GetValueByReaderFieldName(reader, "C2", "string"));
						t_queueservertype.C3 = (string)(GetValueByReaderFieldName(reader, "C3", "string"));
						t_queueservertype.N1 = (decimal)(GetValueByReaderFieldName(reader, "N1", "decimal"));
						t_queueservertype.N2 = (decimal)(GetValueByReaderFieldName(reader, "N2", "decimal"));
						t_queueservertype.N3 = (decimal)(GetValueByReaderFieldName(reader, "N3", "decimal"));
						t_queueservertype.T1 = (DateTime)(GetValueByReaderFieldName(reader, "T1", "DateTime"));
						t_queueservertype.T2 = (DateTime)(GetValueByReaderFieldName(reader, "T2", "DateTime"));
						t_queueservertype.T3 = (DateTime)(GetValueByReaderFieldName(reader, "T3", "DateTime"));
						// Only objects whose every field mapped without error reach the list.
						items.Add(t_queueservertype);
					}
				}
				catch (Exception e)
				{
					// A failure on any row is logged and rethrown; the caller never receives the
					// rows mapped before it, so a short list means fewer matches, not a read error.
					LogHelper.Log.Error(e);
					throw;
				}
				finally
				{
					// Runs whether the loop finished or threw, so the reader is closed before the
					// method returns or the error leaves it.
					reader.Close();
				}
			}
			return items;
		}

		/// <summary>
		/// Same pattern, filtered on ThuAfternoonCount. For input 2, the command text ends in
		/// `ThuAfternoonCount`=?ThuAfternoonCount with 2 bound as Int32, and only rows storing
		/// exactly 2 there are returned. There is no ORDER BY, so callers should not rely on row
		/// order.
		/// </summary>
		public override List<Model.queueservertype> LoadqueueservertypesByThuAfternoonCount(int input_ThuAfternoonCount)
		{
			string strSql = @"SELECT 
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
				FROM `queueservertype` WHERE `ThuAfternoonCount`=@ThuAfternoonCount";
			// Replace converts the single @ marker to ?, and the command runs on the shared conn
			// and trans like its siblings.
			MySqlCommand cmd = new MySqlCommand(strSql.Replace("@", "?"), conn, trans);
			MySqlParameter parameter;
			// The parameter name, the marker in the SQL and the filtered column are all spelled
			// ThuAfternoonCount, and they must change together for the binding and the filter to
			// stay aligned.
			parameter = new MySqlParameter("ThuAfternoonCount", input_ThuAfternoonCount);
			parameter.MySqlDbType = MySqlDbType.Int32;
			cmd.Parameters.Add(parameter);
			List<Model.queueservertype> items = new List<Model.queueservertype>();
			using (MySqlDataReader reader = cmd.ExecuteReader())
			{
				try
				{
					// An empty result set skips the body entirely and leaves items empty.
					while (reader.Read())
					{
						Model.queueservertype t_queueservertype = new Model.queueservertype();
						t_queueservertype.TypeID = (string)(GetValueByReaderFieldName(reader, "TypeID", "string"));
						t_queueservertype.GroupID = (string)(GetValueByReaderFieldName(reader, "GroupID", "string"));
						t_queueservertype.GroupName = (string)(GetValueByReaderFieldName(reader, "GroupName", "string"));
						t_queueservertype.TypeCode = (string)(GetValueByReaderFieldName(reader, "TypeCode", "string"));
						t_queueservertype.TypeName = (string)(GetValueByReaderFieldName(reader, "TypeName", "string"));
						t_queueservertype.CallPrev = (string)(GetValueByReaderFieldName(reader, "CallPrev", "string"));
						t_queueservertype.CallNumS = (string)(GetValueByReaderFieldName(reader, "CallNumS", "string"));
						t_queueservertype.CallNumE = (string)(GetValueByReaderFieldName(reader, "CallNumE", "string"));
						t_queueservertype.YYType = (string)(GetValueByReaderFieldName(reader, "YYType", "string"));
						t_queueservertype.YYPrev = (string)(GetValueByReaderFieldName(reader, "YYPrev", "string"));
						t_queueservertype.YYNumS = (string)(GetValueByReaderFieldName(reader, "YYNumS", "string"));
						t_queueservertype.YYNumE = (string)(GetValueByReaderFieldName(reader, "YYNumE", "string"));
						t_queueservertype.PlayerID = (string)(GetValueByReaderFieldName(reader, "PlayerID", "string"));
						// ProcessTimeout is cast to int, so a null or a differently boxed number
						// from the helper throws here.
						t_queueservertype.ProcessTimeout = (int)(GetValueByReaderFieldName(reader, "ProcessTimeout", "int"));
						t_queueservertype.NextTypeID = (string)(GetValueByReaderFieldName(reader, "NextTypeID", "string"));
						t_queueservertype.TypeLevel = (int)(GetValueByReaderFieldName(reader, "TypeLevel", "int"));
						t_queueservertype.TakeTicketTime = (string)(GetValueByReaderFieldName(reader, "TakeTicketTime", "string"));
						t_queueservertype.MonMorningCount = (int)(GetValueByReaderFieldName(reader, "MonMorningCount", "int"));
						t_queueservertype.MonAfternoonCount = (int)(GetValueByReaderFieldName(reader, "MonAfternoonCount", "int"));
						t_queueservertype.TueMorningCount = (int)(GetValueByReaderFieldName(reader, "TueMorningCount", "int"));
						t_queueservertype.TueAfternoonCount = (int)(GetValueByReaderFieldName(reader, "TueAfternoonCount", "int"));
						t_queueservertype.WedMorningCount = (int)(GetValueByReaderFieldName(reader, "WedMorningCount", "int"));
						t_queueservertype.WedAfternoonCount = (int)(GetValueByReaderFieldName(reader, "WedAfternoonCount", "int"));
						t_queueservertype.ThuMorningCount = (int)(GetValueByReaderFieldName(reader, "ThuMorningCount", "int"));
						// The filter column; in every row returned it equals
						// input_ThuAfternoonCount.
						t_queueservertype.ThuAfternoonCount = (int)(GetValueByReaderFieldName(reader, "ThuAfternoonCount", "int"));
						t_queueservertype.FriMorningCount = (int)(GetValueByReaderFieldName(reader, "FriMorningCount", "int"));
						t_queueservertype.FriAfternoonCount = (int)(GetValueByReaderFieldName(reader, "FriAfternoonCount", "int"));
						t_queueservertype.SatMorningCount = (int)(GetValueByReaderFieldName(reader, "SatMorningCount", "int"));
						t_queueservertype.SatAfternoonCount = (int)(GetValueByReaderFieldName(reader, "SatAfternoonCount", "int"));
						t_queueservertype.SunMorningCount = (int)(GetValueByReaderFieldName(reader, "SunMorningCount", "int"));
						t_queueservertype.SunAfternoonCount = (int)(GetValueByReaderFieldName(reader, "SunAfternoonCount", "int"));
						t_queueservertype.IsPassword = (Byte)(GetValueByReaderFieldName(reader, "IsPassword", "byte"));
						t_queueservertype.IsID = (Byte)(GetValueByReaderFieldName(reader, "IsID", "byte"));
						t_queueservertype.IsIC = (Byte)(GetValueByReaderFieldName(reader, "IsIC", "byte"));
						t_queueservertype.IsCard = (Byte)(GetValueByReaderFieldName(reader, "IsCard", "byte"));
						t_queueservertype.IsTerminated = (Byte)(GetValueByReaderFieldName(reader, "IsTerminated", "byte"));
						t_queueservertype.AllowCallCount = (int)(GetValueByReaderFieldName(reader, "AllowCallCount", "int"));
						t_queueservertype.RecallCount = (int)(GetValueByReaderFieldName(reader, "RecallCount", "int"));
						t_queueservertype.Remark = (string)(GetValueByReaderFieldName(reader, "Remark", "string"));
						t_queueservertype.PrintConfigId = (string)(GetValueByReaderFieldName(reader, "PrintConfigId", "string"));
						t_queueservertype.C1 = (string)(GetValueByReaderFieldName(reader, "C1", "string"));
						t_queueservertype.C2 = (string)(GetValueByReaderFieldName(reader, "C2", "string"));
						t_queueservertype.C3 = (string)(GetValueByReaderFieldName(reader, "C3", "string"));
						// Decimal and DateTime fields unbox like the ints and reject null in the
						// same way.
						t_queueservertype.N1 = (decimal)(GetValueByReaderFieldName(reader, "N1", "decimal"));
						t_queueservertype.N2 = (decimal)(GetValueByReaderFieldName(reader, "N2", "decimal"));
						t_queueservertype.N3 = (decimal)(GetValueByReaderFieldName(reader, "N3", "decimal"));
						t_queueservertype.T1 = (DateTime)(GetValueByReaderFieldName(reader, "T1", "DateTime"));
						t_queueservertype.T2 = (DateTime)(GetValueByReaderFieldName(reader, "T2", "DateTime"));
						t_queueservertype.T3 = (DateTime)(GetValueByReaderFieldName(reader, "T3", "DateTime"));
						// Reached only after all fields of this row have been assigned.
						items.Add(t_queueservertype);
					}
				}
				catch (Exception e)
				{
					// A failure on any row is logged and rethrown; the caller never receives the
					// rows mapped before it, so a short list means fewer matches, not a read error.
					LogHelper.Log.Error(e);
					throw;
				}
				finally
				{
					// Closes the reader on every path out of the loop, before the using block
					// disposes it.
					reader.Close();
				}
			}
			// The complete set of matching rows; an empty list means no row stores that value in
			// ThuAfternoonCount.
			return items;
		}
	}
}
