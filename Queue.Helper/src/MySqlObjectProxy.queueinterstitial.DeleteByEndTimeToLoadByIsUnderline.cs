/*
 * Deletes and loads rows of the MySQL table `queueinterstitial` by exact match on one column, as
 * overrides of ObjectProxy members in this part of MySqlObjectProxy. Each method builds its SQL
 * from a fixed column list and optional WHERE clause, turns the @ placeholder into ?, binds at
 * most one typed parameter and runs the command on the shared conn and trans fields, so all of
 * them join whatever connection and transaction the proxy currently holds. Deletes return the
 * affected-row count straight from the driver. Loads walk a data reader, map each row by column
 * name through GetValueByReaderFieldName into a new queueinterstitial, and close the reader before
 * returning the list.
 */
using System;
using System.Collections.Generic;
using MySql.Data.MySqlClient;

namespace Queue.Helper
{
	public partial class MySqlObjectProxy : ObjectProxy
	{
		#region DeletequeueinterstitialsByEndTime
		/// <summary>
		/// Removes every row whose EndTime equals input_EndTime exactly and returns how many rows
		/// went; a value that matches nothing yields 0. Nothing here catches errors, so a failed
		/// statement throws to the caller, and whether the delete persists depends on what later
		/// happens to trans.
		/// </summary>
		public override Int32 DeletequeueinterstitialsByEndTime(DateTime input_EndTime)
		{
			// The format puts the DELETE prefix in {0} ahead of the WHERE clause, giving DELETE
			// FROM `queueinterstitial` WHERE `EndTime`=@EndTime.
			String sql = String.Format("{0} WHERE `EndTime`=@EndTime", "DELETE FROM `queueinterstitial`");
			// Replace rewrites every @ in the text, so the placeholder becomes ?EndTime, the ?
			// prefix the MySQL connector accepts; the parameter below is added under its bare
			// name.
			sql = sql.Replace("@", "?");

			// Passing trans enlists the command in the proxy's current transaction, so conn and
			// trans must belong together whenever this runs.
			var cmd = new MySqlCommand(sql, conn, trans);
			var p = new MySqlParameter("EndTime", input_EndTime);
			// Bound as DateTime, the comparison is against the full stored value: a row stored one
			// second later than input_EndTime is not deleted.
			p.MySqlDbType = MySqlDbType.DateTime;
			cmd.Parameters.Add(p);

			// ExecuteNonQuery returns the number of rows the DELETE affected, for example 3 when
			// three rows share that EndTime.
			return cmd.ExecuteNonQuery();
		}
		#endregion
		#region DeletequeueinterstitialsByCreateTime
		/// <summary>
		/// Same steps as the EndTime delete, matching CreateTime exactly instead; returns the
		/// affected-row count, 0 when none match, and lets any database error propagate.
		/// </summary>
		public override Int32 DeletequeueinterstitialsByCreateTime(DateTime input_CreateTime)
		{
			String sql = String.Format("{0} WHERE `CreateTime`=@CreateTime", "DELETE FROM `queueinterstitial`");
			// After this replace the statement ends in WHERE `CreateTime`=?CreateTime, matched to
			// the parameter named CreateTime.
			sql = sql.Replace("@", "?");

			var cmd = new MySqlCommand(sql, conn, trans);
			var p = new MySqlParameter("CreateTime", input_CreateTime);
			// Only rows whose CreateTime equals the whole date-time value are removed; there is no
			// range or date-only match.
			p.MySqlDbType = MySqlDbType.DateTime;
			cmd.Parameters.Add(p);

			return cmd.ExecuteNonQuery();
		}
		#endregion
		#region DeletequeueinterstitialsByRecord
		/// <summary>
		/// Deletes rows whose Record column equals input_Record; the flag arrives as a Byte and is
		/// bound as MySqlDbType.Bit below.
		/// </summary>
		public override Int32 DeletequeueinterstitialsByRecord(Byte input_Record)
		{
			String sql = String.Format("{0} WHERE `Record`=@Record", "DELETE FROM `queueinterstitial`");
			sql = sql.Replace("@", "?");

			var cmd = new MySqlCommand(sql, conn, trans);
			var p = new MySqlParameter("Record", input_Record);
			// Bit is the same parameter type the IsBold, IsItalic and IsUnderline loads use for
			// their Byte flags.
			p.MySqlDbType = MySqlDbType.Bit;
			cmd.Parameters.Add(p);

			// Returns the count of deleted rows; calling it twice with the same value returns 0
			// the second time, since the first call already removed the matches.
			return cmd.ExecuteNonQuery();
		}
		#endregion

