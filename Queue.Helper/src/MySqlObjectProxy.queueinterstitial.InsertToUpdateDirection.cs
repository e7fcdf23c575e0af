/*
 * Moves rows of the `queueinterstitial` table to and from `queueinterstitial` objects through
 * MySQL, running every command on the shared `conn` and `trans`, so all of them share one
 * transaction scope. Each method writes its SQL with @ markers, rewrites them to ? with Replace,
 * binds typed parameters by name and then executes the command. Insert and the full update write
 * all nineteen columns. Delete and the two loaders match on `ID`, and LoadqueueinterstitialByID
 * wraps TryLoadqueueinterstitialByID and turns a missing row into an exception. The per-column
 * Updatequeueinterstitial_ methods change a value in every row that holds it, not in a single
 * record.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using MySql.Data.MySqlClient;
using MySql.Data.Types;

namespace Queue.Helper
{
    public partial class MySqlObjectProxy : ObjectProxy
    {
		/// <summary>
		/// Writes one row that includes `ID`, so the caller must set `ID` before calling. It
		/// returns the row count from ExecuteNonQuery, which is 1 when the insert succeeds. Nothing
		/// here catches errors, so a rejected row reaches the caller as the exception thrown by
		/// ExecuteNonQuery.
		/// </summary>
		public override int Insertqueueinterstitial(queueinterstitial obj)
		{
			// Replace turns every @ in the text into ?, so @ID becomes the marker ?ID. Any literal
			// @ later added to this SQL would be rewritten in the same way.
			MySqlCommand cmd = new MySqlCommand(
				@"INSERT INTO `queueinterstitial`(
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
				) VALUES(
				  @ID
				, @DeviceId
				, @DeviceName
				, @Content
				, @IsBold
				, @IsItalic
				, @IsUnderline
				, @IsDeleteline
				, @IsTransparent
				, @FontColor
				, @BackColor
				, @FontSize
				, @Direction
				, @Speed
				, @Position
				, @StartTime
				, @EndTime
				, @CreateTime
				, @Record
				)".Replace("@", "?"), conn, trans);

				// Each parameter name matches a marker without its prefix, and binding is by name,
				// so the order of these Add calls does not have to follow the column order.
				cmd.Parameters.Add(new MySqlParameter("ID", obj.ID) { MySqlDbType = MySqlDbType.String, });
				cmd.Parameters.Add(new MySqlParameter("DeviceId", obj.DeviceId) { MySqlDbType = MySqlDbType.String, });
				cmd.Parameters.Add(new MySqlParameter("DeviceName", obj.DeviceName) { MySqlDbType = MySqlDbType.String, });
				cmd.Parameters.Add(new MySqlParameter("Content", obj.Content) { MySqlDbType = MySqlDbType.String, });
				// The five style flags and `Record` are bound as Bit and read back as byte in
				// TryLoadqueueinterstitialByID, so they travel as single byte values.
				cmd.Parameters.Add(new MySqlParameter("IsBold", obj.IsBold) { MySqlDbType = MySqlDbType.Bit, });
				cmd.Parameters.Add(new MySqlParameter("IsItalic", obj.IsItalic) { MySqlDbType = MySqlDbType.Bit, });
				cmd.Parameters.Add(new MySqlParameter("IsUnderline", obj.IsUnderline) { MySqlDbType = MySqlDbType.Bit, });
				cmd.Parameters.Add(new MySqlParameter("IsDeleteline", obj.IsDeleteline) { MySqlDbType = MySqlDbType.Bit, });
				cmd.Parameters.Add(new MySqlParameter("IsTransparent", obj.IsTransparent) { MySqlDbType = MySqlDbType.Bit, });
				cmd.Parameters.Add(new MySqlParameter("FontColor", obj.FontColor) { MySqlDbType = MySqlDbType.String, });
				cmd.Parameters.Add(new MySqlParameter("BackColor", obj.BackColor) { MySqlDbType = MySqlDbType.String, });
				cmd.Parameters.Add(new MySqlParameter("FontSize", obj.FontSize) { MySqlDbType = MySqlDbType.Int32, });
				cmd.Parameters.Add(new MySqlParameter("Direction", obj.Direction) { MySqlDbType = MySqlDbType.Int32, });
				cmd.Parameters.Add(new MySqlParameter("Speed", obj.Speed) { MySqlDbType = MySqlDbType.Int32, });
				cmd.Parameters.Add(new MySqlParameter("Position", obj.Position) { MySqlDbType = MySqlDbType.Int32, });
				// The three time columns are bound as DateTime. They come back as DateTime through
				// the loader's casts.
				cmd.Parameters.Add(new MySqlParameter("StartTime", obj.StartTime) { MySqlDbType = MySqlDbType.DateTime, });
				cmd.Parameters.Add(new MySqlParameter("EndTime", obj.EndTime) { MySqlDbType = MySqlDbType.DateTime, });
				cmd.Parameters.Add(new MySqlParameter("CreateTime", obj.CreateTime) { MySqlDbType = MySqlDbType.DateTime, });
				cmd.Parameters.Add(new MySqlParameter("Record", obj.Record) { MySqlDbType = MySqlDbType.Bit, });

            // The affected-row count is the only result, and the object passed in is not changed.
            return cmd.ExecuteNonQuery();

		}
		/// <summary>
		/// Overwrites all eighteen non-key columns of the row whose `ID` matches. When no row has
		/// that `ID`, the call returns 0 and does not throw, so callers that need the row to exist
		/// must check the count.
		/// </summary>
		public override int UpdatequeueinterstitialByID(queueinterstitial obj)
		{
			MySqlCommand cmd = new MySqlCommand(
				@"UPDATE `queueinterstitial` SET 
				  `DeviceId`=@DeviceId
				, `DeviceName`=@DeviceName
				, `Content`=@Content
				, `IsBold`=@IsBold
				, `IsItalic`=@IsItalic
				, `IsUnderline`=@IsUnderline
				, `IsDeleteline`=@IsDeleteline
				, `IsTransparent`=@IsTransparent
				, `FontColor`=@FontColor
				, `BackColor`=@BackColor
				, `FontSize`=@FontSize
				, `Direction`=@Direction
				, `Speed`=@Speed
				, `Position`=@Position
				, `StartTime`=@StartTime
				, `EndTime`=@EndTime
				, `CreateTime`=@CreateTime
				, `Record`=@Record
 				WHERE `ID`=@ID".Replace("@", "?"), conn, trans);

				// `ID` is bound even though it appears only in the WHERE clause. Without it the
				// ?ID marker would have no value.
				cmd.Parameters.Add(new MySqlParameter("ID", obj.ID) { MySqlDbType = MySqlDbType.String, });
				cmd.Parameters.Add(new MySqlParameter("DeviceId", obj.DeviceId) { MySqlDbType = MySqlDbType.String, });
				cmd.Parameters.Add(new MySqlParameter("DeviceName", obj.DeviceName) { MySqlDbType = MySqlDbType.String, });
				cmd.Parameters.Add(new MySqlParameter("Content", obj.Content) { MySqlDbType = MySqlDbType.String, });
				cmd.Parameters.Add(new MySqlParameter("IsBold", obj.IsBold) { MySqlDbType = MySqlDbType.Bit, });
				cmd.Parameters.Add(new MySqlParameter("IsItalic", obj.IsItalic) { MySqlDbType = MySqlDbType.Bit, });
				cmd.Parameters.Add(new MySqlParameter("IsUnderline", obj.IsUnderline) { MySqlDbType = MySqlDbType.Bit, });
				cmd.Parameters.Add(new MySqlParameter("IsDeleteline", obj.IsDeleteline) { MySqlDbType = MySqlDbType.Bit, });
				cmd.Parameters.Add(new MySqlParameter("IsTransparent", obj.IsTransparent) { MySqlDbType = MySqlDbType.Bit, });
				cmd.Parameters.Add(new MySqlParameter("FontColor", obj.FontColor) { MySqlDbType = MySqlDbType.String, });
				cmd.Parameters.Add(new MySqlParameter("BackColor", obj.BackColor) { MySqlDbType = MySqlDbType.String, });
				cmd.Parameters.Add(new MySqlParameter("FontSize", obj.FontSize) { MySqlDbType = MySqlDbType.Int32, });
				cmd.Parameters.Add(new MySqlParameter("Direction", obj.Direction) { MySqlDbType = MySqlDbType.Int32, });
				cmd.Parameters.Add(new MySqlParameter("Speed", obj.Speed) { MySqlDbType = MySqlDbType.Int32, });
				cmd.Parameters.Add(new MySqlParameter("Position", obj.Position) { MySqlDbType = MySqlDbType.Int32, });
				cmd.Parameters.Add(new MySqlParameter("StartTime", obj.StartTime) { MySqlDbType = MySqlDbType.DateTime, });
				cmd.Parameters.Add(new MySqlParameter("EndTime", obj.EndTime) { MySqlDbType = MySqlDbType.DateTime, });
				cmd.Parameters.Add(new MySqlParameter("CreateTime", obj.CreateTime) { MySqlDbType = MySqlDbType.DateTime, });
				cmd.Parameters.Add(new MySqlParameter("Record", obj.Record) { MySqlDbType = MySqlDbType.Bit, });

            return cmd.ExecuteNonQuery();

		}
		/// <summary>
		/// Removes the row whose `ID` equals input_ID and returns how many rows went. A result of 0
		/// means no row matched, and this is not treated as an error.
		/// </summary>
		public override int DeletequeueinterstitialByID(string input_ID)
		{
			MySqlCommand cmd = new MySqlCommand(
				@"DELETE FROM `queueinterstitial` WHERE `ID`=@ID".Replace("@", "?"), conn, trans);

				cmd.Parameters.Add(new MySqlParameter("ID", input_ID) { MySqlDbType = MySqlDbType.String, });
            
            return cmd.ExecuteNonQuery();

		}
		/// <summary>
		/// Returns the matching record, or null when no row has this `ID`. The caller decides
		/// whether a missing row is an error.
		/// </summary>
		public override queueinterstitial TryLoadqueueinterstitialByID(string input_ID)
		{
			MySqlCommand cmd = new MySqlCommand(
				@"SELECT 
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
 				FROM `queueinterstitial` WHERE `ID`=@ID".Replace("@", "?"), conn, trans);

				cmd.Parameters.Add(new MySqlParameter("ID", input_ID) { MySqlDbType = MySqlDbType.String, });
            
            // This stays null if Read never returns true, and that null is the "not found" result.
            queueinterstitial ret = null;
			MySqlDataReader reader = cmd.ExecuteReader();
            try
            {
                // Each row read replaces ret with a new object. If more than one row matched, the
                // last row read is the one returned.
                while (reader.Read())
                {
                	ret = new queueinterstitial(); 
					// Each value comes from GetValueByReaderFieldName with a type name and is then
					// cast. A value of another runtime type raises InvalidCastException, which the
					// catch below logs and throws again.
					ret.ID = (string)GetValueByReaderFieldName(reader, "ID", "string");
					ret.DeviceId = (string)GetValueByReaderFieldName(reader, "DeviceId", "string");
					ret.DeviceName = (string)GetValueByReaderFieldName(reader, "DeviceName", "string");
					ret.Content = (string)GetValueByReaderFieldName(reader, "Content", "string");
					// The byte casts match the Bit binding used by the insert and update methods.
					ret.IsBold = (byte)GetValueByReaderFieldName(reader, "IsBold", "byte");
					ret.IsItalic = (byte)GetValueByReaderFieldName(reader, "IsItalic", "byte");
					ret.IsUnderline = (byte)GetValueByReaderFieldName(reader, "IsUnderline", "byte");
					ret.IsDeleteline = (byte)GetValueByReaderFieldName(reader, "IsDeleteline", "byte");
					ret.IsTransparent = (byte)GetValueByReaderFieldName(reader, "IsTransparent", "byte");
					ret.FontColor = (string)GetValueByReaderFieldName(reader, "FontColor", "string");
					ret.BackColor = (string)GetValueByReaderFieldName(reader, "BackColor", "string");
					// The four layout numbers are read as int, matching their Int32 binding on
					// write.
					ret.FontSize = (int)GetValueByReaderFieldName(reader, "FontSize", "int");
					ret.Direction = (int)GetValueByReaderFieldName(reader, "Direction", "int");
					ret.Speed = (int)GetValueByReaderFieldName(reader, "Speed", "int");
					ret.Position = (int)GetValueByReaderFieldName(reader, "Position", "int");
					// The time columns are cast to DateTime, the same type they were bound as when
					// written.
					ret.StartTime = (DateTime)GetValueByReaderFieldName(reader, "StartTime", "DateTime");
					ret.EndTime = (DateTime)GetValueByReaderFieldName(reader, "EndTime", "DateTime");
					ret.CreateTime = (DateTime)GetValueByReaderFieldName(reader, "CreateTime", "DateTime");
					ret.Record = (byte)GetValueByReaderFieldName(reader, "Record", "byte");


                }
            }
            catch (Exception e)
            {
                // Errors raised while reading or casting are logged here and then thrown again,
                // so the caller never gets back a partly filled record.
                LogHelper.Log.Error(e);
                throw;
            }
            finally
            {
                // The reader is closed on success and on error alike. The shared connection cannot
                // run the next command while this reader stays open.
                reader.Close();
            }

            return ret;
		}
		/// <summary>
		/// Same lookup as TryLoadqueueinterstitialByID, but a missing row becomes an ExSys
		/// exception whose message carries the requested `ID`.
		/// </summary>
		public override queueinterstitial LoadqueueinterstitialByID(string input_ID)
		{
			queueinterstitial ret = TryLoadqueueinterstitialByID(input_ID);
			if (ret == null)
			{
				throw new ExSys("The queueinterstitial does not exist!\r\n"
				+ "ID: " + input_ID.ToString());
			}
			return ret;
		}
		/// <summary>
		/// A bulk change rather than a per-record edit: every row whose `DeviceId` equals ooo_obj
		/// gets new_obj. For example, three rows holding "A" and a call with ("A", "B") return 3. A
		/// null ooo_obj matches nothing, because `=` with NULL is never true in SQL.
		/// </summary>
		public override int Updatequeueinterstitial_DeviceId(string ooo_obj, string new_obj)
		{
			MySqlCommand cmd = new MySqlCommand(
				@"UPDATE `queueinterstitial` SET `DeviceId`=@new_obj WHERE `DeviceId`=@ooo_obj".Replace("@", "?"), conn, trans);

				// Both values are bound by name, so the new value goes into SET and the old value
				// into WHERE, whatever the order of these two calls.
				cmd.Parameters.Add(new MySqlParameter("ooo_obj", ooo_obj) { MySqlDbType = MySqlDbType.String, });
				cmd.Parameters.Add(new MySqlParameter("new_obj", new_obj) { MySqlDbType = MySqlDbType.String, });

            return cmd.ExecuteNonQuery();

		}
		/// <summary>
		/// Renames a `DeviceName` value across every row that holds it and returns the number of
		/// rows changed.
		/// </summary>
		public override int Updatequeueinterstitial_DeviceName(string ooo_obj, string new_obj)
		{
			MySqlCommand cmd = new MySqlCommand(
				@"UPDATE `queueinterstitial` SET `DeviceName`=@new_obj WHERE `DeviceName`=@ooo_obj".Replace("@", "?"), conn, trans);

				cmd.Parameters.Add(new MySqlParameter("ooo_obj", ooo_obj) { MySqlDbType = MySqlDbType.String, });
				cmd.Parameters.Add(new MySqlParameter("new_obj", new_obj) { MySqlDbType = MySqlDbType.String, });

            return cmd.ExecuteNonQuery();

		}
		/// <summary>
		/// Compares the whole `Content` text for equality, so only rows whose content exactly
		/// matches ooo_obj are rewritten.
		/// </summary>
		public override int Updatequeueinterstitial_Content(string ooo_obj, string new_obj)
		{
			MySqlCommand cmd = new MySqlCommand(
				@"UPDATE `queueinterstitial` SET `Content`=@new_obj WHERE `Content`=@ooo_obj".Replace("@", "?"), conn, trans);

				cmd.Parameters.Add(new MySqlParameter("ooo_obj", ooo_obj) { MySqlDbType = MySqlDbType.String, });
				cmd.Parameters.Add(new MySqlParameter("new_obj", new_obj) { MySqlDbType = MySqlDbType.String, });

            return cmd.ExecuteNonQuery();

		}
		/// <summary>
		/// Flips a flag for all matching rows at once. For example, (0, 1) marks every row that is
		/// not bold as bold, and the call returns how many rows that was.
		/// </summary>
		public override int Updatequeueinterstitial_IsBold(byte ooo_obj, byte new_obj)
		{
			MySqlCommand cmd = new MySqlCommand(
				@"UPDATE `queueinterstitial` SET `IsBold`=@new_obj WHERE `IsBold`=@ooo_obj".Replace("@", "?"), conn, trans);

				cmd.Parameters.Add(new MySqlParameter("ooo_obj", ooo_obj) { MySqlDbType = MySqlDbType.Bit, });
				cmd.Parameters.Add(new MySqlParameter("new_obj", new_obj) { MySqlDbType = MySqlDbType.Bit, });

            return cmd.ExecuteNonQuery();

		}
		/// <summary>
		/// Same bulk pattern for the italic flag. Both values are bound as Bit, as in the insert.
		/// </summary>
		public override int Updatequeueinterstitial_IsItalic(byte ooo_obj, byte new_obj)
		{
			MySqlCommand cmd = new MySqlCommand(
				@"UPDATE `queueinterstitial` SET `IsItalic`=@new_obj WHERE `IsItalic`=@ooo_obj".Replace("@", "?"), conn, trans);

				cmd.Parameters.Add(new MySqlParameter("ooo_obj", ooo_obj) { MySqlDbType = MySqlDbType.Bit, });
				cmd.Parameters.Add(new MySqlParameter("new_obj", new_obj) { MySqlDbType = MySqlDbType.Bit, });

            return cmd.ExecuteNonQuery();

		}
		/// <summary>
		/// Changes the underline flag in every row where it currently equals ooo_obj.
		/// </summary>
		public override int Updatequeueinterstitial_IsUnderline(byte ooo_obj, byte new_obj)
		{
			MySqlCommand cmd = new MySqlCommand(
				@"UPDATE `queueinterstitial` SET `IsUnderline`=@new_obj WHERE `IsUnderline`=@ooo_obj".Replace("@", "?"), conn, trans);

				cmd.Parameters.Add(new MySqlParameter("ooo_obj", ooo_obj) { MySqlDbType = MySqlDbType.Bit, });
				cmd.Parameters.Add(new MySqlParameter("new_obj", new_obj) { MySqlDbType = MySqlDbType.Bit, });

            return cmd.ExecuteNonQuery();

		}
		/// <summary>
		/// Changes the `IsDeleteline` flag in every row where it currently equals ooo_obj.
		/// </summary>
		public override int Updatequeueinterstitial_IsDeleteline(byte ooo_obj, byte new_obj)
		{
			MySqlCommand cmd = new MySqlCommand(
				@"UPDATE `queueinterstitial` SET `IsDeleteline`=@new_obj WHERE `IsDeleteline`=@ooo_obj".Replace("@", "?"), conn, trans);

				cmd.Parameters.Add(new MySqlParameter("ooo_obj", ooo_obj) { MySqlDbType = MySqlDbType.Bit, });
				cmd.Parameters.Add(new MySqlParameter("new_obj", new_obj) { MySqlDbType = MySqlDbType.Bit, });

            return cmd.ExecuteNonQuery();

		}
		/// <summary>
		/// Changes the transparency flag in every row where it currently equals ooo_obj, and
		/// returns the number of rows changed.
		/// </summary>
		public override int Updatequeueinterstitial_IsTransparent(byte ooo_obj, byte new_obj)
		{
			MySqlCommand cmd = new MySqlCommand(
				@"UPDATE `queueinterstitial` SET `IsTransparent`=@new_obj WHERE `IsTransparent`=@ooo_obj".Replace("@", "?"), conn, trans);

				cmd.Parameters.Add(new MySqlParameter("ooo_obj", ooo_obj) { MySqlDbType = MySqlDbType.Bit, });
				cmd.Parameters.Add(new MySqlParameter("new_obj", new_obj) { MySqlDbType = MySqlDbType.Bit, });

            return cmd.ExecuteNonQuery();

		}
		/// <summary>
		/// Replaces one `FontColor` value with another in every row that uses it. The comparison is
		/// whole-value equality on the stored text.
		/// </summary>
		public override int Updatequeueinterstitial_FontColor(string ooo_obj, string new_obj)
		{
			MySqlCommand cmd = new MySqlCommand(
				@"UPDATE `queueinterstitial` SET `FontColor`=@new_obj WHERE `FontColor`=@ooo_obj".Replace("@", "?"), conn, trans);

				cmd.Parameters.Add(new MySqlParameter("ooo_obj", ooo_obj) { MySqlDbType = MySqlDbType.String, });
				cmd.Parameters.Add(new MySqlParameter("new_obj", new_obj) { MySqlDbType = MySqlDbType.String, });

            return cmd.ExecuteNonQuery();

		}
		/// <summary>
		/// Replaces one `BackColor` value with another in every row that uses it, with the same
		/// exact-match rule.
		/// </summary>
		public override int Updatequeueinterstitial_BackColor(string ooo_obj, string new_obj)
		{
			MySqlCommand cmd = new MySqlCommand(
				@"UPDATE `queueinterstitial` SET `BackColor`=@new_obj WHERE `BackColor`=@ooo_obj".Replace("@", "?"), conn, trans);

				cmd.Parameters.Add(new MySqlParameter("ooo_obj", ooo_obj) { MySqlDbType = MySqlDbType.String, });
				cmd.Parameters.Add(new MySqlParameter("new_obj", new_obj) { MySqlDbType = MySqlDbType.String, });

            return cmd.ExecuteNonQuery();

		}
		/// <summary>
		/// Moves every row with `FontSize` ooo_obj to new_obj. For example, (12, 14) changes all
		/// size-12 rows and leaves the others as they are.
		/// </summary>
		public override int Updatequeueinterstitial_FontSize(int ooo_obj, int new_obj)
		{
			MySqlCommand cmd = new MySqlCommand(
				@"UPDATE `queueinterstitial` SET `FontSize`=@new_obj WHERE `FontSize`=@ooo_obj".Replace("@", "?"), conn, trans);

				cmd.Parameters.Add(new MySqlParameter("ooo_obj", ooo_obj) { MySqlDbType = MySqlDbType.Int32, });
				cmd.Parameters.Add(new MySqlParameter("new_obj", new_obj) { MySqlDbType = MySqlDbType.Int32, });

            return cmd.ExecuteNonQuery();

		}
		/// <summary>
		/// Moves every row whose `Direction` equals ooo_obj to new_obj and returns the number of
		/// rows changed. Both values are bound as Int32.
		/// </summary>
		public override int Updatequeueinterstitial_Direction(int ooo_obj, int new_obj)
		{
			MySqlCommand cmd = new MySqlCommand(
				@"UPDATE `queueinterstitial` SET `Direction`=@new_obj WHERE `Direction`=@ooo_obj".Replace("@", "?"), conn, trans);

				cmd.Parameters.Add(new MySqlParameter("ooo_obj", ooo_obj) { MySqlDbType = MySqlDbType.Int32, });
				cmd.Parameters.Add(new MySqlParameter("new_obj", new_obj) { MySqlDbType = MySqlDbType.Int32, });

            return cmd.ExecuteNonQuery();

		}
    }
}
