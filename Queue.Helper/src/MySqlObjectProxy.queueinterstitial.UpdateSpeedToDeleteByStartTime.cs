/*
 * Runs counts, column-wide value replacements and filtered deletes against the MySQL table
 * queueinterstitial, as overrides of ObjectProxy members. Each method builds one statement, runs
 * it on the proxy's shared conn with the shared trans, binds typed parameters, executes it at once
 * and returns the result. No method keeps state between calls, so they can be called in any order,
 * but every one needs conn to be open and trans, when set, to belong to conn. Updates and deletes
 * return the row count from ExecuteNonQuery. Counts return COUNT(*) as a decimal, with 0 when the
 * scalar is missing or NULL.
 */
using System;
using System.Collections.Generic;
using NLog;
using MySql.Data;
using MySql.Data.MySqlClient;


namespace Queue.Helper
{
	/// <summary>
	/// 插播云广告为MySql数据库定制的数据访问类
	/// </summary>
	public partial class MySqlObjectProxy : ObjectProxy
	{
		
		/// <summary>
		/// 更新queueinterstitial的Speed
		/// </summary>
		public override int Updatequeueinterstitial_Speed(int ooo_obj, int new_obj)
		{
			// The statement is written with @ markers, and Replace turns them into ?new_obj and
			// ?ooo_obj before execution; the text holds no other @, so nothing else changes. This
			// is a value swap across the whole table, not a one-row edit:
			// Updatequeueinterstitial_Speed(3, 5) sets every row with Speed 3 to 5. Rows that
			// already had Speed 5 can no longer be told apart from the moved ones.
			MySqlCommand command = new MySqlCommand("UPDATE `queueinterstitial` SET `Speed`=@new_obj WHERE `Speed`=@ooo_obj".Replace("@", "?"), conn, trans);
			// Parameters bind by the name given to MySqlParameter, not by the C# variable name. So
			// this variable supplies ooo_obj, the WHERE value. Swapping the string names would
			// turn the call around and rewrite the rows holding the new value instead.
			MySqlParameter new_obj_param = new MySqlParameter("ooo_obj", ooo_obj);
			// The type is pinned to Int32 so the int is sent as an integer rather than left for
			// the connector to infer.
			new_obj_param.MySqlDbType = MySqlDbType.Int32;
			command.Parameters.Add(new_obj_param);
			// This one carries new_obj under the name new_obj and fills the SET side. Adding the
			// two parameters in either order gives the same result, because matching is by name.
			MySqlParameter ooo_obj_param = new MySqlParameter("new_obj", new_obj);
			ooo_obj_param.MySqlDbType = MySqlDbType.Int32;
			command.Parameters.Add(ooo_obj_param);
			// Returns the row count that ExecuteNonQuery reports, which is 0 when no row holds
			// ooo_obj. An exception from the server goes straight to the caller, and because the
			// command runs inside trans, whoever owns trans decides between commit and rollback.
			return command.ExecuteNonQuery();
		}
		

		
		/// <summary>
		/// 更新queueinterstitial的Position
		/// </summary>
		public override int Updatequeueinterstitial_Position(int ooo_obj, int new_obj)
		{
			// Same whole-table swap on Position: Updatequeueinterstitial_Position(1, 2) moves
			// every row at Position 1 to Position 2, whatever else differs between those rows.
			MySqlCommand command = new MySqlCommand("UPDATE `queueinterstitial` SET `Position`=@new_obj WHERE `Position`=@ooo_obj".Replace("@", "?"), conn, trans);
			// As with Speed, the name "ooo_obj" given here is what makes this value the WHERE
			// filter.
			MySqlParameter new_obj_param = new MySqlParameter("ooo_obj", ooo_obj);
			new_obj_param.MySqlDbType = MySqlDbType.Int32;
			command.Parameters.Add(new_obj_param);
			MySqlParameter ooo_obj_param = new MySqlParameter("new_obj", new_obj);
			ooo_obj_param.MySqlDbType = MySqlDbType.Int32;
			command.Parameters.Add(ooo_obj_param);
			return command.ExecuteNonQuery();
		}
		

		
		/// <summary>
		/// 更新queueinterstitial的StartTime
		/// </summary>
		public override int Updatequeueinterstitial_StartTime(DateTime ooo_obj, DateTime new_obj)
		{
			// Only rows whose stored StartTime equals the bound DateTime are rewritten. A value
			// that differs in any part, such as seconds, matches nothing, and the method then
			// returns 0.
			MySqlCommand command = new MySqlCommand("UPDATE `queueinterstitial` SET `StartTime`=@new_obj WHERE `StartTime`=@ooo_obj".Replace("@", "?"), conn, trans);
			MySqlParameter new_obj_param = new MySqlParameter("ooo_obj", ooo_obj);
			// DateTime is set explicitly on both parameters, so the old and new values go to the
			// server with the same type as the column comparison.
			new_obj_param.MySqlDbType = MySqlDbType.DateTime;
			command.Parameters.Add(new_obj_param);
			MySqlParameter ooo_obj_param = new MySqlParameter("new_obj", new_obj);
			ooo_obj_param.MySqlDbType = MySqlDbType.DateTime;
			command.Parameters.Add(ooo_obj_param);
			// The count covers every row that carried the old StartTime, which can be many when
			// several rows share one start.
			return command.ExecuteNonQuery();
		}
		

		
		/// <summary>
		/// 更新queueinterstitial的EndTime
		/// </summary>
		public override int Updatequeueinterstitial_EndTime(DateTime ooo_obj, DateTime new_obj)
		{
			// Same pattern for EndTime: every row with exactly ooo_obj as EndTime is set to
			// new_obj.
			MySqlCommand command = new MySqlCommand("UPDATE `queueinterstitial` SET `EndTime`=@new_obj WHERE `EndTime`=@ooo_obj".Replace("@", "?"), conn, trans);
			MySqlParameter new_obj_param = new MySqlParameter("ooo_obj", ooo_obj);
			new_obj_param.MySqlDbType = MySqlDbType.DateTime;
			command.Parameters.Add(new_obj_param);
			MySqlParameter ooo_obj_param = new MySqlParameter("new_obj", new_obj);
			ooo_obj_param.MySqlDbType = MySqlDbType.DateTime;
			command.Parameters.Add(ooo_obj_param);
			// Returns 0 when no EndTime matched; the caller can use this to detect that nothing
			// changed.
			return command.ExecuteNonQuery();
		}
		

		
		/// <summary>
		/// 更新queueinterstitial的CreateTime
		/// </summary>
		public override int Updatequeueinterstitial_CreateTime(DateTime ooo_obj, DateTime new_obj)
		{
			// Same pattern for CreateTime: all rows created at exactly ooo_obj get new_obj as
			// their CreateTime.
			MySqlCommand command = new MySqlCommand("UPDATE `queueinterstitial` SET `CreateTime`=@new_obj WHERE `CreateTime`=@ooo_obj".Replace("@", "?"), conn, trans);
			MySqlParameter new_obj_param = new MySqlParameter("ooo_obj", ooo_obj);
			new_obj_param.MySqlDbType = MySqlDbType.DateTime;
			command.Parameters.Add(new_obj_param);
			MySqlParameter ooo_obj_param = new MySqlParameter("new_obj", new_obj);
			ooo_obj_param.MySqlDbType = MySqlDbType.DateTime;
			command.Parameters.Add(ooo_obj_param);
			return command.ExecuteNonQuery();
		}
		

		
		/// <summary>
		/// 更新queueinterstitial的Record
		/// </summary>
		public override int Updatequeueinterstitial_Record(byte ooo_obj, byte new_obj)
		{
			// Same swap on Record, but the values are bytes bound as MySQL Bit, so old and new are
			// compared and stored as bit values.
			MySqlCommand command = new MySqlCommand("UPDATE `queueinterstitial` SET `Record`=@new_obj WHERE `Record`=@ooo_obj".Replace("@", "?"), conn, trans);
			MySqlParameter new_obj_param = new MySqlParameter("ooo_obj", ooo_obj);
			// Bit is set explicitly; left to inference, a byte would be sent as a plain small
			// integer.
			new_obj_param.MySqlDbType = MySqlDbType.Bit;
			command.Parameters.Add(new_obj_param);
			MySqlParameter ooo_obj_param = new MySqlParameter("new_obj", new_obj);
			ooo_obj_param.MySqlDbType = MySqlDbType.Bit;
			command.Parameters.Add(ooo_obj_param);
			return command.ExecuteNonQuery();
		}
		

		
		/// <summary>
		/// 获取queueinterstitial的记录总数
		/// </summary>
		public override decimal Countqueueinterstitials()
		{
			// There is no WHERE, so this counts every row in the table. The Replace call finds no
			// @ here and leaves the text unchanged; it stays only for the same shape as the other
			// methods.
			MySqlCommand command = new MySqlCommand("SELECT COUNT(*) FROM `queueinterstitial`".Replace("@", "?"), conn, trans);
			// ExecuteScalar returns the first column of the first row, which for COUNT(*) is the
			// count itself.
			object result = command.ExecuteScalar();
			// COUNT(*) returns one row even on an empty table, with the value 0. This guard turns
			// a null or DBNull scalar into 0 too, so callers never get an exception from a missing
			// result.
			if(result == null || Convert.IsDBNull(result))
				return 0;
			// The count comes back as an integer object and is converted to decimal to fit the
			// override's return type; a count of 42 becomes 42m.
			return Convert.ToDecimal(result);
		}
		

		
		/// <summary>
		/// 根据DeviceId获取queueinterstitial的记录总数
		/// </summary>
		public override decimal CountqueueinterstitialsByDeviceId(string input_DeviceId)
		{
			// Counts rows whose DeviceId equals the argument. For example, three rows with
			// DeviceId "A" give 3, and an id with no rows gives 0.
			MySqlCommand command = new MySqlCommand("SELECT COUNT(*) FROM `queueinterstitial` WHERE `DeviceId`=@DeviceId".Replace("@", "?"), conn, trans);
			MySqlParameter input_param_DeviceId = new MySqlParameter("DeviceId", input_DeviceId);
			// Bound as String, so the comparison follows the column's own string comparison rules
			// on the server.
			input_param_DeviceId.MySqlDbType = MySqlDbType.String;
			command.Parameters.Add(input_param_DeviceId);
			object result = command.ExecuteScalar();
			// The same guard as in the total count maps a null or DBNull scalar to 0.
			if(result == null || Convert.IsDBNull(result))
				return 0;
			return Convert.ToDecimal(result);
		}
		

		
		/// <summary>
		/// 根据DeviceName获取queueinterstitial的记录总数
		/// </summary>
		public override decimal CountqueueinterstitialsByDeviceName(string input_DeviceName)
		{
			// Counts rows by exact DeviceName match; the flow is the same as for DeviceId.
			MySqlCommand command = new MySqlCommand("SELECT COUNT(*) FROM `queueinterstitial` WHERE `DeviceName`=@DeviceName".Replace("@", "?"), conn, trans);
			MySqlParameter input_param_DeviceName = new MySqlParameter("DeviceName", input_DeviceName);
			input_param_DeviceName.MySqlDbType = MySqlDbType.String;
			command.Parameters.Add(input_param_DeviceName);
			object result = command.ExecuteScalar();
			if(result == null || Convert.IsDBNull(result))
				return 0;
			return Convert.ToDecimal(result);
		}
		

		
		/// <summary>
		/// 根据Content获取queueinterstitial的记录总数
		/// </summary>
		public override decimal CountqueueinterstitialsByContent(string input_Content)
		{
			// Counts rows whose Content equals the whole argument. This is equality, not a
			// substring search, so a partial text counts 0.
			MySqlCommand command = new MySqlCommand("SELECT COUNT(*) FROM `queueinterstitial` WHERE `Content`=@Content".Replace("@", "?"), conn, trans);
			MySqlParameter input_param_Content = new MySqlParameter("Content", input_Content);
			input_param_Content.MySqlDbType = MySqlDbType.String;
			command.Parameters.Add(input_param_Content);
			object result = command.ExecuteScalar();
			if(result == null || Convert.IsDBNull(result))
				return 0;
			return Convert.ToDecimal(result);
		}
		

		
		/// <summary>
		/// 根据IsBold获取queueinterstitial的记录总数
		/// </summary>
		public override decimal CountqueueinterstitialsByIsBold(byte input_IsBold)
		{
			// IsBold is compared as a Bit value built from the byte, so the count covers rows
			// whose flag bit equals input_IsBold.
			MySqlCommand command = new MySqlCommand("SELECT COUNT(*) FROM `queueinterstitial` WHERE `IsBold`=@IsBold".Replace("@", "?"), conn, trans);
			MySqlParameter input_param_IsBold = new MySqlParameter("IsBold", input_IsBold);
			input_param_IsBold.MySqlDbType = MySqlDbType.Bit;
			command.Parameters.Add(input_param_IsBold);
			object result = command.ExecuteScalar();
			if(result == null || Convert.IsDBNull(result))
				return 0;
			return Convert.ToDecimal(result);
		}
		

		
		/// <summary>
		/// 根据IsItalic获取queueinterstitial的记录总数
		/// </summary>
		public override decimal CountqueueinterstitialsByIsItalic(byte input_IsItalic)
		{
			// Same Bit-based count for IsItalic.
			MySqlCommand command = new MySqlCommand("SELECT COUNT(*) FROM `queueinterstitial` WHERE `IsItalic`=@IsItalic".Replace("@", "?"), conn, trans);
			MySqlParameter input_param_IsItalic = new MySqlParameter("IsItalic", input_IsItalic);
			input_param_IsItalic.MySqlDbType = MySqlDbType.Bit;
			command.Parameters.Add(input_param_IsItalic);
			object result = command.ExecuteScalar();
			if(result == null || Convert.IsDBNull(result))
				return 0;
			return Convert.ToDecimal(result);
		}
		

		
		/// <summary>
		/// 根据IsUnderline获取queueinterstitial的记录总数
		/// </summary>
		public override decimal CountqueueinterstitialsByIsUnderline(byte input_IsUnderline)
		{
			// Same Bit-based count for IsUnderline.
			MySqlCommand command = new MySqlCommand("SELECT COUNT(*) FROM `queueinterstitial` WHERE `IsUnderline`=@IsUnderline".Replace("@", "?"), conn, trans);
			MySqlParameter input_param_IsUnderline = new MySqlParameter("IsUnderline", input_IsUnderline);
			input_param_IsUnderline.MySqlDbType = MySqlDbType.Bit;
			command.Parameters.Add(input_param_IsUnderline);
			object result = command.ExecuteScalar();
			if(result == null || Convert.IsDBNull(result))
				return 0;
			return Convert.ToDecimal(result);
		}
		

		
		/// <summary>
		/// 根据IsDeleteline获取queueinterstitial的记录总数
		/// </summary>
		public override decimal CountqueueinterstitialsByIsDeleteline(byte input_IsDeleteline)
		{
			// Same Bit-based count for IsDeleteline.
			MySqlCommand command = new MySqlCommand("SELECT COUNT(*) FROM `queueinterstitial` WHERE `IsDeleteline`=@IsDeleteline".Replace("@", "?"), conn, trans);
			MySqlParameter input_param_IsDeleteline = new MySqlParameter("IsDeleteline", input_IsDeleteline);
			input_param_IsDeleteline.MySqlDbType = MySqlDbType.Bit;
			command.Parameters.Add(input_param_IsDeleteline);
			object result = command.ExecuteScalar();
			if(result == null || Convert.IsDBNull(result))
				return 0;
			return Convert.ToDecimal(result);
		}
		

		
		/// <summary>
		/// 根据IsTransparent获取queueinterstitial的记录总数
		/// </summary>
		public override decimal CountqueueinterstitialsByIsTransparent(byte input_IsTransparent)
		{
			// Same Bit-based count for IsTransparent.
			MySqlCommand command = new MySqlCommand("SELECT COUNT(*) FROM `queueinterstitial` WHERE `IsTransparent`=@IsTransparent".Replace("@", "?"), conn, trans);
			MySqlParameter input_param_IsTransparent = new MySqlParameter("IsTransparent", input_IsTransparent);
			input_param_IsTransparent.MySqlDbType = MySqlDbType.Bit;
			command.Parameters.Add(input_param_IsTransparent);
			object result = command.ExecuteScalar();
			if(result == null || Convert.IsDBNull(result))
				return 0;
			return Convert.ToDecimal(result);
		}
		

		
		/// <summary>
		/// 根据FontColor获取queueinterstitial的记录总数
		/// </summary>
		public override decimal CountqueueinterstitialsByFontColor(string input_FontColor)
		{
			// Counts rows whose FontColor string equals the argument exactly as stored, so the
			// same color written differently counts separately.
			MySqlCommand command = new MySqlCommand("SELECT COUNT(*) FROM `queueinterstitial` WHERE `FontColor`=@FontColor".Replace("@", "?"), conn, trans);
			MySqlParameter input_param_FontColor = new MySqlParameter("FontColor", input_FontColor);
			input_param_FontColor.MySqlDbType = MySqlDbType.String;
			command.Parameters.Add(input_param_FontColor);
			object result = command.ExecuteScalar();
			if(result == null || Convert.IsDBNull(result))
				return 0;
			return Convert.ToDecimal(result);
		}
		

		
		/// <summary>
		/// 根据BackColor获取queueinterstitial的记录总数
		/// </summary>
		public override decimal CountqueueinterstitialsByBackColor(string input_BackColor)
		{
			// Same exact-string count for BackColor.
			MySqlCommand command = new MySqlCommand("SELECT COUNT(*) FROM `queueinterstitial` WHERE `BackColor`=@BackColor".Replace("@", "?"), conn, trans);
			MySqlParameter input_param_BackColor = new MySqlParameter("BackColor", input_BackColor);
			input_param_BackColor.MySqlDbType = MySqlDbType.String;
			command.Parameters.Add(input_param_BackColor);
			object result = command.ExecuteScalar();
			if(result == null || Convert.IsDBNull(result))
				return 0;
			return Convert.ToDecimal(result);
		}
		

		
		/// <summary>
		/// 根据FontSize获取queueinterstitial的记录总数
		/// </summary>
		public override decimal CountqueueinterstitialsByFontSize(int input_FontSize)
		{
			// FontSize is an Int32 equality filter; for example, passing 12 counts only rows whose
			// FontSize is 12.
			MySqlCommand command = new MySqlCommand("SELECT COUNT(*) FROM `queueinterstitial` WHERE `FontSize`=@FontSize".Replace("@", "?"), conn, trans);
			MySqlParameter input_param_FontSize = new MySqlParameter("FontSize", input_FontSize);
			input_param_FontSize.MySqlDbType = MySqlDbType.Int32;
			command.Parameters.Add(input_param_FontSize);
			object result = command.ExecuteScalar();
			if(result == null || Convert.IsDBNull(result))
				return 0;
			return Convert.ToDecimal(result);
		}
		

		
		/// <summary>
		/// 根据Direction获取queueinterstitial的记录总数
		/// </summary>
		public override decimal CountqueueinterstitialsByDirection(int input_Direction)
		{
			// Counts rows with the given Direction, bound as Int32.
			MySqlCommand command = new MySqlCommand("SELECT COUNT(*) FROM `queueinterstitial` WHERE `Direction`=@Direction".Replace("@", "?"), conn, trans);
			MySqlParameter input_param_Direction = new MySqlParameter("Direction", input_Direction);
			input_param_Direction.MySqlDbType = MySqlDbType.Int32;
			command.Parameters.Add(input_param_Direction);
			object result = command.ExecuteScalar();
			if(result == null || Convert.IsDBNull(result))
				return 0;
			return Convert.ToDecimal(result);
		}
		

		
		/// <summary>
		/// 根据Speed获取queueinterstitial的记录总数
		/// </summary>
		public override decimal CountqueueinterstitialsBySpeed(int input_Speed)
		{
			// Counts rows with the given Speed. This gives the number of rows that
			// Updatequeueinterstitial_Speed with the same old value would touch.
			MySqlCommand command = new MySqlCommand("SELECT COUNT(*) FROM `queueinterstitial` WHERE `Speed`=@Speed".Replace("@", "?"), conn, trans);
			MySqlParameter input_param_Speed = new MySqlParameter("Speed", input_Speed);
			input_param_Speed.MySqlDbType = MySqlDbType.Int32;
			command.Parameters.Add(input_param_Speed);
			object result = command.ExecuteScalar();
			if(result == null || Convert.IsDBNull(result))
				return 0;
			return Convert.ToDecimal(result);
		}
		

		
		/// <summary>
		/// 根据Position获取queueinterstitial的记录总数
		/// </summary>
		public override decimal CountqueueinterstitialsByPosition(int input_Position)
		{
			// Counts rows with the given Position, matching the rows that
			// Updatequeueinterstitial_Position with that old value would rewrite.
			MySqlCommand command = new MySqlCommand("SELECT COUNT(*) FROM `queueinterstitial` WHERE `Position`=@Position".Replace("@", "?"), conn, trans);
			MySqlParameter input_param_Position = new MySqlParameter("Position", input_Position);
			input_param_Position.MySqlDbType = MySqlDbType.Int32;
			command.Parameters.Add(input_param_Position);
			object result = command.ExecuteScalar();
			if(result == null || Convert.IsDBNull(result))
				return 0;
			return Convert.ToDecimal(result);
		}
		

		
		/// <summary>
		/// 根据StartTime获取queueinterstitial的记录总数
		/// </summary>
		public override decimal CountqueueinterstitialsByStartTime(DateTime input_StartTime)
		{
			// Counts rows whose StartTime equals the argument exactly; a time one second off
			// counts 0.
			MySqlCommand command = new MySqlCommand("SELECT COUNT(*) FROM `queueinterstitial` WHERE `StartTime`=@StartTime".Replace("@", "?"), conn, trans);
			MySqlParameter input_param_StartTime = new MySqlParameter("StartTime", input_StartTime);
			input_param_StartTime.MySqlDbType = MySqlDbType.DateTime;
			command.Parameters.Add(input_param_StartTime);
			object result = command.ExecuteScalar();
			if(result == null || Convert.IsDBNull(result))
				return 0;
			return Convert.ToDecimal(result);
		}
		

		
		/// <summary>
		/// 根据EndTime获取queueinterstitial的记录总数
		/// </summary>
		public override decimal CountqueueinterstitialsByEndTime(DateTime input_EndTime)
		{
			// Same exact-DateTime count for EndTime.
			MySqlCommand command = new MySqlCommand("SELECT COUNT(*) FROM `queueinterstitial` WHERE `EndTime`=@EndTime".Replace("@", "?"), conn, trans);
			MySqlParameter input_param_EndTime = new MySqlParameter("EndTime", input_EndTime);
			input_param_EndTime.MySqlDbType = MySqlDbType.DateTime;
			command.Parameters.Add(input_param_EndTime);
			object result = command.ExecuteScalar();
			if(result == null || Convert.IsDBNull(result))
				return 0;
			return Convert.ToDecimal(result);
		}
		

		
		/// <summary>
		/// 根据CreateTime获取queueinterstitial的记录总数
		/// </summary>
		public override decimal CountqueueinterstitialsByCreateTime(DateTime input_CreateTime)
		{
			// Same exact-DateTime count for CreateTime.
			MySqlCommand command = new MySqlCommand("SELECT COUNT(*) FROM `queueinterstitial` WHERE `CreateTime`=@CreateTime".Replace("@", "?"), conn, trans);
			MySqlParameter input_param_CreateTime = new MySqlParameter("CreateTime", input_CreateTime);
			input_param_CreateTime.MySqlDbType = MySqlDbType.DateTime;
			command.Parameters.Add(input_param_CreateTime);
			object result = command.ExecuteScalar();
			if(result == null || Convert.IsDBNull(result))
				return 0;
			return Convert.ToDecimal(result);
		}
		

		
		/// <summary>
		/// 根据Record获取queueinterstitial的记录总数
		/// </summary>
		public override decimal CountqueueinterstitialsByRecord(byte input_Record)
		{
			// Counts rows by the Record bit, bound from a byte as in
			// Updatequeueinterstitial_Record.
			MySqlCommand command = new MySqlCommand("SELECT COUNT(*) FROM `queueinterstitial` WHERE `Record`=@Record".Replace("@", "?"), conn, trans);
			MySqlParameter input_param_Record = new MySqlParameter("Record", input_Record);
			input_param_Record.MySqlDbType = MySqlDbType.Bit;
			command.Parameters.Add(input_param_Record);
			object result = command.ExecuteScalar();
			if(result == null || Convert.IsDBNull(result))
				return 0;
			// The result is 0 both when no row matches and when the scalar comes back null or
			// DBNull.
			return Convert.ToDecimal(result);
		}
		
