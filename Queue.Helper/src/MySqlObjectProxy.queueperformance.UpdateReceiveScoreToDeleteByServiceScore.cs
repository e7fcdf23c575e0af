/*
 * Runs single SQL statements against the `queueperformance` MySQL table. Some replace one value
 * with another across a whole column, some count rows whose column equals a given value, and some
 * delete those rows or the whole table. Each method builds a MySqlCommand on the shared conn and
 * trans fields, binds its arguments as typed parameters, runs the statement once and returns the
 * affected-row count or the matching-row count. The commands join whatever transaction trans
 * holds, so their changes commit or roll back with it. Nothing is cached between calls, so methods
 * can be called in any order.
 */
using System;
using System.Data;
using MySql.Data;
using MySql.Data.MySqlClient;

namespace Queue.Helper {
	public partial class MySqlObjectProxy: ObjectProxy {
		/// <summary>
		/// Rewrites every row whose ReceiveScore equals ooo_obj to new_obj, not just one row. It
		/// returns ExecuteNonQuery's row count. Example: rows with ReceiveScore 80, 80 and 90 and a
		/// call (80, 85) leave 85, 85, 90 and return 2.
		/// </summary>
		public override int Updatequeueperformance_ReceiveScore(decimal ooo_obj, decimal new_obj) {
			// Replace turns each @ in the SQL into ?, so the statement uses ?-prefixed markers,
			// and the parameters added below are bound to them by name. The command runs on the
			// shared conn inside trans.
			MySqlCommand cmd = new MySqlCommand("UPDATE `queueperformance` SET `ReceiveScore`=@new_obj WHERE `ReceiveScore`=@ooo_obj".Replace("@", "?"), conn, trans);
			MySqlParameter ooo_obj_para = new MySqlParameter("ooo_obj", ooo_obj);
			// The type is set explicitly to Decimal rather than left to be inferred from the boxed
			// value. The WHERE clause then compares against the column as a decimal, with no
			// string or float conversion.
			ooo_obj_para.MySqlDbType = MySqlDbType.Decimal;
			cmd.Parameters.Add(ooo_obj_para);
			MySqlParameter new_obj_para = new MySqlParameter("new_obj", new_obj);
			new_obj_para.MySqlDbType = MySqlDbType.Decimal;
			cmd.Parameters.Add(new_obj_para);
			// The statement runs immediately. Nothing is kept, so a second call with the same pair
			// searches again for rows still holding ooo_obj.
			return cmd.ExecuteNonQuery();
		}

		/// <summary>
		/// Does the same whole-column replacement as the ReceiveScore update, but on ServiceScore.
		/// Example: (70, 75) turns every 70 into 75 and returns how many rows the statement
		/// reported.
		/// </summary>
		public override int Updatequeueperformance_ServiceScore(decimal ooo_obj, decimal new_obj) {
			MySqlCommand cmd = new MySqlCommand("UPDATE `queueperformance` SET `ServiceScore`=@new_obj WHERE `ServiceScore`=@ooo_obj".Replace("@", "?"), conn, trans);
			MySqlParameter ooo_obj_para = new MySqlParameter("ooo_obj", ooo_obj);
			ooo_obj_para.MySqlDbType = MySqlDbType.Decimal;
			cmd.Parameters.Add(ooo_obj_para);
			MySqlParameter new_obj_para = new MySqlParameter("new_obj", new_obj);
			new_obj_para.MySqlDbType = MySqlDbType.Decimal;
			cmd.Parameters.Add(new_obj_para);
			return cmd.ExecuteNonQuery();
		}

		/// <summary>
		/// Replaces every AttendanceScore equal to ooo_obj with new_obj across the whole table. The
		/// WHERE clause is the only filter, so rows for all months and accounts are touched alike.
		/// </summary>
		public override int Updatequeueperformance_AttendanceScore(decimal ooo_obj, decimal new_obj) {
			MySqlCommand cmd = new MySqlCommand("UPDATE `queueperformance` SET `AttendanceScore`=@new_obj WHERE `AttendanceScore`=@ooo_obj".Replace("@", "?"), conn, trans);
			MySqlParameter ooo_obj_para = new MySqlParameter("ooo_obj", ooo_obj);
			ooo_obj_para.MySqlDbType = MySqlDbType.Decimal;
			cmd.Parameters.Add(ooo_obj_para);
			MySqlParameter new_obj_para = new MySqlParameter("new_obj", new_obj);
			new_obj_para.MySqlDbType = MySqlDbType.Decimal;
			cmd.Parameters.Add(new_obj_para);
			return cmd.ExecuteNonQuery();
		}

