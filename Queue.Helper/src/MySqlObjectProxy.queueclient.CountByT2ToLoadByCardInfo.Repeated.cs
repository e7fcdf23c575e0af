/*
 * Runs count, delete and load queries against the `queueclient` table, using the class's shared
 * conn connection and trans transaction, and builds a new MySqlCommand on each call. Each filtered
 * method writes its SQL with an @name placeholder, rewrites it to ?name, and binds one typed
 * parameter named after the column, so every filter is a single equality test on one column.
 * Counts come back from ExecuteScalar as decimals, deletes return the affected-row count from
 * ExecuteNonQuery, and loads read seventeen columns row by row into new queueclient objects. conn
 * must already be open before any of these methods runs.
 */
using System;
using System.Collections.Generic;
using Queue.Helper;
using Queue;
using MySql.Data.MySqlClient;
// 注意：请保持命名空间的定义是正确的
namespace Queue.Helper
{
	public partial class MySqlObjectProxy : ObjectProxy
	{
		/// <summary>
		/// Counts rows whose T2 equals the given time. For example, three matching rows make
		/// COUNT(*) return 3 and this method return 3m. No match still gives 0, because COUNT(*)
		/// yields 0 rather than NULL.
		/// </summary>
		public override decimal CountqueueclientsByT2(System.DateTime input_T2)
		{
			string sql = 
			"SELECT COUNT(*) FROM `queueclient` WHERE `T2`=@T2";
			// Replace rewrites every @ in the text, not only the placeholder, so a literal @ added
			// to this SQL later would also become ?.
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn,trans);
			MySqlParameter p = new MySqlParameter("T2",input_T2);
			// Sets the type to DateTime explicitly so the value is sent as a date-time and
			// compared for equality, time part included. A value that differs only in its seconds
			// does not match.
			p.MySqlDbType=MySqlDbType.DateTime;
			cmd.Parameters.Add(p);
			// ExecuteScalar returns the first column of the first row as a boxed object, whatever
			// integer type the connector uses for COUNT(*).
			object value = cmd.ExecuteScalar();
			if (value == null|| Convert.IsDBNull(value)) //如果是Null则变成0
			{
				return 0;
			}
			else
			{
				// Convert.ToDecimal accepts any boxed numeric type, so the result does not depend
				// on which integer type the connector returned.
				return Convert.ToDecimal(value);
			}
		}
		/// <summary>
		/// Mirrors the T2 count on column T3, with the same exact date-time match and the same
		/// null-to-zero handling.
		/// </summary>
		public override decimal CountqueueclientsByT3(System.DateTime input_T3)
		{
			string sql = 
			"SELECT COUNT(*) FROM `queueclient` WHERE `T3`=@T3";
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn,trans);
			MySqlParameter p = new MySqlParameter("T3",input_T3);
			p.MySqlDbType=MySqlDbType.DateTime;
			cmd.Parameters.Add(p);
			object value = cmd.ExecuteScalar();
			if (value == null|| Convert.IsDBNull(value)) //如果是Null则变成0
			{
				return 0;
			}
			else
			{
				return Convert.ToDecimal(value);
			}
		}
		/// <summary>
		/// Has no WHERE clause, so it removes every row of the table. If trans is set, the removal
		/// lasts only when that transaction commits.
		/// </summary>
		public override int Deletequeueclients()
		{
			string sql = 
			"DELETE FROM `queueclient`";
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn,trans);
			// Returns the number of rows removed, which is 0 when the table was already empty.
			return cmd.ExecuteNonQuery();
		}
		/// <summary>
		/// Removes rows whose Customer equals the given string and returns how many went, or 0 when
		/// none match. Whether letter case matters depends on the MySQL collation of the column.
		/// </summary>
		public override int DeletequeueclientsByCustomer(string input_Customer)
		{
			string sql = 
			"DELETE FROM `queueclient` WHERE `Customer`=@Customer";
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn,trans);
			// Binds the parameter name without a prefix. The ?Customer placeholder produced by
			// Replace is matched to it by that name.
			MySqlParameter p = new MySqlParameter("Customer",input_Customer);
			p.MySqlDbType=MySqlDbType.String;
			cmd.Parameters.Add(p);
			return cmd.ExecuteNonQuery();
		}
		/// <summary>
		/// Same pattern as the Customer delete, with the IC column as the filter.
		/// </summary>
		public override int DeletequeueclientsByIC(string input_IC)
		{
			string sql = 
			"DELETE FROM `queueclient` WHERE `IC`=@IC";
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn,trans);
			MySqlParameter p = new MySqlParameter("IC",input_IC);
			p.MySqlDbType=MySqlDbType.String;
			cmd.Parameters.Add(p);
			return cmd.ExecuteNonQuery();
		}
		/// <summary>
		/// Same pattern, filtering on the ID column. It can remove several rows if several share
		/// the value.
		/// </summary>
		public override int DeletequeueclientsByID(string input_ID)
		{
			string sql = 
			"DELETE FROM `queueclient` WHERE `ID`=@ID";
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn,trans);
			MySqlParameter p = new MySqlParameter("ID",input_ID);
			p.MySqlDbType=MySqlDbType.String;
			cmd.Parameters.Add(p);
			return cmd.ExecuteNonQuery();
		}
		/// <summary>
		/// Same pattern, filtering on the CardInfo column. The return value tells the caller how
		/// many rows carried that value.
		/// </summary>
		public override int DeletequeueclientsByCardInfo(string input_CardInfo)
		{
			string sql = 
			"DELETE FROM `queueclient` WHERE `CardInfo`=@CardInfo";
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn,trans);
			MySqlParameter p = new MySqlParameter("CardInfo",input_CardInfo);
			p.MySqlDbType=MySqlDbType.String;
			cmd.Parameters.Add(p);
			return cmd.ExecuteNonQuery();
		}
		/// <summary>
		/// Same pattern, filtering on the Phone column. The value is bound as a string, so it is
		/// compared as text.
		/// </summary>
		public override int DeletequeueclientsByPhone(string input_Phone)
		{
			string sql = 
			"DELETE FROM `queueclient` WHERE `Phone`=@Phone";
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn,trans);
			MySqlParameter p = new MySqlParameter("Phone",input_Phone);
			p.MySqlDbType=MySqlDbType.String;
			cmd.Parameters.Add(p);
			return cmd.ExecuteNonQuery();
		}
		/// <summary>
		/// Binds the byte as MySqlDbType.Bit, so it is compared against the bit value of IsBack.
		/// For example, passing 1 removes every row whose IsBack is 1.
		/// </summary>
		public override int DeletequeueclientsByIsBack(byte input_IsBack)
		{
			string sql = 
			"DELETE FROM `queueclient` WHERE `IsBack`=@IsBack";
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn,trans);
			MySqlParameter p = new MySqlParameter("IsBack",input_IsBack);
			p.MySqlDbType=MySqlDbType.Bit;
			cmd.Parameters.Add(p);
			return cmd.ExecuteNonQuery();
		}
		/// <summary>
		/// Same string-equality pattern on the WXID column.
		/// </summary>
		public override int DeletequeueclientsByWXID(string input_WXID)
		{
			string sql = 
			"DELETE FROM `queueclient` WHERE `WXID`=@WXID";
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn,trans);
			MySqlParameter p = new MySqlParameter("WXID",input_WXID);
			p.MySqlDbType=MySqlDbType.String;
			cmd.Parameters.Add(p);
			return cmd.ExecuteNonQuery();
		}
		/// <summary>
		/// The deletes on C1, C2 and C3 share one shape and differ only in the column named in both
		/// the SQL and the parameter. The two names must stay identical for the value to bind.
		/// </summary>
		public override int DeletequeueclientsByC1(string input_C1)
		{
			string sql = 
			"DELETE FROM `queueclient` WHERE `C1`=@C1";
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn,trans);
			MySqlParameter p = new MySqlParameter("C1",input_C1);
			p.MySqlDbType=MySqlDbType.String;
			cmd.Parameters.Add(p);
			return cmd.ExecuteNonQuery();
		}
		public override int DeletequeueclientsByC2(string input_C2)
		{
			string sql = 
			"DELETE FROM `queueclient` WHERE `C2`=@C2";
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn,trans);
			MySqlParameter p = new MySqlParameter("C2",input_C2);
			p.MySqlDbType=MySqlDbType.String;
			cmd.Parameters.Add(p);
			return cmd.ExecuteNonQuery();
		}
		public override int DeletequeueclientsByC3(string input_C3)
		{
			string sql = 
			"DELETE FROM `queueclient` WHERE `C3`=@C3";
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn,trans);
			MySqlParameter p = new MySqlParameter("C3",input_C3);
			p.MySqlDbType=MySqlDbType.String;
			cmd.Parameters.Add(p);
			return cmd.ExecuteNonQuery();
		}
		/// <summary>
		/// Binds as Decimal, so the comparison is numeric rather than textual. For example, 1.5
		/// matches a stored 1.50.
		/// </summary>
		public override int DeletequeueclientsByN1(decimal input_N1)
		{
			string sql = 
			"DELETE FROM `queueclient` WHERE `N1`=@N1";
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn,trans);
			MySqlParameter p = new MySqlParameter("N1",input_N1);
			p.MySqlDbType=MySqlDbType.Decimal;
			cmd.Parameters.Add(p);
			return cmd.ExecuteNonQuery();
		}
		/// <summary>
		/// Same numeric-equality delete on N2.
		/// </summary>
		public override int DeletequeueclientsByN2(decimal input_N2)
		{
			string sql = 
			"DELETE FROM `queueclient` WHERE `N2`=@N2";
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn,trans);
			MySqlParameter p = new MySqlParameter("N2",input_N2);
			p.MySqlDbType=MySqlDbType.Decimal;
			cmd.Parameters.Add(p);
			return cmd.ExecuteNonQuery();
		}
		/// <summary>
		/// Same numeric-equality delete on N3.
		/// </summary>
		public override int DeletequeueclientsByN3(decimal input_N3)
		{
			string sql = 
			"DELETE FROM `queueclient` WHERE `N3`=@N3";
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn,trans);
			MySqlParameter p = new MySqlParameter("N3",input_N3);
			p.MySqlDbType=MySqlDbType.Decimal;
			cmd.Parameters.Add(p);
			return cmd.ExecuteNonQuery();
		}
		/// <summary>
		/// Date-time equality delete on T1. As with the counts, only rows whose stored time equals
		/// the argument exactly are removed.
		/// </summary>
		public override int DeletequeueclientsByT1(System.DateTime input_T1)
		{
			string sql = 
			"DELETE FROM `queueclient` WHERE `T1`=@T1";
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn,trans);
			MySqlParameter p = new MySqlParameter("T1",input_T1);
			p.MySqlDbType=MySqlDbType.DateTime;
			cmd.Parameters.Add(p);
			return cmd.ExecuteNonQuery();
		}
		/// <summary>
		/// Same exact-time delete on T2.
		/// </summary>
		public override int DeletequeueclientsByT2(System.DateTime input_T2)
		{
			string sql = 
			"DELETE FROM `queueclient` WHERE `T2`=@T2";
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn,trans);
			MySqlParameter p = new MySqlParameter("T2",input_T2);
			p.MySqlDbType=MySqlDbType.DateTime;
			cmd.Parameters.Add(p);
			return cmd.ExecuteNonQuery();
		}
		/// <summary>
		/// Same exact-time delete on T3.
		/// </summary>
		public override int DeletequeueclientsByT3(System.DateTime input_T3)
		{
			string sql = 
			"DELETE FROM `queueclient` WHERE `T3`=@T3";
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn,trans);
			MySqlParameter p = new MySqlParameter("T3",input_T3);
			p.MySqlDbType=MySqlDbType.DateTime;
			cmd.Parameters.Add(p);
			return cmd.ExecuteNonQuery();
		}
		/// <summary>
		/// Reads every row of the table into a new list. An empty table yields an empty list, not
		/// null.
		/// </summary>
		public override List<queueclient> Loadqueueclients()
		{
			// The tabs and line breaks only lay out the query text. The column names listed here
			// must match the names passed to GetValueByReaderFieldName below.
			string sql = "SELECT \r\n" + 
			"\t\t\t\t  `ClientID`\r\n" + 
			"\t\t\t\t, `Customer`\r\n" + 
			"\t\t\t\t, `IC`\r\n" + 
			"\t\t\t\t, `ID`\r\n" + 
			"\t\t\t\t, `CardInfo`\r\n" + 
			"\t\t\t\t, `Phone`\r\n" + 
			"\t\t\t\t, `IsBack`\r\n" + 
			"\t\t\t\t, `WXID`\r\n" + 
			"\t\t\t\t, `C1`\r\n" + 
			"\t\t\t\t, `C2`\r\n" + 
			"\t\t\t\t, `C3`\r\n" + 
			"\t\t\t\t, `N1`\r\n" + 
			"\t\t\t\t, `N2`\r\n" + 
			"\t\t\t\t, `N3`\r\n" + 
			"\t\t\t\t, `T1`\r\n" + 
			"\t\t\t\t, `T2`\r\n" + 
			"\t\t\t\t, `T3`\r\n" + 
			"\t\t\t\tFROM `queueclient`";
			// This query has no placeholder, so Replace leaves it unchanged.
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn,trans);
			List<queueclient> values = new List<queueclient>();
			// ExecuteReader is called outside the try, so an error in the query itself reaches the
			// caller instead of being logged here.
			MySqlDataReader reader =cmd.ExecuteReader();
			try
			{
				// Each Read moves to the next row and returns false after the last one, which ends
				// the loop.
				while (reader.Read())
				{
					queueclient value = new queueclient();
					// Each field is fetched by passing the column name and a type name, then
					// unboxed with a cast. A C# unboxing cast succeeds only when the boxed value
					// has exactly that type.
					value.ClientID = (string)(GetValueByReaderFieldName(reader, "ClientID", "string"));
					value.Customer = (string)(GetValueByReaderFieldName(reader, "Customer", "string"));
					value.IC = (string)(GetValueByReaderFieldName(reader, "IC", "string"));
					value.ID = (string)(GetValueByReaderFieldName(reader, "ID", "string"));
					value.CardInfo = (string)(GetValueByReaderFieldName(reader, "CardInfo", "string"));
					value.Phone = (string)(GetValueByReaderFieldName(reader, "Phone", "string"));
					// IsBack is unboxed as byte. If any other boxed type arrived, such as an int,
					// this cast would throw InvalidCastException.
					value.IsBack = (byte)(GetValueByReaderFieldName(reader, "IsBack", "byte"));
					value.WXID = (string)(GetValueByReaderFieldName(reader, "WXID", "string"));
					value.C1 = (string)(GetValueByReaderFieldName(reader, "C1", "string"));
					value.C2 = (string)(GetValueByReaderFieldName(reader, "C2", "string"));
					value.C3 = (string)(GetValueByReaderFieldName(reader, "C3", "string"));
					// The three N columns are unboxed as decimal and must arrive as boxed
					// decimals.
					value.N1 = (decimal)(GetValueByReaderFieldName(reader, "N1", "decimal"));
					value.N2 = (decimal)(GetValueByReaderFieldName(reader, "N2", "decimal"));
					value.N3 = (decimal)(GetValueByReaderFieldName(reader, "N3", "decimal"));
					// The T columns are value types, so a null returned here would make the
					// unboxing cast throw.
					value.T1 = (DateTime)(GetValueByReaderFieldName(reader, "T1", "DateTime"));
					value.T2 = (DateTime)(GetValueByReaderFieldName(reader, "T2", "DateTime"));
					value.T3 = (DateTime)(GetValueByReaderFieldName(reader, "T3", "DateTime"));
					// The object is added only after all seventeen fields are set, so a row that
					// fails partway through never enters the list.
					values.Add(value);
				}
			}
			catch(Exception ex)
			{
				// Logs the error and swallows it. The method still returns normally, holding the
				// rows read before the failure: if the third row throws, the list holds two.
				LogHelper.Log.Error(ex);
			}
			finally
			{
				// Runs on both the success and the error path. The reader must be closed before
				// conn can run another command, because a MySqlConnection allows only one open
				// reader at a time.
				reader.Close();
			}
			return values;
		}
		/// <summary>
		/// Loads only rows whose Customer equals the argument, using the same column list and
		/// mapping as the full load.
		/// </summary>
		public override List<queueclient> LoadqueueclientsByCustomer(string input_Customer)
		{
			string sql = "SELECT \r\n" + 
			"\t\t\t\t  `ClientID`\r\n" + 
			"\t\t\t\t, `Customer`\r\n" + 
			"\t\t\t\t, `IC`\r\n" + 
			"\t\t\t\t, `ID`\r\n" + 
			"\t\t\t\t, `CardInfo`\r\n" + 
			"\t\t\t\t, `Phone`\r\n" + 
			"\t\t\t\t, `IsBack`\r\n" + 
			"\t\t\t\t, `WXID`\r\n" + 
			"\t\t\t\t, `C1`\r\n" + 
			"\t\t\t\t, `C2`\r\n" + 
			"\t\t\t\t, `C3`\r\n" + 
			"\t\t\t\t, `N1`\r\n" + 
			"\t\t\t\t, `N2`\r\n" + 
			"\t\t\t\t, `N3`\r\n" + 
			"\t\t\t\t, `T1`\r\n" + 
			"\t\t\t\t, `T2`\r\n" + 
			"\t\t\t\t, `T3`\r\n" + 
			"\t\t\t\tFROM `queueclient` WHERE `Customer`=@Customer";
			// The ?Customer placeholder produced here binds to the parameter named Customer added
			// just below.
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn,trans);
			MySqlParameter p = new MySqlParameter("Customer",input_Customer);
			p.MySqlDbType=MySqlDbType.String;
			cmd.Parameters.Add(p);
			// The list is created before the query runs, so if no row matches, it comes back
			// empty.
			List<queueclient> values = new List<queueclient>();
			MySqlDataReader reader =cmd.ExecuteReader();
			try
			{
				while (reader.Read())
				{
					queueclient value = new queueclient();
					// Mapping is identical to the full load, so a column added to the SELECT must
					// also be added to every copy of this block.
					value.ClientID = (string)(GetValueByReaderFieldName(reader, "ClientID", "string"));
					value.Customer = (string)(GetValueByReaderFieldName(reader, "Customer", "string"));
					value.IC = (string)(GetValueByReaderFieldName(reader, "IC", "string"));
					value.ID = (string)(GetValueByReaderFieldName(reader, "ID", "string"));
					value.CardInfo = (string)(GetValueByReaderFieldName(reader, "CardInfo", "string"));
					value.Phone = (string)(GetValueByReaderFieldName(reader, "Phone", "string"));
					value.IsBack = (byte)(GetValueByReaderFieldName(reader, "IsBack", "byte"));
					value.WXID = (string)(GetValueByReaderFieldName(reader, "WXID", "string"));
					value.C1 = (string)(GetValueByReaderFieldName(reader, "C1", "string"));
					value.C2 = (string)(GetValueByReaderFieldName(reader, "C2", "string"));
					value.C3 = (string)(GetValueByReaderFieldName(reader, "C3", "string"));
					value.N1 = (decimal)(GetValueByReaderFieldName(reader, "N1", "decimal"));
					value.N2 = (decimal)(GetValueByReaderFieldName(reader, "N2", "decimal"));
					value.N3 = (decimal)(GetValueByReaderFieldName(reader, "N3", "decimal"));
					value.T1 = (DateTime)(GetValueByReaderFieldName(reader, "T1", "DateTime"));
					value.T2 = (DateTime)(GetValueByReaderFieldName(reader, "T2", "DateTime"));
					value.T3 = (DateTime)(GetValueByReaderFieldName(reader, "T3", "DateTime"));
					values.Add(value);
				}
			}
			catch(Exception ex)
			{
				// Read errors are logged and the partial list is returned, as in the full load.
				LogHelper.Log.Error(ex);
			}
			finally
			{
				// Closing the reader here frees conn for the next command, whether or not the loop
				// failed.
				reader.Close();
			}
			return values;
		}
		/// <summary>
		/// Loads rows whose IC equals the argument, with the same mapping, error logging and reader
		/// closing as the other loads.
		/// </summary>
		public override List<queueclient> LoadqueueclientsByIC(string input_IC)
		{
			string sql = "SELECT \r\n" + 
			"\t\t\t\t  `ClientID`\r\n" + 
			"\t\t\t\t, `Customer`\r\n" + 
			"\t\t\t\t, `IC`\r\n" + 
			"\t\t\t\t, `ID`\r\n" + 
			"\t\t\t\t, `CardInfo`\r\n" + 
			"\t\t\t\t, `Phone`\r\n" + 
			"\t\t\t\t, `IsBack`\r\n" + 
			"\t\t\t\t, `WXID`\r\n" + 
			"\t\t\t\t, `C1`\r\n" + 
			"\t\t\t\t, `C2`\r\n" + 
			"\t\t\t\t, `C3`\r\n" + 
			"\t\t\t\t, `N1`\r\n" + 
			"\t\t\t\t, `N2`\r\n" + 
			"\t\t\t\t, `N3`\r\n" + 
			"\t\t\t\t, `T1`\r\n" + 
			"\t\t\t\t, `T2`\r\n" + 
			"\t\t\t\t, `T3`\r\n" + 
			"\t\t\t\tFROM `queueclient` WHERE `IC`=@IC";
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn,trans);
			MySqlParameter p = new MySqlParameter("IC",input_IC);
			p.MySqlDbType=MySqlDbType.String;
			cmd.Parameters.Add(p);
			List<queueclient> values = new List<queueclient>();
			// A failure in ExecuteReader propagates to the caller. Only errors that happen while
			// reading rows are caught below.
			MySqlDataReader reader =cmd.ExecuteReader();
			try
			{
				while (reader.Read())
				{
					queueclient value = new queueclient();
					value.ClientID = (string)(GetValueByReaderFieldName(reader, "ClientID", "string"));
					value.Customer = (string)(GetValueByReaderFieldName(reader, "Customer", "string"));
					value.IC = (string)(GetValueByReaderFieldName(reader, "IC", "string"));
					value.ID = (string)(GetValueByReaderFieldName(reader, "ID", "string"));
					value.CardInfo = (string)(GetValueByReaderFieldName(reader, "CardInfo", "string"));
					value.Phone = (string)(GetValueByReaderFieldName(reader, "Phone", "string"));
					value.IsBack = (byte)(GetValueByReaderFieldName(reader, "IsBack", "byte"));
					value.WXID = (string)(GetValueByReaderFieldName(reader, "WXID", "string"));
					value.C1 = (string)(GetValueByReaderFieldName(reader, "C1", "string"));
					value.C2 = (string)(GetValueByReaderFieldName(reader, "C2", "string"));
					value.C3 = (string)(GetValueByReaderFieldName(reader, "C3", "string"));
					value.N1 = (decimal)(GetValueByReaderFieldName(reader, "N1", "decimal"));
					value.N2 = (decimal)(GetValueByReaderFieldName(reader, "N2", "decimal"));
					value.N3 = (decimal)(GetValueByReaderFieldName(reader, "N3", "decimal"));
					value.T1 = (DateTime)(GetValueByReaderFieldName(reader, "T1", "DateTime"));
					value.T2 = (DateTime)(GetValueByReaderFieldName(reader, "T2", "DateTime"));
					value.T3 = (DateTime)(GetValueByReaderFieldName(reader, "T3", "DateTime"));
					values.Add(value);
				}
			}
			catch(Exception ex)
			{
				LogHelper.Log.Error(ex);
			}
			finally
			{
				reader.Close();
			}
			return values;
		}
		/// <summary>
		/// Loads rows whose ID equals the argument. The result is a list because the filter alone
		/// does not limit it to one row.
		/// </summary>
		public override List<queueclient> LoadqueueclientsByID(string input_ID)
		{
			string sql = "SELECT \r\n" + 
			"\t\t\t\t  `ClientID`\r\n" + 
			"\t\t\t\t, `Customer`\r\n" + 
			"\t\t\t\t, `IC`\r\n" + 
			"\t\t\t\t, `ID`\r\n" + 
			"\t\t\t\t, `CardInfo`\r\n" + 
			"\t\t\t\t, `Phone`\r\n" + 
			"\t\t\t\t, `IsBack`\r\n" + 
			"\t\t\t\t, `WXID`\r\n" + 
			"\t\t\t\t, `C1`\r\n" + 
			"\t\t\t\t, `C2`\r\n" + 
			"\t\t\t\t, `C3`\r\n" + 
			"\t\t\t\t, `N1`\r\n" + 
			"\t\t\t\t, `N2`\r\n" + 
			"\t\t\t\t, `N3`\r\n" + 
			"\t\t\t\t, `T1`\r\n" + 
			"\t\t\t\t, `T2`\r\n" + 
			"\t\t\t\t, `T3`\r\n" + 
			"\t\t\t\tFROM `queueclient` WHERE `ID`=@ID";
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn,trans);
			MySqlParameter p = new MySqlParameter("ID",input_ID);
			p.MySqlDbType=MySqlDbType.String;
			cmd.Parameters.Add(p);
			List<queueclient> values = new List<queueclient>();
			// The reader is opened within the shared trans, so uncommitted changes made in that
			// transaction are visible to this read.
			MySqlDataReader reader =cmd.ExecuteReader();
			try
			{
				while (reader.Read())
				{
					queueclient value = new queueclient();
					value.ClientID = (string)(GetValueByReaderFieldName(reader, "ClientID", "string"));
					value.Customer = (string)(GetValueByReaderFieldName(reader, "Customer", "string"));
					value.IC = (string)(GetValueByReaderFieldName(reader, "IC", "string"));
					value.ID = (string)(GetValueByReaderFieldName(reader, "ID", "string"));
					value.CardInfo = (string)(GetValueByReaderFieldName(reader, "CardInfo", "string"));
					value.Phone = (string)(GetValueByReaderFieldName(reader, "Phone", "string"));
					value.IsBack = (byte)(GetValueByReaderFieldName(reader, "IsBack", "byte"));
					value.WXID = (string)(GetValueByReaderFieldName(reader, "WXID", "string"));
					value.C1 = (string)(GetValueByReaderFieldName(reader, "C1", "string"));
					value.C2 = (string)(GetValueByReaderFieldName(reader, "C2", "string"));
					value.C3 = (string)(GetValueByReaderFieldName(reader, "C3", "string"));
					value.N1 = (decimal)(GetValueByReaderFieldName(reader, "N1", "decimal"));
					value.N2 = (decimal)(GetValueByReaderFieldName(reader, "N2", "decimal"));
					value.N3 = (decimal)(GetValueByReaderFieldName(reader, "N3", "decimal"));
					value.T1 = (DateTime)(GetValueByReaderFieldName(reader, "T1", "DateTime"));
					value.T2 = (DateTime)(GetValueByReaderFieldName(reader, "T2", "DateTime"));
					value.T3 = (DateTime)(GetValueByReaderFieldName(reader, "T3", "DateTime"));
					values.Add(value);
				}
			}
			catch(Exception ex)
			{
				LogHelper.Log.Error(ex);
			}
			finally
			{
				reader.Close();
			}
			return values;
		}
		/// <summary>
		/// Loads rows whose CardInfo equals the argument, reading the same seventeen columns into
		/// queueclient objects.
		/// </summary>
		public override List<queueclient> LoadqueueclientsByCardInfo(string input_CardInfo)
		{
			string sql = "SELECT \r\n" + 
			"\t\t\t\t  `ClientID`\r\n" + 
			"\t\t\t\t, `Customer`\r\n" + 
			"\t\t\t\t, `IC`\r\n" + 
			"\t\t\t\t, `ID`\r\n" + 
			"\t\t\t\t, `CardInfo`\r\n" + 
			"\t\t\t\t, `Phone`\r\n" + 
			"\t\t\t\t, `IsBack`\r\n" + 
			"\t\t\t\t, `WXID`\r\n" + 
			"\t\t\t\t, `C1`\r\n" + 
			"\t\t\t\t, `C2`\r\n" + 
			"\t\t\t\t, `C3`\r\n" + 
			"\t\t\t\t, `N1`\r\n" + 
			"\t\t\t\t, `N2`\r\n" + 
			"\t\t\t\t, `N3`\r\n" + 
			"\t\t\t\t, `T1`\r\n" + 
			"\t\t\t\t, `T2`\r\n" + 
			"\t\t\t\t, `T3`\r\n" + 
			"\t\t\t\tFROM `queueclient` WHERE `CardInfo`=@CardInfo";
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn,trans);
			MySqlParameter p = new MySqlParameter("CardInfo",input_CardInfo);
			p.MySqlDbType=MySqlDbType.String;
			cmd.Parameters.Add(p);
			List<queueclient> values = new List<queueclient>();
			// Opened outside the try, so an error here leaves no reader to close.
			MySqlDataReader reader =cmd.ExecuteReader();
			try
			{
				while (reader.Read())
				{
					queueclient value = new queueclient();
					value.ClientID = (string)(GetValueByReaderFieldName(reader, "ClientID", "string"));
					value.Customer = (string)(GetValueByReaderFieldName(reader, "Customer", "string"));
					value.IC = (string)(GetValueByReaderFieldName(reader, "IC", "string"));
					value.ID = (string)(GetValueByReaderFieldName(reader, "ID", "string"));
					value.CardInfo = (string)(GetValueByReaderFieldName(reader, "CardInfo", "string"));
					value.Phone = (string)(GetValueByReaderFieldName(reader, "Phone", "string"));
					value.IsBack = (byte)(GetValueByReaderFieldName(reader, "IsBack", "byte"));
					value.WXID = (string)(GetValueByReaderFieldName(reader, "WXID", "string"));
					value.C1 = (string)(GetValueByReaderFieldName(reader, "C1", "string"));
					value.C2 = (string)(GetValueByReaderFieldName(reader, "C2", "string"));
					value.C3 = (string)(GetValueByReaderFieldName(reader, "C3", "string"));
					value.N1 = (decimal)(GetValueByReaderFieldName(reader, "N1", "decimal"));
					value.N2 = (decimal)(GetValueByReaderFieldName(reader, "N2", "decimal"));
					value.N3 = (decimal)(GetValueByReaderFieldName(reader, "N3", "decimal"));
					value.T1 = (DateTime)(GetValueByReaderFieldName(reader, "T1", "DateTime"));
					value.T2 = (DateTime)(GetValueByReaderFieldName(reader, "T2", "DateTime"));
					value.T3 = (DateTime)(GetValueByReaderFieldName(reader, "T3", "DateTime"));
					values.Add(value);
				}
			}
			catch(Exception ex)
			{
				// Logs the error instead of rethrowing it, so callers receive whatever rows were
				// mapped before the failure.
				LogHelper.Log.Error(ex);
			}
			finally
			{
				// Always closes the reader, keeping the shared connection usable for later calls.
				reader.Close();
			}
			// Returns the list in the order the server delivered the rows. The query has no ORDER
			// BY, so that order is not fixed.
			return values;
		}
	}
}