		/// <summary>
		/// 删除queueinterstitial的所有记录
		/// </summary>
		public override int Deletequeueinterstitials()
		{
			// With no WHERE, this removes every row in queueinterstitial and returns how many were
			// removed, 0 on an empty table. It runs inside trans, so the rows come back only if
			// whoever holds trans rolls it back.
			MySqlCommand command = new MySqlCommand("DELETE FROM `queueinterstitial`".Replace("@", "?"), conn, trans);
			return command.ExecuteNonQuery();
		}
		
		/// <summary>
		/// 根据DeviceId删除匹配的queueinterstitial的记录
		/// </summary>
		public override int DeletequeueinterstitialsByDeviceId(string input_DeviceId)
		{
			// Removes every row whose DeviceId equals the argument, not just one, and returns the
			// number removed. CountqueueinterstitialsByDeviceId with the same value predicts this
			// count when nothing changes in between.
			MySqlCommand command = new MySqlCommand("DELETE FROM `queueinterstitial` WHERE `DeviceId`=@DeviceId".Replace("@", "?"), conn, trans);
			MySqlParameter input_param_DeviceId = new MySqlParameter("DeviceId", input_DeviceId);
			input_param_DeviceId.MySqlDbType = MySqlDbType.String;
			command.Parameters.Add(input_param_DeviceId);
			return command.ExecuteNonQuery();
		}
		