		/// <summary>
		/// Does a whole-column swap on OtherScore. Calling it with (a, b) and then (b, a) also
		/// moves rows that already held b before the first call, so the pair does not restore the
		/// original data.
		/// </summary>
		public override int Updatequeueperformance_OtherScore(decimal ooo_obj, decimal new_obj) {
			MySqlCommand cmd = new MySqlCommand("UPDATE `queueperformance` SET `OtherScore`=@new_obj WHERE `OtherScore`=@ooo_obj".Replace("@", "?"), conn, trans);
			MySqlParameter ooo_obj_para = new MySqlParameter("ooo_obj", ooo_obj);
			ooo_obj_para.MySqlDbType = MySqlDbType.Decimal;
			cmd.Parameters.Add(ooo_obj_para);
			MySqlParameter new_obj_para = new MySqlParameter("new_obj", new_obj);
			new_obj_para.MySqlDbType = MySqlDbType.Decimal;
			cmd.Parameters.Add(new_obj_para);
			return cmd.ExecuteNonQuery();
		}

		/// <summary>
		/// Replaces TotalScore values in bulk. Nothing here recomputes any other score column, so
		/// those columns keep their old values after the swap.
		/// </summary>
		public override int Updatequeueperformance_TotalScore(decimal ooo_obj, decimal new_obj) {
			MySqlCommand cmd = new MySqlCommand("UPDATE `queueperformance` SET `TotalScore`=@new_obj WHERE `TotalScore`=@ooo_obj".Replace("@", "?"), conn, trans);
			MySqlParameter ooo_obj_para = new MySqlParameter("ooo_obj", ooo_obj);
			ooo_obj_para.MySqlDbType = MySqlDbType.Decimal;
			cmd.Parameters.Add(ooo_obj_para);
			MySqlParameter new_obj_para = new MySqlParameter("new_obj", new_obj);
			new_obj_para.MySqlDbType = MySqlDbType.Decimal;
			cmd.Parameters.Add(new_obj_para);
			return cmd.ExecuteNonQuery();
		}

		/// <summary>
		/// Renames a GroupId value in every row where it appears, e.g. ("A", "B") moves all rows
		/// from group "A" to "B". The return value is the row count from ExecuteNonQuery.
		/// </summary>
		public override int Updatequeueperformance_GroupId(string ooo_obj, string new_obj) {
			MySqlCommand cmd = new MySqlCommand("UPDATE `queueperformance` SET `GroupId`=@new_obj WHERE `GroupId`=@ooo_obj".Replace("@", "?"), conn, trans);
			MySqlParameter ooo_obj_para = new MySqlParameter("ooo_obj", ooo_obj);
			// Both GroupId parameters are bound as String, matching the text column, while the
			// score updates above use Decimal.
			ooo_obj_para.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(ooo_obj_para);
			MySqlParameter new_obj_para = new MySqlParameter("new_obj", new_obj);
			new_obj_para.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(new_obj_para);
			return cmd.ExecuteNonQuery();
		}

		/// <summary>
		/// Counts all rows of the table. The result is widened to decimal to fit the return type
		/// shared by every Count method in this file.
		/// </summary>
		public override decimal Countqueueperformances() {
			// The SQL holds no @, so Replace leaves it unchanged. The command has no parameters
			// and is built and executed in one expression.
			object o = new MySqlCommand("SELECT COUNT(*) FROM `queueperformance`".Replace("@", "?"), conn, trans).ExecuteScalar();
			// ExecuteScalar's result is checked for both a missing object and a database NULL.
			// Either one yields 0 instead of letting Convert.ToDecimal fail or misreport.
			if(o == null || Convert.IsDBNull(o)) {
				return 0;
			}
			// COUNT(*) comes back as an integer object. Convert.ToDecimal turns it into the
			// decimal return value, so 42 rows returns 42m.
			return Convert.ToDecimal(o);
		}

