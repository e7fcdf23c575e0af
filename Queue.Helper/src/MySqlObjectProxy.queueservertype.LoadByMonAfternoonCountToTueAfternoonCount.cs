#pragma warning disable 1591

namespace Queue.Helper
{
	using MySql.Data.MySqlClient;
	
	
	public partial class MySqlObjectProxy : ObjectProxy
	{
		
		/// <summary>
		/// Returns every row whose MonAfternoonCount equals input_MonAfternoonCount. With no match
		/// the loop never runs and an empty list, not null, comes back. Example: input 3 keeps rows
		/// holding 3 and drops rows holding 2 or SQL NULL, since NULL = 3 is not true in SQL.
		/// </summary>
		public override System.Collections.Generic.List<queueservertype> LoadqueueservertypesByMonAfternoonCount(int input_MonAfternoonCount)
		{
			// The SQL is written with the @name marker, and then every @ in the whole text is
			// turned into ?, giving WHERE `MonAfternoonCount`=?MonAfternoonCount, the placeholder
			// form the MySql connector binds. Because Replace covers the whole string, a column or
			// literal containing @ would be altered too. Passing conn and trans ties the command
			// to the proxy's shared connection and to its transaction when one is set.
			MySqlCommand command = new MySqlCommand(("SELECT \r\n" +
					"\t\t\t\t  `TypeID`\r\n" +
					"\t\t\t\t, `GroupID`\r\n" +
					"\t\t\t\t, `GroupName`\r\n" +
					"\t\t\t\t, `TypeCode`\r\n" +
					"\t\t\t\t, `TypeName`\r\n" +
					"\t\t\t\t, `CallPrev`\r\n" +
					"\t\t\t\t, `CallNumS`\r\n" +
					"\t\t\t\t, `CallNumE`\r\n" +
					"\t\t\t\t, `YYType`\r\n" +
					"\t\t\t\t, `YYPrev`\r\n" +
					"\t\t\t\t, `YYNumS`\r\n" +
					"\t\t\t\t, `YYNumE`\r\n" +
					"\t\t\t\t, `PlayerID`\r\n" +
					"\t\t\t\t, `ProcessTimeout`\r\n" +
					"\t\t\t\t, `NextTypeID`\r\n" +
					"\t\t\t\t, `TypeLevel`\r\n" +
					"\t\t\t\t, `TakeTicketTime`\r\n" +
					"\t\t\t\t, `MonMorningCount`\r\n" +
					"\t\t\t\t, `MonAfternoonCount`\r\n" +
					"\t\t\t\t, `TueMorningCount`\r\n" +
					"\t\t\t\t, `TueAfternoonCount`\r\n" +
					"\t\t\t\t, `WedMorningCount`\r\n" +
					"\t\t\t\t, `WedAfternoonCount`\r\n" +
					"\t\t\t\t, `ThuMorningCount`\r\n" +
					"\t\t\t\t, `ThuAfternoonCount`\r\n" +
					"\t\t\t\t, `FriMorningCount`\r\n" +
					"\t\t\t\t, `FriAfternoonCount`\r\n" +
					"\t\t\t\t, `SatMorningCount`\r\n" +
					"\t\t\t\t, `SatAfternoonCount`\r\n" +
					"\t\t\t\t, `SunMorningCount`\r\n" +
					"\t\t\t\t, `SunAfternoonCount`\r\n" +
					"\t\t\t\t, `IsPassword`\r\n" +
					"\t\t\t\t, `IsID`\r\n" +
					"\t\t\t\t, `IsIC`\r\n" +
					"\t\t\t\t, `IsCard`\r\n" +
					"\t\t\t\t, `IsTerminated`\r\n" +
					"\t\t\t\t, `AllowCallCount`\r\n" +
					"\t\t\t\t, `RecallCount`\r\n" +
					"\t\t\t\t, `Remark`\r\n" +
					"\t\t\t\t, `PrintConfigId`\r\n" +
					"\t\t\t\t, `VoiceConfiguration`\r\n" +
					"\t\t\t\t, `C1`\r\n" +
					"\t\t\t\t, `C2`\r\n" +
					"\t\t\t\t, `C3`\r\n" +
					"\t\t\t\t, `N1`\r\n" +
					"\t\t\t\t, `N2`\r\n" +
					"\t\t\t\t, `N3`\r\n" +
					"\t\t\t\t, `T1`\r\n" +
					"\t\t\t\t, `T2`\r\n" +
					"\t\t\t\t, `T3`\r\n" +
					"\t\t\t\t, `IsAutoYY`\r\n" +
					"\t\t\t\t, `YYDay`\r\n" +
					"\t\t\t\t, `IsbwUser`\r\n" +
					"\t\t\t\t, `AutoYYCount`\r\n" +
					"\t\t\t\tFROM `queueservertype` WHERE `MonAfternoonCount`=@MonAfternoonCount").Replace("@", "?"), conn, trans);
			
			// 设置参数
			MySqlParameter param0 = new MySqlParameter("MonAfternoonCount", input_MonAfternoonCount);
			// States the parameter type explicitly instead of leaving the connector to infer it
			// from the boxed value.
			param0.MySqlDbType = MySqlDbType.Int32;
			// The parameter carries the bare column name with no prefix. It must be added before
			// ExecuteReader, otherwise the ?MonAfternoonCount marker has no value to bind when the
			// query is sent.
			command.Parameters.Add(param0);

			// 声明表结构
			System.Collections.Generic.List<queueservertype> lists = new System.Collections.Generic.List<queueservertype>();

			// 执行查询
			MySqlDataReader reader = command.ExecuteReader();
			// ExecuteReader sits before this try, so an error from sending or running the query
			// propagates without the log call below. Only failures while reading rows or
			// converting values reach the catch.
			try
			{
				// Read advances one row at a time and returns false after the last row, so rows
				// are appended in the order the server returns them. The query has no ORDER BY, so
				// this code does not fix that order.
				while (reader.Read())
				{
					// A fresh object per row keeps each list entry independent; reusing one
					// instance would leave the list holding the same object many times.
					queueservertype list = new queueservertype();
					// Each field is fetched by column name through GetValueByReaderFieldName with
					// a type tag string, and the result is cast to the property type. Reference
					// casts such as (string) accept null. Casts to int, byte, decimal or DateTime
					// unbox the object and throw if it is null or a different boxed type, for
					// example a long for an int column.
					list.TypeID = (string)GetValueByReaderFieldName(reader, "TypeID", "string");
					list.GroupID = (string)GetValueByReaderFieldName(reader, "GroupID", "string");
					list.GroupName = (string)GetValueByReaderFieldName(reader, "GroupName", "string");
					list.TypeCode = (string)GetValueByReaderFieldName(reader, "TypeCode", "string");
					list.TypeName = (string)GetValueByReaderFieldName(reader, "TypeName", "string");
					list.CallPrev = (string)GetValueByReaderFieldName(reader, "CallPrev", "string");
					list.CallNumS = (string)GetValueByReaderFieldName(reader, "CallNumS", "string");
					list.CallNumE = (string)GetValueByReaderFieldName(reader, "CallNumE", "string");
					list.YYType = (string)GetValueByReaderFieldName(reader, "YYType", "string");
					list.YYPrev = (string)GetValueByReaderFieldName(reader, "YYPrev", "string");
					list.YYNumS = (string)GetValueByReaderFieldName(reader, "YYNumS", "string");
					list.YYNumE = (string)GetValueByReaderFieldName(reader, "YYNumE", "string");
					list.PlayerID = (string)GetValueByReaderFieldName(reader, "PlayerID", "string");
					list.ProcessTimeout = (int)GetValueByReaderFieldName(reader, "ProcessTimeout", "int");
					list.NextTypeID = (string)GetValueByReaderFieldName(reader, "NextTypeID", "string");
					list.TypeLevel = (int)GetValueByReaderFieldName(reader, "TypeLevel", "int");
					list.TakeTicketTime = (string)GetValueByReaderFieldName(reader, "TakeTicketTime", "string");
					list.MonMorningCount = (int)GetValueByReaderFieldName(reader, "MonMorningCount", "int");
					// The column used in the WHERE clause is read back like any other; because of
					// the filter, the row's stored value here equals the argument.
					list.MonAfternoonCount = (int)GetValueByReaderFieldName(reader, "MonAfternoonCount", "int");
					list.TueMorningCount = (int)GetValueByReaderFieldName(reader, "TueMorningCount", "int");
					list.TueAfternoonCount = (int)GetValueByReaderFieldName(reader, "TueAfternoonCount", "int");
					list.WedMorningCount = (int)GetValueByReaderFieldName(reader, "WedMorningCount", "int");
					list.WedAfternoonCount = (int)GetValueByReaderFieldName(reader, "WedAfternoonCount", "int");
					list.ThuMorningCount = (int)GetValueByReaderFieldName(reader, "ThuMorningCount", "int");
					list.ThuAfternoonCount = (int)GetValueByReaderFieldName(reader, "ThuAfternoonCount", "int");
					list.FriMorningCount = (int)GetValueByReaderFieldName(reader, "FriMorningCount", "int");
					list.FriAfternoonCount = (int)GetValueByReaderFieldName(reader, "FriAfternoonCount", "int");
					list.SatMorningCount = (int)GetValueByReaderFieldName(reader, "SatMorningCount", "int");
					list.SatAfternoonCount = (int)GetValueByReaderFieldName(reader, "SatAfternoonCount", "int");
					list.SunMorningCount = (int)GetValueByReaderFieldName(reader, "SunMorningCount", "int");
					list.SunAfternoonCount = (int)GetValueByReaderFieldName(reader, "SunAfternoonCount", "int");
					// The Is* flags and the other byte fields are cast to byte, so the helper must
					// hand back a boxed byte for the "byte" tag. A boxed bool, sbyte or int would
					// fail the unboxing cast.
					list.IsPassword = (byte)GetValueByReaderFieldName(reader, "IsPassword", "byte");
					list.IsID = (byte)GetValueByReaderFieldName(reader, "IsID", "byte");
					list.IsIC = (byte)GetValueByReaderFieldName(reader, "IsIC", "byte");
					list.IsCard = (byte)GetValueByReaderFieldName(reader, "IsCard", "byte");
					list.IsTerminated = (byte)GetValueByReaderFieldName(reader, "IsTerminated", "byte");
					list.AllowCallCount = (int)GetValueByReaderFieldName(reader, "AllowCallCount", "int");
					list.RecallCount = (int)GetValueByReaderFieldName(reader, "RecallCount", "int");
					list.Remark = (string)GetValueByReaderFieldName(reader, "Remark", "string");
					list.PrintConfigId = (string)GetValueByReaderFieldName(reader, "PrintConfigId", "string");
					list.VoiceConfiguration = (string)GetValueByReaderFieldName(reader, "VoiceConfiguration", "string");
					list.C1 = (string)GetValueByReaderFieldName(reader, "C1", "string");
					list.C2 = (string)GetValueByReaderFieldName(reader, "C2", "string");
					list.C3 = (string)GetValueByReaderFieldName(reader, "C3", "string");
					// N1 to N3 unbox to decimal, and T1 to T3 unbox to System.DateTime, so the
					// same rule applies. A null, or a different numeric or date type from the
					// helper, throws NullReferenceException or InvalidCastException inside the
					// try.
					list.N1 = (decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
					list.N2 = (decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
					list.N3 = (decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
					list.T1 = (System.DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
					list.T2 = (System.DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
					list.T3 = (System.DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");
					list.IsAutoYY = (byte)GetValueByReaderFieldName(reader, "IsAutoYY", "byte");
					list.YYDay = (int)GetValueByReaderFieldName(reader, "YYDay", "int");
					list.IsbwUser = (byte)GetValueByReaderFieldName(reader, "IsbwUser", "byte");
					list.AutoYYCount = (int)GetValueByReaderFieldName(reader, "AutoYYCount", "int");
					// The row is added only after all its fields are set, so a conversion failure
					// part-way leaves no half-filled object in the list; the exception then
					// abandons the list entirely.
					lists.Add(list);					
				}
			}
			catch(System.Exception e)
			{
				// The error is logged and rethrown.
				LogHelper.Log.Error(e);
				// A bare throw rethrows the same exception with its stack trace intact, so callers
				// see the original error type and no list is returned.
				throw;
			}
			finally
			{
				// Closing in finally runs on success and on failure. An open reader keeps conn
				// busy, and the connector lets a connection run no other command until its reader
				// is closed.
				reader.Close();
			}

			// Returned only after the reader is closed. The list is fully built, and later changes
			// to the table do not alter it.
			return lists;			
		}
		
		/// <summary>
		/// Same flow as the Monday-afternoon loader, filtered on TueMorningCount instead. Example:
		/// input 0 returns every row whose TueMorningCount is exactly 0; rows where it is NULL are
		/// excluded, because NULL = 0 is not true in SQL.
		/// </summary>
		public override System.Collections.Generic.List<queueservertype> LoadqueueservertypesByTueMorningCount(int input_TueMorningCount)
		{
			// Only the WHERE column and the marker differ from the other loaders; after the @ to ?
			// replacement, the clause reads WHERE `TueMorningCount`=?TueMorningCount. The loop
			// reads columns by these exact names, so renaming one here means renaming it there
			// too.
			MySqlCommand command = new MySqlCommand(("SELECT \r\n" +
					"\t\t\t\t  `TypeID`\r\n" +
					"\t\t\t\t, `GroupID`\r\n" +
					"\t\t\t\t, `GroupName`\r\n" +
					"\t\t\t\t, `TypeCode`\r\n" +
					"\t\t\t\t, `TypeName`\r\n" +
					"\t\t\t\t, `CallPrev`\r\n" +
					"\t\t\t\t, `CallNumS`\r\n" +
					"\t\t\t\t, `CallNumE`\r\n" +
					"\t\t\t\t, `YYType`\r\n" +
					"\t\t\t\t, `YYPrev`\r\n" +
					"\t\t\t\t, `YYNumS`\r\n" +
					"\t\t\t\t, `YYNumE`\r\n" +
					"\t\t\t\t, `PlayerID`\r\n" +
					"\t\t\t\t, `ProcessTimeout`\r\n" +
					"\t\t\t\t, `NextTypeID`\r\n" +
					"\t\t\t\t, `TypeLevel`\r\n" +
					"\t\t\t\t, `TakeTicketTime`\r\n" +
					"\t\t\t\t, `MonMorningCount`\r\n" +
					"\t\t\t\t, `MonAfternoonCount`\r\n" +
					"\t\t\t\t, `TueMorningCount`\r\n" +
					"\t\t\t\t, `TueAfternoonCount`\r\n" +
					"\t\t\t\t, `WedMorningCount`\r\n" +
					"\t\t\t\t, `WedAfternoonCount`\r\n" +
					"\t\t\t\t, `ThuMorningCount`\r\n" +
					"\t\t\t\t, `ThuAfternoonCount`\r\n" +
					"\t\t\t\t, `FriMorningCount`\r\n" +
					"\t\t\t\t, `FriAfternoonCount`\r\n" +
					"\t\t\t\t, `SatMorningCount`\r\n" +
					"\t\t\t\t, `SatAfternoonCount`\r\n" +
					"\t\t\t\t, `SunMorningCount`\r\n" +
					"\t\t\t\t, `SunAfternoonCount`\r\n" +
					"\t\t\t\t, `IsPassword`\r\n" +
					"\t\t\t\t, `IsID`\r\n" +
					"\t\t\t\t, `IsIC`\r\n" +
					"\t\t\t\t, `IsCard`\r\n" +
					"\t\t\t\t, `IsTerminated`\r\n" +
					"\t\t\t\t, `AllowCallCount`\r\n" +
					"\t\t\t\t, `RecallCount`\r\n" +
					"\t\t\t\t, `Remark`\r\n" +
					"\t\t\t\t, `PrintConfigId`\r\n" +
					"\t\t\t\t, `VoiceConfiguration`\r\n" +
					"\t\t\t\t, `C1`\r\n" +
					"\t\t\t\t, `C2`\r\n" +
					"\t\t\t\t, `C3`\r\n" +
					"\t\t\t\t, `N1`\r\n" +
					"\t\t\t\t, `N2`\r\n" +
					"\t\t\t\t, `N3`\r\n" +
					"\t\t\t\t, `T1`\r\n" +
					"\t\t\t\t, `T2`\r\n" +
					"\t\t\t\t, `T3`\r\n" +
					"\t\t\t\t, `IsAutoYY`\r\n" +
					"\t\t\t\t, `YYDay`\r\n" +
					"\t\t\t\t, `IsbwUser`\r\n" +
					"\t\t\t\t, `AutoYYCount`\r\n" +
					"\t\t\t\tFROM `queueservertype` WHERE `TueMorningCount`=@TueMorningCount").Replace("@", "?"), conn, trans);
			
			// 设置参数
			MySqlParameter param0 = new MySqlParameter("TueMorningCount", input_TueMorningCount);
			// Int32 matches the int argument, so any value from int.MinValue to int.MaxValue is
			// bound as is, with no client-side conversion.
			param0.MySqlDbType = MySqlDbType.Int32;
			// Parameters belongs to this command, so the binding affects only this query; its name
			// must match the marker text after the ? prefix.
			command.Parameters.Add(param0);

			// 声明表结构
			System.Collections.Generic.List<queueservertype> lists = new System.Collections.Generic.List<queueservertype>();

			// 执行查询
			MySqlDataReader reader = command.ExecuteReader();
			// Everything from the first Read to the last conversion is covered, so the catch logs
			// any failure while pulling rows, including an interrupted read on the connection.
			try
			{
				// The loop consumes the whole result set with no limit, so a large number of
				// matches produces an equally large list held in memory.
				while (reader.Read())
				{
					// Every selected column is assigned onto the fresh object in the order of the
					// SELECT list. That order itself does not matter, because lookups go by name.
					queueservertype list = new queueservertype();
					list.TypeID = (string)GetValueByReaderFieldName(reader, "TypeID", "string");
					list.GroupID = (string)GetValueByReaderFieldName(reader, "GroupID", "string");
					list.GroupName = (string)GetValueByReaderFieldName(reader, "GroupName", "string");
					list.TypeCode = (string)GetValueByReaderFieldName(reader, "TypeCode", "string");
					list.TypeName = (string)GetValueByReaderFieldName(reader, "TypeName", "string");
					list.CallPrev = (string)GetValueByReaderFieldName(reader, "CallPrev", "string");
					list.CallNumS = (string)GetValueByReaderFieldName(reader, "CallNumS", "string");
					list.CallNumE = (string)GetValueByReaderFieldName(reader, "CallNumE", "string");
					list.YYType = (string)GetValueByReaderFieldName(reader, "YYType", "string");
					list.YYPrev = (string)GetValueByReaderFieldName(reader, "YYPrev", "string");
					list.YYNumS = (string)GetValueByReaderFieldName(reader, "YYNumS", "string");
					list.YYNumE = (string)GetValueByReaderFieldName(reader, "YYNumE", "string");
					list.PlayerID = (string)GetValueByReaderFieldName(reader, "PlayerID", "string");
					list.ProcessTimeout = (int)GetValueByReaderFieldName(reader, "ProcessTimeout", "int");
					list.NextTypeID = (string)GetValueByReaderFieldName(reader, "NextTypeID", "string");
					list.TypeLevel = (int)GetValueByReaderFieldName(reader, "TypeLevel", "int");
					list.TakeTicketTime = (string)GetValueByReaderFieldName(reader, "TakeTicketTime", "string");
					list.MonMorningCount = (int)GetValueByReaderFieldName(reader, "MonMorningCount", "int");
					list.MonAfternoonCount = (int)GetValueByReaderFieldName(reader, "MonAfternoonCount", "int");
					// The filter column TueMorningCount is read back here along with the others;
					// no field is skipped because of the filter.
					list.TueMorningCount = (int)GetValueByReaderFieldName(reader, "TueMorningCount", "int");
					list.TueAfternoonCount = (int)GetValueByReaderFieldName(reader, "TueAfternoonCount", "int");
					list.WedMorningCount = (int)GetValueByReaderFieldName(reader, "WedMorningCount", "int");
					list.WedAfternoonCount = (int)GetValueByReaderFieldName(reader, "WedAfternoonCount", "int");
					list.ThuMorningCount = (int)GetValueByReaderFieldName(reader, "ThuMorningCount", "int");
					list.ThuAfternoonCount = (int)GetValueByReaderFieldName(reader, "ThuAfternoonCount", "int");
					list.FriMorningCount = (int)GetValueByReaderFieldName(reader, "FriMorningCount", "int");
					list.FriAfternoonCount = (int)GetValueByReaderFieldName(reader, "FriAfternoonCount", "int");
					list.SatMorningCount = (int)GetValueByReaderFieldName(reader, "SatMorningCount", "int");
					list.SatAfternoonCount = (int)GetValueByReaderFieldName(reader, "SatAfternoonCount", "int");
					list.SunMorningCount = (int)GetValueByReaderFieldName(reader, "SunMorningCount", "int");
					list.SunAfternoonCount = (int)GetValueByReaderFieldName(reader, "SunAfternoonCount", "int");
					list.IsPassword = (byte)GetValueByReaderFieldName(reader, "IsPassword", "byte");
					list.IsID = (byte)GetValueByReaderFieldName(reader, "IsID", "byte");
					list.IsIC = (byte)GetValueByReaderFieldName(reader, "IsIC", "byte");
					list.IsCard = (byte)GetValueByReaderFieldName(reader, "IsCard", "byte");
					list.IsTerminated = (byte)GetValueByReaderFieldName(reader, "IsTerminated", "byte");
					list.AllowCallCount = (int)GetValueByReaderFieldName(reader, "AllowCallCount", "int");
					list.RecallCount = (int)GetValueByReaderFieldName(reader, "RecallCount", "int");
					list.Remark = (string)GetValueByReaderFieldName(reader, "Remark", "string");
					list.PrintConfigId = (string)GetValueByReaderFieldName(reader, "PrintConfigId", "string");
					list.VoiceConfiguration = (string)GetValueByReaderFieldName(reader, "VoiceConfiguration", "string");
					list.C1 = (string)GetValueByReaderFieldName(reader, "C1", "string");
					list.C2 = (string)GetValueByReaderFieldName(reader, "C2", "string");
					list.C3 = (string)GetValueByReaderFieldName(reader, "C3", "string");
					list.N1 = (decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
					list.N2 = (decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
					list.N3 = (decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
					list.T1 = (System.DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
					list.T2 = (System.DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
					list.T3 = (System.DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");
					list.IsAutoYY = (byte)GetValueByReaderFieldName(reader, "IsAutoYY", "byte");
					list.YYDay = (int)GetValueByReaderFieldName(reader, "YYDay", "int");
					list.IsbwUser = (byte)GetValueByReaderFieldName(reader, "IsbwUser", "byte");
					list.AutoYYCount = (int)GetValueByReaderFieldName(reader, "AutoYYCount", "int");
					// Adding at the end of each pass keeps the list order equal to the read order.
					lists.Add(list);					
				}
			}
			catch(System.Exception e)
			{
				// The error is logged and rethrown.
				LogHelper.Log.Error(e);
				// Logging happens once here. The finally block still runs after this rethrow, and
				// the caller then receives the exception.
				throw;
			}
			finally
			{
				// Close is reached whether the loop ended normally or the catch rethrew, releasing
				// conn for the next command issued through this proxy.
				reader.Close();
			}

			// An empty list here means no row had that TueMorningCount; a failure throws instead,
			// so callers can tell the two apart.
			return lists;			
		}
		
		/// <summary>
		/// Same flow again, filtered on TueAfternoonCount; a call with 2 returns the rows whose
		/// TueAfternoonCount is exactly 2, in server order.
		/// </summary>
		public override System.Collections.Generic.List<queueservertype> LoadqueueservertypesByTueAfternoonCount(int input_TueAfternoonCount)
		{
			// The command text is rebuilt on every call. Apart from the WHERE column, it is the
			// same string the other two loaders send, so a change to the column list has to be
			// made in all three.
			MySqlCommand command = new MySqlCommand(("SELECT \r\n" +
					"\t\t\t\t  `TypeID`\r\n" +
					"\t\t\t\t, `GroupID`\r\n" +
					"\t\t\t\t, `GroupName`\r\n" +
					"\t\t\t\t, `TypeCode`\r\n" +
					"\t\t\t\t, `TypeName`\r\n" +
					"\t\t\t\t, `CallPrev`\r\n" +
					"\t\t\t\t, `CallNumS`\r\n" +
					"\t\t\t\t, `CallNumE`\r\n" +
					"\t\t\t\t, `YYType`\r\n" +
					"\t\t\t\t, `YYPrev`\r\n" +
					"\t\t\t\t, `YYNumS`\r\n" +
					"\t\t\t\t, `YYNumE`\r\n" +
					"\t\t\t\t, `PlayerID`\r\n" +
					"\t\t\t\t, `ProcessTimeout`\r\n" +
					"\t\t\t\t, `NextTypeID`\r\n" +
					"\t\t\t\t, `TypeLevel`\r\n" +
					"\t\t\t\t, `TakeTicketTime`\r\n" +
					"\t\t\t\t, `MonMorningCount`\r\n" +
					"\t\t\t\t, `MonAfternoonCount`\r\n" +
					"\t\t\t\t, `TueMorningCount`\r\n" +
					"\t\t\t\t, `TueAfternoonCount`\r\n" +
					"\t\t\t\t, `WedMorningCount`\r\n" +
					"\t\t\t\t, `WedAfternoonCount`\r\n" +
					"\t\t\t\t, `ThuMorningCount`\r\n" +
					"\t\t\t\t, `ThuAfternoonCount`\r\n" +
					"\t\t\t\t, `FriMorningCount`\r\n" +
					"\t\t\t\t, `FriAfternoonCount`\r\n" +
					"\t\t\t\t, `SatMorningCount`\r\n" +
					"\t\t\t\t, `SatAfternoonCount`\r\n" +
					"\t\t\t\t, `SunMorningCount`\r\n" +
					"\t\t\t\t, `SunAfternoonCount`\r\n" +
					"\t\t\t\t, `IsPassword`\r\n" +
					"\t\t\t\t, `IsID`\r\n" +
					"\t\t\t\t, `IsIC`\r\n" +
					"\t\t\t\t, `IsCard`\r\n" +
					"\t\t\t\t, `IsTerminated`\r\n" +
					"\t\t\t\t, `AllowCallCount`\r\n" +
					"\t\t\t\t, `RecallCount`\r\n" +
					"\t\t\t\t, `Remark`\r\n" +
					"\t\t\t\t, `PrintConfigId`\r\n" +
					"\t\t\t\t, `VoiceConfiguration`\r\n" +
					"\t\t\t\t, `C1`\r\n" +
					"\t\t\t\t, `C2`\r\n" +
					"\t\t\t\t, `C3`\r\n" +
					"\t\t\t\t, `N1`\r\n" +
					"\t\t\t\t, `N2`\r\n" +
					"\t\t\t\t, `N3`\r\n" +
					"\t\t\t\t, `T1`\r\n" +
					"\t\t\t\t, `T2`\r\n" +
					"\t\t\t\t, `T3`\r\n" +
					"\t\t\t\t, `IsAutoYY`\r\n" +
					"\t\t\t\t, `YYDay`\r\n" +
					"\t\t\t\t, `IsbwUser`\r\n" +
					"\t\t\t\t, `AutoYYCount`\r\n" +
					"\t\t\t\tFROM `queueservertype` WHERE `TueAfternoonCount`=@TueAfternoonCount").Replace("@", "?"), conn, trans);
			
			// 设置参数
			MySqlParameter param0 = new MySqlParameter("TueAfternoonCount", input_TueAfternoonCount);
			// Binding the value as a typed parameter keeps it out of the SQL text, so the
			// statement string never changes with the input.
			param0.MySqlDbType = MySqlDbType.Int32;
			// One parameter serves one marker; adding a second condition to the WHERE clause would
			// need a matching parameter added here before the reader is opened.
			command.Parameters.Add(param0);

			// 声明表结构
			System.Collections.Generic.List<queueservertype> lists = new System.Collections.Generic.List<queueservertype>();

			// 执行查询
			MySqlDataReader reader = command.ExecuteReader();
			// The try starts after the reader exists, so finally never calls Close on a reader
			// that was not created.
			try
			{
				// Each true result from Read makes the current row's columns available to the
				// helper calls below until the next Read.
				while (reader.Read())
				{
					// Holds one row's values; lists is the collection that is returned.
					queueservertype list = new queueservertype();
					list.TypeID = (string)GetValueByReaderFieldName(reader, "TypeID", "string");
					list.GroupID = (string)GetValueByReaderFieldName(reader, "GroupID", "string");
					list.GroupName = (string)GetValueByReaderFieldName(reader, "GroupName", "string");
					list.TypeCode = (string)GetValueByReaderFieldName(reader, "TypeCode", "string");
					list.TypeName = (string)GetValueByReaderFieldName(reader, "TypeName", "string");
					list.CallPrev = (string)GetValueByReaderFieldName(reader, "CallPrev", "string");
					list.CallNumS = (string)GetValueByReaderFieldName(reader, "CallNumS", "string");
					list.CallNumE = (string)GetValueByReaderFieldName(reader, "CallNumE", "string");
					list.YYType = (string)GetValueByReaderFieldName(reader, "YYType", "string");
					list.YYPrev = (string)GetValueByReaderFieldName(reader, "YYPrev", "string");
					list.YYNumS = (string)GetValueByReaderFieldName(reader, "YYNumS", "string");
					list.YYNumE = (string)GetValueByReaderFieldName(reader, "YYNumE", "string");
					list.PlayerID = (string)GetValueByReaderFieldName(reader, "PlayerID", "string");
					list.ProcessTimeout = (int)GetValueByReaderFieldName(reader, "ProcessTimeout", "int");
					list.NextTypeID = (string)GetValueByReaderFieldName(reader, "NextTypeID", "string");
					list.TypeLevel = (int)GetValueByReaderFieldName(reader, "TypeLevel", "int");
					list.TakeTicketTime = (string)GetValueByReaderFieldName(reader, "TakeTicketTime", "string");
					list.MonMorningCount = (int)GetValueByReaderFieldName(reader, "MonMorningCount", "int");
					list.MonAfternoonCount = (int)GetValueByReaderFieldName(reader, "MonAfternoonCount", "int");
					list.TueMorningCount = (int)GetValueByReaderFieldName(reader, "TueMorningCount", "int");
					// The filter column is copied like the rest; because of the WHERE clause, its
					// value here equals input_TueAfternoonCount.
					list.TueAfternoonCount = (int)GetValueByReaderFieldName(reader, "TueAfternoonCount", "int");
					list.WedMorningCount = (int)GetValueByReaderFieldName(reader, "WedMorningCount", "int");
					list.WedAfternoonCount = (int)GetValueByReaderFieldName(reader, "WedAfternoonCount", "int");
					list.ThuMorningCount = (int)GetValueByReaderFieldName(reader, "ThuMorningCount", "int");
					list.ThuAfternoonCount = (int)GetValueByReaderFieldName(reader, "ThuAfternoonCount", "int");
					list.FriMorningCount = (int)GetValueByReaderFieldName(reader, "FriMorningCount", "int");
					list.FriAfternoonCount = (int)GetValueByReaderFieldName(reader, "FriAfternoonCount", "int");
					list.SatMorningCount = (int)GetValueByReaderFieldName(reader, "SatMorningCount", "int");
					list.SatAfternoonCount = (int)GetValueByReaderFieldName(reader, "SatAfternoonCount", "int");
					list.SunMorningCount = (int)GetValueByReaderFieldName(reader, "SunMorningCount", "int");
					list.SunAfternoonCount = (int)GetValueByReaderFieldName(reader, "SunAfternoonCount", "int");
					list.IsPassword = (byte)GetValueByReaderFieldName(reader, "IsPassword", "byte");
					list.IsID = (byte)GetValueByReaderFieldName(reader, "IsID", "byte");
					list.IsIC = (byte)GetValueByReaderFieldName(reader, "IsIC", "byte");
					list.IsCard = (byte)GetValueByReaderFieldName(reader, "IsCard", "byte");
					list.IsTerminated = (byte)GetValueByReaderFieldName(reader, "IsTerminated", "byte");
					list.AllowCallCount = (int)GetValueByReaderFieldName(reader, "AllowCallCount", "int");
					list.RecallCount = (int)GetValueByReaderFieldName(reader, "RecallCount", "int");
					list.Remark = (string)GetValueByReaderFieldName(reader, "Remark", "string");
					list.PrintConfigId = (string)GetValueByReaderFieldName(reader, "PrintConfigId", "string");
					list.VoiceConfiguration = (string)GetValueByReaderFieldName(reader, "VoiceConfiguration", "string");
					list.C1 = (string)GetValueByReaderFieldName(reader, "C1", "string");
					list.C2 = (string)GetValueByReaderFieldName(reader, "C2", "string");
					list.C3 = (string)GetValueByReaderFieldName(reader, "C3", "string");
					list.N1 = (decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
					list.N2 = (decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
					list.N3 = (decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
					list.T1 = (System.DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
					list.T2 = (System.DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
					list.T3 = (System.DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");
					list.IsAutoYY = (byte)GetValueByReaderFieldName(reader, "IsAutoYY", "byte");
					list.YYDay = (int)GetValueByReaderFieldName(reader, "YYDay", "int");
					list.IsbwUser = (byte)GetValueByReaderFieldName(reader, "IsbwUser", "byte");
					list.AutoYYCount = (int)GetValueByReaderFieldName(reader, "AutoYYCount", "int");
					// Nothing is checked before adding, so rows with identical values become
					// separate, equal entries in the list.
					lists.Add(list);					
				}
			}
			catch(System.Exception e)
			{
				// The error is logged and rethrown.
				LogHelper.Log.Error(e);
				// The exception leaves the method here, so the partly filled lists is discarded
				// and never reaches the caller.
				throw;
			}
			finally
			{
				// Closing the reader leaves conn itself open, since ExecuteReader was called
				// without CommandBehavior.CloseConnection; trans is not touched either.
				reader.Close();
			}

			// Each call builds and returns a new list, so a caller may change it without affecting
			// later calls.
			return lists;			
		}
	}
}

#pragma warning restore 1591