		/// <summary>
		/// 根据DeviceName删除匹配的queueinterstitial的记录
		/// </summary>
		public override int DeletequeueinterstitialsByDeviceName(string input_DeviceName)
		{
			// Removes all rows with exactly this DeviceName and returns the count.
			MySqlCommand command = new MySqlCommand("DELETE FROM `queueinterstitial` WHERE `DeviceName`=@DeviceName".Replace("@", "?"), conn, trans);
			MySqlParameter input_param_DeviceName = new MySqlParameter("DeviceName", input_DeviceName);
			input_param_DeviceName.MySqlDbType = MySqlDbType.String;
			command.Parameters.Add(input_param_DeviceName);
			return command.ExecuteNonQuery();
		}
		
		/// <summary>
		/// 根据Content删除匹配的queueinterstitial的记录
		/// </summary>
		public override int DeletequeueinterstitialsByContent(string input_Content)
		{
			// Removes rows whose Content equals the full argument; a partial text removes nothing.
			MySqlCommand command = new MySqlCommand("DELETE FROM `queueinterstitial` WHERE `Content`=@Content".Replace("@", "?"), conn, trans);
			MySqlParameter input_param_Content = new MySqlParameter("Content", input_Content);
			input_param_Content.MySqlDbType = MySqlDbType.String;
			command.Parameters.Add(input_param_Content);
			return command.ExecuteNonQuery();
		}
		