		/// <summary>
		/// Counts rows whose Month equals input_Month exactly as text. Example: three rows with
		/// that Month value return 3, and a value present in no row returns 0.
		/// </summary>
		public override decimal CountqueueperformancesByMonth(String input_Month) {
			MySqlCommand cmd = new MySqlCommand("SELECT COUNT(*) FROM `queueperformance` WHERE `Month`=@Month".Replace("@", "?"), conn, trans);
			MySqlParameter Month_para = new MySqlParameter("Month", input_Month);
			Month_para.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(Month_para);
			object o = cmd.ExecuteScalar();
			if(o == null || Convert.IsDBNull(o)) {
				return 0;
			}
			return Convert.ToDecimal(o);
		}

		/// <summary>
		/// Counts rows for one Account by string equality on the bound String parameter. It uses
		/// the same null and DBNull guard as the other counts.
		/// </summary>
		public override decimal CountqueueperformancesByAccount(String input_Account) {
			MySqlCommand cmd = new MySqlCommand("SELECT COUNT(*) FROM `queueperformance` WHERE `Account`=@Account".Replace("@", "?"), conn, trans);
			MySqlParameter Account_para = new MySqlParameter("Account", input_Account);
			Account_para.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(Account_para);
			object o = cmd.ExecuteScalar();
			if(o == null || Convert.IsDBNull(o)) {
				return 0;
			}
			return Convert.ToDecimal(o);
		}

		/// <summary>
		/// Counts rows whose Name equals input_Name. It matches whole values only, with no LIKE
		/// pattern, so a partial name counts 0.
		/// </summary>
		public override decimal CountqueueperformancesByName(String input_Name) {
			MySqlCommand cmd = new MySqlCommand("SELECT COUNT(*) FROM `queueperformance` WHERE `Name`=@Name".Replace("@", "?"), conn, trans);
			MySqlParameter Name_para = new MySqlParameter("Name", input_Name);
			Name_para.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(Name_para);
			object o = cmd.ExecuteScalar();
			if(o == null || Convert.IsDBNull(o)) {
				return 0;
			}
			return Convert.ToDecimal(o);
		}

		/// <summary>
		/// Counts rows whose CallCount equals input_CallCount. Example: with CallCount values 5, 5
		/// and 7, input 5 returns 2.
		/// </summary>
		public override decimal CountqueueperformancesByCallCount(int input_CallCount) {
			MySqlCommand cmd = new MySqlCommand("SELECT COUNT(*) FROM `queueperformance` WHERE `CallCount`=@CallCount".Replace("@", "?"), conn, trans);
			MySqlParameter CallCount_para = new MySqlParameter("CallCount", input_CallCount);
			// The parameter is bound as Int32 because this column is compared as a whole number,
			// unlike the decimal score filters.
			CallCount_para.MySqlDbType = MySqlDbType.Int32;
			cmd.Parameters.Add(CallCount_para);
			object o = cmd.ExecuteScalar();
			if(o == null || Convert.IsDBNull(o)) {
				return 0;
			}
			return Convert.ToDecimal(o);
		}

		/// <summary>
		/// Counts rows with an exact NoBusinessVolume. An int parameter again, so only whole-number
		/// volumes can be searched.
		/// </summary>
		public override decimal CountqueueperformancesByNoBusinessVolume(int input_NoBusinessVolume) {
			MySqlCommand cmd = new MySqlCommand("SELECT COUNT(*) FROM `queueperformance` WHERE `NoBusinessVolume`=@NoBusinessVolume".Replace("@", "?"), conn, trans);
			MySqlParameter NoBusinessVolume_para = new MySqlParameter("NoBusinessVolume", input_NoBusinessVolume);
			NoBusinessVolume_para.MySqlDbType = MySqlDbType.Int32;
			cmd.Parameters.Add(NoBusinessVolume_para);
			object o = cmd.ExecuteScalar();
			if(o == null || Convert.IsDBNull(o)) {
				return 0;
			}
			return Convert.ToDecimal(o);
		}

