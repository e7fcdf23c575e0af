/*
 * Runs parameterized SQL against the `queueclient` table through the MySQL connector. It offers
 * one bulk update of the T3 column, row counts and deletes over the whole table or filtered by
 * equality on a single column, and loads that map every row, or the rows of one Customer, into
 * queueclient objects. Each method builds its own MySqlCommand on the connection and transaction
 * held in the shared conn and trans members, so all of them run inside whatever transaction the
 * proxy currently has open. No method keeps state of its own between calls. Counts return decimal,
 * updates and deletes return the number of affected rows, and loads return a new list per call.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;

using MySql.Data.MySqlClient;

using LogHelper;

namespace Queue.Helper
{
	public partial class MySqlObjectProxy: ObjectProxy
	{
		/// <summary>
		/// Sets T3 to new_obj on every row whose T3 equals ooo_obj exactly, and returns the row
		/// count that ExecuteNonQuery reports. When no row matches, the table is untouched and the
		/// result is 0. The match is plain equality, so a stored value that differs from ooo_obj in
		/// any component it keeps is not changed.
		/// </summary>
		public override int Updatequeueclient_T3(DateTime ooo_obj, DateTime new_obj)
		{
			// The statement is written with @ markers, and Replace turns each @ into ?, a prefix
			// this connector also accepts for named parameters. Replace runs over the whole text,
			// so an @ added anywhere else in the statement would be rewritten as well.
			string sql = "UPDATE `queueclient` SET `T3`=@new_obj WHERE `T3`=@ooo_obj".Replace("@", "?");
			MySqlCommand cmd = new MySqlCommand(sql, conn, trans);
			MySqlParameter p;
			// Parameters are added by bare name, and the connector pairs ooo_obj with the ?ooo_obj
			// marker. Both are typed DateTime, so the values are sent as dates rather than text.
			p = new MySqlParameter("ooo_obj", ooo_obj);
			p.MySqlDbType = MySqlDbType.DateTime;
			cmd.Parameters.Add(p);
			p = new MySqlParameter("new_obj", new_obj);
			p.MySqlDbType = MySqlDbType.DateTime;
			cmd.Parameters.Add(p);
			return cmd.ExecuteNonQuery();
		}
		/// <summary>
		/// Counts every row of the table. COUNT(*) comes back from ExecuteScalar as a boxed integer
		/// and Convert.ToDecimal widens it, so a table of 42 rows yields 42m.
		/// </summary>
		public override decimal Countqueueclients()
		{
			string sql = "SELECT COUNT(*) FROM `queueclient`".Replace("@", "?");
			MySqlCommand cmd = new MySqlCommand(sql, conn, trans);
			object ret = cmd.ExecuteScalar();
			// A null reference and DBNull both map to 0, so DBNull never reaches
			// Convert.ToDecimal, which throws InvalidCastException on it.
			if (ret == null || Convert.IsDBNull(ret)) {
				return 0;
			}
			return Convert.ToDecimal(ret);
		}
		/// <summary>
		/// Counts rows whose Customer equals input_Customer. Every CountqueueclientsBy method below
		/// has the same shape, changing only the column in the WHERE clause and the parameter type,
		/// and shares the rule that null or DBNull gives 0.
		/// </summary>
		public override decimal CountqueueclientsByCustomer(string input_Customer)
		{
			string sql = "SELECT COUNT(*) FROM `queueclient` WHERE `Customer`=@Customer".Replace("@", "?");
			MySqlCommand cmd = new MySqlCommand(sql, conn, trans);
			MySqlParameter p;
			p = new MySqlParameter("Customer", input_Customer);
			// Typing the value as String makes this a text comparison, so whether case or trailing
			// spaces matter is decided by the column's collation in the database, not by this
			// code.
			p.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(p);
			object ret = cmd.ExecuteScalar();
			if (ret == null || Convert.IsDBNull(ret)) {
				return 0;
			}
			return Convert.ToDecimal(ret);
		}
		public override decimal CountqueueclientsByIC(string input_IC)
		{
			string sql = "SELECT COUNT(*) FROM `queueclient` WHERE `IC`=@IC".Replace("@", "?");
			MySqlCommand cmd = new MySqlCommand(sql, conn, trans);
			MySqlParameter p;
			p = new MySqlParameter("IC", input_IC);
			p.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(p);
			object ret = cmd.ExecuteScalar();
			if (ret == null || Convert.IsDBNull(ret)) {
				return 0;
			}
			return Convert.ToDecimal(ret);
		}
		public override decimal CountqueueclientsByID(string input_ID)
		{
			string sql = "SELECT COUNT(*) FROM `queueclient` WHERE `ID`=@ID".Replace("@", "?");
			MySqlCommand cmd = new MySqlCommand(sql, conn, trans);
			MySqlParameter p;
			p = new MySqlParameter("ID", input_ID);
			p.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(p);
			object ret = cmd.ExecuteScalar();
			if (ret == null || Convert.IsDBNull(ret)) {
				return 0;
			}
			return Convert.ToDecimal(ret);
		}
		public override decimal CountqueueclientsByCardInfo(string input_CardInfo)
		{
			string sql = "SELECT COUNT(*) FROM `queueclient` WHERE `CardInfo`=@CardInfo".Replace("@", "?");
			MySqlCommand cmd = new MySqlCommand(sql, conn, trans);
			MySqlParameter p;
			p = new MySqlParameter("CardInfo", input_CardInfo);
			p.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(p);
			object ret = cmd.ExecuteScalar();
			if (ret == null || Convert.IsDBNull(ret)) {
				return 0;
			}
			return Convert.ToDecimal(ret);
		}
		public override decimal CountqueueclientsByPhone(string input_Phone)
		{
			string sql = "SELECT COUNT(*) FROM `queueclient` WHERE `Phone`=@Phone".Replace("@", "?");
			MySqlCommand cmd = new MySqlCommand(sql, conn, trans);
			MySqlParameter p;
			p = new MySqlParameter("Phone", input_Phone);
			p.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(p);
			object ret = cmd.ExecuteScalar();
			if (ret == null || Convert.IsDBNull(ret)) {
				return 0;
			}
			return Convert.ToDecimal(ret);
		}
		/// <summary>
		/// IsBack is the one flag filter. The byte is sent typed as Bit, and only rows whose stored
		/// IsBack equals it are counted; for example, passing 1 counts only the rows holding 1.
		/// </summary>
		public override decimal CountqueueclientsByIsBack(byte input_IsBack)
		{
			string sql = "SELECT COUNT(*) FROM `queueclient` WHERE `IsBack`=@IsBack".Replace("@", "?");
			MySqlCommand cmd = new MySqlCommand(sql, conn, trans);
			MySqlParameter p;
			p = new MySqlParameter("IsBack", input_IsBack);
			p.MySqlDbType = MySqlDbType.Bit;
			cmd.Parameters.Add(p);
			object ret = cmd.ExecuteScalar();
			if (ret == null || Convert.IsDBNull(ret)) {
				return 0;
			}
			return Convert.ToDecimal(ret);
		}
		public override decimal CountqueueclientsByWXID(string input_WXID)
		{
			string sql = "SELECT COUNT(*) FROM `queueclient` WHERE `WXID`=@WXID".Replace("@", "?");
			MySqlCommand cmd = new MySqlCommand(sql, conn, trans);
			MySqlParameter p;
			p = new MySqlParameter("WXID", input_WXID);
			p.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(p);
			object ret = cmd.ExecuteScalar();
			if (ret == null || Convert.IsDBNull(ret)) {
				return 0;
			}
			return Convert.ToDecimal(ret);
		}
		public override decimal CountqueueclientsByC1(string input_C1)
		{
			string sql = "SELECT COUNT(*) FROM `queueclient` WHERE `C1`=@C1".Replace("@", "?");
			MySqlCommand cmd = new MySqlCommand(sql, conn, trans);
			MySqlParameter p;
			p = new MySqlParameter("C1", input_C1);
			p.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(p);
			object ret = cmd.ExecuteScalar();
			if (ret == null || Convert.IsDBNull(ret)) {
				return 0;
			}
			return Convert.ToDecimal(ret);
		}
		public override decimal CountqueueclientsByC2(string input_C2)
		{
			string sql = "SELECT COUNT(*) FROM `queueclient` WHERE `C2`=@C2".Replace("@", "?");
			MySqlCommand cmd = new MySqlCommand(sql, conn, trans);
			MySqlParameter p;
			p = new MySqlParameter("C2", input_C2);
			p.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(p);
			object ret = cmd.ExecuteScalar();
			if (ret == null || Convert.IsDBNull(ret)) {
				return 0;
			}
			return Convert.ToDecimal(ret);
		}
		public override decimal CountqueueclientsByC3(string input_C3)
		{
			string sql = "SELECT COUNT(*) FROM `queueclient` WHERE `C3`=@C3".Replace("@", "?");
			MySqlCommand cmd = new MySqlCommand(sql, conn, trans);
			MySqlParameter p;
			p = new MySqlParameter("C3", input_C3);
			p.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(p);
			object ret = cmd.ExecuteScalar();
			if (ret == null || Convert.IsDBNull(ret)) {
				return 0;
			}
			return Convert.ToDecimal(ret);
		}
		/// <summary>
		/// Decimal filters compare by numeric value, so 2.5 matches a stored 2.50 but not 2.49.
		/// </summary>
		public override decimal CountqueueclientsByN1(decimal input_N1)
		{
			string sql = "SELECT COUNT(*) FROM `queueclient` WHERE `N1`=@N1".Replace("@", "?");
			MySqlCommand cmd = new MySqlCommand(sql, conn, trans);
			MySqlParameter p;
			p = new MySqlParameter("N1", input_N1);
			p.MySqlDbType = MySqlDbType.Decimal;
			cmd.Parameters.Add(p);
			object ret = cmd.ExecuteScalar();
			if (ret == null || Convert.IsDBNull(ret)) {
				return 0;
			}
			return Convert.ToDecimal(ret);
		}
		public override decimal CountqueueclientsByN2(decimal input_N2)
		{
			string sql = "SELECT COUNT(*) FROM `queueclient` WHERE `N2`=@N2".Replace("@", "?");
			MySqlCommand cmd = new MySqlCommand(sql, conn, trans);
			MySqlParameter p;
			p = new MySqlParameter("N2", input_N2);
			p.MySqlDbType = MySqlDbType.Decimal;
			cmd.Parameters.Add(p);
			object ret = cmd.ExecuteScalar();
			if (ret == null || Convert.IsDBNull(ret)) {
				return 0;
			}
			return Convert.ToDecimal(ret);
		}
		public override decimal CountqueueclientsByN3(decimal input_N3)
		{
			string sql = "SELECT COUNT(*) FROM `queueclient` WHERE `N3`=@N3".Replace("@", "?");
			MySqlCommand cmd = new MySqlCommand(sql, conn, trans);
			MySqlParameter p;
			p = new MySqlParameter("N3", input_N3);
			p.MySqlDbType = MySqlDbType.Decimal;
			cmd.Parameters.Add(p);
			object ret = cmd.ExecuteScalar();
			if (ret == null || Convert.IsDBNull(ret)) {
				return 0;
			}
			return Convert.ToDecimal(ret);
		}
		/// <summary>
		/// DateTime filters need an exact match on the stored value, so a time one second away from
		/// input_T1 is not counted.
		/// </summary>
		public override decimal CountqueueclientsByT1(DateTime input_T1)
		{
			string sql = "SELECT COUNT(*) FROM `queueclient` WHERE `T1`=@T1".Replace("@", "?");
			MySqlCommand cmd = new MySqlCommand(sql, conn, trans);
			MySqlParameter p;
			p = new MySqlParameter("T1", input_T1);
			p.MySqlDbType = MySqlDbType.DateTime;
			cmd.Parameters.Add(p);
			object ret = cmd.ExecuteScalar();
			if (ret == null || Convert.IsDBNull(ret)) {
				return 0;
			}
			return Convert.ToDecimal(ret);
		}
		public override decimal CountqueueclientsByT2(DateTime input_T2)
		{
			string sql = "SELECT COUNT(*) FROM `queueclient` WHERE `T2`=@T2".Replace("@", "?");
			MySqlCommand cmd = new MySqlCommand(sql, conn, trans);
			MySqlParameter p;
			p = new MySqlParameter("T2", input_T2);
			p.MySqlDbType = MySqlDbType.DateTime;
			cmd.Parameters.Add(p);
			object ret = cmd.ExecuteScalar();
			if (ret == null || Convert.IsDBNull(ret)) {
				return 0;
			}
			return Convert.ToDecimal(ret);
		}
		public override decimal CountqueueclientsByT3(DateTime input_T3)
		{
			string sql = "SELECT COUNT(*) FROM `queueclient` WHERE `T3`=@T3".Replace("@", "?");
			MySqlCommand cmd = new MySqlCommand(sql, conn, trans);
			MySqlParameter p;
			p = new MySqlParameter("T3", input_T3);
			p.MySqlDbType = MySqlDbType.DateTime;
			cmd.Parameters.Add(p);
			object ret = cmd.ExecuteScalar();
			if (ret == null || Convert.IsDBNull(ret)) {
				return 0;
			}
			return Convert.ToDecimal(ret);
		}
		/// <summary>
		/// Deletes every row of the table, since there is no WHERE clause, and returns how many
		/// were removed. When trans is a live transaction, rolling it back restores the rows.
		/// </summary>
		public override int Deletequeueclients()
		{
			string sql = "DELETE FROM `queueclient`".Replace("@", "?");
			MySqlCommand cmd = new MySqlCommand(sql, conn, trans);
			return cmd.ExecuteNonQuery();
		}
		/// <summary>
		/// Removes rows whose Customer equals input_Customer and returns the count removed, or 0
		/// when none match. The DeletequeueclientsBy methods below repeat this with one column
		/// each, matching exactly as the Count method for the same column does. With no other
		/// writes in between, calling that Count first in the same transaction gives the number the
		/// Delete will report.
		/// </summary>
		public override int DeletequeueclientsByCustomer(string input_Customer)
		{
			string sql = "DELETE FROM `queueclient` WHERE `Customer`=@Customer".Replace("@", "?");
			MySqlCommand cmd = new MySqlCommand(sql, conn, trans);
			MySqlParameter p;
			p = new MySqlParameter("Customer", input_Customer);
			p.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(p);
			return cmd.ExecuteNonQuery();
		}
		public override int DeletequeueclientsByIC(string input_IC)
		{
			string sql = "DELETE FROM `queueclient` WHERE `IC`=@IC".Replace("@", "?");
			MySqlCommand cmd = new MySqlCommand(sql, conn, trans);
			MySqlParameter p;
			p = new MySqlParameter("IC", input_IC);
			p.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(p);
			return cmd.ExecuteNonQuery();
		}
		public override int DeletequeueclientsByID(string input_ID)
		{
			string sql = "DELETE FROM `queueclient` WHERE `ID`=@ID".Replace("@", "?");
			MySqlCommand cmd = new MySqlCommand(sql, conn, trans);
			MySqlParameter p;
			p = new MySqlParameter("ID", input_ID);
			p.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(p);
			return cmd.ExecuteNonQuery();
		}
		public override int DeletequeueclientsByCardInfo(string input_CardInfo)
		{
			string sql = "DELETE FROM `queueclient` WHERE `CardInfo`=@CardInfo".Replace("@", "?");
			MySqlCommand cmd = new MySqlCommand(sql, conn, trans);
			MySqlParameter p;
			p = new MySqlParameter("CardInfo", input_CardInfo);
			p.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(p);
			return cmd.ExecuteNonQuery();
		}
		public override int DeletequeueclientsByPhone(string input_Phone)
		{
			string sql = "DELETE FROM `queueclient` WHERE `Phone`=@Phone".Replace("@", "?");
			MySqlCommand cmd = new MySqlCommand(sql, conn, trans);
			MySqlParameter p;
			p = new MySqlParameter("Phone", input_Phone);
			p.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(p);
			return cmd.ExecuteNonQuery();
		}
		/// <summary>
		/// As with the count, IsBack is sent as Bit, so a call with 0 removes the rows holding 0
		/// and leaves those holding 1.
		/// </summary>
		public override int DeletequeueclientsByIsBack(byte input_IsBack)
		{
			string sql = "DELETE FROM `queueclient` WHERE `IsBack`=@IsBack".Replace("@", "?");
			MySqlCommand cmd = new MySqlCommand(sql, conn, trans);
			MySqlParameter p;
			p = new MySqlParameter("IsBack", input_IsBack);
			p.MySqlDbType = MySqlDbType.Bit;
			cmd.Parameters.Add(p);
			return cmd.ExecuteNonQuery();
		}
		public override int DeletequeueclientsByWXID(string input_WXID)
		{
			string sql = "DELETE FROM `queueclient` WHERE `WXID`=@WXID".Replace("@", "?");
			MySqlCommand cmd = new MySqlCommand(sql, conn, trans);
			MySqlParameter p;
			p = new MySqlParameter("WXID", input_WXID);
			p.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(p);
			return cmd.ExecuteNonQuery();
		}
		public override int DeletequeueclientsByC1(string input_C1)
		{
			string sql = "DELETE FROM `queueclient` WHERE `C1`=@C1".Replace("@", "?");
			MySqlCommand cmd = new MySqlCommand(sql, conn, trans);
			MySqlParameter p;
			p = new MySqlParameter("C1", input_C1);
			p.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(p);
			return cmd.ExecuteNonQuery();
		}
		public override int DeletequeueclientsByC2(string input_C2)
		{
			string sql = "DELETE FROM `queueclient` WHERE `C2`=@C2".Replace("@", "?");
			MySqlCommand cmd = new MySqlCommand(sql, conn, trans);
			MySqlParameter p;
			p = new MySqlParameter("C2", input_C2);
			p.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(p);
			return cmd.ExecuteNonQuery();
		}
		public override int DeletequeueclientsByC3(string input_C3)
		{
			string sql = "DELETE FROM `queueclient` WHERE `C3`=@C3".Replace("@", "?");
			MySqlCommand cmd = new MySqlCommand(sql, conn, trans);
			MySqlParameter p;
			p = new MySqlParameter("C3", input_C3);
			p.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(p);
			return cmd.ExecuteNonQuery();
		}
		/// <summary>
		/// Decimal equality applies here too, so a value that differs only in trailing zeros still
		/// deletes the row.
		/// </summary>
		public override int DeletequeueclientsByN1(decimal input_N1)
		{
			string sql = "DELETE FROM `queueclient` WHERE `N1`=@N1".Replace("@", "?");
			MySqlCommand cmd = new MySqlCommand(sql, conn, trans);
			MySqlParameter p;
			p = new MySqlParameter("N1", input_N1);
			p.MySqlDbType = MySqlDbType.Decimal;
			cmd.Parameters.Add(p);
			return cmd.ExecuteNonQuery();
		}
		public override int DeletequeueclientsByN2(decimal input_N2)
		{
			string sql = "DELETE FROM `queueclient` WHERE `N2`=@N2".Replace("@", "?");
			MySqlCommand cmd = new MySqlCommand(sql, conn, trans);
			MySqlParameter p;
			p = new MySqlParameter("N2", input_N2);
			p.MySqlDbType = MySqlDbType.Decimal;
			cmd.Parameters.Add(p);
			return cmd.ExecuteNonQuery();
		}
		public override int DeletequeueclientsByN3(decimal input_N3)
		{
			string sql = "DELETE FROM `queueclient` WHERE `N3`=@N3".Replace("@", "?");
			MySqlCommand cmd = new MySqlCommand(sql, conn, trans);
			MySqlParameter p;
			p = new MySqlParameter("N3", input_N3);
			p.MySqlDbType = MySqlDbType.Decimal;
			cmd.Parameters.Add(p);
			return cmd.ExecuteNonQuery();
		}
		public override int DeletequeueclientsByT1(DateTime input_T1)
		{
			string sql = "DELETE FROM `queueclient` WHERE `T1`=@T1".Replace("@", "?");
			MySqlCommand cmd = new MySqlCommand(sql, conn, trans);
			MySqlParameter p;
			p = new MySqlParameter("T1", input_T1);
			p.MySqlDbType = MySqlDbType.DateTime;
			cmd.Parameters.Add(p);
			return cmd.ExecuteNonQuery();
		}
		public override int DeletequeueclientsByT2(DateTime input_T2)
		{
			string sql = "DELETE FROM `queueclient` WHERE `T2`=@T2".Replace("@", "?");
			MySqlCommand cmd = new MySqlCommand(sql, conn, trans);
			MySqlParameter p;
			p = new MySqlParameter("T2", input_T2);
			p.MySqlDbType = MySqlDbType.DateTime;
			cmd.Parameters.Add(p);
			return cmd.ExecuteNonQuery();
		}
		/// <summary>
		/// Pairs with Updatequeueclient_T3 at the top: rows moved to a new T3 there are no longer
		/// found here by their old value.
		/// </summary>
		public override int DeletequeueclientsByT3(DateTime input_T3)
		{
			string sql = "DELETE FROM `queueclient` WHERE `T3`=@T3".Replace("@", "?");
			MySqlCommand cmd = new MySqlCommand(sql, conn, trans);
			MySqlParameter p;
			p = new MySqlParameter("T3", input_T3);
			p.MySqlDbType = MySqlDbType.DateTime;
			cmd.Parameters.Add(p);
			return cmd.ExecuteNonQuery();
		}
		/// <summary>
		/// Reads every row into a new queueclient and returns them in the order the reader delivers
		/// them. Without an ORDER BY, that order is whatever the server chooses. An empty table
		/// gives an empty list, not null.
		/// </summary>
		public override List<queueclient> Loadqueueclients()
		{
			// Each selected column is read back by name in the loop below, so adding a column to
			// this list has no effect until a matching assignment is added there.
			string sql = @"SELECT 
				  `ClientID`
				, `Customer`
				, `IC`
				, `ID`
				, `CardInfo`
				, `Phone`
				, `IsBack`
				, `WXID`
				, `C1`
				, `C2`
				, `C3`
				, `N1`
				, `N2`
				, `N3`
				, `T1`
				, `T2`
				, `T3`
				FROM `queueclient`".Replace("@", "?");
			MySqlCommand cmd = new MySqlCommand(sql, conn, trans);
			List<queueclient> ret = new List<queueclient>();
			// ExecuteReader sits outside the try, so a failure to run the query propagates without
			// the logging below, and there is no reader to close.
			MySqlDataReader r = cmd.ExecuteReader();
			try
			{
				while(r.Read())
				{
					queueclient i = new queueclient();
					// GetValueByReaderFieldName is given the column name and a type tag, and its
					// object result is cast to the property type. If the returned object is not
					// exactly that type, such as a boxed long where (byte) is expected, the
					// unboxing cast throws InvalidCastException, which the catch logs and
					// rethrows.
					i.ClientID = (string)GetValueByReaderFieldName(r, "ClientID", "string");
					i.Customer = (string)GetValueByReaderFieldName(r, "Customer", "string");
					i.IC = (string)GetValueByReaderFieldName(r, "IC", "string");
					i.ID = (string)GetValueByReaderFieldName(r, "ID", "string");
					i.CardInfo = (string)GetValueByReaderFieldName(r, "CardInfo", "string");
					i.Phone = (string)GetValueByReaderFieldName(r, "Phone", "string");
					i.IsBack = (byte)GetValueByReaderFieldName(r, "IsBack", "byte");
					i.WXID = (string)GetValueByReaderFieldName(r, "WXID", "string");
					i.C1 = (string)GetValueByReaderFieldName(r, "C1", "string");
					i.C2 = (string)GetValueByReaderFieldName(r, "C2", "string");
					i.C3 = (string)GetValueByReaderFieldName(r, "C3", "string");
					i.N1 = (decimal)GetValueByReaderFieldName(r, "N1", "decimal");
					i.N2 = (decimal)GetValueByReaderFieldName(r, "N2", "decimal");
					i.N3 = (decimal)GetValueByReaderFieldName(r, "N3", "decimal");
					i.T1 = (DateTime)GetValueByReaderFieldName(r, "T1", "DateTime");
					i.T2 = (DateTime)GetValueByReaderFieldName(r, "T2", "DateTime");
					i.T3 = (DateTime)GetValueByReaderFieldName(r, "T3", "DateTime");
					// Each object is added only after all seventeen of its fields have been read,
					// so a row that fails midway never enters the list.
					ret.Add(i);
				}
			} catch(Exception e)
			{
				// An error while reading rows is logged and then rethrown to the caller, so a
				// partial list is never returned as the full result.
				Log.Error(e);
				throw;
			}
			finally {
				// Closing in finally releases the reader on both success and failure. The
				// connection serves only one open reader at a time, so a reader left open would
				// make the next command on conn fail.
				r.Close();
			}
			return ret;
		}
		/// <summary>
		/// Uses the same mapping as Loadqueueclients, restricted to rows whose Customer equals
		/// input_Customer. It returns the rows behind CountqueueclientsByCustomer, so with no
		/// writes in between the list length equals that count.
		/// </summary>
		public override List<queueclient> LoadqueueclientsByCustomer(string input_Customer)
		{
			string sql = @"SELECT 
				  `ClientID`
				, `Customer`
				, `IC`
				, `ID`
				, `CardInfo`
				, `Phone`
				, `IsBack`
				, `WXID`
				, `C1`
				, `C2`
				, `C3`
				, `N1`
				, `N2`
				, `N3`
				, `T1`
				, `T2`
				, `T3`
				FROM `queueclient` WHERE `Customer`=@Customer".Replace("@", "?");
			MySqlCommand cmd = new MySqlCommand(sql, conn, trans);
			MySqlParameter p;
			// The filter value is bound as a typed String parameter instead of being placed in the
			// statement text, so quotes in input_Customer travel as data.
			p = new MySqlParameter("Customer", input_Customer);
			p.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(p);
			List<queueclient> ret = new List<queueclient>();
			// As in Loadqueueclients, a query failure here escapes before the try and is not
			// logged by this method.
			MySqlDataReader r = cmd.ExecuteReader();
			try
			{
				while(r.Read())
				{
					queueclient i = new queueclient();
					i.ClientID = (string)GetValueByReaderFieldName(r, "ClientID", "string");
					i.Customer = (string)GetValueByReaderFieldName(r, "Customer", "string");
					i.IC = (string)GetValueByReaderFieldName(r, "IC", "string");
					i.ID = (string)GetValueByReaderFieldName(r, "ID", "string");
					i.CardInfo = (string)GetValueByReaderFieldName(r, "CardInfo", "string");
					i.Phone = (string)GetValueByReaderFieldName(r, "Phone", "string");
					i.IsBack = (byte)GetValueByReaderFieldName(r, "IsBack", "byte");
					i.WXID = (string)GetValueByReaderFieldName(r, "WXID", "string");
					i.C1 = (string)GetValueByReaderFieldName(r, "C1", "string");
					i.C2 = (string)GetValueByReaderFieldName(r, "C2", "string");
					i.C3 = (string)GetValueByReaderFieldName(r, "C3", "string");
					i.N1 = (decimal)GetValueByReaderFieldName(r, "N1", "decimal");
					i.N2 = (decimal)GetValueByReaderFieldName(r, "N2", "decimal");
					i.N3 = (decimal)GetValueByReaderFieldName(r, "N3", "decimal");
					i.T1 = (DateTime)GetValueByReaderFieldName(r, "T1", "DateTime");
					i.T2 = (DateTime)GetValueByReaderFieldName(r, "T2", "DateTime");
					i.T3 = (DateTime)GetValueByReaderFieldName(r, "T3", "DateTime");
					ret.Add(i);
				}
			} catch(Exception e)
			{
				// As in Loadqueueclients, the error is logged and rethrown, so a partial match
				// is never returned.
				Log.Error(e);
				throw;
			}
			finally {
				// The reader is closed before the list is returned, so the caller can issue its
				// next command on the same connection right away.
				r.Close();
			}
			return ret;
		}
	} // class MySqlObjectProxy
} // namespace Queue.Helper
