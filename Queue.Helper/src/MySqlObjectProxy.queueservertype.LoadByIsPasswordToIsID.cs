/*
 * Two lookups read rows of the `queueservertype` table into lists of `queueservertype` objects,
 * one filtering on the `IsPassword` column and one on `IsID`. Each method builds a fixed SELECT,
 * binds the single flag argument as a bit parameter and runs it on the proxy's shared `conn` and
 * `trans` fields. It then maps each row field by field through `GetValueByReaderFieldName`,
 * casting each result to the property's type. The reader is closed on both success and failure,
 * and any error raised while reading is logged and then rethrown.
 */
using System;
using System.Collections.Generic;
using MySql.Data.MySqlClient;
using System.Data.Common;

namespace Queue.Helper
{
	public partial class MySqlObjectProxy : ObjectProxy
	{
		/// <summary>
		/// Returns every row whose `IsPassword` equals the argument. If no row matches, the result
		/// is an empty list, not null. The command joins `this.trans`, so the query also sees
		/// changes already made in that transaction.
		/// </summary>
		public override List<queueservertype> LoadqueueservertypesByIsPassword(byte input_IsPassword)
		{
			// The mapping below reads columns by name, not by position. A column must still appear
			// in this list, or the lookup for that name has nothing to read.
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
				FROM `queueservertype` WHERE `IsPassword`=@IsPassword";
			// `Replace` swaps every `@` in the whole text for `?`, so the placeholder becomes
			// `?IsPassword`. Any literal `@` later added to this SQL would be changed as well.
			MySqlCommand cmd = new MySqlCommand(strSql.Replace("@","?"), this.conn, this.trans);
			// The name has no prefix and pairs with the `?IsPassword` placeholder produced above.
			MySqlParameter param = new MySqlParameter("IsPassword", input_IsPassword);
			// Setting the type to Bit sends the byte as a bit value for the comparison, so a call
			// with 1 selects rows with the flag set and a call with 0 selects the rest.
			param.MySqlDbType = MySqlDbType.Bit;
			cmd.Parameters.Add(param);
			// The list is created before the query runs, which is what makes an empty result come
			// back as an empty list.
			List<queueservertype> items = new List<queueservertype>();
			// `ExecuteReader` sits outside the try. A failure here skips the logging below, and no
			// reader exists yet that would need closing.
			MySqlDataReader reader = cmd.ExecuteReader();
			try
			{
				// Each call to `Read` advances one row. A new object is built on every pass, so no
				// instance is shared between two rows.
				while(reader.Read())
				{
					queueservertype item = new queueservertype();
					// Each value is fetched by column name with a type tag, and the result is cast
					// directly. The tag and the cast must describe the same type, or the
					// assignment throws.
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
					// Casting an object to `int` unboxes it. This only works if the helper returns
					// a boxed `int` for the "int" tag; a boxed `long`, for example, would throw
					// `InvalidCastException`.
					item.ProcessTimeout = (int)GetValueByReaderFieldName(reader, "ProcessTimeout", "int");
					item.NextTypeID = (string)GetValueByReaderFieldName(reader, "NextTypeID", "string");
					item.TypeLevel = (int)GetValueByReaderFieldName(reader, "TypeLevel", "int");
					item.TakeTicketTime = (string)GetValueByReaderFieldName(reader, "TakeTicketTime", "string");
					// The fourteen count columns run in morning and afternoon pairs from Monday to
					// Sunday, and all of them are unboxed to `int` the same way.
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
					// The five flag columns are read with the "byte" tag and unboxed to `byte`.
					// The result therefore has the same type as the filter argument.
					item.IsPassword = (byte)GetValueByReaderFieldName(reader, "IsPassword", "byte");
					item.IsID = (byte)GetValueByReaderFieldName(reader, "IsID", "byte");
					item.IsIC = (byte)GetValueByReaderFieldName(reader, "IsIC", "byte");
					item.IsCard = (byte)GetValueByReaderFieldName(reader, "IsCard", "byte");
					item.IsTerminated = (byte)GetValueByReaderFieldName(reader, "IsTerminated", "byte");
					item.AllowCallCount = (int)GetValueByReaderFieldName(reader, "AllowCallCount", "int");
					item.RecallCount = (int)GetValueByReaderFieldName(reader, "RecallCount", "int");
					item.Remark = (string)GetValueByReaderFieldName(reader, "Remark", "string");
					item.PrintConfigId = (string)GetValueByReaderFieldName(reader, "PrintConfigId", "string");
					item.C1 = (string)GetValueByReaderFieldName(reader, "C1", "string");
					item.C2 = (string)GetValueByReaderFieldName(reader, "C2", "string");
					item.C3 = (string)GetValueByReaderFieldName(reader, "C3", "string");
					// The decimal and `DateTime` targets are value types. Unboxing a null returned
					// by the helper would throw, not yield a default value.
					item.N1 = (decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
					item.N2 = (decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
					item.N3 = (decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
					item.T1 = (DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
					item.T2 = (DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
					item.T3 = (DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");
					// A record is added only after every field has been read. A row that fails
					// midway is never added, and the rows read before it are not returned.
					items.Add(item);
				}
			}
			catch (Exception ex)
			{
				// Errors during reading or mapping are logged and rethrown. The caller never gets
				// the rows gathered so far as if they were a complete result.
				LogHelper.Log.Error<Exception>(ex);
				// A bare `throw` keeps the original stack trace. Writing `throw ex` would reset
				// the trace to this line.
				throw;
			}
			finally
			{
				// Closing in `finally` releases the reader even after an exception. The connection
				// can hold only one open reader, so leaving it open would make the next command on
				// `this.conn` fail.
				reader.Close();
			}
			// The list is returned only after the loop has finished without error and the reader
			// has been closed.
			return items;
		}
		/// <summary>
		/// This method selects the categories whose IsID flag equals the argument. It runs on the
		/// proxy's current connection and transaction, and its mapping and error handling match
		/// the IsPassword lookup above.
		/// </summary>
		public override List<queueservertype> LoadqueueservertypesByIsID(byte input_IsID)
		{
			// The column list matches the IsPassword query exactly, and only the WHERE clause
			// differs. Any change to the columns must be made in both queries and in both mapping
			// blocks.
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
				FROM `queueservertype` WHERE `IsID`=@IsID";
			// The same `@` to `?` rewrite applies here, giving the `?IsID` placeholder.
			MySqlCommand cmd = new MySqlCommand(strSql.Replace("@","?"), this.conn, this.trans);
			// The parameter name must stay in step with the `IsID` placeholder in the WHERE
			// clause.
			MySqlParameter param = new MySqlParameter("IsID", input_IsID);
			// As above, the argument is compared as a bit value, so 1 and 0 split the rows by the
			// `IsID` flag.
			param.MySqlDbType = MySqlDbType.Bit;
			cmd.Parameters.Add(param);
			List<queueservertype> items = new List<queueservertype>();
			// As above, a failure while executing the query is thrown to the caller, and only
			// errors that occur while reading are logged and rethrown.
			MySqlDataReader reader = cmd.ExecuteReader();
			try
			{
				// Rows are consumed one at a time. A failure on any row stops the loop and goes to
				// the catch below.
				while(reader.Read())
				{
					// Each row gets its own new instance, filled in the same order as in the
					// IsPassword lookup.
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
					// `IsID` is read back from the row as well, so each returned object carries
					// the same value that was used as the filter.
					item.IsID = (byte)GetValueByReaderFieldName(reader, "IsID", "byte");
					item.IsIC = (byte)GetValueByReaderFieldName(reader, "IsIC", "byte");
					item.IsCard = (byte)GetValueByReaderFieldName(reader, "IsCard", "byte");
					item.IsTerminated = (byte)GetValueByReaderFieldName(reader, "IsTerminated", "byte");
					item.AllowCallCount = (int)GetValueByReaderFieldName(reader, "AllowCallCount", "int");
					item.RecallCount = (int)GetValueByReaderFieldName(reader, "RecallCount", "int");
					item.Remark = (string)GetValueByReaderFieldName(reader, "Remark", "string");
					item.PrintConfigId = (string)GetValueByReaderFieldName(reader, "PrintConfigId", "string");
					item.C1 = (string)GetValueByReaderFieldName(reader, "C1", "string");
					item.C2 = (string)GetValueByReaderFieldName(reader, "C2", "string");
					item.C3 = (string)GetValueByReaderFieldName(reader, "C3", "string");
					item.N1 = (decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
					item.N2 = (decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
					item.N3 = (decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
					item.T1 = (DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
					item.T2 = (DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
					item.T3 = (DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");
					// An object is appended only after all of its fields have been assigned.
					items.Add(item);
				}
			}
			catch (Exception ex)
			{
				// The error is rethrown, so the rows read before the failure are not returned as
				// if nothing had gone wrong.
				LogHelper.Log.Error<Exception>(ex);
				// The bare `throw` keeps the original stack trace for the caller.
				throw;
			}
			finally
			{
				// The reader is closed whether reading succeeded or not, which frees the shared
				// connection for later commands.
				reader.Close();
			}
			// The list is complete at this point, because any error would have been rethrown
			// before reaching this return.
			return items;
		}
	}
}