		/// <summary>
		/// Counts rows whose NoBusinessScore equals the given decimal. The equality is exact, with
		/// no tolerance range.
		/// </summary>
		public override decimal CountqueueperformancesByNoBusinessScore(decimal input_NoBusinessScore) {
			MySqlCommand cmd = new MySqlCommand("SELECT COUNT(*) FROM `queueperformance` WHERE `NoBusinessScore`=@NoBusinessScore".Replace("@", "?"), conn, trans);
			MySqlParameter NoBusinessScore_para = new MySqlParameter("NoBusinessScore", input_NoBusinessScore);
			NoBusinessScore_para.MySqlDbType = MySqlDbType.Decimal;
			cmd.Parameters.Add(NoBusinessScore_para);
			object o = cmd.ExecuteScalar();
			if(o == null || Convert.IsDBNull(o)) {
				return 0;
			}
			return Convert.ToDecimal(o);
		}

		/// <summary>
		/// Counts rows whose BusinessVolume equals input_BusinessVolume, bound as Int32.
		/// </summary>
		public override decimal CountqueueperformancesByBusinessVolume(int input_BusinessVolume) {
			MySqlCommand cmd = new MySqlCommand("SELECT COUNT(*) FROM `queueperformance` WHERE `BusinessVolume`=@BusinessVolume".Replace("@", "?"), conn, trans);
			MySqlParameter BusinessVolume_para = new MySqlParameter("BusinessVolume", input_BusinessVolume);
			BusinessVolume_para.MySqlDbType = MySqlDbType.Int32;
			cmd.Parameters.Add(BusinessVolume_para);
			object o = cmd.ExecuteScalar();
			if(o == null || Convert.IsDBNull(o)) {
				return 0;
			}
			return Convert.ToDecimal(o);
		}

		/// <summary>
		/// Counts rows with an exact BusinessScore. The result is 0 both when nothing matches and
		/// when the scalar comes back null.
		/// </summary>
		public override decimal CountqueueperformancesByBusinessScore(decimal input_BusinessScore) {
			MySqlCommand cmd = new MySqlCommand("SELECT COUNT(*) FROM `queueperformance` WHERE `BusinessScore`=@BusinessScore".Replace("@", "?"), conn, trans);
			MySqlParameter BusinessScore_para = new MySqlParameter("BusinessScore", input_BusinessScore);
			BusinessScore_para.MySqlDbType = MySqlDbType.Decimal;
			cmd.Parameters.Add(BusinessScore_para);
			object o = cmd.ExecuteScalar();
			if(o == null || Convert.IsDBNull(o)) {
				return 0;
			}
			return Convert.ToDecimal(o);
		}

		/// <summary>
		/// Counts rows whose GSBusinessVolume equals input_GSBusinessVolume. It follows the same
		/// integer pattern as BusinessVolume, applied to a separate column.
		/// </summary>
		public override decimal CountqueueperformancesByGSBusinessVolume(int input_GSBusinessVolume) {
			MySqlCommand cmd = new MySqlCommand("SELECT COUNT(*) FROM `queueperformance` WHERE `GSBusinessVolume`=@GSBusinessVolume".Replace("@", "?"), conn, trans);
			MySqlParameter GSBusinessVolume_para = new MySqlParameter("GSBusinessVolume", input_GSBusinessVolume);
			GSBusinessVolume_para.MySqlDbType = MySqlDbType.Int32;
			cmd.Parameters.Add(GSBusinessVolume_para);
			object o = cmd.ExecuteScalar();
			if(o == null || Convert.IsDBNull(o)) {
				return 0;
			}
			return Convert.ToDecimal(o);
		}

		/// <summary>
		/// Counts rows whose GSBusinessScore equals the given decimal.
		/// </summary>
		public override decimal CountqueueperformancesByGSBusinessScore(decimal input_GSBusinessScore) {
			MySqlCommand cmd = new MySqlCommand("SELECT COUNT(*) FROM `queueperformance` WHERE `GSBusinessScore`=@GSBusinessScore".Replace("@", "?"), conn, trans);
			MySqlParameter GSBusinessScore_para = new MySqlParameter("GSBusinessScore", input_GSBusinessScore);
			GSBusinessScore_para.MySqlDbType = MySqlDbType.Decimal;
			cmd.Parameters.Add(GSBusinessScore_para);
			object o = cmd.ExecuteScalar();
			if(o == null || Convert.IsDBNull(o)) {
				return 0;
			}
			return Convert.ToDecimal(o);
		}

