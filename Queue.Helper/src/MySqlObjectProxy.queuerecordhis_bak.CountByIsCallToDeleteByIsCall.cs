/*
 * Counts and deletes rows of the MySQL table queuerecordhis_bak, one column at a time, as
 * overrides of ObjectProxy members. Every count method runs SELECT COUNT(*) with a single equality
 * filter and returns the total as a decimal. Every delete method runs DELETE with one equality
 * filter, or none, and returns the number of rows removed. All of them build a MySqlCommand on the
 * conn and trans fields of this partial class, so a caller must open that connection, and set
 * trans to any transaction the statements should join, before calling. Placeholders are written
 * with @ and changed to ? before the command is created, and each filter value travels as a typed
 * parameter rather than being pasted into the SQL text.
 */
namespace Queue.Helper
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using System.Data.Common;
    using System.Web;
    using MySql.Data.MySqlClient;

    public partial class MySqlObjectProxy : ObjectProxy
    {
		/// <summary>
		/// Returns how many rows have IsCall equal to the given byte, compared as a MySQL BIT
		/// value; for example, an input of 1 counts only rows whose IsCall bit is set.
		/// </summary>
		public override decimal Countqueuerecordhis_baksByIsCall(byte input_IsCall)
		{
			// Replace turns every @ in the statement into ?, so the placeholder @IsCall becomes
			// ?IsCall; any other @ in the text would be rewritten too, so the statement must hold
			// no @ beyond its placeholders.
			var cmd = new MySqlCommand("SELECT COUNT(*) FROM `queuerecordhis_bak` WHERE `IsCall`=@IsCall".Replace("@", "?"), conn, trans);
			// The parameter is named IsCall without a prefix and binds to the placeholder ?IsCall
			// by that name.
			var p = new MySqlParameter("IsCall", input_IsCall);
			// Setting the type to Bit sends the byte as a BIT value instead of leaving the
			// connector to infer a type from the .NET byte.
			p.MySqlDbType = MySqlDbType.Bit;
			cmd.Parameters.Add(p);
			// ExecuteScalar reads the first column of the first row; COUNT(*) yields one row even
			// when nothing matches, and its value is then 0.
			var ret = cmd.ExecuteScalar();
			// The null and DBNull test maps a missing or NULL scalar to zero, so callers always
			// get a number rather than an exception from the conversion.
			if (ret == null || Convert.IsDBNull(ret))
			{
				return decimal.Zero;
			}
			else
			{
				// COUNT(*) comes back from MySQL as a 64-bit integer, and Convert.ToDecimal widens
				// it without loss; for example, 42 becomes 42m.
				return Convert.ToDecimal(ret);
			}
		}

		/// <summary>
		/// The DateTime filter is an exact equality, so a row stamped 10:00:00 is not counted for
		/// an input of 10:00:01.
		/// </summary>
		public override decimal Countqueuerecordhis_baksByCallTime(DateTime input_CallTime)
		{
			var cmd = new MySqlCommand("SELECT COUNT(*) FROM `queuerecordhis_bak` WHERE `CallTime`=@CallTime".Replace("@", "?"), conn, trans);
			var p = new MySqlParameter("CallTime", input_CallTime);
			p.MySqlDbType = MySqlDbType.DateTime;
			cmd.Parameters.Add(p);
			var ret = cmd.ExecuteScalar();
			if (ret == null || Convert.IsDBNull(ret))
			{
				return decimal.Zero;
			}
			else
			{
				return Convert.ToDecimal(ret);
			}
		}

		/// <summary>
		/// Follows the same pattern as the IsCall count, on the IsYY bit column; a byte of 0 counts
		/// rows whose bit is clear.
		/// </summary>
		public override decimal Countqueuerecordhis_baksByIsYY(byte input_IsYY)
		{
			var cmd = new MySqlCommand("SELECT COUNT(*) FROM `queuerecordhis_bak` WHERE `IsYY`=@IsYY".Replace("@", "?"), conn, trans);
			var p = new MySqlParameter("IsYY", input_IsYY);
			p.MySqlDbType = MySqlDbType.Bit;
			cmd.Parameters.Add(p);
			var ret = cmd.ExecuteScalar();
			if (ret == null || Convert.IsDBNull(ret))
			{
				return decimal.Zero;
			}
			else
			{
				return Convert.ToDecimal(ret);
			}
		}

		/// <summary>
		/// String filters compare the whole column value with =, so a partial value matches nothing
		/// unless it equals the stored text under the column's comparison rules.
		/// </summary>
		public override decimal Countqueuerecordhis_baksByYYNumber(string input_YYNumber)
		{
			var cmd = new MySqlCommand("SELECT COUNT(*) FROM `queuerecordhis_bak` WHERE `YYNumber`=@YYNumber".Replace("@", "?"), conn, trans);
			var p = new MySqlParameter("YYNumber", input_YYNumber);
			p.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(p);
			var ret = cmd.ExecuteScalar();
			if (ret == null || Convert.IsDBNull(ret))
			{
				return decimal.Zero;
			}
			else
			{
				return Convert.ToDecimal(ret);
			}
		}

		/// <summary>
		/// CheckTime is matched exactly, like CallTime, down to the precision the column stores.
		/// </summary>
		public override decimal Countqueuerecordhis_baksByCheckTime(DateTime input_CheckTime)
		{
			var cmd = new MySqlCommand("SELECT COUNT(*) FROM `queuerecordhis_bak` WHERE `CheckTime`=@CheckTime".Replace("@", "?"), conn, trans);
			var p = new MySqlParameter("CheckTime", input_CheckTime);
			p.MySqlDbType = MySqlDbType.DateTime;
			cmd.Parameters.Add(p);
			var ret = cmd.ExecuteScalar();
			if (ret == null || Convert.IsDBNull(ret))
			{
				return decimal.Zero;
			}
			else
			{
				return Convert.ToDecimal(ret);
			}
		}

		/// <summary>
		/// Counts by the IsFinish bit; the result is the same decimal zero whether no row matches
		/// or the scalar comes back null.
		/// </summary>
		public override decimal Countqueuerecordhis_baksByIsFinish(byte input_IsFinish)
		{
			var cmd = new MySqlCommand("SELECT COUNT(*) FROM `queuerecordhis_bak` WHERE `IsFinish`=@IsFinish".Replace("@", "?"), conn, trans);
			var p = new MySqlParameter("IsFinish", input_IsFinish);
			p.MySqlDbType = MySqlDbType.Bit;
			cmd.Parameters.Add(p);
			var ret = cmd.ExecuteScalar();
			if (ret == null || Convert.IsDBNull(ret))
			{
				return decimal.Zero;
			}
			else
			{
				return Convert.ToDecimal(ret);
			}
		}

		/// <summary>
		/// FinishTime is sent with the DateTime parameter type, so the server compares it as a
		/// date-time value rather than as text.
		/// </summary>
		public override decimal Countqueuerecordhis_baksByFinishTime(DateTime input_FinishTime)
		{
			var cmd = new MySqlCommand("SELECT COUNT(*) FROM `queuerecordhis_bak` WHERE `FinishTime`=@FinishTime".Replace("@", "?"), conn, trans);
			var p = new MySqlParameter("FinishTime", input_FinishTime);
			p.MySqlDbType = MySqlDbType.DateTime;
			cmd.Parameters.Add(p);
			var ret = cmd.ExecuteScalar();
			if (ret == null || Convert.IsDBNull(ret))
			{
				return decimal.Zero;
			}
			else
			{
				return Convert.ToDecimal(ret);
			}
		}

		/// <summary>
		/// Evaluation is bound as a String parameter and matched by whole-value equality.
		/// </summary>
		public override decimal Countqueuerecordhis_baksByEvaluation(string input_Evaluation)
		{
			var cmd = new MySqlCommand("SELECT COUNT(*) FROM `queuerecordhis_bak` WHERE `Evaluation`=@Evaluation".Replace("@", "?"), conn, trans);
			var p = new MySqlParameter("Evaluation", input_Evaluation);
			p.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(p);
			var ret = cmd.ExecuteScalar();
			if (ret == null || Convert.IsDBNull(ret))
			{
				return decimal.Zero;
			}
			else
			{
				return Convert.ToDecimal(ret);
			}
		}

		/// <summary>
		/// EvaluationTime is an exact date-time match, traced the same way as CallTime.
		/// </summary>
		public override decimal Countqueuerecordhis_baksByEvaluationTime(DateTime input_EvaluationTime)
		{
			var cmd = new MySqlCommand("SELECT COUNT(*) FROM `queuerecordhis_bak` WHERE `EvaluationTime`=@EvaluationTime".Replace("@", "?"), conn, trans);
			var p = new MySqlParameter("EvaluationTime", input_EvaluationTime);
			p.MySqlDbType = MySqlDbType.DateTime;
			cmd.Parameters.Add(p);
			var ret = cmd.ExecuteScalar();
			if (ret == null || Convert.IsDBNull(ret))
			{
				return decimal.Zero;
			}
			else
			{
				return Convert.ToDecimal(ret);
			}
		}

		/// <summary>
		/// Sorce is sent as Int32, so the int input binds as it is; for example, 5 counts only rows
		/// whose Sorce equals 5.
		/// </summary>
		public override decimal Countqueuerecordhis_baksBySorce(int input_Sorce)
		{
			var cmd = new MySqlCommand("SELECT COUNT(*) FROM `queuerecordhis_bak` WHERE `Sorce`=@Sorce".Replace("@", "?"), conn, trans);
			var p = new MySqlParameter("Sorce", input_Sorce);
			p.MySqlDbType = MySqlDbType.Int32;
			cmd.Parameters.Add(p);
			var ret = cmd.ExecuteScalar();
			if (ret == null || Convert.IsDBNull(ret))
			{
				return decimal.Zero;
			}
			else
			{
				return Convert.ToDecimal(ret);
			}
		}

		/// <summary>
		/// QueueLevel follows the same Int32 path as Sorce.
		/// </summary>
		public override decimal Countqueuerecordhis_baksByQueueLevel(int input_QueueLevel)
		{
			var cmd = new MySqlCommand("SELECT COUNT(*) FROM `queuerecordhis_bak` WHERE `QueueLevel`=@QueueLevel".Replace("@", "?"), conn, trans);
			var p = new MySqlParameter("QueueLevel", input_QueueLevel);
			p.MySqlDbType = MySqlDbType.Int32;
			cmd.Parameters.Add(p);
			var ret = cmd.ExecuteScalar();
			if (ret == null || Convert.IsDBNull(ret))
			{
				return decimal.Zero;
			}
			else
			{
				return Convert.ToDecimal(ret);
			}
		}

		/// <summary>
		/// In SQL an = test against NULL is never true, so rows whose Remark is NULL are not
		/// counted for any input.
		/// </summary>
		public override decimal Countqueuerecordhis_baksByRemark(string input_Remark)
		{
			var cmd = new MySqlCommand("SELECT COUNT(*) FROM `queuerecordhis_bak` WHERE `Remark`=@Remark".Replace("@", "?"), conn, trans);
			var p = new MySqlParameter("Remark", input_Remark);
			p.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(p);
			var ret = cmd.ExecuteScalar();
			if (ret == null || Convert.IsDBNull(ret))
			{
				return decimal.Zero;
			}
			else
			{
				return Convert.ToDecimal(ret);
			}
		}

		/// <summary>
		/// C1, C2 and C3 share one shape: a String parameter named after the column and an equality
		/// filter on that column.
		/// </summary>
		public override decimal Countqueuerecordhis_baksByC1(string input_C1)
		{
			var cmd = new MySqlCommand("SELECT COUNT(*) FROM `queuerecordhis_bak` WHERE `C1`=@C1".Replace("@", "?"), conn, trans);
			var p = new MySqlParameter("C1", input_C1);
			p.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(p);
			var ret = cmd.ExecuteScalar();
			if (ret == null || Convert.IsDBNull(ret))
			{
				return decimal.Zero;
			}
			else
			{
				return Convert.ToDecimal(ret);
			}
		}

		public override decimal Countqueuerecordhis_baksByC2(string input_C2)
		{
			var cmd = new MySqlCommand("SELECT COUNT(*) FROM `queuerecordhis_bak` WHERE `C2`=@C2".Replace("@", "?"), conn, trans);
			var p = new MySqlParameter("C2", input_C2);
			p.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(p);
			var ret = cmd.ExecuteScalar();
			if (ret == null || Convert.IsDBNull(ret))
			{
				return decimal.Zero;
			}
			else
			{
				return Convert.ToDecimal(ret);
			}
		}

		public override decimal Countqueuerecordhis_baksByC3(string input_C3)
		{
			var cmd = new MySqlCommand("SELECT COUNT(*) FROM `queuerecordhis_bak` WHERE `C3`=@C3".Replace("@", "?"), conn, trans);
			var p = new MySqlParameter("C3", input_C3);
			p.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(p);
			var ret = cmd.ExecuteScalar();
			if (ret == null || Convert.IsDBNull(ret))
			{
				return decimal.Zero;
			}
			else
			{
				return Convert.ToDecimal(ret);
			}
		}

		/// <summary>
		/// N1 is bound as Decimal, so the comparison is numeric rather than textual; for example,
		/// 2.50m and 2.5m are the same value.
		/// </summary>
		public override decimal Countqueuerecordhis_baksByN1(decimal input_N1)
		{
			var cmd = new MySqlCommand("SELECT COUNT(*) FROM `queuerecordhis_bak` WHERE `N1`=@N1".Replace("@", "?"), conn, trans);
			var p = new MySqlParameter("N1", input_N1);
			p.MySqlDbType = MySqlDbType.Decimal;
			cmd.Parameters.Add(p);
			var ret = cmd.ExecuteScalar();
			if (ret == null || Convert.IsDBNull(ret))
			{
				return decimal.Zero;
			}
			else
			{
				return Convert.ToDecimal(ret);
			}
		}

		/// <summary>
		/// N2 repeats the N1 pattern on its own column, and N3 below does the same.
		/// </summary>
		public override decimal Countqueuerecordhis_baksByN2(decimal input_N2)
		{
			var cmd = new MySqlCommand("SELECT COUNT(*) FROM `queuerecordhis_bak` WHERE `N2`=@N2".Replace("@", "?"), conn, trans);
			var p = new MySqlParameter("N2", input_N2);
			p.MySqlDbType = MySqlDbType.Decimal;
			cmd.Parameters.Add(p);
			var ret = cmd.ExecuteScalar();
			if (ret == null || Convert.IsDBNull(ret))
			{
				return decimal.Zero;
			}
			else
			{
				return Convert.ToDecimal(ret);
			}
		}

		public override decimal Countqueuerecordhis_baksByN3(decimal input_N3)
		{
			var cmd = new MySqlCommand("SELECT COUNT(*) FROM `queuerecordhis_bak` WHERE `N3`=@N3".Replace("@", "?"), conn, trans);
			var p = new MySqlParameter("N3", input_N3);
			p.MySqlDbType = MySqlDbType.Decimal;
			cmd.Parameters.Add(p);
			var ret = cmd.ExecuteScalar();
			if (ret == null || Convert.IsDBNull(ret))
			{
				return decimal.Zero;
			}
			else
			{
				return Convert.ToDecimal(ret);
			}
		}

		/// <summary>
		/// T1, T2 and T3 repeat the exact-match DateTime pattern.
		/// </summary>
		public override decimal Countqueuerecordhis_baksByT1(DateTime input_T1)
		{
			var cmd = new MySqlCommand("SELECT COUNT(*) FROM `queuerecordhis_bak` WHERE `T1`=@T1".Replace("@", "?"), conn, trans);
			var p = new MySqlParameter("T1", input_T1);
			p.MySqlDbType = MySqlDbType.DateTime;
			cmd.Parameters.Add(p);
			var ret = cmd.ExecuteScalar();
			if (ret == null || Convert.IsDBNull(ret))
			{
				return decimal.Zero;
			}
			else
			{
				return Convert.ToDecimal(ret);
			}
		}

		public override decimal Countqueuerecordhis_baksByT2(DateTime input_T2)
		{
			var cmd = new MySqlCommand("SELECT COUNT(*) FROM `queuerecordhis_bak` WHERE `T2`=@T2".Replace("@", "?"), conn, trans);
			var p = new MySqlParameter("T2", input_T2);
			p.MySqlDbType = MySqlDbType.DateTime;
			cmd.Parameters.Add(p);
			var ret = cmd.ExecuteScalar();
			if (ret == null || Convert.IsDBNull(ret))
			{
				return decimal.Zero;
			}
			else
			{
				return Convert.ToDecimal(ret);
			}
		}

		public override decimal Countqueuerecordhis_baksByT3(DateTime input_T3)
		{
			var cmd = new MySqlCommand("SELECT COUNT(*) FROM `queuerecordhis_bak` WHERE `T3`=@T3".Replace("@", "?"), conn, trans);
			var p = new MySqlParameter("T3", input_T3);
			p.MySqlDbType = MySqlDbType.DateTime;
			cmd.Parameters.Add(p);
			var ret = cmd.ExecuteScalar();
			if (ret == null || Convert.IsDBNull(ret))
			{
				return decimal.Zero;
			}
			else
			{
				return Convert.ToDecimal(ret);
			}
		}

		/// <summary>
		/// OpenId is the last count; like the others, it needs conn open at call time because
		/// ExecuteScalar runs immediately.
		/// </summary>
		public override decimal Countqueuerecordhis_baksByOpenId(string input_OpenId)
		{
			var cmd = new MySqlCommand("SELECT COUNT(*) FROM `queuerecordhis_bak` WHERE `OpenId`=@OpenId".Replace("@", "?"), conn, trans);
			var p = new MySqlParameter("OpenId", input_OpenId);
			p.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(p);
			var ret = cmd.ExecuteScalar();
			if (ret == null || Convert.IsDBNull(ret))
			{
				return decimal.Zero;
			}
			else
			{
				return Convert.ToDecimal(ret);
			}
		}

		/// <summary>
		/// Removes every row of the table and returns how many were removed; for example, it
		/// returns 120 for a table that held 120 rows, and 0 for an empty table.
		/// </summary>
		public override int Deletequeuerecordhis_baks()
		{
			// The statement has no placeholder, so Replace leaves it unchanged and no parameter is
			// added.
			var cmd = new MySqlCommand("DELETE FROM `queuerecordhis_bak`".Replace("@", "?"), conn, trans);
			// It runs under the same trans as the count methods, so a count and a delete made
			// through one proxy share that transaction.
			return cmd.ExecuteNonQuery();
		}

		/// <summary>
		/// Deletes only rows whose Queue equals the input and returns how many there were; a value
		/// that matches no row deletes nothing and returns 0.
		/// </summary>
		public override int Deletequeuerecordhis_baksByQueue(string input_Queue)
		{
			var cmd = new MySqlCommand("DELETE FROM `queuerecordhis_bak` WHERE `Queue`=@Queue".Replace("@", "?"), conn, trans);
			var p = new MySqlParameter("Queue", input_Queue);
			p.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(p);
			// Unlike the count methods, the result comes straight from ExecuteNonQuery as an int,
			// with no null handling.
			return cmd.ExecuteNonQuery();
		}

		/// <summary>
		/// The WinID, WinName, UserID, UserName, TypeID and TypeName deletes repeat the Queue
		/// pattern, each with a String parameter named after its column.
		/// </summary>
		public override int Deletequeuerecordhis_baksByWinID(string input_WinID)
		{
			var cmd = new MySqlCommand("DELETE FROM `queuerecordhis_bak` WHERE `WinID`=@WinID".Replace("@", "?"), conn, trans);
			var p = new MySqlParameter("WinID", input_WinID);
			p.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(p);
			return cmd.ExecuteNonQuery();
		}

		public override int Deletequeuerecordhis_baksByWinName(string input_WinName)
		{
			var cmd = new MySqlCommand("DELETE FROM `queuerecordhis_bak` WHERE `WinName`=@WinName".Replace("@", "?"), conn, trans);
			var p = new MySqlParameter("WinName", input_WinName);
			p.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(p);
			return cmd.ExecuteNonQuery();
		}

		public override int Deletequeuerecordhis_baksByUserID(string input_UserID)
		{
			var cmd = new MySqlCommand("DELETE FROM `queuerecordhis_bak` WHERE `UserID`=@UserID".Replace("@", "?"), conn, trans);
			var p = new MySqlParameter("UserID", input_UserID);
			p.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(p);
			return cmd.ExecuteNonQuery();
		}

		public override int Deletequeuerecordhis_baksByUserName(string input_UserName)
		{
			var cmd = new MySqlCommand("DELETE FROM `queuerecordhis_bak` WHERE `UserName`=@UserName".Replace("@", "?"), conn, trans);
			var p = new MySqlParameter("UserName", input_UserName);
			p.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(p);
			return cmd.ExecuteNonQuery();
		}

		public override int Deletequeuerecordhis_baksByTypeID(string input_TypeID)
		{
			var cmd = new MySqlCommand("DELETE FROM `queuerecordhis_bak` WHERE `TypeID`=@TypeID".Replace("@", "?"), conn, trans);
			var p = new MySqlParameter("TypeID", input_TypeID);
			p.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(p);
			return cmd.ExecuteNonQuery();
		}

		public override int Deletequeuerecordhis_baksByTypeName(string input_TypeName)
		{
			var cmd = new MySqlCommand("DELETE FROM `queuerecordhis_bak` WHERE `TypeName`=@TypeName".Replace("@", "?"), conn, trans);
			var p = new MySqlParameter("TypeName", input_TypeName);
			p.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(p);
			return cmd.ExecuteNonQuery();
		}

		/// <summary>
		/// The CreateTime delete is an exact DateTime match, so a row stamped one second away from
		/// the input survives.
		/// </summary>
		public override int Deletequeuerecordhis_baksByCreateTime(DateTime input_CreateTime)
		{
			var cmd = new MySqlCommand("DELETE FROM `queuerecordhis_bak` WHERE `CreateTime`=@CreateTime".Replace("@", "?"), conn, trans);
			var p = new MySqlParameter("CreateTime", input_CreateTime);
			p.MySqlDbType = MySqlDbType.DateTime;
			cmd.Parameters.Add(p);
			return cmd.ExecuteNonQuery();
		}

		/// <summary>
		/// StartTime, and EndTime after it, follow the same exact-match rule.
		/// </summary>
		public override int Deletequeuerecordhis_baksByStartTime(DateTime input_StartTime)
		{
			var cmd = new MySqlCommand("DELETE FROM `queuerecordhis_bak` WHERE `StartTime`=@StartTime".Replace("@", "?"), conn, trans);
			var p = new MySqlParameter("StartTime", input_StartTime);
			p.MySqlDbType = MySqlDbType.DateTime;
			cmd.Parameters.Add(p);
			return cmd.ExecuteNonQuery();
		}

		public override int Deletequeuerecordhis_baksByEndTime(DateTime input_EndTime)
		{
			var cmd = new MySqlCommand("DELETE FROM `queuerecordhis_bak` WHERE `EndTime`=@EndTime".Replace("@", "?"), conn, trans);
			var p = new MySqlParameter("EndTime", input_EndTime);
			p.MySqlDbType = MySqlDbType.DateTime;
			cmd.Parameters.Add(p);
			return cmd.ExecuteNonQuery();
		}

		/// <summary>
		/// WaitTime is bound as Int32; for example, 30 deletes only rows whose WaitTime is exactly
		/// 30, not those above or below it.
		/// </summary>
		public override int Deletequeuerecordhis_baksByWaitTime(int input_WaitTime)
		{
			var cmd = new MySqlCommand("DELETE FROM `queuerecordhis_bak` WHERE `WaitTime`=@WaitTime".Replace("@", "?"), conn, trans);
			var p = new MySqlParameter("WaitTime", input_WaitTime);
			p.MySqlDbType = MySqlDbType.Int32;
			cmd.Parameters.Add(p);
			return cmd.ExecuteNonQuery();
		}

		/// <summary>
		/// ProcessTime uses the same Int32 equality as WaitTime.
		/// </summary>
		public override int Deletequeuerecordhis_baksByProcessTime(int input_ProcessTime)
		{
			var cmd = new MySqlCommand("DELETE FROM `queuerecordhis_bak` WHERE `ProcessTime`=@ProcessTime".Replace("@", "?"), conn, trans);
			var p = new MySqlParameter("ProcessTime", input_ProcessTime);
			p.MySqlDbType = MySqlDbType.Int32;
			cmd.Parameters.Add(p);
			return cmd.ExecuteNonQuery();
		}

		/// <summary>
		/// The CustomID, CustomIDCard, CustomName and CustomPhone deletes compare whole string
		/// values, so rows where the column is NULL are never removed by them.
		/// </summary>
		public override int Deletequeuerecordhis_baksByCustomID(string input_CustomID)
		{
			var cmd = new MySqlCommand("DELETE FROM `queuerecordhis_bak` WHERE `CustomID`=@CustomID".Replace("@", "?"), conn, trans);
			var p = new MySqlParameter("CustomID", input_CustomID);
			p.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(p);
			return cmd.ExecuteNonQuery();
		}

		public override int Deletequeuerecordhis_baksByCustomIDCard(string input_CustomIDCard)
		{
			var cmd = new MySqlCommand("DELETE FROM `queuerecordhis_bak` WHERE `CustomIDCard`=@CustomIDCard".Replace("@", "?"), conn, trans);
			var p = new MySqlParameter("CustomIDCard", input_CustomIDCard);
			p.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(p);
			return cmd.ExecuteNonQuery();
		}

		public override int Deletequeuerecordhis_baksByCustomName(string input_CustomName)
		{
			var cmd = new MySqlCommand("DELETE FROM `queuerecordhis_bak` WHERE `CustomName`=@CustomName".Replace("@", "?"), conn, trans);
			var p = new MySqlParameter("CustomName", input_CustomName);
			p.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(p);
			return cmd.ExecuteNonQuery();
		}

		public override int Deletequeuerecordhis_baksByCustomPhone(string input_CustomPhone)
		{
			var cmd = new MySqlCommand("DELETE FROM `queuerecordhis_bak` WHERE `CustomPhone`=@CustomPhone".Replace("@", "?"), conn, trans);
			var p = new MySqlParameter("CustomPhone", input_CustomPhone);
			p.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(p);
			return cmd.ExecuteNonQuery();
		}

		/// <summary>
		/// IsProcessed is sent as a BIT; an input of 1 deletes rows with the bit set, and 0 deletes
		/// those with it clear.
		/// </summary>
		public override int Deletequeuerecordhis_baksByIsProcessed(byte input_IsProcessed)
		{
			var cmd = new MySqlCommand("DELETE FROM `queuerecordhis_bak` WHERE `IsProcessed`=@IsProcessed".Replace("@", "?"), conn, trans);
			var p = new MySqlParameter("IsProcessed", input_IsProcessed);
			p.MySqlDbType = MySqlDbType.Bit;
			cmd.Parameters.Add(p);
			return cmd.ExecuteNonQuery();
		}

		/// <summary>
		/// IsAdd follows the same BIT rule as IsProcessed.
		/// </summary>
		public override int Deletequeuerecordhis_baksByIsAdd(byte input_IsAdd)
		{
			var cmd = new MySqlCommand("DELETE FROM `queuerecordhis_bak` WHERE `IsAdd`=@IsAdd".Replace("@", "?"), conn, trans);
			var p = new MySqlParameter("IsAdd", input_IsAdd);
			p.MySqlDbType = MySqlDbType.Bit;
			cmd.Parameters.Add(p);
			return cmd.ExecuteNonQuery();
		}

		/// <summary>
		/// Pairs with the IsCall count above: a count taken first with the same byte and
		/// transaction gives the number this delete reports, as long as no other writer changes
		/// those rows in between.
		/// </summary>
		public override int Deletequeuerecordhis_baksByIsCall(byte input_IsCall)
		{
			var cmd = new MySqlCommand("DELETE FROM `queuerecordhis_bak` WHERE `IsCall`=@IsCall".Replace("@", "?"), conn, trans);
			var p = new MySqlParameter("IsCall", input_IsCall);
			p.MySqlDbType = MySqlDbType.Bit;
			cmd.Parameters.Add(p);
			return cmd.ExecuteNonQuery();
		}

    }
}