		/// <summary>
		/// 根据IsBold删除匹配的queueinterstitial的记录
		/// </summary>
		public override int DeletequeueinterstitialsByIsBold(byte input_IsBold)
		{
			// Removes rows by the IsBold bit. Passing the value of a flag that most rows share
			// removes most of the table.
			MySqlCommand command = new MySqlCommand("DELETE FROM `queueinterstitial` WHERE `IsBold`=@IsBold".Replace("@", "?"), conn, trans);
			MySqlParameter input_param_IsBold = new MySqlParameter("IsBold", input_IsBold);
			input_param_IsBold.MySqlDbType = MySqlDbType.Bit;
			command.Parameters.Add(input_param_IsBold);
			return command.ExecuteNonQuery();
		}
		
		/// <summary>
		/// 根据IsItalic删除匹配的queueinterstitial的记录
		/// </summary>
		public override int DeletequeueinterstitialsByIsItalic(byte input_IsItalic)
		{
			// Removes rows by the IsItalic bit, bound as Bit from the byte.
			MySqlCommand command = new MySqlCommand("DELETE FROM `queueinterstitial` WHERE `IsItalic`=@IsItalic".Replace("@", "?"), conn, trans);
			MySqlParameter input_param_IsItalic = new MySqlParameter("IsItalic", input_IsItalic);
			input_param_IsItalic.MySqlDbType = MySqlDbType.Bit;
			command.Parameters.Add(input_param_IsItalic);
			return command.ExecuteNonQuery();
		}
		
