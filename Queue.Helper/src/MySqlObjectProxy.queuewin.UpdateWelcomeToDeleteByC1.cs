/*
 * Runs single-statement SQL against the MySQL table queuewin. It offers three kinds of call:
 * replacing one column's value on every row that holds a given old value, counting rows filtered
 * by one column or unfiltered, and deleting rows filtered by one column or unfiltered. Each method
 * takes the same path: build a MySqlCommand on conn inside trans, rewrite the @name placeholders
 * to ?name, attach typed parameters, execute, and return the driver's result. No state is kept
 * between calls beyond the conn and trans that every command shares, so a later call in the same
 * transaction sees the writes of an earlier one.
 */
using System;
using System.Data;
using MySql.Data.MySqlClient;


namespace Queue.Helper 
{
	public partial class MySqlObjectProxy : ObjectProxy
	{
		#region 生成的方法
		/// <summary>
		/// Replaces Welcome on every row whose Welcome equals ooo_obj, not on a single chosen row.
		/// With three rows holding "A" and one holding "B", calling with ("A", "X") leaves three
		/// "X" rows and one "B" row.
		/// </summary>
		public override int Updatequeuewin_Welcome(string ooo_obj,string new_obj)
			{
			// The SQL is written with @name placeholders, and every @ in the text is turned into
			// ?, the prefix this command then binds against; any literal @ added to this text
			// later would be rewritten too.
			var comm = new MySqlCommand(@"UPDATE `queuewin` SET `Welcome`=@new_obj WHERE `Welcome`=@ooo_obj".Replace("@", "?"), conn, trans);
			{
			// Each parameter sits in its own brace block so the local name param can be reused.
			// The bare name ooo_obj binds to the ?ooo_obj placeholder, and because binding is by
			// name, the parameters need not be added in the order they appear in the SQL.
			var param = new MySqlParameter("ooo_obj", ooo_obj);
			// The database type is set explicitly as String rather than left to be inferred from
			// the value.
			param.MySqlDbType = MySqlDbType.String;
			comm.Parameters.Add(param);
			}
			{
			var param = new MySqlParameter("new_obj", new_obj);
			param.MySqlDbType = MySqlDbType.String;
			comm.Parameters.Add(param);
			}
			// Returns the row count reported by ExecuteNonQuery, which is 0 when no row holds
			// ooo_obj.
			return comm.ExecuteNonQuery();
			}
		/// <summary>
		/// The same column-wide replacement as the Welcome variant, applied to C1; only rows whose
		/// C1 equals ooo_obj are touched.
		/// </summary>
		public override int Updatequeuewin_C1(string ooo_obj,string new_obj)
			{
			var comm = new MySqlCommand(@"UPDATE `queuewin` SET `C1`=@new_obj WHERE `C1`=@ooo_obj".Replace("@", "?"), conn, trans);
			{
			var param = new MySqlParameter("ooo_obj", ooo_obj);
			param.MySqlDbType = MySqlDbType.String;
			comm.Parameters.Add(param);
			}
			{
			var param = new MySqlParameter("new_obj", new_obj);
			param.MySqlDbType = MySqlDbType.String;
			comm.Parameters.Add(param);
			}
			return comm.ExecuteNonQuery();
			}
		/// <summary>
		/// C2 variant of the column-wide replacement; other columns of the matched rows keep their
		/// values.
		/// </summary>
		public override int Updatequeuewin_C2(string ooo_obj,string new_obj)
			{
			var comm = new MySqlCommand(@"UPDATE `queuewin` SET `C2`=@new_obj WHERE `C2`=@ooo_obj".Replace("@", "?"), conn, trans);
			{
			var param = new MySqlParameter("ooo_obj", ooo_obj);
			param.MySqlDbType = MySqlDbType.String;
			comm.Parameters.Add(param);
			}
			{
			var param = new MySqlParameter("new_obj", new_obj);
			param.MySqlDbType = MySqlDbType.String;
			comm.Parameters.Add(param);
			}
			return comm.ExecuteNonQuery();
			}
		/// <summary>
		/// C3 variant; the SET and WHERE name the same column, so a matched row no longer matches
		/// ooo_obj afterwards unless new_obj equals it.
		/// </summary>
		public override int Updatequeuewin_C3(string ooo_obj,string new_obj)
			{
			var comm = new MySqlCommand(@"UPDATE `queuewin` SET `C3`=@new_obj WHERE `C3`=@ooo_obj".Replace("@", "?"), conn, trans);
			{
			var param = new MySqlParameter("ooo_obj", ooo_obj);
			param.MySqlDbType = MySqlDbType.String;
			comm.Parameters.Add(param);
			}
			{
			var param = new MySqlParameter("new_obj", new_obj);
			param.MySqlDbType = MySqlDbType.String;
			comm.Parameters.Add(param);
			}
			return comm.ExecuteNonQuery();
			}
		/// <summary>
		/// Decimal variant: rows are matched by numeric equality, so ooo_obj 1.5 matches a stored
		/// 1.50 but not 1.499.
		/// </summary>
		public override int Updatequeuewin_N1(decimal ooo_obj,decimal new_obj)
			{
			var comm = new MySqlCommand(@"UPDATE `queuewin` SET `N1`=@new_obj WHERE `N1`=@ooo_obj".Replace("@", "?"), conn, trans);
			{
			var param = new MySqlParameter("ooo_obj", ooo_obj);
			param.MySqlDbType = MySqlDbType.Decimal;
			comm.Parameters.Add(param);
			}
			{
			var param = new MySqlParameter("new_obj", new_obj);
			param.MySqlDbType = MySqlDbType.Decimal;
			comm.Parameters.Add(param);
			}
			return comm.ExecuteNonQuery();
			}
		/// <summary>
		/// N2 variant of the decimal replacement, binding both values as Decimal.
		/// </summary>
		public override int Updatequeuewin_N2(decimal ooo_obj,decimal new_obj)
			{
			var comm = new MySqlCommand(@"UPDATE `queuewin` SET `N2`=@new_obj WHERE `N2`=@ooo_obj".Replace("@", "?"), conn, trans);
			{
			var param = new MySqlParameter("ooo_obj", ooo_obj);
			param.MySqlDbType = MySqlDbType.Decimal;
			comm.Parameters.Add(param);
			}
			{
			var param = new MySqlParameter("new_obj", new_obj);
			param.MySqlDbType = MySqlDbType.Decimal;
			comm.Parameters.Add(param);
			}
			return comm.ExecuteNonQuery();
			}
		/// <summary>
		/// N3 variant of the decimal replacement; the row count returned works the same way as for
		/// the text columns.
		/// </summary>
		public override int Updatequeuewin_N3(decimal ooo_obj,decimal new_obj)
			{
			var comm = new MySqlCommand(@"UPDATE `queuewin` SET `N3`=@new_obj WHERE `N3`=@ooo_obj".Replace("@", "?"), conn, trans);
			{
			var param = new MySqlParameter("ooo_obj", ooo_obj);
			param.MySqlDbType = MySqlDbType.Decimal;
			comm.Parameters.Add(param);
			}
			{
			var param = new MySqlParameter("new_obj", new_obj);
			param.MySqlDbType = MySqlDbType.Decimal;
			comm.Parameters.Add(param);
			}
			return comm.ExecuteNonQuery();
			}
		/// <summary>
		/// DateTime variant: rows are matched by equality with ooo_obj, so a value that differs
		/// from the stored one in any part the column keeps, even seconds, matches nothing and 0 is
		/// returned.
		/// </summary>
		public override int Updatequeuewin_T1(DateTime ooo_obj,DateTime new_obj)
			{
			var comm = new MySqlCommand(@"UPDATE `queuewin` SET `T1`=@new_obj WHERE `T1`=@ooo_obj".Replace("@", "?"), conn, trans);
			{
			var param = new MySqlParameter("ooo_obj", ooo_obj);
			param.MySqlDbType = MySqlDbType.DateTime;
			comm.Parameters.Add(param);
			}
			{
			var param = new MySqlParameter("new_obj", new_obj);
			param.MySqlDbType = MySqlDbType.DateTime;
			comm.Parameters.Add(param);
			}
			return comm.ExecuteNonQuery();
			}
		/// <summary>
		/// T2 variant of the date-time replacement with the same exact-match rule.
		/// </summary>
		public override int Updatequeuewin_T2(DateTime ooo_obj,DateTime new_obj)
			{
			var comm = new MySqlCommand(@"UPDATE `queuewin` SET `T2`=@new_obj WHERE `T2`=@ooo_obj".Replace("@", "?"), conn, trans);
			{
			var param = new MySqlParameter("ooo_obj", ooo_obj);
			param.MySqlDbType = MySqlDbType.DateTime;
			comm.Parameters.Add(param);
			}
			{
			var param = new MySqlParameter("new_obj", new_obj);
			param.MySqlDbType = MySqlDbType.DateTime;
			comm.Parameters.Add(param);
			}
			return comm.ExecuteNonQuery();
			}
		/// <summary>
		/// T3 variant of the date-time replacement with the same exact-match rule.
		/// </summary>
		public override int Updatequeuewin_T3(DateTime ooo_obj,DateTime new_obj)
			{
			var comm = new MySqlCommand(@"UPDATE `queuewin` SET `T3`=@new_obj WHERE `T3`=@ooo_obj".Replace("@", "?"), conn, trans);
			{
			var param = new MySqlParameter("ooo_obj", ooo_obj);
			param.MySqlDbType = MySqlDbType.DateTime;
			comm.Parameters.Add(param);
			}
			{
			var param = new MySqlParameter("new_obj", new_obj);
			param.MySqlDbType = MySqlDbType.DateTime;
			comm.Parameters.Add(param);
			}
			return comm.ExecuteNonQuery();
			}
		/// <summary>
		/// Counts all rows of queuewin. The result is a decimal even though COUNT(*) is a whole
		/// number, so four rows give 4m.
		/// </summary>
		public override decimal Countqueuewins()
			{
			var comm = new MySqlCommand(@"SELECT COUNT(*) FROM `queuewin`".Replace("@", "?"), conn, trans);
			// ExecuteScalar returns the first column of the first row, which here is the single
			// COUNT(*) value.
			var obj = comm.ExecuteScalar();
			// COUNT(*) always yields one row, so this guard only covers a null or DBNull result,
			// mapping it to 0; Convert.ToDecimal would throw on DBNull.
			if (obj == null || Convert.IsDBNull(obj))
				return 0;
			// Convert.ToDecimal widens the driver's integer count, so a count of 12 becomes 12m.
			return Convert.ToDecimal(obj);
			}
		/// <summary>
		/// Counts the rows whose WinName equals the argument. Duplicates are each counted, so a
		/// result above 1 shows the value is shared by several rows, and 0 means none match.
		/// </summary>
		public override decimal CountqueuewinsByWinName(string input_WinName)
			{
			// The placeholder name and the parameter name are both WinName and must stay identical
			// for the value to bind.
			var comm = new MySqlCommand(@"SELECT COUNT(*) FROM `queuewin` WHERE `WinName`=@WinName".Replace("@", "?"), conn, trans);
			{
			var param = new MySqlParameter("WinName", input_WinName);
			param.MySqlDbType = MySqlDbType.String;
			comm.Parameters.Add(param);
			}
			// The same null/DBNull guard and decimal conversion as in Countqueuewins follow.
			var obj = comm.ExecuteScalar();
			if (obj == null || Convert.IsDBNull(obj))
				return 0;
			return Convert.ToDecimal(obj);
			}
		/// <summary>
		/// Filtered count on CallID. Text is compared by the column's collation, so whether case
		/// differences match depends on that collation.
		/// </summary>
		public override decimal CountqueuewinsByCallID(string input_CallID)
			{
			var comm = new MySqlCommand(@"SELECT COUNT(*) FROM `queuewin` WHERE `CallID`=@CallID".Replace("@", "?"), conn, trans);
			{
			var param = new MySqlParameter("CallID", input_CallID);
			param.MySqlDbType = MySqlDbType.String;
			comm.Parameters.Add(param);
			}
			var obj = comm.ExecuteScalar();
			if (obj == null || Convert.IsDBNull(obj))
				return 0;
			return Convert.ToDecimal(obj);
			}
		/// <summary>
		/// Filtered count on LEDID, bound as String.
		/// </summary>
		public override decimal CountqueuewinsByLEDID(string input_LEDID)
			{
			var comm = new MySqlCommand(@"SELECT COUNT(*) FROM `queuewin` WHERE `LEDID`=@LEDID".Replace("@", "?"), conn, trans);
			{
			var param = new MySqlParameter("LEDID", input_LEDID);
			param.MySqlDbType = MySqlDbType.String;
			comm.Parameters.Add(param);
			}
			var obj = comm.ExecuteScalar();
			if (obj == null || Convert.IsDBNull(obj))
				return 0;
			return Convert.ToDecimal(obj);
			}
		/// <summary>
		/// Filtered count on ShowNumID, bound as String.
		/// </summary>
		public override decimal CountqueuewinsByShowNumID(string input_ShowNumID)
			{
			var comm = new MySqlCommand(@"SELECT COUNT(*) FROM `queuewin` WHERE `ShowNumID`=@ShowNumID".Replace("@", "?"), conn, trans);
			{
			var param = new MySqlParameter("ShowNumID", input_ShowNumID);
			param.MySqlDbType = MySqlDbType.String;
			comm.Parameters.Add(param);
			}
			var obj = comm.ExecuteScalar();
			if (obj == null || Convert.IsDBNull(obj))
				return 0;
			return Convert.ToDecimal(obj);
			}
		/// <summary>
		/// Filtered count on EvaluatingID, bound as String.
		/// </summary>
		public override decimal CountqueuewinsByEvaluatingID(string input_EvaluatingID)
			{
			var comm = new MySqlCommand(@"SELECT COUNT(*) FROM `queuewin` WHERE `EvaluatingID`=@EvaluatingID".Replace("@", "?"), conn, trans);
			{
			var param = new MySqlParameter("EvaluatingID", input_EvaluatingID);
			param.MySqlDbType = MySqlDbType.String;
			comm.Parameters.Add(param);
			}
			var obj = comm.ExecuteScalar();
			if (obj == null || Convert.IsDBNull(obj))
				return 0;
			return Convert.ToDecimal(obj);
			}
		/// <summary>
		/// Filtered count on TackTicketID, bound as String.
		/// </summary>
		public override decimal CountqueuewinsByTackTicketID(string input_TackTicketID)
			{
			var comm = new MySqlCommand(@"SELECT COUNT(*) FROM `queuewin` WHERE `TackTicketID`=@TackTicketID".Replace("@", "?"), conn, trans);
			{
			var param = new MySqlParameter("TackTicketID", input_TackTicketID);
			param.MySqlDbType = MySqlDbType.String;
			comm.Parameters.Add(param);
			}
			var obj = comm.ExecuteScalar();
			if (obj == null || Convert.IsDBNull(obj))
				return 0;
			return Convert.ToDecimal(obj);
			}
		/// <summary>
		/// Integer filter: GroupID is bound as Int32, so passing 7 counts the rows whose GroupID is
		/// 7.
		/// </summary>
		public override decimal CountqueuewinsByGroupID(int input_GroupID)
			{
			var comm = new MySqlCommand(@"SELECT COUNT(*) FROM `queuewin` WHERE `GroupID`=@GroupID".Replace("@", "?"), conn, trans);
			{
			var param = new MySqlParameter("GroupID", input_GroupID);
			param.MySqlDbType = MySqlDbType.Int32;
			comm.Parameters.Add(param);
			}
			var obj = comm.ExecuteScalar();
			if (obj == null || Convert.IsDBNull(obj))
				return 0;
			return Convert.ToDecimal(obj);
			}
		/// <summary>
		/// Filtered count on Voice, bound as String.
		/// </summary>
		public override decimal CountqueuewinsByVoice(string input_Voice)
			{
			var comm = new MySqlCommand(@"SELECT COUNT(*) FROM `queuewin` WHERE `Voice`=@Voice".Replace("@", "?"), conn, trans);
			{
			var param = new MySqlParameter("Voice", input_Voice);
			param.MySqlDbType = MySqlDbType.String;
			comm.Parameters.Add(param);
			}
			var obj = comm.ExecuteScalar();
			if (obj == null || Convert.IsDBNull(obj))
				return 0;
			return Convert.ToDecimal(obj);
			}
		/// <summary>
		/// Filtered count on Welcome. Calling it before and after Updatequeuewin_Welcome in the
		/// same transaction shows the moved rows.
		/// </summary>
		public override decimal CountqueuewinsByWelcome(string input_Welcome)
			{
			var comm = new MySqlCommand(@"SELECT COUNT(*) FROM `queuewin` WHERE `Welcome`=@Welcome".Replace("@", "?"), conn, trans);
			{
			var param = new MySqlParameter("Welcome", input_Welcome);
			param.MySqlDbType = MySqlDbType.String;
			comm.Parameters.Add(param);
			}
			var obj = comm.ExecuteScalar();
			if (obj == null || Convert.IsDBNull(obj))
				return 0;
			return Convert.ToDecimal(obj);
			}
		/// <summary>
		/// Filtered count on C1, bound as String.
		/// </summary>
		public override decimal CountqueuewinsByC1(string input_C1)
			{
			var comm = new MySqlCommand(@"SELECT COUNT(*) FROM `queuewin` WHERE `C1`=@C1".Replace("@", "?"), conn, trans);
			{
			var param = new MySqlParameter("C1", input_C1);
			param.MySqlDbType = MySqlDbType.String;
			comm.Parameters.Add(param);
			}
			var obj = comm.ExecuteScalar();
			if (obj == null || Convert.IsDBNull(obj))
				return 0;
			return Convert.ToDecimal(obj);
			}
		/// <summary>
		/// Filtered count on C2, bound as String.
		/// </summary>
		public override decimal CountqueuewinsByC2(string input_C2)
			{
			var comm = new MySqlCommand(@"SELECT COUNT(*) FROM `queuewin` WHERE `C2`=@C2".Replace("@", "?"), conn, trans);
			{
			var param = new MySqlParameter("C2", input_C2);
			param.MySqlDbType = MySqlDbType.String;
			comm.Parameters.Add(param);
			}
			var obj = comm.ExecuteScalar();
			if (obj == null || Convert.IsDBNull(obj))
				return 0;
			return Convert.ToDecimal(obj);
			}
		/// <summary>
		/// Filtered count on C3, bound as String.
		/// </summary>
		public override decimal CountqueuewinsByC3(string input_C3)
			{
			var comm = new MySqlCommand(@"SELECT COUNT(*) FROM `queuewin` WHERE `C3`=@C3".Replace("@", "?"), conn, trans);
			{
			var param = new MySqlParameter("C3", input_C3);
			param.MySqlDbType = MySqlDbType.String;
			comm.Parameters.Add(param);
			}
			var obj = comm.ExecuteScalar();
			if (obj == null || Convert.IsDBNull(obj))
				return 0;
			return Convert.ToDecimal(obj);
			}
		/// <summary>
		/// Counts the rows whose N1 equals input_N1 numerically, with the value bound as Decimal.
		/// </summary>
		public override decimal CountqueuewinsByN1(decimal input_N1)
			{
			var comm = new MySqlCommand(@"SELECT COUNT(*) FROM `queuewin` WHERE `N1`=@N1".Replace("@", "?"), conn, trans);
			{
			var param = new MySqlParameter("N1", input_N1);
			param.MySqlDbType = MySqlDbType.Decimal;
			comm.Parameters.Add(param);
			}
			var obj = comm.ExecuteScalar();
			if (obj == null || Convert.IsDBNull(obj))
				return 0;
			return Convert.ToDecimal(obj);
			}
		/// <summary>
		/// Decimal-filtered count on N2.
		/// </summary>
		public override decimal CountqueuewinsByN2(decimal input_N2)
			{
			var comm = new MySqlCommand(@"SELECT COUNT(*) FROM `queuewin` WHERE `N2`=@N2".Replace("@", "?"), conn, trans);
			{
			var param = new MySqlParameter("N2", input_N2);
			param.MySqlDbType = MySqlDbType.Decimal;
			comm.Parameters.Add(param);
			}
			var obj = comm.ExecuteScalar();
			if (obj == null || Convert.IsDBNull(obj))
				return 0;
			return Convert.ToDecimal(obj);
			}
		/// <summary>
		/// Decimal-filtered count on N3.
		/// </summary>
		public override decimal CountqueuewinsByN3(decimal input_N3)
			{
			var comm = new MySqlCommand(@"SELECT COUNT(*) FROM `queuewin` WHERE `N3`=@N3".Replace("@", "?"), conn, trans);
			{
			var param = new MySqlParameter("N3", input_N3);
			param.MySqlDbType = MySqlDbType.Decimal;
			comm.Parameters.Add(param);
			}
			var obj = comm.ExecuteScalar();
			if (obj == null || Convert.IsDBNull(obj))
				return 0;
			return Convert.ToDecimal(obj);
			}
		/// <summary>
		/// Counts the rows whose T1 equals input_T1 exactly, to whatever precision the column
		/// stores.
		/// </summary>
		public override decimal CountqueuewinsByT1(DateTime input_T1)
			{
			var comm = new MySqlCommand(@"SELECT COUNT(*) FROM `queuewin` WHERE `T1`=@T1".Replace("@", "?"), conn, trans);
			{
			var param = new MySqlParameter("T1", input_T1);
			param.MySqlDbType = MySqlDbType.DateTime;
			comm.Parameters.Add(param);
			}
			var obj = comm.ExecuteScalar();
			if (obj == null || Convert.IsDBNull(obj))
				return 0;
			return Convert.ToDecimal(obj);
			}
		/// <summary>
		/// Date-time filtered count on T2 with the same exact-match rule.
		/// </summary>
		public override decimal CountqueuewinsByT2(DateTime input_T2)
			{
			var comm = new MySqlCommand(@"SELECT COUNT(*) FROM `queuewin` WHERE `T2`=@T2".Replace("@", "?"), conn, trans);
			{
			var param = new MySqlParameter("T2", input_T2);
			param.MySqlDbType = MySqlDbType.DateTime;
			comm.Parameters.Add(param);
			}
			var obj = comm.ExecuteScalar();
			if (obj == null || Convert.IsDBNull(obj))
				return 0;
			return Convert.ToDecimal(obj);
			}
		/// <summary>
		/// Date-time filtered count on T3 with the same exact-match rule.
		/// </summary>
		public override decimal CountqueuewinsByT3(DateTime input_T3)
			{
			var comm = new MySqlCommand(@"SELECT COUNT(*) FROM `queuewin` WHERE `T3`=@T3".Replace("@", "?"), conn, trans);
			{
			var param = new MySqlParameter("T3", input_T3);
			param.MySqlDbType = MySqlDbType.DateTime;
			comm.Parameters.Add(param);
			}
			var obj = comm.ExecuteScalar();
			if (obj == null || Convert.IsDBNull(obj))
				return 0;
			return Convert.ToDecimal(obj);
			}
		/// <summary>
		/// Deletes every row of queuewin, because the statement has no WHERE clause, and returns
		/// the count from ExecuteNonQuery; on an empty table it returns 0.
		/// </summary>
		public override int Deletequeuewins()
			{
			// Whether this removal can be undone depends on trans being rolled back.
			var comm = new MySqlCommand(@"DELETE FROM `queuewin`".Replace("@", "?"), conn, trans);
			return comm.ExecuteNonQuery();
			}
		/// <summary>
		/// Deletes all rows matching WinName, not just the first. Running it twice with the same
		/// value returns 0 the second time because the rows are already gone.
		/// </summary>
		public override int DeletequeuewinsByWinName(string input_WinName)
			{
			// The placeholder is rewritten to ?WinName and bound to the parameter added below.
			var comm = new MySqlCommand(@"DELETE FROM `queuewin` WHERE `WinName`=@WinName".Replace("@", "?"), conn, trans);
			{
			var param = new MySqlParameter("WinName", input_WinName);
			param.MySqlDbType = MySqlDbType.String;
			comm.Parameters.Add(param);
			}
			// Returns the number of rows removed as reported by ExecuteNonQuery.
			return comm.ExecuteNonQuery();
			}
		/// <summary>
		/// Deletes the rows whose CallID equals the argument.
		/// </summary>
		public override int DeletequeuewinsByCallID(string input_CallID)
			{
			var comm = new MySqlCommand(@"DELETE FROM `queuewin` WHERE `CallID`=@CallID".Replace("@", "?"), conn, trans);
			{
			var param = new MySqlParameter("CallID", input_CallID);
			param.MySqlDbType = MySqlDbType.String;
			comm.Parameters.Add(param);
			}
			return comm.ExecuteNonQuery();
			}
		/// <summary>
		/// Deletes the rows whose LEDID equals the argument.
		/// </summary>
		public override int DeletequeuewinsByLEDID(string input_LEDID)
			{
			var comm = new MySqlCommand(@"DELETE FROM `queuewin` WHERE `LEDID`=@LEDID".Replace("@", "?"), conn, trans);
			{
			var param = new MySqlParameter("LEDID", input_LEDID);
			param.MySqlDbType = MySqlDbType.String;
			comm.Parameters.Add(param);
			}
			return comm.ExecuteNonQuery();
			}
		/// <summary>
		/// Deletes the rows whose ShowNumID equals the argument.
		/// </summary>
		public override int DeletequeuewinsByShowNumID(string input_ShowNumID)
			{
			var comm = new MySqlCommand(@"DELETE FROM `queuewin` WHERE `ShowNumID`=@ShowNumID".Replace("@", "?"), conn, trans);
			{
			var param = new MySqlParameter("ShowNumID", input_ShowNumID);
			param.MySqlDbType = MySqlDbType.String;
			comm.Parameters.Add(param);
			}
			return comm.ExecuteNonQuery();
			}
		/// <summary>
		/// Deletes the rows whose EvaluatingID equals the argument.
		/// </summary>
		public override int DeletequeuewinsByEvaluatingID(string input_EvaluatingID)
			{
			var comm = new MySqlCommand(@"DELETE FROM `queuewin` WHERE `EvaluatingID`=@EvaluatingID".Replace("@", "?"), conn, trans);
			{
			var param = new MySqlParameter("EvaluatingID", input_EvaluatingID);
			param.MySqlDbType = MySqlDbType.String;
			comm.Parameters.Add(param);
			}
			return comm.ExecuteNonQuery();
			}
		/// <summary>
		/// Deletes the rows whose TackTicketID equals the argument.
		/// </summary>
		public override int DeletequeuewinsByTackTicketID(string input_TackTicketID)
			{
			var comm = new MySqlCommand(@"DELETE FROM `queuewin` WHERE `TackTicketID`=@TackTicketID".Replace("@", "?"), conn, trans);
			{
			var param = new MySqlParameter("TackTicketID", input_TackTicketID);
			param.MySqlDbType = MySqlDbType.String;
			comm.Parameters.Add(param);
			}
			return comm.ExecuteNonQuery();
			}
		/// <summary>
		/// Deletes by the integer GroupID, bound as Int32, so passing 3 removes every row in group
		/// 3.
		/// </summary>
		public override int DeletequeuewinsByGroupID(int input_GroupID)
			{
			var comm = new MySqlCommand(@"DELETE FROM `queuewin` WHERE `GroupID`=@GroupID".Replace("@", "?"), conn, trans);
			{
			var param = new MySqlParameter("GroupID", input_GroupID);
			param.MySqlDbType = MySqlDbType.Int32;
			comm.Parameters.Add(param);
			}
			return comm.ExecuteNonQuery();
			}
		/// <summary>
		/// Deletes the rows whose Voice equals the argument.
		/// </summary>
		public override int DeletequeuewinsByVoice(string input_Voice)
			{
			var comm = new MySqlCommand(@"DELETE FROM `queuewin` WHERE `Voice`=@Voice".Replace("@", "?"), conn, trans);
			{
			var param = new MySqlParameter("Voice", input_Voice);
			param.MySqlDbType = MySqlDbType.String;
			comm.Parameters.Add(param);
			}
			return comm.ExecuteNonQuery();
			}
		/// <summary>
		/// Deletes the rows whose Welcome equals the argument.
		/// </summary>
		public override int DeletequeuewinsByWelcome(string input_Welcome)
			{
			var comm = new MySqlCommand(@"DELETE FROM `queuewin` WHERE `Welcome`=@Welcome".Replace("@", "?"), conn, trans);
			{
			var param = new MySqlParameter("Welcome", input_Welcome);
			param.MySqlDbType = MySqlDbType.String;
			comm.Parameters.Add(param);
			}
			return comm.ExecuteNonQuery();
			}
		/// <summary>
		/// Deletes the rows whose C1 equals the argument.
		/// </summary>
		public override int DeletequeuewinsByC1(string input_C1)
			{
			var comm = new MySqlCommand(@"DELETE FROM `queuewin` WHERE `C1`=@C1".Replace("@", "?"), conn, trans);
			{
			var param = new MySqlParameter("C1", input_C1);
			param.MySqlDbType = MySqlDbType.String;
			comm.Parameters.Add(param);
			}
			// Returns how many rows were removed. A later CountqueuewinsByC1 with the same value
			// in the same transaction then gives 0.
			return comm.ExecuteNonQuery();
			}
		#endregion
		}
	}