		/// <summary>
		/// Counts rows with an exact SumScore. The column is only read; nothing here sums other
		/// columns.
		/// </summary>
		public override decimal CountqueueperformancesBySumScore(decimal input_SumScore) {
			MySqlCommand cmd = new MySqlCommand("SELECT COUNT(*) FROM `queueperformance` WHERE `SumScore`=@SumScore".Replace("@", "?"), conn, trans);
			MySqlParameter SumScore_para = new MySqlParameter("SumScore", input_SumScore);
			SumScore_para.MySqlDbType = MySqlDbType.Decimal;
			cmd.Parameters.Add(SumScore_para);
			object o = cmd.ExecuteScalar();
			if(o == null || Convert.IsDBNull(o)) {
				return 0;
			}
			return Convert.ToDecimal(o);
		}

		/// <summary>
		/// Counts rows whose stored CalculatedScore equals input_CalculatedScore. No calculation
		/// happens in this method.
		/// </summary>
		public override decimal CountqueueperformancesByCalculatedScore(decimal input_CalculatedScore) {
			MySqlCommand cmd = new MySqlCommand("SELECT COUNT(*) FROM `queueperformance` WHERE `CalculatedScore`=@CalculatedScore".Replace("@", "?"), conn, trans);
			MySqlParameter CalculatedScore_para = new MySqlParameter("CalculatedScore", input_CalculatedScore);
			CalculatedScore_para.MySqlDbType = MySqlDbType.Decimal;
			cmd.Parameters.Add(CalculatedScore_para);
			object o = cmd.ExecuteScalar();
			if(o == null || Convert.IsDBNull(o)) {
				return 0;
			}
			return Convert.ToDecimal(o);
		}

		/// <summary>
		/// Counts rows with the given ReceiveScore. A caller can check this before
		/// Updatequeueperformance_ReceiveScore, whose return value covers the same row set when no
		/// other write comes in between.
		/// </summary>
		public override decimal CountqueueperformancesByReceiveScore(decimal input_ReceiveScore) {
			MySqlCommand cmd = new MySqlCommand("SELECT COUNT(*) FROM `queueperformance` WHERE `ReceiveScore`=@ReceiveScore".Replace("@", "?"), conn, trans);
			MySqlParameter ReceiveScore_para = new MySqlParameter("ReceiveScore", input_ReceiveScore);
			ReceiveScore_para.MySqlDbType = MySqlDbType.Decimal;
			cmd.Parameters.Add(ReceiveScore_para);
			object o = cmd.ExecuteScalar();
			if(o == null || Convert.IsDBNull(o)) {
				return 0;
			}
			return Convert.ToDecimal(o);
		}

		/// <summary>
		/// Counts rows whose ServiceScore equals input_ServiceScore. It pairs with the ServiceScore
		/// update and delete, which filter on the same column.
		/// </summary>
		public override decimal CountqueueperformancesByServiceScore(decimal input_ServiceScore) {
			MySqlCommand cmd = new MySqlCommand("SELECT COUNT(*) FROM `queueperformance` WHERE `ServiceScore`=@ServiceScore".Replace("@", "?"), conn, trans);
			MySqlParameter ServiceScore_para = new MySqlParameter("ServiceScore", input_ServiceScore);
			ServiceScore_para.MySqlDbType = MySqlDbType.Decimal;
			cmd.Parameters.Add(ServiceScore_para);
			object o = cmd.ExecuteScalar();
			if(o == null || Convert.IsDBNull(o)) {
				return 0;
			}
			return Convert.ToDecimal(o);
		}

		/// <summary>
		/// Counts rows with the given AttendanceScore, bound as Decimal.
		/// </summary>
		public override decimal CountqueueperformancesByAttendanceScore(decimal input_AttendanceScore) {
			MySqlCommand cmd = new MySqlCommand("SELECT COUNT(*) FROM `queueperformance` WHERE `AttendanceScore`=@AttendanceScore".Replace("@", "?"), conn, trans);
			MySqlParameter AttendanceScore_para = new MySqlParameter("AttendanceScore", input_AttendanceScore);
			AttendanceScore_para.MySqlDbType = MySqlDbType.Decimal;
			cmd.Parameters.Add(AttendanceScore_para);
			object o = cmd.ExecuteScalar();
			if(o == null || Convert.IsDBNull(o)) {
				return 0;
			}
			return Convert.ToDecimal(o);
		}