		/// <summary>
		/// 根据IsUnderline删除匹配的queueinterstitial的记录
		/// </summary>
		public override int DeletequeueinterstitialsByIsUnderline(byte input_IsUnderline)
		{
			// Removes rows by the IsUnderline bit.
			MySqlCommand command = new MySqlCommand("DELETE FROM `queueinterstitial` WHERE `IsUnderline`=@IsUnderline".Replace("@", "?"), conn, trans);
			MySqlParameter input_param_IsUnderline = new MySqlParameter("IsUnderline", input_IsUnderline);
			input_param_IsUnderline.MySqlDbType = MySqlDbType.Bit;
			command.Parameters.Add(input_param_IsUnderline);
			return command.ExecuteNonQuery();
		}
		
		/// <summary>
		/// 根据IsDeleteline删除匹配的queueinterstitial的记录
		/// </summary>
		public override int DeletequeueinterstitialsByIsDeleteline(byte input_IsDeleteline)
		{
			// Removes rows by the IsDeleteline bit.
			MySqlCommand command = new MySqlCommand("DELETE FROM `queueinterstitial` WHERE `IsDeleteline`=@IsDeleteline".Replace("@", "?"), conn, trans);
			MySqlParameter input_param_IsDeleteline = new MySqlParameter("IsDeleteline", input_IsDeleteline);
			input_param_IsDeleteline.MySqlDbType = MySqlDbType.Bit;
			command.Parameters.Add(input_param_IsDeleteline);
			return command.ExecuteNonQuery();
		}
		
