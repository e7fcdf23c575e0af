/*
 * Rewrites one column of the queueservertype table at a time, replacing every occurrence of an old
 * value with a new value across all rows rather than editing one record by key. Every override
 * follows the same path: a constant UPDATE text with @ markers is switched to ? markers, bound to
 * the shared conn and trans fields, given two typed parameters and run with ExecuteNonQuery, whose
 * row count is returned. The methods differ only in the column name, the C# parameter type and the
 * MySqlDbType they declare (Int32, Bit, String, Decimal or Datetime). They share no state besides
 * conn and trans, so they can be called in any order, but the connection must already be open and
 * any enclosing transaction is committed or rolled back by whoever owns trans.
 */
using System;
using System.Data.Common;
using MySql.Data.MySqlClient;


namespace Queue.Helper{
	public partial class MySqlObjectProxy : ObjectProxy  {

		/// <summary>
		/// Overrides the ObjectProxy member and acts on the whole table: for example, if three rows
		/// hold MonMorningCount = 5, calling it with (5, 8) sets all three to 8 and returns 3.
		/// Calling it with a value no row holds changes nothing and returns 0 rather than throwing.
		/// </summary>
		public  override  int Updatequeueservertype_MonMorningCount(int ooo_obj,int new_obj)
		{
			// The WHERE clause filters on the column being set, so rows are chosen by their
			// current value only. SQL equality never matches NULL, so rows whose column is NULL
			// cannot be reached through this method.
			const string sql = "UPDATE `queueservertype` SET `MonMorningCount`=@new_obj WHERE `MonMorningCount`=@ooo_obj";
			// Replace rewrites every @ in the text, so the SQL must contain no @ other than the
			// two markers. Passing this.trans enlists the update in the caller's transaction, so
			// it is undone if that transaction rolls back.
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@","?"),this.conn,this.trans);

			// The parameter names carry no prefix and rely on the driver to pair them with the
			// ?ooo_obj and ?new_obj markers. The type is set explicitly instead of being inferred
			// from the boxed value.
			MySqlParameter param_ooo_obj = new MySqlParameter("ooo_obj",ooo_obj);
			param_ooo_obj.MySqlDbType = MySqlDbType.Int32;
			cmd.Parameters.Add(param_ooo_obj);
			// Parameters are matched by name, not by position, so the new value can be added after
			// the old one even though it appears first in the SQL.
			MySqlParameter param_new_obj = new MySqlParameter("new_obj",new_obj);
			param_new_obj.MySqlDbType = MySqlDbType.Int32;
			cmd.Parameters.Add(param_new_obj);

			// No try block surrounds the call, so driver errors such as a closed connection or a
			// lost lock propagate to the caller unchanged.
			return cmd.ExecuteNonQuery();
		}
		/// <summary>
		/// Same bulk rewrite as the morning variant but on MonAfternoonCount. Each weekday has one
		/// morning and one afternoon method, and they are independent, so changing one slot never
		/// touches the other.
		/// </summary>
		public  override  int Updatequeueservertype_MonAfternoonCount(int ooo_obj,int new_obj)
		{
			const string sql = "UPDATE `queueservertype` SET `MonAfternoonCount`=@new_obj WHERE `MonAfternoonCount`=@ooo_obj";
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@","?"),this.conn,this.trans);

			MySqlParameter param_ooo_obj = new MySqlParameter("ooo_obj",ooo_obj);
			param_ooo_obj.MySqlDbType = MySqlDbType.Int32;
			cmd.Parameters.Add(param_ooo_obj);
			MySqlParameter param_new_obj = new MySqlParameter("new_obj",new_obj);
			param_new_obj.MySqlDbType = MySqlDbType.Int32;
			cmd.Parameters.Add(param_new_obj);

			return cmd.ExecuteNonQuery();
		}
		/// <summary>
		/// From here through SunAfternoonCount, each method repeats the integer pattern for one
		/// weekday slot. Only the column name in the constant SQL differs, so adding a slot means
		/// copying a method and changing that name in both the SET and WHERE parts.
		/// </summary>
		public  override  int Updatequeueservertype_TueMorningCount(int ooo_obj,int new_obj)
		{
			const string sql = "UPDATE `queueservertype` SET `TueMorningCount`=@new_obj WHERE `TueMorningCount`=@ooo_obj";
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@","?"),this.conn,this.trans);

			MySqlParameter param_ooo_obj = new MySqlParameter("ooo_obj",ooo_obj);
			param_ooo_obj.MySqlDbType = MySqlDbType.Int32;
			cmd.Parameters.Add(param_ooo_obj);
			MySqlParameter param_new_obj = new MySqlParameter("new_obj",new_obj);
			param_new_obj.MySqlDbType = MySqlDbType.Int32;
			cmd.Parameters.Add(param_new_obj);

			return cmd.ExecuteNonQuery();
		}
		public  override  int Updatequeueservertype_TueAfternoonCount(int ooo_obj,int new_obj)
		{
			const string sql = "UPDATE `queueservertype` SET `TueAfternoonCount`=@new_obj WHERE `TueAfternoonCount`=@ooo_obj";
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@","?"),this.conn,this.trans);

			MySqlParameter param_ooo_obj = new MySqlParameter("ooo_obj",ooo_obj);
			param_ooo_obj.MySqlDbType = MySqlDbType.Int32;
			cmd.Parameters.Add(param_ooo_obj);
			MySqlParameter param_new_obj = new MySqlParameter("new_obj",new_obj);
			param_new_obj.MySqlDbType = MySqlDbType.Int32;
			cmd.Parameters.Add(param_new_obj);

			return cmd.ExecuteNonQuery();
		}
		public  override  int Updatequeueservertype_WedMorningCount(int ooo_obj,int new_obj)
		{
			const string sql = "UPDATE `queueservertype` SET `WedMorningCount`=@new_obj WHERE `WedMorningCount`=@ooo_obj";
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@","?"),this.conn,this.trans);

			MySqlParameter param_ooo_obj = new MySqlParameter("ooo_obj",ooo_obj);
			param_ooo_obj.MySqlDbType = MySqlDbType.Int32;
			cmd.Parameters.Add(param_ooo_obj);
			MySqlParameter param_new_obj = new MySqlParameter("new_obj",new_obj);
			param_new_obj.MySqlDbType = MySqlDbType.Int32;
			cmd.Parameters.Add(param_new_obj);

			return cmd.ExecuteNonQuery();
		}
		public  override  int Updatequeueservertype_WedAfternoonCount(int ooo_obj,int new_obj)
		{
			const string sql = "UPDATE `queueservertype` SET `WedAfternoonCount`=@new_obj WHERE `WedAfternoonCount`=@ooo_obj";
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@","?"),this.conn,this.trans);

			MySqlParameter param_ooo_obj = new MySqlParameter("ooo_obj",ooo_obj);
			param_ooo_obj.MySqlDbType = MySqlDbType.Int32;
			cmd.Parameters.Add(param_ooo_obj);
			MySqlParameter param_new_obj = new MySqlParameter("new_obj",new_obj);
			param_new_obj.MySqlDbType = MySqlDbType.Int32;
			cmd.Parameters.Add(param_new_obj);

			return cmd.ExecuteNonQuery();
		}
		public  override  int Updatequeueservertype_ThuMorningCount(int ooo_obj,int new_obj)
		{
			// The SET and WHERE parts must name the same column; if they differed, rows would be
			// selected by one slot and written in another.
			const string sql = "UPDATE `queueservertype` SET `ThuMorningCount`=@new_obj WHERE `ThuMorningCount`=@ooo_obj";
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@","?"),this.conn,this.trans);

			MySqlParameter param_ooo_obj = new MySqlParameter("ooo_obj",ooo_obj);
			param_ooo_obj.MySqlDbType = MySqlDbType.Int32;
			cmd.Parameters.Add(param_ooo_obj);
			MySqlParameter param_new_obj = new MySqlParameter("new_obj",new_obj);
			param_new_obj.MySqlDbType = MySqlDbType.Int32;
			cmd.Parameters.Add(param_new_obj);

			return cmd.ExecuteNonQuery();
		}
		public  override  int Updatequeueservertype_ThuAfternoonCount(int ooo_obj,int new_obj)
		{
			const string sql = "UPDATE `queueservertype` SET `ThuAfternoonCount`=@new_obj WHERE `ThuAfternoonCount`=@ooo_obj";
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@","?"),this.conn,this.trans);

			MySqlParameter param_ooo_obj = new MySqlParameter("ooo_obj",ooo_obj);
			param_ooo_obj.MySqlDbType = MySqlDbType.Int32;
			cmd.Parameters.Add(param_ooo_obj);
			MySqlParameter param_new_obj = new MySqlParameter("new_obj",new_obj);
			param_new_obj.MySqlDbType = MySqlDbType.Int32;
			cmd.Parameters.Add(param_new_obj);

			return cmd.ExecuteNonQuery();
		}
		public  override  int Updatequeueservertype_FriMorningCount(int ooo_obj,int new_obj)
		{
			const string sql = "UPDATE `queueservertype` SET `FriMorningCount`=@new_obj WHERE `FriMorningCount`=@ooo_obj";
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@","?"),this.conn,this.trans);

			MySqlParameter param_ooo_obj = new MySqlParameter("ooo_obj",ooo_obj);
			param_ooo_obj.MySqlDbType = MySqlDbType.Int32;
			cmd.Parameters.Add(param_ooo_obj);
			MySqlParameter param_new_obj = new MySqlParameter("new_obj",new_obj);
			param_new_obj.MySqlDbType = MySqlDbType.Int32;
			cmd.Parameters.Add(param_new_obj);

			return cmd.ExecuteNonQuery();
		}
		public  override  int Updatequeueservertype_FriAfternoonCount(int ooo_obj,int new_obj)
		{
			const string sql = "UPDATE `queueservertype` SET `FriAfternoonCount`=@new_obj WHERE `FriAfternoonCount`=@ooo_obj";
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@","?"),this.conn,this.trans);

			MySqlParameter param_ooo_obj = new MySqlParameter("ooo_obj",ooo_obj);
			param_ooo_obj.MySqlDbType = MySqlDbType.Int32;
			cmd.Parameters.Add(param_ooo_obj);
			MySqlParameter param_new_obj = new MySqlParameter("new_obj",new_obj);
			param_new_obj.MySqlDbType = MySqlDbType.Int32;
			cmd.Parameters.Add(param_new_obj);

			return cmd.ExecuteNonQuery();
		}
		public  override  int Updatequeueservertype_SatMorningCount(int ooo_obj,int new_obj)
		{
			const string sql = "UPDATE `queueservertype` SET `SatMorningCount`=@new_obj WHERE `SatMorningCount`=@ooo_obj";
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@","?"),this.conn,this.trans);

			MySqlParameter param_ooo_obj = new MySqlParameter("ooo_obj",ooo_obj);
			param_ooo_obj.MySqlDbType = MySqlDbType.Int32;
			cmd.Parameters.Add(param_ooo_obj);
			MySqlParameter param_new_obj = new MySqlParameter("new_obj",new_obj);
			param_new_obj.MySqlDbType = MySqlDbType.Int32;
			cmd.Parameters.Add(param_new_obj);

			return cmd.ExecuteNonQuery();
		}
		public  override  int Updatequeueservertype_SatAfternoonCount(int ooo_obj,int new_obj)
		{
			const string sql = "UPDATE `queueservertype` SET `SatAfternoonCount`=@new_obj WHERE `SatAfternoonCount`=@ooo_obj";
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@","?"),this.conn,this.trans);

			MySqlParameter param_ooo_obj = new MySqlParameter("ooo_obj",ooo_obj);
			param_ooo_obj.MySqlDbType = MySqlDbType.Int32;
			cmd.Parameters.Add(param_ooo_obj);
			MySqlParameter param_new_obj = new MySqlParameter("new_obj",new_obj);
			param_new_obj.MySqlDbType = MySqlDbType.Int32;
			cmd.Parameters.Add(param_new_obj);

			return cmd.ExecuteNonQuery();
		}
		public  override  int Updatequeueservertype_SunMorningCount(int ooo_obj,int new_obj)
		{
			const string sql = "UPDATE `queueservertype` SET `SunMorningCount`=@new_obj WHERE `SunMorningCount`=@ooo_obj";
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@","?"),this.conn,this.trans);

			MySqlParameter param_ooo_obj = new MySqlParameter("ooo_obj",ooo_obj);
			param_ooo_obj.MySqlDbType = MySqlDbType.Int32;
			cmd.Parameters.Add(param_ooo_obj);
			MySqlParameter param_new_obj = new MySqlParameter("new_obj",new_obj);
			param_new_obj.MySqlDbType = MySqlDbType.Int32;
			cmd.Parameters.Add(param_new_obj);

			return cmd.ExecuteNonQuery();
		}
		/// <summary>
		/// This is the last of the fourteen weekday count columns. Like the rest, passing equal old
		/// and new values matches rows but leaves their data as it was.
		/// </summary>
		public  override  int Updatequeueservertype_SunAfternoonCount(int ooo_obj,int new_obj)
		{
			const string sql = "UPDATE `queueservertype` SET `SunAfternoonCount`=@new_obj WHERE `SunAfternoonCount`=@ooo_obj";
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@","?"),this.conn,this.trans);

			MySqlParameter param_ooo_obj = new MySqlParameter("ooo_obj",ooo_obj);
			param_ooo_obj.MySqlDbType = MySqlDbType.Int32;
			cmd.Parameters.Add(param_ooo_obj);
			MySqlParameter param_new_obj = new MySqlParameter("new_obj",new_obj);
			param_new_obj.MySqlDbType = MySqlDbType.Int32;
			cmd.Parameters.Add(param_new_obj);

			return cmd.ExecuteNonQuery();
		}
		/// <summary>
		/// Flag columns take a byte and bind it as Bit. For example, (0, 1) switches the flag on
		/// for every row that currently has it off, and the return value is the number of rows
		/// switched.
		/// </summary>
		public  override  int Updatequeueservertype_IsPassword(byte ooo_obj,byte new_obj)
		{
			const string sql = "UPDATE `queueservertype` SET `IsPassword`=@new_obj WHERE `IsPassword`=@ooo_obj";
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@","?"),this.conn,this.trans);

			MySqlParameter param_ooo_obj = new MySqlParameter("ooo_obj",ooo_obj);
			// Declaring Bit makes the driver send the byte as a bit value, so the comparison and
			// the assignment both use the column's bit representation rather than a plain integer.
			param_ooo_obj.MySqlDbType = MySqlDbType.Bit;
			cmd.Parameters.Add(param_ooo_obj);
			MySqlParameter param_new_obj = new MySqlParameter("new_obj",new_obj);
			param_new_obj.MySqlDbType = MySqlDbType.Bit;
			cmd.Parameters.Add(param_new_obj);

			return cmd.ExecuteNonQuery();
		}
		public  override  int Updatequeueservertype_IsID(byte ooo_obj,byte new_obj)
		{
			const string sql = "UPDATE `queueservertype` SET `IsID`=@new_obj WHERE `IsID`=@ooo_obj";
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@","?"),this.conn,this.trans);

			MySqlParameter param_ooo_obj = new MySqlParameter("ooo_obj",ooo_obj);
			param_ooo_obj.MySqlDbType = MySqlDbType.Bit;
			cmd.Parameters.Add(param_ooo_obj);
			MySqlParameter param_new_obj = new MySqlParameter("new_obj",new_obj);
			param_new_obj.MySqlDbType = MySqlDbType.Bit;
			cmd.Parameters.Add(param_new_obj);

			return cmd.ExecuteNonQuery();
		}
		/// <summary>
		/// Same flag pattern as IsPassword and IsID. Any row whose flag is NULL is left out because
		/// the equality test cannot match it.
		/// </summary>
		public  override  int Updatequeueservertype_IsIC(byte ooo_obj,byte new_obj)
		{
			const string sql = "UPDATE `queueservertype` SET `IsIC`=@new_obj WHERE `IsIC`=@ooo_obj";
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@","?"),this.conn,this.trans);

			MySqlParameter param_ooo_obj = new MySqlParameter("ooo_obj",ooo_obj);
			param_ooo_obj.MySqlDbType = MySqlDbType.Bit;
			cmd.Parameters.Add(param_ooo_obj);
			MySqlParameter param_new_obj = new MySqlParameter("new_obj",new_obj);
			param_new_obj.MySqlDbType = MySqlDbType.Bit;
			cmd.Parameters.Add(param_new_obj);

			return cmd.ExecuteNonQuery();
		}
		public  override  int Updatequeueservertype_IsCard(byte ooo_obj,byte new_obj)
		{
			const string sql = "UPDATE `queueservertype` SET `IsCard`=@new_obj WHERE `IsCard`=@ooo_obj";
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@","?"),this.conn,this.trans);

			MySqlParameter param_ooo_obj = new MySqlParameter("ooo_obj",ooo_obj);
			param_ooo_obj.MySqlDbType = MySqlDbType.Bit;
			cmd.Parameters.Add(param_ooo_obj);
			MySqlParameter param_new_obj = new MySqlParameter("new_obj",new_obj);
			param_new_obj.MySqlDbType = MySqlDbType.Bit;
			cmd.Parameters.Add(param_new_obj);

			return cmd.ExecuteNonQuery();
		}
		/// <summary>
		/// Because the rewrite covers the whole table, calling it with (0, 1) marks every matching
		/// row as terminated at once. To change a single row, a filter on its key is needed, which
		/// this method does not have.
		/// </summary>
		public  override  int Updatequeueservertype_IsTerminated(byte ooo_obj,byte new_obj)
		{
			const string sql = "UPDATE `queueservertype` SET `IsTerminated`=@new_obj WHERE `IsTerminated`=@ooo_obj";
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@","?"),this.conn,this.trans);

			MySqlParameter param_ooo_obj = new MySqlParameter("ooo_obj",ooo_obj);
			param_ooo_obj.MySqlDbType = MySqlDbType.Bit;
			cmd.Parameters.Add(param_ooo_obj);
			MySqlParameter param_new_obj = new MySqlParameter("new_obj",new_obj);
			param_new_obj.MySqlDbType = MySqlDbType.Bit;
			cmd.Parameters.Add(param_new_obj);

			return cmd.ExecuteNonQuery();
		}
		/// <summary>
		/// AllowCallCount and RecallCount return to the Int32 pattern of the weekday counts, with
		/// the same whole-table reach.
		/// </summary>
		public  override  int Updatequeueservertype_AllowCallCount(int ooo_obj,int new_obj)
		{
			const string sql = "UPDATE `queueservertype` SET `AllowCallCount`=@new_obj WHERE `AllowCallCount`=@ooo_obj";
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@","?"),this.conn,this.trans);

			MySqlParameter param_ooo_obj = new MySqlParameter("ooo_obj",ooo_obj);
			param_ooo_obj.MySqlDbType = MySqlDbType.Int32;
			cmd.Parameters.Add(param_ooo_obj);
			MySqlParameter param_new_obj = new MySqlParameter("new_obj",new_obj);
			param_new_obj.MySqlDbType = MySqlDbType.Int32;
			cmd.Parameters.Add(param_new_obj);

			return cmd.ExecuteNonQuery();
		}
		public  override  int Updatequeueservertype_RecallCount(int ooo_obj,int new_obj)
		{
			const string sql = "UPDATE `queueservertype` SET `RecallCount`=@new_obj WHERE `RecallCount`=@ooo_obj";
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@","?"),this.conn,this.trans);

			MySqlParameter param_ooo_obj = new MySqlParameter("ooo_obj",ooo_obj);
			param_ooo_obj.MySqlDbType = MySqlDbType.Int32;
			cmd.Parameters.Add(param_ooo_obj);
			MySqlParameter param_new_obj = new MySqlParameter("new_obj",new_obj);
			param_new_obj.MySqlDbType = MySqlDbType.Int32;
			cmd.Parameters.Add(param_new_obj);

			return cmd.ExecuteNonQuery();
		}
		/// <summary>
		/// For string columns the match follows the column's collation, so whether 'abc' also
		/// matches 'ABC' depends on how the column is defined, not on C# string equality.
		/// </summary>
		public  override  int Updatequeueservertype_Remark(string ooo_obj,string new_obj)
		{
			const string sql = "UPDATE `queueservertype` SET `Remark`=@new_obj WHERE `Remark`=@ooo_obj";
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@","?"),this.conn,this.trans);

			MySqlParameter param_ooo_obj = new MySqlParameter("ooo_obj",ooo_obj);
			// Declaring String fixes the parameter type, so the value is sent and compared as text
			// even if it looks numeric.
			param_ooo_obj.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(param_ooo_obj);
			MySqlParameter param_new_obj = new MySqlParameter("new_obj",new_obj);
			param_new_obj.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(param_new_obj);

			return cmd.ExecuteNonQuery();
		}
		/// <summary>
		/// PrintConfigId is handled as a string, so an identifier such as '7' only matches rows
		/// whose stored text compares equal to '7' under the column's collation.
		/// </summary>
		public  override  int Updatequeueservertype_PrintConfigId(string ooo_obj,string new_obj)
		{
			const string sql = "UPDATE `queueservertype` SET `PrintConfigId`=@new_obj WHERE `PrintConfigId`=@ooo_obj";
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@","?"),this.conn,this.trans);

			MySqlParameter param_ooo_obj = new MySqlParameter("ooo_obj",ooo_obj);
			param_ooo_obj.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(param_ooo_obj);
			MySqlParameter param_new_obj = new MySqlParameter("new_obj",new_obj);
			param_new_obj.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(param_new_obj);

			return cmd.ExecuteNonQuery();
		}
		/// <summary>
		/// C1, C2 and C3 share the same string pattern. Each call touches only its own column, so
		/// rewriting C1 leaves C2 and C3 as they were in the same rows.
		/// </summary>
		public  override  int Updatequeueservertype_C1(string ooo_obj,string new_obj)
		{
			const string sql = "UPDATE `queueservertype` SET `C1`=@new_obj WHERE `C1`=@ooo_obj";
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@","?"),this.conn,this.trans);

			MySqlParameter param_ooo_obj = new MySqlParameter("ooo_obj",ooo_obj);
			param_ooo_obj.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(param_ooo_obj);
			MySqlParameter param_new_obj = new MySqlParameter("new_obj",new_obj);
			param_new_obj.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(param_new_obj);

			return cmd.ExecuteNonQuery();
		}
		public  override  int Updatequeueservertype_C2(string ooo_obj,string new_obj)
		{
			const string sql = "UPDATE `queueservertype` SET `C2`=@new_obj WHERE `C2`=@ooo_obj";
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@","?"),this.conn,this.trans);

			MySqlParameter param_ooo_obj = new MySqlParameter("ooo_obj",ooo_obj);
			param_ooo_obj.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(param_ooo_obj);
			MySqlParameter param_new_obj = new MySqlParameter("new_obj",new_obj);
			param_new_obj.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(param_new_obj);

			return cmd.ExecuteNonQuery();
		}
		public  override  int Updatequeueservertype_C3(string ooo_obj,string new_obj)
		{
			const string sql = "UPDATE `queueservertype` SET `C3`=@new_obj WHERE `C3`=@ooo_obj";
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@","?"),this.conn,this.trans);

			MySqlParameter param_ooo_obj = new MySqlParameter("ooo_obj",ooo_obj);
			param_ooo_obj.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(param_ooo_obj);
			MySqlParameter param_new_obj = new MySqlParameter("new_obj",new_obj);
			param_new_obj.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(param_new_obj);

			return cmd.ExecuteNonQuery();
		}
		/// <summary>
		/// Decimal columns are compared numerically, so 1.50 and 1.5 select the same rows. A value
		/// that differs only beyond the column's scale may be rounded when stored, so rows can end
		/// up holding slightly less than new_obj.
		/// </summary>
		public  override  int Updatequeueservertype_N1(decimal ooo_obj,decimal new_obj)
		{
			const string sql = "UPDATE `queueservertype` SET `N1`=@new_obj WHERE `N1`=@ooo_obj";
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@","?"),this.conn,this.trans);

			MySqlParameter param_ooo_obj = new MySqlParameter("ooo_obj",ooo_obj);
			// Binding as Decimal keeps the value exact, where a floating-point type could
			// introduce a representation error that breaks the equality match.
			param_ooo_obj.MySqlDbType = MySqlDbType.Decimal;
			cmd.Parameters.Add(param_ooo_obj);
			MySqlParameter param_new_obj = new MySqlParameter("new_obj",new_obj);
			param_new_obj.MySqlDbType = MySqlDbType.Decimal;
			cmd.Parameters.Add(param_new_obj);

			return cmd.ExecuteNonQuery();
		}
		public  override  int Updatequeueservertype_N2(decimal ooo_obj,decimal new_obj)
		{
			const string sql = "UPDATE `queueservertype` SET `N2`=@new_obj WHERE `N2`=@ooo_obj";
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@","?"),this.conn,this.trans);

			MySqlParameter param_ooo_obj = new MySqlParameter("ooo_obj",ooo_obj);
			param_ooo_obj.MySqlDbType = MySqlDbType.Decimal;
			cmd.Parameters.Add(param_ooo_obj);
			MySqlParameter param_new_obj = new MySqlParameter("new_obj",new_obj);
			param_new_obj.MySqlDbType = MySqlDbType.Decimal;
			cmd.Parameters.Add(param_new_obj);

			return cmd.ExecuteNonQuery();
		}
		/// <summary>
		/// N3 follows the N1 and N2 pattern. Each decimal column is rewritten on its own, with no
		/// change to its neighbours.
		/// </summary>
		public  override  int Updatequeueservertype_N3(decimal ooo_obj,decimal new_obj)
		{
			const string sql = "UPDATE `queueservertype` SET `N3`=@new_obj WHERE `N3`=@ooo_obj";
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@","?"),this.conn,this.trans);

			MySqlParameter param_ooo_obj = new MySqlParameter("ooo_obj",ooo_obj);
			param_ooo_obj.MySqlDbType = MySqlDbType.Decimal;
			cmd.Parameters.Add(param_ooo_obj);
			MySqlParameter param_new_obj = new MySqlParameter("new_obj",new_obj);
			param_new_obj.MySqlDbType = MySqlDbType.Decimal;
			cmd.Parameters.Add(param_new_obj);

			return cmd.ExecuteNonQuery();
		}
		/// <summary>
		/// Date-time columns are matched by exact equality, so ooo_obj must equal the stored value
		/// to the precision the column keeps. A value that is off by any stored unit selects no
		/// rows and returns 0.
		/// </summary>
		public  override  int Updatequeueservertype_T1(DateTime ooo_obj,DateTime new_obj)
		{
			const string sql = "UPDATE `queueservertype` SET `T1`=@new_obj WHERE `T1`=@ooo_obj";
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@","?"),this.conn,this.trans);

			MySqlParameter param_ooo_obj = new MySqlParameter("ooo_obj",ooo_obj);
			// Binding as Datetime sends the value as a date-time rather than as text, so the
			// comparison does not depend on culture-specific string formatting.
			param_ooo_obj.MySqlDbType = MySqlDbType.Datetime;
			cmd.Parameters.Add(param_ooo_obj);
			MySqlParameter param_new_obj = new MySqlParameter("new_obj",new_obj);
			param_new_obj.MySqlDbType = MySqlDbType.Datetime;
			cmd.Parameters.Add(param_new_obj);

			return cmd.ExecuteNonQuery();
		}
		/// <summary>
		/// T2 follows the same exact-match rule as T1. Rows whose T2 is NULL stay untouched
		/// whatever values are passed.
		/// </summary>
		public  override  int Updatequeueservertype_T2(DateTime ooo_obj,DateTime new_obj)
		{
			const string sql = "UPDATE `queueservertype` SET `T2`=@new_obj WHERE `T2`=@ooo_obj";
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@","?"),this.conn,this.trans);

			MySqlParameter param_ooo_obj = new MySqlParameter("ooo_obj",ooo_obj);
			param_ooo_obj.MySqlDbType = MySqlDbType.Datetime;
			cmd.Parameters.Add(param_ooo_obj);
			MySqlParameter param_new_obj = new MySqlParameter("new_obj",new_obj);
			param_new_obj.MySqlDbType = MySqlDbType.Datetime;
			cmd.Parameters.Add(param_new_obj);

			// The count is the only result the caller gets, so checking it against the expected
			// number of rows is how a caller can tell whether the old value was present at all.
			return cmd.ExecuteNonQuery();
		}
	}
}
