/*
 * Reads rows from the `queueservertype` table through MySQL Connector/NET and turns each row into
 * a `queueservertype` object. Each method filters on one column: T2, T3 or IsAutoYY. All three
 * take the same path. They build a SELECT that names every column and bind the one filter value as
 * a typed parameter. Then they run a reader on the proxy's `this.conn` and `this.trans`, copy each
 * row field by field through GetValueByReaderFieldName, and close the reader in a finally block.
 * The methods share only those two fields, so the connection must already be open, and when a
 * transaction is set the query runs inside it.
 */
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;

namespace Queue.Helper
{
	/// <summary>
	/// MySqlObjectProxy：对象代理类（MySQL用）
	/// </summary>
	public partial class MySqlObjectProxy : ObjectProxy
	{
		/// <summary>
		/// Loads every service type whose T2 column equals input_T2 exactly, time part included.
		/// Returns an empty list, never null, when no row matches. If reading fails, the error is
		/// logged and rethrown, and the rows mapped before the failure are not returned.
		/// </summary>
		public override List<queueservertype> LoadqueueservertypesByT2(DateTime input_T2)
		{
			// The query text uses @ markers, and the Replace call turns them into ?, so the filter
			// reads `T2`=?T2, which Connector/NET binds to the parameter named T2. Replace changes
			// every @ in the string, so an @ added anywhere else in this SQL would also become a
			// marker. The column list must keep every name the mapping below asks for.
			MySqlCommand sqlCommand = new MySqlCommand("SELECT \r\n\t\t\t\t  `TypeID`\r\n\t\t\t\t, `GroupID`\r\n\t\t\t\t, `GroupName`\r\n\t\t\t\t, `TypeCode`\r\n\t\t\t\t, `TypeName`\r\n\t\t\t\t, `CallPrev`\r\n\t\t\t\t, `CallNumS`\r\n\t\t\t\t, `CallNumE`\r\n\t\t\t\t, `YYType`\r\n\t\t\t\t, `YYPrev`\r\n\t\t\t\t, `YYNumS`\r\n\t\t\t\t, `YYNumE`\r\n\t\t\t\t, `PlayerID`\r\n\t\t\t\t, `ProcessTimeout`\r\n\t\t\t\t, `NextTypeID`\r\n\t\t\t\t, `TypeLevel`\r\n\t\t\t\t, `TakeTicketTime`\r\n\t\t\t\t, `MonMorningCount`\r\n\t\t\t\t, `MonAfternoonCount`\r\n\t\t\t\t, `TueMorningCount`\r\n\t\t\t\t, `TueAfternoonCount`\r\n\t\t\t\t, `WedMorningCount`\r\n\t\t\t\t, `WedAfternoonCount`\r\n\t\t\t\t, `ThuMorningCount`\r\n\t\t\t\t, `ThuAfternoonCount`\r\n\t\t\t\t, `FriMorningCount`\r\n\t\t\t\t, `FriAfternoonCount`\r\n\t\t\t\t, `SatMorningCount`\r\n\t\t\t\t, `SatAfternoonCount`\r\n\t\t\t\t, `SunMorningCount`\r\n\t\t\t\t, `SunAfternoonCount`\r\n\t\t\t\t, `IsPassword`\r\n\t\t\t\t, `IsID`\r\n\t\t\t\t, `IsIC`\r\n\t\t\t\t, `IsCard`\r\n\t\t\t\t, `IsTerminated`\r\n\t\t\t\t, `AllowCallCount`\r\n\t\t\t\t, `RecallCount`\r\n\t\t\t\t, `Remark`\r\n\t\t\t\t, `PrintConfigId`\r\n\t\t\t\t, `VoiceConfiguration`\r\n\t\t\t\t, `C1`\r\n\t\t\t\t, `C2`\r\n\t\t\t\t, `C3`\r\n\t\t\t\t, `N1`\r\n\t\t\t\t, `N2`\r\n\t\t\t\t, `N3`\r\n\t\t\t\t, `T1`\r\n\t\t\t\t, `T2`\r\n\t\t\t\t, `T3`\r\n\t\t\t\t, `IsAutoYY`\r\n\t\t\t\t, `YYDay`\r\n\t\t\t\t, `IsbwUser`\r\n\t\t\t\t, `AutoYYCount`\r\n\t\t\t\tFROM `queueservertype` WHERE `T2`=@T2".Replace("@", "?"), this.conn, this.trans);
			// The parameter name has no prefix and matches the ?T2 marker by name. input_T2 is a
			// DateTime struct, so there is no null input to handle here.
			MySqlParameter p_input_T2 = new MySqlParameter("T2", input_T2);
			// Setting the type sends the value as a MySQL DATETIME, so the server compares date
			// and time together. For a row stored at 08:30:00, an input on the same day at
			// 00:00:00 finds nothing.
			p_input_T2.MySqlDbType = MySqlDbType.Datetime;
			// The command has exactly one parameter, matching the one marker left in the query
			// after Replace.
			sqlCommand.Parameters.Add(p_input_T2);
			// The list is created before the query runs. If no row matches, the loop adds nothing
			// and this empty list is what the caller gets. Each call builds and returns its own
			// new list.
			List<queueservertype> list = new List<queueservertype>();
			// ExecuteReader sits outside the try. An SQL or connection error therefore propagates
			// without being logged here, and since no reader exists in that case, there is nothing
			// for the finally block to close.
			MySqlDataReader mySqlDataReader = sqlCommand.ExecuteReader();
			// The try covers only the row loop, which is where the reader is open and must be
			// closed however the loop ends.
			try
			{
				// Read moves forward one row at a time and returns false after the last row, which
				// ends the loop. The query has no ORDER BY, so rows arrive in whatever order the
				// server returns them.
				while (mySqlDataReader.Read())
				{
					// A fresh object is made for each row, and every property below is filled from
					// the column of the same name in the current row.
					queueservertype item = new queueservertype();
					// Each cast must match the boxed type GetValueByReaderFieldName returns for
					// the type name passed with it. A mismatch throws InvalidCastException, which
					// the catch below logs and rethrows.
					item.TypeID = (string)GetValueByReaderFieldName(mySqlDataReader, "TypeID", "string");
					// Each call passes the column name as written in the SELECT list, so renaming
					// a column means changing both the query text and this string in all three
					// methods.
					item.GroupID = (string)GetValueByReaderFieldName(mySqlDataReader, "GroupID", "string");
					item.GroupName = (string)GetValueByReaderFieldName(mySqlDataReader, "GroupName", "string");
					item.TypeCode = (string)GetValueByReaderFieldName(mySqlDataReader, "TypeCode", "string");
					item.TypeName = (string)GetValueByReaderFieldName(mySqlDataReader, "TypeName", "string");
					item.CallPrev = (string)GetValueByReaderFieldName(mySqlDataReader, "CallPrev", "string");
					item.CallNumS = (string)GetValueByReaderFieldName(mySqlDataReader, "CallNumS", "string");
					item.CallNumE = (string)GetValueByReaderFieldName(mySqlDataReader, "CallNumE", "string");
					item.YYType = (string)GetValueByReaderFieldName(mySqlDataReader, "YYType", "string");
					item.YYPrev = (string)GetValueByReaderFieldName(mySqlDataReader, "YYPrev", "string");
					item.YYNumS = (string)GetValueByReaderFieldName(mySqlDataReader, "YYNumS", "string");
					item.YYNumE = (string)GetValueByReaderFieldName(mySqlDataReader, "YYNumE", "string");
					item.PlayerID = (string)GetValueByReaderFieldName(mySqlDataReader, "PlayerID", "string");

					// ProcessTimeout and TypeLevel are copied as int values exactly as read, with
					// no range or sign check in this method.
					item.ProcessTimeout = (Int32)GetValueByReaderFieldName(mySqlDataReader, "ProcessTimeout", "int");
					item.NextTypeID = (string)GetValueByReaderFieldName(mySqlDataReader, "NextTypeID", "string");
					item.TypeLevel = (Int32)GetValueByReaderFieldName(mySqlDataReader, "TypeLevel", "int");
					item.TakeTicketTime = (string)GetValueByReaderFieldName(mySqlDataReader, "TakeTicketTime", "string");

					// Fourteen counts follow, a morning and an afternoon value for each day from
					// Monday to Sunday, and all are read with the "int" type name.
					item.MonMorningCount = (Int32)GetValueByReaderFieldName(mySqlDataReader, "MonMorningCount", "int");
					item.MonAfternoonCount = (Int32)GetValueByReaderFieldName(mySqlDataReader, "MonAfternoonCount", "int");
					item.TueMorningCount = (Int32)GetValueByReaderFieldName(mySqlDataReader, "TueMorningCount", "int");
					item.TueAfternoonCount = (Int32)GetValueByReaderFieldName(mySqlDataReader, "TueAfternoonCount", "int");
					item.WedMorningCount = (Int32)GetValueByReaderFieldName(mySqlDataReader, "WedMorningCount", "int");
					item.WedAfternoonCount = (Int32)GetValueByReaderFieldName(mySqlDataReader, "WedAfternoonCount", "int");
					item.ThuMorningCount = (Int32)GetValueByReaderFieldName(mySqlDataReader, "ThuMorningCount", "int");
					item.ThuAfternoonCount = (Int32)GetValueByReaderFieldName(mySqlDataReader, "ThuAfternoonCount", "int");
					item.FriMorningCount = (Int32)GetValueByReaderFieldName(mySqlDataReader, "FriMorningCount", "int");
					item.FriAfternoonCount = (Int32)GetValueByReaderFieldName(mySqlDataReader, "FriAfternoonCount", "int");
					item.SatMorningCount = (Int32)GetValueByReaderFieldName(mySqlDataReader, "SatMorningCount", "int");
					item.SatAfternoonCount = (Int32)GetValueByReaderFieldName(mySqlDataReader, "SatAfternoonCount", "int");
					item.SunMorningCount = (Int32)GetValueByReaderFieldName(mySqlDataReader, "SunMorningCount", "int");
					item.SunAfternoonCount = (Int32)GetValueByReaderFieldName(mySqlDataReader, "SunAfternoonCount", "int");

					// These five flags, like IsAutoYY and IsbwUser further down, are unboxed as
					// System.Byte. For the "byte" type name, the helper must therefore hand back a
					// byte, whatever the column's storage type.
					item.IsPassword = (System.Byte)GetValueByReaderFieldName(mySqlDataReader, "IsPassword", "byte");
					item.IsID = (System.Byte)GetValueByReaderFieldName(mySqlDataReader, "IsID", "byte");
					item.IsIC = (System.Byte)GetValueByReaderFieldName(mySqlDataReader, "IsIC", "byte");
					item.IsCard = (System.Byte)GetValueByReaderFieldName(mySqlDataReader, "IsCard", "byte");
					item.IsTerminated = (System.Byte)GetValueByReaderFieldName(mySqlDataReader, "IsTerminated", "byte");
					// AllowCallCount and RecallCount are read as int, the same way as the weekday
					// counts above.
					item.AllowCallCount = (Int32)GetValueByReaderFieldName(mySqlDataReader, "AllowCallCount", "int");
					item.RecallCount = (Int32)GetValueByReaderFieldName(mySqlDataReader, "RecallCount", "int");
					item.Remark = (string)GetValueByReaderFieldName(mySqlDataReader, "Remark", "string");
					item.PrintConfigId = (string)GetValueByReaderFieldName(mySqlDataReader, "PrintConfigId", "string");
					item.VoiceConfiguration = (string)GetValueByReaderFieldName(mySqlDataReader, "VoiceConfiguration", "string");
					// C1 to C3 are read as strings, N1 to N3 as Decimal, and T1 to T3 as DateTime,
					// each cast matching the type name passed with it.
					item.C1 = (string)GetValueByReaderFieldName(mySqlDataReader, "C1", "string");
					item.C2 = (string)GetValueByReaderFieldName(mySqlDataReader, "C2", "string");
					item.C3 = (string)GetValueByReaderFieldName(mySqlDataReader, "C3", "string");
					item.N1 = (Decimal)GetValueByReaderFieldName(mySqlDataReader, "N1", "decimal");
					item.N2 = (Decimal)GetValueByReaderFieldName(mySqlDataReader, "N2", "decimal");
					item.N3 = (Decimal)GetValueByReaderFieldName(mySqlDataReader, "N3", "decimal");
					item.T1 = (DateTime)GetValueByReaderFieldName(mySqlDataReader, "T1", "DateTime");
					// For every row this method returns, T2 equals input_T2 as the server compared
					// it at DATETIME precision.
					item.T2 = (DateTime)GetValueByReaderFieldName(mySqlDataReader, "T2", "DateTime");
					item.T3 = (DateTime)GetValueByReaderFieldName(mySqlDataReader, "T3", "DateTime");

					// IsAutoYY is the flag the third method in this class filters on. Here it is
					// only copied, never tested.
					item.IsAutoYY = (System.Byte)GetValueByReaderFieldName(mySqlDataReader, "IsAutoYY", "byte");
					item.YYDay = (Int32)GetValueByReaderFieldName(mySqlDataReader, "YYDay", "int");
					item.IsbwUser = (System.Byte)GetValueByReaderFieldName(mySqlDataReader, "IsbwUser", "byte");
					item.AutoYYCount = (Int32)GetValueByReaderFieldName(mySqlDataReader, "AutoYYCount", "int");
					// The item is added only after every field is set. A failed read or cast
					// therefore jumps to the catch before the half-filled object reaches the list.
					list.Add(item);
				}
			}
			catch (Exception ex)
			{
				// The exception is logged and rethrown. The caller never receives the rows read so
				// far as if they were a smaller result set.
				LogHelper.Log.Error<Exception>(ex);
				// A bare throw keeps the original exception and its stack trace for the caller,
				// after the error is logged.
				throw;
			}
			finally
			{
				// Close runs on both the normal path and the rethrow path. Connector/NET allows
				// one open reader per connection, so a reader left open would block the next
				// command on `this.conn`.
				mySqlDataReader.Close();
			}
			// This line is reached only when the loop finished without an exception, after the
			// reader has been closed.
			return list;
		}