		/// <summary>
		/// 根据IsTransparent删除匹配的queueinterstitial的记录
		/// </summary>
		public override int DeletequeueinterstitialsByIsTransparent(byte input_IsTransparent)
		{
			// Removes rows by the IsTransparent bit.
			MySqlCommand command = new MySqlCommand("DELETE FROM `queueinterstitial` WHERE `IsTransparent`=@IsTransparent".Replace("@", "?"), conn, trans);
			MySqlParameter input_param_IsTransparent = new MySqlParameter("IsTransparent", input_IsTransparent);
			input_param_IsTransparent.MySqlDbType = MySqlDbType.Bit;
			command.Parameters.Add(input_param_IsTransparent);
			return command.ExecuteNonQuery();
		}
		
		/// <summary>
		/// 根据FontColor删除匹配的queueinterstitial的记录
		/// </summary>
		public override int DeletequeueinterstitialsByFontColor(string input_FontColor)
		{
			// Removes rows whose FontColor equals the argument exactly as stored.
			MySqlCommand command = new MySqlCommand("DELETE FROM `queueinterstitial` WHERE `FontColor`=@FontColor".Replace("@", "?"), conn, trans);
			MySqlParameter input_param_FontColor = new MySqlParameter("FontColor", input_FontColor);
			input_param_FontColor.MySqlDbType = MySqlDbType.String;
			command.Parameters.Add(input_param_FontColor);
			return command.ExecuteNonQuery();
		}
		
