/*
 * Loads rows of the MySQL table `queueservertype` whose `WedMorningCount`, `WedAfternoonCount` or
 * `ThuMorningCount` column equals a given integer, one override of ObjectProxy per column. Each
 * method builds the same SELECT with a one-parameter WHERE clause on the proxy's shared conn and
 * trans, runs a reader, and copies every row field by field into a new queueservertype through
 * GetValueByReaderFieldName. The finished list is returned. The reader is closed in a finally
 * block before the method returns or rethrows, which frees the connection for the next command.
 * Apart from conn and trans the methods share no state, so they can be called in any order.
 */
namespace Queue.Helper 
{
	using System;
	using System.Collections.Generic;
    using MySql.Data.MySqlClient;
	
	public partial class MySqlObjectProxy:ObjectProxy
	{
		/// <summary>
		/// Returns every row whose `WedMorningCount` equals the argument. For example, an input of
		/// 0 yields one object per row holding 0 in that column. Rows with a duplicate value each
		/// become their own object, and no other filter or paging is applied.
		/// </summary>
		public override System.Collections.Generic.List<queueservertype> LoadqueueservertypesByWedMorningCount(int input_WedMorningCount)
		{
			// The \r\n\t sequences are only whitespace inside the SQL text. Replace swaps every
			// "@" in the whole string, turning "@WedMorningCount" into "?WedMorningCount", so any
			// literal @ later added to this SQL would be rewritten too. The command runs on the
			// class's conn and trans, so ExecuteReader needs conn to be open already. With no
			// ORDER BY, the order of the returned rows is whatever MySQL gives.
			MySqlCommand cmd = new MySqlCommand("SELECT \r\n\t\t\t\t  `TypeID`\r\n\t\t\t\t, `GroupID`\r\n\t\t\t\t, `GroupName`\r\n\t\t\t\t, `TypeCode`\r\n\t\t\t\t, `TypeName`\r\n\t\t\t\t, `CallPrev`\r\n\t\t\t\t, `CallNumS`\r\n\t\t\t\t, `CallNumE`\r\n\t\t\t\t, `YYType`\r\n\t\t\t\t, `YYPrev`\r\n\t\t\t\t, `YYNumS`\r\n\t\t\t\t, `YYNumE`\r\n\t\t\t\t, `PlayerID`\r\n\t\t\t\t, `ProcessTimeout`\r\n\t\t\t\t, `NextTypeID`\r\n\t\t\t\t, `TypeLevel`\r\n\t\t\t\t, `TakeTicketTime`\r\n\t\t\t\t, `MonMorningCount`\r\n\t\t\t\t, `MonAfternoonCount`\r\n\t\t\t\t, `TueMorningCount`\r\n\t\t\t\t, `TueAfternoonCount`\r\n\t\t\t\t, `WedMorningCount`\r\n\t\t\t\t, `WedAfternoonCount`\r\n\t\t\t\t, `ThuMorningCount`\r\n\t\t\t\t, `ThuAfternoonCount`\r\n\t\t\t\t, `FriMorningCount`\r\n\t\t\t\t, `FriAfternoonCount`\r\n\t\t\t\t, `SatMorningCount`\r\n\t\t\t\t, `SatAfternoonCount`\r\n\t\t\t\t, `SunMorningCount`\r\n\t\t\t\t, `SunAfternoonCount`\r\n\t\t\t\t, `IsPassword`\r\n\t\t\t\t, `IsID`\r\n\t\t\t\t, `IsIC`\r\n\t\t\t\t, `IsCard`\r\n\t\t\t\t, `IsTerminated`\r\n\t\t\t\t, `AllowCallCount`\r\n\t\t\t\t, `RecallCount`\r\n\t\t\t\t, `Remark`\r\n\t\t\t\t, `PrintConfigId`\r\n\t\t\t\t, `VoiceConfiguration`\r\n\t\t\t\t, `C1`\r\n\t\t\t\t, `C2`\r\n\t\t\t\t, `C3`\r\n\t\t\t\t, `N1`\r\n\t\t\t\t, `N2`\r\n\t\t\t\t, `N3`\r\n\t\t\t\t, `T1`\r\n\t\t\t\t, `T2`\r\n\t\t\t\t, `T3`\r\n\t\t\t\t, `IsAutoYY`\r\n\t\t\t\t, `YYDay`\r\n\t\t\t\t, `IsbwUser`\r\n\t\t\t\t, `AutoYYCount`\r\n\t\t\t\tFROM `queueservertype` WHERE `WedMorningCount`=@WedMorningCount".Replace("@", "?"), conn, trans);
			
			// The value goes in as a bound parameter and is never spliced into the SQL text. Its
			// name matches the placeholder left by the Replace call above, minus the prefix.
			MySqlParameter paramWedMorningCount = new MySqlParameter("WedMorningCount", input_WedMorningCount);
			// Pinning the type to Int32 fixes how the argument is sent, instead of leaving the
			// type to be inferred from the boxed value.
			paramWedMorningCount.MySqlDbType = MySqlDbType.Int32;
			cmd.Parameters.Add(paramWedMorningCount);
			
		
			// The list is created before the query runs, so the method returns an empty list,
			// never null, when no rows match.
			List<queueservertype> result = new List<queueservertype>();
			// ExecuteReader sits outside the try, so a failure while running the query skips this
			// method's logging and its finally block. The error goes straight to the caller, and
			// no reader exists yet to close.
			MySqlDataReader reader = cmd.ExecuteReader();
			
			// The try covers only the read loop, where the reader is open and must be closed on
			// every path.
			try
			{
				// Each Read moves to the next matching row and returns false after the last one,
				// so a query with no matches never enters the loop.
				while (reader.Read())
				{
				    // Each row gets a new object, so the list never holds two references to the
				    // same instance.
				    queueservertype obj = new queueservertype(); 	
					
					// Columns are fetched by name, not by position, so the order of columns in the
					// SELECT does not have to match the order of these assignments. A property
					// added to queueservertype needs both a SELECT entry and a read line here and
					// in the two methods below.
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
					// The type tag passed to the helper and the cast must agree. Unboxing into int
					// only works if the helper returns a boxed int, and any mismatch throws
					// InvalidCastException, which the catch below logs.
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
					// These flag columns are unboxed as byte, so the helper must hand back a boxed
					// byte for the "byte" tag; a boxed int or bool here would fail the cast.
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
					// Decimal and DateTime columns follow the same rule: the tag string chooses
					// the conversion, and the cast must match the exact boxed type returned.
					obj.N1 = (decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
					obj.N2 = (decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
					obj.N3 = (decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
					obj.T1 = (System.DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
					obj.T2 = (System.DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
					obj.T3 = (System.DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");
					obj.IsAutoYY = (byte)GetValueByReaderFieldName(reader, "IsAutoYY", "byte");
					obj.YYDay = (int)GetValueByReaderFieldName(reader, "YYDay", "int");
					obj.IsbwUser = (byte)GetValueByReaderFieldName(reader, "IsbwUser", "byte");
					obj.AutoYYCount = (int)GetValueByReaderFieldName(reader, "AutoYYCount", "int");
	
					// The object is added only after all its fields are set, so a cast failure
					// partway through a row leaves that row out of the list. The exception then
					// ends the whole load.
					result.Add(obj);
				}
				
			}
			catch (Exception ex)
			{
				// Any exception while reading rows is logged and rethrown.
				LogHelper.Log.Error(ex);
				// A bare throw rethrows the original exception with its stack trace intact. The
				// caller therefore gets no partial list, only the error, after it has been logged
				// once here.
				throw;
			}
			finally
			{
				// Closing in finally also runs after the catch rethrows. This matters because
				// Connector/NET allows only one open reader per connection, and a reader left open
				// would block the next command on conn.
				reader.Close();   
			}
	
			// The list holds one object per matching row, in the order the reader returned them.
			return result;
		}
		
		/// <summary>
		/// Returns every row whose `WedAfternoonCount` equals the argument. It matches the
		/// Wednesday morning loader line for line except for the WHERE column and the parameter
		/// name.
		/// </summary>
		public override System.Collections.Generic.List<queueservertype> LoadqueueservertypesByWedAfternoonCount(int input_WedAfternoonCount)
		{
			// Only the WHERE clause differs from the query above. After the Replace,
			// "@WedAfternoonCount" becomes "?WedAfternoonCount", which is what the parameter below
			// binds to.
			MySqlCommand cmd = new MySqlCommand("SELECT \r\n\t\t\t\t  `TypeID`\r\n\t\t\t\t, `GroupID`\r\n\t\t\t\t, `GroupName`\r\n\t\t\t\t, `TypeCode`\r\n\t\t\t\t, `TypeName`\r\n\t\t\t\t, `CallPrev`\r\n\t\t\t\t, `CallNumS`\r\n\t\t\t\t, `CallNumE`\r\n\t\t\t\t, `YYType`\r\n\t\t\t\t, `YYPrev`\r\n\t\t\t\t, `YYNumS`\r\n\t\t\t\t, `YYNumE`\r\n\t\t\t\t, `PlayerID`\r\n\t\t\t\t, `ProcessTimeout`\r\n\t\t\t\t, `NextTypeID`\r\n\t\t\t\t, `TypeLevel`\r\n\t\t\t\t, `TakeTicketTime`\r\n\t\t\t\t, `MonMorningCount`\r\n\t\t\t\t, `MonAfternoonCount`\r\n\t\t\t\t, `TueMorningCount`\r\n\t\t\t\t, `TueAfternoonCount`\r\n\t\t\t\t, `WedMorningCount`\r\n\t\t\t\t, `WedAfternoonCount`\r\n\t\t\t\t, `ThuMorningCount`\r\n\t\t\t\t, `ThuAfternoonCount`\r\n\t\t\t\t, `FriMorningCount`\r\n\t\t\t\t, `FriAfternoonCount`\r\n\t\t\t\t, `SatMorningCount`\r\n\t\t\t\t, `SatAfternoonCount`\r\n\t\t\t\t, `SunMorningCount`\r\n\t\t\t\t, `SunAfternoonCount`\r\n\t\t\t\t, `IsPassword`\r\n\t\t\t\t, `IsID`\r\n\t\t\t\t, `IsIC`\r\n\t\t\t\t, `IsCard`\r\n\t\t\t\t, `IsTerminated`\r\n\t\t\t\t, `AllowCallCount`\r\n\t\t\t\t, `RecallCount`\r\n\t\t\t\t, `Remark`\r\n\t\t\t\t, `PrintConfigId`\r\n\t\t\t\t, `VoiceConfiguration`\r\n\t\t\t\t, `C1`\r\n\t\t\t\t, `C2`\r\n\t\t\t\t, `C3`\r\n\t\t\t\t, `N1`\r\n\t\t\t\t, `N2`\r\n\t\t\t\t, `N3`\r\n\t\t\t\t, `T1`\r\n\t\t\t\t, `T2`\r\n\t\t\t\t, `T3`\r\n\t\t\t\t, `IsAutoYY`\r\n\t\t\t\t, `YYDay`\r\n\t\t\t\t, `IsbwUser`\r\n\t\t\t\t, `AutoYYCount`\r\n\t\t\t\tFROM `queueservertype` WHERE `WedAfternoonCount`=@WedAfternoonCount".Replace("@", "?"), conn, trans);
			
			// The parameter name has to match the placeholder text exactly; a typo would leave the
			// placeholder unbound and make the query fail.
			MySqlParameter paramWedAfternoonCount = new MySqlParameter("WedAfternoonCount", input_WedAfternoonCount);
			paramWedAfternoonCount.MySqlDbType = MySqlDbType.Int32;
			cmd.Parameters.Add(paramWedAfternoonCount);
			
		
			// As above, this starts empty, so a value that matches no row yields an empty list,
			// never null.
			List<queueservertype> result = new List<queueservertype>();
			// A failure here is not logged by this method and reaches the caller directly, just as
			// in the loader above.
			MySqlDataReader reader = cmd.ExecuteReader();
			
			try
			{
				// The loop ends when Read returns false, so zero matching rows gives zero
				// iterations.
				while (reader.Read())
				{
				    queueservertype obj = new queueservertype(); 	
					
					// Reads are by column name, so this block must stay in step with the SELECT
					// list and with the other two loaders whenever a column is added or renamed.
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
					obj.N1 = (decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
					obj.N2 = (decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
					obj.N3 = (decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
					obj.T1 = (System.DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
					obj.T2 = (System.DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
					obj.T3 = (System.DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");
					obj.IsAutoYY = (byte)GetValueByReaderFieldName(reader, "IsAutoYY", "byte");
					obj.YYDay = (int)GetValueByReaderFieldName(reader, "YYDay", "int");
					obj.IsbwUser = (byte)GetValueByReaderFieldName(reader, "IsbwUser", "byte");
					obj.AutoYYCount = (int)GetValueByReaderFieldName(reader, "AutoYYCount", "int");
	
					// A row is added only once every field has been converted; a failed cast stops
					// the load before this line.
					result.Add(obj);
				}
				
			}
			catch (Exception ex)
			{
				// Read errors are logged and rethrown, as in the Wednesday morning loader.
				LogHelper.Log.Error(ex);
				// Rethrowing after logging means the caller must handle the same exception;
				// nothing is swallowed here.
				throw;
			}
			finally
			{
				// This frees the connection for the next command on conn, whether the loop
				// finished or threw.
				reader.Close();   
			}
	
			// The caller receives a fresh list that this method keeps no reference to.
			return result;
		}
		
		/// <summary>
		/// Returns every row whose `ThuMorningCount` equals the argument, following the same steps
		/// as the two loaders above.
		/// </summary>
		public override System.Collections.Generic.List<queueservertype> LoadqueueservertypesByThuMorningCount(int input_ThuMorningCount)
		{
			// The WHERE column is `ThuMorningCount`, and the Replace call turns its placeholder
			// into "?ThuMorningCount". The selected columns are the same as in the two queries
			// above.
			MySqlCommand cmd = new MySqlCommand("SELECT \r\n\t\t\t\t  `TypeID`\r\n\t\t\t\t, `GroupID`\r\n\t\t\t\t, `GroupName`\r\n\t\t\t\t, `TypeCode`\r\n\t\t\t\t, `TypeName`\r\n\t\t\t\t, `CallPrev`\r\n\t\t\t\t, `CallNumS`\r\n\t\t\t\t, `CallNumE`\r\n\t\t\t\t, `YYType`\r\n\t\t\t\t, `YYPrev`\r\n\t\t\t\t, `YYNumS`\r\n\t\t\t\t, `YYNumE`\r\n\t\t\t\t, `PlayerID`\r\n\t\t\t\t, `ProcessTimeout`\r\n\t\t\t\t, `NextTypeID`\r\n\t\t\t\t, `TypeLevel`\r\n\t\t\t\t, `TakeTicketTime`\r\n\t\t\t\t, `MonMorningCount`\r\n\t\t\t\t, `MonAfternoonCount`\r\n\t\t\t\t, `TueMorningCount`\r\n\t\t\t\t, `TueAfternoonCount`\r\n\t\t\t\t, `WedMorningCount`\r\n\t\t\t\t, `WedAfternoonCount`\r\n\t\t\t\t, `ThuMorningCount`\r\n\t\t\t\t, `ThuAfternoonCount`\r\n\t\t\t\t, `FriMorningCount`\r\n\t\t\t\t, `FriAfternoonCount`\r\n\t\t\t\t, `SatMorningCount`\r\n\t\t\t\t, `SatAfternoonCount`\r\n\t\t\t\t, `SunMorningCount`\r\n\t\t\t\t, `SunAfternoonCount`\r\n\t\t\t\t, `IsPassword`\r\n\t\t\t\t, `IsID`\r\n\t\t\t\t, `IsIC`\r\n\t\t\t\t, `IsCard`\r\n\t\t\t\t, `IsTerminated`\r\n\t\t\t\t, `AllowCallCount`\r\n\t\t\t\t, `RecallCount`\r\n\t\t\t\t, `Remark`\r\n\t\t\t\t, `PrintConfigId`\r\n\t\t\t\t, `VoiceConfiguration`\r\n\t\t\t\t, `C1`\r\n\t\t\t\t, `C2`\r\n\t\t\t\t, `C3`\r\n\t\t\t\t, `N1`\r\n\t\t\t\t, `N2`\r\n\t\t\t\t, `N3`\r\n\t\t\t\t, `T1`\r\n\t\t\t\t, `T2`\r\n\t\t\t\t, `T3`\r\n\t\t\t\t, `IsAutoYY`\r\n\t\t\t\t, `YYDay`\r\n\t\t\t\t, `IsbwUser`\r\n\t\t\t\t, `AutoYYCount`\r\n\t\t\t\tFROM `queueservertype` WHERE `ThuMorningCount`=@ThuMorningCount".Replace("@", "?"), conn, trans);
			
			// Bound as a parameter under the same name as the placeholder; an input of 5 matches
			// only rows whose `ThuMorningCount` is exactly 5.
			MySqlParameter paramThuMorningCount = new MySqlParameter("ThuMorningCount", input_ThuMorningCount);
			paramThuMorningCount.MySqlDbType = MySqlDbType.Int32;
			cmd.Parameters.Add(paramThuMorningCount);
			
		
			// Created before the query so that no matches gives an empty list rather than null.
			List<queueservertype> result = new List<queueservertype>();
			// The reader opens outside the try, so a failing query goes uncaught and unlogged
			// here.
			MySqlDataReader reader = cmd.ExecuteReader();
			
			try
			{
				// Each pass handles one matching row, and the loop stops when Read returns false.
				while (reader.Read())
				{
				    // A separate instance per row keeps list entries independent of one another.
				    queueservertype obj = new queueservertype(); 	
					
					// The same name-based mapping as the other loaders. Each cast has to match the
					// boxed type the helper returns for its tag string.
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
					obj.N1 = (decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
					obj.N2 = (decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
					obj.N3 = (decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
					obj.T1 = (System.DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
					obj.T2 = (System.DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
					obj.T3 = (System.DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");
					obj.IsAutoYY = (byte)GetValueByReaderFieldName(reader, "IsAutoYY", "byte");
					obj.YYDay = (int)GetValueByReaderFieldName(reader, "YYDay", "int");
					obj.IsbwUser = (byte)GetValueByReaderFieldName(reader, "IsbwUser", "byte");
					obj.AutoYYCount = (int)GetValueByReaderFieldName(reader, "AutoYYCount", "int");
	
					// Added only after all fields are set, so a failed conversion never leaves a
					// half-filled object in the list.
					result.Add(obj);
				}
				
			}
			catch (Exception ex)
			{
				// Read errors are logged and rethrown, as in the Wednesday morning loader.
				LogHelper.Log.Error(ex);
				// The original exception goes to the caller after logging, with its stack trace
				// preserved.
				throw;
			}
			finally
			{
				// The finally block closes the reader on success and on error alike, freeing the
				// connection for later commands.
				reader.Close();   
			}
	
			// Holds one object for each matching row, or is empty when nothing matched.
			return result;
		}
	}
}