		/// <summary>
		/// Same as LoadqueueservertypesByT2, but filters on the T3 column: exact date-and-time
		/// match, empty list when nothing matches, and a logged and rethrown error on a read
		/// failure.
		/// </summary>
		public override List<queueservertype> LoadqueueservertypesByT3(DateTime input_T3)
		{
			// The query text is the same as in LoadqueueservertypesByT2 except for the WHERE
			// clause, which after Replace reads `T3`=?T3. The two column lists must stay in step
			// with each other and with the mapping below.
			MySqlCommand sqlCommand = new MySqlCommand("SELECT \r\n\t\t\t\t  `TypeID`\r\n\t\t\t\t, `GroupID`\r\n\t\t\t\t, `GroupName`\r\n\t\t\t\t, `TypeCode`\r\n\t\t\t\t, `TypeName`\r\n\t\t\t\t, `CallPrev`\r\n\t\t\t\t, `CallNumS`\r\n\t\t\t\t, `CallNumE`\r\n\t\t\t\t, `YYType`\r\n\t\t\t\t, `YYPrev`\r\n\t\t\t\t, `YYNumS`\r\n\t\t\t\t, `YYNumE`\r\n\t\t\t\t, `PlayerID`\r\n\t\t\t\t, `ProcessTimeout`\r\n\t\t\t\t, `NextTypeID`\r\n\t\t\t\t, `TypeLevel`\r\n\t\t\t\t, `TakeTicketTime`\r\n\t\t\t\t, `MonMorningCount`\r\n\t\t\t\t, `MonAfternoonCount`\r\n\t\t\t\t, `TueMorningCount`\r\n\t\t\t\t, `TueAfternoonCount`\r\n\t\t\t\t, `WedMorningCount`\r\n\t\t\t\t, `WedAfternoonCount`\r\n\t\t\t\t, `ThuMorningCount`\r\n\t\t\t\t, `ThuAfternoonCount`\r\n\t\t\t\t, `FriMorningCount`\r\n\t\t\t\t, `FriAfternoonCount`\r\n\t\t\t\t, `SatMorningCount`\r\n\t\t\t\t, `SatAfternoonCount`\r\n\t\t\t\t, `SunMorningCount`\r\n\t\t\t\t, `SunAfternoonCount`\r\n\t\t\t\t, `IsPassword`\r\n\t\t\t\t, `IsID`\r\n\t\t\t\t, `IsIC`\r\n\t\t\t\t, `IsCard`\r\n\t\t\t\t, `IsTerminated`\r\n\t\t\t\t, `AllowCallCount`\r\n\t\t\t\t, `RecallCount`\r\n\t\t\t\t, `Remark`\r\n\t\t\t\t, `PrintConfigId`\r\n\t\t\t\t, `VoiceConfiguration`\r\n\t\t\t\t, `C1`\r\n\t\t\t\t, `C2`\r\n\t\t\t\t, `C3`\r\n\t\t\t\t, `N1`\r\n\t\t\t\t, `N2`\r\n\t\t\t\t, `N3`\r\n\t\t\t\t, `T1`\r\n\t\t\t\t, `T2`\r\n\t\t\t\t, `T3`\r\n\t\t\t\t, `IsAutoYY`\r\n\t\t\t\t, `YYDay`\r\n\t\t\t\t, `IsbwUser`\r\n\t\t\t\t, `AutoYYCount`\r\n\t\t\t\tFROM `queueservertype` WHERE `T3`=@T3".Replace("@", "?"), this.conn, this.trans);
			// The parameter name T3 matches the ?T3 marker. As with the T2 lookup, the DateTime
			// argument cannot be null.
			MySqlParameter p_input_T3 = new MySqlParameter("T3", input_T3);
			// Binding as DATETIME makes the match include the time of day, so only rows whose T3
			// equals input_T3 to the second at that precision are returned.
			p_input_T3.MySqlDbType = MySqlDbType.Datetime;
			sqlCommand.Parameters.Add(p_input_T3);
			// If nothing matches, this list comes back empty rather than null.
			List<queueservertype> list = new List<queueservertype>();
			// As in the T2 lookup, an error raised by ExecuteReader escapes without being logged,
			// because only the row loop below is guarded.
			MySqlDataReader mySqlDataReader = sqlCommand.ExecuteReader();
			try
			{
				// The loop ends when Read returns false. With no ORDER BY, row order is whatever
				// the server delivers.
				while (mySqlDataReader.Read())
				{
					// The mapping is field for field the same as in LoadqueueservertypesByT2. A
					// new column has to be added to all three queries and all three mappings.
					queueservertype item = new queueservertype();
					item.TypeID = (string)GetValueByReaderFieldName(mySqlDataReader, "TypeID", "string");
					item.GroupID = (string)GetValueByReaderFieldName(mySqlDataReader, "GroupID", "string");
					item.GroupName = (string)GetValueByReaderFieldName(mySqlDataReader, "GroupName", "string");
					item.TypeCode = (string)GetValueByReaderFieldName(mySqlDataReader, "TypeCode", "string");
					item.TypeName = (string)GetValueByReaderFieldName(mySqlDataReader, "TypeName", "string");
					item.CallPrev = (string)GetValueByReaderFieldName(mySqlDataReader, "CallPrev", "string");
					item.CallNumS = (string)GetValueByReaderFieldName(mySqlDataReader, "CallNumS", "string");
					item.CallNumE = (string)GetValueByReaderFieldName(mySqlDataReader, "CallNumE", "string");
					item.YYType = (string)GetValueByReaderFieldName(mySqlDataReader, "YYType", "string");
					item.YYPrev = (string)GetValueByReaderFieldName(mySqlDataReader, "YYPrev", "string");
					item.YYNumS = (string)GetValueByReaderFieldName(mySqlDataReader, "YYNumS", "string");
					item.YYNumE = (string)GetValueByReaderFieldName(mySqlDataReader, "YYNumE", "string");
					item.PlayerID = (string)GetValueByReaderFieldName(mySqlDataReader, "PlayerID", "string");

					item.ProcessTimeout = (Int32)GetValueByReaderFieldName(mySqlDataReader, "ProcessTimeout", "int");
					item.NextTypeID = (string)GetValueByReaderFieldName(mySqlDataReader, "NextTypeID", "string");
					item.TypeLevel = (Int32)GetValueByReaderFieldName(mySqlDataReader, "TypeLevel", "int");
					item.TakeTicketTime = (string)GetValueByReaderFieldName(mySqlDataReader, "TakeTicketTime", "string");

					// Fourteen weekday counts, morning then afternoon for Monday through Sunday,
					// are all unboxed as int.
					item.MonMorningCount = (Int32)GetValueByReaderFieldName(mySqlDataReader, "MonMorningCount", "int");
					item.MonAfternoonCount = (Int32)GetValueByReaderFieldName(mySqlDataReader, "MonAfternoonCount", "int");
					item.TueMorningCount = (Int32)GetValueByReaderFieldName(mySqlDataReader, "TueMorningCount", "int");
					item.TueAfternoonCount = (Int32)GetValueByReaderFieldName(mySqlDataReader, "TueAfternoonCount", "int");
					item.WedMorningCount = (Int32)GetValueByReaderFieldName(mySqlDataReader, "WedMorningCount", "int");
					item.WedAfternoonCount = (Int32)GetValueByReaderFieldName(mySqlDataReader, "WedAfternoonCount", "int");
					item.ThuMorningCount = (Int32)GetValueByReaderFieldName(mySqlDataReader, "ThuMorningCount", "int");
					item.ThuAfternoonCount = (Int32)GetValueByReaderFieldName(mySqlDataReader, "ThuAfternoonCount", "int");
					item.FriMorningCount = (Int32)GetValueByReaderFieldName(mySqlDataReader, "FriMorningCount", "int");
					item.FriAfternoonCount = (Int32)GetValueByReaderFieldName(mySqlDataReader, "FriAfternoonCount", "int");
					item.SatMorningCount = (Int32)GetValueByReaderFieldName(mySqlDataReader, "SatMorningCount", "int");
					item.SatAfternoonCount = (Int32)GetValueByReaderFieldName(mySqlDataReader, "SatAfternoonCount", "int");
					item.SunMorningCount = (Int32)GetValueByReaderFieldName(mySqlDataReader, "SunMorningCount", "int");
					item.SunAfternoonCount = (Int32)GetValueByReaderFieldName(mySqlDataReader, "SunAfternoonCount", "int");

					// The byte flags need the helper to return a byte for the "byte" type name, or
					// the unbox throws and the row is lost to the rethrow below.
					item.IsPassword = (System.Byte)GetValueByReaderFieldName(mySqlDataReader, "IsPassword", "byte");
					item.IsID = (System.Byte)GetValueByReaderFieldName(mySqlDataReader, "IsID", "byte");
					item.IsIC = (System.Byte)GetValueByReaderFieldName(mySqlDataReader, "IsIC", "byte");
					item.IsCard = (System.Byte)GetValueByReaderFieldName(mySqlDataReader, "IsCard", "byte");
					item.IsTerminated = (System.Byte)GetValueByReaderFieldName(mySqlDataReader, "IsTerminated", "byte");
					item.AllowCallCount = (Int32)GetValueByReaderFieldName(mySqlDataReader, "AllowCallCount", "int");
					item.RecallCount = (Int32)GetValueByReaderFieldName(mySqlDataReader, "RecallCount", "int");
					item.Remark = (string)GetValueByReaderFieldName(mySqlDataReader, "Remark", "string");
					item.PrintConfigId = (string)GetValueByReaderFieldName(mySqlDataReader, "PrintConfigId", "string");
					item.VoiceConfiguration = (string)GetValueByReaderFieldName(mySqlDataReader, "VoiceConfiguration", "string");
					item.C1 = (string)GetValueByReaderFieldName(mySqlDataReader, "C1", "string");
					item.C2 = (string)GetValueByReaderFieldName(mySqlDataReader, "C2", "string");
					item.C3 = (string)GetValueByReaderFieldName(mySqlDataReader, "C3", "string");
					item.N1 = (Decimal)GetValueByReaderFieldName(mySqlDataReader, "N1", "decimal");
					item.N2 = (Decimal)GetValueByReaderFieldName(mySqlDataReader, "N2", "decimal");
					item.N3 = (Decimal)GetValueByReaderFieldName(mySqlDataReader, "N3", "decimal");
					item.T1 = (DateTime)GetValueByReaderFieldName(mySqlDataReader, "T1", "DateTime");
					item.T2 = (DateTime)GetValueByReaderFieldName(mySqlDataReader, "T2", "DateTime");
					// For every row returned here, T3 equals the filter value input_T3.
					item.T3 = (DateTime)GetValueByReaderFieldName(mySqlDataReader, "T3", "DateTime");

					item.IsAutoYY = (System.Byte)GetValueByReaderFieldName(mySqlDataReader, "IsAutoYY", "byte");
					item.YYDay = (Int32)GetValueByReaderFieldName(mySqlDataReader, "YYDay", "int");
					item.IsbwUser = (System.Byte)GetValueByReaderFieldName(mySqlDataReader, "IsbwUser", "byte");
					item.AutoYYCount = (Int32)GetValueByReaderFieldName(mySqlDataReader, "AutoYYCount", "int");
					// The item joins the list only once all its fields have been read without
					// error.
					list.Add(item);
				}
			}
			catch (Exception ex)
			{
				// Logged and rethrown; the caller never sees only the rows mapped before the failure.
				LogHelper.Log.Error<Exception>(ex);
				throw;
			}
			finally
			{
				// Closing in finally frees the connection for the next command whether the loop
				// ended normally or by exception.
				mySqlDataReader.Close();
			}
			// The list is returned only after a complete, error-free pass over the reader.
			return list;
		}