		/// <summary>
		/// 根据BackColor删除匹配的queueinterstitial的记录
		/// </summary>
		public override int DeletequeueinterstitialsByBackColor(string input_BackColor)
		{
			// Removes rows whose BackColor equals the argument exactly as stored.
			MySqlCommand command = new MySqlCommand("DELETE FROM `queueinterstitial` WHERE `BackColor`=@BackColor".Replace("@", "?"), conn, trans);
			MySqlParameter input_param_BackColor = new MySqlParameter("BackColor", input_BackColor);
			input_param_BackColor.MySqlDbType = MySqlDbType.String;
			command.Parameters.Add(input_param_BackColor);
			return command.ExecuteNonQuery();
		}
		
		/// <summary>
		/// 根据FontSize删除匹配的queueinterstitial的记录
		/// </summary>
		public override int DeletequeueinterstitialsByFontSize(int input_FontSize)
		{
			// Removes every row with the given FontSize, bound as Int32.
			MySqlCommand command = new MySqlCommand("DELETE FROM `queueinterstitial` WHERE `FontSize`=@FontSize".Replace("@", "?"), conn, trans);
			MySqlParameter input_param_FontSize = new MySqlParameter("FontSize", input_FontSize);
			input_param_FontSize.MySqlDbType = MySqlDbType.Int32;
			command.Parameters.Add(input_param_FontSize);
			return command.ExecuteNonQuery();
		}
		