		/// <summary>
		/// Counts rows whose OtherScore equals the given decimal.
		/// </summary>
		public override decimal CountqueueperformancesByOtherScore(decimal input_OtherScore) {
			MySqlCommand cmd = new MySqlCommand("SELECT COUNT(*) FROM `queueperformance` WHERE `OtherScore`=@OtherScore".Replace("@", "?"), conn, trans);
			MySqlParameter OtherScore_para = new MySqlParameter("OtherScore", input_OtherScore);
			OtherScore_para.MySqlDbType = MySqlDbType.Decimal;
			cmd.Parameters.Add(OtherScore_para);
			object o = cmd.ExecuteScalar();
			if(o == null || Convert.IsDBNull(o)) {
				return 0;
			}
			return Convert.ToDecimal(o);
		}

		/// <summary>
		/// Counts rows with an exact TotalScore. Example: TotalScore values 90, 90 and 95 with
		/// input 90 return 2.
		/// </summary>
		public override decimal CountqueueperformancesByTotalScore(decimal input_TotalScore) {
			MySqlCommand cmd = new MySqlCommand("SELECT COUNT(*) FROM `queueperformance` WHERE `TotalScore`=@TotalScore".Replace("@", "?"), conn, trans);
			MySqlParameter TotalScore_para = new MySqlParameter("TotalScore", input_TotalScore);
			TotalScore_para.MySqlDbType = MySqlDbType.Decimal;
			cmd.Parameters.Add(TotalScore_para);
			object o = cmd.ExecuteScalar();
			if(o == null || Convert.IsDBNull(o)) {
				return 0;
			}
			return Convert.ToDecimal(o);
		}

		/// <summary>
		/// Counts rows belonging to one GroupId, matched as exact text.
		/// </summary>
		public override decimal CountqueueperformancesByGroupId(String input_GroupId) {
			MySqlCommand cmd = new MySqlCommand("SELECT COUNT(*) FROM `queueperformance` WHERE `GroupId`=@GroupId".Replace("@", "?"), conn, trans);
			MySqlParameter GroupId_para = new MySqlParameter("GroupId", input_GroupId);
			GroupId_para.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(GroupId_para);
			object o = cmd.ExecuteScalar();
			if(o == null || Convert.IsDBNull(o)) {
				return 0;
			}
			return Convert.ToDecimal(o);
		}

		/// <summary>
		/// Removes every row of the table, since there is no WHERE clause. It returns how many rows
		/// were deleted, and 0 on an already empty table.
		/// </summary>
		public override int Deletequeueperformances() {
			// It runs inside trans, so rolling that transaction back restores the rows. Outside a
			// transaction the delete takes effect as soon as it runs.
			return new MySqlCommand("DELETE FROM `queueperformance`".Replace("@", "?"), conn, trans).ExecuteNonQuery();
		}

		/// <summary>
		/// Deletes all rows for one Month and returns the number removed. Example: three rows with
		/// that Month return 3, and the following CountqueueperformancesByMonth returns 0.
		/// </summary>
		public override int DeletequeueperformancesByMonth(String input_Month) {
			MySqlCommand cmd = new MySqlCommand("DELETE FROM `queueperformance` WHERE `Month`=@Month".Replace("@", "?"), conn, trans);
			MySqlParameter Month_para = new MySqlParameter("Month", input_Month);
			Month_para.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(Month_para);
			return cmd.ExecuteNonQuery();
		}

		/// <summary>
		/// Deletes every row of the given Account. Rows of other accounts with the same Month or
		/// Name stay.
		/// </summary>
		public override int DeletequeueperformancesByAccount(String input_Account) {
			MySqlCommand cmd = new MySqlCommand("DELETE FROM `queueperformance` WHERE `Account`=@Account".Replace("@", "?"), conn, trans);
			MySqlParameter Account_para = new MySqlParameter("Account", input_Account);
			Account_para.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(Account_para);
			return cmd.ExecuteNonQuery();
		}