		/// <summary>
		/// Loads the service types whose IsAutoYY flag equals input_IsAutoYY. It behaves like the
		/// date lookups: empty list when nothing matches, a logged and rethrown error when
		/// reading fails, and query errors thrown to the caller.
		/// </summary>
		public override List<queueservertype> LoadqueueservertypesByIsAutoYY(byte input_IsAutoYY)
		{
			// The column list matches the two date lookups, and after Replace the WHERE clause
			// becomes `IsAutoYY`=?IsAutoYY.
			MySqlCommand sqlCommand = new MySqlCommand("SELECT \r\n\t\t\t\t  `TypeID`\r\n\t\t\t\t, `GroupID`\r\n\t\t\t\t, `GroupName`\r\n\t\t\t\t, `TypeCode`\r\n\t\t\t\t, `TypeName`\r\n\t\t\t\t, `CallPrev`\r\n\t\t\t\t, `CallNumS`\r\n\t\t\t\t, `CallNumE`\r\n\t\t\t\t, `YYType`\r\n\t\t\t\t, `YYPrev`\r\n\t\t\t\t, `YYNumS`\r\n\t\t\t\t, `YYNumE`\r\n\t\t\t\t, `PlayerID`\r\n\t\t\t\t, `ProcessTimeout`\r\n\t\t\t\t, `NextTypeID`\r\n\t\t\t\t, `TypeLevel`\r\n\t\t\t\t, `TakeTicketTime`\r\n\t\t\t\t, `MonMorningCount`\r\n\t\t\t\t, `MonAfternoonCount`\r\n\t\t\t\t, `TueMorningCount`\r\n\t\t\t\t, `TueAfternoonCount`\r\n\t\t\t\t, `WedMorningCount`\r\n\t\t\t\t, `WedAfternoonCount`\r\n\t\t\t\t, `ThuMorningCount`\r\n\t\t\t\t, `ThuAfternoonCount`\r\n\t\t\t\t, `FriMorningCount`\r\n\t\t\t\t, `FriAfternoonCount`\r\n\t\t\t\t, `SatMorningCount`\r\n\t\t\t\t, `SatAfternoonCount`\r\n\t\t\t\t, `SunMorningCount`\r\n\t\t\t\t, `SunAfternoonCount`\r\n\t\t\t\t, `IsPassword`\r\n\t\t\t\t, `IsID`\r\n\t\t\t\t, `IsIC`\r\n\t\t\t\t, `IsCard`\r\n\t\t\t\t, `IsTerminated`\r\n\t\t\t\t, `AllowCallCount`\r\n\t\t\t\t, `RecallCount`\r\n\t\t\t\t, `Remark`\r\n\t\t\t\t, `PrintConfigId`\r\n\t\t\t\t, `VoiceConfiguration`\r\n\t\t\t\t, `C1`\r\n\t\t\t\t, `C2`\r\n\t\t\t\t, `C3`\r\n\t\t\t\t, `N1`\r\n\t\t\t\t, `N2`\r\n\t\t\t\t, `N3`\r\n\t\t\t\t, `T1`\r\n\t\t\t\t, `T2`\r\n\t\t\t\t, `T3`\r\n\t\t\t\t, `IsAutoYY`\r\n\t\t\t\t, `YYDay`\r\n\t\t\t\t, `IsbwUser`\r\n\t\t\t\t, `AutoYYCount`\r\n\t\t\t\tFROM `queueservertype` WHERE `IsAutoYY`=@IsAutoYY".Replace("@", "?"), this.conn, this.trans);
			// input_IsAutoYY is a byte. With 1, only rows whose IsAutoYY is 1 come back; with 0,
			// only rows whose IsAutoYY is 0.
			MySqlParameter p_input_IsAutoYY = new MySqlParameter("IsAutoYY", input_IsAutoYY);
			// This parameter is typed as MySQL BIT, unlike the DATETIME parameters of the date
			// lookups. The same column is read back as a byte at the IsAutoYY line below.
			p_input_IsAutoYY.MySqlDbType = MySqlDbType.Bit;
			sqlCommand.Parameters.Add(p_input_IsAutoYY);
			// If no row carries the requested flag value, this empty list is returned.
			List<queueservertype> list = new List<queueservertype>();
			// A failure while running the query is not caught here and reaches the caller
			// unlogged, as the summary above notes.
			MySqlDataReader mySqlDataReader = sqlCommand.ExecuteReader();
			try
			{
				// Each Read advances to the next matching row. The loop stops after the last row,
				// and the order is not fixed because there is no ORDER BY.
				while (mySqlDataReader.Read())
				{
					// Every property below comes from the column of the same name, using the same
					// type names as the two date lookups.
					queueservertype item = new queueservertype();
					item.TypeID = (string)GetValueByReaderFieldName(mySqlDataReader, "TypeID", "string");
					item.GroupID = (string)GetValueByReaderFieldName(mySqlDataReader, "GroupID", "string");
					item.GroupName = (string)GetValueByReaderFieldName(mySqlDataReader, "GroupName", "string");
					item.TypeCode = (string)GetValueByReaderFieldName(mySqlDataReader, "TypeCode", "string");
					item.TypeName = (string)GetValueByReaderFieldName(mySqlDataReader, "TypeName", "string");
					item.CallPrev = (string)GetValueByReaderFieldName(mySqlDataReader, "CallPrev", "string");
					item.CallNumS = (string)GetValueByReaderFieldName(mySqlDataReader, "CallNumS", "string");
					item.CallNumE = (string)GetValueByReaderFieldName(mySqlDataReader, "CallNumE", "string");
					item.YYType = (string)GetValueByReaderFieldName(mySqlDataReader, "YYType", "string");
					item.YYPrev = (string)GetValueByReaderFieldName(mySqlDataReader, "YYPrev", "string");
					item.YYNumS = (string)GetValueByReaderFieldName(mySqlDataReader, "YYNumS", "string");
					item.YYNumE = (string)GetValueByReaderFieldName(mySqlDataReader, "YYNumE", "string");
					item.PlayerID = (string)GetValueByReaderFieldName(mySqlDataReader, "PlayerID", "string");

					item.ProcessTimeout = (Int32)GetValueByReaderFieldName(mySqlDataReader, "ProcessTimeout", "int");
					item.NextTypeID = (string)GetValueByReaderFieldName(mySqlDataReader, "NextTypeID", "string");
					item.TypeLevel = (Int32)GetValueByReaderFieldName(mySqlDataReader, "TypeLevel", "int");
					item.TakeTicketTime = (string)GetValueByReaderFieldName(mySqlDataReader, "TakeTicketTime", "string");

					// These are the fourteen per-day morning and afternoon counts, each unboxed as
					// int.
					item.MonMorningCount = (Int32)GetValueByReaderFieldName(mySqlDataReader, "MonMorningCount", "int");
					item.MonAfternoonCount = (Int32)GetValueByReaderFieldName(mySqlDataReader, "MonAfternoonCount", "int");
					item.TueMorningCount = (Int32)GetValueByReaderFieldName(mySqlDataReader, "TueMorningCount", "int");
					item.TueAfternoonCount = (Int32)GetValueByReaderFieldName(mySqlDataReader, "TueAfternoonCount", "int");
					item.WedMorningCount = (Int32)GetValueByReaderFieldName(mySqlDataReader, "WedMorningCount", "int");
					item.WedAfternoonCount = (Int32)GetValueByReaderFieldName(mySqlDataReader, "WedAfternoonCount", "int");
					item.ThuMorningCount = (Int32)GetValueByReaderFieldName(mySqlDataReader, "ThuMorningCount", "int");
					item.ThuAfternoonCount = (Int32)GetValueByReaderFieldName(mySqlDataReader, "ThuAfternoonCount", "int");
					item.FriMorningCount = (Int32)GetValueByReaderFieldName(mySqlDataReader, "FriMorningCount", "int");
					item.FriAfternoonCount = (Int32)GetValueByReaderFieldName(mySqlDataReader, "FriAfternoonCount", "int");
					item.SatMorningCount = (Int32)GetValueByReaderFieldName(mySqlDataReader, "SatMorningCount", "int");
					item.SatAfternoonCount = (Int32)GetValueByReaderFieldName(mySqlDataReader, "SatAfternoonCount", "int");
					item.SunMorningCount = (Int32)GetValueByReaderFieldName(mySqlDataReader, "SunMorningCount", "int");
					item.SunAfternoonCount = (Int32)GetValueByReaderFieldName(mySqlDataReader, "SunAfternoonCount", "int");

					// These flags are unboxed as System.Byte, so a different boxed type from the
					// helper would throw InvalidCastException here.
					item.IsPassword = (System.Byte)GetValueByReaderFieldName(mySqlDataReader, "IsPassword", "byte");
					item.IsID = (System.Byte)GetValueByReaderFieldName(mySqlDataReader, "IsID", "byte");
					item.IsIC = (System.Byte)GetValueByReaderFieldName(mySqlDataReader, "IsIC", "byte");
					item.IsCard = (System.Byte)GetValueByReaderFieldName(mySqlDataReader, "IsCard", "byte");
					item.IsTerminated = (System.Byte)GetValueByReaderFieldName(mySqlDataReader, "IsTerminated", "byte");
					item.AllowCallCount = (Int32)GetValueByReaderFieldName(mySqlDataReader, "AllowCallCount", "int");
					item.RecallCount = (Int32)GetValueByReaderFieldName(mySqlDataReader, "RecallCount", "int");
					item.Remark = (string)GetValueByReaderFieldName(mySqlDataReader, "Remark", "string");
					item.PrintConfigId = (string)GetValueByReaderFieldName(mySqlDataReader, "PrintConfigId", "string");
					item.VoiceConfiguration = (string)GetValueByReaderFieldName(mySqlDataReader, "VoiceConfiguration", "string");
					item.C1 = (string)GetValueByReaderFieldName(mySqlDataReader, "C1", "string");
					item.C2 = (string)GetValueByReaderFieldName(mySqlDataReader, "C2", "string");
					item.C3 = (string)GetValueByReaderFieldName(mySqlDataReader, "C3", "string");
					item.N1 = (Decimal)GetValueByReaderFieldName(mySqlDataReader, "N1", "decimal");
					item.N2 = (Decimal)GetValueByReaderFieldName(mySqlDataReader, "N2", "decimal");
					item.N3 = (Decimal)GetValueByReaderFieldName(mySqlDataReader, "N3", "decimal");
					item.T1 = (DateTime)GetValueByReaderFieldName(mySqlDataReader, "T1", "DateTime");
					item.T2 = (DateTime)GetValueByReaderFieldName(mySqlDataReader, "T2", "DateTime");
					item.T3 = (DateTime)GetValueByReaderFieldName(mySqlDataReader, "T3", "DateTime");

					// For every row this method returns, this value equals input_IsAutoYY, because
					// the row passed the WHERE filter on it.
					item.IsAutoYY = (System.Byte)GetValueByReaderFieldName(mySqlDataReader, "IsAutoYY", "byte");
					item.YYDay = (Int32)GetValueByReaderFieldName(mySqlDataReader, "YYDay", "int");
					item.IsbwUser = (System.Byte)GetValueByReaderFieldName(mySqlDataReader, "IsbwUser", "byte");
					item.AutoYYCount = (Int32)GetValueByReaderFieldName(mySqlDataReader, "AutoYYCount", "int");
					// A row is added only after all its fields are read, so a failed cast never
					// leaves a partial object in the list.
					list.Add(item);
				}
			}
			catch (Exception ex)
			{
				// Logged and rethrown, so an error here never passes, to the caller, for a short
				// result.
				LogHelper.Log.Error<Exception>(ex);
				// The exception is rethrown unchanged after logging, so the caller sees the
				// original failure.
				throw;
			}
			finally
			{
				// The reader is closed on every path out of the try, so later commands can use
				// `this.conn` again.
				mySqlDataReader.Close();
			}
			// The filled list is returned only after the loop finished without an error.
			return list;
		}
	}
}
