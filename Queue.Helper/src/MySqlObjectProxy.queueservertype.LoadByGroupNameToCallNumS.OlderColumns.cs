/*
 * Loads rows of the `queueservertype` table that match one column (group name, call prefix or
 * start number) and turns each row into a queueservertype object. All three methods follow the
 * same steps: build a SELECT of the same 49 columns, rewrite its @ marker to ?, bind the argument
 * as a string parameter, and run the command on the class's shared conn and trans fields. Each row
 * is read through GetValueByReaderFieldName, cast to the matching property type and appended to a
 * new list. A failure while mapping is logged and rethrown. Once the reader is open it is closed
 * on every path, so the shared connection is free for the next command.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using MySql.Data.MySqlClient;
namespace Queue.Helper
{
	public partial class MySqlObjectProxy : ObjectProxy
	{
		/// <summary>
		/// Returns every service type whose GroupName equals the argument, as a new list that is
		/// empty, not null, when nothing matches. The query has no ORDER BY, so callers must not
		/// rely on the order of the list. Matching uses MySQL's comparison rules for the column, so
		/// case or trailing-space differences count only as the column's collation decides.
		/// </summary>
		public override List<queueservertype> LoadqueueservertypesByGroupName(string input_GroupName)
		{
			// The column list must name every column that the mapping loop below asks for by name,
			// because each value is looked up by column name and not by position. Reordering
			// columns here is harmless. Dropping one, or misspelling it on either side, breaks the
			// lookup for that property.
			string sql = @"SELECT 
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
				FROM `queueservertype` WHERE `GroupName`=@GroupName";


			// Replace turns every @ in the text into ?, so "`GroupName`=@GroupName" becomes
			// "`GroupName`=?GroupName", the ?-prefixed parameter form that MySql.Data accepts. No
			// other @ may appear in the SQL, or it would be rewritten too. The command is built on
			// the class's conn and trans, so the read sees any uncommitted changes made earlier in
			// the same transaction.
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
			// The parameter name has no prefix. It is meant to pair with the ?GroupName marker
			// that the Replace above leaves in the text, so the name must stay identical to the
			// text after the marker.
			MySqlParameter pram_input_GroupName = new MySqlParameter("GroupName", input_GroupName);
			// Setting the type explicitly makes the value go to the server as a string instead of
			// a type inferred from the .NET value.
			pram_input_GroupName.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(pram_input_GroupName);
      // The list is created before the query runs, so a query with no rows still returns an empty
      // list.
      List<queueservertype> listqueueservertype = new List<queueservertype>();
			// ExecuteReader runs outside the try. If it fails, the exception leaves the method
			// without passing through the log call below, and no reader exists that would need
			// closing.
			MySqlDataReader reader = cmd.ExecuteReader();
			try
			{
				// Read advances one row at a time and returns false after the last one, which ends
				// the loop. With zero rows the body never runs.
				while (reader.Read())
				{
					// A fresh object per row means the list entries share no state with each
					// other.
					queueservertype instance = new queueservertype();
					// Each call passes the column name and a type label, and its object result is
					// cast straight to the property's type. For value types this cast is an
					// unboxing, which needs the boxed value to be exactly that type. An int cast
					// on a boxed long throws InvalidCastException, and a null throws
					// NullReferenceException. Either one lands in the catch below.
					instance.TypeID = (string)(GetValueByReaderFieldName(reader, "TypeID", "string"));
					instance.GroupID = (string)(GetValueByReaderFieldName(reader, "GroupID", "string"));
					instance.GroupName = (string)(GetValueByReaderFieldName(reader, "GroupName", "string"));
					instance.TypeCode = (string)(GetValueByReaderFieldName(reader, "TypeCode", "string"));
					instance.TypeName = (string)(GetValueByReaderFieldName(reader, "TypeName", "string"));
					instance.CallPrev = (string)(GetValueByReaderFieldName(reader, "CallPrev", "string"));
					instance.CallNumS = (string)(GetValueByReaderFieldName(reader, "CallNumS", "string"));
					instance.CallNumE = (string)(GetValueByReaderFieldName(reader, "CallNumE", "string"));
					instance.YYType = (string)(GetValueByReaderFieldName(reader, "YYType", "string"));
					instance.YYPrev = (string)(GetValueByReaderFieldName(reader, "YYPrev", "string"));
					instance.YYNumS = (string)(GetValueByReaderFieldName(reader, "YYNumS", "string"));
					instance.YYNumE = (string)(GetValueByReaderFieldName(reader, "YYNumE", "string"));
					instance.PlayerID = (string)(GetValueByReaderFieldName(reader, "PlayerID", "string"));
					// ProcessTimeout and TypeLevel are the only int columns before the fourteen
					// weekday counts. Each one is unboxed with (int), so it needs an int back from
					// the helper.
					instance.ProcessTimeout = (int)(GetValueByReaderFieldName(reader, "ProcessTimeout", "int"));
					instance.NextTypeID = (string)(GetValueByReaderFieldName(reader, "NextTypeID", "string"));
					instance.TypeLevel = (int)(GetValueByReaderFieldName(reader, "TypeLevel", "int"));
					instance.TakeTicketTime = (string)(GetValueByReaderFieldName(reader, "TakeTicketTime", "string"));
					// The fourteen Morning and Afternoon counts run Monday to Sunday. Each is read
					// by its own name, so their order in the SELECT does not matter.
					instance.MonMorningCount = (int)(GetValueByReaderFieldName(reader, "MonMorningCount", "int"));
					instance.MonAfternoonCount = (int)(GetValueByReaderFieldName(reader, "MonAfternoonCount", "int"));
					instance.TueMorningCount = (int)(GetValueByReaderFieldName(reader, "TueMorningCount", "int"));
					instance.TueAfternoonCount = (int)(GetValueByReaderFieldName(reader, "TueAfternoonCount", "int"));
					instance.WedMorningCount = (int)(GetValueByReaderFieldName(reader, "WedMorningCount", "int"));
					instance.WedAfternoonCount = (int)(GetValueByReaderFieldName(reader, "WedAfternoonCount", "int"));
					instance.ThuMorningCount = (int)(GetValueByReaderFieldName(reader, "ThuMorningCount", "int"));
					instance.ThuAfternoonCount = (int)(GetValueByReaderFieldName(reader, "ThuAfternoonCount", "int"));
					instance.FriMorningCount = (int)(GetValueByReaderFieldName(reader, "FriMorningCount", "int"));
					instance.FriAfternoonCount = (int)(GetValueByReaderFieldName(reader, "FriAfternoonCount", "int"));
					instance.SatMorningCount = (int)(GetValueByReaderFieldName(reader, "SatMorningCount", "int"));
					instance.SatAfternoonCount = (int)(GetValueByReaderFieldName(reader, "SatAfternoonCount", "int"));
					instance.SunMorningCount = (int)(GetValueByReaderFieldName(reader, "SunMorningCount", "int"));
					instance.SunAfternoonCount = (int)(GetValueByReaderFieldName(reader, "SunAfternoonCount", "int"));
					// The five Is* flags are unboxed as byte, so the helper has to hand back a
					// boxed byte for these columns, and a boxed int or bool would fail the cast.
					instance.IsPassword = (byte)(GetValueByReaderFieldName(reader, "IsPassword", "byte"));
					instance.IsID = (byte)(GetValueByReaderFieldName(reader, "IsID", "byte"));
					instance.IsIC = (byte)(GetValueByReaderFieldName(reader, "IsIC", "byte"));
					instance.IsCard = (byte)(GetValueByReaderFieldName(reader, "IsCard", "byte"));
					instance.IsTerminated = (byte)(GetValueByReaderFieldName(reader, "IsTerminated", "byte"));
					// AllowCallCount and RecallCount return to int after the byte flags. Remark
					// and PrintConfigId below are strings again.
					instance.AllowCallCount = (int)(GetValueByReaderFieldName(reader, "AllowCallCount", "int"));
					instance.RecallCount = (int)(GetValueByReaderFieldName(reader, "RecallCount", "int"));
					instance.Remark = (string)(GetValueByReaderFieldName(reader, "Remark", "string"));
					instance.PrintConfigId = (string)(GetValueByReaderFieldName(reader, "PrintConfigId", "string"));
					instance.C1 = (string)(GetValueByReaderFieldName(reader, "C1", "string"));
					instance.C2 = (string)(GetValueByReaderFieldName(reader, "C2", "string"));
					instance.C3 = (string)(GetValueByReaderFieldName(reader, "C3", "string"));
					// N1 to N3 are unboxed as decimal and T1 to T3 as DateTime. These are
					// value-type properties, so a null coming back from the helper would throw
					// here instead of being stored.
					instance.N1 = (decimal)(GetValueByReaderFieldName(reader, "N1", "decimal"));
					instance.N2 = (decimal)(GetValueByReaderFieldName(reader, "N2", "decimal"));
					instance.N3 = (decimal)(GetValueByReaderFieldName(reader, "N3", "decimal"));
					instance.T1 = (DateTime)(GetValueByReaderFieldName(reader, "T1", "DateTime"));
					instance.T2 = (DateTime)(GetValueByReaderFieldName(reader, "T2", "DateTime"));
					instance.T3 = (DateTime)(GetValueByReaderFieldName(reader, "T3", "DateTime"));
					// The row is added only after all 49 properties are set, so a half-filled
					// object never reaches the list.
					listqueueservertype.Add(instance);

				}
      
        }
				catch (Exception ex)
				{
					// Any failure while mapping a row ends the loop and is rethrown, so callers never
					// get the rows already added as a partial list with no error flag. The row
					// that failed is never added because the Add call comes last.
					LogHelper.Log.Error(ex);
					throw;
				} 
      finally
      {
        // Closing the reader in finally releases the shared connection on success and on failure
        // alike. A connection with an open reader cannot run the next command on conn.
        reader.Close();
      }
			// The method returns only when every row has been read and mapped. Every error path
			// ends in the rethrow above.
			return listqueueservertype;
		}

		/// <summary>
		/// Returns every service type whose CallPrev equals the argument. It uses the same
		/// connection, transaction and error handling as the lookup by
		/// group name. Nothing in the query makes the prefix unique, so more than one row may come
		/// back.
		/// </summary>
		public override List<queueservertype> LoadqueueservertypesByCallPrev(string input_CallPrev)
		{
			// The text and column list match the group-name query exactly, apart from the WHERE
			// column, so any column added to one of the three queries must be added to all three
			// and to each mapping loop.
			string sql = @"SELECT 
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
				FROM `queueservertype` WHERE `CallPrev`=@CallPrev";


			// Here the @CallPrev marker is rewritten to ?CallPrev, which the unprefixed parameter
			// below is meant to pair with.
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
			MySqlParameter pram_input_CallPrev = new MySqlParameter("CallPrev", input_CallPrev);
			// The prefix is bound as a string, so the server compares it with `CallPrev` as text
			// under that column's collation.
			pram_input_CallPrev.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(pram_input_CallPrev);
      List<queueservertype> listqueueservertype = new List<queueservertype>();
			// As in the group-name lookup, failures in ExecuteReader are not logged here and
			// propagate directly.
			MySqlDataReader reader = cmd.ExecuteReader();
			try
			{
				while (reader.Read())
				{
					queueservertype instance = new queueservertype();
					instance.TypeID = (string)(GetValueByReaderFieldName(reader, "TypeID", "string"));
					instance.GroupID = (string)(GetValueByReaderFieldName(reader, "GroupID", "string"));
					instance.GroupName = (string)(GetValueByReaderFieldName(reader, "GroupName", "string"));
					instance.TypeCode = (string)(GetValueByReaderFieldName(reader, "TypeCode", "string"));
					instance.TypeName = (string)(GetValueByReaderFieldName(reader, "TypeName", "string"));
					// The CallPrev read from the row is the stored value, which can differ in case
					// or trailing spaces from the argument if the collation treated them as equal.
					instance.CallPrev = (string)(GetValueByReaderFieldName(reader, "CallPrev", "string"));
					instance.CallNumS = (string)(GetValueByReaderFieldName(reader, "CallNumS", "string"));
					instance.CallNumE = (string)(GetValueByReaderFieldName(reader, "CallNumE", "string"));
					instance.YYType = (string)(GetValueByReaderFieldName(reader, "YYType", "string"));
					instance.YYPrev = (string)(GetValueByReaderFieldName(reader, "YYPrev", "string"));
					instance.YYNumS = (string)(GetValueByReaderFieldName(reader, "YYNumS", "string"));
					instance.YYNumE = (string)(GetValueByReaderFieldName(reader, "YYNumE", "string"));
					instance.PlayerID = (string)(GetValueByReaderFieldName(reader, "PlayerID", "string"));
					instance.ProcessTimeout = (int)(GetValueByReaderFieldName(reader, "ProcessTimeout", "int"));
					instance.NextTypeID = (string)(GetValueByReaderFieldName(reader, "NextTypeID", "string"));
					instance.TypeLevel = (int)(GetValueByReaderFieldName(reader, "TypeLevel", "int"));
					instance.TakeTicketTime = (string)(GetValueByReaderFieldName(reader, "TakeTicketTime", "string"));
					instance.MonMorningCount = (int)(GetValueByReaderFieldName(reader, "MonMorningCount", "int"));
					instance.MonAfternoonCount = (int)(GetValueByReaderFieldName(reader, "MonAfternoonCount", "int"));
					instance.TueMorningCount = (int)(GetValueByReaderFieldName(reader, "TueMorningCount", "int"));
					instance.TueAfternoonCount = (int)(GetValueByReaderFieldName(reader, "TueAfternoonCount", "int"));
					instance.WedMorningCount = (int)(GetValueByReaderFieldName(reader, "WedMorningCount", "int"));
					instance.WedAfternoonCount = (int)(GetValueByReaderFieldName(reader, "WedAfternoonCount", "int"));
					instance.ThuMorningCount = (int)(GetValueByReaderFieldName(reader, "ThuMorningCount", "int"));
					instance.ThuAfternoonCount = (int)(GetValueByReaderFieldName(reader, "ThuAfternoonCount", "int"));
					instance.FriMorningCount = (int)(GetValueByReaderFieldName(reader, "FriMorningCount", "int"));
					instance.FriAfternoonCount = (int)(GetValueByReaderFieldName(reader, "FriAfternoonCount", "int"));
					instance.SatMorningCount = (int)(GetValueByReaderFieldName(reader, "SatMorningCount", "int"));
					instance.SatAfternoonCount = (int)(GetValueByReaderFieldName(reader, "SatAfternoonCount", "int"));
					instance.SunMorningCount = (int)(GetValueByReaderFieldName(reader, "SunMorningCount", "int"));
					instance.SunAfternoonCount = (int)(GetValueByReaderFieldName(reader, "SunAfternoonCount", "int"));
					instance.IsPassword = (byte)(GetValueByReaderFieldName(reader, "IsPassword", "byte"));
					instance.IsID = (byte)(GetValueByReaderFieldName(reader, "IsID", "byte"));
					instance.IsIC = (byte)(GetValueByReaderFieldName(reader, "IsIC", "byte"));
					instance.IsCard = (byte)(GetValueByReaderFieldName(reader, "IsCard", "byte"));
					instance.IsTerminated = (byte)(GetValueByReaderFieldName(reader, "IsTerminated", "byte"));
					instance.AllowCallCount = (int)(GetValueByReaderFieldName(reader, "AllowCallCount", "int"));
					instance.RecallCount = (int)(GetValueByReaderFieldName(reader, "RecallCount", "int"));
					instance.Remark = (string)(GetValueByReaderFieldName(reader, "Remark", "string"));
					instance.PrintConfigId = (string)(GetValueByReaderFieldName(reader, "PrintConfigId", "string"));
					instance.C1 = (string)(GetValueByReaderFieldName(reader, "C1", "string"));
					instance.C2 = (string)(GetValueByReaderFieldName(reader, "C2", "string"));
					instance.C3 = (string)(GetValueByReaderFieldName(reader, "C3", "string"));
					instance.N1 = (decimal)(GetValueByReaderFieldName(reader, "N1", "decimal"));
					instance.N2 = (decimal)(GetValueByReaderFieldName(reader, "N2", "decimal"));
					instance.N3 = (decimal)(GetValueByReaderFieldName(reader, "N3", "decimal"));
					instance.T1 = (DateTime)(GetValueByReaderFieldName(reader, "T1", "DateTime"));
					instance.T2 = (DateTime)(GetValueByReaderFieldName(reader, "T2", "DateTime"));
					instance.T3 = (DateTime)(GetValueByReaderFieldName(reader, "T3", "DateTime"));
					// Add comes after the last property is set, so the failing row in an exception
					// is never in the list.
					listqueueservertype.Add(instance);

				}
      
        }
				catch (Exception ex)
				{
					// Errors during reading are logged and rethrown, and the rows mapped so far
					// are not returned.
					LogHelper.Log.Error(ex);
					throw;
				} 
      finally
      {
        // The reader must be closed here before any other command uses conn.
        reader.Close();
      }
			// An unmatched prefix yields an empty list, not null, so callers can loop over the
			// result without a null check.
			return listqueueservertype;
		}

		/// <summary>
		/// Returns every service type whose CallNumS equals the argument. The start number is bound
		/// as a string, so the comparison follows MySQL's rules for the column's type. For example,
		/// "001" and "1" are different values when the column is text. The same rethrow on error
		/// applies.
		/// </summary>
		public override List<queueservertype> LoadqueueservertypesByCallNumS(string input_CallNumS)
		{
			// Only the WHERE column differs from the two queries above. The 49 selected columns
			// and their names must stay in step with the mapping loop below.
			string sql = @"SELECT 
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
				FROM `queueservertype` WHERE `CallNumS`=@CallNumS";


			// The rewrite turns @CallNumS into ?CallNumS, which the parameter named CallNumS below
			// is meant to pair with.
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
			MySqlParameter pram_input_CallNumS = new MySqlParameter("CallNumS", input_CallNumS);
			// The string type is what makes the comparison text-based whenever the column is text,
			// as the summary describes.
			pram_input_CallNumS.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(pram_input_CallNumS);
      List<queueservertype> listqueueservertype = new List<queueservertype>();
			MySqlDataReader reader = cmd.ExecuteReader();
			try
			{
				// Rows are mapped in whatever order the server returns them, because the query has
				// no ORDER BY.
				while (reader.Read())
				{
					queueservertype instance = new queueservertype();
					instance.TypeID = (string)(GetValueByReaderFieldName(reader, "TypeID", "string"));
					instance.GroupID = (string)(GetValueByReaderFieldName(reader, "GroupID", "string"));
					instance.GroupName = (string)(GetValueByReaderFieldName(reader, "GroupName", "string"));
					instance.TypeCode = (string)(GetValueByReaderFieldName(reader, "TypeCode", "string"));
					instance.TypeName = (string)(GetValueByReaderFieldName(reader, "TypeName", "string"));
					instance.CallPrev = (string)(GetValueByReaderFieldName(reader, "CallPrev", "string"));
					// CallNumS is stored on the object as the string the helper returns, with no
					// padding or numeric conversion, so "001" stays "001".
					instance.CallNumS = (string)(GetValueByReaderFieldName(reader, "CallNumS", "string"));
					instance.CallNumE = (string)(GetValueByReaderFieldName(reader, "CallNumE", "string"));
					instance.YYType = (string)(GetValueByReaderFieldName(reader, "YYType", "string"));
					instance.YYPrev = (string)(GetValueByReaderFieldName(reader, "YYPrev", "string"));
					instance.YYNumS = (string)(GetValueByReaderFieldName(reader, "YYNumS", "string"));
					instance.YYNumE = (string)(GetValueByReaderFieldName(reader, "YYNumE", "string"));
					instance.PlayerID = (string)(GetValueByReaderFieldName(reader, "PlayerID", "string"));
					instance.ProcessTimeout = (int)(GetValueByReaderFieldName(reader, "ProcessTimeout", "int"));
					instance.NextTypeID = (string)(GetValueByReaderFieldName(reader, "NextTypeID", "string"));
					instance.TypeLevel = (int)(GetValueByReaderFieldName(reader, "TypeLevel", "int"));
					instance.TakeTicketTime = (string)(GetValueByReaderFieldName(reader, "TakeTicketTime", "string"));
					instance.MonMorningCount = (int)(GetValueByReaderFieldName(reader, "MonMorningCount", "int"));
					instance.MonAfternoonCount = (int)(GetValueByReaderFieldName(reader, "MonAfternoonCount", "int"));
					instance.TueMorningCount = (int)(GetValueByReaderFieldName(reader, "TueMorningCount", "int"));
					instance.TueAfternoonCount = (int)(GetValueByReaderFieldName(reader, "TueAfternoonCount", "int"));
					instance.WedMorningCount = (int)(GetValueByReaderFieldName(reader, "WedMorningCount", "int"));
					instance.WedAfternoonCount = (int)(GetValueByReaderFieldName(reader, "WedAfternoonCount", "int"));
					instance.ThuMorningCount = (int)(GetValueByReaderFieldName(reader, "ThuMorningCount", "int"));
					instance.ThuAfternoonCount = (int)(GetValueByReaderFieldName(reader, "ThuAfternoonCount", "int"));
					instance.FriMorningCount = (int)(GetValueByReaderFieldName(reader, "FriMorningCount", "int"));
					instance.FriAfternoonCount = (int)(GetValueByReaderFieldName(reader, "FriAfternoonCount", "int"));
					instance.SatMorningCount = (int)(GetValueByReaderFieldName(reader, "SatMorningCount", "int"));
					instance.SatAfternoonCount = (int)(GetValueByReaderFieldName(reader, "SatAfternoonCount", "int"));
					instance.SunMorningCount = (int)(GetValueByReaderFieldName(reader, "SunMorningCount", "int"));
					instance.SunAfternoonCount = (int)(GetValueByReaderFieldName(reader, "SunAfternoonCount", "int"));
					instance.IsPassword = (byte)(GetValueByReaderFieldName(reader, "IsPassword", "byte"));
					instance.IsID = (byte)(GetValueByReaderFieldName(reader, "IsID", "byte"));
					instance.IsIC = (byte)(GetValueByReaderFieldName(reader, "IsIC", "byte"));
					instance.IsCard = (byte)(GetValueByReaderFieldName(reader, "IsCard", "byte"));
					instance.IsTerminated = (byte)(GetValueByReaderFieldName(reader, "IsTerminated", "byte"));
					instance.AllowCallCount = (int)(GetValueByReaderFieldName(reader, "AllowCallCount", "int"));
					instance.RecallCount = (int)(GetValueByReaderFieldName(reader, "RecallCount", "int"));
					instance.Remark = (string)(GetValueByReaderFieldName(reader, "Remark", "string"));
					instance.PrintConfigId = (string)(GetValueByReaderFieldName(reader, "PrintConfigId", "string"));
					instance.C1 = (string)(GetValueByReaderFieldName(reader, "C1", "string"));
					instance.C2 = (string)(GetValueByReaderFieldName(reader, "C2", "string"));
					instance.C3 = (string)(GetValueByReaderFieldName(reader, "C3", "string"));
					instance.N1 = (decimal)(GetValueByReaderFieldName(reader, "N1", "decimal"));
					instance.N2 = (decimal)(GetValueByReaderFieldName(reader, "N2", "decimal"));
					instance.N3 = (decimal)(GetValueByReaderFieldName(reader, "N3", "decimal"));
					instance.T1 = (DateTime)(GetValueByReaderFieldName(reader, "T1", "DateTime"));
					instance.T2 = (DateTime)(GetValueByReaderFieldName(reader, "T2", "DateTime"));
					instance.T3 = (DateTime)(GetValueByReaderFieldName(reader, "T3", "DateTime"));
					// Each fully mapped row is appended only here, after all of its casts have
					// succeeded.
					listqueueservertype.Add(instance);

				}
      
        }
				catch (Exception ex)
				{
					// Mapping errors are logged and rethrown, so a partial list never passes for a
					// complete one.
					LogHelper.Log.Error(ex);
					throw;
				} 
      finally
      {
        // The finally block runs after a normal loop end and after the rethrow, so the reader
        // never stays open on the shared connection.
        reader.Close();
      }
			// The caller owns the returned list. It is built fresh on each call and is not cached
			// or shared with the proxy.
			return listqueueservertype;
		}
	}
}