		/// <summary>
		/// Deletes rows whose Name equals input_Name exactly. Any number of rows can go, not just
		/// one.
		/// </summary>
		public override int DeletequeueperformancesByName(String input_Name) {
			MySqlCommand cmd = new MySqlCommand("DELETE FROM `queueperformance` WHERE `Name`=@Name".Replace("@", "?"), conn, trans);
			MySqlParameter Name_para = new MySqlParameter("Name", input_Name);
			Name_para.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(Name_para);
			return cmd.ExecuteNonQuery();
		}

		/// <summary>
		/// Deletes rows whose CallCount equals the given int. Example: input 0 removes all rows
		/// recorded with no calls.
		/// </summary>
		public override int DeletequeueperformancesByCallCount(int input_CallCount) {
			MySqlCommand cmd = new MySqlCommand("DELETE FROM `queueperformance` WHERE `CallCount`=@CallCount".Replace("@", "?"), conn, trans);
			MySqlParameter CallCount_para = new MySqlParameter("CallCount", input_CallCount);
			CallCount_para.MySqlDbType = MySqlDbType.Int32;
			cmd.Parameters.Add(CallCount_para);
			return cmd.ExecuteNonQuery();
		}

		/// <summary>
		/// Deletes rows with an exact NoBusinessVolume, compared as Int32.
		/// </summary>
		public override int DeletequeueperformancesByNoBusinessVolume(int input_NoBusinessVolume) {
			MySqlCommand cmd = new MySqlCommand("DELETE FROM `queueperformance` WHERE `NoBusinessVolume`=@NoBusinessVolume".Replace("@", "?"), conn, trans);
			MySqlParameter NoBusinessVolume_para = new MySqlParameter("NoBusinessVolume", input_NoBusinessVolume);
			NoBusinessVolume_para.MySqlDbType = MySqlDbType.Int32;
			cmd.Parameters.Add(NoBusinessVolume_para);
			return cmd.ExecuteNonQuery();
		}

		/// <summary>
		/// Deletes rows whose NoBusinessScore equals the given decimal exactly.
		/// </summary>
		public override int DeletequeueperformancesByNoBusinessScore(decimal input_NoBusinessScore) {
			MySqlCommand cmd = new MySqlCommand("DELETE FROM `queueperformance` WHERE `NoBusinessScore`=@NoBusinessScore".Replace("@", "?"), conn, trans);
			MySqlParameter NoBusinessScore_para = new MySqlParameter("NoBusinessScore", input_NoBusinessScore);
			NoBusinessScore_para.MySqlDbType = MySqlDbType.Decimal;
			cmd.Parameters.Add(NoBusinessScore_para);
			return cmd.ExecuteNonQuery();
		}

		/// <summary>
		/// Deletes rows with the given BusinessVolume. It returns 0 when none match and does not
		/// throw in that case.
		/// </summary>
		public override int DeletequeueperformancesByBusinessVolume(int input_BusinessVolume) {
			MySqlCommand cmd = new MySqlCommand("DELETE FROM `queueperformance` WHERE `BusinessVolume`=@BusinessVolume".Replace("@", "?"), conn, trans);
			MySqlParameter BusinessVolume_para = new MySqlParameter("BusinessVolume", input_BusinessVolume);
			BusinessVolume_para.MySqlDbType = MySqlDbType.Int32;
			cmd.Parameters.Add(BusinessVolume_para);
			return cmd.ExecuteNonQuery();
		}

		/// <summary>
		/// Deletes rows whose BusinessScore equals input_BusinessScore.
		/// </summary>
		public override int DeletequeueperformancesByBusinessScore(decimal input_BusinessScore) {
			MySqlCommand cmd = new MySqlCommand("DELETE FROM `queueperformance` WHERE `BusinessScore`=@BusinessScore".Replace("@", "?"), conn, trans);
			MySqlParameter BusinessScore_para = new MySqlParameter("BusinessScore", input_BusinessScore);
			BusinessScore_para.MySqlDbType = MySqlDbType.Decimal;
			cmd.Parameters.Add(BusinessScore_para);
			return cmd.ExecuteNonQuery();
		}

