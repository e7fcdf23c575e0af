using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using MySql.Data;
using MySql.Data.MySqlClient;
using System.Collections;
using System.Data.OleDb;
using System.Data.Odbc;

namespace Queue.Helper
{
	public partial class MySqlObjectProxy : ObjectProxy
	{ 
		/// <summary>
		/// 按 Remark 取得所有符合条件的 <see cref="queueservertype"/> 对象的总数
		/// </summary>
		/// <param name="input_Remark">备注</param>
		/// <returns>返回统计后的数量 , decimal</returns>		
		public override decimal CountqueueservertypesByRemark(String input_Remark)
		{
			// The query is written with @ placeholders, but the command gets sql.Replace("@",
			// "?"), so MySQL sees ?Remark. Every @ in the text is replaced, so a literal @ added
			// to this SQL would be changed too.
			string sql = "SELECT COUNT(*) FROM `queueservertype` WHERE `Remark`=@Remark";
			
						// 创建一个 Command
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
			
			// 创建 SqlParameter 
			MySqlParameter paramRemark = new MySqlParameter("Remark", input_Remark);
			// The parameter is named "Remark" with no prefix. The name must stay equal to the
			// placeholder text after the @, or the value is not bound.
			paramRemark.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(paramRemark);
			
			// 返回 结果
			object obj = cmd.ExecuteScalar();
			// COUNT(*) always yields one row, but the null and DBNull check keeps the method
			// returning 0 instead of throwing if the scalar ever comes back empty.
			if (obj == null || Convert.IsDBNull(obj))
			    return 0;
			// COUNT(*) arrives as an integer and is widened to decimal to fit the override's
			// return type, for example 3 becomes 3m.
			return Convert.ToDecimal(obj);
		}
		/// <summary>
		/// 按 PrintConfigId 取得所有符合条件的 <see cref="queueservertype"/> 对象的总数
		/// </summary>
		/// <param name="input_PrintConfigId">打印配置id</param>
		/// <returns>返回统计后的数量 , decimal</returns>		
		public override decimal CountqueueservertypesByPrintConfigId(String input_PrintConfigId)
		{
			// Plain equality means a row whose `PrintConfigId` is NULL is never counted, because =
			// against NULL is never true in SQL.
			string sql = "SELECT COUNT(*) FROM `queueservertype` WHERE `PrintConfigId`=@PrintConfigId";
			
						// 创建一个 Command
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
			
			// 创建 SqlParameter 
			MySqlParameter paramPrintConfigId = new MySqlParameter("PrintConfigId", input_PrintConfigId);
			// The value is bound as a string, so the match follows the column's string comparison
			// rules, not numeric ones.
			paramPrintConfigId.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(paramPrintConfigId);
			
			// 返回 结果
			object obj = cmd.ExecuteScalar();
			// Same empty-result guard as the other counts: no scalar means 0.
			if (obj == null || Convert.IsDBNull(obj))
			    return 0;
			return Convert.ToDecimal(obj);
		}
		/// <summary>
		/// 按 C1 取得所有符合条件的 <see cref="queueservertype"/> 对象的总数
		/// </summary>
		/// <param name="input_C1">自定义字段C1</param>
		/// <returns>返回统计后的数量 , decimal</returns>		
		public override decimal CountqueueservertypesByC1(String input_C1)
		{
			// Counts rows whose `C1` equals the given text exactly under the column's collation.
			// NULL cells never match.
			string sql = "SELECT COUNT(*) FROM `queueservertype` WHERE `C1`=@C1";
			
						// 创建一个 Command
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
			
			// 创建 SqlParameter 
			MySqlParameter paramC1 = new MySqlParameter("C1", input_C1);
			paramC1.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(paramC1);
			
			// 返回 结果
			object obj = cmd.ExecuteScalar();
			if (obj == null || Convert.IsDBNull(obj))
			    return 0;
			return Convert.ToDecimal(obj);
		}
		/// <summary>
		/// 按 C2 取得所有符合条件的 <see cref="queueservertype"/> 对象的总数
		/// </summary>
		/// <param name="input_C2">自定义字段C2</param>
		/// <returns>返回统计后的数量 , decimal</returns>		
		public override decimal CountqueueservertypesByC2(String input_C2)
		{
			// Same shape as the C1 count, applied to `C2`.
			string sql = "SELECT COUNT(*) FROM `queueservertype` WHERE `C2`=@C2";
			
						// 创建一个 Command
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
			
			// 创建 SqlParameter 
			MySqlParameter paramC2 = new MySqlParameter("C2", input_C2);
			paramC2.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(paramC2);
			
			// 返回 结果
			object obj = cmd.ExecuteScalar();
			if (obj == null || Convert.IsDBNull(obj))
			    return 0;
			return Convert.ToDecimal(obj);
		}
		/// <summary>
		/// 按 C3 取得所有符合条件的 <see cref="queueservertype"/> 对象的总数
		/// </summary>
		/// <param name="input_C3">自定义字段C3</param>
		/// <returns>返回统计后的数量 , decimal</returns>		
		public override decimal CountqueueservertypesByC3(String input_C3)
		{
			// Same shape as the C1 count, applied to `C3`.
			string sql = "SELECT COUNT(*) FROM `queueservertype` WHERE `C3`=@C3";
			
						// 创建一个 Command
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
			
			// 创建 SqlParameter 
			MySqlParameter paramC3 = new MySqlParameter("C3", input_C3);
			paramC3.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(paramC3);
			
			// 返回 结果
			object obj = cmd.ExecuteScalar();
			if (obj == null || Convert.IsDBNull(obj))
			    return 0;
			return Convert.ToDecimal(obj);
		}
		/// <summary>
		/// 按 N1 取得所有符合条件的 <see cref="queueservertype"/> 对象的总数
		/// </summary>
		/// <param name="input_N1">自定义数值字段N1</param>
		/// <returns>返回统计后的数量 , decimal</returns>		
		public override decimal CountqueueservertypesByN1(Decimal input_N1)
		{
			// Decimal equality is exact. A stored 1.50 matches 1.5m, but 1.499 does not.
			string sql = "SELECT COUNT(*) FROM `queueservertype` WHERE `N1`=@N1";
			
						// 创建一个 Command
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
			
			// 创建 SqlParameter 
			MySqlParameter paramN1 = new MySqlParameter("N1", input_N1);
			// Binding as Decimal keeps the comparison numeric rather than textual.
			paramN1.MySqlDbType = MySqlDbType.Decimal;
			cmd.Parameters.Add(paramN1);
			
			// 返回 结果
			object obj = cmd.ExecuteScalar();
			if (obj == null || Convert.IsDBNull(obj))
			    return 0;
			return Convert.ToDecimal(obj);
		}
		/// <summary>
		/// 按 N2 取得所有符合条件的 <see cref="queueservertype"/> 对象的总数
		/// </summary>
		/// <param name="input_N2">自定义数值字段N2</param>
		/// <returns>返回统计后的数量 , decimal</returns>		
		public override decimal CountqueueservertypesByN2(Decimal input_N2)
		{
			// Same exact-decimal match as N1, applied to `N2`.
			string sql = "SELECT COUNT(*) FROM `queueservertype` WHERE `N2`=@N2";
			
						// 创建一个 Command
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
			
			// 创建 SqlParameter 
			MySqlParameter paramN2 = new MySqlParameter("N2", input_N2);
			paramN2.MySqlDbType = MySqlDbType.Decimal;
			cmd.Parameters.Add(paramN2);
			
			// 返回 结果
			object obj = cmd.ExecuteScalar();
			if (obj == null || Convert.IsDBNull(obj))
			    return 0;
			return Convert.ToDecimal(obj);
		}
		/// <summary>
		/// 按 N3 取得所有符合条件的 <see cref="queueservertype"/> 对象的总数
		/// </summary>
		/// <param name="input_N3">自定义数值字段N3</param>
		/// <returns>返回统计后的数量 , decimal</returns>		
		public override decimal CountqueueservertypesByN3(Decimal input_N3)
		{
			// Same exact-decimal match as N1, applied to `N3`.
			string sql = "SELECT COUNT(*) FROM `queueservertype` WHERE `N3`=@N3";
			
						// 创建一个 Command
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
			
			// 创建 SqlParameter 
			MySqlParameter paramN3 = new MySqlParameter("N3", input_N3);
			paramN3.MySqlDbType = MySqlDbType.Decimal;
			cmd.Parameters.Add(paramN3);
			
			// 返回 结果
			object obj = cmd.ExecuteScalar();
			if (obj == null || Convert.IsDBNull(obj))
			    return 0;
			return Convert.ToDecimal(obj);
		}
		/// <summary>
		/// 按 T1 取得所有符合条件的 <see cref="queueservertype"/> 对象的总数
		/// </summary>
		/// <param name="input_T1">自定义时间T1</param>
		/// <returns>返回统计后的数量 , decimal</returns>		
		public override decimal CountqueueservertypesByT1(DateTime input_T1)
		{
			// DateTime equality matches only rows stored with the same date and time down to the
			// column's precision. A value that differs only by seconds is not counted.
			string sql = "SELECT COUNT(*) FROM `queueservertype` WHERE `T1`=@T1";
			
						// 创建一个 Command
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
			
			// 创建 SqlParameter 
			MySqlParameter paramT1 = new MySqlParameter("T1", input_T1);
			// Bound as DateTime so the driver sends a date value, not the culture-formatted text
			// of input_T1.
			paramT1.MySqlDbType = MySqlDbType.DateTime;
			cmd.Parameters.Add(paramT1);
			
			// 返回 结果
			object obj = cmd.ExecuteScalar();
			if (obj == null || Convert.IsDBNull(obj))
			    return 0;
			return Convert.ToDecimal(obj);
		}
		/// <summary>
		/// 按 T2 取得所有符合条件的 <see cref="queueservertype"/> 对象的总数
		/// </summary>
		/// <param name="input_T2">自定义时间T2</param>
		/// <returns>返回统计后的数量 , decimal</returns>		
		public override decimal CountqueueservertypesByT2(DateTime input_T2)
		{
			// Same exact-time match as T1, applied to `T2`.
			string sql = "SELECT COUNT(*) FROM `queueservertype` WHERE `T2`=@T2";
			
						// 创建一个 Command
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
			
			// 创建 SqlParameter 
			MySqlParameter paramT2 = new MySqlParameter("T2", input_T2);
			paramT2.MySqlDbType = MySqlDbType.DateTime;
			cmd.Parameters.Add(paramT2);
			
			// 返回 结果
			object obj = cmd.ExecuteScalar();
			if (obj == null || Convert.IsDBNull(obj))
			    return 0;
			return Convert.ToDecimal(obj);
		}
		/// <summary>
		/// 按 T3 取得所有符合条件的 <see cref="queueservertype"/> 对象的总数
		/// </summary>
		/// <param name="input_T3">自定义时间T3</param>
		/// <returns>返回统计后的数量 , decimal</returns>		
		public override decimal CountqueueservertypesByT3(DateTime input_T3)
		{
			// Same exact-time match as T1, applied to `T3`.
			string sql = "SELECT COUNT(*) FROM `queueservertype` WHERE `T3`=@T3";
			
						// 创建一个 Command
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
			
			// 创建 SqlParameter 
			MySqlParameter paramT3 = new MySqlParameter("T3", input_T3);
			paramT3.MySqlDbType = MySqlDbType.DateTime;
			cmd.Parameters.Add(paramT3);
			
			// 返回 结果
			object obj = cmd.ExecuteScalar();
			if (obj == null || Convert.IsDBNull(obj))
			    return 0;
			return Convert.ToDecimal(obj);
		}
		// FUN+SINGLE+ACC
		/// <summary>
		/// 删除 <see cref="queueservertype"/> 对象 , 按条件 ？
		/// </summary>
		/// <returns>返回 表中被影响的行数 , int</returns>
		/// <remarks>
		///	   <para>按条件 ？</para>
		/// </remarks>
		public override int Deletequeueservertypes()
		{
		    // No WHERE clause, so this removes every row in `queueservertype`; the return value is
		    // how many rows that was, and 0 for an empty table.
		    string sql = @"DELETE FROM `queueservertype`";
			
						// 创建一个 Command
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
			
			// 执行 ExecteNonquery 
			return cmd.ExecuteNonQuery();
		}
		/// <summary>
		/// 按 GroupID 删除 <see cref="queueservertype"/> 对象
		/// </summary>
		/// <param name="input_GroupID">组ID</param>
		/// <returns>返回 表中被影响的行数 , int</returns>
		/// <remarks>
		///	   <para>'按 GroupID 删除 <see cref="queueservertype"/> 对象</para>
		/// </remarks>
		public override int DeletequeueservertypesByGroupID(String input_GroupID)
		{
			// Deletes every row whose `GroupID` equals the argument and returns how many were
			// removed, 0 if none matched. Like the other deletes, it runs on the shared conn and
			// trans, so it belongs to whatever transaction the caller holds.
			string sql = @"DELETE FROM `queueservertype` WHERE `GroupID`=@GroupID";
			
						// 创建一个 Command
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
			
					// 创建 SqlParameter 
			MySqlParameter paramGroupID = new MySqlParameter("GroupID", input_GroupID);
			// GroupID is compared as a string, so "01" and "1" are different keys here.
			paramGroupID.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(paramGroupID);
			// 执行 ExecteNonquery 
			return cmd.ExecuteNonQuery();
		}
		/// <summary>
		/// 按 GroupName 删除 <see cref="queueservertype"/> 对象
		/// </summary>
		/// <param name="input_GroupName">组名</param>
		/// <returns>返回 表中被影响的行数 , int</returns>
		/// <remarks>
		///	   <para>'按 GroupName 删除 <see cref="queueservertype"/> 对象</para>
		/// </remarks>
		public override int DeletequeueservertypesByGroupName(String input_GroupName)
		{
			// Deletes all rows whose `GroupName` equals the argument. Duplicate names are all
			// removed, not just the first.
			string sql = @"DELETE FROM `queueservertype` WHERE `GroupName`=@GroupName";
			
						// 创建一个 Command
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
			
					// 创建 SqlParameter 
			MySqlParameter paramGroupName = new MySqlParameter("GroupName", input_GroupName);
			paramGroupName.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(paramGroupName);
			// 执行 ExecteNonquery 
			return cmd.ExecuteNonQuery();
		}
		/// <summary>
		/// 按 CallPrev 删除 <see cref="queueservertype"/> 对象
		/// </summary>
		/// <remarks>
		///	   <para>'按 CallPrev 删除 <see cref="queueservertype"/> 对象</para>
		/// </remarks>
		public override int DeletequeueservertypesByCallPrev(String input_CallPrev)
		{
			// Same ?-placeholder conversion applies; `CallPrev` rows holding NULL are never
			// deleted by this call.
			string sql = @"DELETE FROM `queueservertype` WHERE `CallPrev`=@CallPrev";
			
						// 创建一个 Command
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
			
					// 创建 SqlParameter 
			MySqlParameter paramCallPrev = new MySqlParameter("CallPrev", input_CallPrev);
			paramCallPrev.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(paramCallPrev);
			// 执行 ExecteNonquery 
			return cmd.ExecuteNonQuery();
		}
		/// <summary>
		/// 按 CallNumS 删除 <see cref="queueservertype"/> 对象
		/// </summary>
		/// <remarks>
		///	   <para>'按 CallNumS 删除 <see cref="queueservertype"/> 对象</para>
		/// </remarks>
		public override int DeletequeueservertypesByCallNumS(String input_CallNumS)
		{
			// `CallNumS` is matched as text, so the comparison is by string equality, not by
			// numeric value.
			string sql = @"DELETE FROM `queueservertype` WHERE `CallNumS`=@CallNumS";
			
						// 创建一个 Command
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
			
					// 创建 SqlParameter 
			MySqlParameter paramCallNumS = new MySqlParameter("CallNumS", input_CallNumS);
			paramCallNumS.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(paramCallNumS);
			// 执行 ExecteNonquery 
			return cmd.ExecuteNonQuery();
		}
		/// <summary>
		/// 按 CallNumE 删除 <see cref="queueservertype"/> 对象
		/// </summary>
		/// <remarks>
		///	   <para>'按 CallNumE 删除 <see cref="queueservertype"/> 对象</para>
		/// </remarks>
		public override int DeletequeueservertypesByCallNumE(String input_CallNumE)
		{
			// Same text matching as CallNumS, applied to `CallNumE`.
			string sql = @"DELETE FROM `queueservertype` WHERE `CallNumE`=@CallNumE";
			
						// 创建一个 Command
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
			
					// 创建 SqlParameter 
			MySqlParameter paramCallNumE = new MySqlParameter("CallNumE", input_CallNumE);
			paramCallNumE.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(paramCallNumE);
			// 执行 ExecteNonquery 
			return cmd.ExecuteNonQuery();
		}
		/// <summary>
		/// 按 YYType 删除 <see cref="queueservertype"/> 对象
		/// </summary>
		/// <remarks>
		///	   <para>'按 YYType 删除 <see cref="queueservertype"/> 对象</para>
		/// </remarks>
		public override int DeletequeueservertypesByYYType(String input_YYType)
		{
			// Removes all rows whose `YYType` equals the argument.
			string sql = @"DELETE FROM `queueservertype` WHERE `YYType`=@YYType";
			
						// 创建一个 Command
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
			
					// 创建 SqlParameter 
			MySqlParameter paramYYType = new MySqlParameter("YYType", input_YYType);
			paramYYType.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(paramYYType);
			// 执行 ExecteNonquery 
			return cmd.ExecuteNonQuery();
		}
		/// <summary>
		/// 按 YYPrev 删除 <see cref="queueservertype"/> 对象
		/// </summary>
		/// <remarks>
		///	   <para>'按 YYPrev 删除 <see cref="queueservertype"/> 对象</para>
		/// </remarks>
		public override int DeletequeueservertypesByYYPrev(String input_YYPrev)
		{
			// Same text matching as the other string deletes, applied to `YYPrev`.
			string sql = @"DELETE FROM `queueservertype` WHERE `YYPrev`=@YYPrev";
			
						// 创建一个 Command
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
			
					// 创建 SqlParameter 
			MySqlParameter paramYYPrev = new MySqlParameter("YYPrev", input_YYPrev);
			paramYYPrev.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(paramYYPrev);
			// 执行 ExecteNonquery 
			return cmd.ExecuteNonQuery();
		}
		/// <summary>
		/// 按 YYNumS 删除 <see cref="queueservertype"/> 对象
		/// </summary>
		/// <remarks>
		///	   <para>'按 YYNumS 删除 <see cref="queueservertype"/> 对象</para>
		/// </remarks>
		public override int DeletequeueservertypesByYYNumS(String input_YYNumS)
		{
			// `YYNumS` is compared as text, like CallNumS.
			string sql = @"DELETE FROM `queueservertype` WHERE `YYNumS`=@YYNumS";
			
						// 创建一个 Command
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
			
					// 创建 SqlParameter 
			MySqlParameter paramYYNumS = new MySqlParameter("YYNumS", input_YYNumS);
			paramYYNumS.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(paramYYNumS);
			// 执行 ExecteNonquery 
			return cmd.ExecuteNonQuery();
		}
		/// <summary>
		/// 按 YYNumE 删除 <see cref="queueservertype"/> 对象
		/// </summary>
		/// <remarks>
		///	   <para>'按 YYNumE 删除 <see cref="queueservertype"/> 对象</para>
		/// </remarks>
		public override int DeletequeueservertypesByYYNumE(String input_YYNumE)
		{
			// `YYNumE` is compared as text, like CallNumE.
			string sql = @"DELETE FROM `queueservertype` WHERE `YYNumE`=@YYNumE";
			
						// 创建一个 Command
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
			
					// 创建 SqlParameter 
			MySqlParameter paramYYNumE = new MySqlParameter("YYNumE", input_YYNumE);
			paramYYNumE.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(paramYYNumE);
			// 执行 ExecteNonquery 
			return cmd.ExecuteNonQuery();
		}
		/// <summary>
		/// 按 PlayerID 删除 <see cref="queueservertype"/> 对象
		/// </summary>
		/// <param name="input_PlayerID">播音组ID</param>
		/// <returns>返回 表中被影响的行数 , int</returns>
		/// <remarks>
		///	   <para>'按 PlayerID 删除 <see cref="queueservertype"/> 对象</para>
		/// </remarks>
		public override int DeletequeueservertypesByPlayerID(String input_PlayerID)
		{
			// Removes every service type tied to the given `PlayerID`. The match is on exact
			// string equality.
			string sql = @"DELETE FROM `queueservertype` WHERE `PlayerID`=@PlayerID";
			
						// 创建一个 Command
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
			
					// 创建 SqlParameter 
			MySqlParameter paramPlayerID = new MySqlParameter("PlayerID", input_PlayerID);
			paramPlayerID.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(paramPlayerID);
			// 执行 ExecteNonquery 
			return cmd.ExecuteNonQuery();
		}
		/// <summary>
		/// 按 ProcessTimeout 删除 <see cref="queueservertype"/> 对象
		/// </summary>
		/// <param name="input_ProcessTimeout">服务的超时时间(单位：分钟)，如果不填或者填0则表示没有超时时间限制，如果要使用这个功能，该值需要小于{0}</param>
		/// <returns>返回 表中被影响的行数 , int</returns>
		/// <remarks>
		///	   <para>'按 ProcessTimeout 删除 <see cref="queueservertype"/> 对象</para>
		/// </remarks>
		public override int DeletequeueservertypesByProcessTimeout(Int32 input_ProcessTimeout)
		{
			// Matches the stored timeout exactly. Passing 0 removes every row whose timeout is 0,
			// which the parameter note describes as having no time limit.
			string sql = @"DELETE FROM `queueservertype` WHERE `ProcessTimeout`=@ProcessTimeout";
			
						// 创建一个 Command
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
			
					// 创建 SqlParameter 
			MySqlParameter paramProcessTimeout = new MySqlParameter("ProcessTimeout", input_ProcessTimeout);
			// Bound as Int32 to match the int argument, so the comparison is numeric.
			paramProcessTimeout.MySqlDbType = MySqlDbType.Int32;
			cmd.Parameters.Add(paramProcessTimeout);
			// 执行 ExecteNonquery 
			return cmd.ExecuteNonQuery();
		}
		/// <summary>
		/// 按 NextTypeID 删除 <see cref="queueservertype"/> 对象
		/// </summary>
		/// <param name="input_NextTypeID">下一个类型ID, 如果该值不等于0那么就会直接进入下一个类型办理业务</param>
		/// <returns>返回 表中被影响的行数 , int</returns>
		/// <remarks>
		///	   <para>'按 NextTypeID 删除 <see cref="queueservertype"/> 对象</para>
		/// </remarks>
		public override int DeletequeueservertypesByNextTypeID(String input_NextTypeID)
		{
			// NextTypeID is passed as a string. Rows storing 0 match only if the argument text
			// compares equal to that stored value.
			string sql = @"DELETE FROM `queueservertype` WHERE `NextTypeID`=@NextTypeID";
			
						// 创建一个 Command
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
			
					// 创建 SqlParameter 
			MySqlParameter paramNextTypeID = new MySqlParameter("NextTypeID", input_NextTypeID);
			paramNextTypeID.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(paramNextTypeID);
			// 执行 ExecteNonquery 
			return cmd.ExecuteNonQuery();
		}
		/// <summary>
		/// 按 TypeLevel 删除 <see cref="queueservertype"/> 对象
		/// </summary>
		/// <param name="input_TypeLevel">优先级 0表示一般级别，数值越大越先办理</param>
		/// <returns>返回 表中被影响的行数 , int</returns>
		/// <remarks>
		///	   <para>'按 TypeLevel 删除 <see cref="queueservertype"/> 对象</para>
		/// </remarks>
		public override int DeletequeueservertypesByTypeLevel(Int32 input_TypeLevel)
		{
			// Passing 0 deletes every row at the ordinary priority level, per the parameter note.
			string sql = @"DELETE FROM `queueservertype` WHERE `TypeLevel`=@TypeLevel";
			
						// 创建一个 Command
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
			
					// 创建 SqlParameter 
			MySqlParameter paramTypeLevel = new MySqlParameter("TypeLevel", input_TypeLevel);
			paramTypeLevel.MySqlDbType = MySqlDbType.Int32;
			cmd.Parameters.Add(paramTypeLevel);
			// 执行 ExecteNonquery 
			return cmd.ExecuteNonQuery();
		}
		/// <summary>
		/// 按 TakeTicketTime 删除 <see cref="queueservertype"/> 对象
		/// </summary>
		/// <param name="input_TakeTicketTime">取票的时间</param>
		/// <returns>返回 表中被影响的行数 , int</returns>
		/// <remarks>
		///	   <para>'按 TakeTicketTime 删除 <see cref="queueservertype"/> 对象</para>
		/// </remarks>
		public override int DeletequeueservertypesByTakeTicketTime(String input_TakeTicketTime)
		{
			// The ticket time is compared as a string, so only an identical stored text matches,
			// not an equivalent time written another way.
			string sql = @"DELETE FROM `queueservertype` WHERE `TakeTicketTime`=@TakeTicketTime";
			
						// 创建一个 Command
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
			
					// 创建 SqlParameter 
			MySqlParameter paramTakeTicketTime = new MySqlParameter("TakeTicketTime", input_TakeTicketTime);
			paramTakeTicketTime.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(paramTakeTicketTime);
			// 执行 ExecteNonquery 
			return cmd.ExecuteNonQuery();
		}
		/// <summary>
		/// 按 MonMorningCount 删除 <see cref="queueservertype"/> 对象
		/// </summary>
		/// <param name="input_MonMorningCount">一周开放情况  01表示周一上午开放</param>
		/// <returns>返回 表中被影响的行数 , int</returns>
		/// <remarks>
		///	   <para>'按 MonMorningCount 删除 <see cref="queueservertype"/> 对象</para>
		/// </remarks>
		public override int DeletequeueservertypesByMonMorningCount(Int32 input_MonMorningCount)
		{
			// The day/half-day flag columns are ints, and deletion matches the exact stored
			// number.
			string sql = @"DELETE FROM `queueservertype` WHERE `MonMorningCount`=@MonMorningCount";
			
						// 创建一个 Command
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
			
					// 创建 SqlParameter 
			MySqlParameter paramMonMorningCount = new MySqlParameter("MonMorningCount", input_MonMorningCount);
			paramMonMorningCount.MySqlDbType = MySqlDbType.Int32;
			cmd.Parameters.Add(paramMonMorningCount);
			// 执行 ExecteNonquery 
			return cmd.ExecuteNonQuery();
		}
		/// <summary>
		/// 按 MonAfternoonCount 删除 <see cref="queueservertype"/> 对象
		/// </summary>
		/// <param name="input_MonAfternoonCount">一周开放情况  01表示周一下午开放</param>
		/// <returns>返回 表中被影响的行数 , int</returns>
		/// <remarks>
		///	   <para>'按 MonAfternoonCount 删除 <see cref="queueservertype"/> 对象</para>
		/// </remarks>
		public override int DeletequeueservertypesByMonAfternoonCount(Int32 input_MonAfternoonCount)
		{
			// Same exact-int match as MonMorningCount, applied to `MonAfternoonCount`.
			string sql = @"DELETE FROM `queueservertype` WHERE `MonAfternoonCount`=@MonAfternoonCount";
			
						// 创建一个 Command
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
			
					// 创建 SqlParameter 
			MySqlParameter paramMonAfternoonCount = new MySqlParameter("MonAfternoonCount", input_MonAfternoonCount);
			paramMonAfternoonCount.MySqlDbType = MySqlDbType.Int32;
			cmd.Parameters.Add(paramMonAfternoonCount);
			// 执行 ExecteNonquery 
			return cmd.ExecuteNonQuery();
		}
		/// <summary>
		/// 按 TueMorningCount 删除 <see cref="queueservertype"/> 对象
		/// </summary>
		/// <param name="input_TueMorningCount">一周开放情况  02表示周二上午开放</param>
		/// <returns>返回 表中被影响的行数 , int</returns>
		/// <remarks>
		///	   <para>'按 TueMorningCount 删除 <see cref="queueservertype"/> 对象</para>
		/// </remarks>
		public override int DeletequeueservertypesByTueMorningCount(Int32 input_TueMorningCount)
		{
			// Same exact-int match, applied to `TueMorningCount`.
			string sql = @"DELETE FROM `queueservertype` WHERE `TueMorningCount`=@TueMorningCount";
			
						// 创建一个 Command
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
			
					// 创建 SqlParameter 
			MySqlParameter paramTueMorningCount = new MySqlParameter("TueMorningCount", input_TueMorningCount);
			paramTueMorningCount.MySqlDbType = MySqlDbType.Int32;
			cmd.Parameters.Add(paramTueMorningCount);
			// 执行 ExecteNonquery 
			return cmd.ExecuteNonQuery();
		}
		/// <summary>
		/// 按 TueAfternoonCount 删除 <see cref="queueservertype"/> 对象
		/// </summary>
		/// <param name="input_TueAfternoonCount">一周开放情况  02表示周二下午开放</param>
		/// <returns>返回 表中被影响的行数 , int</returns>
		/// <remarks>
		///	   <para>'按 TueAfternoonCount 删除 <see cref="queueservertype"/> 对象</para>
		/// </remarks>
		public override int DeletequeueservertypesByTueAfternoonCount(Int32 input_TueAfternoonCount)
		{
			// Same exact-int match, applied to `TueAfternoonCount`.
			string sql = @"DELETE FROM `queueservertype` WHERE `TueAfternoonCount`=@TueAfternoonCount";
			
						// 创建一个 Command
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
			
					// 创建 SqlParameter 
			MySqlParameter paramTueAfternoonCount = new MySqlParameter("TueAfternoonCount", input_TueAfternoonCount);
			paramTueAfternoonCount.MySqlDbType = MySqlDbType.Int32;
			cmd.Parameters.Add(paramTueAfternoonCount);
			// 执行 ExecteNonquery 
			return cmd.ExecuteNonQuery();
		}
		/// <summary>
		/// 按 WedMorningCount 删除 <see cref="queueservertype"/> 对象
		/// </summary>
		/// <param name="input_WedMorningCount">一周开放情况  03表示周三上午开放</param>
		/// <returns>返回 表中被影响的行数 , int</returns>
		/// <remarks>
		///	   <para>'按 WedMorningCount 删除 <see cref="queueservertype"/> 对象</para>
		/// </remarks>
		public override int DeletequeueservertypesByWedMorningCount(Int32 input_WedMorningCount)
		{
			// Same exact-int match, applied to `WedMorningCount`.
			string sql = @"DELETE FROM `queueservertype` WHERE `WedMorningCount`=@WedMorningCount";
			
						// 创建一个 Command
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
			
					// 创建 SqlParameter 
			MySqlParameter paramWedMorningCount = new MySqlParameter("WedMorningCount", input_WedMorningCount);
			paramWedMorningCount.MySqlDbType = MySqlDbType.Int32;
			cmd.Parameters.Add(paramWedMorningCount);
			// 执行 ExecteNonquery 
			return cmd.ExecuteNonQuery();
		}
		/// <summary>
		/// 按 WedAfternoonCount 删除 <see cref="queueservertype"/> 对象
		/// </summary>
		/// <param name="input_WedAfternoonCount">一周开放情况  03表示周三下午开放</param>
		/// <returns>返回 表中被影响的行数 , int</returns>
		/// <remarks>
		///	   <para>'按 WedAfternoonCount 删除 <see cref="queueservertype"/> 对象</para>
		/// </remarks>
		public override int DeletequeueservertypesByWedAfternoonCount(Int32 input_WedAfternoonCount)
		{
			// Same exact-int match, applied to `WedAfternoonCount`.
			string sql = @"DELETE FROM `queueservertype` WHERE `WedAfternoonCount`=@WedAfternoonCount";
			
						// 创建一个 Command
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
			
					// 创建 SqlParameter 
			MySqlParameter paramWedAfternoonCount = new MySqlParameter("WedAfternoonCount", input_WedAfternoonCount);
			paramWedAfternoonCount.MySqlDbType = MySqlDbType.Int32;
			cmd.Parameters.Add(paramWedAfternoonCount);
			// 执行 ExecteNonquery 
			return cmd.ExecuteNonQuery();
		}
		/// <summary>
		/// 按 ThuMorningCount 删除 <see cref="queueservertype"/> 对象
		/// </summary>
		/// <param name="input_ThuMorningCount">一周开放情况  04表示周四上午开放</param>
		/// <returns>返回 表中被影响的行数 , int</returns>
		/// <remarks>
		///	   <para>'按 ThuMorningCount 删除 <see cref="queueservertype"/> 对象</para>
		/// </remarks>
		public override int DeletequeueservertypesByThuMorningCount(Int32 input_ThuMorningCount)
		{
			// Same exact-int match, applied to `ThuMorningCount`.
			string sql = @"DELETE FROM `queueservertype` WHERE `ThuMorningCount`=@ThuMorningCount";
			
						// 创建一个 Command
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
			
					// 创建 SqlParameter 
			MySqlParameter paramThuMorningCount = new MySqlParameter("ThuMorningCount", input_ThuMorningCount);
			paramThuMorningCount.MySqlDbType = MySqlDbType.Int32;
			cmd.Parameters.Add(paramThuMorningCount);
			// 执行 ExecteNonquery 
			return cmd.ExecuteNonQuery();
		}
		/// <summary>
		/// 按 ThuAfternoonCount 删除 <see cref="queueservertype"/> 对象
		/// </summary>
		/// <param name="input_ThuAfternoonCount">一周开放情况  04表示周四下午开放</param>
		/// <returns>返回 表中被影响的行数 , int</returns>
		/// <remarks>
		///	   <para>'按 ThuAfternoonCount 删除 <see cref="queueservertype"/> 对象</para>
		/// </remarks>
		public override int DeletequeueservertypesByThuAfternoonCount(Int32 input_ThuAfternoonCount)
		{
			// Same exact-int match, applied to `ThuAfternoonCount`.
			string sql = @"DELETE FROM `queueservertype` WHERE `ThuAfternoonCount`=@ThuAfternoonCount";
			
						// 创建一个 Command
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
			
					// 创建 SqlParameter 
			MySqlParameter paramThuAfternoonCount = new MySqlParameter("ThuAfternoonCount", input_ThuAfternoonCount);
			paramThuAfternoonCount.MySqlDbType = MySqlDbType.Int32;
			cmd.Parameters.Add(paramThuAfternoonCount);
			// 执行 ExecteNonquery 
			return cmd.ExecuteNonQuery();
		}
		/// <summary>
		/// 按 FriMorningCount 删除 <see cref="queueservertype"/> 对象
		/// </summary>
		/// <param name="input_FriMorningCount">一周开放情况  05表示周五上午开放</param>
		/// <returns>返回 表中被影响的行数 , int</returns>
		/// <remarks>
		///	   <para>'按 FriMorningCount 删除 <see cref="queueservertype"/> 对象</para>
		/// </remarks>
		public override int DeletequeueservertypesByFriMorningCount(Int32 input_FriMorningCount)
		{
			// Same exact-int match, applied to `FriMorningCount`.
			string sql = @"DELETE FROM `queueservertype` WHERE `FriMorningCount`=@FriMorningCount";
			
						// 创建一个 Command
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
			
					// 创建 SqlParameter 
			MySqlParameter paramFriMorningCount = new MySqlParameter("FriMorningCount", input_FriMorningCount);
			paramFriMorningCount.MySqlDbType = MySqlDbType.Int32;
			cmd.Parameters.Add(paramFriMorningCount);
			// 执行 ExecteNonquery 
			return cmd.ExecuteNonQuery();
		}
		/// <summary>
		/// 按 FriAfternoonCount 删除 <see cref="queueservertype"/> 对象
		/// </summary>
		/// <param name="input_FriAfternoonCount">一周开放情况  05表示周五下午开放</param>
		/// <returns>返回 表中被影响的行数 , int</returns>
		/// <remarks>
		///	   <para>'按 FriAfternoonCount 删除 <see cref="queueservertype"/> 对象</para>
		/// </remarks>
		public override int DeletequeueservertypesByFriAfternoonCount(Int32 input_FriAfternoonCount)
		{
			// Same exact-int match, applied to `FriAfternoonCount`.
			string sql = @"DELETE FROM `queueservertype` WHERE `FriAfternoonCount`=@FriAfternoonCount";
			
						// 创建一个 Command
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
			
					// 创建 SqlParameter 
			MySqlParameter paramFriAfternoonCount = new MySqlParameter("FriAfternoonCount", input_FriAfternoonCount);
			paramFriAfternoonCount.MySqlDbType = MySqlDbType.Int32;
			cmd.Parameters.Add(paramFriAfternoonCount);
			// 执行 ExecteNonquery 
			return cmd.ExecuteNonQuery();
		}
		/// <summary>
		/// 按 SatMorningCount 删除 <see cref="queueservertype"/> 对象
		/// </summary>
		/// <param name="input_SatMorningCount">一周开放情况  06表示周六上午开放</param>
		/// <returns>返回 表中被影响的行数 , int</returns>
		/// <remarks>
		///	   <para>'按 SatMorningCount 删除 <see cref="queueservertype"/> 对象</para>
		/// </remarks>
		public override int DeletequeueservertypesBySatMorningCount(Int32 input_SatMorningCount)
		{
			// Same exact-int match, applied to `SatMorningCount`.
			string sql = @"DELETE FROM `queueservertype` WHERE `SatMorningCount`=@SatMorningCount";
			
						// 创建一个 Command
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
			
					// 创建 SqlParameter 
			MySqlParameter paramSatMorningCount = new MySqlParameter("SatMorningCount", input_SatMorningCount);
			paramSatMorningCount.MySqlDbType = MySqlDbType.Int32;
			cmd.Parameters.Add(paramSatMorningCount);
			// 执行 ExecteNonquery 
			return cmd.ExecuteNonQuery();
		}
		/// <summary>
		/// 按 SatAfternoonCount 删除 <see cref="queueservertype"/> 对象
		/// </summary>
		/// <param name="input_SatAfternoonCount">一周开放情况  06表示周六下午开放</param>
		/// <returns>返回 表中被影响的行数 , int</returns>
		/// <remarks>
		///	   <para>'按 SatAfternoonCount 删除 <see cref="queueservertype"/> 对象</para>
		/// </remarks>
		public override int DeletequeueservertypesBySatAfternoonCount(Int32 input_SatAfternoonCount)
		{
			// Same exact-int match, applied to `SatAfternoonCount`.
			string sql = @"DELETE FROM `queueservertype` WHERE `SatAfternoonCount`=@SatAfternoonCount";
			
						// 创建一个 Command
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
			
					// 创建 SqlParameter 
			MySqlParameter paramSatAfternoonCount = new MySqlParameter("SatAfternoonCount", input_SatAfternoonCount);
			paramSatAfternoonCount.MySqlDbType = MySqlDbType.Int32;
			cmd.Parameters.Add(paramSatAfternoonCount);
			// 执行 ExecteNonquery 
			return cmd.ExecuteNonQuery();
		}
		/// <summary>
		/// 按 SunMorningCount 删除 <see cref="queueservertype"/> 对象
		/// </summary>
		/// <param name="input_SunMorningCount">一周开放情况  07表示周日上午开放</param>
		/// <returns>返回 表中被影响的行数 , int</returns>
		/// <remarks>
		///	   <para>'按 SunMorningCount 删除 <see cref="queueservertype"/> 对象</para>
		/// </remarks>
		public override int DeletequeueservertypesBySunMorningCount(Int32 input_SunMorningCount)
		{
			// Same exact-int match, applied to `SunMorningCount`.
			string sql = @"DELETE FROM `queueservertype` WHERE `SunMorningCount`=@SunMorningCount";
			
						// 创建一个 Command
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
			
					// 创建 SqlParameter 
			MySqlParameter paramSunMorningCount = new MySqlParameter("SunMorningCount", input_SunMorningCount);
			paramSunMorningCount.MySqlDbType = MySqlDbType.Int32;
			cmd.Parameters.Add(paramSunMorningCount);
			// 执行 ExecteNonquery 
			return cmd.ExecuteNonQuery();
		}
		/// <summary>
		/// 按 SunAfternoonCount 删除 <see cref="queueservertype"/> 对象
		/// </summary>
		/// <param name="input_SunAfternoonCount">一周开放情况  07表示周日下午开放</param>
		/// <returns>返回 表中被影响的行数 , int</returns>
		/// <remarks>
		///	   <para>'按 SunAfternoonCount 删除 <see cref="queueservertype"/> 对象</para>
		/// </remarks>
		public override int DeletequeueservertypesBySunAfternoonCount(Int32 input_SunAfternoonCount)
		{
			// Same exact-int match, applied to `SunAfternoonCount`.
			string sql = @"DELETE FROM `queueservertype` WHERE `SunAfternoonCount`=@SunAfternoonCount";
			
						// 创建一个 Command
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
			
					// 创建 SqlParameter 
			MySqlParameter paramSunAfternoonCount = new MySqlParameter("SunAfternoonCount", input_SunAfternoonCount);
			paramSunAfternoonCount.MySqlDbType = MySqlDbType.Int32;
			cmd.Parameters.Add(paramSunAfternoonCount);
			// 执行 ExecteNonquery 
			return cmd.ExecuteNonQuery();
		}
		/// <summary>
		/// 按 IsPassword 删除 <see cref="queueservertype"/> 对象
		/// </summary>
		/// <param name="input_IsPassword">是否使用密码 如果使用则取票前要验证密码 注:该设置只有当IsID为1时才有效</param>
		/// <returns>返回 表中被影响的行数 , int</returns>
		/// <remarks>
		///	   <para>'按 IsPassword 删除 <see cref="queueservertype"/> 对象</para>
		/// </remarks>
		public override int DeletequeueservertypesByIsPassword(Byte input_IsPassword)
		{
			// The flag comes in as a Byte but is compared against a bit column, so 0 and 1 are the
			// meaningful values.
			string sql = @"DELETE FROM `queueservertype` WHERE `IsPassword`=@IsPassword";
			
						// 创建一个 Command
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
			
					// 创建 SqlParameter 
			MySqlParameter paramIsPassword = new MySqlParameter("IsPassword", input_IsPassword);
			// Bound as Bit so the byte is sent as a bit value to match the column type.
			paramIsPassword.MySqlDbType = MySqlDbType.Bit;
			cmd.Parameters.Add(paramIsPassword);
			// 执行 ExecteNonquery 
			return cmd.ExecuteNonQuery();
		}
		/// <summary>
		/// 按 IsID 删除 <see cref="queueservertype"/> 对象
		/// </summary>
		/// <param name="input_IsID">是否验证身份</param>
		/// <returns>返回 表中被影响的行数 , int</returns>
		/// <remarks>
		///	   <para>'按 IsID 删除 <see cref="queueservertype"/> 对象</para>
		/// </remarks>
		public override int DeletequeueservertypesByIsID(Byte input_IsID)
		{
			// Same bit-flag match as IsPassword, applied to `IsID`.
			string sql = @"DELETE FROM `queueservertype` WHERE `IsID`=@IsID";
			
						// 创建一个 Command
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
			
					// 创建 SqlParameter 
			MySqlParameter paramIsID = new MySqlParameter("IsID", input_IsID);
			paramIsID.MySqlDbType = MySqlDbType.Bit;
			cmd.Parameters.Add(paramIsID);
			// 执行 ExecteNonquery 
			return cmd.ExecuteNonQuery();
		}
		/// <summary>
		/// 按 IsIC 删除 <see cref="queueservertype"/> 对象
		/// </summary>
		/// <param name="input_IsIC">是否启动刷身份证识别</param>
		/// <returns>返回 表中被影响的行数 , int</returns>
		/// <remarks>
		///	   <para>'按 IsIC 删除 <see cref="queueservertype"/> 对象</para>
		/// </remarks>
		public override int DeletequeueservertypesByIsIC(Byte input_IsIC)
		{
			// Same bit-flag match as IsPassword, applied to `IsIC`.
			string sql = @"DELETE FROM `queueservertype` WHERE `IsIC`=@IsIC";
			
						// 创建一个 Command
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
			
					// 创建 SqlParameter 
			MySqlParameter paramIsIC = new MySqlParameter("IsIC", input_IsIC);
			paramIsIC.MySqlDbType = MySqlDbType.Bit;
			cmd.Parameters.Add(paramIsIC);
			// 执行 ExecteNonquery 
			return cmd.ExecuteNonQuery();
		}
	}
}