		#region Loadqueueinterstitials
		/// <summary>
		/// Reads every row of the table with no filter and returns them as a list, empty when the
		/// table is empty and never null. Errors opening the reader propagate, but errors while
		/// reading rows are logged and swallowed, so a caller may receive a shorter list without
		/// being told.
		/// </summary>
		public override List<queueinterstitial> Loadqueueinterstitials()
		{
			// The nineteen columns listed here are the ones the loop reads by name; mapping a new
			// property means adding its column here too, because a name missing from the result
			// set cannot be looked up.
			String sql = String.Format("{0}", @"SELECT 
				  `ID`
				, `DeviceId`
				, `DeviceName`
				, `Content`
				, `IsBold`
				, `IsItalic`
				, `IsUnderline`
				, `IsDeleteline`
				, `IsTransparent`
				, `FontColor`
				, `BackColor`
				, `FontSize`
				, `Direction`
				, `Speed`
				, `Position`
				, `StartTime`
				, `EndTime`
				, `CreateTime`
				, `Record`
				FROM `queueinterstitial`");
				
			sql = sql.Replace("@", "?");

			// No parameters are added because the statement has no WHERE clause.
			var cmd = new MySqlCommand(sql, conn, trans);

			// Created before the reader opens so the method has a list to return even when reading
			// fails on the first row.
			var __ReturnValue = new List<queueinterstitial>();
			// ExecuteReader sits outside the try, so a failure running the query throws to the
			// caller instead of being logged, and no reader exists for finally to close.
			MySqlDataReader reader = cmd.ExecuteReader();
			try
			{
				// Each Read advances one row; the loop ends when the result is exhausted, giving
				// zero iterations for an empty table.
				while(reader.Read())
				{
					// A fresh object per row, so entries in the returned list never share state.
					queueinterstitial m = new queueinterstitial();
					// Values are fetched by column name with a type hint string, so the mapping
					// does not depend on the order of the SELECT list; the cast on the left must
					// match what GetValueByReaderFieldName returns for that hint, or an
					// InvalidCastException is thrown and caught below.
					m.ID = (String)GetValueByReaderFieldName(reader, ("ID"), "string");
					m.DeviceId = (String)GetValueByReaderFieldName(reader, ("DeviceId"), "string");
					m.DeviceName = (String)GetValueByReaderFieldName(reader, ("DeviceName"), "string");
					m.Content = (String)GetValueByReaderFieldName(reader, ("Content"), "string");
					// The five Is flags use the "byte" hint and a Byte cast, matching the Byte
					// arguments the filtered loads take.
					m.IsBold = (Byte)GetValueByReaderFieldName(reader, ("IsBold"), "byte");
					m.IsItalic = (Byte)GetValueByReaderFieldName(reader, ("IsItalic"), "byte");
					m.IsUnderline = (Byte)GetValueByReaderFieldName(reader, ("IsUnderline"), "byte");
					m.IsDeleteline = (Byte)GetValueByReaderFieldName(reader, ("IsDeleteline"), "byte");
					m.IsTransparent = (Byte)GetValueByReaderFieldName(reader, ("IsTransparent"), "byte");
					m.FontColor = (String)GetValueByReaderFieldName(reader, ("FontColor"), "string");
					m.BackColor = (String)GetValueByReaderFieldName(reader, ("BackColor"), "string");
					// FontSize, Direction, Speed and Position use the "int" hint and Int32 casts.
					m.FontSize = (Int32)GetValueByReaderFieldName(reader, ("FontSize"), "int");
					m.Direction = (Int32)GetValueByReaderFieldName(reader, ("Direction"), "int");
					m.Speed = (Int32)GetValueByReaderFieldName(reader, ("Speed"), "int");
					m.Position = (Int32)GetValueByReaderFieldName(reader, ("Position"), "int");
					// The three time columns use the "DateTime" hint; EndTime and CreateTime are
					// the values the delete methods above compare against.
					m.StartTime = (DateTime)GetValueByReaderFieldName(reader, ("StartTime"), "DateTime");
					m.EndTime = (DateTime)GetValueByReaderFieldName(reader, ("EndTime"), "DateTime");
					m.CreateTime = (DateTime)GetValueByReaderFieldName(reader, ("CreateTime"), "DateTime");
					m.Record = (Byte)GetValueByReaderFieldName(reader, ("Record"), "byte");
					// A row is added only after all nineteen fields are assigned, so a failure
					// partway through a row drops that row but keeps the earlier ones.
					__ReturnValue.Add(m);
				}
			}
			catch (Exception ex)
			{
				// Catching here ends the loop: rows after the failing one are not read, and the
				// method still returns normally with what was collected.
				LogHelper.Log.Error(ex);
			}
			finally
			{
				// Closing in finally releases the reader whether or not reading failed, which the
				// connection needs before it can run another command.
				reader.Close();
			}
			// The list holds rows in the order the server returned them; with no ORDER BY that
			// order is not fixed.
			return __ReturnValue;
		}
		#endregion
		#region LoadqueueinterstitialsByDeviceId
		/// <summary>
		/// Loads rows whose DeviceId equals input_DeviceId, with the same column list, mapping and
		/// error handling as Loadqueueinterstitials; no match gives an empty list.
		/// </summary>
		public override List<queueinterstitial> LoadqueueinterstitialsByDeviceId(String input_DeviceId)
		{
			String sql = String.Format("{0} WHERE `DeviceId`=@DeviceId", @"SELECT 
				  `ID`
				, `DeviceId`
				, `DeviceName`
				, `Content`
				, `IsBold`
				, `IsItalic`
				, `IsUnderline`
				, `IsDeleteline`
				, `IsTransparent`
				, `FontColor`
				, `BackColor`
				, `FontSize`
				, `Direction`
				, `Speed`
				, `Position`
				, `StartTime`
				, `EndTime`
				, `CreateTime`
				, `Record`
				FROM `queueinterstitial`");
			// Turns the placeholder into ?DeviceId to pair with the parameter added under the name
			// DeviceId.
			sql = sql.Replace("@", "?");

			var cmd = new MySqlCommand(sql, conn, trans);
			var p = new MySqlParameter("DeviceId", input_DeviceId);
			// Sent as text, so the match is the server's whole-value string comparison for that
			// column.
			p.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(p);

			var __ReturnValue = new List<queueinterstitial>();
			// As in the unfiltered load, a bad query or binding throws here to the caller rather
			// than reaching the catch.
			MySqlDataReader reader = cmd.ExecuteReader();
			try
			{
				while(reader.Read())
				{
					queueinterstitial m = new queueinterstitial();
					m.ID = (String)GetValueByReaderFieldName(reader, ("ID"), "string");
					m.DeviceId = (String)GetValueByReaderFieldName(reader, ("DeviceId"), "string");
					m.DeviceName = (String)GetValueByReaderFieldName(reader, ("DeviceName"), "string");
					m.Content = (String)GetValueByReaderFieldName(reader, ("Content"), "string");
					m.IsBold = (Byte)GetValueByReaderFieldName(reader, ("IsBold"), "byte");
					m.IsItalic = (Byte)GetValueByReaderFieldName(reader, ("IsItalic"), "byte");
					m.IsUnderline = (Byte)GetValueByReaderFieldName(reader, ("IsUnderline"), "byte");
					m.IsDeleteline = (Byte)GetValueByReaderFieldName(reader, ("IsDeleteline"), "byte");
					m.IsTransparent = (Byte)GetValueByReaderFieldName(reader, ("IsTransparent"), "byte");
					m.FontColor = (String)GetValueByReaderFieldName(reader, ("FontColor"), "string");
					m.BackColor = (String)GetValueByReaderFieldName(reader, ("BackColor"), "string");
					m.FontSize = (Int32)GetValueByReaderFieldName(reader, ("FontSize"), "int");
					m.Direction = (Int32)GetValueByReaderFieldName(reader, ("Direction"), "int");
					m.Speed = (Int32)GetValueByReaderFieldName(reader, ("Speed"), "int");
					m.Position = (Int32)GetValueByReaderFieldName(reader, ("Position"), "int");
					m.StartTime = (DateTime)GetValueByReaderFieldName(reader, ("StartTime"), "DateTime");
					m.EndTime = (DateTime)GetValueByReaderFieldName(reader, ("EndTime"), "DateTime");
					m.CreateTime = (DateTime)GetValueByReaderFieldName(reader, ("CreateTime"), "DateTime");
					m.Record = (Byte)GetValueByReaderFieldName(reader, ("Record"), "byte");
					__ReturnValue.Add(m);
				}
			}
			catch (Exception ex)
			{
				// Read errors are logged and the rows gathered so far for this DeviceId are
				// returned.
				LogHelper.Log.Error(ex);
			}
			finally
			{
				reader.Close();
			}
			return __ReturnValue;
		}
		#endregion
		#region LoadqueueinterstitialsByDeviceName
		/// <summary>
		/// Same pattern as the DeviceId load, filtered on DeviceName.
		/// </summary>
		public override List<queueinterstitial> LoadqueueinterstitialsByDeviceName(String input_DeviceName)
		{
			String sql = String.Format("{0} WHERE `DeviceName`=@DeviceName", @"SELECT 
				  `ID`
				, `DeviceId`
				, `DeviceName`
				, `Content`
				, `IsBold`
				, `IsItalic`
				, `IsUnderline`
				, `IsDeleteline`
				, `IsTransparent`
				, `FontColor`
				, `BackColor`
				, `FontSize`
				, `Direction`
				, `Speed`
				, `Position`
				, `StartTime`
				, `EndTime`
				, `CreateTime`
				, `Record`
				FROM `queueinterstitial`");
			sql = sql.Replace("@", "?");

			var cmd = new MySqlCommand(sql, conn, trans);
			var p = new MySqlParameter("DeviceName", input_DeviceName);
			// Bound as text like DeviceId; the match is on the whole name, not a prefix.
			p.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(p);

			var __ReturnValue = new List<queueinterstitial>();
			// Execution errors leave before the try, so no reader is left open.
			MySqlDataReader reader = cmd.ExecuteReader();
			try
			{
				while(reader.Read())
				{
					queueinterstitial m = new queueinterstitial();
					m.ID = (String)GetValueByReaderFieldName(reader, ("ID"), "string");
					m.DeviceId = (String)GetValueByReaderFieldName(reader, ("DeviceId"), "string");
					m.DeviceName = (String)GetValueByReaderFieldName(reader, ("DeviceName"), "string");
					m.Content = (String)GetValueByReaderFieldName(reader, ("Content"), "string");
					m.IsBold = (Byte)GetValueByReaderFieldName(reader, ("IsBold"), "byte");
					m.IsItalic = (Byte)GetValueByReaderFieldName(reader, ("IsItalic"), "byte");
					m.IsUnderline = (Byte)GetValueByReaderFieldName(reader, ("IsUnderline"), "byte");
					m.IsDeleteline = (Byte)GetValueByReaderFieldName(reader, ("IsDeleteline"), "byte");
					m.IsTransparent = (Byte)GetValueByReaderFieldName(reader, ("IsTransparent"), "byte");
					m.FontColor = (String)GetValueByReaderFieldName(reader, ("FontColor"), "string");
					m.BackColor = (String)GetValueByReaderFieldName(reader, ("BackColor"), "string");
					m.FontSize = (Int32)GetValueByReaderFieldName(reader, ("FontSize"), "int");
					m.Direction = (Int32)GetValueByReaderFieldName(reader, ("Direction"), "int");
					m.Speed = (Int32)GetValueByReaderFieldName(reader, ("Speed"), "int");
					m.Position = (Int32)GetValueByReaderFieldName(reader, ("Position"), "int");
					m.StartTime = (DateTime)GetValueByReaderFieldName(reader, ("StartTime"), "DateTime");
					m.EndTime = (DateTime)GetValueByReaderFieldName(reader, ("EndTime"), "DateTime");
					m.CreateTime = (DateTime)GetValueByReaderFieldName(reader, ("CreateTime"), "DateTime");
					m.Record = (Byte)GetValueByReaderFieldName(reader, ("Record"), "byte");
					__ReturnValue.Add(m);
				}
			}
			catch (Exception ex)
			{
				// A mapping failure on one row stops the loop and returns the rows already added.
				LogHelper.Log.Error(ex);
			}
			finally
			{
				// Reader is closed on both the normal and the logged-error path.
				reader.Close();
			}
			return __ReturnValue;
		}
		#endregion
		#region LoadqueueinterstitialsByContent
		/// <summary>
		/// Filters on Content by whole-value equality, not substring: a row holding "Hello world"
		/// does not match an input of "Hello".
		/// </summary>
		public override List<queueinterstitial> LoadqueueinterstitialsByContent(String input_Content)
		{
			String sql = String.Format("{0} WHERE `Content`=@Content", @"SELECT 
				  `ID`
				, `DeviceId`
				, `DeviceName`
				, `Content`
				, `IsBold`
				, `IsItalic`
				, `IsUnderline`
				, `IsDeleteline`
				, `IsTransparent`
				, `FontColor`
				, `BackColor`
				, `FontSize`
				, `Direction`
				, `Speed`
				, `Position`
				, `StartTime`
				, `EndTime`
				, `CreateTime`
				, `Record`
				FROM `queueinterstitial`");
			sql = sql.Replace("@", "?");

			var cmd = new MySqlCommand(sql, conn, trans);
			var p = new MySqlParameter("Content", input_Content);
			// Content is bound as text, the same as the other string filters.
			p.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(p);

			var __ReturnValue = new List<queueinterstitial>();
			// Query failures propagate here; only row-reading failures are logged.
			MySqlDataReader reader = cmd.ExecuteReader();
			try
			{
				while(reader.Read())
				{
					queueinterstitial m = new queueinterstitial();
					m.ID = (String)GetValueByReaderFieldName(reader, ("ID"), "string");
					m.DeviceId = (String)GetValueByReaderFieldName(reader, ("DeviceId"), "string");
					m.DeviceName = (String)GetValueByReaderFieldName(reader, ("DeviceName"), "string");
					m.Content = (String)GetValueByReaderFieldName(reader, ("Content"), "string");
					m.IsBold = (Byte)GetValueByReaderFieldName(reader, ("IsBold"), "byte");
					m.IsItalic = (Byte)GetValueByReaderFieldName(reader, ("IsItalic"), "byte");
					m.IsUnderline = (Byte)GetValueByReaderFieldName(reader, ("IsUnderline"), "byte");
					m.IsDeleteline = (Byte)GetValueByReaderFieldName(reader, ("IsDeleteline"), "byte");
					m.IsTransparent = (Byte)GetValueByReaderFieldName(reader, ("IsTransparent"), "byte");
					m.FontColor = (String)GetValueByReaderFieldName(reader, ("FontColor"), "string");
					m.BackColor = (String)GetValueByReaderFieldName(reader, ("BackColor"), "string");
					m.FontSize = (Int32)GetValueByReaderFieldName(reader, ("FontSize"), "int");
					m.Direction = (Int32)GetValueByReaderFieldName(reader, ("Direction"), "int");
					m.Speed = (Int32)GetValueByReaderFieldName(reader, ("Speed"), "int");
					m.Position = (Int32)GetValueByReaderFieldName(reader, ("Position"), "int");
					m.StartTime = (DateTime)GetValueByReaderFieldName(reader, ("StartTime"), "DateTime");
					m.EndTime = (DateTime)GetValueByReaderFieldName(reader, ("EndTime"), "DateTime");
					m.CreateTime = (DateTime)GetValueByReaderFieldName(reader, ("CreateTime"), "DateTime");
					m.Record = (Byte)GetValueByReaderFieldName(reader, ("Record"), "byte");
					__ReturnValue.Add(m);
				}
			}
			catch (Exception ex)
			{
				// After logging, the method falls through to return the partial list.
				LogHelper.Log.Error(ex);
			}
			finally
			{
				reader.Close();
			}
			return __ReturnValue;
		}
		#endregion
		#region LoadqueueinterstitialsByIsBold
		/// <summary>
		/// Returns rows whose IsBold equals input_IsBold; the IsItalic and IsUnderline loads differ
		/// only in the column named.
		/// </summary>
		public override List<queueinterstitial> LoadqueueinterstitialsByIsBold(Byte input_IsBold)
		{
			String sql = String.Format("{0} WHERE `IsBold`=@IsBold", @"SELECT 
				  `ID`
				, `DeviceId`
				, `DeviceName`
				, `Content`
				, `IsBold`
				, `IsItalic`
				, `IsUnderline`
				, `IsDeleteline`
				, `IsTransparent`
				, `FontColor`
				, `BackColor`
				, `FontSize`
				, `Direction`
				, `Speed`
				, `Position`
				, `StartTime`
				, `EndTime`
				, `CreateTime`
				, `Record`
				FROM `queueinterstitial`");
			sql = sql.Replace("@", "?");

			var cmd = new MySqlCommand(sql, conn, trans);
			var p = new MySqlParameter("IsBold", input_IsBold);
			// Bit type, as for the Record delete, so the Byte flag is sent as a bit value.
			p.MySqlDbType = MySqlDbType.Bit;
			cmd.Parameters.Add(p);

			var __ReturnValue = new List<queueinterstitial>();
			MySqlDataReader reader = cmd.ExecuteReader();
			try
			{
				while(reader.Read())
				{
					queueinterstitial m = new queueinterstitial();
					m.ID = (String)GetValueByReaderFieldName(reader, ("ID"), "string");
					m.DeviceId = (String)GetValueByReaderFieldName(reader, ("DeviceId"), "string");
					m.DeviceName = (String)GetValueByReaderFieldName(reader, ("DeviceName"), "string");
					m.Content = (String)GetValueByReaderFieldName(reader, ("Content"), "string");
					m.IsBold = (Byte)GetValueByReaderFieldName(reader, ("IsBold"), "byte");
					m.IsItalic = (Byte)GetValueByReaderFieldName(reader, ("IsItalic"), "byte");
					m.IsUnderline = (Byte)GetValueByReaderFieldName(reader, ("IsUnderline"), "byte");
					m.IsDeleteline = (Byte)GetValueByReaderFieldName(reader, ("IsDeleteline"), "byte");
					m.IsTransparent = (Byte)GetValueByReaderFieldName(reader, ("IsTransparent"), "byte");
					m.FontColor = (String)GetValueByReaderFieldName(reader, ("FontColor"), "string");
					m.BackColor = (String)GetValueByReaderFieldName(reader, ("BackColor"), "string");
					m.FontSize = (Int32)GetValueByReaderFieldName(reader, ("FontSize"), "int");
					m.Direction = (Int32)GetValueByReaderFieldName(reader, ("Direction"), "int");
					m.Speed = (Int32)GetValueByReaderFieldName(reader, ("Speed"), "int");
					m.Position = (Int32)GetValueByReaderFieldName(reader, ("Position"), "int");
					m.StartTime = (DateTime)GetValueByReaderFieldName(reader, ("StartTime"), "DateTime");
					m.EndTime = (DateTime)GetValueByReaderFieldName(reader, ("EndTime"), "DateTime");
					m.CreateTime = (DateTime)GetValueByReaderFieldName(reader, ("CreateTime"), "DateTime");
					m.Record = (Byte)GetValueByReaderFieldName(reader, ("Record"), "byte");
					__ReturnValue.Add(m);
				}
			}
			catch (Exception ex)
			{
				// Errors while mapping rows are logged here, and the list collected so far is
				// returned.
				LogHelper.Log.Error(ex);
			}
			finally
			{
				reader.Close();
			}
			return __ReturnValue;
		}
		#endregion
		#region LoadqueueinterstitialsByIsItalic
		/// <summary>
		/// Returns rows whose IsItalic equals input_IsItalic, with the same Bit binding and reader
		/// handling as the IsBold load.
		/// </summary>
		public override List<queueinterstitial> LoadqueueinterstitialsByIsItalic(Byte input_IsItalic)
		{
			String sql = String.Format("{0} WHERE `IsItalic`=@IsItalic", @"SELECT 
				  `ID`
				, `DeviceId`
				, `DeviceName`
				, `Content`
				, `IsBold`
				, `IsItalic`
				, `IsUnderline`
				, `IsDeleteline`
				, `IsTransparent`
				, `FontColor`
				, `BackColor`
				, `FontSize`
				, `Direction`
				, `Speed`
				, `Position`
				, `StartTime`
				, `EndTime`
				, `CreateTime`
				, `Record`
				FROM `queueinterstitial`");
			sql = sql.Replace("@", "?");

			var cmd = new MySqlCommand(sql, conn, trans);
			var p = new MySqlParameter("IsItalic", input_IsItalic);
			// The Byte flag is bound as Bit, matching the other flag filters.
			p.MySqlDbType = MySqlDbType.Bit;
			cmd.Parameters.Add(p);

			var __ReturnValue = new List<queueinterstitial>();
			MySqlDataReader reader = cmd.ExecuteReader();
			try
			{
				while(reader.Read())
				{
					queueinterstitial m = new queueinterstitial();
					m.ID = (String)GetValueByReaderFieldName(reader, ("ID"), "string");
					m.DeviceId = (String)GetValueByReaderFieldName(reader, ("DeviceId"), "string");
					m.DeviceName = (String)GetValueByReaderFieldName(reader, ("DeviceName"), "string");
					m.Content = (String)GetValueByReaderFieldName(reader, ("Content"), "string");
					m.IsBold = (Byte)GetValueByReaderFieldName(reader, ("IsBold"), "byte");
					m.IsItalic = (Byte)GetValueByReaderFieldName(reader, ("IsItalic"), "byte");
					m.IsUnderline = (Byte)GetValueByReaderFieldName(reader, ("IsUnderline"), "byte");
					m.IsDeleteline = (Byte)GetValueByReaderFieldName(reader, ("IsDeleteline"), "byte");
					m.IsTransparent = (Byte)GetValueByReaderFieldName(reader, ("IsTransparent"), "byte");
					m.FontColor = (String)GetValueByReaderFieldName(reader, ("FontColor"), "string");
					m.BackColor = (String)GetValueByReaderFieldName(reader, ("BackColor"), "string");
					m.FontSize = (Int32)GetValueByReaderFieldName(reader, ("FontSize"), "int");
					m.Direction = (Int32)GetValueByReaderFieldName(reader, ("Direction"), "int");
					m.Speed = (Int32)GetValueByReaderFieldName(reader, ("Speed"), "int");
					m.Position = (Int32)GetValueByReaderFieldName(reader, ("Position"), "int");
					m.StartTime = (DateTime)GetValueByReaderFieldName(reader, ("StartTime"), "DateTime");
					m.EndTime = (DateTime)GetValueByReaderFieldName(reader, ("EndTime"), "DateTime");
					m.CreateTime = (DateTime)GetValueByReaderFieldName(reader, ("CreateTime"), "DateTime");
					m.Record = (Byte)GetValueByReaderFieldName(reader, ("Record"), "byte");
					__ReturnValue.Add(m);
				}
			}
			catch (Exception ex)
			{
				// A failing row ends reading; earlier rows are still returned.
				LogHelper.Log.Error(ex);
			}
			finally
			{
				reader.Close();
			}
			return __ReturnValue;
		}
		#endregion
		#region LoadqueueinterstitialsByIsUnderline
		/// <summary>
		/// Returns rows whose IsUnderline equals input_IsUnderline, following the same Bit-bound
		/// filter and reader steps as the other flag loads.
		/// </summary>
		public override List<queueinterstitial> LoadqueueinterstitialsByIsUnderline(Byte input_IsUnderline)
		{
			String sql = String.Format("{0} WHERE `IsUnderline`=@IsUnderline", @"SELECT 
				  `ID`
				, `DeviceId`
				, `DeviceName`
				, `Content`
				, `IsBold`
				, `IsItalic`
				, `IsUnderline`
				, `IsDeleteline`
				, `IsTransparent`
				, `FontColor`
				, `BackColor`
				, `FontSize`
				, `Direction`
				, `Speed`
				, `Position`
				, `StartTime`
				, `EndTime`
				, `CreateTime`
				, `Record`
				FROM `queueinterstitial`");
			sql = sql.Replace("@", "?");

			var cmd = new MySqlCommand(sql, conn, trans);
			var p = new MySqlParameter("IsUnderline", input_IsUnderline);
			// Bit binding as for IsBold and IsItalic.
			p.MySqlDbType = MySqlDbType.Bit;
			cmd.Parameters.Add(p);

			var __ReturnValue = new List<queueinterstitial>();
			// If the query itself fails it throws here, before any reader exists to close.
			MySqlDataReader reader = cmd.ExecuteReader();
			try
			{
				while(reader.Read())
				{
					queueinterstitial m = new queueinterstitial();
					m.ID = (String)GetValueByReaderFieldName(reader, ("ID"), "string");
					m.DeviceId = (String)GetValueByReaderFieldName(reader, ("DeviceId"), "string");
					m.DeviceName = (String)GetValueByReaderFieldName(reader, ("DeviceName"), "string");
					m.Content = (String)GetValueByReaderFieldName(reader, ("Content"), "string");
					m.IsBold = (Byte)GetValueByReaderFieldName(reader, ("IsBold"), "byte");
					m.IsItalic = (Byte)GetValueByReaderFieldName(reader, ("IsItalic"), "byte");
					m.IsUnderline = (Byte)GetValueByReaderFieldName(reader, ("IsUnderline"), "byte");
					m.IsDeleteline = (Byte)GetValueByReaderFieldName(reader, ("IsDeleteline"), "byte");
					m.IsTransparent = (Byte)GetValueByReaderFieldName(reader, ("IsTransparent"), "byte");
					m.FontColor = (String)GetValueByReaderFieldName(reader, ("FontColor"), "string");
					m.BackColor = (String)GetValueByReaderFieldName(reader, ("BackColor"), "string");
					m.FontSize = (Int32)GetValueByReaderFieldName(reader, ("FontSize"), "int");
					m.Direction = (Int32)GetValueByReaderFieldName(reader, ("Direction"), "int");
					m.Speed = (Int32)GetValueByReaderFieldName(reader, ("Speed"), "int");
					m.Position = (Int32)GetValueByReaderFieldName(reader, ("Position"), "int");
					m.StartTime = (DateTime)GetValueByReaderFieldName(reader, ("StartTime"), "DateTime");
					m.EndTime = (DateTime)GetValueByReaderFieldName(reader, ("EndTime"), "DateTime");
					m.CreateTime = (DateTime)GetValueByReaderFieldName(reader, ("CreateTime"), "DateTime");
					m.Record = (Byte)GetValueByReaderFieldName(reader, ("Record"), "byte");
					__ReturnValue.Add(m);
				}
			}
			catch (Exception ex)
			{
				// Logged errors do not reach the caller; the partial list is returned.
				LogHelper.Log.Error(ex);
			}
			finally
			{
				// Closing here frees the connection for the next command on conn.
				reader.Close();
			}
			// Always a list, empty when no row has that IsUnderline value.
			return __ReturnValue;
		}
		#endregion
	}
}