		/// <summary>
		/// 根据Direction删除匹配的queueinterstitial的记录
		/// </summary>
		public override int DeletequeueinterstitialsByDirection(int input_Direction)
		{
			// Removes every row with the given Direction.
			MySqlCommand command = new MySqlCommand("DELETE FROM `queueinterstitial` WHERE `Direction`=@Direction".Replace("@", "?"), conn, trans);
			MySqlParameter input_param_Direction = new MySqlParameter("Direction", input_Direction);
			input_param_Direction.MySqlDbType = MySqlDbType.Int32;
			command.Parameters.Add(input_param_Direction);
			return command.ExecuteNonQuery();
		}
		
		/// <summary>
		/// 根据Speed删除匹配的queueinterstitial的记录
		/// </summary>
		public override int DeletequeueinterstitialsBySpeed(int input_Speed)
		{
			// Removes every row with the given Speed; the returned count equals what
			// CountqueueinterstitialsBySpeed reports for that value within the same transaction.
			MySqlCommand command = new MySqlCommand("DELETE FROM `queueinterstitial` WHERE `Speed`=@Speed".Replace("@", "?"), conn, trans);
			MySqlParameter input_param_Speed = new MySqlParameter("Speed", input_Speed);
			input_param_Speed.MySqlDbType = MySqlDbType.Int32;
			command.Parameters.Add(input_param_Speed);
			return command.ExecuteNonQuery();
		}
		
		/// <summary>
		/// 根据Position删除匹配的queueinterstitial的记录
		/// </summary>
		public override int DeletequeueinterstitialsByPosition(int input_Position)
		{
			// Removes every row at the given Position.
			MySqlCommand command = new MySqlCommand("DELETE FROM `queueinterstitial` WHERE `Position`=@Position".Replace("@", "?"), conn, trans);
			MySqlParameter input_param_Position = new MySqlParameter("Position", input_Position);
			input_param_Position.MySqlDbType = MySqlDbType.Int32;
			command.Parameters.Add(input_param_Position);
			return command.ExecuteNonQuery();
		}
		
		/// <summary>
		/// 根据StartTime删除匹配的queueinterstitial的记录
		/// </summary>
		public override int DeletequeueinterstitialsByStartTime(DateTime input_StartTime)
		{
			// Removes rows whose StartTime equals the argument exactly. A value that differs in
			// any part matches nothing, and the method returns 0 without error.
			MySqlCommand command = new MySqlCommand("DELETE FROM `queueinterstitial` WHERE `StartTime`=@StartTime".Replace("@", "?"), conn, trans);
			MySqlParameter input_param_StartTime = new MySqlParameter("StartTime", input_StartTime);
			input_param_StartTime.MySqlDbType = MySqlDbType.DateTime;
			command.Parameters.Add(input_param_StartTime);
			// Returns the number of deleted rows; any server error comes out of ExecuteNonQuery
			// uncaught, and trans is left for its owner to resolve.
			return command.ExecuteNonQuery();
		}
		
	}
}