		/// <summary>
		/// Deletes rows whose GSBusinessVolume equals the given int.
		/// </summary>
		public override int DeletequeueperformancesByGSBusinessVolume(int input_GSBusinessVolume) {
			MySqlCommand cmd = new MySqlCommand("DELETE FROM `queueperformance` WHERE `GSBusinessVolume`=@GSBusinessVolume".Replace("@", "?"), conn, trans);
			MySqlParameter GSBusinessVolume_para = new MySqlParameter("GSBusinessVolume", input_GSBusinessVolume);
			GSBusinessVolume_para.MySqlDbType = MySqlDbType.Int32;
			cmd.Parameters.Add(GSBusinessVolume_para);
			return cmd.ExecuteNonQuery();
		}

		/// <summary>
		/// Deletes rows with an exact GSBusinessScore, bound as Decimal.
		/// </summary>
		public override int DeletequeueperformancesByGSBusinessScore(decimal input_GSBusinessScore) {
			MySqlCommand cmd = new MySqlCommand("DELETE FROM `queueperformance` WHERE `GSBusinessScore`=@GSBusinessScore".Replace("@", "?"), conn, trans);
			MySqlParameter GSBusinessScore_para = new MySqlParameter("GSBusinessScore", input_GSBusinessScore);
			GSBusinessScore_para.MySqlDbType = MySqlDbType.Decimal;
			cmd.Parameters.Add(GSBusinessScore_para);
			return cmd.ExecuteNonQuery();
		}

		/// <summary>
		/// Deletes rows whose SumScore equals input_SumScore. The return value matches the
		/// CountqueueperformancesBySumScore result taken just before within the same transaction.
		/// </summary>
		public override int DeletequeueperformancesBySumScore(decimal input_SumScore) {
			MySqlCommand cmd = new MySqlCommand("DELETE FROM `queueperformance` WHERE `SumScore`=@SumScore".Replace("@", "?"), conn, trans);
			MySqlParameter SumScore_para = new MySqlParameter("SumScore", input_SumScore);
			SumScore_para.MySqlDbType = MySqlDbType.Decimal;
			cmd.Parameters.Add(SumScore_para);
			return cmd.ExecuteNonQuery();
		}

		/// <summary>
		/// Deletes rows with the given CalculatedScore.
		/// </summary>
		public override int DeletequeueperformancesByCalculatedScore(decimal input_CalculatedScore) {
			MySqlCommand cmd = new MySqlCommand("DELETE FROM `queueperformance` WHERE `CalculatedScore`=@CalculatedScore".Replace("@", "?"), conn, trans);
			MySqlParameter CalculatedScore_para = new MySqlParameter("CalculatedScore", input_CalculatedScore);
			CalculatedScore_para.MySqlDbType = MySqlDbType.Decimal;
			cmd.Parameters.Add(CalculatedScore_para);
			return cmd.ExecuteNonQuery();
		}

		/// <summary>
		/// Deletes rows whose ReceiveScore equals the given decimal. Example: ReceiveScore values
		/// 80, 85 and 80 with input 80 leave one row and return 2.
		/// </summary>
		public override int DeletequeueperformancesByReceiveScore(decimal input_ReceiveScore) {
			MySqlCommand cmd = new MySqlCommand("DELETE FROM `queueperformance` WHERE `ReceiveScore`=@ReceiveScore".Replace("@", "?"), conn, trans);
			MySqlParameter ReceiveScore_para = new MySqlParameter("ReceiveScore", input_ReceiveScore);
			ReceiveScore_para.MySqlDbType = MySqlDbType.Decimal;
			cmd.Parameters.Add(ReceiveScore_para);
			return cmd.ExecuteNonQuery();
		}

		/// <summary>
		/// Deletes rows with the given ServiceScore. Like every method here, it sends one statement
		/// on conn within trans and returns that statement's row count.
		/// </summary>
		public override int DeletequeueperformancesByServiceScore(decimal input_ServiceScore) {
			MySqlCommand cmd = new MySqlCommand("DELETE FROM `queueperformance` WHERE `ServiceScore`=@ServiceScore".Replace("@", "?"), conn, trans);
			MySqlParameter ServiceScore_para = new MySqlParameter("ServiceScore", input_ServiceScore);
			ServiceScore_para.MySqlDbType = MySqlDbType.Decimal;
			cmd.Parameters.Add(ServiceScore_para);
			return cmd.ExecuteNonQuery();
		}
	}
}
