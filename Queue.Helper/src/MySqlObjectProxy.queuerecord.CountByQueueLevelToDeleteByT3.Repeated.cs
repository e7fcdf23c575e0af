/*
 * Counts and deletes rows of the `queuerecord` table by exact equality on a single column, one
 * method per column. Each method builds a fixed SQL string with an @-named placeholder and turns
 * it into MySQL's ?-prefixed form. It binds the single argument with an explicit MySqlDbType and
 * runs the command on the proxy's shared `conn` and `trans` fields, so every statement takes part
 * in whatever transaction the proxy currently holds. Count methods return the scalar as a decimal.
 * Delete methods return the affected-row count from ExecuteNonQuery.
 */
using System;
using System.Collections.Generic;
using System.Data;
using MySql.Data.MySqlClient;
namespace Queue.Helper
{
    public partial class MySqlObjectProxy : ObjectProxy
    {
        /// <summary>
        /// Returns how many rows have exactly this QueueLevel. For example, three rows at level 2
        /// make COUNT(*) yield 3, which is returned as 3m. No matching rows give 0, not null.
        /// </summary>
        public override decimal CountqueuerecordsByQueueLevel(Int32 input_QueueLevel) 
		{
			// Only the placeholder carries an @. The Replace on the next line rewrites every @ in
			// the string, so a literal @ added to this SQL would also become a ?.
			string sql = "SELECT COUNT(*) FROM `queuerecord` WHERE `QueueLevel`=@QueueLevel";
			// Passing `trans` enlists the command in the proxy's current transaction, so
			// uncommitted rows from the same transaction are counted too.
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
			// The parameter name has no prefix; it lines up with the ?QueueLevel placeholder
			// produced by the Replace above.
			MySqlParameter paramter = new MySqlParameter("QueueLevel", input_QueueLevel);
			// The type is set explicitly rather than inferred, so the value is sent as a 32-bit
			// integer to match the column comparison.
			paramter.MySqlDbType = MySqlDbType.Int32;
			cmd.Parameters.Add(paramter);
			// COUNT(*) always yields one row, so ExecuteScalar normally returns an integer object
			// rather than null.
			object count = cmd.ExecuteScalar();
			// This guard covers a null or DBNull scalar anyway, mapping both to 0 so
			// Convert.ToDecimal never sees DBNull.
			if (count == null || Convert.IsDBNull(count)) return 0;
			// Convert.ToDecimal accepts whatever integer type the scalar arrives as, so callers
			// get a decimal regardless of how the count is typed on the wire.
			return Convert.ToDecimal(count);
		}
        /// <summary>
        /// The Byte argument is bound as MySqlDbType.Bit, so IsAdd is compared as a bit flag, with
        /// 0 and 1 as the meaningful values.
        /// </summary>
        public override decimal CountqueuerecordsByIsAdd(Byte input_IsAdd) 
		{
			string sql = "SELECT COUNT(*) FROM `queuerecord` WHERE `IsAdd`=@IsAdd";
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
			MySqlParameter paramter = new MySqlParameter("IsAdd", input_IsAdd);
			// Bit typing here must match the column. Changing it to an integer type alters how the
			// value is serialized for the comparison.
			paramter.MySqlDbType = MySqlDbType.Bit;
			cmd.Parameters.Add(paramter);
			object count = cmd.ExecuteScalar();
			if (count == null || Convert.IsDBNull(count)) return 0;
			return Convert.ToDecimal(count);
		}
        /// <summary>
        /// IsCall is bound as Int32, not Bit like IsAdd, so any integer value can be matched, not
        /// only 0 or 1.
        /// </summary>
        public override decimal CountqueuerecordsByIsCall(Int32 input_IsCall) 
		{
			string sql = "SELECT COUNT(*) FROM `queuerecord` WHERE `IsCall`=@IsCall";
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
			MySqlParameter paramter = new MySqlParameter("IsCall", input_IsCall);
			paramter.MySqlDbType = MySqlDbType.Int32;
			cmd.Parameters.Add(paramter);
			object count = cmd.ExecuteScalar();
			if (count == null || Convert.IsDBNull(count)) return 0;
			return Convert.ToDecimal(count);
		}
        /// <summary>
        /// String equality follows the column's collation on the server, so case or trailing-space
        /// differences may still match depending on that collation.
        /// </summary>
        public override decimal CountqueuerecordsByRemark(String input_Remark) 
		{
			string sql = "SELECT COUNT(*) FROM `queuerecord` WHERE `Remark`=@Remark";
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
			MySqlParameter paramter = new MySqlParameter("Remark", input_Remark);
			paramter.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(paramter);
			object count = cmd.ExecuteScalar();
			if (count == null || Convert.IsDBNull(count)) return 0;
			return Convert.ToDecimal(count);
		}
        /// <summary>
        /// C1, C2 and C3 follow the same string pattern as Remark. Each counts rows whose column
        /// equals the given text exactly under the column collation.
        /// </summary>
        public override decimal CountqueuerecordsByC1(String input_C1) 
		{
			string sql = "SELECT COUNT(*) FROM `queuerecord` WHERE `C1`=@C1";
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
			MySqlParameter paramter = new MySqlParameter("C1", input_C1);
			paramter.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(paramter);
			object count = cmd.ExecuteScalar();
			if (count == null || Convert.IsDBNull(count)) return 0;
			return Convert.ToDecimal(count);
		}
        public override decimal CountqueuerecordsByC2(String input_C2) 
		{
			string sql = "SELECT COUNT(*) FROM `queuerecord` WHERE `C2`=@C2";
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
			MySqlParameter paramter = new MySqlParameter("C2", input_C2);
			paramter.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(paramter);
			object count = cmd.ExecuteScalar();
			if (count == null || Convert.IsDBNull(count)) return 0;
			return Convert.ToDecimal(count);
		}
        public override decimal CountqueuerecordsByC3(String input_C3) 
		{
			string sql = "SELECT COUNT(*) FROM `queuerecord` WHERE `C3`=@C3";
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
			MySqlParameter paramter = new MySqlParameter("C3", input_C3);
			paramter.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(paramter);
			object count = cmd.ExecuteScalar();
			if (count == null || Convert.IsDBNull(count)) return 0;
			return Convert.ToDecimal(count);
		}
        /// <summary>
        /// Decimal comparison is exact, so 1.50 and 1.5 match the same rows, while 1.49 matches
        /// none of them.
        /// </summary>
        public override decimal CountqueuerecordsByN1(Decimal input_N1) 
		{
			string sql = "SELECT COUNT(*) FROM `queuerecord` WHERE `N1`=@N1";
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
			MySqlParameter paramter = new MySqlParameter("N1", input_N1);
			paramter.MySqlDbType = MySqlDbType.Decimal;
			cmd.Parameters.Add(paramter);
			object count = cmd.ExecuteScalar();
			if (count == null || Convert.IsDBNull(count)) return 0;
			return Convert.ToDecimal(count);
		}
        public override decimal CountqueuerecordsByN2(Decimal input_N2) 
		{
			string sql = "SELECT COUNT(*) FROM `queuerecord` WHERE `N2`=@N2";
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
			MySqlParameter paramter = new MySqlParameter("N2", input_N2);
			paramter.MySqlDbType = MySqlDbType.Decimal;
			cmd.Parameters.Add(paramter);
			object count = cmd.ExecuteScalar();
			if (count == null || Convert.IsDBNull(count)) return 0;
			return Convert.ToDecimal(count);
		}
        public override decimal CountqueuerecordsByN3(Decimal input_N3) 
		{
			string sql = "SELECT COUNT(*) FROM `queuerecord` WHERE `N3`=@N3";
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
			MySqlParameter paramter = new MySqlParameter("N3", input_N3);
			paramter.MySqlDbType = MySqlDbType.Decimal;
			cmd.Parameters.Add(paramter);
			object count = cmd.ExecuteScalar();
			if (count == null || Convert.IsDBNull(count)) return 0;
			return Convert.ToDecimal(count);
		}
        /// <summary>
        /// Matches only rows whose T1 equals this exact moment. A range of times is not covered,
        /// and any fractional-second difference the column stores will prevent a match.
        /// </summary>
        public override decimal CountqueuerecordsByT1(DateTime input_T1) 
		{
			string sql = "SELECT COUNT(*) FROM `queuerecord` WHERE `T1`=@T1";
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
			MySqlParameter paramter = new MySqlParameter("T1", input_T1);
			paramter.MySqlDbType = MySqlDbType.DateTime;
			cmd.Parameters.Add(paramter);
			object count = cmd.ExecuteScalar();
			if (count == null || Convert.IsDBNull(count)) return 0;
			return Convert.ToDecimal(count);
		}
        public override decimal CountqueuerecordsByT2(DateTime input_T2) 
		{
			string sql = "SELECT COUNT(*) FROM `queuerecord` WHERE `T2`=@T2";
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
			MySqlParameter paramter = new MySqlParameter("T2", input_T2);
			paramter.MySqlDbType = MySqlDbType.DateTime;
			cmd.Parameters.Add(paramter);
			object count = cmd.ExecuteScalar();
			if (count == null || Convert.IsDBNull(count)) return 0;
			return Convert.ToDecimal(count);
		}
        /// <summary>
        /// Last count method: same flow as the others, keyed on T3 with a DateTime binding.
        /// </summary>
        public override decimal CountqueuerecordsByT3(DateTime input_T3) 
		{
			string sql = "SELECT COUNT(*) FROM `queuerecord` WHERE `T3`=@T3";
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
			MySqlParameter paramter = new MySqlParameter("T3", input_T3);
			paramter.MySqlDbType = MySqlDbType.DateTime;
			cmd.Parameters.Add(paramter);
			object count = cmd.ExecuteScalar();
			if (count == null || Convert.IsDBNull(count)) return 0;
			return Convert.ToDecimal(count);
		}
        /// <summary>
        /// Removes every row of `queuerecord`, because there is no WHERE clause. Inside an open
        /// transaction the removal stays uncommitted until the transaction owner commits.
        /// </summary>
        public override int Deletequeuerecords() 
		{
			// The string has no @, so the Replace below leaves it unchanged. It is kept only for
			// uniformity with the parameterized methods.
			string sql = "DELETE FROM `queuerecord`";
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
			// ExecuteNonQuery returns the number of rows removed, for example 0 on an
			// already-empty table.
			return cmd.ExecuteNonQuery();
		}
        /// <summary>
        /// Deletes the rows whose Queue equals the argument and returns how many were removed. Zero
        /// means no row matched.
        /// </summary>
        public override int DeletequeuerecordsByQueue(String input_Queue) 
		{
			string sql = "DELETE FROM `queuerecord` WHERE `Queue`=@Queue";
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
			MySqlParameter paramter = new MySqlParameter("Queue", input_Queue);
			paramter.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(paramter);
			// The returned count lets callers tell a no-op delete apart from one that removed
			// rows; no exception is raised when nothing matches.
			return cmd.ExecuteNonQuery();
		}
        /// <summary>
        /// Same string-equality delete keyed on WinNumber. Rows with other window values are
        /// untouched.
        /// </summary>
        public override int DeletequeuerecordsByWinNumber(String input_WinNumber) 
		{
			string sql = "DELETE FROM `queuerecord` WHERE `WinNumber`=@WinNumber";
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
			MySqlParameter paramter = new MySqlParameter("WinNumber", input_WinNumber);
			paramter.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(paramter);
			return cmd.ExecuteNonQuery();
		}
        public override int DeletequeuerecordsByTypeID(String input_TypeID) 
		{
			string sql = "DELETE FROM `queuerecord` WHERE `TypeID`=@TypeID";
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
			MySqlParameter paramter = new MySqlParameter("TypeID", input_TypeID);
			paramter.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(paramter);
			return cmd.ExecuteNonQuery();
		}
        public override int DeletequeuerecordsByTypeName(String input_TypeName) 
		{
			string sql = "DELETE FROM `queuerecord` WHERE `TypeName`=@TypeName";
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
			MySqlParameter paramter = new MySqlParameter("TypeName", input_TypeName);
			paramter.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(paramter);
			return cmd.ExecuteNonQuery();
		}
        /// <summary>
        /// Deletes only rows whose CreateTime equals this exact DateTime. Rows a moment earlier or
        /// later stay.
        /// </summary>
        public override int DeletequeuerecordsByCreateTime(DateTime input_CreateTime) 
		{
			string sql = "DELETE FROM `queuerecord` WHERE `CreateTime`=@CreateTime";
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
			MySqlParameter paramter = new MySqlParameter("CreateTime", input_CreateTime);
			paramter.MySqlDbType = MySqlDbType.DateTime;
			cmd.Parameters.Add(paramter);
			return cmd.ExecuteNonQuery();
		}
        /// <summary>
        /// Customer-keyed deletes (CustomID, CustomIDCard, CustomName, CustomPhone) all compare the
        /// whole string for equality, not a prefix or pattern.
        /// </summary>
        public override int DeletequeuerecordsByCustomID(String input_CustomID) 
		{
			string sql = "DELETE FROM `queuerecord` WHERE `CustomID`=@CustomID";
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
			MySqlParameter paramter = new MySqlParameter("CustomID", input_CustomID);
			paramter.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(paramter);
			return cmd.ExecuteNonQuery();
		}
        public override int DeletequeuerecordsByCustomIDCard(String input_CustomIDCard) 
		{
			string sql = "DELETE FROM `queuerecord` WHERE `CustomIDCard`=@CustomIDCard";
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
			MySqlParameter paramter = new MySqlParameter("CustomIDCard", input_CustomIDCard);
			paramter.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(paramter);
			return cmd.ExecuteNonQuery();
		}
        public override int DeletequeuerecordsByCustomName(String input_CustomName) 
		{
			string sql = "DELETE FROM `queuerecord` WHERE `CustomName`=@CustomName";
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
			MySqlParameter paramter = new MySqlParameter("CustomName", input_CustomName);
			paramter.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(paramter);
			return cmd.ExecuteNonQuery();
		}
        public override int DeletequeuerecordsByCustomPhone(String input_CustomPhone) 
		{
			string sql = "DELETE FROM `queuerecord` WHERE `CustomPhone`=@CustomPhone";
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
			MySqlParameter paramter = new MySqlParameter("CustomPhone", input_CustomPhone);
			paramter.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(paramter);
			return cmd.ExecuteNonQuery();
		}
        /// <summary>
        /// The Byte is sent as Bit, so passing 1 removes rows with IsYY set and 0 removes rows with
        /// it cleared.
        /// </summary>
        public override int DeletequeuerecordsByIsYY(Byte input_IsYY) 
		{
			string sql = "DELETE FROM `queuerecord` WHERE `IsYY`=@IsYY";
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
			MySqlParameter paramter = new MySqlParameter("IsYY", input_IsYY);
			paramter.MySqlDbType = MySqlDbType.Bit;
			cmd.Parameters.Add(paramter);
			return cmd.ExecuteNonQuery();
		}
        public override int DeletequeuerecordsByYYNumber(String input_YYNumber) 
		{
			string sql = "DELETE FROM `queuerecord` WHERE `YYNumber`=@YYNumber";
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
			MySqlParameter paramter = new MySqlParameter("YYNumber", input_YYNumber);
			paramter.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(paramter);
			return cmd.ExecuteNonQuery();
		}
        /// <summary>
        /// Deletes rows by the Check flag, bound as Bit like the other Byte flags.
        /// </summary>
        public override int DeletequeuerecordsByCheck(Byte input_Check) 
		{
			// CHECK is a reserved word in MySQL. The backticks around `Check` are required for
			// this statement to parse.
			string sql = "DELETE FROM `queuerecord` WHERE `Check`=@Check";
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
			MySqlParameter paramter = new MySqlParameter("Check", input_Check);
			paramter.MySqlDbType = MySqlDbType.Bit;
			cmd.Parameters.Add(paramter);
			return cmd.ExecuteNonQuery();
		}
        /// <summary>
        /// Exact-moment DateTime match on CheckTime, with the same precision caveat as the other
        /// time columns.
        /// </summary>
        public override int DeletequeuerecordsByCheckTime(DateTime input_CheckTime) 
		{
			string sql = "DELETE FROM `queuerecord` WHERE `CheckTime`=@CheckTime";
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
			MySqlParameter paramter = new MySqlParameter("CheckTime", input_CheckTime);
			paramter.MySqlDbType = MySqlDbType.DateTime;
			cmd.Parameters.Add(paramter);
			return cmd.ExecuteNonQuery();
		}
        /// <summary>
        /// Integer-keyed delete: all rows at this QueueLevel are removed in one statement.
        /// </summary>
        public override int DeletequeuerecordsByQueueLevel(Int32 input_QueueLevel) 
		{
			string sql = "DELETE FROM `queuerecord` WHERE `QueueLevel`=@QueueLevel";
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
			MySqlParameter paramter = new MySqlParameter("QueueLevel", input_QueueLevel);
			paramter.MySqlDbType = MySqlDbType.Int32;
			cmd.Parameters.Add(paramter);
			return cmd.ExecuteNonQuery();
		}
        /// <summary>
        /// Mirrors CountqueuerecordsByIsAdd. Calling that first with the same value predicts this
        /// method's return value, as long as no other writer changes the table in between.
        /// </summary>
        public override int DeletequeuerecordsByIsAdd(Byte input_IsAdd) 
		{
			string sql = "DELETE FROM `queuerecord` WHERE `IsAdd`=@IsAdd";
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
			MySqlParameter paramter = new MySqlParameter("IsAdd", input_IsAdd);
			paramter.MySqlDbType = MySqlDbType.Bit;
			cmd.Parameters.Add(paramter);
			return cmd.ExecuteNonQuery();
		}
        /// <summary>
        /// Int32 binding, so values other than 0 and 1 are matched exactly as given.
        /// </summary>
        public override int DeletequeuerecordsByIsCall(Int32 input_IsCall) 
		{
			string sql = "DELETE FROM `queuerecord` WHERE `IsCall`=@IsCall";
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
			MySqlParameter paramter = new MySqlParameter("IsCall", input_IsCall);
			paramter.MySqlDbType = MySqlDbType.Int32;
			cmd.Parameters.Add(paramter);
			return cmd.ExecuteNonQuery();
		}
        /// <summary>
        /// Removes rows whose Remark equals the text exactly under the column collation.
        /// </summary>
        public override int DeletequeuerecordsByRemark(String input_Remark) 
		{
			string sql = "DELETE FROM `queuerecord` WHERE `Remark`=@Remark";
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
			MySqlParameter paramter = new MySqlParameter("Remark", input_Remark);
			paramter.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(paramter);
			return cmd.ExecuteNonQuery();
		}
        /// <summary>
        /// C1 to C3 deletes share the string-equality pattern and each touches only its own column.
        /// </summary>
        public override int DeletequeuerecordsByC1(String input_C1) 
		{
			string sql = "DELETE FROM `queuerecord` WHERE `C1`=@C1";
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
			MySqlParameter paramter = new MySqlParameter("C1", input_C1);
			paramter.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(paramter);
			return cmd.ExecuteNonQuery();
		}
        public override int DeletequeuerecordsByC2(String input_C2) 
		{
			string sql = "DELETE FROM `queuerecord` WHERE `C2`=@C2";
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
			MySqlParameter paramter = new MySqlParameter("C2", input_C2);
			paramter.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(paramter);
			return cmd.ExecuteNonQuery();
		}
        public override int DeletequeuerecordsByC3(String input_C3) 
		{
			string sql = "DELETE FROM `queuerecord` WHERE `C3`=@C3";
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
			MySqlParameter paramter = new MySqlParameter("C3", input_C3);
			paramter.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(paramter);
			return cmd.ExecuteNonQuery();
		}
        /// <summary>
        /// Exact decimal equality on N1, so only rows whose stored value equals the argument
        /// numerically are deleted.
        /// </summary>
        public override int DeletequeuerecordsByN1(Decimal input_N1) 
		{
			string sql = "DELETE FROM `queuerecord` WHERE `N1`=@N1";
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
			MySqlParameter paramter = new MySqlParameter("N1", input_N1);
			paramter.MySqlDbType = MySqlDbType.Decimal;
			cmd.Parameters.Add(paramter);
			return cmd.ExecuteNonQuery();
		}
        public override int DeletequeuerecordsByN2(Decimal input_N2) 
		{
			string sql = "DELETE FROM `queuerecord` WHERE `N2`=@N2";
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
			MySqlParameter paramter = new MySqlParameter("N2", input_N2);
			paramter.MySqlDbType = MySqlDbType.Decimal;
			cmd.Parameters.Add(paramter);
			return cmd.ExecuteNonQuery();
		}
        public override int DeletequeuerecordsByN3(Decimal input_N3) 
		{
			string sql = "DELETE FROM `queuerecord` WHERE `N3`=@N3";
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
			MySqlParameter paramter = new MySqlParameter("N3", input_N3);
			paramter.MySqlDbType = MySqlDbType.Decimal;
			cmd.Parameters.Add(paramter);
			return cmd.ExecuteNonQuery();
		}
        /// <summary>
        /// T1 to T3 deletes each match a single exact DateTime. Removing a time range needs a
        /// different statement.
        /// </summary>
        public override int DeletequeuerecordsByT1(DateTime input_T1) 
		{
			string sql = "DELETE FROM `queuerecord` WHERE `T1`=@T1";
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
			MySqlParameter paramter = new MySqlParameter("T1", input_T1);
			paramter.MySqlDbType = MySqlDbType.DateTime;
			cmd.Parameters.Add(paramter);
			return cmd.ExecuteNonQuery();
		}
        public override int DeletequeuerecordsByT2(DateTime input_T2) 
		{
			string sql = "DELETE FROM `queuerecord` WHERE `T2`=@T2";
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
			MySqlParameter paramter = new MySqlParameter("T2", input_T2);
			paramter.MySqlDbType = MySqlDbType.DateTime;
			cmd.Parameters.Add(paramter);
			return cmd.ExecuteNonQuery();
		}
        /// <summary>
        /// Final method: deletes rows whose T3 equals the given DateTime and returns the number
        /// removed.
        /// </summary>
        public override int DeletequeuerecordsByT3(DateTime input_T3) 
		{
			string sql = "DELETE FROM `queuerecord` WHERE `T3`=@T3";
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
			MySqlParameter paramter = new MySqlParameter("T3", input_T3);
			paramter.MySqlDbType = MySqlDbType.DateTime;
			cmd.Parameters.Add(paramter);
			return cmd.ExecuteNonQuery();
		}
    }
}
