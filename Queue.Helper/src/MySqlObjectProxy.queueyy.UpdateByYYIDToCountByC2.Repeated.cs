/*
 * Provides MySQL data access for the `queueyy` table as one part of the partial MySqlObjectProxy
 * class. It replaces a whole row by YYID, deletes by YYID, loads one row by YYID, rewrites one
 * column across all rows that hold a given old value, and counts rows in total or by one column's
 * value. Every method builds a MySqlCommand on the class's shared conn and trans, so all the work
 * runs on the caller's connection and inside its current transaction. LoadqueueyyByYYID is built
 * on TryLoadqueueyyByYYID, and every other method stands alone.
 */
namespace Queue.Helper {
	using System;
	using System.Data;
	using System.Web;
	using System.Web.Security;
	using System.Web.UI;
	using System.Web.UI.WebControls;
	using System.Web.UI.WebControls.WebParts;
	using System.Web.UI.HtmlControls;
	using MySql.Data.MySqlClient;
    using Queue.DBUtility;
    /// <summary>
    /// MySql对象代理
    /// </summary>
    public partial class MySqlObjectProxy : ObjectProxy
    {
		/// <summary>
		/// Overwrites every non-key column of the rows whose YYID equals obj.YYID and returns the
		/// affected-row count from ExecuteNonQuery, so 0 means no row had that key; a null obj
		/// throws NullReferenceException when obj.YYID is read.
		/// </summary>
		public override int UpdatequeueyyByYYID(queueyy obj)
		{
			// YYID appears only in the WHERE clause, so this method can never change a row's key;
			// changing a key needs a delete and a fresh insert elsewhere.
			var sql = @"UPDATE `queueyy` SET 
				  `CreateTime`=@CreateTime
				, `TypeID`=@TypeID
				, `TimeID`=@TimeID
				, `AllMax`=@AllMax
				, `HasCount`=@HasCount
				, `YYTimeout`=@YYTimeout
				, `C1`=@C1
				, `C2`=@C2
				, `C3`=@C3
				, `N1`=@N1
				, `N2`=@N2
				, `N3`=@N3
				, `T1`=@T1
				, `T2`=@T2
				, `T3`=@T3
 				WHERE `YYID`=@YYID";
			// Replace turns every @ in the text into ?, so the placeholders reach the MySQL driver
			// as ?name; any literal @ added to this SQL would be rewritten too, so new SQL text
			// here must not contain one.
			var mq = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
			// Parameters are matched to the placeholders by name, so the order of the Add calls
			// does not have to follow the column order in the SET list.
			var mq1 = new MySqlParameter("YYID", obj.YYID);
			mq1.MySqlDbType = MySqlDbType.String;
			mq.Parameters.Add(mq1);
			var mq3 = new MySqlParameter("CreateTime", obj.CreateTime);
			mq3.MySqlDbType = MySqlDbType.Datetime;
			mq.Parameters.Add(mq3);
			var mq4 = new MySqlParameter("TypeID", obj.TypeID);
			mq4.MySqlDbType = MySqlDbType.String;
			mq.Parameters.Add(mq4);
			var mq5 = new MySqlParameter("TimeID", obj.TimeID);
			mq5.MySqlDbType = MySqlDbType.String;
			mq.Parameters.Add(mq5);
			var mq6 = new MySqlParameter("AllMax", obj.AllMax);
			mq6.MySqlDbType = MySqlDbType.Int32;
			mq.Parameters.Add(mq6);
			var mq7 = new MySqlParameter("HasCount", obj.HasCount);
			mq7.MySqlDbType = MySqlDbType.Int32;
			mq.Parameters.Add(mq7);
			var mq8 = new MySqlParameter("YYTimeout", obj.YYTimeout);
			mq8.MySqlDbType = MySqlDbType.Int32;
			mq.Parameters.Add(mq8);
			var mq9 = new MySqlParameter("C1", obj.C1);
			mq9.MySqlDbType = MySqlDbType.String;
			mq.Parameters.Add(mq9);
			var mq10 = new MySqlParameter("C2", obj.C2);
			mq10.MySqlDbType = MySqlDbType.String;
			mq.Parameters.Add(mq10);
			var mq11 = new MySqlParameter("C3", obj.C3);
			mq11.MySqlDbType = MySqlDbType.String;
			mq.Parameters.Add(mq11);
			var mq12 = new MySqlParameter("N1", obj.N1);
			// N1 to N3 are sent as Decimal and T1 to T3 as Datetime, and these types must match
			// the obj properties that the loader below casts to decimal and DateTime.
			mq12.MySqlDbType = MySqlDbType.Decimal;
			mq.Parameters.Add(mq12);
			var mq13 = new MySqlParameter("N2", obj.N2);
			mq13.MySqlDbType = MySqlDbType.Decimal;
			mq.Parameters.Add(mq13);
			var mq14 = new MySqlParameter("N3", obj.N3);
			mq14.MySqlDbType = MySqlDbType.Decimal;
			mq.Parameters.Add(mq14);
			var mq15 = new MySqlParameter("T1", obj.T1);
			mq15.MySqlDbType = MySqlDbType.Datetime;
			mq.Parameters.Add(mq15);
			var mq16 = new MySqlParameter("T2", obj.T2);
			mq16.MySqlDbType = MySqlDbType.Datetime;
			mq.Parameters.Add(mq16);
			var mq17 = new MySqlParameter("T3", obj.T3);
			mq17.MySqlDbType = MySqlDbType.Datetime;
			mq.Parameters.Add(mq17);
			// The result is the number of rows the UPDATE touched, which the caller can check to
			// see whether the key existed.
			return mq.ExecuteNonQuery();
		}
		/// <summary>
		/// Removes every row whose YYID equals input_YYID and returns how many went, so 0 means
		/// nothing matched and the call does not throw on a missing key.
		/// </summary>
		public override int DeletequeueyyByYYID(string input_YYID)
		{
			var sql = @"DELETE FROM `queueyy` WHERE `YYID`=@YYID";
			var mq = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
			var mq1 = new MySqlParameter("YYID", input_YYID);
			mq1.MySqlDbType = MySqlDbType.String;
			mq.Parameters.Add(mq1);
			return mq.ExecuteNonQuery();
		}
		/// <summary>
		/// Reads the row with the given YYID into a new queueyy, or returns null when none matches.
		/// If several rows share the key, each pass of the loop replaces obj, so the last row read
		/// is the one returned.
		/// </summary>
		public override  queueyy TryLoadqueueyyByYYID(string input_YYID)
		{
			var sql = @"SELECT 
				  `YYID`
				, `CreateTime`
				, `TypeID`
				, `TimeID`
				, `AllMax`
				, `HasCount`
				, `YYTimeout`
				, `C1`
				, `C2`
				, `C3`
				, `N1`
				, `N2`
				, `N3`
				, `T1`
				, `T2`
				, `T3`
 				FROM `queueyy` WHERE `YYID`=@YYID";
			var mq = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
			var mq1 = new MySqlParameter("YYID", input_YYID);
			mq1.MySqlDbType = MySqlDbType.String;
			mq.Parameters.Add(mq1);
			queueyy obj = null;
			// The reader is opened before the try, so an error raised by ExecuteReader itself
			// skips the logging in the catch and reaches the caller directly.
			var dr = mq.ExecuteReader();
			try
			{
				while (dr.Read())
				{
					obj = new queueyy();
					// Each cast unboxes whatever GetValueByReaderFieldName returns for the given
					// type name; if that boxed type differs from the cast, an InvalidCastException
					// is raised and goes through the catch below.
					obj.YYID = (string)GetValueByReaderFieldName(dr, "YYID", "string");
					obj.CreateTime = (DateTime)GetValueByReaderFieldName(dr, "CreateTime", "DateTime");
					obj.TypeID = (string)GetValueByReaderFieldName(dr, "TypeID", "string");
					obj.TimeID = (string)GetValueByReaderFieldName(dr, "TimeID", "string");
					obj.AllMax = (int)GetValueByReaderFieldName(dr, "AllMax", "int");
					obj.HasCount = (int)GetValueByReaderFieldName(dr, "HasCount", "int");
					obj.YYTimeout = (int)GetValueByReaderFieldName(dr, "YYTimeout", "int");
					obj.C1 = (string)GetValueByReaderFieldName(dr, "C1", "string");
					obj.C2 = (string)GetValueByReaderFieldName(dr, "C2", "string");
					obj.C3 = (string)GetValueByReaderFieldName(dr, "C3", "string");
					obj.N1 = (decimal)GetValueByReaderFieldName(dr, "N1", "decimal");
					obj.N2 = (decimal)GetValueByReaderFieldName(dr, "N2", "decimal");
					obj.N3 = (decimal)GetValueByReaderFieldName(dr, "N3", "decimal");
					obj.T1 = (DateTime)GetValueByReaderFieldName(dr, "T1", "DateTime");
					obj.T2 = (DateTime)GetValueByReaderFieldName(dr, "T2", "DateTime");
					obj.T3 = (DateTime)GetValueByReaderFieldName(dr, "T3", "DateTime");
				}
			}
			catch (Exception x)
			{
				// Read and mapping errors are logged here and then passed on to the caller.
				LogHelper.Log.Error(x);
				// A bare throw keeps the original stack trace for the caller after logging.
				throw;
			}
			finally
			{
				// Closing in finally frees the reader on success and on error alike; the MySQL
				// connection cannot run another command while a reader on it stays open.
				dr.Close();
			}
			// Still null here when Read returned false on its first call.
			return obj;
		}
		/// <summary>
		/// Strict form of TryLoadqueueyyByYYID: it returns the loaded row or throws ExSys, so
		/// callers never get null back.
		/// </summary>
		public override queueyy LoadqueueyyByYYID(string input_YYID)
		{
			var o = this.TryLoadqueueyyByYYID(input_YYID);
			// The {0} slot puts "\r\n" into the message, so the missing key prints on its own
			// line, for example "YYID: abc".
			if (o == null) { throw new ExSys(string.Format("The queueyy does not exist!{0}YYID: {1}", "\r\n", input_YYID)); }
			return o;
		}
		/// <summary>
		/// Sets CreateTime to new_obj on every row whose CreateTime equals ooo_obj, not on one row,
		/// and returns how many rows changed; for example, three rows holding the old value give 3.
		/// </summary>
		public override int Updatequeueyy_CreateTime(DateTime ooo_obj, DateTime new_obj)
		{
			var sql = @"UPDATE `queueyy` SET `CreateTime`=@new_obj WHERE `CreateTime`=@ooo_obj";
			var mq = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
			var mq1 = new MySqlParameter("ooo_obj", ooo_obj);
			mq1.MySqlDbType = MySqlDbType.Datetime;
			mq.Parameters.Add(mq1);
			var mq2 = new MySqlParameter("new_obj", new_obj);
			mq2.MySqlDbType = MySqlDbType.Datetime;
			mq.Parameters.Add(mq2);
			return mq.ExecuteNonQuery();
		}
		/// <summary>
		/// Bulk rename of TypeID across all matching rows; rows whose TypeID is NULL are never
		/// matched, because = against NULL is never true in SQL.
		/// </summary>
		public override int Updatequeueyy_TypeID(string ooo_obj, string new_obj)
		{
			var sql = @"UPDATE `queueyy` SET `TypeID`=@new_obj WHERE `TypeID`=@ooo_obj";
			var mq = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
			var mq1 = new MySqlParameter("ooo_obj", ooo_obj);
			mq1.MySqlDbType = MySqlDbType.String;
			mq.Parameters.Add(mq1);
			var mq2 = new MySqlParameter("new_obj", new_obj);
			mq2.MySqlDbType = MySqlDbType.String;
			mq.Parameters.Add(mq2);
			return mq.ExecuteNonQuery();
		}
		/// <summary>
		/// Same bulk replace for TimeID: every row holding ooo_obj gets new_obj, and the count of
		/// affected rows is returned.
		/// </summary>
		public override int Updatequeueyy_TimeID(string ooo_obj, string new_obj)
		{
			var sql = @"UPDATE `queueyy` SET `TimeID`=@new_obj WHERE `TimeID`=@ooo_obj";
			var mq = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
			var mq1 = new MySqlParameter("ooo_obj", ooo_obj);
			mq1.MySqlDbType = MySqlDbType.String;
			mq.Parameters.Add(mq1);
			var mq2 = new MySqlParameter("new_obj", new_obj);
			mq2.MySqlDbType = MySqlDbType.String;
			mq.Parameters.Add(mq2);
			return mq.ExecuteNonQuery();
		}
		/// <summary>
		/// Rewrites AllMax from ooo_obj to new_obj on every matching row; with ooo_obj 10 and
		/// new_obj 20, each row at 10 becomes 20 and rows at other values are left alone.
		/// </summary>
		public override int Updatequeueyy_AllMax(int ooo_obj, int new_obj)
		{
			var sql = @"UPDATE `queueyy` SET `AllMax`=@new_obj WHERE `AllMax`=@ooo_obj";
			var mq = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
			var mq1 = new MySqlParameter("ooo_obj", ooo_obj);
			mq1.MySqlDbType = MySqlDbType.Int32;
			mq.Parameters.Add(mq1);
			var mq2 = new MySqlParameter("new_obj", new_obj);
			mq2.MySqlDbType = MySqlDbType.Int32;
			mq.Parameters.Add(mq2);
			return mq.ExecuteNonQuery();
		}
		/// <summary>
		/// Bulk replace on HasCount by exact value match; it does not increment anything, it only
		/// swaps one value for another.
		/// </summary>
		public override int Updatequeueyy_HasCount(int ooo_obj, int new_obj)
		{
			var sql = @"UPDATE `queueyy` SET `HasCount`=@new_obj WHERE `HasCount`=@ooo_obj";
			var mq = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
			var mq1 = new MySqlParameter("ooo_obj", ooo_obj);
			mq1.MySqlDbType = MySqlDbType.Int32;
			mq.Parameters.Add(mq1);
			var mq2 = new MySqlParameter("new_obj", new_obj);
			mq2.MySqlDbType = MySqlDbType.Int32;
			mq.Parameters.Add(mq2);
			return mq.ExecuteNonQuery();
		}
		/// <summary>
		/// Replaces one YYTimeout value with another on all rows that hold it and returns the
		/// affected count.
		/// </summary>
		public override int Updatequeueyy_YYTimeout(int ooo_obj, int new_obj)
		{
			var sql = @"UPDATE `queueyy` SET `YYTimeout`=@new_obj WHERE `YYTimeout`=@ooo_obj";
			var mq = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
			var mq1 = new MySqlParameter("ooo_obj", ooo_obj);
			mq1.MySqlDbType = MySqlDbType.Int32;
			mq.Parameters.Add(mq1);
			var mq2 = new MySqlParameter("new_obj", new_obj);
			mq2.MySqlDbType = MySqlDbType.Int32;
			mq.Parameters.Add(mq2);
			return mq.ExecuteNonQuery();
		}
		/// <summary>
		/// Bulk replace on C1; a NULL C1 is never matched by the equality test.
		/// </summary>
		public override int Updatequeueyy_C1(string ooo_obj, string new_obj)
		{
			var sql = @"UPDATE `queueyy` SET `C1`=@new_obj WHERE `C1`=@ooo_obj";
			var mq = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
			var mq1 = new MySqlParameter("ooo_obj", ooo_obj);
			mq1.MySqlDbType = MySqlDbType.String;
			mq.Parameters.Add(mq1);
			var mq2 = new MySqlParameter("new_obj", new_obj);
			mq2.MySqlDbType = MySqlDbType.String;
			mq.Parameters.Add(mq2);
			return mq.ExecuteNonQuery();
		}
		/// <summary>
		/// Bulk replace on C2 with the same all-rows, exact-match rule as the other column updates.
		/// </summary>
		public override int Updatequeueyy_C2(string ooo_obj, string new_obj)
		{
			var sql = @"UPDATE `queueyy` SET `C2`=@new_obj WHERE `C2`=@ooo_obj";
			var mq = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
			var mq1 = new MySqlParameter("ooo_obj", ooo_obj);
			mq1.MySqlDbType = MySqlDbType.String;
			mq.Parameters.Add(mq1);
			var mq2 = new MySqlParameter("new_obj", new_obj);
			mq2.MySqlDbType = MySqlDbType.String;
			mq.Parameters.Add(mq2);
			return mq.ExecuteNonQuery();
		}
		/// <summary>
		/// Bulk replace on C3; the return value is the number of rows the UPDATE affected.
		/// </summary>
		public override int Updatequeueyy_C3(string ooo_obj, string new_obj)
		{
			var sql = @"UPDATE `queueyy` SET `C3`=@new_obj WHERE `C3`=@ooo_obj";
			var mq = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
			var mq1 = new MySqlParameter("ooo_obj", ooo_obj);
			mq1.MySqlDbType = MySqlDbType.String;
			mq.Parameters.Add(mq1);
			var mq2 = new MySqlParameter("new_obj", new_obj);
			mq2.MySqlDbType = MySqlDbType.String;
			mq.Parameters.Add(mq2);
			return mq.ExecuteNonQuery();
		}
		/// <summary>
		/// Bulk replace on N1 by exact decimal equality, so ooo_obj must equal the stored value as
		/// the database compares it.
		/// </summary>
		public override int Updatequeueyy_N1(decimal ooo_obj, decimal new_obj)
		{
			var sql = @"UPDATE `queueyy` SET `N1`=@new_obj WHERE `N1`=@ooo_obj";
			var mq = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
			var mq1 = new MySqlParameter("ooo_obj", ooo_obj);
			mq1.MySqlDbType = MySqlDbType.Decimal;
			mq.Parameters.Add(mq1);
			var mq2 = new MySqlParameter("new_obj", new_obj);
			mq2.MySqlDbType = MySqlDbType.Decimal;
			mq.Parameters.Add(mq2);
			return mq.ExecuteNonQuery();
		}
		/// <summary>
		/// Same exact-match bulk replace for N2.
		/// </summary>
		public override int Updatequeueyy_N2(decimal ooo_obj, decimal new_obj)
		{
			var sql = @"UPDATE `queueyy` SET `N2`=@new_obj WHERE `N2`=@ooo_obj";
			var mq = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
			var mq1 = new MySqlParameter("ooo_obj", ooo_obj);
			mq1.MySqlDbType = MySqlDbType.Decimal;
			mq.Parameters.Add(mq1);
			var mq2 = new MySqlParameter("new_obj", new_obj);
			mq2.MySqlDbType = MySqlDbType.Decimal;
			mq.Parameters.Add(mq2);
			return mq.ExecuteNonQuery();
		}
		/// <summary>
		/// Same exact-match bulk replace for N3.
		/// </summary>
		public override int Updatequeueyy_N3(decimal ooo_obj, decimal new_obj)
		{
			var sql = @"UPDATE `queueyy` SET `N3`=@new_obj WHERE `N3`=@ooo_obj";
			var mq = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
			var mq1 = new MySqlParameter("ooo_obj", ooo_obj);
			mq1.MySqlDbType = MySqlDbType.Decimal;
			mq.Parameters.Add(mq1);
			var mq2 = new MySqlParameter("new_obj", new_obj);
			mq2.MySqlDbType = MySqlDbType.Decimal;
			mq.Parameters.Add(mq2);
			return mq.ExecuteNonQuery();
		}
		/// <summary>
		/// Bulk replace on T1; the match is an exact datetime comparison, so a value that differs
		/// even in its time part is not matched.
		/// </summary>
		public override int Updatequeueyy_T1(DateTime ooo_obj, DateTime new_obj)
		{
			var sql = @"UPDATE `queueyy` SET `T1`=@new_obj WHERE `T1`=@ooo_obj";
			var mq = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
			var mq1 = new MySqlParameter("ooo_obj", ooo_obj);
			mq1.MySqlDbType = MySqlDbType.Datetime;
			mq.Parameters.Add(mq1);
			var mq2 = new MySqlParameter("new_obj", new_obj);
			mq2.MySqlDbType = MySqlDbType.Datetime;
			mq.Parameters.Add(mq2);
			return mq.ExecuteNonQuery();
		}
		/// <summary>
		/// Same exact datetime bulk replace for T2.
		/// </summary>
		public override int Updatequeueyy_T2(DateTime ooo_obj, DateTime new_obj)
		{
			var sql = @"UPDATE `queueyy` SET `T2`=@new_obj WHERE `T2`=@ooo_obj";
			var mq = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
			var mq1 = new MySqlParameter("ooo_obj", ooo_obj);
			mq1.MySqlDbType = MySqlDbType.Datetime;
			mq.Parameters.Add(mq1);
			var mq2 = new MySqlParameter("new_obj", new_obj);
			mq2.MySqlDbType = MySqlDbType.Datetime;
			mq.Parameters.Add(mq2);
			return mq.ExecuteNonQuery();
		}
		/// <summary>
		/// Same exact datetime bulk replace for T3.
		/// </summary>
		public override int Updatequeueyy_T3(DateTime ooo_obj, DateTime new_obj)
		{
			var sql = @"UPDATE `queueyy` SET `T3`=@new_obj WHERE `T3`=@ooo_obj";
			var mq = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
			var mq1 = new MySqlParameter("ooo_obj", ooo_obj);
			mq1.MySqlDbType = MySqlDbType.Datetime;
			mq.Parameters.Add(mq1);
			var mq2 = new MySqlParameter("new_obj", new_obj);
			mq2.MySqlDbType = MySqlDbType.Datetime;
			mq.Parameters.Add(mq2);
			return mq.ExecuteNonQuery();
		}
		/// <summary>
		/// Counts all rows in the table. COUNT(*) yields an integer scalar that Convert.ToDecimal
		/// widens, so five rows give 5M.
		/// </summary>
		public override decimal Countqueueyys()
		{
			var sql = @"SELECT COUNT(*) FROM `queueyy`";
			// The text holds no @, so Replace leaves it as it is and no parameters are needed.
			var mq = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
			var o = mq.ExecuteScalar();
			// The guard maps a null or DBNull scalar to 0M, so callers always get a number.
			if ((o == null) || Convert.IsDBNull(o)){ return 0M; }
			return Convert.ToDecimal(o);
		}
		/// <summary>
		/// Counts the rows whose CreateTime equals the given value exactly; an empty match returns
		/// 0M.
		/// </summary>
		public override decimal CountqueueyysByCreateTime(DateTime input_CreateTime)
		{
			var sql = @"SELECT COUNT(*) FROM `queueyy` WHERE `CreateTime`=@CreateTime";
			var mq = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
			var mq1 = new MySqlParameter("CreateTime", input_CreateTime);
			mq1.MySqlDbType = MySqlDbType.Datetime;
			mq.Parameters.Add(mq1);
			var o = mq.ExecuteScalar();
			if ((o == null) || Convert.IsDBNull(o)){ return 0M; }
			return Convert.ToDecimal(o);
		}
		/// <summary>
		/// Counts rows by TypeID; a NULL TypeID in the table is never counted by the equality test.
		/// </summary>
		public override decimal CountqueueyysByTypeID(string input_TypeID)
		{
			var sql = @"SELECT COUNT(*) FROM `queueyy` WHERE `TypeID`=@TypeID";
			var mq = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
			var mq1 = new MySqlParameter("TypeID", input_TypeID);
			mq1.MySqlDbType = MySqlDbType.String;
			mq.Parameters.Add(mq1);
			var o = mq.ExecuteScalar();
			if ((o == null) || Convert.IsDBNull(o)){ return 0M; }
			return Convert.ToDecimal(o);
		}
		/// <summary>
		/// Counts rows by TimeID with the same exact-match rule.
		/// </summary>
		public override decimal CountqueueyysByTimeID(string input_TimeID)
		{
			var sql = @"SELECT COUNT(*) FROM `queueyy` WHERE `TimeID`=@TimeID";
			var mq = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
			var mq1 = new MySqlParameter("TimeID", input_TimeID);
			mq1.MySqlDbType = MySqlDbType.String;
			mq.Parameters.Add(mq1);
			var o = mq.ExecuteScalar();
			if ((o == null) || Convert.IsDBNull(o)){ return 0M; }
			return Convert.ToDecimal(o);
		}
		/// <summary>
		/// Counts rows whose AllMax equals input_AllMax; for example, two rows at 10 and one at 20
		/// give 2M for 10.
		/// </summary>
		public override decimal CountqueueyysByAllMax(int input_AllMax)
		{
			var sql = @"SELECT COUNT(*) FROM `queueyy` WHERE `AllMax`=@AllMax";
			var mq = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
			var mq1 = new MySqlParameter("AllMax", input_AllMax);
			mq1.MySqlDbType = MySqlDbType.Int32;
			mq.Parameters.Add(mq1);
			var o = mq.ExecuteScalar();
			if ((o == null) || Convert.IsDBNull(o)){ return 0M; }
			return Convert.ToDecimal(o);
		}
		/// <summary>
		/// Counts rows by HasCount value and returns the total as a decimal.
		/// </summary>
		public override decimal CountqueueyysByHasCount(int input_HasCount)
		{
			var sql = @"SELECT COUNT(*) FROM `queueyy` WHERE `HasCount`=@HasCount";
			var mq = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
			var mq1 = new MySqlParameter("HasCount", input_HasCount);
			mq1.MySqlDbType = MySqlDbType.Int32;
			mq.Parameters.Add(mq1);
			var o = mq.ExecuteScalar();
			if ((o == null) || Convert.IsDBNull(o)){ return 0M; }
			return Convert.ToDecimal(o);
		}
		/// <summary>
		/// Counts rows whose YYTimeout equals the given value.
		/// </summary>
		public override decimal CountqueueyysByYYTimeout(int input_YYTimeout)
		{
			var sql = @"SELECT COUNT(*) FROM `queueyy` WHERE `YYTimeout`=@YYTimeout";
			var mq = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
			var mq1 = new MySqlParameter("YYTimeout", input_YYTimeout);
			mq1.MySqlDbType = MySqlDbType.Int32;
			mq.Parameters.Add(mq1);
			var o = mq.ExecuteScalar();
			if ((o == null) || Convert.IsDBNull(o)){ return 0M; }
			return Convert.ToDecimal(o);
		}
		/// <summary>
		/// Counts rows by C1; rows with a NULL C1 are left out.
		/// </summary>
		public override decimal CountqueueyysByC1(string input_C1)
		{
			var sql = @"SELECT COUNT(*) FROM `queueyy` WHERE `C1`=@C1";
			var mq = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
			var mq1 = new MySqlParameter("C1", input_C1);
			mq1.MySqlDbType = MySqlDbType.String;
			mq.Parameters.Add(mq1);
			var o = mq.ExecuteScalar();
			if ((o == null) || Convert.IsDBNull(o)){ return 0M; }
			return Convert.ToDecimal(o);
		}
		/// <summary>
		/// Counts rows by C2, with the same exact-match, null-to-zero handling as the other counts.
		/// </summary>
		public override decimal CountqueueyysByC2(string input_C2)
		{
			var sql = @"SELECT COUNT(*) FROM `queueyy` WHERE `C2`=@C2";
			var mq = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
			var mq1 = new MySqlParameter("C2", input_C2);
			mq1.MySqlDbType = MySqlDbType.String;
			mq.Parameters.Add(mq1);
			var o = mq.ExecuteScalar();
			if ((o == null) || Convert.IsDBNull(o)){ return 0M; }
			return Convert.ToDecimal(o);
		}}
}
