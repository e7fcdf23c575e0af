/*
 * Replaces single column values and counts rows in the queuerecordhis MySQL table, using the
 * proxy's shared conn and trans for every command. Each Update method rewrites one column from an
 * old value to a new value in every row that currently holds the old value, and returns the row
 * count from ExecuteNonQuery. Each Count method runs SELECT COUNT(*), either unfiltered or with
 * one column equality filter, and returns the result as a decimal, mapping a null or DBNull scalar
 * to 0. Every statement is written with @ placeholders that are turned into ? just before
 * execution, and parameters are bound by names without a prefix, so the SQL and the MySqlParameter
 * names must stay identical. No method here commits or rolls back, so that happens around these
 * calls through trans.
 */
using System;
using System.Data;
using MySql.Data.MySqlClient;

namespace Queue.Helper
{
	/// <summary>表格数据访问平台</summary>
	public partial class MySqlObjectProxy : ObjectProxy
	{
		/// <summary>
		/// Matches on the stored FinishTime value rather than on a record key, so every row sharing
		/// ooo_obj changes at once; two rows holding the same FinishTime both take new_obj, and the
		/// returned count covers both.
		/// </summary>
		public override int Updatequeuerecordhis_FinishTime(DateTime ooo_obj, DateTime new_obj)
		{
			// The @ names are for readability only: the Replace on the next line turns each @ into
			// ?, which the MySQL connector also accepts as a parameter prefix, and any other @
			// added to this text would be replaced as well.
			string __sql = "UPDATE `queuerecordhis` SET `FinishTime`=@new_obj WHERE `FinishTime`=@ooo_obj";
			// Binding conn and trans makes the update run inside the proxy's current transaction;
			// ExecuteNonQuery needs conn to be open before this method is called.
			MySqlCommand __cmd = new MySqlCommand(__sql.Replace("@", "?"), conn, trans);
			MySqlParameter __param;
			// Parameter names carry no prefix and must equal the placeholder names after ?, here
			// ooo_obj and new_obj; the two Add calls can come in either order because binding is
			// by name.
			__param = new MySqlParameter("ooo_obj",ooo_obj);
			// Forcing DateTime keeps this a date-time equality test, so only rows whose stored
			// value is exactly ooo_obj are rewritten.
			__param.MySqlDbType = MySqlDbType.DateTime;
			__cmd.Parameters.Add(__param);
			__param = new MySqlParameter("new_obj",new_obj);
			__param.MySqlDbType = MySqlDbType.DateTime;
			__cmd.Parameters.Add(__param);
			// Returns the row count the server reports; when no row holds ooo_obj the result is 0
			// and no exception is raised.
			return __cmd.ExecuteNonQuery();
		}
		/// <summary>
		/// Same old-to-new replacement on the Evaluation text column; because SQL equality never
		/// matches NULL, rows whose Evaluation is NULL are left untouched whatever ooo_obj is.
		/// </summary>
		public override int Updatequeuerecordhis_Evaluation(string ooo_obj, string new_obj)
		{
			string __sql = "UPDATE `queuerecordhis` SET `Evaluation`=@new_obj WHERE `Evaluation`=@ooo_obj";
			MySqlCommand __cmd = new MySqlCommand(__sql.Replace("@", "?"), conn, trans);
			MySqlParameter __param;
			__param = new MySqlParameter("ooo_obj",ooo_obj);
			// Typed as String, so the value is sent as text; whether the match ignores case or
			// trailing spaces depends on the column collation, not on this code.
			__param.MySqlDbType = MySqlDbType.String;
			__cmd.Parameters.Add(__param);
			__param = new MySqlParameter("new_obj",new_obj);
			__param.MySqlDbType = MySqlDbType.String;
			__cmd.Parameters.Add(__param);
			return __cmd.ExecuteNonQuery();
		}
		/// <summary>
		/// Date-time replacement on EvaluationTime, with the same exact-equality rule as the
		/// FinishTime update.
		/// </summary>
		public override int Updatequeuerecordhis_EvaluationTime(DateTime ooo_obj, DateTime new_obj)
		{
			string __sql = "UPDATE `queuerecordhis` SET `EvaluationTime`=@new_obj WHERE `EvaluationTime`=@ooo_obj";
			MySqlCommand __cmd = new MySqlCommand(__sql.Replace("@", "?"), conn, trans);
			MySqlParameter __param;
			__param = new MySqlParameter("ooo_obj",ooo_obj);
			__param.MySqlDbType = MySqlDbType.DateTime;
			__cmd.Parameters.Add(__param);
			__param = new MySqlParameter("new_obj",new_obj);
			__param.MySqlDbType = MySqlDbType.DateTime;
			__cmd.Parameters.Add(__param);
			return __cmd.ExecuteNonQuery();
		}
		/// <summary>
		/// Integer variant: with ooo_obj 5 and new_obj 8, every row whose Sorce is 5 becomes 8; a
		/// later call with 8 and 5 would also change rows that were already 8 before, so the two
		/// calls are not inverses.
		/// </summary>
		public override int Updatequeuerecordhis_Sorce(int ooo_obj, int new_obj)
		{
			string __sql = "UPDATE `queuerecordhis` SET `Sorce`=@new_obj WHERE `Sorce`=@ooo_obj";
			MySqlCommand __cmd = new MySqlCommand(__sql.Replace("@", "?"), conn, trans);
			MySqlParameter __param;
			__param = new MySqlParameter("ooo_obj",ooo_obj);
			__param.MySqlDbType = MySqlDbType.Int32;
			__cmd.Parameters.Add(__param);
			__param = new MySqlParameter("new_obj",new_obj);
			__param.MySqlDbType = MySqlDbType.Int32;
			__cmd.Parameters.Add(__param);
			return __cmd.ExecuteNonQuery();
		}
		/// <summary>
		/// Moves every row at one QueueLevel to another, so it reassigns a whole level at once
		/// rather than a single record.
		/// </summary>
		public override int Updatequeuerecordhis_QueueLevel(int ooo_obj, int new_obj)
		{
			string __sql = "UPDATE `queuerecordhis` SET `QueueLevel`=@new_obj WHERE `QueueLevel`=@ooo_obj";
			MySqlCommand __cmd = new MySqlCommand(__sql.Replace("@", "?"), conn, trans);
			MySqlParameter __param;
			__param = new MySqlParameter("ooo_obj",ooo_obj);
			__param.MySqlDbType = MySqlDbType.Int32;
			__cmd.Parameters.Add(__param);
			__param = new MySqlParameter("new_obj",new_obj);
			__param.MySqlDbType = MySqlDbType.Int32;
			__cmd.Parameters.Add(__param);
			return __cmd.ExecuteNonQuery();
		}
		/// <summary>
		/// Text replacement on Remark; only rows whose whole Remark equals ooo_obj change, since
		/// the test is equality and not a substring match.
		/// </summary>
		public override int Updatequeuerecordhis_Remark(string ooo_obj, string new_obj)
		{
			string __sql = "UPDATE `queuerecordhis` SET `Remark`=@new_obj WHERE `Remark`=@ooo_obj";
			MySqlCommand __cmd = new MySqlCommand(__sql.Replace("@", "?"), conn, trans);
			MySqlParameter __param;
			__param = new MySqlParameter("ooo_obj",ooo_obj);
			__param.MySqlDbType = MySqlDbType.String;
			__cmd.Parameters.Add(__param);
			__param = new MySqlParameter("new_obj",new_obj);
			__param.MySqlDbType = MySqlDbType.String;
			__cmd.Parameters.Add(__param);
			return __cmd.ExecuteNonQuery();
		}
		/// <summary>
		/// Text replacement on C1, built the same way as the Remark update, both parameters typed
		/// as String.
		/// </summary>
		public override int Updatequeuerecordhis_C1(string ooo_obj, string new_obj)
		{
			string __sql = "UPDATE `queuerecordhis` SET `C1`=@new_obj WHERE `C1`=@ooo_obj";
			MySqlCommand __cmd = new MySqlCommand(__sql.Replace("@", "?"), conn, trans);
			MySqlParameter __param;
			__param = new MySqlParameter("ooo_obj",ooo_obj);
			__param.MySqlDbType = MySqlDbType.String;
			__cmd.Parameters.Add(__param);
			__param = new MySqlParameter("new_obj",new_obj);
			__param.MySqlDbType = MySqlDbType.String;
			__cmd.Parameters.Add(__param);
			return __cmd.ExecuteNonQuery();
		}
		/// <summary>
		/// Text replacement on C2, with the same equality and collation rules as C1.
		/// </summary>
		public override int Updatequeuerecordhis_C2(string ooo_obj, string new_obj)
		{
			string __sql = "UPDATE `queuerecordhis` SET `C2`=@new_obj WHERE `C2`=@ooo_obj";
			MySqlCommand __cmd = new MySqlCommand(__sql.Replace("@", "?"), conn, trans);
			MySqlParameter __param;
			__param = new MySqlParameter("ooo_obj",ooo_obj);
			__param.MySqlDbType = MySqlDbType.String;
			__cmd.Parameters.Add(__param);
			__param = new MySqlParameter("new_obj",new_obj);
			__param.MySqlDbType = MySqlDbType.String;
			__cmd.Parameters.Add(__param);
			return __cmd.ExecuteNonQuery();
		}
		/// <summary>
		/// Text replacement on C3, with the same equality and collation rules as C1.
		/// </summary>
		public override int Updatequeuerecordhis_C3(string ooo_obj, string new_obj)
		{
			string __sql = "UPDATE `queuerecordhis` SET `C3`=@new_obj WHERE `C3`=@ooo_obj";
			MySqlCommand __cmd = new MySqlCommand(__sql.Replace("@", "?"), conn, trans);
			MySqlParameter __param;
			__param = new MySqlParameter("ooo_obj",ooo_obj);
			__param.MySqlDbType = MySqlDbType.String;
			__cmd.Parameters.Add(__param);
			__param = new MySqlParameter("new_obj",new_obj);
			__param.MySqlDbType = MySqlDbType.String;
			__cmd.Parameters.Add(__param);
			return __cmd.ExecuteNonQuery();
		}
		/// <summary>
		/// Decimal variant; MySQL compares decimals by value, so a stored 1.50 matches an ooo_obj
		/// of 1.5.
		/// </summary>
		public override int Updatequeuerecordhis_N1(decimal ooo_obj, decimal new_obj)
		{
			string __sql = "UPDATE `queuerecordhis` SET `N1`=@new_obj WHERE `N1`=@ooo_obj";
			MySqlCommand __cmd = new MySqlCommand(__sql.Replace("@", "?"), conn, trans);
			MySqlParameter __param;
			__param = new MySqlParameter("ooo_obj",ooo_obj);
			// Typing both parameters as Decimal sends the exact value rather than a floating-point
			// approximation.
			__param.MySqlDbType = MySqlDbType.Decimal;
			__cmd.Parameters.Add(__param);
			__param = new MySqlParameter("new_obj",new_obj);
			__param.MySqlDbType = MySqlDbType.Decimal;
			__cmd.Parameters.Add(__param);
			return __cmd.ExecuteNonQuery();
		}
		/// <summary>
		/// Decimal replacement on N2, following the N1 pattern.
		/// </summary>
		public override int Updatequeuerecordhis_N2(decimal ooo_obj, decimal new_obj)
		{
			string __sql = "UPDATE `queuerecordhis` SET `N2`=@new_obj WHERE `N2`=@ooo_obj";
			MySqlCommand __cmd = new MySqlCommand(__sql.Replace("@", "?"), conn, trans);
			MySqlParameter __param;
			__param = new MySqlParameter("ooo_obj",ooo_obj);
			__param.MySqlDbType = MySqlDbType.Decimal;
			__cmd.Parameters.Add(__param);
			__param = new MySqlParameter("new_obj",new_obj);
			__param.MySqlDbType = MySqlDbType.Decimal;
			__cmd.Parameters.Add(__param);
			return __cmd.ExecuteNonQuery();
		}
		/// <summary>
		/// Decimal replacement on N3, following the N1 pattern.
		/// </summary>
		public override int Updatequeuerecordhis_N3(decimal ooo_obj, decimal new_obj)
		{
			string __sql = "UPDATE `queuerecordhis` SET `N3`=@new_obj WHERE `N3`=@ooo_obj";
			MySqlCommand __cmd = new MySqlCommand(__sql.Replace("@", "?"), conn, trans);
			MySqlParameter __param;
			__param = new MySqlParameter("ooo_obj",ooo_obj);
			__param.MySqlDbType = MySqlDbType.Decimal;
			__cmd.Parameters.Add(__param);
			__param = new MySqlParameter("new_obj",new_obj);
			__param.MySqlDbType = MySqlDbType.Decimal;
			__cmd.Parameters.Add(__param);
			return __cmd.ExecuteNonQuery();
		}
		/// <summary>
		/// Date-time replacement on T1; each row holding exactly ooo_obj takes new_obj.
		/// </summary>
		public override int Updatequeuerecordhis_T1(DateTime ooo_obj, DateTime new_obj)
		{
			string __sql = "UPDATE `queuerecordhis` SET `T1`=@new_obj WHERE `T1`=@ooo_obj";
			MySqlCommand __cmd = new MySqlCommand(__sql.Replace("@", "?"), conn, trans);
			MySqlParameter __param;
			__param = new MySqlParameter("ooo_obj",ooo_obj);
			__param.MySqlDbType = MySqlDbType.DateTime;
			__cmd.Parameters.Add(__param);
			__param = new MySqlParameter("new_obj",new_obj);
			__param.MySqlDbType = MySqlDbType.DateTime;
			__cmd.Parameters.Add(__param);
			return __cmd.ExecuteNonQuery();
		}
		/// <summary>
		/// Date-time replacement on T2, following the T1 pattern.
		/// </summary>
		public override int Updatequeuerecordhis_T2(DateTime ooo_obj, DateTime new_obj)
		{
			string __sql = "UPDATE `queuerecordhis` SET `T2`=@new_obj WHERE `T2`=@ooo_obj";
			MySqlCommand __cmd = new MySqlCommand(__sql.Replace("@", "?"), conn, trans);
			MySqlParameter __param;
			__param = new MySqlParameter("ooo_obj",ooo_obj);
			__param.MySqlDbType = MySqlDbType.DateTime;
			__cmd.Parameters.Add(__param);
			__param = new MySqlParameter("new_obj",new_obj);
			__param.MySqlDbType = MySqlDbType.DateTime;
			__cmd.Parameters.Add(__param);
			return __cmd.ExecuteNonQuery();
		}
		/// <summary>
		/// Date-time replacement on T3, following the T1 pattern.
		/// </summary>
		public override int Updatequeuerecordhis_T3(DateTime ooo_obj, DateTime new_obj)
		{
			string __sql = "UPDATE `queuerecordhis` SET `T3`=@new_obj WHERE `T3`=@ooo_obj";
			MySqlCommand __cmd = new MySqlCommand(__sql.Replace("@", "?"), conn, trans);
			MySqlParameter __param;
			__param = new MySqlParameter("ooo_obj",ooo_obj);
			__param.MySqlDbType = MySqlDbType.DateTime;
			__cmd.Parameters.Add(__param);
			__param = new MySqlParameter("new_obj",new_obj);
			__param.MySqlDbType = MySqlDbType.DateTime;
			__cmd.Parameters.Add(__param);
			return __cmd.ExecuteNonQuery();
		}
		/// <summary>
		/// Counts every row with no filter; the count is converted with Convert.ToDecimal, so a
		/// table of 42 rows gives 42m.
		/// </summary>
		public override decimal Countqueuerecordhiss()
		{
			string __sql = "SELECT COUNT(*) FROM `queuerecordhis`";
			// The Replace changes nothing here because this statement has no placeholder.
			MySqlCommand __cmd = new MySqlCommand(__sql.Replace("@", "?"), conn, trans);
			object __result = __cmd.ExecuteScalar();
			// COUNT(*) yields a number even on an empty table, so an empty table already reaches
			// the last line as 0; this guard only covers a missing or DBNull scalar.
			if (__result == null || Convert.IsDBNull(__result))
			{
				return 0;
			}
			return Convert.ToDecimal(__result);
		}
		/// <summary>
		/// Counts rows whose Queue equals input_Queue exactly; rows with a NULL Queue are never
		/// counted.
		/// </summary>
		public override decimal CountqueuerecordhissByQueue(string input_Queue)
		{
			string __sql = "SELECT COUNT(*) FROM `queuerecordhis` WHERE `Queue`=@Queue";
			MySqlCommand __cmd = new MySqlCommand(__sql.Replace("@", "?"), conn, trans);
			MySqlParameter __param;
			__param = new MySqlParameter("Queue",input_Queue);
			__param.MySqlDbType = MySqlDbType.String;
			__cmd.Parameters.Add(__param);
			// ExecuteScalar takes the first column of the first row, which for COUNT(*) is the
			// single count value.
			object __result = __cmd.ExecuteScalar();
			if (__result == null || Convert.IsDBNull(__result))
			{
				return 0;
			}
			return Convert.ToDecimal(__result);
		}
		/// <summary>
		/// Counts rows for one WinID, with the same exact string match and zero fallback as the
		/// Queue count.
		/// </summary>
		public override decimal CountqueuerecordhissByWinID(string input_WinID)
		{
			string __sql = "SELECT COUNT(*) FROM `queuerecordhis` WHERE `WinID`=@WinID";
			MySqlCommand __cmd = new MySqlCommand(__sql.Replace("@", "?"), conn, trans);
			MySqlParameter __param;
			__param = new MySqlParameter("WinID",input_WinID);
			__param.MySqlDbType = MySqlDbType.String;
			__cmd.Parameters.Add(__param);
			object __result = __cmd.ExecuteScalar();
			if (__result == null || Convert.IsDBNull(__result))
			{
				return 0;
			}
			return Convert.ToDecimal(__result);
		}
		/// <summary>
		/// Counts rows for one WinName; matching follows the column collation, as with the other
		/// text filters.
		/// </summary>
		public override decimal CountqueuerecordhissByWinName(string input_WinName)
		{
			string __sql = "SELECT COUNT(*) FROM `queuerecordhis` WHERE `WinName`=@WinName";
			MySqlCommand __cmd = new MySqlCommand(__sql.Replace("@", "?"), conn, trans);
			MySqlParameter __param;
			__param = new MySqlParameter("WinName",input_WinName);
			__param.MySqlDbType = MySqlDbType.String;
			__cmd.Parameters.Add(__param);
			object __result = __cmd.ExecuteScalar();
			if (__result == null || Convert.IsDBNull(__result))
			{
				return 0;
			}
			return Convert.ToDecimal(__result);
		}
		/// <summary>
		/// Counts rows for one UserID value using an equality filter.
		/// </summary>
		public override decimal CountqueuerecordhissByUserID(string input_UserID)
		{
			string __sql = "SELECT COUNT(*) FROM `queuerecordhis` WHERE `UserID`=@UserID";
			MySqlCommand __cmd = new MySqlCommand(__sql.Replace("@", "?"), conn, trans);
			MySqlParameter __param;
			__param = new MySqlParameter("UserID",input_UserID);
			__param.MySqlDbType = MySqlDbType.String;
			__cmd.Parameters.Add(__param);
			object __result = __cmd.ExecuteScalar();
			if (__result == null || Convert.IsDBNull(__result))
			{
				return 0;
			}
			return Convert.ToDecimal(__result);
		}
		/// <summary>
		/// Counts rows for one UserName value using an equality filter.
		/// </summary>
		public override decimal CountqueuerecordhissByUserName(string input_UserName)
		{
			string __sql = "SELECT COUNT(*) FROM `queuerecordhis` WHERE `UserName`=@UserName";
			MySqlCommand __cmd = new MySqlCommand(__sql.Replace("@", "?"), conn, trans);
			MySqlParameter __param;
			__param = new MySqlParameter("UserName",input_UserName);
			__param.MySqlDbType = MySqlDbType.String;
			__cmd.Parameters.Add(__param);
			object __result = __cmd.ExecuteScalar();
			if (__result == null || Convert.IsDBNull(__result))
			{
				return 0;
			}
			return Convert.ToDecimal(__result);
		}
		/// <summary>
		/// Counts rows for one TypeID value using an equality filter.
		/// </summary>
		public override decimal CountqueuerecordhissByTypeID(string input_TypeID)
		{
			string __sql = "SELECT COUNT(*) FROM `queuerecordhis` WHERE `TypeID`=@TypeID";
			MySqlCommand __cmd = new MySqlCommand(__sql.Replace("@", "?"), conn, trans);
			MySqlParameter __param;
			__param = new MySqlParameter("TypeID",input_TypeID);
			__param.MySqlDbType = MySqlDbType.String;
			__cmd.Parameters.Add(__param);
			object __result = __cmd.ExecuteScalar();
			if (__result == null || Convert.IsDBNull(__result))
			{
				return 0;
			}
			return Convert.ToDecimal(__result);
		}
		/// <summary>
		/// Counts rows for one TypeName value using an equality filter.
		/// </summary>
		public override decimal CountqueuerecordhissByTypeName(string input_TypeName)
		{
			string __sql = "SELECT COUNT(*) FROM `queuerecordhis` WHERE `TypeName`=@TypeName";
			MySqlCommand __cmd = new MySqlCommand(__sql.Replace("@", "?"), conn, trans);
			MySqlParameter __param;
			__param = new MySqlParameter("TypeName",input_TypeName);
			__param.MySqlDbType = MySqlDbType.String;
			__cmd.Parameters.Add(__param);
			object __result = __cmd.ExecuteScalar();
			if (__result == null || Convert.IsDBNull(__result))
			{
				return 0;
			}
			return Convert.ToDecimal(__result);
		}
		/// <summary>
		/// Date-time filter: it counts only rows stamped with exactly input_CreateTime, not a day
		/// or a range around it.
		/// </summary>
		public override decimal CountqueuerecordhissByCreateTime(DateTime input_CreateTime)
		{
			string __sql = "SELECT COUNT(*) FROM `queuerecordhis` WHERE `CreateTime`=@CreateTime";
			MySqlCommand __cmd = new MySqlCommand(__sql.Replace("@", "?"), conn, trans);
			MySqlParameter __param;
			__param = new MySqlParameter("CreateTime",input_CreateTime);
			__param.MySqlDbType = MySqlDbType.DateTime;
			__cmd.Parameters.Add(__param);
			object __result = __cmd.ExecuteScalar();
			if (__result == null || Convert.IsDBNull(__result))
			{
				return 0;
			}
			return Convert.ToDecimal(__result);
		}
		/// <summary>
		/// Counts rows whose StartTime exactly equals input_StartTime.
		/// </summary>
		public override decimal CountqueuerecordhissByStartTime(DateTime input_StartTime)
		{
			string __sql = "SELECT COUNT(*) FROM `queuerecordhis` WHERE `StartTime`=@StartTime";
			MySqlCommand __cmd = new MySqlCommand(__sql.Replace("@", "?"), conn, trans);
			MySqlParameter __param;
			__param = new MySqlParameter("StartTime",input_StartTime);
			__param.MySqlDbType = MySqlDbType.DateTime;
			__cmd.Parameters.Add(__param);
			object __result = __cmd.ExecuteScalar();
			if (__result == null || Convert.IsDBNull(__result))
			{
				return 0;
			}
			return Convert.ToDecimal(__result);
		}
		/// <summary>
		/// Counts rows whose EndTime exactly equals input_EndTime.
		/// </summary>
		public override decimal CountqueuerecordhissByEndTime(DateTime input_EndTime)
		{
			string __sql = "SELECT COUNT(*) FROM `queuerecordhis` WHERE `EndTime`=@EndTime";
			MySqlCommand __cmd = new MySqlCommand(__sql.Replace("@", "?"), conn, trans);
			MySqlParameter __param;
			__param = new MySqlParameter("EndTime",input_EndTime);
			__param.MySqlDbType = MySqlDbType.DateTime;
			__cmd.Parameters.Add(__param);
			object __result = __cmd.ExecuteScalar();
			if (__result == null || Convert.IsDBNull(__result))
			{
				return 0;
			}
			return Convert.ToDecimal(__result);
		}
		/// <summary>
		/// Integer filter: counts rows whose WaitTime equals input_WaitTime, e.g. 0 counts every
		/// row stored with a zero wait value.
		/// </summary>
		public override decimal CountqueuerecordhissByWaitTime(int input_WaitTime)
		{
			string __sql = "SELECT COUNT(*) FROM `queuerecordhis` WHERE `WaitTime`=@WaitTime";
			MySqlCommand __cmd = new MySqlCommand(__sql.Replace("@", "?"), conn, trans);
			MySqlParameter __param;
			__param = new MySqlParameter("WaitTime",input_WaitTime);
			__param.MySqlDbType = MySqlDbType.Int32;
			__cmd.Parameters.Add(__param);
			object __result = __cmd.ExecuteScalar();
			if (__result == null || Convert.IsDBNull(__result))
			{
				return 0;
			}
			return Convert.ToDecimal(__result);
		}
		/// <summary>
		/// Counts rows whose ProcessTime equals input_ProcessTime, using the same Int32 binding as
		/// the WaitTime count.
		/// </summary>
		public override decimal CountqueuerecordhissByProcessTime(int input_ProcessTime)
		{
			string __sql = "SELECT COUNT(*) FROM `queuerecordhis` WHERE `ProcessTime`=@ProcessTime";
			MySqlCommand __cmd = new MySqlCommand(__sql.Replace("@", "?"), conn, trans);
			MySqlParameter __param;
			__param = new MySqlParameter("ProcessTime",input_ProcessTime);
			__param.MySqlDbType = MySqlDbType.Int32;
			__cmd.Parameters.Add(__param);
			object __result = __cmd.ExecuteScalar();
			if (__result == null || Convert.IsDBNull(__result))
			{
				return 0;
			}
			return Convert.ToDecimal(__result);
		}
		/// <summary>
		/// Counts rows for one CustomID value using an equality filter.
		/// </summary>
		public override decimal CountqueuerecordhissByCustomID(string input_CustomID)
		{
			string __sql = "SELECT COUNT(*) FROM `queuerecordhis` WHERE `CustomID`=@CustomID";
			MySqlCommand __cmd = new MySqlCommand(__sql.Replace("@", "?"), conn, trans);
			MySqlParameter __param;
			__param = new MySqlParameter("CustomID",input_CustomID);
			__param.MySqlDbType = MySqlDbType.String;
			__cmd.Parameters.Add(__param);
			object __result = __cmd.ExecuteScalar();
			if (__result == null || Convert.IsDBNull(__result))
			{
				return 0;
			}
			return Convert.ToDecimal(__result);
		}
		/// <summary>
		/// Counts rows for one CustomIDCard value using an equality filter.
		/// </summary>
		public override decimal CountqueuerecordhissByCustomIDCard(string input_CustomIDCard)
		{
			string __sql = "SELECT COUNT(*) FROM `queuerecordhis` WHERE `CustomIDCard`=@CustomIDCard";
			MySqlCommand __cmd = new MySqlCommand(__sql.Replace("@", "?"), conn, trans);
			MySqlParameter __param;
			__param = new MySqlParameter("CustomIDCard",input_CustomIDCard);
			__param.MySqlDbType = MySqlDbType.String;
			__cmd.Parameters.Add(__param);
			object __result = __cmd.ExecuteScalar();
			if (__result == null || Convert.IsDBNull(__result))
			{
				return 0;
			}
			return Convert.ToDecimal(__result);
		}
		/// <summary>
		/// Counts rows for one CustomName value using an equality filter.
		/// </summary>
		public override decimal CountqueuerecordhissByCustomName(string input_CustomName)
		{
			string __sql = "SELECT COUNT(*) FROM `queuerecordhis` WHERE `CustomName`=@CustomName";
			MySqlCommand __cmd = new MySqlCommand(__sql.Replace("@", "?"), conn, trans);
			MySqlParameter __param;
			__param = new MySqlParameter("CustomName",input_CustomName);
			__param.MySqlDbType = MySqlDbType.String;
			__cmd.Parameters.Add(__param);
			object __result = __cmd.ExecuteScalar();
			if (__result == null || Convert.IsDBNull(__result))
			{
				return 0;
			}
			return Convert.ToDecimal(__result);
		}
		/// <summary>
		/// Counts rows for one CustomPhone value; a phone value stored with different spacing or
		/// punctuation does not match.
		/// </summary>
		public override decimal CountqueuerecordhissByCustomPhone(string input_CustomPhone)
		{
			string __sql = "SELECT COUNT(*) FROM `queuerecordhis` WHERE `CustomPhone`=@CustomPhone";
			MySqlCommand __cmd = new MySqlCommand(__sql.Replace("@", "?"), conn, trans);
			MySqlParameter __param;
			__param = new MySqlParameter("CustomPhone",input_CustomPhone);
			__param.MySqlDbType = MySqlDbType.String;
			__cmd.Parameters.Add(__param);
			object __result = __cmd.ExecuteScalar();
			if (__result == null || Convert.IsDBNull(__result))
			{
				return 0;
			}
			return Convert.ToDecimal(__result);
		}
		/// <summary>
		/// The byte is bound as Bit, so 0 counts rows with the IsProcessed flag cleared and 1
		/// counts rows with it set.
		/// </summary>
		public override decimal CountqueuerecordhissByIsProcessed(byte input_IsProcessed)
		{
			string __sql = "SELECT COUNT(*) FROM `queuerecordhis` WHERE `IsProcessed`=@IsProcessed";
			MySqlCommand __cmd = new MySqlCommand(__sql.Replace("@", "?"), conn, trans);
			MySqlParameter __param;
			__param = new MySqlParameter("IsProcessed",input_IsProcessed);
			__param.MySqlDbType = MySqlDbType.Bit;
			__cmd.Parameters.Add(__param);
			object __result = __cmd.ExecuteScalar();
			if (__result == null || Convert.IsDBNull(__result))
			{
				return 0;
			}
			return Convert.ToDecimal(__result);
		}
		/// <summary>
		/// Counts rows by the IsAdd flag, using the same Bit binding as IsProcessed.
		/// </summary>
		public override decimal CountqueuerecordhissByIsAdd(byte input_IsAdd)
		{
			string __sql = "SELECT COUNT(*) FROM `queuerecordhis` WHERE `IsAdd`=@IsAdd";
			MySqlCommand __cmd = new MySqlCommand(__sql.Replace("@", "?"), conn, trans);
			MySqlParameter __param;
			__param = new MySqlParameter("IsAdd",input_IsAdd);
			__param.MySqlDbType = MySqlDbType.Bit;
			__cmd.Parameters.Add(__param);
			object __result = __cmd.ExecuteScalar();
			if (__result == null || Convert.IsDBNull(__result))
			{
				return 0;
			}
			return Convert.ToDecimal(__result);
		}
		/// <summary>
		/// Counts rows by the IsCall flag, using the same Bit binding as IsProcessed.
		/// </summary>
		public override decimal CountqueuerecordhissByIsCall(byte input_IsCall)
		{
			string __sql = "SELECT COUNT(*) FROM `queuerecordhis` WHERE `IsCall`=@IsCall";
			MySqlCommand __cmd = new MySqlCommand(__sql.Replace("@", "?"), conn, trans);
			MySqlParameter __param;
			__param = new MySqlParameter("IsCall",input_IsCall);
			__param.MySqlDbType = MySqlDbType.Bit;
			__cmd.Parameters.Add(__param);
			object __result = __cmd.ExecuteScalar();
			if (__result == null || Convert.IsDBNull(__result))
			{
				return 0;
			}
			return Convert.ToDecimal(__result);
		}
	}
}
